/*
 * Maintains the SBU hierarchy through a tree view. Adding saves a new SBU under the selected node,
 * or at the root, and then inserts the matching node. Deleting removes the selected node's whole
 * subtree from the database and then from the tree. In both cases SaveChanges runs first, so the
 * tree changes only after the database write succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls
{
    public partial class SBUSelection : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        {

        }

        protected void AddButton_Click(object sender, EventArgs e)
        {

            if (Page.IsValid) //kontrola platnosti vstupu
            {
                Telerik.Web.UI.IRadTreeNodeContainer parent = RadTreeView1; //vybrani příslušného rodiče
                if (RadTreeView1.SelectedNode != null)
                {
                    RadTreeView1.SelectedNode.Expanded = true; //vynuceni rozbaleni pro další vizualizace
                    parent = RadTreeView1.SelectedNode;
                }

                BSCEntities context = new BSCEntities();

                SBU sbu = new SBU(); //vytvoření nového objektu
                sbu.Name = RadTextBoxNode.Text;

                // The node Value holds the SBU_ID written when that node was created. With no node
                // selected, the new SBU gets no superior.
                sbu.Superior_SBU_FK = RadTreeView1.SelectedNode != null ? (int?)int.Parse(RadTreeView1.SelectedNode.Value) : null;



                context.AddToSBUs(sbu);
                // Saving before the node is built gives sbu.SBU_ID the key the database assigned.
                // Any failure surfaces as a plain Exception and leaves the tree untouched.
                try
                {
                    context.SaveChanges();
                }
                catch 
                {
                    throw new Exception();
                }

                Telerik.Web.UI.RadTreeNode newNode = new Telerik.Web.UI.RadTreeNode(sbu.Name, sbu.SBU_ID.ToString()); //vytvření nového uzlu
                newNode.Selected = true;
                parent.Nodes.Add(newNode); //vložení nového uzlu na strom.
                newNode.DataBind(); //provedení databindingu na uzel - tady sice nemám xml, čemuž by to prospělo
                
                // Calling the click handler directly puts the new node's name into the name label,
                // as if the user had clicked the node.
                RadTreeView1_NodeClick(this, new Telerik.Web.UI.RadTreeNodeEventArgs(newNode));
            }

        }

        protected void RadTreeView1_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
        {
            name.Text = e.Node.Text;
            
        }

        protected void RadButtonDeleteNode_Click(object sender, EventArgs e)
        {


            Telerik.Web.UI.RadTreeNode selectedNode = RadTreeView1.SelectedNode;

            // Only the validators in the DeleteRequiresSelection group are checked before the
            // selected node is used.
            Page.Validate("DeleteRequiresSelection");
            if (Page.IsValid)
            {
                BSCEntities context = new BSCEntities();
                DeleteDepartment(selectedNode, context);

                try
                {
                    context.SaveChanges();
                }
                catch
                {
                    throw new Exception();
                }
                
                // Removing the node also drops its child nodes from the tree, matching the subtree
                // already deleted in the database.
                RadTreeView1.SelectedNode.Remove();
                
            }
        }

        /// <summary>
        /// Marks a subtree for deletion depth first, handling children before their parent. For A
        /// with child B and grandchild B1, the delete order is B1, B, A. A node whose SBU is no
        /// longer found is skipped. Nothing is written until the caller calls SaveChanges.
        /// </summary>
        private void DeleteDepartment(Telerik.Web.UI.RadTreeNode selectedNode, BSCEntities context)
        {
            if (selectedNode.Nodes.Count > 0)
            {
                foreach (Telerik.Web.UI.RadTreeNode node in selectedNode.Nodes)
                {
                    DeleteDepartment(node, context);
                }
            }
            int sbu_id = int.Parse(selectedNode.Value);
            SBU sbu = context.SBUs.Where(s => s.SBU_ID == sbu_id).FirstOrDefault(); //před načtením musím najít konkrétní sud !
            if (sbu != null)
            {
                context.DeleteObject(sbu);
            }


        }

    }
}
