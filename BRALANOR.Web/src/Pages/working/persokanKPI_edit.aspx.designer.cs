namespace BRALANOR.Web.Pages.working
{
    public partial class persokanKPI_edit
    {
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxEmployee;

        protected global::System.Web.UI.WebControls.Panel PanelEmployeePKPIs;

        protected global::Telerik.Web.UI.RadGrid RadGridPersonalKPIs;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourcePKPIs;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceKPIs;
    }
}
