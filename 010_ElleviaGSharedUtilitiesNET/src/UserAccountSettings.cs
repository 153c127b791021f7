/*
 * One user account's name, password and rights, identified by RegNode for Equals and GetHashCode.
 * ToString returns only the name, so the password never appears in text conversions.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System;

namespace Ellevia.GSharedUtilitiesNET
{
    public class UserAccountSettings
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public ElleviaUserRights UserRights { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is UserAccountSettings)
                return (obj as UserAccountSettings).RegNode == RegNode;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return RegNode.GetHashCode();
        }

        /// <summary>
        /// Returns null when Name is unset.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
