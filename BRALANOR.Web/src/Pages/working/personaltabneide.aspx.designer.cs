namespace BRALANOR.Web.Pages.working
{
    public partial class personaltabneide
    {
        protected global::Telerik.Web.UI.RadGrid RadGridPersonalKPIs;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourcePersonalKPIs;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceKPIs;
    }
}
