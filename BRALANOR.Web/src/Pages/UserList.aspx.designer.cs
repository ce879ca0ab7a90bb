namespace BRALANOR.Web.Pages
{
    public partial class UserListMoore
    {
        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceUsers;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceRoles;
    }
}
