/*
 * Fills a grid with the users linked to one evaluation through Evaluation_Evaluator_Employee when
 * the button is clicked. The list is queried once and cached in Session["source"], so later clicks
 * rebind from the session; a fresh, non-postback load removes the cache so the next click queries
 * again.
 */
using System;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Web.UserControls.Details;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.working
{
    public partial class testeditFormEEE : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                Session.Remove("source");
            }
        }

        

        protected void b_click(object sender, EventArgs e)
        {
            populate();
        }

        private void populate()
        {
            
            // Only a missing cache triggers the query; the evaluation ID is fixed in code.
            if (Session["source"] == null)
            {
              int evalID = 28;

              // The projected query is cast back to ObjectQuery<User> because Include is a method
              // of ObjectQuery.
              BSCEntities bscEnt = new BSCEntities();
              // User.SBU and the manager (User.User2) are loaded eagerly so the grid can bind them after the context
              // is gone.
              List<User> listOfEmployees = ((ObjectQuery<User>)bscEnt.Evaluation_Evaluator_Employee.Where(eu => eu.Evaluation_FK == evalID).Select(eu => eu.User)).Include("SBU").Include("User2").ToList();

              Session.Add("source", listOfEmployees);
            }

            RadGridAlreadyAssignedEmployees.DataSource = Session["source"];
            RadGridAlreadyAssignedEmployees.DataBind();
        }
        
    }
}
