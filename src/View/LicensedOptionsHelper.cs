using System;
using System.Collections.Generic;

namespace qualelia.Client.View
{
    public class LicensedOptionsHelper
    {
        /// <summary>
        /// Passes to each view the flag values of the licenses it asks for.
        /// Licenses not contained in <paramref name="licenses"/> get the value 0.
        /// </summary>
        public static void SetOptionLicenseValues(int[] licenses, byte[] values, List<ILicensedOptionsView> views)
        {
            // values must run parallel to licenses, index for index. The list copy is there for
            // IndexOf.
            List<int> knownLicenses = new List<int>(licenses);
            foreach (ILicensedOptionsView optionsView in views)
            {
                int[] requested = optionsView.GetOptionLicenses();
                // A new byte array starts at 0, so requested licenses that are not found keep the
                // flag 0.
                byte[] viewValues = new byte[requested.Length];
                for (int i = 0; i < requested.Length; i++)
                {
                    // A duplicate id uses its first position. For example, licenses {7,9} with
                    // values {1,0}: a request {9,3} gets {0,0}, and {7} gets {1}.
                    int index = knownLicenses.IndexOf(requested[i]);
                    if (index >= 0)
                        viewValues[i] = values[index];
                }
                optionsView.SetOptionLicenseValues(viewValues);
            }
        }
    }
}
