using System;

namespace qualelia.Client.View
{
	/// <summary>
	/// Enumeration that can be used as flags, to inquire which
	/// of the CommandTypes have already been inserted in the IconBoxModel.
	/// And if you need to add a certain CommandType, which ones are
	/// not yet present.
	/// </summary>
	[Flags]
	public enum ViewCommandType
	{
		/// <summary>Have or add command type.</summary>
		TimeStamp = 1,
		/// <summary>Have or add command type.</summary>
		TimeRange = 2,
		/// <summary>Have or add command type.</summary>
		EventRow = 4,
		/// <summary>Have or add command type.</summary>
		HDTimeAxis = 8,
		/// <summary>Have or add command type.</summary>
		OriginalLayout = 16,
		/// <summary>Have or add command type.</summary>
		QPanelDesign = 32
	}
}
