/*
 * Maps a module number to its Inspectra module id string.
 */
using System;

namespace qualelia.Client.Data
{
    public interface IModuleIdProvider
    {
        String GetInspectraModuleId(int moduleNumber);
    }
}
