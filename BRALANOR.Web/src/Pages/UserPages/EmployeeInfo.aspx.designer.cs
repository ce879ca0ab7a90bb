namespace BRALANOR.Web.Pages.UserPages
{
    public partial class EmployeeInfo
    {
        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderEmployeeInfo;
        protected global::System.Web.UI.WebControls.Label lb;
        protected global::System.Web.UI.WebControls.Label LabelEmployeeLogin;
        protected global::System.Web.UI.WebControls.Label LabelCurrentEmployeeLogin;
        protected global::System.Web.UI.WebControls.Label LabelPhone;
        protected global::System.Web.UI.WebControls.Label LabelCurrentPhone;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxCurrentPhone;
        protected global::System.Web.UI.WebControls.Label LabelEmployeeNumber;
        protected global::System.Web.UI.WebControls.Label LabelEmployeeCurrentNumber;
        protected global::System.Web.UI.WebControls.Label LabelEmail;
        protected global::System.Web.UI.WebControls.Label LabelCurrentEmail;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxCurrentEmail;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator regexEmailValid;
        protected global::System.Web.UI.WebControls.Label LabelJobPosition;
        protected global::System.Web.UI.WebControls.Label LabelCurrentJobPosition;
        protected global::System.Web.UI.WebControls.Label LabelBirthday;
        protected global::System.Web.UI.WebControls.Label LabelCurrentBirthday;
        protected global::Telerik.Web.UI.RadDatePicker RadDatePickerCurrentBirthday;
        protected global::System.Web.UI.WebControls.Label LabelDepartment;
        protected global::System.Web.UI.WebControls.Label LabelCurrentDepartment;
        protected global::System.Web.UI.WebControls.Label LabelManager;
        protected global::System.Web.UI.WebControls.LinkButton LinkButtonManager;
        protected global::Telerik.Web.UI.RadButton RadButtonUpdateInfo;
        protected global::Telerik.Web.UI.RadButton RadButtonSave;
        protected global::Telerik.Web.UI.RadButton RadButtonCancel;
        protected global::Telerik.Web.UI.RadBinaryImage RadBinaryImage1;
        protected global::Telerik.Web.UI.RadUpload RadUpload1;
        protected global::Telerik.Web.UI.RadTabStrip RadTabStrip1;
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;
        protected global::Telerik.Web.UI.RadMultiPage RadMultiPage1;
        protected global::Telerik.Web.UI.RadPageView RadPageView1;
        protected global::BRALANOR.Web.UserControls.EmployeeTabs.PersonalKPIsTab PKT;
        protected global::Telerik.Web.UI.RadPageView RadPageView4;
        protected global::BRALANOR.Web.UserControls.EmployeeTabs.EvaluationTab et;
        protected global::Telerik.Web.UI.RadPageView RadPageView8;
        protected global::BRALANOR.Web.UserControls.EmployeeTabs.SurveysTab Surveys;
    }
}
