/*
 * Edit form for a personal KPI. The hosting grid reads the entered values through read-only
 * properties that turn the text, numeric and combo boxes into entity-ready types. Users not in the
 * Manager role find the text and numeric boxes disabled.
 */
using System;
using System.Web;
using System.Web.UI;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls.Details
{
    public partial class PKPIDetails : System.Web.UI.UserControl
    {
        #region Properties
        public string Name
        {
            get { return RadTextBoxName.Text; }
        }

        public string Description
        {
            get { return RadTextBoxDescription.Text; }
        }

        public string Measure
        {
            get { return RadTextBoxMeasure.Text; }
        }

        public int Weight
        {
            // A weight must be entered, because an empty box makes Value.Value throw. The cast
            // drops fractions, so 12.7 becomes 12.
            get { return (int)RadNumericTextBoxWeight.Value.Value; }
        }

        public int? StartValue
        {
            get
            {
                // An empty box gives null rather than 0, and a filled one is truncated to int.
                if (RadNumericTextBoxStartValue.Value == null)
                    return null;
                else                                                   
                    return (int)RadNumericTextBoxStartValue.Value;
            }
        }       
        
        public int? TargetValue
        {
            get 
            {
                if (RadNumericTextBoxTargetValue.Value == null)
                    return null;
                else
                    return (int)RadNumericTextBoxTargetValue.Value;
            }
        }

        public int? CurrentValue
        {
            get
            {                
                // An empty current value falls back to the start value, so when both are empty the
                // result is null.
                if (RadNumericTextBoxCurrentValue.Value != null)
                   
                    return (int)RadNumericTextBoxCurrentValue.Value;
                
                return (int?)RadNumericTextBoxStartValue.Value;
            }
        }

        public int? KPI_FK
        {
            get 
            {
                // No selection returns null, and any other value must parse as an int.
                if (RadComboBoxKPIs.SelectedValue == "")
                    return null;
                else
                    return int.Parse(RadComboBoxKPIs.SelectedValue); 
            }
        }
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            // The role check runs on every load, postbacks included.
            if (!System.Web.Security.Roles.IsUserInRole("Manager"))
                DisablePKPIProperties();
        }

        private void DisablePKPIProperties()
        {
            foreach (Control ctrl in this.Controls)
            {
                // Only direct children are visited and types are matched by exact name, so nested
                // controls, derived types and the KPI combo box stay enabled.
                if (ctrl.GetType().Name == typeof(RadTextBox).Name)
                {
                    ((RadTextBox)ctrl).Enabled = false;
                }
                if (ctrl.GetType().Name == typeof(RadNumericTextBox).Name)
                {
                    ((RadNumericTextBox)ctrl).Enabled = false;
                }
            }
        }
    }
}
