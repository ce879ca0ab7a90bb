namespace BRALANOR.Web.Pages.Evaluation_Setup.Personalist
{
    public partial class Notifications
    {
        protected global::BRALANOR.Web.UserControls.Selections.EvaluationSelection EvalSelection;

        protected global::System.Web.UI.WebControls.Panel PanelNotifications;

        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;

        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;

        protected global::Telerik.Web.UI.RadGrid RadGridNotifications;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEvaluationNotifications;

        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel2;

        protected global::Telerik.Web.UI.RadButton RadButtonSendNotifications;

        protected global::System.Web.UI.WebControls.Label LabelStatus;
    }
}
