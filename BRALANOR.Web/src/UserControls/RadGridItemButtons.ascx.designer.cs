namespace BRALANOR.Web.UserControls
{
    public partial class RadGridItemButtons
    {
        protected global::System.Web.UI.WebControls.Button Button2;
        protected global::System.Web.UI.WebControls.Label lable;
    }
}
