namespace BRALANOR.Web.Pages
{
    public partial class TestPosition
    {
        protected global::System.Web.UI.WebControls.Label l;

        protected global::System.Web.UI.WebControls.Image i;
    }
}
