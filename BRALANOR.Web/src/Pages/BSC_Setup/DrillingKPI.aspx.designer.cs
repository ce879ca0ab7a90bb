namespace BRALANOR.Web.Pages.BSC_Setup
{
    public partial class DrillingKPI
    {
        protected global::Telerik.Web.UI.RadTreeView RadTreeView1;

        protected global::System.Web.UI.WebControls.Label LabelType;

        protected global::System.Web.UI.WebControls.Label name;

        protected global::System.Web.UI.WebControls.Label LabelDescription;

        protected global::System.Web.UI.WebControls.Label description;

        protected global::System.Web.UI.WebControls.Label LabelEmployee;

        protected global::System.Web.UI.WebControls.Label employee;

        protected global::System.Web.UI.WebControls.LinkButton employeeLB;
    }
}
