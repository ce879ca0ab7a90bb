// Stand-in for what Telerik RadControls' RadGrid and RadTreeList have in common: binding through
// DataSource/DataBind, DataSourceID or the NeedDataSource event and binding again after a change
// (RadTableControl), rows whose cells are found by column UniqueName and whose commands bubble up to the
// control (TableItem), columns (TableColumn), command event arguments and the edit form settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>Base of RadGrid and RadTreeList: binds through DataSource/DataBind, DataSourceID or NeedDataSource
    /// (raised on first load, after a command that changes the rows and by Rebind); on other postbacks it recreates
    /// its rows from what it keeps in view state.</summary>
    public abstract class RadTableControl : RadDataBoundControl, INamingContainer
    {
        private bool raiseNeedDataSource;
        private bool inNeedDataSource;

        /// <summary>True once the rows were made from data in this request.</summary>
        internal bool BoundThisRequest { get; private set; }

        /// <summary>True when the page handles NeedDataSource.</summary>
        internal abstract bool HasNeedDataSource { get; }

        internal abstract void RaiseNeedDataSource();

        /// <summary>What is kept in view state to recreate the rows.</summary>
        internal abstract object SaveRows();

        internal abstract void LoadRows(object state);

        internal abstract void RaiseItemCommand(TableCommandEventArgs e);

        /// <summary>The control's own action for a command that ItemCommand did not cancel.</summary>
        internal abstract void HandleCommand(TableCommandEventArgs e);

        /// <summary>Binds again: raises NeedDataSource (or selects from DataSourceID) and recreates the rows.</summary>
        public void Rebind()
        {
            if (inNeedDataSource)
            {
                return;
            }
            raiseNeedDataSource = true;
            DataBind();
        }

        /// <summary>Binds again before rendering, after a command changed the rows.</summary>
        internal void RequireRebind()
        {
            raiseNeedDataSource = true;
            RequiresDataBinding = true;
        }

        protected override void PerformSelect()
        {
            if (!IsBoundUsingDataSourceID && HasNeedDataSource && (raiseNeedDataSource || DataSource == null))
            {
                inNeedDataSource = true;
                try
                {
                    RaiseNeedDataSource();
                }
                finally
                {
                    inNeedDataSource = false;
                }
            }
            raiseNeedDataSource = false;
            base.PerformSelect();
        }

        protected override void EnsureDataBound()
        {
            if (RequiresDataBinding && !IsBoundUsingDataSourceID && (HasNeedDataSource || DataSource != null))
            {
                raiseNeedDataSource = true;
                DataBind();
            }
            else
            {
                base.EnsureDataBound();
            }
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            base.PerformDataBinding(data);
            BoundThisRequest = true;
        }

        protected override void LoadViewState(object savedState)
        {
            var parts = (object[])savedState;
            base.LoadViewState(parts[0]);
            LoadRows(parts[1]);
            if (ChildControlsCreated && !BoundThisRequest)
            {
                CreateChildControls();
            }
        }

        protected override object SaveViewState()
        {
            return new object[] { base.SaveViewState(), SaveRows() };
        }

        /// <summary>Raises ItemCommand for a command from a row, then (unless canceled) does the command's action.</summary>
        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            var e = args as TableCommandEventArgs;
            if (e == null)
            {
                return false;
            }
            RaiseItemCommand(e);
            if (!e.Canceled)
            {
                HandleCommand(e);
            }
            return true;
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }
    }

    /// <summary>Base of the grid's and the tree list's command event arguments.</summary>
    public abstract class TableCommandEventArgs : CommandEventArgs
    {
        protected TableCommandEventArgs(CommandEventArgs originalArgs)
            : base(originalArgs)
        {
        }

        /// <summary>Set by a handler to stop the control's own action (entering edit mode, updating, ...).</summary>
        public bool Canceled { get; set; }
    }

    /// <summary>How rows are edited in a grid table or a tree list: the edit form's kind, its user control or template.</summary>
    [ParseChildren(true)]
    public class GridEditFormSettings
    {
        [NotifyParentProperty(true)]
        public GridEditFormType EditFormType { get; set; }

        [NotifyParentProperty(true)]
        public string UserControlName { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(TableItem), BindingDirection.TwoWay)]
        [Browsable(false)]
        public ITemplate FormTemplate { get; set; }
    }

    /// <summary>Base of grid and tree list columns.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public abstract class TableColumn
    {
        private bool visible = true;

        public string UniqueName { get; set; }

        public string HeaderText { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>The text of the column's header cell.</summary>
        internal string HeaderCellText
        {
            get { return string.IsNullOrEmpty(HeaderText) ? "&nbsp;" : HeaderText; }
        }

        internal static string ControlId(string prefix, string uniqueName)
        {
            var id = new StringBuilder(prefix);
            foreach (char c in uniqueName ?? string.Empty)
            {
                id.Append(char.IsLetterOrDigit(c) ? c : '_');
            }
            return id.ToString();
        }

        /// <summary>A link button raising the command; Update and PerformInsert validate the page.</summary>
        internal static Control CreateButton(string id, string commandName, string text, string confirmText)
        {
            string confirm = string.IsNullOrEmpty(confirmText) ? null : "if(!confirm('" + HttpUtility.JavaScriptStringEncode(confirmText) + "'))return false;";
            bool validates = commandName == RadGrid.UpdateCommandName || commandName == RadGrid.PerformInsertCommandName;
            return new LinkButton { ID = id, CommandName = commandName, Text = text, OnClientClick = confirm, CausesValidation = validates };
        }
    }

    /// <summary>Base of grid and tree list rows: a TableRow and naming container, holding its data item while bound,
    /// whose cells are found by column UniqueName and whose commands bubble up as the control's command event
    /// arguments naming the row.</summary>
    public abstract class TableItem : TableRow, INamingContainer, IDataItemContainer
    {
        private readonly Dictionary<string, TableCell> namedCells = new Dictionary<string, TableCell>();
        private readonly List<TableColumn> cellColumns = new List<TableColumn>();

        /// <summary>The data row, while the control is being bound.</summary>
        public object DataItem { get; internal set; }

        int IDataItemContainer.DataItemIndex
        {
            get { return Index; }
        }

        int IDataItemContainer.DisplayIndex
        {
            get { return Index; }
        }

        internal virtual int Index
        {
            get { return 0; }
        }

        public TableCell this[string columnUniqueName]
        {
            get
            {
                TableCell cell;
                if (!namedCells.TryGetValue(columnUniqueName, out cell))
                {
                    throw new InvalidOperationException("Cannot find a cell bound to column name '" + columnUniqueName + "'.");
                }
                return cell;
            }
        }

        internal void AddCell(TableCell cell, TableColumn column)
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

        /// <summary>Fills an edit form's cell with the user control (ID EditFormUserControlID) or the template the
        /// settings name; false when the form is to be generated.</summary>
        internal bool AddEditForm(TableCell cell, GridEditFormSettings settings)
        {
            switch (settings.EditFormType)
            {
                case GridEditFormType.WebUserControl:
                    Control userControl = (TemplateControl ?? Page).LoadControl(settings.UserControlName);
                    userControl.ID = GridEditFormItem.EditFormUserControlID;
                    cell.Controls.Add(userControl);
                    return true;
                case GridEditFormType.Template:
                    if (settings.FormTemplate != null)
                    {
                        settings.FormTemplate.InstantiateIn(cell);
                    }
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>The command event arguments of the control, for a command raised by a button in this row.</summary>
        internal abstract TableCommandEventArgs CommandArgs(CommandEventArgs command);

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            var command = args as CommandEventArgs;
            if (command != null && !(args is TableCommandEventArgs))
            {
                RaiseBubbleEvent(this, CommandArgs(command));
                return true;
            }
            return false;
        }

        /// <summary>Renders the cells of visible columns only.</summary>
        protected override void RenderChildren(HtmlTextWriter writer)
        {
            for (int i = 0; i < Cells.Count; i++)
            {
                TableColumn column = i < cellColumns.Count ? cellColumns[i] : null;
                if (column == null || column.Visible)
                {
                    Cells[i].RenderControl(writer);
                }
            }
        }
    }
}
