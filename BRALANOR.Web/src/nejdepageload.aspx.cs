/*
 * Writes a fixed text into label l on every request, postbacks included.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web
{
    public partial class nejdepageload : System.Web.UI.Page //nezapomínat že zde musí být zděděno z tohoto a ne z MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            l.Text = "zmeneny";
        }
    }
}
