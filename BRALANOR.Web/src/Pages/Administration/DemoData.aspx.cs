/*
 * Administration page that seeds or removes demo data through a new BSCEntities context and
 * reports each outcome by toggling labels. Page_Load hides the status, error and delete-success
 * labels on every request, so of these only the one set by the current button click is shown.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages.Administration
{
    public partial class DemoData : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            LabelStatus.Visible = false;
            LabelStatus2.Visible = false;
            LabelSuccessDelete.Visible = false;
        }

        protected void RadButtonInsertDemoData_Click(object sender, EventArgs e)
        {
            BSCEntities context = new BSCEntities();
            try
            {
                context.InsertDemoData();
                LabelStatus.Visible = false;
                LabelInstructions.Visible = true;
            }
            catch (Exception)
            {
                // Any exception from the insert shows the error label in place of the
                // instructions.
                LabelStatus.Visible = true;
                LabelInstructions.Visible = false;
            }
        }

        protected void RadButtonDeleteAllData_Click(object sender, EventArgs e)
        {
            BSCEntities context = new BSCEntities();
            // The session entry must hold an int; this cast runs before the try, so its failure
            // never reaches LabelStatus2.
            int id = (int)Session["loggedUserID"];
            try
            {
                context.DeleteDemoData(id);
                LabelSuccessDelete.Visible = true;
            }
            catch (Exception)
            {
                LabelStatus2.Visible = true;
            }
        }
    }
}
