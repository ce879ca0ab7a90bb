/*
 * Links one KPI to employees so that each employee gets a personal copy of it. Choosing a row in
 * the upper grid loads that KPI into the details control dkpi, shows the cascade panel and rebinds
 * the personal KPI grid. That grid's data-source handler lists the Personal_KPI rows of the KPI
 * now held by dkpi, so a KPI must be loaded before that grid binds. The create-link button adds
 * one Personal_KPI for each selected employee who has none for this KPI, then saves and rebinds.
 * Each handler opens its own BSCEntities context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages.BSC_Setup
{
    public partial class CascadingKPI : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs on every request, postbacks included, so the details control always stays
            // read-only on this page.
            dkpi.ShowButtons = false;
            dkpi.DisableTextBoxes();
        }

        protected void RadButtonCreateLink_Click(object sender, EventArgs e)
        {
            BSCEntities context = new BSCEntities();
            // One Personal_KPI is added per employee in the selected list who is not yet linked to
            // this KPI.
            foreach( RadListBoxItem selectedItem in EGS.RadListBoxSelectedEmployees.Items)
            {
                User user = new User();
                // The list item's Value must be a numeric user ID; any other text makes int.Parse
                // throw a FormatException before anything is saved.
                user.ID = int.Parse(selectedItem.Value);
                user.Lastname = selectedItem.Text;
                
                Personal_KPI pkpi = new Personal_KPI();
                // For example, a KPI named "Sales" gives the personal KPI the name "(Personal)
                // Sales".
                pkpi.Name = "(Personal) " + dkpi.KPI.Name;
                pkpi.KPI_FK = dkpi.KPI.KPI_ID;
                pkpi.User_FK = user.ID;

                // The check queries the database, so it cannot see rows added earlier in this
                // loop, which are still unsaved; only links saved before the click are skipped.
                if (context.Personal_KPI.Any( p => p.KPI_FK == pkpi.KPI_FK && p.User_FK == user.ID ))
                    continue;
                // create a Personal_KPI for each chosen user.
                context.AddToPersonal_KPI( pkpi );
            }
            try
            {
                // All rows added in the loop are written in this one call, and the grid is rebound
                // only after that call succeeds.
                context.SaveChanges();
                RadGridPKPIs.Rebind();
            }
            catch
            {
                throw;
            }
        }

        private void ShowConnectionTable(string p, RadListBoxItemCollection userItems)
        {
            BSCEntities kontext = new BSCEntities();
            List<User> users = new List<User>();
        }

        /// <summary>
        /// When an item in the upper RadGrid is selected, show it in the KPI details and the cascading panel.
        /// </summary>
        protected void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
        {
            // Items without a data row index (ItemIndex -1) are ignored, so only commands from
            // data rows load a KPI.
            if (e.Item.ItemIndex != -1)
            {
                // The key comes from the grid's DataKeyValues at the item's index, so KPI_ID must
                // be one of the grid's data key names.
                int kpiID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["KPI_ID"].ToString());
                BSCEntities context = new BSCEntities();

                // Build DetailsKpi UserControl.
                dkpi.KPI = context.KPIs.Where( kpi => kpi.KPI_ID == kpiID).SingleOrDefault();
                // The query above uses SingleOrDefault, so dkpi.KPI is null if no KPI has that ID,
                // and the call throws if more than one does.
                dkpi.DataBind();

                PanelCascade.Visible = true;
                
                RadGridPKPIs.Rebind();
            }
        }

        protected void RadGridPKPIs_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            UpdatePKPIs();
        }

        private void UpdatePKPIs()
        {
            BSCEntities context = new BSCEntities();
            // This reads dkpi.KPI, so it depends on a KPI having been loaded into the details
            // control first.
            int? selectedKPIID = dkpi.KPI.KPI_ID;
            // Include("User") loads each row's User in the same query, together with its
            // Personal_KPI row.
            List<Personal_KPI> pkpis = context.Personal_KPI.Include("User").Where( 
                pkpi => pkpi.KPI_FK != null && pkpi.KPI_FK == selectedKPIID ).ToList();
            // The list is only assigned as the data source here; the grid binds it itself.
            RadGridPKPIs.DataSource = pkpis;
        }

    }
}
