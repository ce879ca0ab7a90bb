// Stand-in for Microsoft.Reporting.WebForms.ReportViewer (Microsoft.ReportViewer.WebForms.dll): holds the
// server report's path and server URL set in markup and code, and renders a plain notice naming the
// report asked for, since no SQL Server Reporting Services server is available.
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    public enum ProcessingMode
    {
        Local,
        Remote
    }

    public class ServerReport
    {
        private string reportPath = string.Empty;

        public string ReportPath
        {
            get { return reportPath; }
            set { reportPath = value ?? string.Empty; }
        }

        public Uri ReportServerUrl { get; set; }
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class ReportViewer : WebControl
    {
        private readonly ServerReport serverReport = new ServerReport();

        public ReportViewer()
            : base(HtmlTextWriterTag.Div)
        {
        }

        public ProcessingMode ProcessingMode { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ServerReport ServerReport
        {
            get { return serverReport; }
        }

        protected override object SaveViewState()
        {
            Uri url = serverReport.ReportServerUrl;
            return new Triplet(base.SaveViewState(), serverReport.ReportPath, url == null ? null : url.OriginalString);
        }

        protected override void LoadViewState(object savedState)
        {
            var state = savedState as Triplet;
            if (state == null)
            {
                base.LoadViewState(savedState);
                return;
            }
            base.LoadViewState(state.First);
            serverReport.ReportPath = (string)state.Second;
            serverReport.ReportServerUrl = state.Third == null ? null : new Uri((string)state.Third);
        }

        /// <summary>
        /// Writes only a notice naming the report path and, if set, the server URL; the real
        /// ReportViewer in Remote mode fetches the report from the report server and shows it.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("Report ");
            writer.RenderBeginTag(HtmlTextWriterTag.Strong);
            writer.WriteEncodedText(serverReport.ReportPath);
            writer.RenderEndTag();
            if (serverReport.ReportServerUrl != null)
            {
                writer.Write(" from ");
                writer.WriteEncodedText(serverReport.ReportServerUrl.ToString());
            }
            writer.Write(": no report server is available, so the report is not shown.");
        }
    }
}
