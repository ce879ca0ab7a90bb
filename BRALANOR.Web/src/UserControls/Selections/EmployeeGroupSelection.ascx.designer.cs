namespace BRALANOR.Web.UserControls.Selections {
    
    public partial class EmployeeGroupSelection {
        
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel;
        
        protected global::Telerik.Web.UI.RadAjaxPanel panel;
        
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxType;
        
        protected global::System.Web.UI.WebControls.Label LabelAll;
        
        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderSBU;
        
        protected global::System.Web.UI.WebControls.Label LabelInferior;
        
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxInferiorSBUs;
        
        protected global::Telerik.Web.UI.RadTreeView RadTreeViewSBU;
        
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxEmployee;
        
        protected global::Telerik.Web.UI.RadListBox RadListBoxFiltered;
        
        protected global::Telerik.Web.UI.RadListBox RadListBoxSelected;
        
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceSBUs;
        
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceUsers;
    }
}
