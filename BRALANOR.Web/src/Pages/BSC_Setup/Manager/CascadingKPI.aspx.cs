/*
 * Lets a manager pick a KPI in RadGrid1, show it read-only in dkpi and cascade it to employees
 * chosen in EGS as personal KPIs. Selecting a row loads the KPI into dkpi and rebinds
 * RadGridPKPIs, whose data source hook reads dkpi.KPI, so a KPI has to be selected before that
 * grid or the create button runs. Creating links adds a Personal_KPI for each selected employee
 * not yet linked and saves them all in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.BSC_Setup.Manager
{
    public partial class CascadingKPI : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            // Runs on every request, postbacks included, so dkpi stays a read-only view without
            // its own buttons.
            dkpi.ShowButtons = false;
            dkpi.DisableTextBoxes();
        }

        protected void RadButtonCreateLink_Click(object sender, EventArgs e)
        {
            BSCEntities myContext = new BSCEntities();
            User tmpUser;

            // Each list item carries a user ID as its value; tmpUser only carries that ID into the
            // new row.
            foreach (RadListBoxItem item in EGS.RadListBoxSelectedEmployees.Items)
            {
                tmpUser = new User();
                tmpUser.ID = Int32.Parse(item.Value);
                tmpUser.Lastname = item.Text;

                Personal_KPI pkpi = new Personal_KPI();
                pkpi.Name = "(Personal) " + dkpi.KPI.Name;
                pkpi.KPI_FK = dkpi.KPI.KPI_ID;
                pkpi.User_FK = tmpUser.ID;
                pkpi.Weight = 1;
                pkpi.TargetValue = 100;

                // Checks the database, so an employee already linked to this KPI gets no second
                // row.
                if (myContext.Personal_KPI.Any(p => p.KPI_FK == pkpi.KPI_FK && p.User_FK == tmpUser.ID))
                    continue;
                myContext.AddToPersonal_KPI(pkpi);
            }


            // Employees already linked to this KPI were skipped above.
            try
            {
                // One save covers every row added in the loop; the rebind then shows them through
                // UpdatePKPIs.
                myContext.SaveChanges();
                RadGridPKPIs.Rebind();
            }
            catch
            {
                throw;
            }

        }

        private void ShowConnectionTable(string p, RadListBoxItemCollection userItems)
        {
            BSCEntities myContext = new BSCEntities();
            List<User> users = new List<User>();

        }

        protected void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
        {
                // Index -1 marks items that are not data rows, which are ignored.
                if (e.Item.ItemIndex != -1)
                {
                    int kpiID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["KPI_ID"].ToString());

                    BSCEntities myContext = new BSCEntities();
                    dkpi.KPI = myContext.KPIs.Where(kpi => kpi.KPI_ID == kpiID).SingleOrDefault();
                    dkpi.DataBind();

                    PanelCascade.Visible = true;

                    RadGridPKPIs.Rebind();
                }
        }

        protected void RadGridPKPIs_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            UpdatePKPIs();
        }

        /// <summary>
        /// Reloads the personal KPIs of the KPI in dkpi, with User loaded for display, as the
        /// grid's data source.
        /// </summary>
        private void UpdatePKPIs()
        {
            BSCEntities myContext = new BSCEntities();
            int? selectedKPIID = dkpi.KPI.KPI_ID;

            List<Personal_KPI> pkpis = myContext.Personal_KPI.Include("User").Where(pkpi => pkpi.KPI_FK != null && pkpi.KPI_FK == selectedKPIID).ToList<Personal_KPI>();

            RadGridPKPIs.DataSource = pkpis;
        }
        
    }
}
