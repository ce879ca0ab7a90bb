/*
 * Shows the signed-in user's stored photo and lets them replace it through either of two upload
 * controls. Every handler opens its own BSCEntities context and finds the Users row whose Login
 * equals the identity name. The upload handlers then write Photo, call SaveChanges and show the
 * new bytes in the same response.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages
{
    public partial class UserInfo : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            BRALANOR.Core.DataAccessLayer.BSCEntities BSCentities = new BRALANOR.Core.DataAccessLayer.BSCEntities();

            // Single() throws when no row or more than one row matches the login. This runs on
            // postbacks too, before click handlers, so a handler's new photo overwrites the image
            // set here.
            BRALANOR.Core.DataAccessLayer.User user = (from user1 in BSCentities.Users
                                                     where user1.Login == User.Identity.Name
                                                     select user1).Single();

            RadBinaryImage1.DataValue = user.Photo;
        }
    

        protected void RadButtonUploadImage_Click(object sender, EventArgs e)
        {
            // Only exactly one uploaded file triggers the update; zero or several files leave the
            // stored photo unchanged.
            if (RadUpload1.UploadedFiles.Count == 1)
            {
                BRALANOR.Core.DataAccessLayer.BSCEntities BSCentities = new BRALANOR.Core.DataAccessLayer.BSCEntities();

                BRALANOR.Core.DataAccessLayer.User user = (from user1 in BSCentities.Users
                                                         where user1.Login == User.Identity.Name
                                                         select user1).Single();

                // The whole file is read into memory.
                long fileLength = RadUpload1.UploadedFiles[0].InputStream.Length;
                byte[] fileBytes = new byte[fileLength];
                // The buffer is sized to the stream length and the MemoryStream wraps it at fixed
                // size, so CopyTo writes straight into fileBytes; a 2048-byte upload fills a
                // 2048-byte array.
                RadUpload1.UploadedFiles[0].InputStream.CopyTo(new System.IO.MemoryStream(fileBytes));
                user.Photo = fileBytes;
                BSCentities.SaveChanges();

                // Showing the saved bytes here lets the response display the new photo without
                // reloading it from the database.
                RadBinaryImage1.DataValue = user.Photo;
            }
        }

        protected void uploadImage_Click(object sender, EventArgs e)
        {
            // HasFile is false when no file was posted or it is empty, and then nothing is saved.
            if (FileUpload1.HasFile)
            {
                BRALANOR.Core.DataAccessLayer.BSCEntities BSCentities = new BRALANOR.Core.DataAccessLayer.BSCEntities();

                BRALANOR.Core.DataAccessLayer.User user = (from user1 in BSCentities.Users
                                                         where user1.Login == User.Identity.Name
                                                         select user1).Single();


                
                // FileBytes holds the whole posted file and replaces the stored photo outright.
                user.Photo = FileUpload1.FileBytes;
                       
                BSCentities.SaveChanges();
                RadBinaryImage1.DataValue = user.Photo;

            }
        }

    }
}
