/*
 * Lets the user build a list of employees. A type combo picks the source of candidates: all users,
 * an SBU from a tree, the signed-in user's subordinates, or one employee. Candidates are bound to
 * RadListBoxFiltered, and RadButton1_Click copies the checked ones into RadListBoxSelected. Every
 * source passes through RemoveAlreadySelectedUsers, so people already chosen are not offered
 * again. HideOthers switches which filter controls are visible. The host reads the result through
 * RadListBoxSelectedEmployees. Each data method opens its own BSCEntities context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls.Selections
{
    public partial class EmployeeGroupSelection : System.Web.UI.UserControl
    {
        /// <summary>
        /// The transfer and drag-and-drop settings are applied on every request. The full user list
        /// is loaded only on the first request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            RadListBoxFiltered.AllowTransfer = true;
            RadListBoxFiltered.AllowTransferDuplicates = false;
            RadListBoxFiltered.EnableDragAndDrop = true;
            RadListBoxFiltered.ButtonSettings.ShowTransferAll = true;
            RadListBoxFiltered.ButtonSettings.Position = Telerik.Web.UI.ListBoxButtonPosition.Left;
            if (!IsPostBack)
            {
                ShowAll(); //na inicialni inicializaci zobrazi vsecky uzivatele
            }
        }

        protected void RadComboBoxType_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e) //odchyta zmenu combaboxu filtru
        {
            string filter = RadComboBoxType.SelectedValue; //zjisti vybraný filtr

            // A value that matches no case leaves the candidates as they were before the final
            // DataBind. The SBU and Employee branches leave an empty list, which is filled later
            // by a tree click or an employee choice.
            switch (filter)
            {
                case "All":
                    ShowAll();
                    break;
                case "SBU":
                    ShowSBU();
                    break;
                case "Group":
                    ShowGroup();
                    break;
                case "Employee":
                    ShowEmployee();
                    break;
            }
            RadListBoxFiltered.DataBind(); //vykresli databindovany listbox
        }

        private void ShowEmployee()
        {
            HideOthers("Employee");
        }

        private void ShowGroup()
        {
            HideOthers("Group");
            BSCEntities bsce = new BSCEntities();
            string login = Page.User.Identity.Name;
            User manager = bsce.Users.Where(u => u.Login == login).SingleOrDefault();
            // When no user has the signed-in login, managerID stays null and the query compares
            // Manager_FK with null.
            int? managerID = manager == null ? (int?)null : manager.ID;
            List<User> users = bsce.Users.Where(u => u.Manager_FK == managerID).ToList(); //podrizeni prihlaseneho uzivatele

            RadListBoxFiltered.DataSource = RemoveAlreadySelectedUsers(users, RadListBoxSelectedEmployees.Items);
            RadListBoxFiltered.DataValueField = "ID";
            RadListBoxFiltered.DataTextField = "Fullname";
            RadListBoxFiltered.DataBind();
            CheckAll();
        }

        private void ShowSBU()
        {
            HideOthers("SBU");
            // HideOthers has already cleared the list. Clearing the tree selection keeps the list
            // empty until a node is clicked.
            RadTreeViewSBU.UnselectAllNodes(); //pocatecni nastaveni v tuhle chvíli
        }

        private void ShowAll()
        {
            HideOthers("All");
            BSCEntities bsce = new BSCEntities();
            List<User> users = bsce.Users.Select(u => u).ToList();

               RadListBoxFiltered.DataSource = RemoveAlreadySelectedUsers(users, RadListBoxSelectedEmployees.Items);
               RadListBoxFiltered.DataValueField = "ID";
               RadListBoxFiltered.DataTextField = "Fullname";
               RadListBoxFiltered.DataBind(); //znovu se zobrazi po vyvolani
        }


        /// <summary>
        /// Removes, in place, each user whose ID string equals the Value of an item in
        /// alreadySelected, and returns the same list. After a removal the next user has shifted
        /// into slot i, so i stays put and n shrinks instead. Example: for users A, B, C with B
        /// already selected, A is kept and i becomes 1. B is removed, leaving A, C with n at 2 and
        /// i at 1. C is kept, i becomes 2, and the loop ends.
        /// </summary>
        private List<User> RemoveAlreadySelectedUsers(List<Core.DataAccessLayer.User> users, Telerik.Web.UI.RadListBoxItemCollection alreadySelected)
        {
            for (int i = 0, n=users.Count; i < n; )
            {
                User user = users[i];
                bool flag = false; //pomocna promenna pro detekci shody
                foreach (Telerik.Web.UI.RadListBoxItem item in alreadySelected) //musi se projit vsechny položky v aktuálním listboxu
                {
                    if (item.Value == user.ID.ToString())
                    { //pokud nejake mam, tak odeberu tu z analyzovaného usera z již vybranych
                        users.Remove(user);
                        flag = true; //provedena aspon jedna shoda
                        break; //preskocime zbytek, shoda mohla byt jen jedna
                    }
                }
                    if (!flag) i++;
                    else n--;
            }
            return users;
        }

        /// <summary>
        /// Runs right after a DataBind, so every newly shown candidate starts checked and is ready
        /// for RadButton1_Click.
        /// </summary>
        private void CheckAll()
        {//zaskrtne všechny položky -- datové sety nastaví, když se zmení zdroj nebo checkbox
            foreach (Telerik.Web.UI.RadListBoxItem item in RadListBoxFiltered.Items)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// Shows the controls for one filter type: LabelAll for All, PlaceHolderSBU for SBU,
        /// RadComboBoxEmployee for Employee, and none of them for Group. SBU and Employee also
        /// clear the candidates. Any other type changes nothing.
        /// </summary>
        private void HideOthers(string type)
        {
            if (type == "All")
            {
                LabelAll.Visible = true;
                PlaceHolderSBU.Visible = false;
                RadComboBoxEmployee.Visible = false;
            }
            if (type == "SBU")
            {
                LabelAll.Visible = false;
                PlaceHolderSBU.Visible = true;
                RadComboBoxEmployee.Visible = false;
                RadListBoxFiltered.Items.Clear();

            }
            if (type == "Group")
            {
                LabelAll.Visible = false;
                PlaceHolderSBU.Visible = false;
                RadComboBoxEmployee.Visible = false;
            }
            if (type == "Employee")
            {
                LabelAll.Visible = false;
                PlaceHolderSBU.Visible = false;
                RadComboBoxEmployee.Visible = true;
                RadListBoxFiltered.Items.Clear();

            }

        }

        protected void RadTreeViewSBU_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
        {
            PopulateAccordingSBU();

        }

        private void PopulateAccordingSBU()
        {
            BSCEntities bsce = new BSCEntities();
            // int.Parse throws on an empty SelectedValue, which is why
            // CheckBoxInferiorSBUs_CheckedChanged tests for that before calling.
            int SBU_ID = int.Parse(RadTreeViewSBU.SelectedValue);

            List<User> users = bsce.Users.Where(u => u.SBU_FK == SBU_ID).ToList();           
               
            if (CheckBoxInferiorSBUs.Checked) //pokud je zaškrtnuto přidám přidám i zaměstnance z podřízených středisek
            {
                AddInferiorSBUs(users, SBU_ID);
            }

            RadListBoxFiltered.DataSource = RemoveAlreadySelectedUsers(users, RadListBoxSelectedEmployees.Items);
            RadListBoxFiltered.DataValueField = "ID";
            RadListBoxFiltered.DataTextField = "Fullname";
            RadListBoxFiltered.DataBind();
            CheckAll();
        }


        /// <summary>
        /// Appends the users of each lower SBU and then recurses into that SBU's own lower SBUs.
        /// Example: SBU 1 has lower SBUs 2 and 3, and SBU 4 sits under 2. The users of 2, then 4,
        /// then 3 are appended after those of 1. The recursion stops at SBUs that have no lower
        /// SBUs.
        /// </summary>
        private void AddInferiorSBUs(List<User> users, int SBU_ID)
        {
            BSCEntities bsce = new BSCEntities();
            List<int> lowerSBUs = bsce.SBUs.Where(s => s.Superior_SBU_FK == SBU_ID).Select(s => s.SBU_ID).ToList(); //nalezne všechny nižší strediska
            foreach (int i in lowerSBUs)
            {
                AddUsers(users,i);
                AddInferiorSBUs(users, i); //dohledám všechna podřízená střediska nižších středisek
            }

        }
        private void AddUsers(List<User> users, int sbuID)
        {
            BSCEntities bsce = new BSCEntities();
            List<Core.DataAccessLayer.User> sbuUsers = bsce.Users.Where(u => u.SBU_FK == sbuID).ToList();
            foreach (User u in sbuUsers)
            {
                users.Add(u);
            }
        }

        protected void RadComboBoxEmployee_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
            BSCEntities bsce = new BSCEntities();

            // The chosen user is wrapped in a one-item list so it goes through the same filtering,
            // binding and checking as the other sources.
            int userID = int.Parse(RadComboBoxEmployee.SelectedValue);
            User user = bsce.Users.Where(u => u.ID == userID).SingleOrDefault();

            List<User> users = new List<User>();
            users.Add(user);
            RadListBoxFiltered.DataSource = RemoveAlreadySelectedUsers(users, RadListBoxSelectedEmployees.Items);
            RadListBoxFiltered.DataValueField = "ID";
            RadListBoxFiltered.DataTextField = "Fullname";
            RadListBoxFiltered.DataBind();
            CheckAll();
        }

        /// <summary>
        /// Copies rather than moves. Each checked candidate not yet in RadListBoxSelected gets a
        /// new item with the same Value and Text, and RadListBoxFiltered keeps its items.
        /// </summary>
        protected void RadButton1_Click(object sender, EventArgs e)
        {
            foreach (Telerik.Web.UI.RadListBoxItem item in RadListBoxFiltered.Items) //pouze relevantni položky
            {
                if (item.Checked==true && !AlreadyExist(item.Value))
                {
                    Telerik.Web.UI.RadListBoxItem newItem = new Telerik.Web.UI.RadListBoxItem();
                    newItem.Value = item.Value;
                    newItem.Text = item.Text;
                    RadListBoxSelected.Items.Add(newItem);
                }
            }
        }

        /// <summary>
        /// Linear scan by Value. Each item added during the same click is seen by later checks, so
        /// one ID is never added twice.
        /// </summary>
        private Boolean AlreadyExist(string userID)
        {
            for (int i = 0; i < RadListBoxSelected.Items.Count;i++ )
            {
                if (RadListBoxSelected.Items[i].Value == userID) return true;
            }
            return false;
        }

        protected void CheckBoxInferiorSBUs_CheckedChanged(object sender, EventArgs e)
        { //změna zobrazení podřízených středisek
            // Re-runs the SBU lookup so the candidates match the new inferior-SBU setting. Nothing
            // happens while no tree node is selected.
            if (RadTreeViewSBU.SelectedValue != "")
                PopulateAccordingSBU();
        }

        protected void RadButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exposes the chosen list to the host. The candidate sources also read it here to hide
        /// people already chosen.
        /// </summary>
        public Telerik.Web.UI.RadListBox RadListBoxSelectedEmployees
        {
            get { return RadListBoxSelected; }
        }

        protected void bb_Click(object sender, EventArgs e)
        {
            PlaceHolderSBU.Visible = true;
        }

        protected void RadComboBoxEmployee_Load(object sender, EventArgs e)
        { //rozbaleni prvního střediska
            // Although this handler is wired to the employee combo's Load event, it only expands
            // the first root node of the SBU tree, if there is one.
            if (RadTreeViewSBU.Nodes.Count > 0)
            {
                RadTreeViewSBU.Nodes[0].Expanded = true;
            }
        }
    }
}
