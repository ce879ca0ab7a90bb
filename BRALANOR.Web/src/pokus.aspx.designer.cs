namespace BRALANOR.Web
{
    public partial class pokusSM
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
