/*
 * Builds a four-level Telerik tree of strategic targets, their business solutions, the KPIs under
 * each solution and the personal KPIs tied to users, then shows a clicked node's stored details in
 * labels beside the tree. LoadKPIs fills the tree once, storing each node's description, entity
 * type name and, for personal KPIs, user id and full name as node attributes.
 * RadTreeView1_NodeClick reads those attributes back.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;


namespace BRALANOR.Web.Pages.BSC_Setup
{
    public partial class DrillingKPI : BRALANOR.Core.MultiLanguagePage
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            // The tree is built only on the first request, because LoadKPIs appends to
            // RadTreeView1.Nodes without clearing it, so a rebuild on every postback would add a
            // second copy of each node.
            if (!Page.IsPostBack)
            {
                LoadKPIs();
            }
        }
        protected void RadTreeView1_NodeClick(object sender, RadTreeNodeEventArgs e)
        {
            // Shows the clicked node's attributes in the labels beside the tree.
            LabelType.Text = e.Node.Attributes["NodeType"] + ":";
            // Only personal-KPI nodes set Fullname, so clicking a target, solution or KPI leaves
            // the employee label with no name.
            name.Text = e.Node.Text;
            description.Text = e.Node.Attributes["Description"];
            employee.Text = e.Node.Attributes["Fullname"];
        }

        private void LoadKPIs()
        {
            BSCEntities baseContext = new BSCEntities();
            // All targets are read first, then one query runs per target, one per solution and one
            // per KPI, so round trips grow with the size of the tree.
            var q = from target in baseContext.Strategic_Target
                    select target;
            List<Strategic_Target> list = q.ToList();
            foreach (Strategic_Target target in list)
            {
                RadTreeNode rootnode = new RadTreeNode();
                rootnode.ImageUrl = "~/Images/KPI Drilling/targetIcon.jpg";
                rootnode.Text = target.Name;
                rootnode.Attributes["Description"] = target.Description;
                // NodeType holds the entity's runtime class name, which the click handler shows
                // followed by a colon.
                rootnode.Attributes["NodeType"] = target.GetType().Name;

                RadTreeView1.Nodes.Add(rootnode);
                List<Business_Solution> solutions = baseContext.Business_Solution.Where(bs => bs.Strategic_Target_FK == target.Strategic_Target_ID).ToList();
                foreach (Business_Solution solution in solutions)
                {
                    RadTreeNode rootnode2 = new RadTreeNode();
                    rootnode2.ImageUrl = "~/Images/KPI Drilling/questionmark.jpg";
                    rootnode2.Text = solution.Solution;
                    // Solutions store an empty description, so clicking one blanks the description
                    // label.
                    rootnode2.Attributes["Description"] = "";
                    rootnode2.Attributes["NodeType"] = solution.GetType().Name;
                
                    rootnode.Nodes.Add(rootnode2);  
                    List<KPI> q2 = baseContext.KPIs.Where(kpi => kpi.Solution_FK == solution.ID).ToList();
                    foreach (KPI q2Item in q2)
                    {
                        RadTreeNode rootnode3 = new RadTreeNode();
                        rootnode3.ImageUrl = "~/Images/KPI Drilling/graph Icon.jpg";
                        rootnode3.Text = q2Item.Name;
                        rootnode3.Attributes["Description"] = q2Item.Description;
                        rootnode3.Attributes["NodeType"] = q2Item.GetType().Name;

                        rootnode2.Nodes.Add(rootnode3);
                        // Include("User") loads each personal KPI's user in the same query, so
                        // User.Fullname below can be read without another round trip.
                        var q3 = baseContext.Personal_KPI.Include("User").Where(pkpi => pkpi.KPI_FK == q2Item.KPI_ID).ToList();
                        foreach (var q3Item in q3)
                        {   
                            RadTreeNode rootnode4 = new RadTreeNode();
                            rootnode4.ImageUrl = "~/Images/KPI Drilling/icon-person.png";
                            rootnode4.Text = q3Item.Name;
                            rootnode4.Attributes["Description"] = q3Item.Description;
                            rootnode4.Attributes["NodeType"] = q3Item.GetType().Name;
                            rootnode4.Attributes["UserID"] = q3Item.User_FK.ToString();
                            rootnode4.Attributes["Fullname"] = q3Item.User.Fullname;
                            
                            

                            rootnode3.Nodes.Add(rootnode4);
                        }
                    }
                }
            }
            // The context is disposed only after the last nested query, because every level reuses
            // it.
            baseContext.Dispose();
        }
    }
}
