/*
 * Shows one evaluation period, either for editing or as read-only text. The Evalut getter builds
 * an Evaluation_Period from the form fields on its first read and caches it, and the setter can
 * replace it. When IsEditMode is false, Page_Load hides the inputs and shows matching labels. The
 * period buttons set the end date by adding a fixed span to the start date.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls.Details
{
    public partial class EvaluationDetails : System.Web.UI.UserControl
    {
        private Evaluation_Period _eval;
        /// <summary>
        /// The first read copies the control values of that moment. Later reads return the same
        /// object even if the controls change, unless the setter replaced it.
        /// </summary>
        public Evaluation_Period Evalut
        {
            get
            {
                if (_eval == null)
                {
                    _eval = new Evaluation_Period();
                    int id = 0;
                    // A blank or non-numeric hidden ID leaves id at 0.
                    Int32.TryParse(HiddenFieldID.Value, out id);
                    _eval.ID = id;
                    _eval.Name = RadTextBoxName.Text;
                    _eval.Description = RadTextBoxDescription.Text;
                    // An unpicked date leaves StartDate or EndDate at the entity's own default.
                    if (RadDatePickerStartDate.SelectedDate.HasValue)
                        _eval.StartDate = RadDatePickerStartDate.SelectedDate.Value;
                    if (RadDatePickerEndDate.SelectedDate.HasValue)
                        _eval.EndDate = RadDatePickerEndDate.SelectedDate.Value;
                    _eval.Repetition = CheckBoxRepetition.Checked;
                    return _eval;
                }
                else
                    return _eval;
            }
            set { _eval = value; }
        }
        /// <summary>
        /// Page_Load reads this flag, so it must be set before the Load stage to have an effect.
        /// </summary>
        public Boolean IsEditMode { get; set; }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsEditMode)
            {
                // Only direct children are scanned. Each label is found by renaming the input's
                // ID, e.g. RadTextBoxName becomes LabelCurrentName.
                foreach (Control control in this.Controls)
                {
                    if (control.GetType().Name == "RadTextBox")
                    {
                        control.Visible = false;
                        Label label = (Label)FindControl(control.ID.Replace("RadTextBox", "LabelCurrent"));
                        label.Visible = true;
                    }
                    if (control.GetType().Name == "RadDatePicker")
                    {
                        control.Visible = false;
                        Label label = (Label)FindControl(control.ID.Replace("RadDatePicker", "LabelCurrent"));
                        // The label must already hold text that DateTime.Parse accepts, or Parse
                        // throws.
                        label.Text = DateTime.Parse(label.Text).ToShortDateString();
                        label.Visible = true;
                    }
                }
                PlaceHolderButtons.Visible = false;
                CheckBoxRepetition.Enabled = false;
            }
        }

        protected void RadButtonMonth_Click(object sender, EventArgs e)
        {
            // AddMonths clamps to the month's last day, e.g. a start of 31 January gives an end of
            // 28 or 29 February.
            if (RadDatePickerStartDate.SelectedDate.HasValue)
                RadDatePickerEndDate.SelectedDate = RadDatePickerStartDate.SelectedDate.Value.AddMonths(1);
        }

        protected void RadButtonQuarter_Click(object sender, EventArgs e)
        {
            if (RadDatePickerStartDate.SelectedDate.HasValue)
                RadDatePickerEndDate.SelectedDate = RadDatePickerStartDate.SelectedDate.Value.AddMonths(3);
        }

        protected void RadButtonHalfYear_Click(object sender, EventArgs e)
        {
            if (RadDatePickerStartDate.SelectedDate.HasValue)
                RadDatePickerEndDate.SelectedDate = RadDatePickerStartDate.SelectedDate.Value.AddMonths(6);
        }

        protected void RadButtonYear_Click(object sender, EventArgs e)
        {
            if (RadDatePickerStartDate.SelectedDate.HasValue)
                RadDatePickerEndDate.SelectedDate = RadDatePickerStartDate.SelectedDate.Value.AddYears(1);
        }
    }
}
