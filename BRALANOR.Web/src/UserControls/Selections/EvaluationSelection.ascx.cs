/*
 * Wraps the evaluations combo box, exposing its selection as an integer ID and as its display
 * text, and re-raises the box's index change as EvaluationSelectedIndexChanged for the host.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace BRALANOR.Web.UserControls.Selections
{
    public partial class EvaluationSelection : System.Web.UI.UserControl
    {
        /// <summary>
        /// Public property used to get the value used on the RadComboBoxEvaluations
        /// </summary>
        public int PublicSelectedValue
        {
            get
            {
                // An empty selection maps to 0, so 0 stands for none chosen; any other value must
                // parse as an int.
                if (RadComboBoxEvaluations.SelectedValue == "")
                    return 0;

                return int.Parse(RadComboBoxEvaluations.SelectedValue);
            }
            set
            {
                // Assigning 0 is ignored and leaves the current selection in place, in line with
                // the getter returning 0 for no selection.
                if (value != 0)
                    RadComboBoxEvaluations.SelectedValue = value.ToString();
            }
        }

        /// <summary>
        /// The text of the Evaluation Period
        /// </summary>
        public string PublicSelectedEvaluationPeriod
        {
            get
            {
                // Assumes an item is selected.
                return RadComboBoxEvaluations.SelectedItem.Text;
            }
        }

        #region Events

        public event EventHandler EvaluationSelectedIndexChanged;

        protected void Page_Load(object sender, EventArgs e)
        {
          
        }

        protected void RadComboBoxEvaluations_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // The combo box's event args are passed on unchanged, so handlers can cast them back
            // to RadComboBoxSelectedIndexChangedEventArgs.
            if (EvaluationSelectedIndexChanged != null)
            {
                EvaluationSelectedIndexChanged(this, e);
            }
        }
        #endregion
    }
}
