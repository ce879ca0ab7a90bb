namespace BRALANOR.Web.Pages.working
{
    public partial class testing_export_to_csv
    {
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceVymazat;
    }
}
