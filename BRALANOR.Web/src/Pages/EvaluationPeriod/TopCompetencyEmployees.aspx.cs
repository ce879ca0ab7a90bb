/*
 * Works out and shows the competency bonus for the top share of employees in the selected
 * evaluation period. After the period passes its flag checks, CalculateBonusPerEmployeer takes the
 * competency part of the total bonus and divides it among the top CompetencyTop percent of
 * distinct employees. FillTopEmployeesCompetencyGrid then ranks employees by their average answer
 * value and binds the top ones. That grid method reads the top count back from
 * RadNumericTextBoxNumberOfEmployees2, so it must run after the calculation. The grid's item-bound
 * handler adds up the bonus column into the footer.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BRALANOR.Core;
using System.Data.Objects;
using BRALANOR.Core.DataAccessLayer;
using System.Data.Objects.DataClasses;
using Telerik.Web.Data;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.EvaluationPeriod
{
    public partial class TopCompetencyEmployees : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // A selected value of 0 means no period is chosen, and nothing is loaded. This runs on
            // postbacks as well as on the first request.
            if (EvalSelection.PublicSelectedValue != 0)
            {
                PanelRewards.Visible = true;
                BSCEntities baseContext = new BSCEntities();
                // SingleOrDefault gives null when no period has this id, and throws if more than
                // one does.
                BRALANOR.Core.DataAccessLayer.Evaluation_Period ep = baseContext.Evaluation_Period.Where(eps => eps.ID == EvalSelection.PublicSelectedValue).SingleOrDefault();

                // Evaluation can has different rewards but we want only TOP competency employees
                // No period, no top percentage, or either flag being null or false stops the page
                // here, before any bonus is computed or the grid is filled.
                if (ep == null || !ep.CompetencyTop.HasValue || !ep.Competencies.GetValueOrDefault() || !ep.Competencies.HasValue || !ep.Reward.GetValueOrDefault()  || !ep.Reward.HasValue)
                {
                    LabelNoCompetencyReward.Visible = true;
                    RadGridCompetencies.Visible = false;
                    return;
                }
                else
                {
                    LabelNoCompetencyReward.Visible = false;
                }
                // The hidden fields are filled before the bonus is known, so they are set even
                // when the bonus later turns out to be zero.
                SetBordersForEvaluation(ep);
                
                    

                // The result is 0 when the top share rounds down to no employees, for example 5
                // employees at 10% gives 0.5 and so 0; the page then shows the no-reward label.
                double CompetencyBonusPerEmployee = CalculateBonusPerEmployeer(ep);
                if (CompetencyBonusPerEmployee != 0)
                {
                    RadGridCompetencies.Visible = true;
                    FillTopEmployeesCompetencyGrid(ep, CompetencyBonusPerEmployee);
                }
                else
                {
                    LabelNoCompetencyReward.Visible = true;
                    RadGridCompetencies.Visible = false;
                }
            }
           
        }

        private double CalculateBonusPerEmployeer(Evaluation_Period ep)
        {
            decimal TotalBonus, CompetencyBonus;
            LabelNumberOfEmployees2.Text = ep.CompetencyTop + "% of Employees";


            BSCEntities context = new BSCEntities();
            // out of total bonus for salasry PKPIs, competencies, Drilling KPI we need to decide
            // out of total wage budget
            TotalBonus = (decimal)ep.TotalBonus;
            // Only an explicit false PKPIs flag gives the whole total bonus to competencies. A
            // null or true flag takes the slider percentage, for example a total of 10000 with a
            // slider of 30 gives 3000.
            if (!ep.PKPIs.GetValueOrDefault() && ep.PKPIs.HasValue)
            {
                CompetencyBonus = TotalBonus; 
            }
            else
            {
                CompetencyBonus = TotalBonus * (decimal)ep.BonusSliderValue / 100;
            }
            
            // This box value is the source that both divisions below read from.
            RadNumericTextBoxBonusCompetencies.Value = (double)CompetencyBonus;

            // Competency tab
            // find out all employees for this evaluation
            List<int> emps = context.Evaluation_Evaluator_Employee
                .Where(eee => eee.Evaluation_FK == ep.ID)
                .Select(eee => eee.Employee_FK)
                .Distinct()
                .ToList();

            // The count of distinct employees times the percentage is truncated, for example 23
            // employees at 20% gives 4.6 and so 4.
            int numberOfTopEmployees = 0;
            if (emps != null)
            {
                numberOfTopEmployees = (int)((double)emps.Count() * (double)ep.CompetencyTop / 100);
            }
            
            RadNumericTextBoxNumberOfEmployees2.Value = numberOfTopEmployees;


            if (numberOfTopEmployees != 0)
            {
                // Both boxes get the same share, for example 3000 / 4 = 750.
                double BonusPerEmployee = (double)(RadNumericTextBoxBonusCompetencies.Value / numberOfTopEmployees);
                RadNumericTextBoxBonusPerEmployee2.Value = BonusPerEmployee;
                double CompetencyPossibleBonus = (double)RadNumericTextBoxBonusCompetencies.Value / numberOfTopEmployees;
                RadNumericTextBoxCompetencyPossibleBonus.Value = CompetencyPossibleBonus;
                return CompetencyPossibleBonus;
            }
            else
                return 0;
        }


        /// <summary>
        /// Ranks the period's employees by the average of their competency answers and gives the
        /// top ones (as many as CalculateBonusPerEmployeer counted) the bonus per employee.
        /// </summary>
        private void FillTopEmployeesCompetencyGrid(Evaluation_Period ep, double bonusPerEmployee)
        {
            // Answer values are loaded into memory before grouping by user, so the averaging and
            // ranking run in LINQ to Objects. Scores are rounded to 2 decimals, and the bonus is
            // cast to int, so 750.6 becomes 750.
            BSCEntities context = new BSCEntities();
            var ranking = context.Evaluation_User_Question_Value.Include("Evaluation_Evaluator_Employee.User")
                .Where(v => v.Evaluation_Evaluator_Employee.Evaluation_FK == ep.ID).ToList()
                .GroupBy(v => v.Evaluation_Evaluator_Employee.User)
                .Select(g => new { g.Key.Fullname, Score = Math.Round(g.Average(v => v.Value), 2), Bonus = (int)bonusPerEmployee })
                .OrderByDescending(r => r.Score).Take((int)RadNumericTextBoxNumberOfEmployees2.Value).ToList();
            RadGridCompetencies.DataSource = ranking;
            RadGridCompetencies.DataBind();
        }

        /// <summary>
        /// Called after the checks in Page_Load, so CompetencyTop has a value.
        /// </summary>
        private void SetBordersForEvaluation(Evaluation_Period ep)
        {
            // Reading Value here is valid because Page_Load has already returned when
            // CompetencyTop has no value.
            int top = ep.CompetencyTop.Value;
            int bottom = 10;

            BSCEntities context = new BSCEntities();

            int numOfEmployees = context.Evaluation_Evaluator_Employee.Where(eee => eee.Evaluation_FK == ep.ID).Select(eee => eee.ID).Count();
            // Integer maths truncates. With 37 evaluator-employee rows and top = 20, this gives
            // 740 / 100 = 7, and the bottom border is 37 - 370 / 100 = 34. These counts use rows,
            // not distinct employees.
            int numOfEmployeesTop = numOfEmployees * top / 100 ;
            int numOfEmployeesBottom = numOfEmployees -  numOfEmployees * bottom / 100;


            HiddenFieldTop.Value = numOfEmployeesTop.ToString();
            HiddenFieldBottom.Value = numOfEmployeesBottom.ToString();
            HiddenFieldCurrent.Value = "0";
        }

        /// <summary>
        /// Running sum of the bonus cells during one grid bind. The footer is bound after the data
        /// items, so by then it holds the full total.
        /// </summary>
        int total = 0;

        protected void RadGridCompetencies_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                GridDataItem item = e.Item as GridDataItem;
                // Int.Parse on the label text throws a FormatException if the text is not a whole
                // number.
                total = total + Int32.Parse((item["LabelBonus"].FindControl("LabelBonus") as Label).Text);
            }

            if (e.Item is GridFooterItem)
            {
                GridFooterItem item = e.Item as GridFooterItem;
                item["LabelBonus"].Text = "total: " + total.ToString();
            }
        }

      

    }
    
}
