/*
 * On every page load, builds a per-employee score for one evaluation and binds it to a Telerik
 * grid. The query joins evaluation PKPI rows to that evaluation's evaluator-employee links and
 * groups them by employee. Each group's score is the sum of weight times score, divided by ten,
 * shown with the user's full name and ordered by user id.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages.Reporting
{
    public partial class EmployeesPKPI : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The evaluation id is a literal, so every request, postbacks included, shows
            // evaluation 28.
            FillGridPKPIsScore(28);
        }
        private void FillGridPKPIsScore(int evalID)
        {
            var _context = new BSCEntities();

            var lst = from epk in _context.Evaluation_PKPIs
                      join ee in _context.Evaluation_Evaluator_Employee on epk.EEE_FK equals ee.ID
                      where ee.Evaluation_FK == evalID
                      group epk by new { ee.Employee_FK } into g
                      join u in _context.Users on g.Key.Employee_FK equals u.ID
                      orderby u.ID
                      select new
                      {
                          fullname = u.Firstname + " " + u.Lastname,
                          pkpi = g.Sum(epk => (double)epk.Weight * (double?)epk.Score) / 10,
                      };

            // The query is deferred and runs only inside DataBind, so the context is disposed
            // only after it.
            RadGrid1.DataSource = lst;
            RadGrid1.DataBind();
            _context.Dispose();
        }
    }
}
