namespace BRALANOR.Web.UserControls.EmployeeTabs
{
    public partial class SurveysTab
    {
        protected global::Telerik.Web.UI.RadGrid RadGridSurveys;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceSurveys;
    }
}
