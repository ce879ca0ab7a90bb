namespace BRALANOR.Web.Pages.working
{
    public partial class testEval_PKPI_nodata
    {
        protected global::Telerik.Web.UI.RadGrid RadGridPersonalKPIsEvaluation;
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourcePKPIsEvaluation;
    }
}
