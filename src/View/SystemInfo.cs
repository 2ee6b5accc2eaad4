using System;

namespace qualelia.Client.View
{
    /// <summary>
    /// Enum used to indicate wanted system info.
    /// </summary>
    public enum SystemInfo
    {
        /// <summary>
        /// The version of the pda currently used.
        /// </summary>
        PDAVersion = 1,
        /// <summary>
        /// The current running PA Server.
        /// </summary>
        ConnectedServer = 2,
        /// <summary>
        /// The user currently logged on to the PA Server
        /// </summary>
        ConnectedUser = 3,
        /// <summary>
        /// The current running HD Server
        /// </summary>
        ConnectedHdServer = 4,
        /// <summary>
        /// The user currently logged on to the HD Server
        /// </summary>
        ConnectedHdUser = 5,
        /// <summary>
        /// The name of the local pc
        /// </summary>
        LocalPCName = 6
    }
}
