using System;

namespace qualelia.Client.View
{
    /// <summary>
    /// Flags match by position: SetOptionLicenseValues receives one byte per id from
    /// GetOptionLicenses, and LicensedOptionsHelper fills 0 for any unknown license.
    /// </summary>
    public interface ILicensedOptionsView
    {
        /// <summary>
        /// Get a list of identifiers of options licensed for the current view.
        /// </summary>
        int[] GetOptionLicenses();
        
        /// <summary>
        /// Set flag values for the identifiers returned by <see cref="GetOptionLicenses"/>.<para />
        /// Flags are ordered in the same way as identifiers.
        /// </summary>
        /// <param name="values">License flags</param>
        void SetOptionLicenseValues(byte[] values);

        /// <summary>
        /// Raised if licenses need to be revalidated
        /// We get the licenses too early pretty much any time, but sometimes
        /// things may get more clear later on - then with this event we 
        /// can re-get the licenses and re-set the license values.
        /// </summary>
        event EventHandler OptionLicensesChanged;
    }
}
