namespace BRALANOR.Web.UserControls.Selections
{
    public partial class SurveySelection
    {
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxSurveys;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceSurveys;
    }
}
