using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Web.WebServices;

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

        /// <summary>
        /// Saves the survey entered in the details, then hands the posted questions and answers to
        /// the questionnaire service, which adds them to that survey.
        /// </summary>
        protected void RadButtonSubmit_Click(object sender, EventArgs e)
        {
            BSCEntities entities = new BSCEntities();
            Survey_Form survey = sd.Survey;
            survey.CreationDate = DateTime.Now;
            entities.Survey_Form.AddObject(survey);
            entities.SaveChanges();

            // The service decodes what it gets once before reading it as a query string.
            NameValueCollection form = HttpUtility.ParseQueryString(string.Empty);
            form.Add(Request.Form);
            new SaveDataFromQuestionnaire().SaveData(HttpUtility.UrlEncode(form.ToString()), survey.ID);
            Response.Redirect("ManageSurveys.aspx");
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
