namespace BRALANOR.Web.Pages.BSC_Setup
{
    public partial class PersonalKPIs_new
    {
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxEmployee;

        protected global::System.Web.UI.WebControls.CheckBox CheckBoxNotOkOnly;

        protected global::System.Web.UI.WebControls.Panel PanelEmployeePKPIs;

        protected global::Telerik.Web.UI.RadGrid RadGridPersonalKPIs;

        protected global::System.Web.UI.WebControls.HiddenField HiddenFieldTotalWeights;

        protected global::Telerik.Web.UI.RadButton RadButtonAssignEvenWeights;

        protected global::Telerik.Web.UI.RadGrid RadGridUserPKPIsWeight;

        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourcePKPIs;
    }
}
