/*
 * Wraps the surveys combo box in the same way as the evaluation selector: it exposes the selected
 * survey as an integer ID, where 0 means none, and forwards index changes as
 * SurveySelectedIndexChanged.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace BRALANOR.Web.UserControls.Selections
{
    public partial class SurveySelection : System.Web.UI.UserControl
    {
        public int PublicSelectedValue
        {
            get
            {
                if (RadComboBoxSurveys.SelectedValue == "")
                    return 0;

                return int.Parse(RadComboBoxSurveys.SelectedValue);
            }
            set
            {
                // Zero is skipped, so assigning 0 never clears an existing selection.
                if (value != 0)
                    RadComboBoxSurveys.SelectedValue = value.ToString();

            }
        }

        #region Events

        public event EventHandler SurveySelectedIndexChanged;

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
         
        }

        protected void RadComboBoxSurveys_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // Does nothing when no handler is subscribed.
            if (SurveySelectedIndexChanged != null)
                SurveySelectedIndexChanged(this, e);
        }
    }
}
