using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Web.UserControls;
using BRALANOR.Web.UserControls.Details;

namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class EvaluationFillingMode : System.Web.UI.Page
    {
        Evaluation _eval;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.QueryString["EvaluationID"] == null)
                Response.Redirect("EvaluationFillingMode.aspx?EvaluationID=19");

            int evalID = Convert.ToInt32(Request.QueryString["EvaluationID"]);
            BSCEntities bscEntities = new BSCEntities();
            _eval = bscEntities.Evaluations.Where(ev => ev.ID == evalID).Single();
            ed.Evalut = _eval;
            DataBind();
        }
    }
}
