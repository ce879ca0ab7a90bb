namespace BRALANOR.Web.Pages.working
{
    public partial class TestLocalization
    {
        protected global::System.Web.UI.WebControls.Label l;
    }
}
