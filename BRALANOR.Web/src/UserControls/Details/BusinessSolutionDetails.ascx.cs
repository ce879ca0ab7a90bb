/*
 * Exposes the text typed into the solution text box to the containing page through Solution;
 * Page_Load does nothing, so the control keeps no state of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;

namespace BRALANOR.Web.UserControls.Details
{
    public partial class BusinessSolutionDetails : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Read live from the text box on each access; there is no setter.
        /// </summary>
        public string Solution
        {
            get
            {
                return RadTextBoxSolution.Text;
            }
        }
    }
}
