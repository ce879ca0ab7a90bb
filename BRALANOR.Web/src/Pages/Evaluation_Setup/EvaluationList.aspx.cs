/*
 * Lists evaluations in a grid and sends its edit and insert commands to the separate
 * CreateEvaluation_I page instead of editing inline. The new-entry button goes to Evaluation.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Data.Entity;
using System.Linq.Expressions;
using BRALANOR.Core.DataAccessLayer;
using System.Data.Objects;
using System.Data.Objects.DataClasses;


namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class EvaluationList : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
      
        }

        /// <summary>
        /// Edit on a data row (ItemIndex -1 marks items that are not data rows) passes the row's ID
        /// key and the command name, e.g. ID 7 gives
        /// CreateEvaluation_I.aspx?EvaluationID=7&amp;Command=Edit. InitInsert passes only the
        /// command.
        /// </summary>
        protected void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
        {
            if (e.Item.ItemIndex != -1 && e.CommandName == "Edit")
            {
                int evID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());
               
                Response.Redirect("CreateEvaluation_I.aspx?EvaluationID=" + evID + "&Command=" + e.CommandName);
            }
            
            if (e.CommandName == "InitInsert")
            {
                Response.Redirect("CreateEvaluation_I.aspx?Command=" + e.CommandName);
                //kvoli tomu ze grid template je v inom user controle, tak ked skoci event InitInsert
                //tak grid template je unload uz z page, tak bez redirectu sa nikdy nezobrazi
            }
        }


        protected void btnNewEntry_Click(object sender, EventArgs e)
        {
            Response.Redirect("Evaluation.aspx");
        }



       

        
    }
}
