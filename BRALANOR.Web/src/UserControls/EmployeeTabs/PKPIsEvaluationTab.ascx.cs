/*
 * User control whose load handler creates a BSCEntities context on every load but runs no query or
 * binding with it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Web.Pages.Surveys;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls.EmployeeTabs
{
    public partial class PKPIsEvaluationTab : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            BSCEntities context = new BSCEntities();
            
        }
    }
}
