using System;
using System.Linq;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.UserControls.EmployeeTabs
{
    public partial class TrainingTab : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            BSCEntities context = new BSCEntities();
            var q = from training in context.Trainings
                    select training;

            RadGrid1.DataSource = q;
            RadGrid1.DataBind();
        }

        protected void RadGrid1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var test = sender.GetType().ToString();
            GridDataItem item = RadGrid1.SelectedItems[0] as GridDataItem;
            LabelEval.Text = ((Training)item.DataItem).Name;
        }
    }
}
