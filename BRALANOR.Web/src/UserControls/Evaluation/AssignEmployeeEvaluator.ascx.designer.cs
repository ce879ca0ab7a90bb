namespace BRALANOR.Web.UserControls.Evaluation
{
    public partial class AssignEmployeeEvaluator
    {
        protected global::System.Web.UI.WebControls.Label LabelFullname;

        protected global::System.Web.UI.WebControls.Label LabelDepartment;

        protected global::BRALANOR.Web.UserControls.Selections.EmployeeSimpleSelection ESS;

        protected global::System.Web.UI.WebControls.LinkButton LinkButtonDelete;
    }
}
