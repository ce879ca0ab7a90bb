/*
 * User control whose PublicSelectedValue reads and writes RadComboBoxStartOrEnd's selected value
 * directly, so callers can set or read that choice; its load handler does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.UserControls.Details
{
    public partial class EvaluationNotificationDetails : System.Web.UI.UserControl
    {
        public string PublicSelectedValue
        {
            get { return RadComboBoxStartOrEnd.SelectedValue; }
            set { RadComboBoxStartOrEnd.SelectedValue = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
