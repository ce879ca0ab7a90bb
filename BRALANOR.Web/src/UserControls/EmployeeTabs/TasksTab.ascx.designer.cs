namespace BRALANOR.Web.UserControls.EmployeeTabs
{
    public partial class TasksTab
    {
        protected global::Telerik.Web.UI.RadGrid RadGrid1;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceTasks;
    }
}
