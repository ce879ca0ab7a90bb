namespace BRALANOR.Web.UserControls.EmployeeTabs {
    
    public partial class EvaluationTab {
        
        protected global::System.Web.UI.WebControls.Label LabelEvaluator;
        
        protected global::Telerik.Web.UI.RadComboBox RadComboBox2;
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        protected global::Telerik.Web.UI.RadDatePicker RadDatePicker1;
        
        protected global::System.Web.UI.WebControls.Label Label2;
        
        protected global::Telerik.Web.UI.RadDatePicker RadDatePicker2;
        
        protected global::System.Web.UI.WebControls.Label Label3;
        
        protected global::Telerik.Web.UI.RadDatePicker RadDatePicker3;
        
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceTasks;
    }
}
