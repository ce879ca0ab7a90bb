namespace BRALANOR.Web.Pages.Administration
{
    public partial class UserImport
    {
        protected global::System.Web.UI.WebControls.Panel PanelInstuctions;

        protected global::System.Web.UI.WebControls.ImageButton ImageButtonZip;

        protected global::System.Web.UI.WebControls.Label LabelInstructions;

        protected global::System.Web.UI.WebControls.Panel PanelUploadControls;

        protected global::Telerik.Web.UI.RadUpload RadUploadCSV;

        protected global::Telerik.Web.UI.RadButton ButtonShowPreview;

        protected global::System.Web.UI.WebControls.Panel PanelPreview;

        protected global::System.Web.UI.WebControls.Literal LiteralPreview;

        protected global::Telerik.Web.UI.RadGrid RadGridPreview;

        protected global::Telerik.Web.UI.RadButton RadButtonConfirmUpload;

        protected global::System.Web.UI.WebControls.Panel PanelSuccess;

        protected global::System.Web.UI.WebControls.Literal LiteralSuccess;

        protected global::System.Web.UI.WebControls.Panel PanelErrors;

        protected global::System.Web.UI.WebControls.Literal LiteralErrors;

        protected global::Telerik.Web.UI.RadGrid RadGridErrors;

        protected global::Telerik.Web.UI.RadButton RadButtonExportCSV;
    }
}
