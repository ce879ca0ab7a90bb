/*
 * Survey form control that gives its host a Survey_Form, either one set from outside or one built
 * from its boxes on first read. On a first load outside edit mode, it swaps each text and numeric
 * box for its matching label.
 */
using System;
using System.Web;
using System.Web.UI;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.UserControls.Details
{
    public partial class SurveyDetails : System.Web.UI.UserControl
    {

        #region Fields
        private Survey_Form _survey;

        #endregion

        #region Properties
        public Survey_Form Survey
        {
            get
            {
                // With no survey given, the survey is the one entered in the boxes.
                if (_survey == null)
                {
                    // Built once and then cached, so box edits made after the first read are not
                    // reflected.
                    _survey = new Survey_Form();
                    _survey.Name = RadTextBoxName.Text;
                    _survey.Description = RadTextBoxDescription.Text;
                    // The cast keeps an empty box as null.
                    _survey.NumberOfEmployees = (int?)RadNumericTextBoxNumberOfEmployees.Value;
                }
                return _survey;
            }
            set { _survey = value; }
        }

        /// <summary>
        /// The host must set this before Page_Load runs, or the boxes are hidden on first load.
        /// </summary>
        public bool IsEditMode { get; set; }

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {

            if (!IsPostBack && !IsEditMode)
            {
                // Hide the textboxes as we configure a new survey
                foreach(Control ctrl in this.Controls)
                {
                    if(ctrl.GetType().Name=="RadTextBox")
                    {
                        ctrl.Visible = false;
                        // The label is found by renaming the box ID, so RadTextBoxName maps to
                        // LabelCurrentName. Each box needs such a label, because a missing one
                        // makes the Visible assignment throw.
                        Label LabelCurrent = (Label)this.FindControl(ctrl.ID.Replace("RadTextBox", "LabelCurrent"));
                        LabelCurrent.Visible = true;
                    }

                    if (ctrl.GetType().Name == "RadNumericTextBox")
                    {
                        ctrl.Visible = false;
                        // RadNumericTextBoxNumberOfEmployees maps to LabelCurrentNumberOfEmployees
                        // in the same way.
                        Label LabelCurrentNOE = (Label)this.FindControl(ctrl.ID.Replace("RadNumericTextBox", "LabelCurrent"));
                        LabelCurrentNOE.Visible = true;
                    }

                }
            }
        }
    }

}
