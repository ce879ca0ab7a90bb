/*
 * Fills three Telerik grids with results for one evaluation ID on each page load, and every fill
 * method here is passed 28. Each fill method opens its own BSCEntities context and builds a LINQ
 * query over it. The query runs only when the grid's DataBind enumerates it. RadGrid1 gets
 * per-employee sums of weight times score over PKPI rows, RadGrid2 gets the single PKPI rows, and
 * RadGridCompetencies gets per-category answer averages. The methods share no state, so their
 * order only decides which grid binds first.
 */
using System;
using System.Linq;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages.Reporting
{
    public partial class EmployeesReport : BRALANOR.Core.MultiLanguagePage
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            FillGridAveragePKPIsScore(28);
            FillGridPKPIsScore(28);
            FillGridCompetencies(28);
        }

        private void FillGridPKPIsScore(Int32 evalID)
        {
            BSCEntities context = new BSCEntities();
            // Links each PKPI row to its evaluator-employee record through EEE_FK and keeps this
            // evaluation's records, then adds the employee's user record, so each employee gets
            // one row per PKPI.
            var query =
                from epk in context.Evaluation_PKPIs.Join(context.Evaluation_Evaluator_Employee, epk => epk.EEE_FK, ee => ee.ID, (epk, ee) => new { epk, ee }).Where(h => h.ee.Evaluation_FK == evalID)
                join u in context.Users on epk.ee.Employee_FK equals u.ID
                select new { empID = u.ID, first = u.Firstname, last = u.Lastname, weight=epk.epk.Weight, score=epk.epk.Score, weightedScore = epk.epk.Weight * epk.epk.Score, verbal=epk.epk.VerbalEvaluation };

            // Binding runs the query; for example, weight 0.3 and score 4 give a weightedScore of
            // 1.2.
            RadGrid2.DataSource = query;
            RadGrid2.DataBind();
        }

        private void FillGridAveragePKPIsScore(Int32 evalID)
        {
            BSCEntities context = new BSCEntities();
            // Groups by employee, so PKPI rows (0.5, 4) and (0.5, 2) give a pkpi of 3 and a count
            // of 2, and an employee with no rows for this evaluation gets no line.
            var query =
                from epk in context.Evaluation_PKPIs.Join(context.Evaluation_Evaluator_Employee, epk => epk.EEE_FK, ee => ee.ID, (epk, ee) => new { epk, ee }).Where(h => h.ee.Evaluation_FK == evalID)
                group epk.epk by new { epk.ee.Employee_FK } into g
                join u in context.Users on g.Key.Employee_FK equals u.ID
                orderby u.ID
                select new { first = u.Firstname, last = u.Lastname, pkpi = g.Sum(epk => epk.Weight * epk.Score), count = g.Select(x => x.ID).Count() };

            RadGrid1.DataSource = query;
            RadGrid1.DataBind();
        }

        private void FillGridCompetencies(Int32 evalID)
        {
            BSCEntities context = new BSCEntities();
            // One row per employee and competency category: the average of the answers given to
            // the category's questions, and how many answers there are.
            var query =
                from v in context.Evaluation_User_Question_Value
                where v.Evaluation_Evaluator_Employee.Evaluation_FK == evalID
                group v by new { v.Evaluation_Evaluator_Employee.Employee_FK, v.Evaluation_Question.Evaluation_Category_FK, v.Evaluation_Question.Evaluation_Category.Name } into g
                join u in context.Users on g.Key.Employee_FK equals u.ID
                orderby u.ID, g.Key.Name
                select new { first = u.Firstname, last = u.Lastname, category = g.Key.Name, average = g.Average(v => (double)v.Value), count = g.Count() };

            RadGridCompetencies.DataSource = query;
            RadGridCompetencies.DataBind();
        }
    }
}
