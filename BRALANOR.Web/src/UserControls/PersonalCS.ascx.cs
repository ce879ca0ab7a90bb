/*
 * Moves a tab wizard on from this step to its Solutions step. The next button enables and selects
 * the Solutions tab. It then selects the Solutions page view, creating it if missing, and copies
 * the business target text into that view's first solution box. Tabs and views are found through
 * the ancestor three levels up.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace BRALANOR.Web.UserControls
{
    public partial class PersonalCS : System.Web.UI.UserControl
    {
        private System.Web.UI.Control AjaxPanel;

        protected void Page_Load(object sender, EventArgs e)
        {

            // The click handlers rely on this, so Page_Load must run first. It also assumes the
            // control sits exactly three levels below the container that holds RadTabStrip1 and
            // RadMultiPage1.
            AjaxPanel = Parent.Parent.Parent;
                    
        }

        /// <summary>
        /// Click next button
        /// </summary>
        protected void nextButton_Click(object sender, EventArgs e)
        {
            GoToNextTab();
        }

        private void GoToNextTab()
        {
            RadTabStrip TabStripStep1 = (RadTabStrip)AjaxPanel.FindControl("RadTabStrip1");
            // FindTabByText matches the tab's displayed text exactly.
            RadTab tab2 = TabStripStep1.FindTabByText("Solutions");
            tab2.Enabled = true;
            tab2.Selected = true;
            GoToNextPageView();
        }

        private void GoToNextPageView()
        {
            RadMultiPage BussinesTargetPage = (RadMultiPage)AjaxPanel.FindControl("RadMultiPage1");
            RadPageView SolutionsView = BussinesTargetPage.FindPageViewByID("Solutions");
            if (SolutionsView == null)
            {
                // The copy below reads Controls[0] of both views, so each view must already
                // contain its user control.
                SolutionsView = new RadPageView();

                SolutionsView.ID = "Solutions";
                BussinesTargetPage.PageViews.Add(SolutionsView);
            }

            //Transfer value to first textbox
            SolutionsView.Selected = true;
            RadPageView CurrentView = BussinesTargetPage.FindPageViewByID("BusinessTarget");
            RadTextBox RadTextBoxSolution1 = ((RadTextBox)SolutionsView.Controls[0].FindControl("RadTextBoxSolution1"));
            RadTextBox RadTextBoxBusinessTarget = ((RadTextBox)CurrentView.Controls[0].FindControl("RadTextBoxBusinessTarget"));
            RadTextBoxSolution1.Text = RadTextBoxBusinessTarget.Text;

        }
    }
}
