namespace BRALANOR.Web.Pages
{
    public partial class StrategicGoalList
    {
        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;

        protected global::Telerik.Web.UI.RadGrid RadGrid1;

        protected global::System.Web.UI.WebControls.Label l;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceStrategicTargets;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourcePerspectives;
    }
}
