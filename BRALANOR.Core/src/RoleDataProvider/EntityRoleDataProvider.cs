/*
 * ASP.NET role provider that answers role questions from the Roles and Users sets of BSCEntities,
 * with each user linked to a single Role. GetAllRoles, GetRolesForUser, IsUserInRole and
 * RoleExists each open a new context per call and query it by exact name or login.
 */
using System;
using System.Linq;
using System.Web.Security;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Core.RoleDataProvider
{
    public class EntityRoleDataProvider : RoleProvider
    {

        /// <summary>
        /// A null config throws ArgumentNullException; an empty or null name falls back to the
        /// default provider name before the base class stores it.
        /// </summary>
        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            if (config == null)
            {
                throw new ArgumentNullException("config");
            }
            if (string.IsNullOrEmpty(name))
            {
                name = "EntityRoleDataProvider";
            }
            base.Initialize(name, config);

        }
        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            throw new NotImplementedException();
        }

        public override string ApplicationName
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public override void CreateRole(string roleName)
        {
            throw new NotImplementedException();
        }

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            throw new NotImplementedException();
        }

        public override string[] FindUsersInRole(string roleName, string usernameToMatch)
        {
            throw new NotImplementedException();
        }

        public override string[] GetAllRoles()
        {
            BSCEntities context = new BSCEntities();

            var q = from r in context.Roles select r;

            // Count runs one query to size the array, and the foreach then runs the select again
            // to fill it in enumeration order.
            int count = q.Count();
            string[] roleNames = new string[count];

            int counter = 0;
            foreach (Role r in q)
            {
                roleNames[counter++] = r.Name;
            }

            return roleNames;

        }

        public override string[] GetRolesForUser(string username)
        {
            BSCEntities context = new BSCEntities();

            // add user's role 
            string[] roles = new string[1];

            // A user has one role, so the array always has length one; an unknown login leaves
            // that single entry null.
            roles[0] = (from u in context.Users.Include("Role")
                        where u.Login == username
                        select u.Role.Name).FirstOrDefault();

            return roles;
        }

        public override string[] GetUsersInRole(string roleName)
        {
            throw new NotImplementedException();
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            BSCEntities context = new BSCEntities();

            // Login and role name must match on the same user row; any match counts as membership.
            User user = (from u in context.Users.Include("Role")
                         where u.Login == username && u.Role.Name == roleName
                         select u).FirstOrDefault();

            if (user == null) return false;

            return true;
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            throw new NotImplementedException();
        }

        public override bool RoleExists(string roleName)
        {
            BSCEntities context = new BSCEntities();

            // True only when at least one role carries exactly this name.
            Role role = (from r in context.Roles
                         where r.Name == roleName
                         select r).FirstOrDefault();

            if (role == null) return false;

            return true;
        }
    }
}
