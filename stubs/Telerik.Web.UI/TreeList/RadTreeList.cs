// Stand-in for Telerik RadControls' RadTreeList: a data-bound HTML table showing flat rows as a tree (a
// row's ParentDataKeyNames value names its parent's DataKeyNames value). Rows under a collapsed row are
// not shown; the +/- button of a row expands or collapses it. Edit, Update and Cancel commands open and
// close an edit form (FormTemplate or user control) under the row. Like RadGrid (RadTableControl), it
// binds through DataSource/DataBind or NeedDataSource, and recreates its rows from view state on postback.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Builds the tree from flat rows in PerformDataBinding: rows are grouped under their parent's
    /// key, and a row becomes a root when its parent key is empty, matches no row's key, or equals
    /// its own key. AddRows then walks the roots depth first and adds a row's children only when
    /// its index is in ExpandedIndexes, which ExpandAllItems fills for every row with children
    /// during the next binding. Each shown row keeps an array of level, sibling index, parent path,
    /// has-children flag and key values; SaveRows stores these with both index lists, so
    /// CreateChildControls can rebuild rows without data. HandleCommand toggles ExpandedIndexes, or
    /// makes one row the only edited row, and asks for a rebind; Update keeps the form open when
    /// the UpdateCommand handler cancels.
    /// </summary>
    public enum TreeListRebindReason
    {
        ExplicitRebind
    }

    public class TreeListNeedDataSourceEventArgs : EventArgs
    {
        internal TreeListNeedDataSourceEventArgs()
        {
        }

        /// <summary>For page code that calls its NeedDataSource handler itself; the reason is not kept (nothing reads it).</summary>
        public TreeListNeedDataSourceEventArgs(TreeListRebindReason rebindReason)
        {
        }
    }

    public delegate void TreeListNeedDataSourceEventHandler(object sender, TreeListNeedDataSourceEventArgs e);

    public class TreeListItemDataBoundEventArgs : EventArgs
    {
        internal TreeListItemDataBoundEventArgs(TreeListItem item)
        {
            Item = item;
        }

        public TreeListItem Item { get; private set; }
    }

    public delegate void TreeListItemDataBoundEventHandler(object sender, TreeListItemDataBoundEventArgs e);

    public class TreeListCommandEventArgs : TableCommandEventArgs
    {
        internal TreeListCommandEventArgs(TreeListItem item, CommandEventArgs originalArgs)
            : base(originalArgs)
        {
            Item = item;
        }

        public TreeListItem Item { get; private set; }
    }

    public delegate void TreeListCommandEventHandler(object sender, TreeListCommandEventArgs e);

    /// <summary>A row's place in the tree: its depth and its index among its siblings.</summary>
    public class TreeListHierarchyIndex
    {
        public int NestedLevel { get; set; }

        public int LevelIndex { get; set; }

        /// <summary>The sibling indexes of the row's parents ("0_2"); null (set by page code) matches any parent.</summary>
        internal string ParentPath { get; set; }

        internal bool Matches(TreeListHierarchyIndex other)
        {
            return NestedLevel == other.NestedLevel && LevelIndex == other.LevelIndex
                && (ParentPath == null || other.ParentPath == null || ParentPath == other.ParentPath);
        }
    }

    public class TreeListHierarchyIndexCollection
    {
        private readonly List<TreeListHierarchyIndex> indexes = new List<TreeListHierarchyIndex>();

        public void Add(TreeListHierarchyIndex index)
        {
            indexes.Add(index);
        }

        public void Clear()
        {
            indexes.Clear();
        }

        internal bool Contains(TreeListHierarchyIndex index)
        {
            return indexes.Exists(i => i.Matches(index));
        }

        internal void Remove(TreeListHierarchyIndex index)
        {
            indexes.RemoveAll(i => i.Matches(index));
        }

        internal ArrayList Save()
        {
            var saved = new ArrayList();
            foreach (TreeListHierarchyIndex index in indexes)
            {
                saved.Add(new object[] { index.NestedLevel, index.LevelIndex, index.ParentPath });
            }
            return saved;
        }

        internal void Load(ArrayList saved)
        {
            indexes.Clear();
            foreach (object[] index in saved)
            {
                indexes.Add(new TreeListHierarchyIndex { NestedLevel = (int)index[0], LevelIndex = (int)index[1], ParentPath = (string)index[2] });
            }
        }
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadTreeList : RadTableControl
    {
        private readonly Collection<TreeListColumn> columns = new Collection<TreeListColumn>();
        private readonly GridEditFormSettings editFormSettings = new GridEditFormSettings();
        private readonly TreeListHierarchyIndexCollection expandedIndexes = new TreeListHierarchyIndexCollection();
        private readonly TreeListHierarchyIndexCollection editIndexes = new TreeListHierarchyIndexCollection();
        private string[] dataKeyNames = new string[0];
        private string[] parentDataKeyNames = new string[0];
        private bool expandAll;
        private ArrayList rowState = new ArrayList();

        public event TreeListNeedDataSourceEventHandler NeedDataSource;

        public event TreeListItemDataBoundEventHandler ItemDataBound;

        public event TreeListCommandEventHandler ItemCommand;

        public event TreeListCommandEventHandler UpdateCommand;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<TreeListColumn> Columns
        {
            get { return columns; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridEditFormSettings EditFormSettings
        {
            get { return editFormSettings; }
        }

        [TypeConverter(typeof(StringArrayConverter))]
        public string[] DataKeyNames
        {
            get { return dataKeyNames; }
            set { dataKeyNames = value ?? new string[0]; }
        }

        [TypeConverter(typeof(StringArrayConverter))]
        public string[] ParentDataKeyNames
        {
            get { return parentDataKeyNames; }
            set { parentDataKeyNames = value ?? new string[0]; }
        }

        public bool AutoGenerateColumns { get; set; }

        [Browsable(false)]
        public TreeListHierarchyIndexCollection ExpandedIndexes
        {
            get { return expandedIndexes; }
        }

        [Browsable(false)]
        public TreeListHierarchyIndexCollection EditIndexes
        {
            get { return editIndexes; }
        }

        internal int VisibleColumnCount
        {
            get
            {
                int count = 1;
                foreach (TreeListColumn column in columns)
                {
                    if (column.Visible)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>Expands every row that has children, from the next binding on.</summary>
        public void ExpandAllItems()
        {
            expandAll = true;
            RequiresDataBinding = true;
        }

        internal override bool HasNeedDataSource
        {
            get { return NeedDataSource != null; }
        }

        internal override void RaiseNeedDataSource()
        {
            NeedDataSource(this, new TreeListNeedDataSourceEventArgs());
        }

        private string KeyOf(object row, string[] names)
        {
            if (names.Length == 0)
            {
                return null;
            }
            object value = DataHelper.Eval(row, names[0]);
            return value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            base.PerformDataBinding(data);
            List<object> rows = DataHelper.ToList(data);
            var ids = new HashSet<string>();
            foreach (object row in rows)
            {
                string id = KeyOf(row, dataKeyNames);
                if (id != null)
                {
                    ids.Add(id);
                }
            }
            var children = new Dictionary<string, List<object>>();
            var roots = new List<object>();
            foreach (object row in rows)
            {
                string parent = KeyOf(row, parentDataKeyNames);
                if (parent == null || parent.Length == 0 || !ids.Contains(parent) || parent == KeyOf(row, dataKeyNames))
                {
                    roots.Add(row);
                }
                else
                {
                    List<object> list;
                    if (!children.TryGetValue(parent, out list))
                    {
                        children.Add(parent, list = new List<object>());
                    }
                    list.Add(row);
                }
            }

            var shown = new List<KeyValuePair<object, object[]>>();
            AddRows(roots, children, 0, string.Empty, shown);
            expandAll = false;
            rowState = new ArrayList();
            foreach (var entry in shown)
            {
                rowState.Add(entry.Value);
            }
            ChildControlsCreated = true;
            CreateRows(shown);
        }

        private void AddRows(List<object> rows, Dictionary<string, List<object>> children, int level, string parentPath, List<KeyValuePair<object, object[]>> shown)
        {
            for (int i = 0; i < rows.Count; i++)
            {
                object row = rows[i];
                List<object> kids;
                string id = KeyOf(row, dataKeyNames);
                bool hasChildren = id != null && children.TryGetValue(id, out kids);
                var index = new TreeListHierarchyIndex { NestedLevel = level, LevelIndex = i, ParentPath = parentPath };
                if (expandAll && hasChildren && !expandedIndexes.Contains(index))
                {
                    expandedIndexes.Add(index);
                }
                var keyValues = new object[dataKeyNames.Length];
                for (int k = 0; k < dataKeyNames.Length; k++)
                {
                    keyValues[k] = DataHelper.Eval(row, dataKeyNames[k]);
                }
                shown.Add(new KeyValuePair<object, object[]>(row, new object[] { level, i, parentPath, hasChildren, keyValues }));
                if (hasChildren && expandedIndexes.Contains(index))
                {
                    string path = parentPath.Length == 0 ? i.ToString(CultureInfo.InvariantCulture) : parentPath + "_" + i.ToString(CultureInfo.InvariantCulture);
                    AddRows(children[id], children, level + 1, path, shown);
                }
            }
        }

        protected override void CreateChildControls()
        {
            var shown = new List<KeyValuePair<object, object[]>>();
            foreach (object[] state in rowState)
            {
                shown.Add(new KeyValuePair<object, object[]>(null, state));
            }
            CreateRows(shown);
        }

        /// <summary>Creates the rows; a row with a data item is bound (ItemDataBound is raised).</summary>
        private void CreateRows(List<KeyValuePair<object, object[]>> shown)
        {
            bool binding = BoundThisRequest;
            if (binding)
            {
                ClearChildViewState();
            }
            Controls.Clear();
            var table = new Table { ID = "tl" };
            Controls.Add(table);
            AddItem(table, new TreeListHeaderItem(this) { ID = "hd" }, false, null);
            for (int n = 0; n < shown.Count; n++)
            {
                object[] state = shown[n].Value;
                var index = new TreeListHierarchyIndex { NestedLevel = (int)state[0], LevelIndex = (int)state[1], ParentPath = (string)state[2] };
                var keys = new Hashtable();
                var keyValues = (object[])state[4];
                for (int k = 0; k < dataKeyNames.Length && k < keyValues.Length; k++)
                {
                    keys[dataKeyNames[k]] = keyValues[k];
                }
                var item = new TreeListDataItem(this, index, (bool)state[3], keys) { ID = "r" + n.ToString(CultureInfo.InvariantCulture) };
                AddItem(table, item, binding, shown[n].Key);
                if (editIndexes.Contains(index))
                {
                    AddItem(table, new TreeListEditFormItem(this, item) { ID = "e" + n.ToString(CultureInfo.InvariantCulture) }, binding, shown[n].Key);
                }
            }
            if (shown.Count == 0)
            {
                AddItem(table, new TreeListNoRecordsItem(this) { ID = "nr" }, false, null);
            }
        }

        private void AddItem(Table table, TreeListItem item, bool binding, object row)
        {
            table.Rows.Add(item);
            item.CreateCells();
            if (binding)
            {
                item.DataItem = row;
                item.BindCells(row);
                item.DataBind();
                if (ItemDataBound != null)
                {
                    ItemDataBound(this, new TreeListItemDataBoundEventArgs(item));
                }
            }
        }

        internal override void LoadRows(object state)
        {
            var parts = (object[])state;
            rowState = (ArrayList)parts[0];
            expandedIndexes.Load((ArrayList)parts[1]);
            editIndexes.Load((ArrayList)parts[2]);
        }

        internal override object SaveRows()
        {
            return new object[] { rowState, expandedIndexes.Save(), editIndexes.Save() };
        }

        internal override void RaiseItemCommand(TableCommandEventArgs e)
        {
            if (ItemCommand != null)
            {
                ItemCommand(this, (TreeListCommandEventArgs)e);
            }
        }

        /// <summary>Expands or collapses the row, or opens, updates (raising UpdateCommand) or closes its edit form.</summary>
        internal override void HandleCommand(TableCommandEventArgs args)
        {
            var e = (TreeListCommandEventArgs)args;
            var dataItem = e.Item as TreeListDataItem;
            var formItem = e.Item as TreeListEditFormItem;
            TreeListHierarchyIndex index = dataItem != null ? dataItem.HierarchyIndex : formItem != null ? formItem.ParentItem.HierarchyIndex : null;
            if (index == null)
            {
                return;
            }
            switch (e.CommandName)
            {
                case RadGrid.ExpandCollapseCommandName:
                    if (expandedIndexes.Contains(index))
                    {
                        expandedIndexes.Remove(index);
                    }
                    else
                    {
                        expandedIndexes.Add(index);
                    }
                    RequireRebind();
                    break;
                case RadGrid.EditCommandName:
                    editIndexes.Clear();
                    editIndexes.Add(index);
                    RequireRebind();
                    break;
                case RadGrid.UpdateCommandName:
                    if (UpdateCommand != null)
                    {
                        UpdateCommand(this, e);
                    }
                    if (!e.Canceled)
                    {
                        editIndexes.Remove(index);
                        RequireRebind();
                    }
                    break;
                case RadGrid.CancelCommandName:
                    editIndexes.Remove(index);
                    RequireRebind();
                    break;
            }
        }
    }
}
