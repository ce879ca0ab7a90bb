namespace BRALANOR.Web.UserControls.Details
{
    public partial class KPIProgressDetails
    {
        protected global::System.Web.UI.WebControls.HiddenField HiddenFieldKPIPID;

        protected global::System.Web.UI.WebControls.Label LabelName;

        protected global::System.Web.UI.WebControls.Label LabelCurrentName;

        protected global::System.Web.UI.WebControls.Label LabelDescription;

        protected global::System.Web.UI.WebControls.Label LabelCurrentDescription;

        protected global::System.Web.UI.WebControls.Label LabelTargetPerspective;

        protected global::System.Web.UI.WebControls.Label Label2;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.Label Label3;

        protected global::System.Web.UI.WebControls.Label LabelWeight;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxWeight;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;

        protected global::System.Web.UI.WebControls.Label LabelMin;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxMin;

        protected global::System.Web.UI.WebControls.Label LabelMax;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxMax;

        protected global::System.Web.UI.WebControls.Label LabelStartValue;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxStartValue;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;

        protected global::System.Web.UI.WebControls.Label LabelTargetValue;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxTargetValue;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;

        protected global::System.Web.UI.WebControls.Label LabelCurrentValue;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxCurrentValue;

        protected global::Telerik.Web.UI.RadButton RadButtonSave;

        protected global::Telerik.Web.UI.RadButton RadButtonCancel;
    }
}
