/*
 * Edits a KPI's id, name and description in text boxes. The KPI property fills its KPI from those
 * boxes on a read while Name is null; an assigned KPI with a Name is returned as is.
 * DisableTextBoxes locks the boxes for display.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls.Details
{
	public partial class DetailsKPI : System.Web.UI.UserControl
	{
		#region Properties
		KPI _kpi = new KPI();
		public  KPI KPI
		{
			get 
			{
				if(_kpi.Name==null)
				{
					int kpi_id=0;
					// TryParse leaves 0 on failure, so an empty or non-numeric label such as "abc"
					// gives KPI_ID 0.
					Int32.TryParse(LabelKPIID.Text, out kpi_id);
					_kpi.KPI_ID = kpi_id;
					_kpi.Name=TextBoxName.Text;
					_kpi.Description=TextBoxDescription.Text;

				}
			
				return _kpi; }
			set { _kpi = value; }
		}

        public bool ShowButtons
        {
            get { return TableButtons.Visible; }
            set { TableButtons.Visible = value; }
        }
		#endregion


		protected void Page_Load(object sender, EventArgs e)
		{

		}

		public void DisableTextBoxes()
		{
			// Only direct child controls are visited, and the exact type check skips subclasses,
			// so boxes nested in other server controls stay enabled.
			foreach (Control item in this.Controls)
			{
				if(item.GetType()==typeof(RadTextBox))
				{
					((RadTextBox)item).Enabled=false;
					((RadTextBox)item).EmptyMessage = "";
					
				}
				if (item.GetType() == typeof(RadNumericTextBox))
				{
					((RadNumericTextBox)item).Enabled = false;
					((RadNumericTextBox)item).EmptyMessage = "";
				}
			}
		}
	}
}
