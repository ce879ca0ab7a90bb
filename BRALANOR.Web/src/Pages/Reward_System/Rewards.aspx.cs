/*
 * Shows a ranking of the top employees by competency answers for the evaluation period chosen in
 * EvalSelection. Page_Load does this on every request. With 0 chosen the rewards panel keeps its
 * markup visibility, and when the period's Competencies flag is not true the grid is hidden.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using System.Data.SqlClient;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.Reward_System
{
    public partial class Rewards : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (EvalSelection.PublicSelectedValue != 0)
            {
                PanelRewards.Visible = true;
                #region Competencies Table and Grid

                BSCEntities entities = new BSCEntities();
                // SingleOrDefault throws if more than one period has this ID.
                Evaluation_Period ep = (from evalPeriod in entities.Evaluation_Period where evalPeriod.ID == EvalSelection.PublicSelectedValue select evalPeriod).SingleOrDefault();
                bool? competency = ep.Competencies;
                // A null flag counts as false: the grid is hidden and Page_Load returns early.
                if (competency != true || competency==null)
                {
                    RadGridCompetencies.Visible = false;
                    return;                    
                }
                else 
                {
                    RadGridCompetencies.Visible = true;
                    FillTopEmployeesCompetencyGrid(EvalSelection.PublicSelectedValue);
                }

                #endregion

            }
        }

        /// <summary>
        /// The top CompetencyTop % of the period's employees by the average of their competency
        /// answers.
        /// </summary>
        private void FillTopEmployeesCompetencyGrid(int evalID)
        {
            // Averages each employee's answer values for the period, rounds to two places and
            // sorts highest first. The rows kept are ranking.Count * CompetencyTop / 100 in
            // integer arithmetic, rounded down: for example 7 employees at 30 give 210 / 100 = 2
            // rows. A null CompetencyTop gives 0 rows, and Single throws if no period has the ID.
            BSCEntities entities = new BSCEntities();
            Evaluation_Period ep = entities.Evaluation_Period.Single(e => e.ID == evalID);
            // ToList ends the database query here, so grouping by the User entity, averaging and
            // sorting all run in memory over every answer of the period.
            var ranking = entities.Evaluation_User_Question_Value.Include("Evaluation_Evaluator_Employee.User")
                .Where(v => v.Evaluation_Evaluator_Employee.Evaluation_FK == evalID).ToList()
                .GroupBy(v => v.Evaluation_Evaluator_Employee.User)
                .Select(g => new { g.Key.Fullname, Score = Math.Round(g.Average(v => v.Value), 2) })
                .OrderByDescending(r => r.Score).ToList();
            RadGridCompetencies.DataSource = ranking.Take(ranking.Count * ep.CompetencyTop.GetValueOrDefault() / 100).ToList();
            RadGridCompetencies.DataBind();
        }

        private void FillPKPIsBonusGrid(int evalID)
        {
        }
    }
}
