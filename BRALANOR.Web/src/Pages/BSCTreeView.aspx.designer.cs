namespace BRALANOR.Web.Pages
{
    public partial class BSCTreeView
    {
        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;
        protected global::Telerik.Web.UI.RadTreeList RadTreeList1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceKPIs;
    }
}
