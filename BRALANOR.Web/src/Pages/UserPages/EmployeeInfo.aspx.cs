/*
 * Shows an employee's profile and lets that employee edit their phone, email, birthday and photo.
 * The first request finds the user from EmployeeID in the query string; when that is absent, it
 * redirects to the signed-in user's own ID. The ID is kept in ViewState, so every postback reloads
 * selectedUser through a new context before any click handler runs. Edit mode is a set of paired
 * view and edit controls whose visibility SwitchVisibility flips together. Saving copies the
 * edited values onto a freshly loaded row and writes it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.BusinessLayer;
using Microsoft.Reporting.WebForms;
using BRALANOR.Core;
using BRALANOR.Core.Exceptions.Database;
using System.Web.Security;

namespace BRALANOR.Web.Pages.UserPages
{
    public partial class EmployeeInfo : MultiLanguagePage
    {
        protected User selectedUser;
        /// <summary>
        /// Zero stands for no selected user, which happens when the ID in the query string matches
        /// no row.
        /// </summary>
        public int SelectedUserID
        {
            get
            {
                if (selectedUser==null)
                    return 0;
                return selectedUser.ID;
            }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Request.QueryString["EmployeeID"] == null)
                {
                    UserManager um = new UserManager();
                    // Response.Redirect ends the request here, so the lines below run only once
                    // EmployeeID is present.
                    User u = um.GetUserByLogin(Page.User.Identity.Name);
                    Response.Redirect("EmployeeInfo.aspx?EmployeeID=" + u.ID.ToString());

                }
                int employeeID = Convert.ToInt32(Request.QueryString["EmployeeID"]);
                BSCEntities _context = new BSCEntities();
                    // SBU and User2 are loaded along with the user, so the manager's name and ID
                    // are available without further queries. SingleOrDefault gives null for an
                    // unknown ID and throws if the ID repeats.
                    selectedUser = _context.Users.Include("SBU").Include("User2").Where(user => user.ID == employeeID).SingleOrDefault();

                    if (selectedUser == null)
                        return;

                    // The ID is stored only on this first load, and postbacks read it back in the
                    // else branch. An unknown ID stores nothing, so later postbacks leave
                    // selectedUser null.
                    ViewState["SelectedUserID"] = selectedUser.ID;


                    if (selectedUser.Birthdate != null)
                    {
                        LabelCurrentBirthday.Text = selectedUser.Birthdate.Value.ToShortDateString();
                        RadDatePickerCurrentBirthday.SelectedDate = selectedUser.Birthdate;
                    }



                    if (selectedUser.User2 != null)
                    {
                        LinkButtonManager.Text = selectedUser.User2.Fullname;
                        // The link shows the manager's full name. LinkButtonManager_Click opens
                        // the manager's own profile.
                        LinkButtonManager.Click += new EventHandler(LinkButtonManager_Click);
                    }
                    // Only an employee viewing their own profile, matched by login, gets the edit
                    // button.
                    if (selectedUser.Login == Page.User.Identity.Name)
                        RadButtonUpdateInfo.Visible = true;
                    // Only the placeholder is data-bound, not the whole page.
                    PlaceHolderEmployeeInfo.DataBind();
            }
            else if (ViewState["SelectedUserID"] != null)
            {
                int selectedUserID = (int)ViewState["SelectedUserID"];
                BSCEntities _context = new BSCEntities();
                selectedUser = _context.Users.Include("SBU").Include("User2").Where(user => user.ID == selectedUserID).SingleOrDefault();
            }
        }

        public void LinkButtonManager_Click(object sender, EventArgs e)
        {
            // Relies on the postback branch of Page_Load having reloaded selectedUser with User2
            // included.
            Response.Redirect("EmployeeInfo.aspx?EmployeeID=" + selectedUser.User2.ID.ToString());
        }

        protected void SaveImage()
        {
            if (RadUpload1.UploadedFiles.Count == 1)
            {
                Int64 length = RadUpload1.UploadedFiles[0].InputStream.Length;
                // The stream is copied into an array of exactly its length, through a fixed-size
                // MemoryStream that wraps the array.
                byte[] binaryImage = new Byte[length];
                RadUpload1.UploadedFiles[0].InputStream.CopyTo(new System.IO.MemoryStream(binaryImage));
                
                selectedUser.Photo = binaryImage;
                // The new photo is also shown at once through RadBinaryImage1. When there is not
                // exactly one uploaded file, the photo stays as loaded.
                RadBinaryImage1.DataValue = selectedUser.Photo;
            }
               
        }

        protected void RadButtonUpdateInfo_Click(object sender, EventArgs e)
        {
            SwitchVisibility();
        }

        /// <summary>
        /// Each control is flipped rather than set, so view and edit controls stay in step only
        /// because every call toggles all of them. The edit button and the save and cancel buttons
        /// swap places.
        /// </summary>
        private void SwitchVisibility()
        {
            RadButtonSave.Visible = !RadButtonSave.Visible;
            RadButtonCancel.Visible = !RadButtonCancel.Visible;
            RadButtonUpdateInfo.Visible = !RadButtonUpdateInfo.Visible;
            RadUpload1.Visible = !RadUpload1.Visible;
            LabelCurrentPhone.Visible = !LabelCurrentPhone.Visible;
            LabelCurrentEmail.Visible = !LabelCurrentEmail.Visible;
            LabelCurrentBirthday.Visible = !LabelCurrentBirthday.Visible;
            RadTextBoxCurrentPhone.Visible = !RadTextBoxCurrentPhone.Visible;
            RadTextBoxCurrentEmail.Visible = !RadTextBoxCurrentEmail.Visible;
            RadDatePickerCurrentBirthday.Visible = !RadDatePickerCurrentBirthday.Visible;
            
        }

        protected void RadButtonSave_Click(object sender, EventArgs e)
        {
            // Page validation must pass before anything is loaded or changed.
            if (!IsValid) return;
            BSCEntities _context = new BSCEntities();
            // A second context reloads the stored row. The edited values go onto selectedUser
            // first and are then copied across, so only phone, email, birthday and photo reach the
            // database.
            User origUser = _context.Users.Where(u => u.ID == selectedUser.ID).SingleOrDefault();
            selectedUser.Phone = RadTextBoxCurrentPhone.Text;
            selectedUser.Email = RadTextBoxCurrentEmail.Text;
            selectedUser.Birthdate = RadDatePickerCurrentBirthday.SelectedDate;
            
            SaveImage();
            

            origUser.Phone = selectedUser.Phone;
            origUser.Email = selectedUser.Email;
            origUser.Birthdate = selectedUser.Birthdate;
            origUser.Photo = selectedUser.Photo;
            PlaceHolderEmployeeInfo.DataBind();
            try
            {
                _context.SaveChanges();
            }
            catch (Exception exc)
            {
                // Any failure while saving is reported as InconsistentDatabaseException with a
                // fixed message. The edit controls then stay visible, because SwitchVisibility
                // below is not reached.
                throw new InconsistentDatabaseException("Couldn't save image");
            }

            // After a successful save, the page returns to view mode.
            SwitchVisibility();
        }


        protected void RadButtonCancel_Click(object sender, EventArgs e)
        {
            SwitchVisibility();
        }
    }
}
