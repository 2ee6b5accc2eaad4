/*
 * Integer codes for kinds of channel values; Inspectra has value 5, declared after the offset
 * entry of 1000.
 */
using System;

namespace qualelia.Client.Data
{
    public enum ChannelDataType
    {
        Float = 0,
        Bool = 1,
        String = 2,
        Vector = 3,
        Camera = 4,
        LogicDataTypesOffset = 1000,
        Inspectra = 5
    }
}
