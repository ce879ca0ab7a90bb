namespace BRALANOR.Web.UserControls.Details
{
    public partial class BusinessSolutionDetails
    {
        protected global::System.Web.UI.WebControls.Label LabelName;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxSolution;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::Telerik.Web.UI.RadButton Button1;
        protected global::Telerik.Web.UI.RadButton Button2;
    }
}
