/*
 * Checks that UserInfo equality needs both the user type and a case-sensitive name to match, and
 * that ToString prints the name.
 */
using qualelia.Client.View;
using Xunit;

namespace qualelia.Client.Tests
{
    public class UserInfoTests
    {
        [Fact]
        public void UsersEqualByTypeAndName()
        {
            UserInfo user = new UserInfo(UserType.Pda, "Anna");
            Assert.True(user.Equals(new UserInfo(UserType.Pda, "Anna")));
            Assert.Equal("Anna", user.ToString());
        }

        [Fact]
        public void TypeAndCaseTellUsersApart()
        {
            UserInfo user = new UserInfo(UserType.Pda, "Anna");
            Assert.False(user.Equals(new UserInfo(UserType.Hd, "Anna")));
            Assert.False(user.Equals(new UserInfo(UserType.Pda, "anna")));
        }

        [Fact]
        public void NullNamesAreEqualAndPrintEmpty()
        {
            // A null name equals another null name but not an empty one, and it prints as empty
            // text.
            UserInfo user = new UserInfo(UserType.Hd, null);
            Assert.True(user.Equals(new UserInfo(UserType.Hd, null)));
            Assert.False(user.Equals(new UserInfo(UserType.Hd, "")));
            Assert.Equal("", user.ToString());
        }
    }
}
