/*
 * Serializable payloads for dragging channels. Each carries one or more channel id strings and an
 * untyped drag image. The subclasses mark Inspectra, PQU and Wago channels, so a drop target can
 * tell them apart by runtime type. The Inspectra payload also carries a data id string, which is
 * empty when none is given.
 */
using System;

namespace qualelia.Client.View
{
    [Serializable]
    public class ChannelDragObject
    {
        public string[] Ids;
        public object DragImage;

        public ChannelDragObject(string id)
        {
            // A single id is wrapped in a one-element array, so Ids is never null after this
            // constructor.
            Ids = new string[] { id };
        }

        public ChannelDragObject(string[] ids)
        {
            // The caller's array reference is stored as is, so later changes to that array show
            // through Ids, and a null stays null.
            Ids = ids;
        }
    }

    [Serializable]
    public class InspectraChannelDragObject : ChannelDragObject
    {
        public string DataId;

        public InspectraChannelDragObject(string inspectraChannelId)
            : base(inspectraChannelId)
        {
            // An empty string, not null, marks that no data id was given.
            DataId = string.Empty;
        }

        public InspectraChannelDragObject(string inspectraChannelId, string dataId)
            : base(inspectraChannelId)
        {
            DataId = dataId;
        }

        public InspectraChannelDragObject(string[] inspectraChannelIds)
            : base(inspectraChannelIds)
        {
            DataId = string.Empty;
        }
    }

    [Serializable]
    public class PQUChannelDragObject : ChannelDragObject
    {
        public PQUChannelDragObject(string pquChannelId)
            : base(pquChannelId)
        {
        }

        public PQUChannelDragObject(string[] pquChannelIds)
            : base(pquChannelIds)
        {
        }
    }

    [Serializable]
    public class WagoChannelDragObject : ChannelDragObject
    {
        public WagoChannelDragObject(string wagoChannelId)
            : base(wagoChannelId)
        {
        }

        public WagoChannelDragObject(string[] wagoChannelIds)
            : base(wagoChannelIds)
        {
        }
    }
}
