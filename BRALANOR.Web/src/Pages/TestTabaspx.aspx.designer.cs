namespace BRALANOR.Web.Pages
{
    public partial class TestTabaspx
    {
        protected global::Telerik.Web.UI.RadTabStrip RadTabStrip1;
        protected global::Telerik.Web.UI.RadMultiPage RadMultiPage1;
        protected global::Telerik.Web.UI.RadPageView RadPageView1;
        protected global::System.Web.UI.WebControls.Label l1;
        protected global::Telerik.Web.UI.RadPageView RadPageView2;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Telerik.Web.UI.RadPageView RadPageView3;
        protected global::Telerik.Web.UI.RadPageView RadPageView4;
        protected global::BRALANOR.Web.UserControls.EmployeeTabs.EvaluationTab et;
    }
}
