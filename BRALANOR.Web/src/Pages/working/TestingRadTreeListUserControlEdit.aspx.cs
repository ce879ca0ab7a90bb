/*
 * Page that binds a RadTreeList to the tree-list items BSCTreeListManager returns for today's
 * date.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.BusinessLayer;

namespace BRALANOR.Web.Pages.working
{
    public partial class TestingRadTreeListUserControlEdit : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        List<BSCTreeListItem> bscdata;
        protected void RadTreeList1_NeedDataSource(object sender, Telerik.Web.UI.TreeListNeedDataSourceEventArgs e)
        {
            // The field is refilled on each NeedDataSource call, with DateTime.Today read at that
            // moment.
            bscdata = BSCTreeListManager.GetDataByDate(DateTime.Today);

            RadTreeList1.DataSource = bscdata;
        }
    }
}
