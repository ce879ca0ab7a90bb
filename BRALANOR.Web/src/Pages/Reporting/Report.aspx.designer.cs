namespace BRALANOR.Web.Pages.Reporting
{
    public partial class Report
    {
        protected global::Microsoft.Reporting.WebForms.ReportViewer MyReportViewer;
    }
}
