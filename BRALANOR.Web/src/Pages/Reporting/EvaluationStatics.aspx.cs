/*
 * Builds per-evaluation answer statistics for two grids, one row per competency category and one
 * row per question. Page_Load passes the selected evaluation ID to both fill methods, and each
 * groups that evaluation's stored answer values and binds count, average, lowest and highest value
 * to its grid.
 */
using System;
using System.Linq;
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
            // An ID with no stored answers, such as 0, gives both grids zero rows.
            FillGridCompetencies(EvalSelection.PublicSelectedValue);
        }

        /// <summary>
        /// Number of answers, average, lowest and highest answer per competency category.
        /// </summary>
        private void FillGridCategories(int evalID)
        {
            BSCEntities context = new BSCEntities();
            // The key holds the category ID as well as the name, so two categories that share a
            // name stay on separate rows; answers 2, 4 and 5 in one category give Count 3, Average
            // about 3.67, Min 2 and Max 5.
            var categories = from v in context.Evaluation_User_Question_Value
                             where v.Evaluation_Evaluator_Employee.Evaluation_FK == evalID
                             group v by new { v.Evaluation_Question.Evaluation_Category.ID, v.Evaluation_Question.Evaluation_Category.Name } into g
                             orderby g.Key.Name
                             select new { Category = g.Key.Name, Count = g.Count(), Average = g.Average(v => (double)v.Value), Min = g.Min(v => v.Value), Max = g.Max(v => v.Value) };

            // The query is deferred, so it runs against the database only when DataBind enumerates
            // it.
            RadGridCategories.DataSource = categories;
            RadGridCategories.DataBind();
        }

        /// <summary>
        /// The same figures per competency (question).
        /// </summary>
        private void FillGridCompetencies(int evalID)
        {
            BSCEntities context = new BSCEntities();
            // Grouping by question ID keeps identical question texts apart, and sorting by
            // category first keeps each category's questions together.
            var competencies = from v in context.Evaluation_User_Question_Value
                               where v.Evaluation_Evaluator_Employee.Evaluation_FK == evalID
                               group v by new { v.Evaluation_Question.ID, v.Evaluation_Question.Question, Category = v.Evaluation_Question.Evaluation_Category.Name } into g
                               orderby g.Key.Category, g.Key.Question
                               select new { Competency = g.Key.Question, g.Key.Category, Count = g.Count(), Average = g.Average(v => (double)v.Value), Min = g.Min(v => v.Value), Max = g.Max(v => v.Value) };

            RadGridCompetencies.DataSource = competencies;
            RadGridCompetencies.DataBind();
        }
    }
}
