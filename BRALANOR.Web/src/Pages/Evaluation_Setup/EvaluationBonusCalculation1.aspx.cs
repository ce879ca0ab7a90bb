/*
 * Shows how a bonus for the evaluation period picked in EvalSelection is split, and works out one
 * employee's bonus from a score. Page_Load loads the period and, if it has a reward,
 * ShowCalculation fills a PKPI section, a competency section or both. Each section writes its
 * figures into the numeric text boxes. RadButtonCalculate_Click later reads those boxes back, so
 * it depends on Page_Load having filled them on the same postback; ASP.NET runs Page_Load before
 * click handlers. When the bonus is split, the slider value is the competency share and the rest
 * goes to PKPIs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using BRALANOR.Web.UserControls;
using BRALANOR.Web.UserControls.Selections;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public class EvaluationBonusCalculation1 : Core.MultiLanguagePage
    {
        protected EvaluationSelection EvalSelection;
        protected System.Web.UI.WebControls.Label LabelNoReward;
        protected System.Web.UI.WebControls.Panel PanelReward;
        protected System.Web.UI.WebControls.Label LabelTotalBonus;
        protected RadNumericTextBox RadNumericTextBoxTotalBonus;
        protected System.Web.UI.WebControls.Panel PanelPKPIsBonus;
        protected System.Web.UI.WebControls.Label LabelBonusForPKPIs;
        protected RadNumericTextBox RadNumericTextBoxCurrentBonusForPKPIs;
        protected System.Web.UI.WebControls.Label LabelNumberOfEvaluatedEmployees;
        protected RadNumericTextBox RadNumericTextBoxNumberOfEvaluatedEmployees;
        protected System.Web.UI.WebControls.Label LabelBonusPerEmployee;
        protected RadNumericTextBox RadNumericTextBoxBonusPerEmployee;
        protected System.Web.UI.WebControls.Label LabelCountScore;
        protected RadNumericTextBox RadNumericTextBoxCurrentScore;
        protected RequiredFieldValidator RequiredFieldValidatorCurrentScore;
        protected RadButton RadButtonCalculate;
        protected RadNumericTextBox RadNumericTextBoxCalculated;
        protected System.Web.UI.WebControls.Panel PanelCompetencis;
        protected System.Web.UI.WebControls.Label LabelBonusCompetencies;
        protected RadNumericTextBox RadNumericTextBoxBonusCompetencies;
        protected System.Web.UI.WebControls.Label LabelNumberOfEmployees2;
        protected RadNumericTextBox RadNumericTextBoxNumberOfEmployees2;
        protected System.Web.UI.WebControls.Label LabelBonusPerEmployee2;
        protected RadNumericTextBox RadNumericTextBoxBonusPerEmployee2;
        protected System.Web.UI.WebControls.Label LabelCompetencyPossibleBonus;
        protected RadNumericTextBox RadNumericTextBoxCompetencyPossibleBonus;

        protected void Page_Load(object sender, EventArgs e)
        {
            
            // A value of 0 means no evaluation is selected, so all three panels are hidden.
            if (EvalSelection.PublicSelectedValue != 0)
            {
                // 1. Show the panel
                    // a. Does the evaluation have bonus at all?
                BSCEntities context = new BSCEntities();
                Evaluation_Period ep = context.Evaluation_Period.Where(eps => eps.ID == EvalSelection.PublicSelectedValue).SingleOrDefault();
                // Reward is nullable, and null counts the same as false: only an explicit true
                // shows the calculation.
                if (ep.Reward != null && (bool)ep.Reward)
                {
                    ShowCalculation(ep);
                    this.LabelNoReward.Visible = false;
                }
                else
                {
                    this.LabelNoReward.Visible = true;
                }
                

            }
            else
            {
                this.PanelReward.Visible = false;
                this.PanelPKPIsBonus.Visible = false;
                this.PanelCompetencis.Visible = false;
            }
        }

        #region Calculation
        /// <summary>
        /// The two checks are independent, so both sections can show at once. PanelReward is made
        /// visible only inside these branches, so with neither flag on this method leaves it
        /// unchanged.
        /// </summary>
        private void ShowCalculation(Evaluation_Period ep)
        {
            // 1. Has it the PKPIs in evaluation?
            if (ep.PKPIs != null && (bool)ep.PKPIs)
            {
                this.PanelReward.Visible = true;
                this.PanelPKPIsBonus.Visible = true;
                this.ShowPKPIsCalculation(ep);
            }

            // 2. Is competency evaluation enabled?
            if (ep.Competencies != null && (bool)ep.Competencies)
            {
                this.PanelReward.Visible = true;
                this.PanelCompetencis.Visible = true;
                this.ShowCompetencisCalculation(ep);
            }
        }

        private void ShowCompetencisCalculation(Evaluation_Period ep)
        {
            // CompetencyTop is the share of employees in the competency pool; for example, 20
            // gives the label "20% of Employees".
            this.LabelNumberOfEmployees2.Text = ep.CompetencyTop + "% of Employees";
            BSCEntities context = new BSCEntities();

            // 1. Total Bonus
            decimal totalBonus = (decimal)ep.TotalBonus;
            RadNumericTextBoxTotalBonus.Value = (double)totalBonus;
            
            // 2. Bonus for competencies
            decimal bonusForCompetencies;
            // The competencies get the whole bonus only when PKPIs is explicitly false. A null
            // PKPIs flag still applies the slider split, so the two sections stay consistent with
            // the same formula in ShowPKPIsCalculation.
            if (ep.PKPIs != null && !(bool)ep.PKPIs)
            {
                bonusForCompetencies = totalBonus;
            } else
            {
                // For example, a total of 10000 with a slider value of 30 gives 3000 for
                // competencies, and the PKPI side gets the other 7000.
                bonusForCompetencies = totalBonus * (decimal)ep.BonusSliderValue / 100;
            }
            RadNumericTextBoxBonusCompetencies.Value = (double)bonusForCompetencies;

            // 3. number of employees
            List<int> employeeIDs = context.Evaluation_Evaluator_Employee.Where(eee => eee.Evaluation_FK == ep.ID).Select(eee => eee.Employee_FK).Distinct().ToList();
            int numberOfEmployees = 0;
            if (employeeIDs != null)
                numberOfEmployees = (int)((double)employeeIDs.Count * (double)ep.CompetencyTop / 100);
            // Per-employee amounts are written only when the pool has at least one person, which
            // avoids a division by zero.
            RadNumericTextBoxNumberOfEmployees2.Value = numberOfEmployees;

            // 4. Bonus per employee
            if (numberOfEmployees != 0)
            {
                // The amount is read back from the text box as a double. For example, 3000 spread
                // over 5 employees gives 600 each.
                double bonusPerEmployee = (double)RadNumericTextBoxBonusCompetencies.Value / numberOfEmployees;
                RadNumericTextBoxBonusPerEmployee2.Value = bonusPerEmployee;

                double possibleMaximumBonus = (double)RadNumericTextBoxBonusCompetencies.Value / numberOfEmployees;
                RadNumericTextBoxCompetencyPossibleBonus.Value = possibleMaximumBonus;
            }
        }
        
        private void ShowPKPIsCalculation(Evaluation_Period ep)
        { 
            BSCEntities context = new BSCEntities();

            // 1. Total bonus
            decimal totalBonus = (decimal)ep.TotalBonus;
            RadNumericTextBoxTotalBonus.Value = (double)totalBonus;

            // 2. Current bonus for PKPIs 
            // (1 - Is the competency evaluation switched on?)
            decimal currentBonusForPKPIs;
            // This mirrors the competency branch. The whole total goes to PKPIs only when
            // Competencies is explicitly false; a null flag still takes the remaining share of the
            // slider.
            if (ep.Competencies != null && !(bool)ep.Competencies)
            {
                currentBonusForPKPIs = totalBonus;
            }
            else
            {
                // The PKPIs get 100 minus the slider percent: 10000 with a slider of 30 gives
                // 7000.
                currentBonusForPKPIs = totalBonus * ((decimal)100 - (decimal)ep.BonusSliderValue) / 100;
            }
            RadNumericTextBoxCurrentBonusForPKPIs.Value = (double)currentBonusForPKPIs;

            // 3. Number of employees
            List<int> employeeIDs = context.Evaluation_Evaluator_Employee.Where(eee => eee.Evaluation_FK == ep.ID).Select(eee => eee.Employee_FK).Distinct().ToList();
            int numberOfEmployees = 0;
            if (employeeIDs != null)
                numberOfEmployees = employeeIDs.Count;
            RadNumericTextBoxNumberOfEvaluatedEmployees.Value = numberOfEmployees;

            // 4. Bonus per employee
            if (numberOfEmployees != 0)
            {
                double bonusPerEmployee = (double)RadNumericTextBoxCurrentBonusForPKPIs.Value / numberOfEmployees;
                RadNumericTextBoxBonusPerEmployee.Value = bonusPerEmployee;
            }
        }
        #endregion
        #region Event Handlers
        protected void RadButtonCalculate_Click(object sender, EventArgs e)
        {
            BSCEntities context = new BSCEntities();
            // The period is looked up again rather than kept from Page_Load, because no state is
            // kept between requests apart from the control values.
            Evaluation_Period ep = context.Evaluation_Period.Where(eps => eps.ID == EvalSelection.PublicSelectedValue).SingleOrDefault();

            // 1. Compute the Sigmoid value for the current score
            double s = SigmoidHelper.Sigmoid((int)RadNumericTextBoxCurrentScore.Value, (double)ep.SigmoidA, (double)ep.SigmoidB);

            // 2. Compute the bonus value out of the current score
            if (RadNumericTextBoxNumberOfEvaluatedEmployees.Value != 0) {
                // This recomputes the even per-employee share from the boxes that Page_Load
                // filled, so a box edited on the client is overwritten by the fresh server values
                // first.
                double bonusPerEmployee = (double)RadNumericTextBoxCurrentBonusForPKPIs.Value / (int)RadNumericTextBoxNumberOfEvaluatedEmployees.Value;
                RadNumericTextBoxBonusPerEmployee.Value = bonusPerEmployee;
                // The sigmoid value s scales the per-employee share and is divided by 100. For
                // example, 7000 over 10 employees with s = 80 gives 7000 * 80 / 10 / 100 = 560 out
                // of the even share of 700.
                double b = (double)RadNumericTextBoxCurrentBonusForPKPIs.Value * s / (int)RadNumericTextBoxNumberOfEvaluatedEmployees.Value / 100.0;
                RadNumericTextBoxCalculated.Value = b;
            }
        }
        #endregion
    }
}
