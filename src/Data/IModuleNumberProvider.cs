/*
 * Maps an id string to a module number.
 */
using System;

namespace qualelia.Client.Data
{
    public interface IModuleNumberProvider
    {
        int GetModuleNumber(String id);
    }
}
