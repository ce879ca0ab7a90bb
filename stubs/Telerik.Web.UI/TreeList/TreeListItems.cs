// Stand-in for Telerik RadControls' RadTreeList rows and columns. A data row starts with a structure cell
// (indentation and the +/- button), then one cell per column: bound columns show the formatted field as
// cell Text, button and edit columns a button (Controls[0]) whose command bubbles to the tree list, template
// columns instantiate their template. Cells are found by column UniqueName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public abstract class TreeListItem : TableRow, INamingContainer, IDataItemContainer
    {
        private readonly Dictionary<string, TableCell> namedCells = new Dictionary<string, TableCell>();
        private readonly List<TreeListColumn> cellColumns = new List<TreeListColumn>();

        protected TreeListItem(RadTreeList ownerTreeList)
        {
            OwnerTreeList = ownerTreeList;
        }

        public RadTreeList OwnerTreeList { get; private set; }

        /// <summary>The data row, while the tree list is being bound.</summary>
        public object DataItem { get; internal set; }

        int IDataItemContainer.DataItemIndex
        {
            get { return 0; }
        }

        int IDataItemContainer.DisplayIndex
        {
            get { return 0; }
        }

        internal void AddCell(TableCell cell, TreeListColumn column)
        {
            Cells.Add(cell);
            cellColumns.Add(column);
            if (column != null)
            {
                namedCells[column.UniqueName] = cell;
            }
        }

        internal TableCell GetCell(string uniqueName)
        {
            TableCell cell;
            if (!namedCells.TryGetValue(uniqueName, out cell))
            {
                throw new InvalidOperationException("Cannot find a cell bound to column name '" + uniqueName + "'.");
            }
            return cell;
        }

        internal void AddColumnCells(bool header)
        {
            foreach (TreeListColumn column in OwnerTreeList.RenderColumns)
            {
                TableCell cell = header ? new TableHeaderCell() : new TableCell();
                column.ApplyStyle(cell, header);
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

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            var command = args as CommandEventArgs;
            if (command != null && !(args is TreeListCommandEventArgs))
            {
                RaiseBubbleEvent(this, new TreeListCommandEventArgs(this, source, command));
                return true;
            }
            return false;
        }

        protected override void RenderChildren(HtmlTextWriter writer)
        {
            for (int i = 0; i < Cells.Count; i++)
            {
                TreeListColumn column = i < cellColumns.Count ? cellColumns[i] : null;
                if (column == null || column.Visible)
                {
                    Cells[i].RenderControl(writer);
                }
            }
        }
    }

    public abstract class TreeListEditableItem : TreeListItem
    {
        protected TreeListEditableItem(RadTreeList ownerTreeList)
            : base(ownerTreeList)
        {
        }

        public TableCell this[string columnUniqueName]
        {
            get { return GetCell(columnUniqueName); }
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
                structure.Controls.Add(GridColumn.CreateButton(GridButtonColumnType.LinkButton, "ExpandCollapseButton", RadGrid.ExpandCollapseCommandName, null, expanded ? "-" : "+", null, null));
            }
            AddColumnCells(false);
        }

        internal override void BindCells(object row)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            foreach (TreeListColumn column in OwnerTreeList.RenderColumns)
            {
                column.BindCell(GetCell(column.UniqueName), this, row, culture);
            }
        }
    }

    /// <summary>The edit form shown under a row being edited.</summary>
    public class TreeListEditFormItem : TreeListEditableItem
    {
        private readonly Dictionary<TreeListBoundColumn, TableCell> editors = new Dictionary<TreeListBoundColumn, TableCell>();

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
            TableCell cell = AddSpanCell();
            TreeListEditFormSettings settings = OwnerTreeList.EditFormSettings;
            switch (settings.EditFormType)
            {
                case TreeListEditFormType.WebUserControl:
                    Control userControl = (OwnerTreeList.TemplateControl ?? Page).LoadControl(settings.UserControlName);
                    userControl.ID = GridEditFormItem.EditFormUserControlID;
                    cell.Controls.Add(userControl);
                    break;
                case TreeListEditFormType.Template:
                    if (settings.FormTemplate != null)
                    {
                        settings.FormTemplate.InstantiateIn(cell);
                    }
                    break;
                default:
                    var form = new Table();
                    cell.Controls.Add(form);
                    foreach (TreeListColumn column in OwnerTreeList.RenderColumns)
                    {
                        var bound = column as TreeListBoundColumn;
                        if (bound == null || bound.ReadOnly)
                        {
                            continue;
                        }
                        var row = new TableRow();
                        form.Rows.Add(row);
                        row.Cells.Add(new TableCell { Text = HttpUtility.HtmlEncode(string.IsNullOrEmpty(column.HeaderText) ? column.UniqueName : column.HeaderText) + ":" });
                        var editorCell = new TableCell();
                        row.Cells.Add(editorCell);
                        editorCell.Controls.Add(new RadTextBox { ID = GridColumn.ControlId("TB_", column.UniqueName) });
                        editors[bound] = editorCell;
                    }
                    var buttons = new TableCell { ColumnSpan = 2 };
                    form.Rows.Add(new TableRow());
                    form.Rows[form.Rows.Count - 1].Cells.Add(buttons);
                    buttons.Controls.Add(GridColumn.CreateButton(GridButtonColumnType.LinkButton, "UpdateButton", RadGrid.UpdateCommandName, null, "Update", null, null));
                    buttons.Controls.Add(new LiteralControl(" "));
                    buttons.Controls.Add(GridColumn.CreateButton(GridButtonColumnType.LinkButton, "CancelButton", RadGrid.CancelCommandName, null, "Cancel", null, null));
                    break;
            }
        }

        internal override void BindCells(object row)
        {
            foreach (KeyValuePair<TreeListBoundColumn, TableCell> editor in editors)
            {
                ((TextBox)editor.Value.Controls[0]).Text = DataHelper.ToText(DataHelper.Eval(row, editor.Key.DataField), null, CultureInfo.CurrentCulture);
            }
        }
    }

    public class TreeListHeaderItem : TreeListItem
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

    public class TreeListNoRecordsItem : TreeListItem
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

    [ParseChildren(true)]
    [PersistChildren(false)]
    public abstract class TreeListColumn : IAttributeAccessor
    {
        private readonly Dictionary<string, string> otherAttributes = new Dictionary<string, string>();
        private bool visible = true;
        private TableItemStyle headerStyle;
        private TableItemStyle itemStyle;

        public string UniqueName { get; set; }

        public string HeaderText { get; set; }

        // Other markup attributes (sorting, filtering, ...) are accepted and ignored.
        string IAttributeAccessor.GetAttribute(string key)
        {
            string value;
            return otherAttributes.TryGetValue(key, out value) ? value : null;
        }

        void IAttributeAccessor.SetAttribute(string key, string value)
        {
            otherAttributes[key] = value;
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TableItemStyle HeaderStyle
        {
            get { return headerStyle ?? (headerStyle = new TableItemStyle()); }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TableItemStyle ItemStyle
        {
            get { return itemStyle ?? (itemStyle = new TableItemStyle()); }
        }

        internal void ApplyStyle(TableCell cell, bool header)
        {
            TableItemStyle style = header ? headerStyle : itemStyle;
            if (style != null)
            {
                cell.ApplyStyle(style);
            }
        }

        internal virtual void InitializeCell(TableCell cell, TreeListItem item)
        {
            if (item is TreeListHeaderItem)
            {
                cell.Text = string.IsNullOrEmpty(HeaderText) ? "&nbsp;" : HeaderText;
            }
        }

        internal virtual void BindCell(TableCell cell, TreeListItem item, object row, CultureInfo culture)
        {
        }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn FindByUniqueName(string uniqueName)
        {
            foreach (TreeListColumn column in this)
            {
                if (column.UniqueName == uniqueName)
                {
                    return column;
                }
            }
            return null;
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            if (string.IsNullOrEmpty(item.UniqueName))
            {
                item.UniqueName = "column" + (Count == 0 ? string.Empty : Count.ToString(CultureInfo.InvariantCulture));
            }
            base.InsertItem(index, item);
        }
    }

    public class TreeListBoundColumn : TreeListColumn
    {
        public string DataField { get; set; }

        public string DataFormatString { get; set; }

        public bool ReadOnly { get; set; }

        internal override void BindCell(TableCell cell, TreeListItem item, object row, CultureInfo culture)
        {
            string text = DataHelper.ToText(DataHelper.Eval(row, DataField), DataFormatString, culture);
            cell.Text = text.Length == 0 ? "&nbsp;" : text;
        }
    }

    public class TreeListTemplateColumn : TreeListColumn
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(TreeListItem), BindingDirection.TwoWay)]
        [Browsable(false)]
        public ITemplate ItemTemplate { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(TreeListItem))]
        [Browsable(false)]
        public ITemplate HeaderTemplate { get; set; }

        internal override void InitializeCell(TableCell cell, TreeListItem item)
        {
            ITemplate template = item is TreeListHeaderItem ? HeaderTemplate : ItemTemplate;
            if (template == null)
            {
                base.InitializeCell(cell, item);
            }
            else
            {
                template.InstantiateIn(cell);
            }
        }
    }

    public class TreeListButtonColumn : TreeListColumn
    {
        public string CommandName { get; set; }

        public string CommandArgument { get; set; }

        public string Text { get; set; }

        public GridButtonColumnType ButtonType { get; set; }

        public string ImageUrl { get; set; }

        internal override void InitializeCell(TableCell cell, TreeListItem item)
        {
            base.InitializeCell(cell, item);
            if (item is TreeListDataItem)
            {
                cell.Controls.Add(GridColumn.CreateButton(ButtonType, GridColumn.ControlId("BT_", UniqueName), CommandName, CommandArgument, Text ?? CommandName, ImageUrl, null));
            }
        }
    }

    public class TreeListEditCommandColumn : TreeListColumn
    {
        private string editText = "Edit";

        public TreeListEditCommandColumn()
        {
            UniqueName = "EditCommandColumn";
        }

        public GridButtonColumnType ButtonType { get; set; }

        public string EditText
        {
            get { return editText; }
            set { editText = value; }
        }

        internal override void InitializeCell(TableCell cell, TreeListItem item)
        {
            base.InitializeCell(cell, item);
            if (item is TreeListDataItem)
            {
                cell.Controls.Add(GridColumn.CreateButton(ButtonType, "EditButton", RadGrid.EditCommandName, null, EditText, null, null));
            }
        }
    }
}
