namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class EvaluationList
    {
        protected global::Telerik.Web.UI.RadGrid RadGrid1;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEvaluations;
    }
}
