/*
 * Fills the employee combo box through UserManager. It loads all users on the first request, and
 * only the users of the chosen department whenever the department combo changes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.BusinessLayer;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls
{
    public partial class SelectEmployer : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            if (!IsPostBack)
            {
                PopulateEmployees(null);
            }
        }
          

        /// <summary>
        /// A null SBU_ID means no department filter. The new list replaces the previous DataSource
        /// and is bound at once.
        /// </summary>
        private void PopulateEmployees(int? SBU_ID)
        {
            UserManager userManager = new UserManager();
            //Pokud není vybráno oddělenní zaměstnancí, tak se určí všichni
            if (SBU_ID == null)
            {
                RadComboBoxEmployee.DataSource = userManager.GetAllUsers();
            }
            else //inâ případě se zaměstancí získají z vybraného oddělenní
            {
                RadComboBoxEmployee.DataSource = userManager.GetAllUsersByDepartment(SBU_ID.Value);
            }

            RadComboBoxEmployee.DataBind(); 
        }

        #region Server Events

        protected void RadComboBoxProduct_ItemsRequested(object sender, Telerik.Web.UI.RadComboBoxItemsRequestedEventArgs e)
        {
            
        }


        protected void RadComboBoxDepartment_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // e.Value is parsed as the department's SBU id, so a non-numeric value throws a
            // FormatException.
            PopulateEmployees(int.Parse(e.Value));
        }
            
        #endregion
    }
}
