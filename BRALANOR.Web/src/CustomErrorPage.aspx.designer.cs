namespace BRALANOR.Web
{
    public partial class CustomErrorPage
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
