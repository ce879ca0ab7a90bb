namespace BRALANOR.Web.Pages.working
{
    public partial class WebForm1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Telerik.Web.UI.RadButton RadButton1;

        protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;
    }
}
