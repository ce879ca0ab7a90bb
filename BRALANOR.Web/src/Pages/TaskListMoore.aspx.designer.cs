namespace BRALANOR.Web.Pages
{
    public partial class TaskListMoore
    {
        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceTask;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceUsers;
    }
}
