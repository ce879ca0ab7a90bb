namespace BRALANOR.Web.Pages.working
{
    public partial class TestingRadTreeListUserControlEdit
    {
        protected global::Telerik.Web.UI.RadTreeList RadTreeList1;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource1;
    }
}
