/*
 * Lists a numbered module's analog channels as strings, optionally only the valid ones.
 */
using System.Collections.Generic;

namespace qualelia.Client.Data
{
    public interface IModuleChannelsProvider
    {
        List<string> GetAnalogChannels(int moduleNumber, bool bValidOnly);
    }
}
