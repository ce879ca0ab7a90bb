namespace BRALANOR.Web.UserControls.Selections
{
    public partial class EvaluationSelection
    {
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxEvaluations;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEvaluations;
    }
}
