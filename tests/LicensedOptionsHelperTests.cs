/*
 * Checks how LicensedOptionsHelper turns granted licences into per-view flag arrays, using a
 * LicensedView that records the values it is given.
 */
using System;
using System.Collections.Generic;
using qualelia.Client.View;
using Xunit;

namespace qualelia.Client.Tests
{
    public class LicensedOptionsHelperTests
    {
        private class LicensedView : ILicensedOptionsView
        {
            private int[] licenses;
            public byte[] Values;

            public LicensedView(params int[] licenses)
            {
                this.licenses = licenses;
            }

            public int[] GetOptionLicenses() { return licenses; }
            public void SetOptionLicenseValues(byte[] values) { Values = values; }
            public event EventHandler OptionLicensesChanged { add { } remove { } }
        }

        [Fact]
        public void EachViewGetsItsFlagsInItsOwnOrder()
        {
            LicensedView first = new LicensedView(9, 3), second = new LicensedView(7), third = new LicensedView(3, 7, 9);
            // Licence 7 is granted with 1 and licence 9 with 0, and a licence not listed, such as
            // 3, gets 0. So (9,3) -> {0,0}, (7) -> {1} and (3,7,9) -> {0,1,0}.
            LicensedOptionsHelper.SetOptionLicenseValues(new[] { 7, 9 }, new byte[] { 1, 0 },
                new List<ILicensedOptionsView> { first, second, third });
            Assert.Equal(new byte[] { 0, 0 }, first.Values);
            Assert.Equal(new byte[] { 1 }, second.Values);
            Assert.Equal(new byte[] { 0, 1, 0 }, third.Values);
        }

        [Fact]
        public void DuplicatedLicenceUsesItsFirstPosition()
        {
            LicensedView view = new LicensedView(7);
            // Licence 7 appears at positions 0 and 2 with flags 0 and 1. The first position wins,
            // giving 0.
            LicensedOptionsHelper.SetOptionLicenseValues(new[] { 7, 9, 7 }, new byte[] { 0, 1, 1 },
                new List<ILicensedOptionsView> { view });
            Assert.Equal(new byte[] { 0 }, view.Values);
        }
    }
}
