namespace BRALANOR.Web {
    
    public partial class Default2 {
        
        protected global::Telerik.Web.UI.RadUpload RadUploadCSV;
        
        protected global::System.Web.UI.WebControls.Button BUttonImportUsers;
        
        protected global::Telerik.Web.UI.RadGrid g;
        
        protected global::Telerik.Web.UI.RadTextBox rrrrrrrrr;
        
        protected global::System.Web.UI.WebControls.Button log;
        
        protected global::System.Web.UI.WebControls.LoginView lv;
        
        protected global::System.Web.UI.WebControls.Label lRole;
        
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEmployees;
        
        protected global::System.Web.UI.WebControls.Label jazyk;
        
        protected global::System.Web.UI.WebControls.Label info;
    }
}
