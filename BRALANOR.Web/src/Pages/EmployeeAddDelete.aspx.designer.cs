namespace BRALANOR.Web.Pages
{
    public partial class EmployeeAddDelete
    {
        protected global::System.Web.UI.WebControls.Label EmployeeName;
        protected global::Telerik.Web.UI.RadBinaryImage RadBinaryImage1;
        protected global::Telerik.Web.UI.RadUpload RadUpload1;
        protected global::Telerik.Web.UI.RadButton RadButtonUploadImage;
    }
}
