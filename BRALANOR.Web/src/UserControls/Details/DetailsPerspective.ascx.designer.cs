namespace BRALANOR.Web.UserControls.Details
{
    public partial class DetailsPerspective
    {
        protected global::System.Web.UI.WebControls.Label LabelName;
        protected global::Telerik.Web.UI.RadTextBox TextBoxName;
        protected global::System.Web.UI.WebControls.Label LabelDescription;
        protected global::Telerik.Web.UI.RadTextBox TextBoxDescription;
    }
}
