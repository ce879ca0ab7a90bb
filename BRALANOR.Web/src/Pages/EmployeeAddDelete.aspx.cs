/*
 * Shows one employee's photo and lets it be replaced. Page_Load reads EmployeeID from the query
 * string, loads that user through a new BSCEntities context held in a field, and shows the stored
 * photo or a default silhouette. The upload handler then writes the uploaded bytes onto that same
 * tracked user and saves through the same context. This means Page_Load must run earlier in the
 * same request.
 */
using System;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;


namespace BRALANOR.Web.Pages
{
    public partial class EmployeeAddDelete : MultiLanguagePage
    {
        public User selectedUser;

        private BSCEntities context;

        protected void Page_Load(object sender, EventArgs e)
        {
            int employeeID = Convert.ToInt32(Request.QueryString["EmployeeID"]);
            context = new BSCEntities();
            // A missing EmployeeID converts to 0, and Single throws unless exactly one user has
            // the requested ID.
            selectedUser = context.Users.Where(user => user.ID == employeeID).Single();
            if (selectedUser.Photo != null)
            {
                RadBinaryImage1.DataValue = selectedUser.Photo;
            }
            else
            {
                RadBinaryImage1.ImageUrl = "~/Images/silhouette/silhouette-stewie.jpg";
            }

            EmployeeName.DataBind();
        }

        protected void RadButtonUploadImage_Click(object sender, EventArgs e)
        {
            // Only exactly one uploaded file is handled; zero or several files leave the photo
            // unchanged.
            if (RadUpload1.UploadedFiles.Count == 1)
            {
                long imageSize = RadUpload1.UploadedFiles[0].InputStream.Length;
                // The buffer is sized from the stream length and filled by copying into a
                // fixed-size MemoryStream wrapped around it.
                byte[] image = new byte[imageSize];
                RadUpload1.UploadedFiles[0].InputStream.CopyTo(new System.IO.MemoryStream(image));

                selectedUser.Photo = image;
                // The change is persisted because selectedUser was loaded by this same context and
                // is tracked by it.
                context.SaveChanges();
                RadBinaryImage1.DataValue = selectedUser.Photo;
            }

        }
    }
}
