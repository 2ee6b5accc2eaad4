using System.Linq;

namespace qualelia.Client.Data
{
	// this enum in extended. To avoid problems when loading old files, append items at the end of this enum and not in the middle.
	// For example: the order from the last change was: Vector, Camera. When you want to insert items (HdVector and HdCamera)
	// you must append the new items at the end as shown below. The indices of HdVector and HdCamera must be 14 and 15 as below.
    public enum ChannelType
    {
        /// <summary>
        /// InvalidId is 0, so a default-initialised ChannelType reads as invalid.
        /// </summary>
        InvalidId = 0,
        Analog = 1,
        Digital = 2,
        Text = 3,
        Vector = 4,
        Camera = 5,
        HdTimeAnalog = 6,
        HdTimeDigital = 7,
        HdText = 8,
        HdEvent = 9,
        Inspectra = 10,
        HdLengthAnalog = 11,
        HdLengthDigital = 12,
        PQU = 13,	
        HdVector = 14,
        HdCamera = 15,
        /// <summary>
        /// Wago holds 16, so the next appended member takes 17 and existing values stay unchanged.
        /// </summary>
        Wago = 16
    }
}
