namespace BRALANOR.Web.Pages.Administration
{
    public partial class UserManagement
    {
        protected global::System.Web.UI.WebControls.ImageButton ImageButtonAddOneUser;
        protected global::System.Web.UI.WebControls.ImageButton ImageButtonImportUsers;
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceUsers;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceRoles;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceDepartments;
    }
}
