/*
 * Shows one survey question as a label and a radio list of its answers, where each item's value is
 * an answer ID. Answers load only when SQ is set before Page_Load. GetSelectedAnswerID then
 * reports the chosen answer, or null if none is chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls
{
    public partial class SurveyQuestionControl : System.Web.UI.UserControl
    {
        private Survey_Question _sq;
        public Survey_Question SQ
        {
            get { return _sq; }
            set { _sq = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // With SQ null, neither the label nor the answer list is touched.
            if (SQ != null)
            {
                LabelQuestion.Text = SQ.Question;
                LoadAnswers(SQ.ID);
            }                
        }
        #region Methods
        private void LoadAnswers(int question_ID)
        {
            BSCEntities entities = new BSCEntities();
            List<Survey_Answer> answers = (from answer in entities.Survey_Answer where answer.Question_FK == question_ID select answer).ToList();
            foreach (Survey_Answer sa in answers)
            {
                ListItem listItem = new ListItem();
                listItem.Text = sa.Answer;
                listItem.Value = sa.ID.ToString();
                RadioButtonListAnswers.Items.Add(listItem);
            }
        }

        public int? GetSelectedAnswerID()
        {
            // An empty SelectedValue means no item is chosen and is reported as null; otherwise
            // the value is an answer ID written by LoadAnswers.
            if (RadioButtonListAnswers.SelectedValue != "")
            {
                return int.Parse(RadioButtonListAnswers.SelectedValue);
            }
            else
            {
                return null;
            }
            
        }
        #endregion
    }
}
