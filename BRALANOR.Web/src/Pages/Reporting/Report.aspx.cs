/*
 * On the first request only, reads the ReportName query value and appends it to the report
 * viewer's server report path. Any name with a '..' segment is rejected with HTTP 400.
 */
using System;
using System.Web;
using Microsoft.Reporting.WebForms;


namespace BRALANOR.Web.Pages.Reporting
{
    public partial class Report : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                string reportName = Request.QueryString.Get("ReportName");
                if (!StaysInReportFolder(reportName))
                    throw new HttpException(400, "Invalid report name.");
                MyReportViewer.ServerReport.ReportPath += reportName;
            }
        }

        private static bool StaysInReportFolder(string reportName)
        {
            // A missing ReportName passes, and appending null leaves the path unchanged.
            if (reportName == null)
                return true;
            foreach (string segment in reportName.Split('/', '\\'))
            {
                // Segments are split on both slash kinds and trimmed, so "a\ ..\b" is rejected
                // too.
                if (segment.Trim() == "..")
                    return false;
            }
            return true;
        }
    }
}
