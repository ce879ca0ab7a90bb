namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class EvaluationFillingMode
    {
        protected global::BRALANOR.Web.UserControls.Details.EvaluationDetails ed;
        protected global::System.Web.UI.WebControls.Label LabelEmployee;
        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderPKPIs;
        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderCategories;
        protected global::Telerik.Web.UI.RadButton RadButtonSave;
    }
}
