// Stand-in for Telerik RadControls' RadTreeView: nested HTML lists of nodes from markup, code or flat data
// binding (DataFieldID/DataFieldParentID), kept in view state. Clicking a node posts back, selects it and
// raises NodeClick; the +/- links post back to expand or collapse a node.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;

namespace Telerik.Web.UI
{
    public interface IRadTreeNodeContainer
    {
        RadTreeNodeCollection Nodes { get; }
    }

    public class RadTreeNodeCollection : Collection<RadTreeNode>
    {
        private readonly RadTreeNode owner;

        internal RadTreeNodeCollection(RadTreeNode owner)
        {
            this.owner = owner;
        }

        internal RadTreeNodeCollection(RadTreeView treeView)
        {
            TreeView = treeView;
        }

        internal RadTreeView TreeView { get; private set; }

        protected override void InsertItem(int index, RadTreeNode item)
        {
            base.InsertItem(index, item);
            item.ParentNode = owner;
            item.Owner = this;
            if (item.Selected)
            {
                item.Selected = true;
            }
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (RadTreeNode node in this)
            {
                node.Owner = null;
            }
            base.ClearItems();
        }
    }

    public class RadTreeNode : ControlItem, IRadTreeNodeContainer
    {
        private readonly RadTreeNodeCollection nodes;
        private readonly System.Web.UI.AttributeCollection attributes = new System.Web.UI.AttributeCollection(new StateBag(true));

        public RadTreeNode()
        {
            nodes = new RadTreeNodeCollection(this);
        }

        public RadTreeNode(string text, string value)
            : this()
        {
            Text = text;
            Value = value;
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadTreeNodeCollection Nodes
        {
            get { return nodes; }
        }

        /// <summary>Free attributes (kept in view state and rendered on the node's link).</summary>
        [Browsable(false)]
        public System.Web.UI.AttributeCollection Attributes
        {
            get { return attributes; }
        }

        public string ImageUrl { get; set; }

        public bool Expanded { get; set; }

        private bool selected;

        /// <summary>Selecting a node in a tree view unselects the others.</summary>
        public bool Selected
        {
            get { return selected; }
            set
            {
                RadTreeView treeView = TreeView;
                if (value && treeView != null)
                {
                    // This stub has no MultipleSelect, so selecting a node in a tree clears every
                    // other node, whereas Telerik's RadTreeView can keep several nodes selected
                    // when MultipleSelect is true.
                    treeView.UnselectAllNodes();
                }
                selected = value;
            }
        }

        internal RadTreeNode ParentNode { get; set; }

        private RadTreeView TreeView
        {
            get
            {
                RadTreeNode node = this;
                while (node.ParentNode != null)
                {
                    node = node.ParentNode;
                }
                return node.Owner == null ? null : node.Owner.TreeView;
            }
        }

        internal RadTreeNodeCollection Owner { get; set; }

        /// <summary>Removes the node from its parent's (or the tree view's) nodes.</summary>
        public void Remove()
        {
            if (Owner != null)
            {
                Owner.Remove(this);
            }
        }

        internal override object SaveItemState()
        {
            var pairs = new ArrayList();
            foreach (string key in attributes.Keys)
            {
                pairs.Add(key);
                pairs.Add(attributes[key]);
            }
            return new object[] { base.SaveItemState(), pairs, ImageUrl, Expanded, Selected, SaveItems(nodes) };
        }

        internal override void LoadItemState(object state)
        {
            var parts = (object[])state;
            base.LoadItemState(parts[0]);
            var pairs = (ArrayList)parts[1];
            for (int i = 0; i + 1 < pairs.Count; i += 2)
            {
                attributes[(string)pairs[i]] = (string)pairs[i + 1];
            }
            ImageUrl = (string)parts[2];
            Expanded = (bool)parts[3];
            selected = (bool)parts[4];
            LoadItems(nodes, parts[5]);
        }
    }

    public class RadTreeNodeEventArgs : EventArgs
    {
        public RadTreeNodeEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }

    public delegate void RadTreeViewEventHandler(object sender, RadTreeNodeEventArgs e);

    [ValidationProperty("SelectedValue")]
    public class RadTreeView : RadDataBoundControl, IRadTreeNodeContainer, IPostBackEventHandler
    {
        private readonly RadTreeNodeCollection nodes;

        public RadTreeView()
        {
            nodes = new RadTreeNodeCollection(this);
        }

        public event RadTreeViewEventHandler NodeClick;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadTreeNodeCollection Nodes
        {
            get { return nodes; }
        }

        public string DataFieldID { get; set; }

        public string DataFieldParentID { get; set; }

        public string DataTextField { get; set; }

        public string DataValueField { get; set; }

        public RadTreeNode SelectedNode
        {
            get { return FindSelected(nodes); }
        }

        public string SelectedValue
        {
            get
            {
                RadTreeNode node = SelectedNode;
                return node == null ? string.Empty : node.Value;
            }
        }

        public void UnselectAllNodes()
        {
            foreach (RadTreeNode node in AllNodes(nodes))
            {
                node.Selected = false;
            }
        }

