// Stand-in for Telerik RadControls' RadGrid: a data-bound HTML table (its MasterTableView, with detail
// tables under expanded rows) bound through DataSource/DataBind, DataSourceID or the NeedDataSource event.
// Commands from buttons in its rows raise ItemCommand, then the grid's own action: Edit, InitInsert,
// Update, PerformInsert, Delete and Cancel (with UpdateCommand, InsertCommand and DeleteCommand, and
// e.Canceled honoured), Select, ExpandCollapse and RebindGrid. After a change the grid binds again
// (raising NeedDataSource, or selecting from its data source control) before rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadGrid : RadDataBoundControl, INamingContainer, IPostBackEventHandler
    {
        public const string EditCommandName = "Edit";
        public const string UpdateCommandName = "Update";
        public const string CancelCommandName = "Cancel";
        public const string DeleteCommandName = "Delete";
        public const string InitInsertCommandName = "InitInsert";
        public const string PerformInsertCommandName = "PerformInsert";
        public const string SelectCommandName = "Select";
        public const string DeselectCommandName = "Deselect";
        public const string ExpandCollapseCommandName = "ExpandCollapse";
        public const string RebindGridCommandName = "RebindGrid";
        public const string ExportToCsvCommandName = "ExportToCsv";

        private readonly GridTableView masterTableView;
        private readonly GridExportSettings exportSettings = new GridExportSettings();
        private readonly GridClientSettings clientSettings = new GridClientSettings();
        private readonly TableItemStyle headerStyle = new TableItemStyle();
        private readonly TableItemStyle itemStyle = new TableItemStyle();
        private readonly TableItemStyle alternatingItemStyle = new TableItemStyle();
        private readonly TableItemStyle footerStyle = new TableItemStyle();
        private bool autoGenerateColumns = true;
        private object loadedState;
        private bool boundThisRequest;
        private bool raiseNeedDataSource;
        private bool inNeedDataSource;
        private Type elementType;

        public RadGrid()
        {
            masterTableView = new GridTableView(this) { ID = "mv" };
        }

        public event GridNeedDataSourceEventHandler NeedDataSource;

        public event GridCommandEventHandler ItemCommand;

        public event GridCommandEventHandler UpdateCommand;

        public event GridCommandEventHandler InsertCommand;

        public event GridCommandEventHandler DeleteCommand;

        public event GridItemEventHandler ItemCreated;

        public event GridItemEventHandler ItemDataBound;

        public event EventHandler SelectedIndexChanged;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridTableView MasterTableView
        {
            get { return masterTableView; }
        }

        [Browsable(false)]
        public GridColumnCollection Columns
        {
            get { return masterTableView.Columns; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridExportSettings ExportSettings
        {
            get { return exportSettings; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridClientSettings ClientSettings
        {
            get { return clientSettings; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TableItemStyle HeaderStyle
        {
            get { return headerStyle; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TableItemStyle ItemStyle
        {
            get { return itemStyle; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TableItemStyle AlternatingItemStyle
        {
            get { return alternatingItemStyle; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TableItemStyle FooterStyle
        {
            get { return footerStyle; }
        }

        public bool AutoGenerateColumns
        {
            get { return autoGenerateColumns; }
            set { autoGenerateColumns = value; }
        }

        public bool AutoGenerateEditColumn { get; set; }

        public bool AutoGenerateDeleteColumn { get; set; }

        public bool AllowMultiRowSelection { get; set; }

        /// <summary>The culture bound values are formatted in (the request's culture when not set).</summary>
        public CultureInfo Culture { get; set; }

        [Browsable(false)]
        public GridDataItemCollection Items
        {
            get { return masterTableView.Items; }
        }

        [Browsable(false)]
        public GridItemCollection SelectedItems
        {
            get
            {
                EnsureChildControls();
                return new GridItemCollection(new List<GridItem>(masterTableView.SelectedDataItems()));
            }
        }

        /// <summary>Makes sure the rows exist (recreated from view state on a postback) before they are read.</summary>
        internal void EnsureItems()
        {
            EnsureChildControls();
        }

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

        private void RequireRebind()
        {
            raiseNeedDataSource = true;
            RequiresDataBinding = true;
        }

        protected override void PerformSelect()
        {
            if (!IsBoundUsingDataSourceID && NeedDataSource != null && (raiseNeedDataSource || DataSource == null))
            {
                inNeedDataSource = true;
                try
                {
                    OnNeedDataSource(new GridNeedDataSourceEventArgs(Page.IsPostBack ? GridRebindReason.PostBackEvent : GridRebindReason.InitialLoad));
                }
                finally
                {
                    inNeedDataSource = false;
                }
            }
            raiseNeedDataSource = false;
            elementType = ElementType(DataSource);
            base.PerformSelect();
        }

        private static Type ElementType(object dataSource)
        {
            if (dataSource == null)
            {
                return null;
            }
            foreach (Type type in dataSource.GetType().GetInterfaces())
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                {
                    return type.GetGenericArguments()[0];
                }
            }
            return null;
        }

        protected override void EnsureDataBound()
        {
            if (RequiresDataBinding && !IsBoundUsingDataSourceID && (NeedDataSource != null || DataSource != null))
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
            if (!ChildControlsCreated)
            {
                Controls.Clear();
                Controls.Add(masterTableView);
                ChildControlsCreated = true;
            }
            boundThisRequest = true;
            masterTableView.BindData(DataHelper.ToList(data), elementType);
        }

        protected override void CreateChildControls()
        {
            Controls.Clear();
            Controls.Add(masterTableView);
            masterTableView.Rebuild(loadedState);
        }

        protected override void LoadViewState(object savedState)
        {
            var parts = (object[])savedState;
            base.LoadViewState(parts[0]);
            loadedState = parts[1];
            if (ChildControlsCreated && !boundThisRequest)
            {
                CreateChildControls();
            }
        }

        protected override object SaveViewState()
        {
            return new object[] { base.SaveViewState(), ChildControlsCreated ? masterTableView.SaveState() : loadedState };
        }

        protected virtual void OnNeedDataSource(GridNeedDataSourceEventArgs e)
        {
            if (NeedDataSource != null)
            {
                NeedDataSource(this, e);
            }
        }

        protected virtual void OnItemCommand(GridCommandEventArgs e)
        {
            if (ItemCommand != null)
            {
                ItemCommand(this, e);
            }
        }

        protected virtual void OnUpdateCommand(GridCommandEventArgs e)
        {
            if (UpdateCommand != null)
            {
                UpdateCommand(this, e);
            }
        }

        protected virtual void OnInsertCommand(GridCommandEventArgs e)
        {
            if (InsertCommand != null)
            {
                InsertCommand(this, e);
            }
        }

        protected virtual void OnDeleteCommand(GridCommandEventArgs e)
        {
            if (DeleteCommand != null)
            {
                DeleteCommand(this, e);
            }
        }

        protected virtual void OnItemCreated(GridItemEventArgs e)
        {
            if (ItemCreated != null)
            {
                ItemCreated(this, e);
            }
        }

        protected virtual void OnItemDataBound(GridItemEventArgs e)
        {
            if (ItemDataBound != null)
            {
                ItemDataBound(this, e);
            }
        }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(this, e);
            }
        }

        internal void RaiseItemCreated(GridItemEventArgs e)
        {
            OnItemCreated(e);
        }

        internal void RaiseItemDataBound(GridItemEventArgs e)
        {
            OnItemDataBound(e);
        }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            var command = args as GridCommandEventArgs;
            if (command == null)
            {
                return false;
            }
            HandleCommand(command);
            return true;
        }

        /// <summary>Raises ItemCommand, then (unless canceled) the command's own event and action.</summary>
        private void HandleCommand(GridCommandEventArgs e)
        {
            OnItemCommand(e);
            if (e.Canceled)
            {
                return;
            }
            GridItem item = e.Item;
            GridTableView view = item.OwnerTableView;
            bool insertItem = item is GridEditFormInsertItem || item is GridDataInsertItem;
            switch (e.CommandName)
            {
                case EditCommandName:
                    if (item is GridDataItem && !insertItem)
                    {
                        view.BeginEdit(item.ItemIndex);
                        RequireRebind();
                    }
                    break;
                case InitInsertCommandName:
                    view.BeginInsert();
                    RequireRebind();
                    break;
                case UpdateCommandName:
                case PerformInsertCommandName:
                    if (insertItem)
                    {
                        OnInsertCommand(e);
                        if (!e.Canceled)
                        {
                            view.EndInsert();
                            RequireRebind();
                        }
                    }
                    else if (e.CommandName == UpdateCommandName)
                    {
                        OnUpdateCommand(e);
                        if (!e.Canceled)
                        {
                            view.EndEdit(item.ItemIndex);
                            RequireRebind();
                        }
                    }
                    break;
                case DeleteCommandName:
                    OnDeleteCommand(e);
                    if (!e.Canceled)
                    {
                        RequireRebind();
                    }
                    break;
                case CancelCommandName:
                    if (insertItem)
                    {
                        view.EndInsert();
                    }
                    else
                    {
                        view.EndEdit(item.ItemIndex);
                    }
                    RequireRebind();
                    break;
                case SelectCommandName:
                case DeselectCommandName:
                    item.Selected = e.CommandName == SelectCommandName;
                    OnSelectedIndexChanged(EventArgs.Empty);
                    break;
                case "RowClick":
                    if (clientSettings.Selecting.AllowRowSelect)
                    {
                        item.Selected = true;
                        OnSelectedIndexChanged(EventArgs.Empty);
                    }
                    break;
                case ExpandCollapseCommandName:
                    view.ToggleExpanded(item.ItemIndex);
                    RequireRebind();
                    break;
                case RebindGridCommandName:
                    RequireRebind();
                    break;
                case ExportToCsvCommandName:
                    view.ExportToCSV();
                    break;
            }
        }

        /// <summary>Handles a row click (ClientSettings EnablePostBackOnRowClick): "RowClick:" and the row's UniqueID.</summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            if (eventArgument == null || !eventArgument.StartsWith("RowClick:", StringComparison.Ordinal))
            {
                return;
            }
            var item = Page.FindControl(eventArgument.Substring(9)) as GridDataItem;
            if (item != null)
            {
                HandleCommand(new GridCommandEventArgs(item, this, new CommandEventArgs("RowClick", null)));
            }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(CssClass))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "RadGrid");
            }
            base.AddAttributesToRender(writer);
        }
    }
}
