using System.Web;

namespace BRALANOR.Web.Pages.Reporting
{
    class EmployeeCompetencyBonus
    {

        /// <summary>
        /// Same shape as EmployeePKPIBonus, with Competency in place of PKPI.
        /// </summary>
        public string Fullname { get; set; }
        public int Competency { get; set; }
        public double Bonus { get; set; }
    }
}