        private static RadTreeNode FindSelected(RadTreeNodeCollection collection)
        {
            foreach (RadTreeNode node in AllNodes(collection))
            {
                if (node.Selected)
                {
                    return node;
                }
            }
            return null;
        }

        private static IEnumerable<RadTreeNode> AllNodes(RadTreeNodeCollection collection)
        {
            foreach (RadTreeNode node in collection)
            {
                yield return node;
                foreach (RadTreeNode child in AllNodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        /// <summary>Builds the nodes from flat rows: a row whose parent ID is empty or unknown is a root.</summary>
        protected override void PerformDataBinding(IEnumerable data)
        {
            base.PerformDataBinding(data);
            nodes.Clear();
            var rows = DataHelper.ToList(data);
            var byId = new Dictionary<string, RadTreeNode>();
            var created = new List<KeyValuePair<RadTreeNode, string>>();
            foreach (object row in rows)
            {
                var node = new RadTreeNode();
                node.Text = Convert.ToString(DataHelper.Eval(row, DataTextField), CultureInfo.CurrentCulture);
                string id = string.IsNullOrEmpty(DataFieldID) ? null : Convert.ToString(DataHelper.Eval(row, DataFieldID), CultureInfo.InvariantCulture);
                node.Value = !string.IsNullOrEmpty(DataValueField)
                    ? Convert.ToString(DataHelper.Eval(row, DataValueField), CultureInfo.InvariantCulture)
                    : id ?? node.Text;
                if (id != null && !byId.ContainsKey(id))
                {
                    byId.Add(id, node);
                }
                string parent = string.IsNullOrEmpty(DataFieldParentID) ? null : Convert.ToString(DataHelper.Eval(row, DataFieldParentID), CultureInfo.InvariantCulture);
                created.Add(new KeyValuePair<RadTreeNode, string>(node, parent));
            }
            foreach (var pair in created)
            {
                RadTreeNode parent;
                if (!string.IsNullOrEmpty(pair.Value) && byId.TryGetValue(pair.Value, out parent) && parent != pair.Key)
                {
                    parent.Nodes.Add(pair.Key);
                }
                else
                {
                    nodes.Add(pair.Key);
                }
            }
        }

        protected virtual void OnNodeClick(RadTreeNodeEventArgs e)
        {
            if (NodeClick != null)
            {
                NodeClick(this, e);
            }
        }

        private RadTreeNode FindByPath(string path)
        {
            RadTreeNodeCollection collection = nodes;
            RadTreeNode node = null;
            foreach (string part in path.Split('_'))
            {
                int index;
                if (!int.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) || index < 0 || index >= collection.Count)
                {
                    return null;
                }
                node = collection[index];
                collection = node.Nodes;
            }
            return node;
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            if (string.IsNullOrEmpty(eventArgument) || eventArgument.Length < 3)
            {
                return;
            }
            RadTreeNode node = FindByPath(eventArgument.Substring(2));
            if (node == null || !node.Enabled || !IsEnabled)
            {
                return;
            }
            if (eventArgument.StartsWith("t:", StringComparison.Ordinal))
            {
                node.Expanded = !node.Expanded;
            }
            else if (eventArgument.StartsWith("c:", StringComparison.Ordinal))
            {
                UnselectAllNodes();
                node.Selected = true;
                OnNodeClick(new RadTreeNodeEventArgs(node));
            }
        }

        protected override object SaveViewState()
        {
            return ControlItem.SaveState(base.SaveViewState(), nodes);
        }

        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(ControlItem.LoadState(savedState, nodes));
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            RenderNodes(writer, nodes, string.Empty);
        }

        private void RenderNodes(HtmlTextWriter writer, RadTreeNodeCollection collection, string prefix)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            for (int i = 0; i < collection.Count; i++)
            {
                RadTreeNode node = collection[i];
                string path = prefix + i.ToString(CultureInfo.InvariantCulture);
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (node.Nodes.Count > 0)
                {
                    // The [+]/[-] links post back, so each expand or collapse is a round trip to
                    // the server, whereas Telerik's RadTreeView expands and collapses nodes in the
                    // browser unless its ExpandMode asks for the server.
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, DataHelper.PostBackHref(this, "t:" + path));
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "rtPlusMinus");
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write(node.Expanded ? "[-]" : "[+]");
                    writer.RenderEndTag();
                    writer.Write(" ");
                }
                if (!string.IsNullOrEmpty(node.ImageUrl))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(node.ImageUrl));
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, string.Empty);
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag();
                    writer.Write(" ");
                }
                if (node.Enabled && IsEnabled)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, DataHelper.PostBackHref(this, "c:" + path));
                }
                if (node.Selected)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "rtSelected");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
                }
                node.Attributes.AddAttributes(writer);
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(node.Text);
                writer.RenderEndTag();
                if (node.Expanded && node.Nodes.Count > 0)
                {
                    RenderNodes(writer, node.Nodes, path + "_");
                }
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
