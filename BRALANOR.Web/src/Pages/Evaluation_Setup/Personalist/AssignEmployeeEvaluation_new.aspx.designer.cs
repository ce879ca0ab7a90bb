namespace BRALANOR.Web.Pages.Evaluation_Setup.Personalist
{
    public partial class AssignEmployeeEvaluation_new
    {
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;
        protected global::BRALANOR.Web.UserControls.Selections.EvaluationSelection EvalSelection;
        protected global::BRALANOR.Web.UserControls.Selections.EmployeeGroupSelection EGS;
        protected global::System.Web.UI.WebControls.Panel PanelAssignNewEmployees;
        protected global::System.Web.UI.WebControls.Label LabelToAssignEmployees;
        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderAssignNew;
        protected global::System.Web.UI.WebControls.Label LabelFullname;
        protected global::System.Web.UI.WebControls.Label LabelDepartment;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Telerik.Web.UI.RadButton RadButtonConfirm;
        protected global::System.Web.UI.WebControls.Panel PanelAlreadyAssignedEmployees;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::Telerik.Web.UI.RadGrid RadGridAlreadyAssignedEmployees;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEEEs;
        protected global::System.Web.UI.WebControls.Panel PanelConfirm;
        protected global::System.Web.UI.WebControls.Label LabelError;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEvaluations;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceUsers;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceDepartments;
    }
}
