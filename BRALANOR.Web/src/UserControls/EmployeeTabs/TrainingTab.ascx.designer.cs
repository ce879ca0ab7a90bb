namespace BRALANOR.Web.UserControls.EmployeeTabs
{
    public partial class TrainingTab
    {
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.Panel PanelTrainingEvaluation;
        protected global::System.Web.UI.WebControls.Label LabelEval;
        protected global::System.Web.UI.WebControls.ListBox lb_training_tabs;
        protected global::Telerik.Web.UI.RadGrid rgTrainingSetting;
    }
}
