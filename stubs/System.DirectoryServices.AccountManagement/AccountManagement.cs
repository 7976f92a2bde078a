// Stand-in for System.DirectoryServices.AccountManagement (the directory domain): only what
// ReportingAPI.UserInfo and StaticLogic.GetAllGroups call. The domain is this machine's own
// accounts: users from /etc/passwd, groups from /etc/group, read at each look-up.
// SIDs are made from the numeric ids, with a different sub-authority so that the two never collide:
//   user  uid N -> S-1-5-21-0-0-0-N
//   group gid N -> S-1-5-21-0-0-1-N
// A user's DisplayName is the full-name part of the comment field, Surname its last word when it
// has more than one, UserPrincipalName login@machine; there is no mail address (null). A group has
// no description (null).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text.RegularExpressions;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType { Domain }

    public enum IdentityType { Sid }

    public class PrincipalContext : IDisposable
    {
        public PrincipalContext(ContextType contextType) { }

        public void Dispose() { }

        // name:x:id:... lines of a passwd or group file, split on ':'.
        internal static IEnumerable<string[]> Entries(string file) =>
            File.ReadAllLines(file).Select(l => l.Split(':')).Where(f => f.Length >= 3 && uint.TryParse(f[2], out _));
    }

    public abstract class Principal : IDisposable
    {
        public void Dispose() { }

        public SecurityIdentifier Sid { get; internal set; }
        public string Name { get; internal set; }
        public string Description { get; internal set; }
    }

    public class UserPrincipal : Principal
    {
        internal UserPrincipal() { }

        public string DisplayName { get; private set; }
        public string Surname { get; private set; }
        public string UserPrincipalName { get; private set; }
        public string EmailAddress { get; private set; }

        /// <summary>The user whose SID is <paramref name="identityValue"/>, or null when there is none.</summary>
        public static UserPrincipal FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue)
        {
            foreach (var f in PrincipalContext.Entries("/etc/passwd"))
            {
                var sid = new SecurityIdentifier("S-1-5-21-0-0-0-" + f[2]);
                if (!string.Equals(sid.Value, identityValue, StringComparison.OrdinalIgnoreCase))
                    continue;
                string fullName = f.Length > 4 ? f[4].Split(',')[0].Trim() : "";
                string[] words = fullName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                return new UserPrincipal
                {
                    Sid = sid,
                    Name = f[0],
                    DisplayName = fullName == "" ? null : fullName,
                    Surname = words.Length > 1 ? words[words.Length - 1] : null,
                    UserPrincipalName = f[0] + "@" + Environment.MachineName,
                };
            }
            return null;
        }
    }

    public class GroupPrincipal : Principal
    {
        /// <summary>As a search filter: the group name, where '*' stands for any run of characters.</summary>
        public GroupPrincipal(PrincipalContext context, string samAccountName) { Name = samAccountName; }
    }

    public class PrincipalSearcher
    {
        readonly GroupPrincipal filter;

        public PrincipalSearcher(GroupPrincipal queryFilter) { filter = queryFilter; }

        public IEnumerable<Principal> FindAll()
        {
            var name = new Regex("^" + Regex.Escape(filter.Name ?? "*").Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase);
            return PrincipalContext.Entries("/etc/group").Where(f => name.IsMatch(f[0]))
                .Select(f => (Principal)new GroupPrincipal(null, f[0]) { Sid = new SecurityIdentifier("S-1-5-21-0-0-1-" + f[2]) })
                .ToList();
        }
    }
}
