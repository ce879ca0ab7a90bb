/*
 * Shows an employee's name, photo and tabbed sub-views, and lets the photo be replaced. Page_Load
 * requires an EmployeeID query value and redirects to a fixed one when it is absent. It loads that
 * user through a context kept in a field and passes the user to tt on every request, but calls
 * load_training only on first display. The upload handler reuses the same user and context, so it
 * depends on Page_Load having run earlier in the same request.
 */
using System;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;
using BRALANOR.Web.UserControls.EmployeeTabs;

namespace BRALANOR.Web.Pages
{
    public partial class EmployeeInfoOld : MultiLanguagePage
    {
        /// <summary>
        /// Fields for controls declared in the page markup; ASP.NET assigns them by matching
        /// control IDs.
        /// </summary>
        protected Label lb;
        protected Label LabelEmployeeName;
        protected Label EmployeeName;
        protected Label Label1;
        protected Label Label2;
        protected Label LabelEmployeeNumber;
        protected Label EmployeeNumber;
        protected Label Label3;
        protected Label Label4;
        protected Label LabelJobTitle;
        protected Label JobTitle;
        protected Label Label6;
        protected Label Label7;
        protected Label LabelDepartment;
        protected Label Department;
        protected Label Label9;
        protected Label Label10;
        protected RadBinaryImage RadBinaryImage1;
        protected RadUpload RadUpload1;
        protected RadButton RadButtonUploadImage;
        protected RadTabStrip RadTabStrip1;
        protected RadMultiPage RadMultiPage1;
        protected RadPageView RadPageView1;
        protected TrainingTab tt;
        protected RadPageView RadPageView2;
        protected Label Label5;
        protected RadPageView RadPageView3;
        protected RadPageView RadPageView4;
        protected EvaluationTab et;

        protected User selectedUser;

        private BSCEntities context;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Response.Redirect ends the current request by default, so the code below runs only
            // when EmployeeID is present.
            if (Request.QueryString["EmployeeID"] == null) { Response.Redirect("EmployeeInfoOld.aspx?EmployeeID=5"); }
            int employeeID = Convert.ToInt32(Request.QueryString["EmployeeID"]);
            context = new BSCEntities();
            selectedUser = context.Users.Where(user => user.ID == employeeID).Single();
            // The user is set on every request, including postbacks, while load_training runs only
            // when the page is first displayed.
            tt.user = selectedUser;
            if (!IsPostBack) tt.load_training();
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
            if (RadUpload1.UploadedFiles.Count == 1)
            {
                // The buffer is sized from the stream length and filled by copying into a
                // fixed-size MemoryStream wrapped around it.
                long imageSize = RadUpload1.UploadedFiles[0].InputStream.Length;
                byte[] image = new byte[imageSize];
                RadUpload1.UploadedFiles[0].InputStream.CopyTo(new System.IO.MemoryStream(image));

                selectedUser.Photo = image;
                // The save goes through the context that loaded selectedUser, and the image
                // control then shows the new bytes without reloading the user.
                context.SaveChanges();
                RadBinaryImage1.DataValue = selectedUser.Photo;
            }

        }
    }

}
