namespace BRALANOR.Web.Pages.BSC_Setup.Manager
{
    public partial class BusinessTargetManagement
    {
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;

        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;

        protected global::Telerik.Web.UI.RadGrid RadGridStrategicTargets;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceStrategicTargets;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceBusinessSolutions;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceKPIs;
    }
}
