/*
 * Shows one user, chosen by EmployeeID in the query string or by ID 5 when none is given, by
 * data-binding the whole page against the field u. It also saves an uploaded photo into that
 * user's row. Page_Load refills u and context on every request, postbacks included, so the upload
 * handler, which runs after it, writes through the same context that loaded the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;
using System.Dynamic;
using Telerik.Web.UI;


namespace BRALANOR.Web.Pages
{
    public partial class EmployeeInfo : System.Web.UI.Page
    {

        protected User u;
        private BSCEntities context;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.QueryString["EmployeeID"] == null)
            {
                Response.Redirect("EmployeeInfo.aspx?EmployeeID=5");
            }

            int employeerID = Convert.ToInt32(Request.QueryString["EmployeeID"]);
            this.context = new BSCEntities();
            
            // Single throws when no user has this ID. A non-numeric EmployeeID fails earlier, in
            // Convert.ToInt32.
            u = context.Users.Where(user => user.ID == employeerID).Single();
                        

            List<User> users = new List<User>();

            users.Add(u);

            this.Page.DataBind();
            
                       
        }

        protected void ButtonUploadImage_Click(object sender, EventArgs e)
        {
            if (uploadImage.UploadedFiles.Count == 1)
            {
                long inStreamSize = uploadImage.UploadedFiles[0].InputStream.Length;
                // The buffer is sized from the stream length, and the MemoryStream wraps it at
                // that fixed size, so CopyTo fills it exactly. A photo is stored only when exactly
                // one file was uploaded.
                byte[] blob = new byte[inStreamSize];
                uploadImage.UploadedFiles[0].InputStream.CopyTo(new System.IO.MemoryStream(blob));
                u.Photo = blob;
                context.SaveChanges();
            }
            
        }
        public string ss = "tralala";
   
    }

}
