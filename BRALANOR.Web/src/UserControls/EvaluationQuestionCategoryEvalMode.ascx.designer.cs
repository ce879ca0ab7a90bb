namespace BRALANOR.Web.UserControls
{
    public partial class EvaluationQuestionCategoryEvalMode
    {
        protected global::System.Web.UI.WebControls.Panel PanelEvalBSC;
        protected global::System.Web.UI.WebControls.Label LabelCategory;
        protected global::System.Web.UI.WebControls.Label LabelCurrentCategory;
        protected global::System.Web.UI.WebControls.Panel PanelQuestions;
    }
}
