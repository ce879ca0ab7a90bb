/*
 * Wraps a perspective combo box and exposes the selected item's text, and its value as an integer
 * that can also be set.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;

namespace BRALANOR.Web.UserControls
{
    public partial class SelectionPerspective : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            RadComboBoxItem item = new RadComboBoxItem();
        }

        public string SelectedPerspective
        {
            // SelectedItem is null when nothing is selected, and then reading Text throws.
            get { return RadComboBox1.SelectedItem.Text; }
        }

        public int SelectedPerspectiveID
        {
            // int.Parse throws when the selected value is empty or not a number.
            get { return int.Parse(RadComboBox1.SelectedValue); }
            set { RadComboBox1.SelectedValue = value.ToString(); }
        }

    }
}
