namespace BRALANOR.Web.Pages.working
{
    public partial class testingsortingandfiltering_on_extended_properties
    {
        protected global::Telerik.Web.UI.RadGrid RadGrid1;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource1;
    }
}
