namespace BRALANOR.Web.Pages.Settings
{
    public partial class Themes
    {
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxTheme;
    }
}
