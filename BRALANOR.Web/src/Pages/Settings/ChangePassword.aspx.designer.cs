namespace BRALANOR.Web.Pages.Settings
{
    public partial class ChangePassword
    {
        protected global::System.Web.UI.WebControls.ChangePassword ChangePasswordSettings;
    }
}
