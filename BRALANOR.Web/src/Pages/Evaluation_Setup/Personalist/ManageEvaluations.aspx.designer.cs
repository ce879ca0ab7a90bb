namespace BRALANOR.Web.Pages.Evaluation_Setup.Personalist
{
    public partial class ManageEvaluations
    {
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEvaluations;
    }
}
