/*
 * Code-behind class for an evaluation-setup page that only exposes its Telerik submit button to
 * server code and runs nothing when the page loads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using System.Linq.Expressions;
using System.Web.UI.WebControls.Expressions;
using System.Web.Compilation;
using System.ComponentModel.Design;
using System.Web.DynamicData;
using System.ComponentModel.Design.Serialization;
using System.Web.ApplicationServices;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;


namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    /// <summary>
    /// Page with a submit button and no load logic.
    /// </summary>
    public class CreateDynamicForm : System.Web.UI.Page
    {
        /// <summary>
        /// ASP.NET assigns this field from the markup control whose ID is RadButtonSubmit, and no
        /// handler in this class is attached to it.
        /// </summary>
        protected RadButton RadButtonSubmit;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
