/*
 * Lists the logged-in user's surveys, newest first by the form's creation date, and hides the Fill
 * button on rows that cannot be filled. The grid is bound only on the first request. A Fill
 * command sends the user to FillSurvey.aspx with the survey form's ID.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;
using System.Threading;

namespace BRALANOR.Web.UserControls.EmployeeTabs
{
    public partial class SurveysTab : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            RadGridSurveys.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Read on every request; the cast throws when no user ID is in session.
            int userID = (int)Session["loggedUserID"];
            if (!IsPostBack)
            {
                BSCEntities entities = new BSCEntities();
                // Include loads each row's Survey_Form with it, so columns bound to form fields
                // have the form at hand.
                var surveyUsers = from sfuser in entities.Survey_User.Include("Survey_Form")
                                  where sfuser.User_FK == userID
                                  orderby sfuser.Survey_Form.CreationDate descending
                                  select sfuser;
                RadGridSurveys.DataSource = surveyUsers.ToList();
                RadGridSurveys.DataBind();        
            }      
        }

        protected void RadGridSurveys_ItemCommand(object sender, GridCommandEventArgs e)
        {
            if (e.CommandName == "Fill")
            {
                GridEditableItem editableItem = e.Item as GridEditableItem;
                // The data key is the nested Survey_Form.ID, not the Survey_User row's own key.
                int surveyID = Convert.ToInt32(editableItem.OwnerTableView.DataKeyValues[editableItem.ItemIndex]["Survey_Form.ID"]);
                Response.Redirect("../Surveys/FillSurvey.aspx?Survey_FormID=" + surveyID.ToString());
            }
        }

        protected void RadGridSurveys_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                GridDataItem item = (GridDataItem)e.Item;
                // Fill stays visible only when Started is checked and both Finished and Filled are
                // unchecked; each column's first control is read as a CheckBox.
                if (((CheckBox)item["Started"].Controls[0]).Checked == false
                    || ((CheckBox)item["Finished"].Controls[0]).Checked == true
                    || ((CheckBox)item["Filled"].Controls[0]).Checked == true)
                {
                    item["Fill"].Controls[0].Visible = false;
                }
            }
        }
    }
}
