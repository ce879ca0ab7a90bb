namespace BRALANOR.Web.UserControls.Ratings {
    
    public partial class RatingBar {
        
        protected global::Telerik.Web.UI.RadRating ratingBar;
    }
}
