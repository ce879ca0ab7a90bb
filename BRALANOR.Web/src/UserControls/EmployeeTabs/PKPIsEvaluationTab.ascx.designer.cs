namespace BRALANOR.Web.UserControls.EmployeeTabs
{
    public partial class PKPIsEvaluationTab
    {
        protected global::Telerik.Web.UI.RadGrid RadGridPersonalKPIsEvaluation;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourcePKPIsEvaluation;
    }
}
