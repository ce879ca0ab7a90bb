/*
 * Lets the logged-in user pick one of the users whose Manager_FK equals their own ID, and shows
 * the personal-KPI panel once one is chosen. The user ID comes from Session["loggedUserID"]; the
 * combo box is bound from a fresh BSCEntities query only on the first request.
 */
using System;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Web.UserControls.Details;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects.DataClasses;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.working
{
    public partial class persokanKPI_edit : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Without a logged-in user ID the handler stops here, so nothing is bound and the
            // panel's visibility is left untouched.
            if (Session["loggedUserID"] == null)
                return;

            if (!IsPostBack)
            {
                LoadInferiorEmployees((int)Session["loggedUserID"]);
                
            }

            // An empty SelectedValue means no employee is chosen; the panel is only ever switched
            // on here, never back off.
            if (RadComboBoxEmployee.SelectedValue != "")
                PanelEmployeePKPIs.Visible = true;
        }

        private void LoadInferiorEmployees(int loggedUserID)
        {
            BSCEntities bscEnt = new BSCEntities();

            List<User> listOfEmployees = bscEnt.Users.Where(user => user.Manager_FK == loggedUserID).ToList();

            RadComboBoxEmployee.DataSource = listOfEmployees;
            RadComboBoxEmployee.DataBind();
        }

        private void LoadPKPIs(int userID)
        {
            BSCEntities bscEnt = new BSCEntities();

            // Include("KPI") loads each personal KPI's related KPI in the same query.
            List<Personal_KPI> listOfPKPIs = bscEnt.Personal_KPI.Include("KPI").Where(pks => pks.User_FK == userID).ToList();

            RadGridPersonalKPIs.DataSource = listOfPKPIs;
            RadGridPersonalKPIs.DataBind();
        }
    }
}
