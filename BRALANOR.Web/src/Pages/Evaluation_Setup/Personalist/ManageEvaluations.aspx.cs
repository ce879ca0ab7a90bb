/*
 * Shows evaluations in RadGrid1 and turns its row commands into redirects: Edit and the grid's
 * insert command open EvaluationEditMode.aspx with the command name in the query string, and
 * Select opens EvaluationFillingMode.aspx one folder up.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;
using Telerik.Web.UI;
using System.Threading;

namespace BRALANOR.Web.Pages.Evaluation_Setup.Personalist
{
    public partial class ManageEvaluations : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Formats the grid's values with the current thread's culture on every request.
            RadGrid1.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        }

        protected void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
        {
            // ItemIndex is -1 for items that are not data rows, so Edit and Select redirect only
            // from a data row, whose ID data key names the evaluation.
            if (e.Item.ItemIndex != -1 && e.CommandName == "Edit")
            {
                int Evaluation_ID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());
                Response.Redirect("EvaluationEditMode.aspx?EvaluationID=" + Evaluation_ID + "&Command=" + e.CommandName);
            }
            if (e.CommandName == RadGrid.InitInsertCommandName)
            {
                // Insert has no evaluation yet, so the edit page gets only the command name.
                Response.Redirect("EvaluationEditMode.aspx?Command=" + e.CommandName);
            }
            if (e.Item.ItemIndex != -1 && e.CommandName == "Select")
            {
                int Evaluation_ID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());
                Response.Redirect("../EvaluationFillingMode.aspx?EvaluationID=" + Evaluation_ID.ToString());
            }
        }    
    }
}
