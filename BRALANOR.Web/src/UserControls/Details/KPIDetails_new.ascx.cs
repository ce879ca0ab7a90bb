/*
 * Exposes the values typed into a KPI edit form as read-only typed properties and keeps no state
 * of its own, so callers read them once the form is filled in. Min, Max and Current fall back to
 * the start or target value when their box is left empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace BRALANOR.Web.UserControls.Details
{
    public partial class KPIDetails_new : System.Web.UI.UserControl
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

        public int Perspective_FK
        {
            get { return SelectionPerspectiveTarget.SelectedPerspectiveID; }

        }

        public string Measure
        {
            get { return RadTextBoxMeasure.Text; }

        }

        public int Weight
        {
            // The box's double is cast to int, truncating toward zero (7.9 becomes 7); the box
            // must hold a value, as reading an empty one throws.
            get { return (int)RadNumericTextBoxWeight.Value.Value; }
        }

        // Changed min/max to calculate when unavailable

        public double Min
        {
            get
            {
                // A blank Min box means the range begins at the start value, so Start 10 with Min
                // blank gives Min 10.
                if (RadNumericTextBoxMin.Value == null)
                    return RadNumericTextBoxStartValue.Value.Value;

                return (double)RadNumericTextBoxMin.Value; 
            }

        }

        public double Max
        {
            get
            {
                // A blank Max likewise takes the target value, so Start 10 and Target 50 with both
                // bounds blank give the range 10 to 50.
                if (RadNumericTextBoxMax.Value == null)
                    return RadNumericTextBoxTargetValue.Value.Value;
                
                return (double)RadNumericTextBoxMax.Value; 
            }

        }

        public double Start
        {
            get { return RadNumericTextBoxStartValue.Value.Value; }

        }

        public double Target
        {
            get { return RadNumericTextBoxTargetValue.Value.Value; }

        }

        public double Current
        {
            get 
            {
                // With no current value entered, the KPI is reported as still sitting at its start
                // value.
                if (RadNumericTextBoxCurrentValue.Value == null)
                    return RadNumericTextBoxStartValue.Value.Value;

                return (double)RadNumericTextBoxCurrentValue.Value; 
            }

        }

        #endregion


        protected void Page_Load(object sender, EventArgs e)
        { 
        }
    }
}
