/*
 * User identity held as a type and name pair. The provider interface lists all users or only
 * non-admin users. It also gives the current user and server for two connections and reports
 * rights, with an event raised when the user changes.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Client.View
{
    public struct UserInfo : IEquatable<UserInfo>
    {
        public UserInfo(UserType type, string name)
        {
            Type = type;
            Name = name;
        }

        public UserType Type;
        public string Name;

        #region IEquatable<UserInfo> Members

        /// <summary>
        /// Names compare with string ==, which is ordinal and case-sensitive, and two infos with
        /// null names are equal.
        /// </summary>
        public bool Equals(UserInfo other)
        {
            return Type == other.Type && Name == other.Name;
        }
        #endregion

        public override string ToString()
        {
            // A null Name prints as an empty string instead of null.
            return Name ?? "";
        }
    }

    /// <summary>
    /// Implemented by player main form and client user management views to notify views about
    /// permission and log-in status changes.
    /// </summary>
    public interface IUserInfoProvider
    {
        event EventHandler OnUserChanged;

        List<UserInfo> GetUsers();
        List<UserInfo> GetNonAdminUsers();

        UserInfo CurrentUserPda { get;}
        UserInfo CurrentUserHd { get;}
        string CurrentServerPda { get; }
        string CurrentServerHd { get; }

        bool CurrentAdminRight{ get;}
        bool CurrentChangeLayoutRight { get;}
        bool CurrentClientRight(int flag);
    }
}
