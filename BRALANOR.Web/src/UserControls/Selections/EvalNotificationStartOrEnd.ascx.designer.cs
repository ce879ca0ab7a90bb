namespace BRALANOR.Web.UserControls.Selections
{
    public partial class EvalNotificationStartOrEnd
    {
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxStartOrEnd;
    }
}
