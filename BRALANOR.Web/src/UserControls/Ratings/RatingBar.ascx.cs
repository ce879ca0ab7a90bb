/*
 * Wraps the ratingBar control and exposes its enabled state and its decimal DbValue as an int.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.UserControls.Ratings
{
    public partial class RatingBar : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        public Boolean RBEnabled
        {
            get { return ratingBar.Enabled; }
            set { ratingBar.Enabled = value;}
        }

        /// <summary>
        /// The getter converts the decimal with Convert.ToInt32, which rounds, and never returns
        /// null. The setter passes a null value as an object, which Convert.ToDecimal turns into 0.
        /// </summary>
        public int? DbValue
        {
            get { return Convert.ToInt32(ratingBar.DbValue); }
            set { ratingBar.DbValue = Convert.ToDecimal(value); }
        }
    }
}
