/*
 * Binds two sample QuestionClass rows to a RadGrid. For each grid row whose checkbox is ticked, a
 * button adds a radio button labelled with RadTextBox5's text. A separate checkbox handler records
 * each checkbox's state in ViewState under its client ID and shows that state in a label.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Collections.Generic;
namespace BRALANOR.Web.Pages
{
    public partial class QuestionaireSettings : System.Web.UI.Page
    {
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // The sample rows are bound only once, and the grid restores them from its own state
            // on postbacks.
            if (IsPostBack) return;
            QuestionClass qw = new QuestionClass("one");
            QuestionClass qd = new QuestionClass("duo");
            List<QuestionClass> ll = new List<QuestionClass>();
            ll.Add(qw);
            ll.Add(qd);

            RadGrid1.DataSource = ll;
            RadGrid1.DataBind();
        }
        
        protected void ButtonApplyAnswers_Click(object sender, EventArgs e)
        {
            foreach (GridDataItem item in RadGrid1.MasterTableView.Items)
            {
                // Reads the checkbox at control index 1 of the fourth cell. The radio button added
                // here exists only for this response, because it is not recreated on the next
                // postback.
                if (((CheckBox)item.Cells[3].Controls[1]).Checked)
                {
                    RadioButton p = new RadioButton();
                    p.GroupName = "gn";
                    p.Text = RadTextBox5.Text;
                    item.Cells[2].Controls.Add(p);
                    ((RadTextBox)item.Cells[2].Controls[1]).Text = RadTextBox5.Text;                    
                }
            }
            
        }

        protected void CheckBoxQuestion_Changed(object sender, EventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            if (ch.Checked && ViewState[ch.ClientID] == null)
            {
                ViewState[ch.ClientID] = true;
            }
            else if (!ch.Checked)
            {
                ViewState[ch.ClientID] = null;
            }

            // Shows True while the box is checked. When it is unchecked the key holds null, and
            // Convert.ToString yields an empty string.
            lab.Text = ch.ClientID + "  " + Convert.ToString(ViewState[ch.ClientID]);
        }

        protected void bu_Click(object sender, EventArgs e)
        {
            
        }
    }

    public class QuestionClass
    {
        private string question;
        public string Question
        {
            get { return question; }
            set { question = value; }
        }
        public QuestionClass(string q)
        {
            question = q;
        }
    }
}
