/*
 * Code-behind for a KPI detail form with a priority rating bar. On load it reads the priority
 * label text and looks up RBPriority into locals; the grid item-bound handler runs no code.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Web.UserControls.Ratings;

namespace BRALANOR.Web.UserControls.Details
{
    public partial class KPIDetails : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string priority = this.LabelPriority.Text;
            // The cast throws if a control with this ID exists but is not a RatingBar.
            RatingBar ratingBarPriority = (RatingBar)FindControl("RBPriority");
        }

        protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
        {
           
        }
    }
}
