namespace BRALANOR.Web.Pages.Reporting
{
    public partial class EmployeesReport
    {
        protected global::Telerik.Web.UI.RadGrid RadGrid1;

        protected global::Telerik.Web.UI.RadGrid RadGrid2;

        protected global::Telerik.Web.UI.RadGrid RadGridCompetencies;
    }
}
