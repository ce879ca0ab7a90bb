namespace BRALANOR.Web.UserControls.Details
{
    public partial class UserDetails
    {
        protected global::System.Web.UI.WebControls.Label LabelLogin;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxFirstname;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxLastname;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxEmail;
        protected global::Telerik.Web.UI.RadComboBox ComboBoxRoles;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxLogin;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Telerik.Web.UI.RadTextBox TextBoxPassword;
        protected global::System.Web.UI.WebControls.Button ButtonGenerate;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button2;
    }
}
