/*
 * Shows how an evaluation period's bonus is shared among its employees by personal-KPI results,
 * once a period is selected and it has both reward and personal KPIs switched on. The summary
 * boxes are filled first because the grid fill reads the bonus-per-employee value back from them,
 * so the two calls must keep this order. The grid's item-bound handler sums each row's bonus and
 * writes the sum to the footer.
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
    class EmployeePKPIBonus
    {

        public string Fullname {get; set;}
        public int PKPI { get; set; }
        public double Bonus { get; set; }
    }


    public partial class TopPKPIsEmployees : MultiLanguagePage
    {

        private double total = 0;


        protected void Page_Load(object sender, EventArgs e)
        {
            if (EvalSelection.PublicSelectedValue != 0)
            {
                PanelRewards.Visible = true;
                BSCEntities myContext = new BSCEntities();
                Evaluation_Period ep = myContext.Evaluation_Period.Where(eps => eps.ID == EvalSelection.PublicSelectedValue).SingleOrDefault();
                if (ep.Reward != true || ep.PKPIs != true)
                {
                    LabelNoPKPIs.Visible = true;
                    return;
                }
                

                LabelNoPKPIs.Visible = false;

                ShowPKPIsCalculation(ep);
                FillPKPIsBonusGrid(ep);
            }
        }

        private void ShowPKPIsCalculation(Evaluation_Period ep)
        {

            BSCEntities myContext = new BSCEntities();

            decimal bonus = (decimal)ep.TotalBonus;

            // With competencies also rewarded, the slider's percentage goes to them and the rest
            // to personal KPIs: a total of 10000 with the slider at 30 leaves 7000.
            decimal pkpiBonus = ep.Competencies == false ? bonus : bonus * (100 - (decimal)ep.BonusSliderValue) / 100;

            RadNumericTextBoxCurrentBonusForPKPIs.Value = (double)pkpiBonus;

            // Distinct, so an employee rated by several evaluators counts once.
            var employeeIDs = (from eee in myContext.Evaluation_Evaluator_Employee
                              where eee.Evaluation_FK == ep.ID
                              select eee.Employee_FK).Distinct().ToList();

            int empCount = 0;

            if (employeeIDs != null)
                empCount = employeeIDs.Count;

            RadNumericTextBoxNumberOfEvaluatedEmployees.Value = empCount;

            // With no employees the per-employee box is left unset, avoiding a division by zero;
            // 7000 over 4 employees gives 1750.
            if (empCount != 0)
            {
                RadNumericTextBoxBonusPerEmployee.Value = (double)RadNumericTextBoxCurrentBonusForPKPIs.Value / empCount;
            }

        }

        /// <summary>
        /// Lists each employee's weighted personal-KPI score in percent (weights and scores are
        /// percentages) and the part of the bonus per employee it earns: 1750 at 80 gives 1400.
        /// </summary>
        private void FillPKPIsBonusGrid(Evaluation_Period ep)
        {
            BSCEntities myContext = new BSCEntities();
            // Reads the value ShowPKPIsCalculation just set, falling back to 0 when the box is
            // empty.
            double bonusPerEmployee = RadNumericTextBoxBonusPerEmployee.Value ?? 0;

            // Sums Weight times Score over all personal-KPI rows of each employee in this period;
            // employees with no such rows get no grid row, though they still count in the divisor
            // above.
            var scores = (from epk in myContext.Evaluation_PKPIs
                          join eee in myContext.Evaluation_Evaluator_Employee on epk.EEE_FK equals eee.ID
                          where eee.Evaluation_FK == ep.ID
                          group epk by eee.Employee_FK into g
                          join u in myContext.Users on g.Key equals u.ID
                          select new { Fullname = u.Firstname + " " + u.Lastname, PKPI = g.Sum(epk => epk.Weight * epk.Score) ?? 0 }).ToList();

            // Two percentages multiplied give a value 100 times too large, so PKPI is divided by
            // 100: weights 50 and 50 at score 80 sum to 8000 and show as 80.
            RadGridPKPIs.DataSource = scores
                .Select(s => new EmployeePKPIBonus { Fullname = s.Fullname, PKPI = s.PKPI / 100, Bonus = bonusPerEmployee * (s.PKPI / 100) / 100 })
                .OrderByDescending(h => h.PKPI).ToList();
            RadGridPKPIs.DataBind();
        }

        protected void RadGridPKPIs_ItemDataBound(object sender, GridItemEventArgs e)
        {

            if (e.Item is GridDataItem)
            {
                GridDataItem item = e.Item as GridDataItem;

                // total lives for one request and adds up each data row's bonus as it is bound;
                // the footer branch relies on the footer being bound after the rows.
                total = total + (double)((RadNumericTextBox)item["Bonus"].FindControl("RadNumericTextBoxBonus")).Value;
               
            }


            if (e.Item is GridFooterItem)
            {

                GridFooterItem item = e.Item as GridFooterItem;
                ((RadNumericTextBox)item["Bonus"].FindControl("RadNumericTextBoxTotalBonus")).Value = total;
            }
        }
    }
}
