/*
 * Tells for a module number whether it is a PQU spectrum, PQU CPU or standard module, tests ids,
 * and returns untyped info objects.
 */
using System;

namespace qualelia.Client.Data
{
    public interface IPQUInfoProvider
    {
        object GetPQUInfo(int moduleNr);
		bool IsPQUSpectrumModule(int moduleNr);
		bool IsPQUCPUModule(int moduleNr);
		bool IsStandardModule(int moduleNr);
        bool IsPQUSignalId(String id);
        object GetAllPQUGrids();
    }
}
