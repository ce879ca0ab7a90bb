/*
 * Exposes the task edit form's inputs as read-only properties. The numeric and date properties are
 * nullable, so an empty box or picker gives null.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.UserControls.Details
{
    public partial class TaskDetails : System.Web.UI.UserControl
    {
        public string Name { get { return TextBoxName.Text; } }

        public string Description { get { return TextBoxDescription.Text; } }

        /// <summary>
        /// The cast from the box's nullable double drops any fraction; for example, 2.7 becomes 2.
        /// </summary>
        public int? Weight { get { return (int?)NumericTextBoxWeight.Value; } }

        public int? Priority { get { return (int?)NumericTextBoxPriority.Value; } }

        public DateTime? Assigned { get { return RadDatePickerAssigned.SelectedDate; } }

        public DateTime? Expected { get { return RadDatePickerEndExpected.SelectedDate; } }

        public DateTime? Completed { get { return RadDatePickerCompleted.SelectedDate; } }

        /// <summary>
        /// Empty load handler.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
