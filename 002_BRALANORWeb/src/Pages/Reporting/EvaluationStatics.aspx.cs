using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages.Reporting
{
    public partial class EvaluationStatistics : MultiLanguagePage
    {
        /// <summary>
        /// Rebinds both grids on every request for whatever evaluation is selected, including 0.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            FillGridCategories(EvalSelection.PublicSelectedValue);
            FillGridCompetencies(EvalSelection.PublicSelectedValue);
        }
    }
}
