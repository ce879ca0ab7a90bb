namespace BRALANOR.Web.Pages.Reporting
{
    public partial class skuksanie_chartov
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderCharts;

        protected global::Telerik.Web.UI.RadChart RadChart1;
    }
}
