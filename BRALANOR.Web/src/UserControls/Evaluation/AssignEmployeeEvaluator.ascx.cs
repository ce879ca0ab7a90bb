/*
 * Holds one employee's evaluator assignment. The evaluator ID is read from and written to the
 * embedded employee selector, and the delete link raises an event that the hosting page handles.
 * The employee and the IDs are plain properties set by the host; nothing here loads or saves data.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls.Evaluation
{
    public partial class AssignEmployeeEvaluator : System.Web.UI.UserControl
    {
        /// <summary>
        /// Public Class Properties
        /// </summary>
        public int EvaluatorAssignedID { get; set; }
     
        public User Employee 
        {
            get
            {
                // An empty User is created on first read, so callers never get null, even before
                // the host assigns an employee.
                if (_employee == null) { _employee = new User(); }
                return _employee;
            }
            set { _employee = value;  }
        }
        public int EEEID { get; set; }
       
        public int? EvaluatorID
        {
            get { return ESS.SelectedUserID; }
            set
            {
                // A null assignment is ignored, which keeps the selector's current choice instead
                // of clearing it.
                if (value.HasValue)
                    ESS.SelectedUserID = value;
            }
        }
        public bool ButtonDeleteVisible
        {
            get { return LinkButtonDelete.Visible; }
            set { LinkButtonDelete.Visible = value; }
        }

        private User _employee;


        protected void Page_Load(object sender, EventArgs e)
        {

        }


        
        public event EventHandler LinkButtonDeleteEvent;

        protected void LinkButtonDelete_Click(object sender, EventArgs e)
        {
            // Without a subscriber the click does nothing; handlers receive this control as
            // sender, not the link.
            if (LinkButtonDeleteEvent != null)
            {
                LinkButtonDeleteEvent(this, e);
            }
        }
    }
}
