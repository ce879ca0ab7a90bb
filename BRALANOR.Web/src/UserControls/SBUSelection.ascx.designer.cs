namespace BRALANOR.Web.UserControls {
    
    public partial class SBUSelection {
        
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        
        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;
        
        protected global::System.Web.UI.WebControls.Label LabelNode;
        
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxNode;
        
        protected global::Telerik.Web.UI.RadButton RadButtonAddNode;
        
        protected global::Telerik.Web.UI.RadTreeView RadTreeView1;
        
        protected global::System.Web.UI.WebControls.Label name;
        
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxPhone;
        
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxEmail;
        
        protected global::Telerik.Web.UI.RadButton RadButtonUpdate;
        
        protected global::Telerik.Web.UI.RadButton RadButtonDeleteNode;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceSBUs;
    }
}
