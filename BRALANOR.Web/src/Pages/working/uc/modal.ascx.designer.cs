namespace BRALANOR.Web.Pages.working.uc
{
    public partial class modal
    {
        protected global::System.Web.UI.WebControls.Label LabelHelp;
    }
}
