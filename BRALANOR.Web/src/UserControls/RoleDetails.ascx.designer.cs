namespace BRALANOR.Web.UserControls
{
    public partial class RoleDetails
    {
        protected global::System.Web.UI.WebControls.Label lablename;
        protected global::Telerik.Web.UI.RadTextBox Role;
        protected global::Telerik.Web.UI.RadComboBox ComboBoxRoles;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button2;
    }
}
