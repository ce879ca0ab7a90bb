namespace BRALANOR.Web.Pages
{
    public partial class TestWebUserEditForm
    {
        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceRoles;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource1;
    }
}
