namespace BRALANOR.Web.Pages.BSC_Setup
{
    public partial class CascadingKPI
    {
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.Panel PanelCascade;
        protected global::BRALANOR.Web.UserControls.Details.DetailsKPI dkpi;
        protected global::System.Web.UI.WebControls.Label Label;
        protected global::Telerik.Web.UI.RadGrid RadGridPKPIs;
        protected global::BRALANOR.Web.UserControls.Selections.EmployeeGroupSelection EGS;
        protected global::Telerik.Web.UI.RadButton RadButtonCreateLink;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceKPIs;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourcePerspectives;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourcePKPIs;
    }
}
