/*
 * Lets a logged-in manager pick one of their direct reports and maintain that employee's personal
 * KPIs in a grid. Insert, update and delete go straight to the entity model, and a button spreads
 * 100 weight points evenly over the KPIs. The logged user's ID is kept in Session under
 * loggedUserID and rebuilt from the login name when it is missing, and every handler that reads it
 * depends on that. Each handler opens its own BSCEntities context, so no entity state carries
 * between requests. While the grid binds, row weights are summed into totalWeight, and that sum
 * colours the footer and decides whether the even-weights button shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.Exceptions.Database;
using BRALANOR.Web.UserControls.Details;
using Telerik.Web.UI;
using System.Drawing;

namespace BRALANOR.Web.Pages.BSC_Setup
{
    public partial class PersonalKPIs_new : MultiLanguagePage
    {
         #region Fields
        
        /// <summary>
        /// Running sum of Weight over the rows bound in this request. It starts at 0 on every
        /// request because the page object is new each time, and it is read when the footer binds.
        /// </summary>
        int totalWeight = 0;
        #endregion

        #region Methods
        protected void Page_Load(object sender, EventArgs e)
        {            
            // Both grids format numbers and text with the current thread culture, and this is set
            // on every request, postbacks included.
            RadGridPersonalKPIs.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            RadGridUserPKPIsWeight.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            
                PKPI_Page_LoadMethod();
        }

        /// <summary>
        /// The load method for the PKPI page.
        /// </summary>
        private void PKPI_Page_LoadMethod()
        {
            // Must run before anything reads Session["loggedUserID"], because the unboxing casts
            // below need a stored value.
            CheckSession();
            // The employee list is bound only on first load, so a postback does not rebind it and
            // reset the chosen employee.
            if(!IsPostBack)
                LoadInferiorEmployees((int)Session["loggedUserID"]);

            // The KPI panel shows only after an employee is picked, since an empty SelectedValue
            // means nothing is chosen yet.
            if (RadComboBoxEmployee.SelectedValue != "")
                PanelEmployeePKPIs.Visible = true;
        }

        /// <summary>
        /// Load the PKPIs of the given user.
        /// </summary>
        /// <param name="userID">The ID of the user</param>
        private void LoadPKPIs(int userID)
        {
            BSCEntities be = new BSCEntities();
            
            // Include("KPI") loads each row's related KPI in the same query, so the grid can show
            // KPI fields for every personal KPI of the user.
            List<Personal_KPI> personalKPIs = (from pks in be.Personal_KPI.Include("KPI") where pks.User_FK == userID select pks).ToList();

            // Bind the grid with the given data
            RadGridPersonalKPIs.DataSource = personalKPIs;
            RadGridPersonalKPIs.DataBind();
        }

        /// <summary>
        /// Load the inferior employees to the connected user.
        /// </summary>
        /// <param name="loggedUserID">The ID of the connected user</param>
        private void LoadInferiorEmployees(int loggedUserID)
        {
            BSCEntities be = new BSCEntities();

            // Only users whose Manager_FK equals the logged user's ID match, so these are direct
            // reports and not their own reports.
            List<User> inferiorEmployees = (from user in be.Users
                                           where user.Manager_FK == loggedUserID
                                           select user).ToList();

            RadComboBoxEmployee.DataSource = inferiorEmployees;
            RadComboBoxEmployee.DataBind();
        }

        

        /// <summary>
        /// Check whether the Session is reseted and recreate it.
        /// </summary>
        private void CheckSession()
        {
            // if the session is reseted, we have to set it again
            if (Session["loggedUserID"] == null)
            {
                string login = HttpContext.Current.User.Identity.Name;

                BSCEntities be = new BSCEntities();

                // SingleOrDefault returns null when no login matches, and then no session value is
                // stored; it throws if several users share the login.
                User user = be.Users.SingleOrDefault(u => u.Login == login);

                // Add the session[loggedUserID] variable
                if (user != null)
                    Session.Add("loggedUserID", user.ID);
            }        
        }      
        #endregion

        #region Event Handlers
        /// <summary>
        /// Builds a new Personal_KPI from the PKPIDetails edit form and assigns it to the employee
        /// chosen in RadComboBoxEmployee.
        /// </summary>
        protected void RadGridPersonalKPIs_InsertCommand(object sender, GridCommandEventArgs e)
        {
            GridDataItem item = e.Item as GridDataItem;
            PKPIDetails editForm = (PKPIDetails)e.Item.FindControl(GridEditFormItem.EditFormUserControlID);

            // Create a new object with the properties from the form
            // Gets a reference to the entity data model
            BSCEntities be = new BSCEntities();

            Personal_KPI newPKPI = new Personal_KPI();

            newPKPI.Name = editForm.Name;
            newPKPI.Description = editForm.Description;
            newPKPI.Weight = editForm.Weight;
            
            newPKPI.Measure = editForm.Measure;
            newPKPI.StartValue = editForm.StartValue;
            newPKPI.TargetValue = editForm.TargetValue;
            newPKPI.CurrentValue = editForm.CurrentValue;
            // int.Parse needs a selected employee, and an empty selection throws a FormatException
            // before anything is saved.
            newPKPI.User_FK = int.Parse(RadComboBoxEmployee.SelectedValue);
            newPKPI.KPI_FK = editForm.KPI_FK;

            be.AddToPersonal_KPI(newPKPI);

            try
            {
                // Any save failure comes out as an InconsistentDatabaseException with a fixed
                // message instead of the data-layer exception.
                be.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new InconsistentDatabaseException("Couldn't create personal KPI");
            }
        }

        protected void RadGridPersonalKPIs_UpdateCommand(object sender, GridCommandEventArgs e)
        {
            GridItem item = e.Item;
            PKPIDetails editForm = (PKPIDetails)e.Item.FindControl(GridEditFormItem.EditFormUserControlID);

            // The record ID is read from the row's Personal_KPI_ID data key, looked up by the
            // edited item's index in its table view.
            int ID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["Personal_KPI_ID"].ToString());

            // If no row has this ID, the handler ends without saving anything or raising an error.
            BSCEntities be = new BSCEntities();

            // find the appropriate Personal_KPI with id = ID
            Personal_KPI targetPKPI = be.Personal_KPI.Where(apkpi => apkpi.Personal_KPI_ID == ID).SingleOrDefault();

            // update the Personal_KPI
            if (targetPKPI != null)
            {
                // User_FK is left unchanged, so an edit never moves a KPI to another employee, and
                // empty optional boxes are saved as null.
                targetPKPI.Name = editForm.Name;
                targetPKPI.Description = editForm.Description;
                targetPKPI.Weight = editForm.Weight;
                targetPKPI.Measure = editForm.Measure;
                targetPKPI.StartValue = editForm.StartValue;
                targetPKPI.TargetValue = editForm.TargetValue;
                targetPKPI.CurrentValue = editForm.CurrentValue;
                targetPKPI.KPI_FK = editForm.KPI_FK;

                try 
                { 
                    be.SaveChanges(); 
                } 
                catch (Exception ex) 
                {
                    throw new InconsistentDatabaseException("Couldn't save personal KPI");                    
                }
                
            }
        }

        protected void RadGridPersonalKPIs_DeleteCommand(object sender, GridCommandEventArgs e)
        {
            GridItem item = e.Item;
            PKPIDetails editForm = (PKPIDetails)e.Item.FindControl(GridEditFormItem.EditFormUserControlID);

            int ID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["Personal_KPI_ID"].ToString());

            BSCEntities be = new BSCEntities();

            // find the appropriate Personal_KPI with id = ID
            Personal_KPI targetPKPI = be.Personal_KPI.Where(pkpi => pkpi.Personal_KPI_ID == ID).SingleOrDefault();

            // delete the Personal_KPI
            if (targetPKPI != null)
            {
                // DeleteObject only marks the entity, and the row is removed when SaveChanges
                // runs.
                be.DeleteObject(targetPKPI);

                try 
                { 
                    be.SaveChanges();
                } 
                catch (Exception ex)
                {
                    throw new InconsistentDatabaseException("Couldn't delete personal KPI");                    
                }

            }
        }

        protected void RadGridPersonalKPIs_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // int.Parse reads the rendered cell text, so the Weight column must render as a plain
            // integer.
            if (e.Item is GridDataItem)
            {
                // we get the item row
                GridDataItem item = e.Item as GridDataItem;

                // sum the weights
                int weight = int.Parse(item["Weight"].Text);

                totalWeight += weight;
            }

            // The footer binds after the data rows, so totalWeight holds the full sum here. It is
            // copied to HiddenFieldTotalWeights for the DataBound handler.
            if (e.Item is GridFooterItem)
            {
                // we get the item row
                GridFooterItem item = e.Item as GridFooterItem;

                // show the sum in the Weight column
                item["Weight"].Text = "Total " + totalWeight.ToString();

                // save the totalWeight
                HiddenFieldTotalWeights.Value = totalWeight.ToString();

                // Only exactly 100 turns green; any other total, such as 90 or 110, turns red.
                if(totalWeight == 100)
                    item["Weight"].ForeColor = System.Drawing.Color.Green;
                else
                    item["Weight"].ForeColor = System.Drawing.Color.Red;
            }
        }

        protected void RadGridPersonalKPIs_DataBound(object sender, EventArgs e)
        {
            // Compares the text stored while the footer bound, so any total other than 0 shows the
            // button, a total of 100 included.
            if (HiddenFieldTotalWeights.Value != "0")
                RadButtonAssignEvenWeights.Visible = true;
            else
                RadButtonAssignEvenWeights.Visible = false;
        }

        protected void RadButtonAssignEvenWeights_Click(object sender, EventArgs e)
        {
            // assign even weights to the selected employee's personal KPIs
            BSCEntities be = new BSCEntities();
            
            // Like insert, this needs the combo box to hold an employee ID.
            int userID = int.Parse(RadComboBoxEmployee.SelectedValue);

            // find the appropriate PKPIs
            List<Personal_KPI> targetedPKPIs = (from pkpi in be.Personal_KPI where pkpi.User_FK == userID select pkpi).ToList();

            // A single KPI gets all 100 points, and the code below computes 100 for it again while
            // skipping the loop and the last-item step, so that value stands.
            if (targetedPKPIs.Count == 1)
                targetedPKPIs[0].Weight = 100;

            // With no KPIs there is nothing to save, and the divisions below are never reached
            // with a zero count.
            if (targetedPKPIs.Count == 0)
                return;

            // calculate even weight
            int minWeight = (int)Math.Ceiling(new decimal(100) / targetedPKPIs.Count);
            // minWeight is 100/count rounded up and maxWeight is 100/count rounded down; for 3
            // KPIs they are 34 and 33.
            int maxWeight = (int)Math.Floor(new decimal(100) / targetedPKPIs.Count);

            int currWeightsSum = 0;

            // assign them to each PKPI but the last
            for(int i=0; i<targetedPKPIs.Count-1; i++)
            {
                // The first 100 % count items take minWeight. For 3 KPIs, 100 % 3 is 1, so item 0
                // gets 34 and item 1 gets 33, a running sum of 67. With more than 100 KPIs, the
                // first 100 get 1 and the rest get 0.
                int currWeight = i < 100 % targetedPKPIs.Count ? minWeight : maxWeight;

                targetedPKPIs[i].Weight = currWeight;

                currWeightsSum += currWeight;
            }

            // The last item takes what is left, so the total is always exactly 100; in the 3-KPI
            // case it gets 100 - 67 = 33.
            if(targetedPKPIs.Count >= 2)
                targetedPKPIs[targetedPKPIs.Count - 1].Weight = 100 - currWeightsSum;
            
            // update database
            try
            {
                be.SaveChanges();

                // Rebind runs the grid's binding again, so the rows and the footer total show the
                // new weights.
                RadGridPersonalKPIs.Rebind();
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this message carries the original exception's text.
                throw new InconsistentDatabaseException("Couldn't even weights: " + ex.Message);
            }
        }

        protected void CheckBoxNotOkOnly_Changed(object sender, EventArgs e)
        {
            // Rebuilds the employee list with the same direct-report query used on first load.
            LoadInferiorEmployees((int)Session["loggedUserID"]);
        }

        /// <summary>
        /// RadGrid calls this when it needs data, and setting DataSource is enough because the grid
        /// binds itself afterwards. It lists the same direct reports as the combo box.
        /// </summary>
        protected void RadGridUserPKPIsWeight_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // find the inferior employees of the connected user
            BSCEntities be = new BSCEntities();
            int userLoggedID = (int)Session["loggedUserID"];

            List<User> inferiorEmployees = (from user in be.Users
                                            where user.Manager_FK == userLoggedID
                                            select user).ToList();

            RadGridUserPKPIsWeight.DataSource = inferiorEmployees;
        }
        #endregion
    }
}
