namespace BRALANOR.Web.UserControls.Details
{
    public partial class EvaluationDetails
    {
        protected global::System.Web.UI.WebControls.HiddenField HiddenFieldID;
        protected global::System.Web.UI.WebControls.Label LabelName;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxName;
        protected global::System.Web.UI.WebControls.Label LabelCurrentName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredName;
        protected global::System.Web.UI.WebControls.Label LabelDescription;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxDescription;
        protected global::System.Web.UI.WebControls.Label LabelCurrentDescription;
        protected global::System.Web.UI.WebControls.Label LabelStartDate;
        protected global::Telerik.Web.UI.RadDatePicker RadDatePickerStartDate;
        protected global::System.Web.UI.WebControls.Label LabelCurrentStartDate;
        protected global::System.Web.UI.WebControls.Label LabelEndDate;
        protected global::Telerik.Web.UI.RadDatePicker RadDatePickerEndDate;
        protected global::System.Web.UI.WebControls.Label LabelCurrentEndDate;
        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderButtons;
        protected global::Telerik.Web.UI.RadButton RadButtonMonth;
        protected global::Telerik.Web.UI.RadButton RadButtonQuarter;
        protected global::Telerik.Web.UI.RadButton RadButtonHalfYear;
        protected global::Telerik.Web.UI.RadButton RadButtonYear;
        protected global::System.Web.UI.WebControls.Label LabelRepetition;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxRepetition;
    }
}
