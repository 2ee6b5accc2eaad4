using System;

namespace qualelia.Client.View
{
    /// <summary>
    /// Enum used to indicate the type the User that is logged on.
    /// </summary>
    public enum UserType
    {
        /// <summary>
        /// PDA User
        /// </summary>
        Pda,
        /// <summary>
        /// HD User
        /// </summary>
        Hd
    }
}
