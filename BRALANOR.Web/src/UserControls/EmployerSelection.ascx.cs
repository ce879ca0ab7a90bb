/*
 * User control around a combo box and an employees entity data source; both its load handler and
 * the combo box's items-requested handler have empty bodies.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.UserControls
{
    public partial class EmployerSelection : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void RadComboBox1_ItemsRequested(object o, Telerik.Web.UI.RadComboBoxItemsRequestedEventArgs e)
        {
        }

    }
}
