namespace BRALANOR.Web.UserControls {
    
    public partial class SelectEmployer {
        
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        
        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;
        
        protected global::System.Web.UI.WebControls.Label LabelDepartment;
        
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxDepartment;
        
        protected global::System.Web.UI.WebControls.Label LabelEmployee;
        
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxEmployee;
        
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEmployees;
        
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceDepartment;
    }
}
