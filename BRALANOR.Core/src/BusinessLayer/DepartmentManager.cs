using System;
using System.Linq;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Core.BusinessLayer
{
    /// <summary>
    /// Finds departments (SBUs) by name.
    /// </summary>
    public class DepartmentManager
    {
        /// <summary>
        /// The ID of the department with this name, or null when there is none.
        /// </summary>
        public int? GetDepartmentID(string name)
        {
            BSCEntities context = new BSCEntities();
            return context.SBUs.Where(s => s.Name == name).Select(s => (int?)s.SBU_ID).FirstOrDefault();
        }

        public bool DepartmentExists(string name)
        {
            return GetDepartmentID(name) != null;
        }
    }
}
