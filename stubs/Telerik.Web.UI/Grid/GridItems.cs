// Stand-in for Telerik RadControls' RadGrid items: every row of a grid table is a GridItem (a TableItem:
// a TableRow and naming container, holding its data item while bound, whose cells are found by column
// UniqueName). Commands raised by buttons inside an item bubble up as GridCommandEventArgs naming that item.
// Data rows, edit forms and insert forms are GridEditableItems.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public abstract class GridItem : TableItem
    {
        protected GridItem(GridTableView ownerTableView, int itemIndex)
        {
            OwnerTableView = ownerTableView;
            ItemIndex = itemIndex;
        }

        public GridTableView OwnerTableView { get; private set; }

        /// <summary>The row's index in its table's data (and DataKeyValues); -1 for rows that are not data rows.</summary>
        public int ItemIndex { get; private set; }

        internal override int Index
        {
            get { return ItemIndex; }
        }

        internal virtual bool IsInEditMode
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

        internal override TableCommandEventArgs CommandArgs(CommandEventArgs command)
        {
            return new GridCommandEventArgs(this, command);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (Selected)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "#cde");
            }
        }
    }

    public abstract class GridEditableItem : GridItem
    {
        protected GridEditableItem(GridTableView ownerTableView, int itemIndex)
            : base(ownerTableView, itemIndex)
        {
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
        internal GridDataItem(GridTableView ownerTableView, int itemIndex, bool editing)
            : base(ownerTableView, itemIndex)
        {
            Editing = editing;
        }

        private bool Editing { get; set; }

        internal override bool IsInEditMode
        {
            get { return Editing; }
        }
    }

    /// <summary>The insert row of a table edited in place.</summary>
    internal class GridDataInsertItem : GridDataItem
    {
        internal GridDataInsertItem(GridTableView ownerTableView)
            : base(ownerTableView, -1, true)
        {
        }
    }

    /// <summary>The edit form shown under a row in edit mode (its ItemIndex is the row's).</summary>
    public class GridEditFormItem : GridEditableItem
    {
        /// <summary>The ID of the user control loaded as the edit form (EditFormType="WebUserControl").</summary>
        public const string EditFormUserControlID = "EditFormControl";

        internal GridEditFormItem(GridTableView ownerTableView, int itemIndex)
            : base(ownerTableView, itemIndex)
        {
        }

        internal override bool IsInEditMode
        {
            get { return true; }
        }
    }

    /// <summary>The edit form shown for a new row.</summary>
    internal class GridEditFormInsertItem : GridEditFormItem
    {
        internal GridEditFormInsertItem(GridTableView ownerTableView)
            : base(ownerTableView, -1)
        {
        }
    }

    internal class GridHeaderItem : GridItem
    {
        internal GridHeaderItem(GridTableView ownerTableView)
            : base(ownerTableView, -1)
        {
        }
    }

    public class GridFooterItem : GridItem
    {
        internal GridFooterItem(GridTableView ownerTableView)
            : base(ownerTableView, -1)
        {
        }
    }

    internal class GridCommandItem : GridItem
    {
        internal GridCommandItem(GridTableView ownerTableView)
            : base(ownerTableView, -1)
        {
        }
    }

    internal class GridNoRecordsItem : GridItem
    {
        internal GridNoRecordsItem(GridTableView ownerTableView)
            : base(ownerTableView, -1)
        {
        }
    }

    /// <summary>The row under an expanded data row that holds its detail tables.</summary>
    internal class GridNestedViewItem : GridItem
    {
        internal GridNestedViewItem(GridTableView ownerTableView, int itemIndex)
            : base(ownerTableView, itemIndex)
        {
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
