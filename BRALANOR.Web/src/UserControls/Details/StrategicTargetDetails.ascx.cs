/*
 * Read-only accessors over the detail form's inputs, each returning the control's current value at
 * the time of the call.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace BRALANOR.Web.UserControls.Details
{
    public partial class StrategicTargetDetails : System.Web.UI.UserControl
    {
        public string Name
        {
            get { return TextBoxName.Text; }
        }

        public string Description
        {
            get { return TextBoxDescription.Text; }
        }

        public string Perspective_FK
        {
            get { return ComboBoxPerspective.SelectedValue; }
        }

        /// <summary>
        /// Null when no date has been picked.
        /// </summary>
        public DateTime? ExpectedDate
        {
            get { return RadDatePickerExpectedDate.SelectedDate; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
