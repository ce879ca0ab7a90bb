/*
 * Lists, in RadGrid1, the tasks of the employee given by the EmployeeID query value, and sets
 * RadDatePicker3 to today on every load.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls.EmployeeTabs
{
    public partial class EvaluationTab : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a missing EmployeeID into 0 and throws on non-numeric text.
            int employeeID = Convert.ToInt32(Request.QueryString["EmployeeID"]);


            RadDatePicker3.SelectedDate = DateTime.Today;
            BSCEntities context = new BSCEntities();
            var tasks = from t in context.Tasks
                                where t.User_FK == employeeID
                                select t;
            // The LINQ query is only assigned here and does not run until the grid binds.
            RadGrid1.DataSource = tasks;


        }

        protected void RadGrid1_DataBinding(object sender, EventArgs e)
        {
        }

    }
}
