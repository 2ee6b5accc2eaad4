/*
 * Channel info that also hands out Inspectra data and its clones, a module id, and ways to
 * invalidate or clear the buffer.
 */
using System;

namespace qualelia.Client.Data
{
    public interface IInspectraChannelInfo : IChannelInfo
    {
        IInspectraChannelData GetInspectraData();
        IInspectraChannelData CloneInspectraData();

        int getModuleId();

        void setInvalidAndAdaptBuffer(Boolean bufferWanted);

        void clearBuffer();
    }
}
