/*
 * Shows a survey form with one SurveyQuestionControl per question and saves the logged-in user's
 * chosen answers. On a first request the form is either previewed read-only (Preview=yes and the
 * Personalist role) or shown for filling, but only when the user has a Survey_User row for it with
 * Filled false. In every other case the send button is hidden. The question controls are added at
 * runtime, so each postback re-creates them in PersistQuestions with the same IDs, letting their
 * state and radio selections be restored before RadButtonSend_Click reads them.
 * HiddenFieldQuestionNumber carries the control count between requests, and prevPage holds the
 * Back target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core;
using BRALANOR.Web.UserControls.Details;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;
using BRALANOR.Core.Exceptions.Database;
using System.Security.Cryptography;
using System.Net.Mail;

namespace BRALANOR.Web.Pages.Surveys
{
    public partial class FillSurvey : MultiLanguagePage
    {
        /// <summary>
        /// Kept in the page's view state, so each user's Back leads where their own page came from.
        /// </summary>
        private string prevPage
        {
            get { return (string)ViewState["prevPage"] ?? string.Empty; }
            set { ViewState["prevPage"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // In preview mode, Back returns to the survey management page.
                if (Request.QueryString["Preview"] != null && Request.QueryString["Preview"] == "yes") 
                {
                    prevPage = "Personalist/ManageSurveys.aspx";
                    string[] roles = System.Web.Security.Roles.GetRolesForUser();
                    // Only the first role returned is checked; if it is not Personalist, no form
                    // and no send button are shown.
                    if (roles[0] == "Personalist")
                    {
                        if (Request.QueryString["Survey_FormID"] != null)
                        {
                            int surID = Convert.ToInt32(Request.QueryString["Survey_FormID"]);
                            BSCEntities entities = new BSCEntities();
                            var survey = (from sur in entities.Survey_Form where sur.ID == surID select sur).SingleOrDefault();
                            if (survey != null)
                            {
                                sd.Survey = survey;
                                sd.DataBind();
                                LoadQuestions(surID);
                                // A preview shows the questions disabled and offers no way to
                                // send.
                                PanelSurveyQuestions.Enabled = false;
                                RadButtonSend.Visible = false;
                                return;
                            }
                        }
                    }
                    else
                    {
                        RadButtonSend.Visible = false;
                        return;
                    }
                }
                else
                {

                    if (Request.QueryString["Survey_FormID"] != null)
                    {
                        int surID = Convert.ToInt32(Request.QueryString["Survey_FormID"]);
                        int loggedUserID = 0;
                        // Without a session user the ID stays 0, and that 0 is used in both the
                        // Back link and the lookup.
                        if (Session["loggedUserID"] != null)
                        {
                            loggedUserID = (int)Session["loggedUserID"];
                        }
                        prevPage = "../UserPages/EmployeeInfo.aspx?EmployeeID=" + loggedUserID;
                        BSCEntities entities = new BSCEntities();
                        // The form is shown only if this user is assigned the survey and has not
                        // filled it yet; SingleOrDefault throws if more than one such row exists.
                        var survey = (from surusers in entities.Survey_User where surusers.Survey_Form_FK == surID && surusers.User_FK == loggedUserID && surusers.Filled == false select surusers.Survey_Form).SingleOrDefault();
                        if (survey != null)
                        {
                            sd.Survey = survey;
                            sd.DataBind();
                            LoadQuestions(surID);
                            return;
                        }
                        RadButtonSend.Visible = false;
                        return;
                    }
                    else
                    {
                        RadButtonSend.Visible = false;
                        return;
                    }
                }
            }
            else
            {
                PersistQuestions();
            }            
        }

        private void PersistQuestions()
        {
            // Rebuilds blank question controls with IDs 0, 1, 2 and so on, one per count in the
            // hidden field, capped at the form's question count. For example, a stored 5 for a
            // 3-question form gives controls 0 to 2. int.Parse throws if the field holds no
            // number.
            int controlNumber = int.Parse(HiddenFieldQuestionNumber.Value);
            // Convert.ToInt32 turns a missing query value into 0.
            int surID = Convert.ToInt32(Request.QueryString["Survey_FormID"]);
            BSCEntities entities = new BSCEntities();
            int questionCount = (from question in entities.Survey_Question where question.Form_FK == surID select question).Count();
            controlNumber = Math.Min(controlNumber, questionCount);
            for (int i = 0; i < controlNumber; i++)
            {
                UserControls.SurveyQuestionControl sqcAux = this.LoadControl("~/UserControls/SurveyQuestionControl.ascx") as UserControls.SurveyQuestionControl;
                sqcAux.ID = i.ToString();
                PanelSurveyQuestions.Controls.Add(sqcAux);
            }
        }

        private void LoadQuestions(int surID)
        {
            BSCEntities entities = new BSCEntities();
            List<Survey_Question> questions = (from question in entities.Survey_Question where question.Form_FK == surID select question).ToList();
            // Numbering continues from the hidden field's value, and the final number is written
            // back so postbacks know how many controls to re-create. For example, starting at 0
            // with 4 questions gives IDs 0 to 3 and stores 4.
            int qNum = int.Parse(HiddenFieldQuestionNumber.Value);
            foreach (Survey_Question sq in questions)
            {
                UserControls.SurveyQuestionControl sqc = this.LoadControl("~/UserControls/SurveyQuestionControl.ascx") as UserControls.SurveyQuestionControl;
                sqc.ID = qNum++.ToString();
                // The control reads SQ in its own Page_Load to fill its label and answer list.
                sqc.SQ = sq;
                PanelSurveyQuestions.Controls.Add(sqc);
            }
            HiddenFieldQuestionNumber.Value = qNum.ToString();
        }

        /// <summary>
        /// Adds one Survey_Results row for each question control that has an answer, skipping
        /// answers that do not belong to this survey's questions. It then marks the user's
        /// Survey_User row filled with today's date and saves everything in one call. Any save
        /// failure is rethrown as InconsistentDatabaseException, and the redirect to the user's
        /// profile happens only after a successful save.
        /// </summary>
        protected void RadButtonSend_Click(object sender, EventArgs e)
        {              
            BSCEntities entities = new BSCEntities();
            int surID = Convert.ToInt32(Request.QueryString["Survey_FormID"]);
            int loggedUserID = (int)Session["loggedUserID"];
            foreach (Control c in PanelSurveyQuestions.Controls)
            {
                // Matches on the base type's name because a user control loaded from an .ascx is
                // an instance of a class generated from the markup, which derives from
                // SurveyQuestionControl.
                if (c.GetType().BaseType.Name == "SurveyQuestionControl")
                {
                    UserControls.SurveyQuestionControl sqc = (UserControls.SurveyQuestionControl)c;
                    Survey_Results result = new Survey_Results();
                    result.User_FK = loggedUserID;
                    int? selectedAnswer = sqc.GetSelectedAnswerID();
                    // An unanswered question adds no row, and an answer ID from another survey is
                    // dropped.
                    if (selectedAnswer.HasValue && AnswerBelongsToSurvey(entities, selectedAnswer.Value, surID))
                    {
                        result.Answer_FK = selectedAnswer.Value;
                        entities.AddToSurvey_Results(result);
                    }
                }
            }
            Survey_User su = (from surusers in entities.Survey_User where surusers.Survey_Form_FK == surID && surusers.User_FK == loggedUserID select surusers).SingleOrDefault();
            su.Filled = true;
            su.DateFilled = DateTime.Today;
            try
            {
                entities.SaveChanges();
            }
            catch
            {
                throw new InconsistentDatabaseException("Couldn't save survey results");
            }
            Response.Redirect("../UserPages/EmployeeInfo.aspx?EmployeeID=" + loggedUserID);
        }

        /// <summary>
        /// True when the answer exists and its question belongs to the given form; the two tables
        /// are joined through the where clause.
        /// </summary>
        private static bool AnswerBelongsToSurvey(BSCEntities entities, int answerID, int surID)
        {
            return (from a in entities.Survey_Answer
                    from q in entities.Survey_Question
                    where a.ID == answerID && a.Question_FK == q.ID && q.Form_FK == surID
                    select a.ID).Any();
        }

        /// <summary>
        /// prevPage was set on the first request and kept in view state, so it still holds that
        /// target after postbacks; if it was never set, it is empty.
        /// </summary>
        protected void RadButtonBack_Click(object sender, EventArgs e)
        {
            int loggedUserID = (int)Session["loggedUserID"];
            // The survey list for a preview, else the employee's profile.
            Response.Redirect(prevPage);
        }
    }
}
