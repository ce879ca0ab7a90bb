namespace BRALANOR.Web.UserControls.Evaluation
{
    public partial class BonusSettings
    {
        protected global::System.Web.UI.WebControls.PlaceHolder PlaceholderSlider;

        protected global::System.Web.UI.WebControls.Label LabelSoft;

        protected global::System.Web.UI.WebControls.Label LabelDivideBonus;

        protected global::System.Web.UI.WebControls.Label LabelHard;

        protected global::Telerik.Web.UI.RadSlider RadSliderBonus;
    }
}
