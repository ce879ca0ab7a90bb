/*
 * Code-behind for a Telerik RadTreeList page that fetches its rows from MyData.GetData whenever
 * the tree list asks for data. It expands the first three top-level items on the first load and
 * gives second-level rows a building icon.
 */
using System;
using System.Web;
using System.Web.UI;
using Telerik.Web.UI;
using Telerik.Web.UI.Calendar;
using System.Data.Objects;
using BRALANOR.Core.DataAccessLayer;
using System.Data;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;
using Telerik.Web.UI.Calendar;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.Pages
{
    public partial class BSCTreeView : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Runs only on the first request, so later postbacks keep whatever the user has
                // expanded or collapsed. Indexes 0 to 2 at nested level 0 are the first three root
                // items.
                RadTreeList1.ExpandedIndexes.Add(new Telerik.Web.UI.TreeListHierarchyIndex { LevelIndex = 0, NestedLevel = 0 });
                RadTreeList1.ExpandedIndexes.Add(new Telerik.Web.UI.TreeListHierarchyIndex { LevelIndex = 1, NestedLevel = 0 });
                RadTreeList1.ExpandedIndexes.Add(new Telerik.Web.UI.TreeListHierarchyIndex { LevelIndex = 2, NestedLevel = 0 });
            }
        }
        protected void RadTreeList1_NeedDataSource(object sender, TreeListNeedDataSourceEventArgs e)
        {
            RadTreeList1.DataSource = MyData.GetData();
        }
        protected void RadTreeList1_DataBound(object sender, EventArgs e)
        {

        }
        protected void RadTreeList1_ItemDataBound(object sender, TreeListItemDataBoundEventArgs e)
        {
            if (e.Item is TreeListDataItem)
            {
                TreeListDataItem item = e.Item as TreeListDataItem;
                // NestedLevel 1 is the level just below the roots. The item template must contain
                // an Image with ID img.
                if (item.HierarchyIndex.NestedLevel == 1)
                {
                    Image img = item.FindControl("img") as Image;
                    img.ImageUrl = "~/Images/commercial-building-icon.png";

                }
            }
        }
    }
}
