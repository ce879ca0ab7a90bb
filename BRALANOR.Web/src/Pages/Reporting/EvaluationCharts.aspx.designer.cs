namespace BRALANOR.Web.Pages.Reporting
{
    public partial class EvaluationCharts
    {
        protected global::Telerik.Web.UI.RadAjaxManagerProxy RadAjaxManagerProxy1;

        protected global::Telerik.Web.UI.RadComboBox RadComboBoxEvaluations;

        protected global::Telerik.Web.UI.RadChart RadChart1;

        protected global::Telerik.Web.UI.RadChart RadChart2;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEvaluationQuestionValues;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEvaluations;
    }
}
