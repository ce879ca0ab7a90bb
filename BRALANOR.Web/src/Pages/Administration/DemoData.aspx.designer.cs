namespace BRALANOR.Web.Pages.Administration
{
    public partial class DemoData
    {
        protected global::Telerik.Web.UI.RadButton RadButtonInsertDemoData;

        protected global::Telerik.Web.UI.RadButton RadButtonDeleteAllData;

        protected global::System.Web.UI.WebControls.Label LabelStatus;

        protected global::System.Web.UI.WebControls.Label LabelStatus2;

        protected global::System.Web.UI.WebControls.Label LabelInstructions;

        protected global::System.Web.UI.WebControls.Label LabelSuccessDelete;
    }
}
