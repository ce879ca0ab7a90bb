using System;
using System.Linq;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Core.BusinessLayer
{
    /// <summary>
    /// Finds roles by name.
    /// </summary>
    public class RoleManager
    {
        /// <summary>
        /// The ID of the role with this name; throws when there is none.
        /// </summary>
        public int GetRole_ID(string roleName)
        {
            BSCEntities context = new BSCEntities();
            return context.Roles.Where(r => r.Name == roleName).Select(r => r.Role_ID).Single();
        }
    }
}
