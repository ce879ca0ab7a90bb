namespace BRALANOR.Web.Pages.working
{
    public partial class testingemployeeselectionbinding
    {
        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderEmployees;
        protected global::System.Web.UI.WebControls.Button b;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderGrid;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource1;
    }
}
