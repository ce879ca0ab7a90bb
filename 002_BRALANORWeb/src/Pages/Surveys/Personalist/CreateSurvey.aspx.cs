using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.Pages.Surveys.Personalist
{
    public partial class CreateSurvey : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
           
        }

        protected void RadButtonBack_Click(object sender, EventArgs e)
        {
            // Both back handlers redirect to the same page.
            Response.Redirect("ManageSurveys.aspx");
        }

        protected void RadButtonConfirmDetails_Click(object sender, EventArgs e)
        {
            // Confirming the details reveals the question area and submit button and locks the
            // details panel, so details cannot change once questions are added.
            PlaceHolderQuestions.Visible = true;
            sd.IsEditMode = false;
            RadButtonSubmit.Visible = true;
            PanelDetails.Enabled = false;
        }

        private void LoadSurvey()
        {

        }

        protected void RadButtonBack_Click1(object sender, EventArgs e)
        {
            Response.Redirect("ManageSurveys.aspx");
        }
    }
}
