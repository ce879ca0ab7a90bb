namespace BRALANOR.Web.UserControls.Evaluation
{
    public partial class BonusSigmoid
    {
        protected global::Telerik.Web.UI.RadChart RadChart1;

        protected global::System.Web.UI.WebControls.Label LabelA;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxA;

        protected global::System.Web.UI.WebControls.Label LabelB;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxB;

        protected global::Telerik.Web.UI.RadButton RadButtonTry;

        protected global::Telerik.Web.UI.RadButton RadButtonClear;
    }
}
