namespace BRALANOR.Web
{
    public partial class Localization
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
