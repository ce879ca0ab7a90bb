/*
 * Holds string fields for a tree item, prefixing IDs with "perspective" when the item itself or
 * its parent is a top-level perspective.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages
{
    #region PAGE ClassOBJECT

    public class MyItem
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ParentID { get; set; }
        public string Persp { get; set; }

        /// <summary>
        /// Leaves Persp and ParentID empty rather than null.
        /// </summary>
        public MyItem(int id, string name)
        {
            this.ID = id.ToString(); this.Name = name;
            this.Persp = ""; this.ParentID = "";
        }

        public MyItem(int id, string name, string perspective, int parentID)
        {
            // A parentID of 0 marks a root, so its own ID gets the prefix and ParentID stays "0";
            // otherwise the parent ID is prefixed instead, so id 5 with parentID 2 gives ID "5"
            // and ParentID "perspective2".
            if (parentID == 0)
            {
                this.ID = "perspective" + id.ToString(); this.Name = name;
                this.Persp = perspective; this.ParentID = parentID.ToString();
            }
            else
            {
                this.ID = id.ToString(); this.Name = name;
                this.Persp = perspective; this.ParentID = "perspective" + parentID.ToString();
            }

        }
    }
    #endregion
}
