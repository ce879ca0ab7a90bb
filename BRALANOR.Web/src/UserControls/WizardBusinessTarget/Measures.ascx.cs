/*
 * A wizard step whose next button enables and selects the Summary tab and shows the Summary page
 * view. Both controls are found by ID inside the container three parents above this control, which
 * is captured on every load.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace BRALANOR.Web.UserControls.WizardBusinessTarget
{
    public partial class Measures : System.Web.UI.UserControl
    {
        private Control AjaxPanel;

        protected void Page_Load(object sender, EventArgs e)
        {
            // This relies on the control tree: the container three levels up must hold
            // RadTabStrip1 and RadMultiPage1, or the FindControl lookups below return null.
            AjaxPanel = this.Parent.Parent.Parent;
        }

        protected void nextButton_Click(object sender, EventArgs e)
        {
            GoToNextTab();
        }

        private void GoToNextTab()
        {
            RadTabStrip rts = (RadTabStrip)AjaxPanel.FindControl("RadTabStrip1");

            Telerik.Web.UI.RadTab tabSummary = rts.FindTabByText("Summary");
            tabSummary.Enabled = true;
            tabSummary.Selected = true;

            GoToNextPageView();
        }

        private void GoToNextPageView()
        {
            RadMultiPage multiPage =(RadMultiPage)AjaxPanel.FindControl("RadMultiPage1");

            RadPageView pageSummary = multiPage.FindPageViewByID("Summary");
            if (pageSummary == null)
            {
                // If no view with ID Summary exists yet, an empty one is created and added so that
                // it can be selected.
                pageSummary = new RadPageView();
                pageSummary.ID = "Summary";
                multiPage.PageViews.Add(pageSummary);
            }


            pageSummary.Selected = true;
        }
    }
}
