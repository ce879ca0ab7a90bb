/*
 * Moves the same tab wizard on from the Solutions step to Measures. The next button enables and
 * selects the Measures tab, then selects the Measures page view. If no view with that ID exists,
 * it adds an empty one first. Both are found through the ancestor three levels up, which Page_Load
 * stores before any click runs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace BRALANOR.Web.UserControls.WizardBusinessTarget
{
    public partial class Solutions : System.Web.UI.UserControl
    {
        private System.Web.UI.Control AjaxPanel;
        protected void Page_Load(object sender, EventArgs e)
        {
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
            RadTab tab2 = TabStripStep1.FindTabByText("Measures");
            tab2.Enabled = true;
            tab2.Selected = true;
            GoToNextPageView();
        }

        private void GoToNextPageView()
        {
            RadMultiPage SolutionsPage = (RadMultiPage)AjaxPanel.FindControl("RadMultiPage1");
            RadPageView MeasuresView = SolutionsPage.FindPageViewByID("Measures");
            // A view created here gets only its ID and starts with no content.
            if (MeasuresView == null)
            {
                MeasuresView = new RadPageView();

                MeasuresView.ID = "Measures";
                SolutionsPage.PageViews.Add(MeasuresView);
            }
            MeasuresView.Selected = true;
        }
    }
}
