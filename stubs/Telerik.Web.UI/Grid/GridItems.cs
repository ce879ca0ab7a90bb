// Stand-in for Telerik RadControls' RadGrid items: every row of a grid table is a GridItem (a TableRow and
// naming container, holding its data item while bound). Commands raised by buttons inside an item bubble
// up as GridCommandEventArgs naming that item. Data rows, edit forms and insert forms are GridEditableItems,
// whose cells are found by column UniqueName.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public abstract class GridItem : TableRow, INamingContainer, IDataItemContainer
    {
        private readonly Dictionary<string, TableCell> namedCells = new Dictionary<string, TableCell>();
        private readonly List<GridColumn> cellColumns = new List<GridColumn>();

        protected GridItem(GridTableView ownerTableView, int itemIndex, GridItemType itemType)
        {
            OwnerTableView = ownerTableView;
            ItemIndex = itemIndex;
            ItemType = itemType;
        }

        public GridTableView OwnerTableView { get; private set; }

        /// <summary>The row's index in its table's data (and DataKeyValues); -1 for rows that are not data rows.</summary>
        public int ItemIndex { get; private set; }

        public GridItemType ItemType { get; private set; }

        /// <summary>The data row, while the grid is being bound.</summary>
        public object DataItem { get; internal set; }

        int IDataItemContainer.DataItemIndex
        {
            get { return ItemIndex; }
        }

        int IDataItemContainer.DisplayIndex
        {
            get { return ItemIndex; }
        }

        public virtual bool IsInEditMode
        {
            get { return false; }
        }

        public bool Selected
        {
            get { return this is GridDataItem && OwnerTableView.IsSelected(ItemIndex); }
            set
            {
                if (this is GridDataItem && ItemIndex >= 0)
                {
                    OwnerTableView.SetSelected(ItemIndex, value);
                }
            }
        }

        internal bool IsExpanded
        {
            get { return OwnerTableView.IsExpanded(ItemIndex); }
        }

        internal void AddCell(TableCell cell, GridColumn column)
        {
            Cells.Add(cell);
            cellColumns.Add(column);
            if (column != null)
            {
                namedCells[column.UniqueName] = cell;
            }
        }

        internal void NameCell(string uniqueName, TableCell cell)
        {
            namedCells[uniqueName] = cell;
        }

        internal bool TryGetCell(string uniqueName, out TableCell cell)
        {
            return namedCells.TryGetValue(uniqueName, out cell);
        }

        internal TableCell GetCell(string uniqueName)
        {
            TableCell cell;
            if (!namedCells.TryGetValue(uniqueName, out cell))
            {
                throw new GridException("Cannot find a cell bound to column name '" + uniqueName + "'.");
            }
            return cell;
        }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            var command = args as CommandEventArgs;
            if (command != null && !(args is GridCommandEventArgs))
            {
                RaiseBubbleEvent(this, new GridCommandEventArgs(this, source, command));
                return true;
            }
            return false;
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (Selected)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "#cde");
            }
            RadGrid grid = OwnerTableView.OwnerGrid;
            if (this is GridDataItem && !(this is GridDataInsertItem) && grid != null && grid.ClientSettings.EnablePostBackOnRowClick)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, DataHelper.PostBackScript(grid, "RowClick:" + UniqueID));
            }
        }

        /// <summary>Renders the cells of visible columns only.</summary>
        protected override void RenderChildren(HtmlTextWriter writer)
        {
            for (int i = 0; i < Cells.Count; i++)
            {
                GridColumn column = i < cellColumns.Count ? cellColumns[i] : null;
                if (column == null || column.Visible)
                {
                    Cells[i].RenderControl(writer);
                }
            }
        }
    }

    public abstract class GridEditableItem : GridItem
    {
        protected GridEditableItem(GridTableView ownerTableView, int itemIndex, GridItemType itemType)
            : base(ownerTableView, itemIndex, itemType)
        {
        }

        public TableCell this[string columnUniqueName]
        {
            get { return GetCell(columnUniqueName); }
        }

        public GridEditManager EditManager
        {
            get { return new GridEditManager(this); }
        }

        public object GetDataKeyValue(string keyName)
        {
            return OwnerTableView.GetDataKeyValue(ItemIndex, keyName);
        }
    }

    public class GridDataItem : GridEditableItem
    {
        internal GridDataItem(GridTableView ownerTableView, int itemIndex, GridItemType itemType, bool editing)
            : base(ownerTableView, itemIndex, itemType)
        {
            Editing = editing;
        }

        private bool Editing { get; set; }

        public override bool IsInEditMode
        {
            get { return Editing; }
        }
    }

    /// <summary>The insert row of a table edited in place.</summary>
    public class GridDataInsertItem : GridDataItem
    {
        internal GridDataInsertItem(GridTableView ownerTableView)
            : base(ownerTableView, -1, GridItemType.Item, true)
        {
        }
    }

    /// <summary>The edit form shown under a row in edit mode (its ItemIndex is the row's).</summary>
    public class GridEditFormItem : GridEditableItem
    {
        /// <summary>The ID of the user control loaded as the edit form (EditFormType="WebUserControl").</summary>
        public const string EditFormUserControlID = "EditFormControl";

        internal GridEditFormItem(GridTableView ownerTableView, int itemIndex)
            : base(ownerTableView, itemIndex, GridItemType.EditFormItem)
        {
        }

        public override bool IsInEditMode
        {
            get { return true; }
        }
    }

    /// <summary>The edit form shown for a new row.</summary>
    public class GridEditFormInsertItem : GridEditFormItem
    {
        internal GridEditFormInsertItem(GridTableView ownerTableView)
            : base(ownerTableView, -1)
        {
        }
    }

    public class GridHeaderItem : GridItem
    {
        internal GridHeaderItem(GridTableView ownerTableView)
            : base(ownerTableView, -1, GridItemType.Header)
        {
        }

        public TableCell this[string columnUniqueName]
        {
            get { return GetCell(columnUniqueName); }
        }
    }

    public class GridFooterItem : GridItem
    {
        internal GridFooterItem(GridTableView ownerTableView)
            : base(ownerTableView, -1, GridItemType.Footer)
        {
        }

        public TableCell this[string columnUniqueName]
        {
            get { return GetCell(columnUniqueName); }
        }
    }

    public class GridCommandItem : GridItem
    {
        internal GridCommandItem(GridTableView ownerTableView)
            : base(ownerTableView, -1, GridItemType.CommandItem)
        {
        }
    }

    public class GridNoRecordsItem : GridItem
    {
        internal GridNoRecordsItem(GridTableView ownerTableView)
            : base(ownerTableView, -1, GridItemType.NoRecordsItem)
        {
        }
    }

    /// <summary>The row under an expanded data row that holds its detail tables.</summary>
    public class GridNestedViewItem : GridItem
    {
        private readonly List<GridTableView> views = new List<GridTableView>();

        internal GridNestedViewItem(GridTableView ownerTableView, int itemIndex)
            : base(ownerTableView, itemIndex, GridItemType.NestedView)
        {
        }

        public GridTableView[] NestedTableViews
        {
            get { return views.ToArray(); }
        }

        internal void AddView(GridTableView view)
        {
            views.Add(view);
            Cells[0].Controls.Add(view);
        }
    }

    /// <summary>A cell spanning all visible columns (command row, edit form, nested tables, no-records row).</summary>
    internal class GridSpanCell : TableCell
    {
        private readonly GridTableView view;

        public GridSpanCell(GridTableView view)
        {
            this.view = view;
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            ColumnSpan = Math.Max(1, view.VisibleColumnCount);
            base.AddAttributesToRender(writer);
        }
    }
}
