namespace BRALANOR.Web.Pages.working
{
    public partial class TestListboxTransfer
    {
        protected global::System.Web.UI.WebControls.Button Button5;

        protected global::System.Web.UI.WebControls.Button Button6;

        protected global::System.Web.UI.WebControls.Button Button4;

        protected global::System.Web.UI.WebControls.Button Button7;

        protected global::System.Web.UI.WebControls.Button Button3;

        protected global::Telerik.Web.UI.RadTextBox RadTextBox1;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Button Button2;

        protected global::Telerik.Web.UI.RadListBox RadListBox1;

        protected global::System.Web.UI.WebControls.Button Button13;

        protected global::System.Web.UI.WebControls.Button Button12;

        protected global::Telerik.Web.UI.RadListBox RadListBox2;

        protected global::Telerik.Web.UI.RadListBox RadListBox3;

        protected global::BRALANOR.Web.UserControls.Selections.EmployeeGroupSelection ds;
    }
}
