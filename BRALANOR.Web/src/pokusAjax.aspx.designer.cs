namespace BRALANOR.Web
{
    public partial class pokusAjax
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
