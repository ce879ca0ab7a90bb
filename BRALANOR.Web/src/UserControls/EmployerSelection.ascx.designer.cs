namespace BRALANOR.Web.UserControls
{
    public partial class EmployerSelection
    {
        protected global::Telerik.Web.UI.RadComboBox RadComboBox1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEmployees;
    }
}
