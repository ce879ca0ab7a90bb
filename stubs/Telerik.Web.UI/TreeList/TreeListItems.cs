// Stand-in for Telerik RadControls' RadTreeList rows and columns. A data row starts with a structure cell
// (indentation and the +/- button), then one cell per column: bound columns show the field as cell Text,
// button and edit columns a button (Controls[0]) whose command bubbles to the tree list, template columns
// instantiate their template. Cells are found by column UniqueName (rows are TableItems).
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Each row fills itself in CreateCells. A data row leads with a structure cell padded 1.5em
    /// per nesting level (level 2 gives 3em) that holds the +/- button only when the row has
    /// children. A header row leads with an empty header cell. After that lead cell, AddColumnCells
    /// lets every column set up its cell. When the tree list binds, BindCells fills bound columns
    /// from the row and writes &amp;nbsp; for an empty value. Edit-form and no-records rows use one
    /// cell spanning VisibleColumnCount columns.
    /// </summary>
    public abstract class TreeListItem : TableItem
    {
        protected TreeListItem(RadTreeList ownerTreeList)
        {
            OwnerTreeList = ownerTreeList;
        }

        internal RadTreeList OwnerTreeList { get; private set; }

        internal void AddColumnCells(bool header)
        {
            foreach (TreeListColumn column in OwnerTreeList.Columns)
            {
                TableCell cell = header ? new TableHeaderCell() : new TableCell();
                AddCell(cell, column);
                column.InitializeCell(cell, this);
            }
        }

        internal abstract void CreateCells();

        internal virtual void BindCells(object row)
        {
        }

        protected TableCell AddSpanCell()
        {
            var cell = new TableCell { ColumnSpan = OwnerTreeList.VisibleColumnCount };
            AddCell(cell, null);
            return cell;
        }

        internal override TableCommandEventArgs CommandArgs(CommandEventArgs command)
        {
            return new TreeListCommandEventArgs(this, command);
        }
    }

    public abstract class TreeListEditableItem : TreeListItem
    {
        protected TreeListEditableItem(RadTreeList ownerTreeList)
            : base(ownerTreeList)
        {
        }

        public abstract object GetDataKeyValue(string keyName);
    }

    public class TreeListDataItem : TreeListEditableItem
    {
        private readonly Hashtable keys;

        internal TreeListDataItem(RadTreeList ownerTreeList, TreeListHierarchyIndex hierarchyIndex, bool hasChildren, Hashtable keys)
            : base(ownerTreeList)
        {
            HierarchyIndex = hierarchyIndex;
            HasChildren = hasChildren;
            this.keys = keys;
        }

        public TreeListHierarchyIndex HierarchyIndex { get; private set; }

        internal bool HasChildren { get; private set; }

        public override object GetDataKeyValue(string keyName)
        {
            return keys[keyName];
        }

        internal override void CreateCells()
        {
            var structure = new TableCell();
            structure.Style[HtmlTextWriterStyle.PaddingLeft] = (HierarchyIndex.NestedLevel * 1.5).ToString(CultureInfo.InvariantCulture) + "em";
            structure.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
            AddCell(structure, null);
            if (HasChildren)
            {
                bool expanded = OwnerTreeList.ExpandedIndexes.Contains(HierarchyIndex);
                structure.Controls.Add(TableColumn.CreateButton("ExpandCollapseButton", RadGrid.ExpandCollapseCommandName, expanded ? "-" : "+", null));
            }
            AddColumnCells(false);
        }

        internal override void BindCells(object row)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            foreach (TreeListColumn column in OwnerTreeList.Columns)
            {
                column.BindCell(this[column.UniqueName], this, row, culture);
            }
        }
    }

    /// <summary>The edit form shown under a row being edited.</summary>
    public class TreeListEditFormItem : TreeListEditableItem
    {
        internal TreeListEditFormItem(RadTreeList ownerTreeList, TreeListDataItem parentItem)
            : base(ownerTreeList)
        {
            ParentItem = parentItem;
        }

        public TreeListDataItem ParentItem { get; private set; }

        public override object GetDataKeyValue(string keyName)
        {
            return ParentItem.GetDataKeyValue(keyName);
        }

        internal override void CreateCells()
        {
            AddEditForm(AddSpanCell(), OwnerTreeList.EditFormSettings);
        }
    }

    internal class TreeListHeaderItem : TreeListItem
    {
        internal TreeListHeaderItem(RadTreeList ownerTreeList)
            : base(ownerTreeList)
        {
        }

        internal override void CreateCells()
        {
            AddCell(new TableHeaderCell(), null);
            AddColumnCells(true);
        }
    }

    internal class TreeListNoRecordsItem : TreeListItem
    {
        internal TreeListNoRecordsItem(RadTreeList ownerTreeList)
            : base(ownerTreeList)
        {
        }

        internal override void CreateCells()
        {
            AddSpanCell().Text = "No records to display.";
        }
    }

    public abstract class TreeListColumn : TableColumn
    {
        internal virtual void InitializeCell(TableCell cell, TreeListItem item)
        {
            if (item is TreeListHeaderItem)
            {
                cell.Text = HeaderCellText;
            }
        }

        internal virtual void BindCell(TableCell cell, TreeListItem item, object row, CultureInfo culture)
        {
        }
    }

    public class TreeListBoundColumn : TreeListColumn
    {
        public string DataField { get; set; }

        internal override void BindCell(TableCell cell, TreeListItem item, object row, CultureInfo culture)
        {
            string text = DataHelper.ToText(DataHelper.Eval(row, DataField), null, culture);
            cell.Text = text.Length == 0 ? "&nbsp;" : text;
        }
    }

    public class TreeListTemplateColumn : TreeListColumn
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(TreeListItem), BindingDirection.TwoWay)]
        [Browsable(false)]
        public ITemplate ItemTemplate { get; set; }

        internal override void InitializeCell(TableCell cell, TreeListItem item)
        {
            if (item is TreeListHeaderItem || ItemTemplate == null)
            {
                base.InitializeCell(cell, item);
            }
            else
            {
                ItemTemplate.InstantiateIn(cell);
            }
        }
    }

    public class TreeListButtonColumn : TreeListColumn
    {
        public string CommandName { get; set; }

        public string Text { get; set; }

        internal override void InitializeCell(TableCell cell, TreeListItem item)
        {
            base.InitializeCell(cell, item);
            if (item is TreeListDataItem)
            {
                cell.Controls.Add(CreateButton(ControlId("BT_", UniqueName), CommandName, Text ?? CommandName, null));
            }
        }
    }

    public class TreeListEditCommandColumn : TreeListColumn
    {
        internal override void InitializeCell(TableCell cell, TreeListItem item)
        {
            base.InitializeCell(cell, item);
            if (item is TreeListDataItem)
            {
                cell.Controls.Add(CreateButton("EditButton", RadGrid.EditCommandName, "Edit", null));
            }
        }
    }
}
