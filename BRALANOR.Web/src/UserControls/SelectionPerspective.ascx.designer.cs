namespace BRALANOR.Web.UserControls
{
    public partial class SelectionPerspective
    {
        protected global::Telerik.Web.UI.RadComboBox RadComboBox1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourcePerspectives;
    }
}
