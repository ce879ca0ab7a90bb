namespace BRALANOR.Web.Pages
{
    public partial class EmployeeInfo
    {
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Label lablelogin;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Button btnEdit;
        protected global::System.Web.UI.WebControls.Button btnDelete;
        protected global::Telerik.Web.UI.RadUpload uploadImage;
    }
}
