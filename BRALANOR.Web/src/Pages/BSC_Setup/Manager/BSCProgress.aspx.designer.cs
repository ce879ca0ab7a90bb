namespace BRALANOR.Web.Pages.BSC_Setup.Manager
{
    public partial class BSCProgress
    {
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;

        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;

        protected global::Telerik.Web.UI.RadChart RadChart1;

        protected global::System.Web.UI.WebControls.Panel PanelWarning;

        protected global::System.Web.UI.WebControls.Label LabelWeightsWarning;

        protected global::Telerik.Web.UI.RadButton RadButtonAssignWeights;

        protected global::Telerik.Web.UI.RadTreeList RadTreeList1;

        protected global::Telerik.Web.UI.RadCalendar RadCalendar1;

        protected global::BRALANOR.Web.UserControls.Details.DetailsKPI DKPI;

        protected global::BRALANOR.Web.UserControls.Details.KPIProgressDetails KPIPD;
    }
}
