/*
 * Command payloads sent to views through IViewCommand. Each one reports a fixed ViewCommandType
 * from its Type property. Most are small structs carrying a time stamp, a time range, a time axis
 * action or a layout design flag. EventRowCommand is a class holding one event row's fields, named
 * extra texts and floats, spans around the event, and signals to trend. A receiver checks Type and
 * then casts to the matching payload.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Client.View
{
    /// <summary>
    /// As a struct passed as IViewCommand this is boxed, so a receiver's changes to its cast copy
    /// do not reach the sender.
    /// </summary>
    public struct TimeStampCommand : IViewCommand
    {
        public DateTime Stamp;

        public TimeStampCommand(DateTime stamp)
        {
            Stamp = stamp;
        }

        public ViewCommandType Type
        {
            get { return ViewCommandType.TimeStamp; }
        }
    }

    public struct TimeRangeCommand : IViewCommand
    {
        public DateTime Start;
        /// <summary>
        /// Start and Stop are not checked against each other, so Stop may come before Start.
        /// </summary>
        public DateTime Stop;

        public TimeRangeCommand(DateTime start, DateTime stop)
        {
            Start = start;
            Stop = stop;
        }

        public ViewCommandType Type
        {
            get { return ViewCommandType.TimeRange; }
        }
    }

    /// <summary>
    /// Unlike the struct commands, this is a class, so passing it shares one instance instead of
    /// copying it.
    /// </summary>
    public class EventRowCommand : IViewCommand
    {
        public string Server;
        public string Store;
        public string Id;
        public string Folder;
        public string Name;
        public string Comment1;
        public string Comment2;
        public DateTime Stamp;
        public string Message;
        public bool Ack;
        public bool TriggerIn;
        public bool TriggerOut;
        public string Priority;
        /// <summary>
        /// Texts, Floats and TrendSignals stay null until the sender creates them, because there is
        /// no constructor.
        /// </summary>
        public List<KeyValuePair<string, string>> Texts;
        public List<KeyValuePair<string, float>> Floats;
        public TimeSpan PreSpanX;
        public TimeSpan PostSpanX;
        public List<TrendSignal> TrendSignals;

        public ViewCommandType Type
        {
            get { return ViewCommandType.EventRow; }
        }

        /// <summary>
        /// One signal to trend: its id, graph and Y axis indexes, and a Y axis configuration
        /// string.
        /// </summary>
        public class TrendSignal
        {
            public string SignalId;
            public int GraphIndex;
            public int YAxisIndex;
            public string YAxisConfig;
        }
    }

    public enum HDTimeAxisCommandType
    {
        ZoomOut = 0,
        ZoomIn = 1,
        Reset = 2,
        Play = 3,
        Pause = 4,
        PanLeftFast = 5,
        PanLeft = 6,
        PanRight = 7,
        PanRightFast = 8,
        DateTimePicker = 9,
        ShowMarkerGrid = 10,
        HideMarkerGrid = 11,
        AutoZoomXY = 12
    }

    public struct HDTimeAxisCommand : IViewCommand
    {
        public DateTime TimeStamp;
        public HDTimeAxisCommandType Command;

        public HDTimeAxisCommand(DateTime timeStamp, HDTimeAxisCommandType command)
        {
            TimeStamp = timeStamp;
            Command = command;
        }

        public ViewCommandType Type
        {
            get { return ViewCommandType.HDTimeAxis; }
        }
    }

    public struct OriginalLayoutCommand : IViewCommand
    {
        public string QPanelGUID;
        public bool EnterDesignMode;

        /// <summary>
        /// The parameters share the field names, so this. is needed to reach the fields.
        /// </summary>
        public OriginalLayoutCommand(string QPanelGUID, bool EnterDesignMode)
        {
            this.QPanelGUID = QPanelGUID;
            this.EnterDesignMode = EnterDesignMode;
        }

        public ViewCommandType Type
        {
            get { return ViewCommandType.OriginalLayout; }
        }
    }

    public struct QPanelDesignCommand : IViewCommand
    {
        public bool StartDesign;

        public QPanelDesignCommand(bool bStart)
        {
            StartDesign = bStart;
        }

        public ViewCommandType Type
        {
            get { return ViewCommandType.QPanelDesign; }
        }
    }
}
