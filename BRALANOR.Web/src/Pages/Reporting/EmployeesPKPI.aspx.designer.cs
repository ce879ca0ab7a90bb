namespace BRALANOR.Web.Pages.Reporting
{
    public partial class EmployeesPKPI
    {
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
    }
}
