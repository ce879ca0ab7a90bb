/*
 * Drives a multi-step wizard that records a strategic target together with its business solutions
 * and KPIs. Each Next click copies what was entered on the step being left into the table of the
 * next step, hiding rows that have no input: names go to TableMeasures, measures to
 * TablePerspectives, and everything to TableSummary. Finish saves the target and then walks the
 * visible summary rows, which turns runs of equal solution labels into one Business_Solution each
 * and every row into a KPI. The side bar needs InitSideBarLbl to store its label before
 * LoadSideBar writes step images into it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using System.Collections.Generic;
using BRALANOR.Core.BusinessLayer;

using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Web.UserControls;
using System.Drawing;

namespace BRALANOR.Web.Pages
{
    public partial class WizardBusinessTarget : System.Web.UI.Page
    {
        
        /// <summary>
        /// This stays null until InitSideBarLbl runs, and InsertImages would then throw.
        /// </summary>
        private Label SideBarInfo;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                // The first request always starts at step 0.
                Wizard1.ActiveStepIndex = 0;
            }
        }

        protected void Wizard1_NextButtonClick(object sender, WizardNavigationEventArgs e)
        {
            // During NextButtonClick, ActiveStepIndex is still the step being left, so each block
            // below handles that step's input.
            LabelActiveIndex.Text = Wizard1.ActiveStepIndex.ToString();

            int Control2Table;
            int i;

            if (Wizard1.ActiveStepIndex == 1)
            { 
                Control2Table = 0;
                // Only the direct RadTextBox children of step 1 are used, in page order, and
                // Control2Table counts them.
                foreach (Control c in Wizard1.WizardSteps[1].Controls)
                {
                    if (c.GetType() == typeof(RadTextBox))
                    {   
                        i = 0;
                        // Each text box fills three rows of TableMeasures. The +1 skips the header
                        // row, so the second box (Control2Table 1) fills rows 4, 5 and 6. An empty
                        // box hides its three rows.
                        for (i=0; i<3; i++)
                        {
                            if (((RadTextBox)c).Text != "")
                            {
                                ((Label)TableMeasures.Controls[Control2Table * 3 + i + 1].Controls[0].Controls[0]).Text = ((RadTextBox)c).Text;
                                TableMeasures.Controls[Control2Table * 3 + i + 1].Visible = true;
                            }
                            else
                            {
                                TableMeasures.Controls[Control2Table * 3 + i + 1].Visible = false;
                            }
                        }
                        Control2Table++;
                    }
                }
            }

            if (Wizard1.ActiveStepIndex == 2)
            {
                // Row i of TableMeasures is copied to row i of TablePerspectives, so both tables
                // need the same row layout. Cell 0 holds the copied label and cell 1 holds the
                // measure input.
                for (i=1; i<TableMeasures.Controls.Count; i++)
                {
                    if (((RadTextBox)TableMeasures.Controls[i].Controls[1].Controls[0]).Text != "")
                    {
                        ((Label)TablePerspectives.Controls[i].Controls[0].Controls[0]).Text = ((Label)TableMeasures.Controls[i].Controls[0].Controls[0]).Text;
                        ((Label)TablePerspectives.Controls[i].Controls[1].Controls[0]).Text = ((RadTextBox)TableMeasures.Controls[i].Controls[1].Controls[0]).Text;
                        TablePerspectives.Controls[i].Visible = true;
                    }
                    else
                    {
                        TablePerspectives.Controls[i].Visible = false;
                    } 
                }
                
            }

            if (Wizard1.ActiveStepIndex == 3)
            {
                SummaryBusinessTarget.Text = RadTextBoxBusinessTarget.Text;
                // The bound comes from TableSummary, but TableMeasures and TablePerspectives are
                // read at the same index, so they need at least as many rows.
                for (i = 1; i < TableSummary.Controls.Count; i++)
                {
                    if (((RadTextBox)TableMeasures.Controls[i].Controls[1].Controls[0]).Text != "")
                    {
                        ((Label)TableSummary.Controls[i].Controls[0].Controls[0]).Text = ((Label)TableMeasures.Controls[i].Controls[0].Controls[0]).Text;
                        ((Label)TableSummary.Controls[i].Controls[1].Controls[0]).Text = ((RadTextBox)TableMeasures.Controls[i].Controls[1].Controls[0]).Text;
                        ((Label)TableSummary.Controls[i].Controls[2].Controls[0]).Text = ((SelectionPerspective)TablePerspectives.Controls[i].Controls[2].Controls[0]).SelectedPerspective;
                        TableSummary.Controls[i].Visible = true;
                    }
                    else
                    {
                        TableSummary.Controls[i].Visible = false;
                    } 
                }
                
            }

            
        }

        protected void Wizard1_FinishButtonClick(object sender, WizardNavigationEventArgs e)
        {
            //Save strategic target in the database
            BSCEntities BSCEntitiesModel = new BSCEntities();

            // The target is saved first, so its generated Strategic_Target_ID is set before the
            // solutions use it.
            Strategic_Target ST = new Strategic_Target();
            ST.Name = RadTextBoxBusinessTarget.Text;
            BSCEntitiesModel.AddToStrategic_Target(ST);

            try
            {
                BSCEntitiesModel.SaveChanges();
                LabelResult.Text = "Data were successfully saved !";
                LabelResult.ForeColor = Color.Green;
            }
            catch
            {
                // If the save fails, a message is shown and no solutions or KPIs are written.
                LabelResult.Text = "There was a problem with saving data !";
                LabelResult.ForeColor = Color.Red;
                return;
            }


            List<Business_Solution> BSlist = new List<Business_Solution>();
            List<KPI> KPIlist = new List<KPI>();
            KPIManager kpiman = new KPIManager();


            // The first row is the header and goes to the else branch, which clears this flag.
            // Hidden rows later also go there, which has no effect.
            bool headerRow = true;
            Business_Solution BS = new Business_Solution();

            foreach (TableRow tr in TableSummary.Rows)
            {
                if (!headerRow && tr.Visible)
                {
                    string solution = ((Label)tr.Controls[0].Controls[0]).Text;
                    // A new solution starts only when the label differs from the last one added.
                    // Rows A, A, B give two solutions, and A, B, A give three.
                    if (BSlist.Count == 0 || (BSlist.Count > 0 && BSlist[BSlist.Count - 1].Solution != solution))
                    {
                        BS = new Business_Solution();
                        BS.Solution = solution;
                        BS.Strategic_Target_FK = ST.Strategic_Target_ID;
                        BSlist.Add(BS);
                        BSCEntitiesModel.AddToBusiness_Solution(BS);

                        try
                        {
                            // Each solution is saved at once, so its ID exists before the KPIs
                            // below refer to it.
                            BSCEntitiesModel.SaveChanges();
                        }
                        catch
                        {
                            throw;
                        }
                    }

                    string kpiname = ((Label)tr.Controls[1].Controls[0]).Text;
                    KPI kpi = new KPI();
                    kpi.Name = kpiname;
                    // BS is always the most recently added solution, so each KPI joins the run it
                    // belongs to.
                    kpi.Solution_FK = BS.ID;
                    kpi.DateCreated = DateTime.Today;
                    string perspective = ((Label)tr.Controls[2].Controls[0]).Text;
                    // The helper returns the KPI with its perspective key set, and the result
                    // replaces the local one.
                    kpi = kpiman.SetKPIPerspective_FK(kpi, perspective); 
                    KPIlist.Add(kpi);

                }
                else
                {
                    headerRow = false;
                }
                
            }

            // The KPIs are added only after all rows are read, and they are committed by the
            // single SaveChanges below.
            foreach (KPI kpi in KPIlist)
            {
                BSCEntitiesModel.AddToKPIs(kpi);
            }

            
            try
            {
                BSCEntitiesModel.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        
        protected void LoadSideBar(Object s, EventArgs e)
        {
            InsertImages(s);
        }

        
        private void InsertImages(Object s)
        {
            // The sender must be the side-bar DataList, or the cast throws.
            DataList MyDataList = (DataList)s;
            int i = 0;
            // The text is cleared on each call, so the side bar is rebuilt and not added to.
            SideBarInfo.Text = "";
            
            foreach (DataListItem item in MyDataList.Items)
            {
                // Only items with a SideBarButton are counted, so i matches the step's position.
                LinkButton MyLinkButton = (LinkButton)item.FindControl("SideBarButton");
                if (MyLinkButton != null)
                {
                    
                    Label ImageLabel = new Label();
                    
                    // Steps that are not selected get "bw{i}.png" and the selected step gets
                    // "{i}.png". With the third step selected, that gives bw0, bw1, 2, bw3 and so
                    // on.
                    ImageLabel.Text = "<img src='../../Images/Business Target Wizard/bw" + i.ToString() + ".png' alt='poskus'/>";

                    if (MyDataList.SelectedItem == item)
                    {
                        ImageLabel.CssClass = MyDataList.SelectedItemStyle.CssClass;
                        ImageLabel.Text = "<img src='../../Images/Business Target Wizard/" + i.ToString() + ".png' alt='poskus'/>";
                    }

                    // Items that are not selected keep an empty CssClass, so their div has an
                    // empty class.
                    SideBarInfo.Text += "<div class='" + ImageLabel.CssClass + "'>" + ImageLabel.Text + "</div>";

                    i++;
                    
                }
            }
        }

        
        protected void InitSideBarLbl(Object s, EventArgs e)
        {
            this.SideBarInfo = (Label)s;
        }

        protected void Wizard1_ActiveStepChanged(object sender, EventArgs e)
        {
            // The wizard header shows the current step's title as a heading.
            Wizard1.HeaderText = "<h2>" + Wizard1.ActiveStep.Title + "</h2>";
        }

        protected void RadButtonCreateNewTarget_Click(object sender, EventArgs e)
        {
            // Redirecting to the same URL makes a new GET request, so Page_Load sees no postback
            // and the wizard starts again at step 0.
            Response.Redirect(Request.Url.ToString());
        }

        protected void RadButtonShowProgress_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Pages/BSC_Setup/Manager/BSCProgress.aspx");
        }

    }
}
