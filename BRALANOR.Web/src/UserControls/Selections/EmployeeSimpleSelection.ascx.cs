using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.Exceptions.Database;

namespace BRALANOR.Web.UserControls.Selections
{
    /// <summary>
    /// Wraps a combo box of users. It fills the list on first load and exposes the selection as a
    /// nullable user ID. A selection can be applied at once with SetSelectedEmployee or set in
    /// advance through SelectedUserID, which Page_Load then applies. Changes are passed on through
    /// EventEmployeeChanged.
    /// </summary>
    public class EmployeeSimpleSelection : System.Web.UI.UserControl
    {
        protected RadComboBox RadComboBoxEmployee;

        public bool PublicAutoPostback
        {
            get { return this.RadComboBoxEmployee.AutoPostBack; }
            set { this.RadComboBoxEmployee.AutoPostBack = value; }
        }

        /// <summary>
        /// This holds a pending selection for the current request only. Set it before Page_Load so
        /// that it gets applied.
        /// </summary>
        private int? _selectedUserID = null;
        public int? SelectedUserID
        {
            get
            {
                // An empty value means nothing is selected. Any other value must parse as an int,
                // or int.Parse throws.
                if (this.RadComboBoxEmployee.SelectedValue == "")
                {
                    return null;
                }
                else
                {
                    return int.Parse(this.RadComboBoxEmployee.SelectedValue);
                }
            }
            set
            {
                // A null value is ignored, so the setter cannot clear an earlier pending
                // selection.
                if (value != null)
                {
                    this._selectedUserID = value;
                }
            }
        }

        public event System.EventHandler EventEmployeeChanged;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The list is filled only while it is empty, so items already present on a postback
            // are kept, along with the user's choice.
            if (this.RadComboBoxEmployee.Items.Count == 0)
                PopulateEmployees(null);
            if (this._selectedUserID != null)
            {
                this.RadComboBoxEmployee.SelectedValue = this._selectedUserID.ToString();
            }
        }

        private void PopulateEmployees2(List<User> users)
        {
            this.RadComboBoxEmployee.DataSource = users;
            this.RadComboBoxEmployee.DataBind();
        }

        private void PopulateEmployees(int? SBU_ID)
        {
            UserManager userManager = new UserManager();
            // Null loads all users; otherwise only the users of that department are loaded.
            if (SBU_ID == null)
            {
                this.RadComboBoxEmployee.DataSource = userManager.GetAllUsers();
            }
            else
            {
                this.RadComboBoxEmployee.DataSource = userManager.GetAllUsersByDepartment((int)SBU_ID);
            }
            this.RadComboBoxEmployee.DataBind();
        }

        public void RadComboBoxEmployee_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            if (this.EventEmployeeChanged != null)
            {
                // The combo box is passed on as the sender. With no subscribers, the change is
                // simply dropped.
                this.EventEmployeeChanged(sender, e);
            }
        }

        public void SetSelectedEmployee(int? userID)
        {
            // Unlike the property setter, this selects at once, and null leaves the current
            // selection unchanged.
            if (userID != null)
            {
                this.RadComboBoxEmployee.SelectedValue = userID.ToString();
            }

        }

        public string more(object o)
        {
            return "";
        }
    }
}
