// Stand-in for Telerik RadControls' GridTableView: one table of a RadGrid (the MasterTableView or a detail
// table under an expanded row). It creates its rows from data, remembers between postbacks what it needs to
// recreate them (row count, data keys, rows in edit mode, insert mode, expanded and selected rows,
// auto-generated columns, nested tables) and recreates them from that state on postback, so that buttons in
// rows and edit forms raise their commands and edit forms keep the posted values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Builds the rows of one grid table. BindData creates them from a data list. Rebuild recreates
    /// them on postback from the array SaveState returned, so that buttons and editors in the rows
    /// exist again without data. Both paths end in CreateItems, which adds the command, header,
    /// insert, data, edit-form, nested, no-records and footer rows in that order. BuildCells fills
    /// each row and, when binding, BindCells and the grid's ItemDataBound event follow. Edit,
    /// insert, expanded and selected row indexes, plus the detail table views under expanded rows,
    /// are kept across these calls. Detail tables are copies made by CreateInstance that share the
    /// declared table's column and settings objects.
    /// </summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class GridTableView : Table, INamingContainer
    {
        private GridColumnCollection columns = new GridColumnCollection();
        private GridTableViewCollection detailTables = new GridTableViewCollection();
        private GridRelationFieldsCollection parentTableRelation = new GridRelationFieldsCollection();
        private GridEditFormSettings editFormSettings = new GridEditFormSettings();
        private GridCommandItemSettings commandItemSettings = new GridCommandItemSettings();
        private string[] dataKeyNames = new string[0];
        private string noMasterRecordsText = "No records to display.";

        private readonly GridRowIndicatorColumn rowIndicatorColumn = new GridRowIndicatorColumn();
        private readonly GridExpandColumn expandColumn = new GridExpandColumn();
        private List<GridColumn> autoColumns = new List<GridColumn>();
        private GridColumn[] renderColumns;

        // What is kept between postbacks.
        private int itemCount;
        private readonly List<Hashtable> keys = new List<Hashtable>();
        private List<int> editIndexes = new List<int>();
        private bool inserting;
        private List<int> expanded = new List<int>();
        private List<int> selected = new List<int>();
        private Dictionary<int, List<GridTableView>> nested = new Dictionary<int, List<GridTableView>>();

        private readonly List<GridDataItem> dataItems = new List<GridDataItem>();
        private Type rowType;

        public GridTableView()
        {
        }

        internal GridTableView(RadGrid ownerGrid)
        {
            OwnerGrid = ownerGrid;
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridColumnCollection Columns
        {
            get { return columns; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridTableViewCollection DetailTables
        {
            get { return detailTables; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridRelationFieldsCollection ParentTableRelation
        {
            get { return parentTableRelation; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridEditFormSettings EditFormSettings
        {
            get { return editFormSettings; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridCommandItemSettings CommandItemSettings
        {
            get { return commandItemSettings; }
        }

        [TypeConverter(typeof(StringArrayConverter))]
        public string[] DataKeyNames
        {
            get { return dataKeyNames; }
            set { dataKeyNames = value ?? new string[0]; }
        }

        /// <summary>The data source control of a detail table; its rows are filtered by ParentTableRelation.</summary>
        public string DataSourceID { get; set; }

        public string Name { get; set; }

        public GridCommandItemDisplay CommandItemDisplay { get; set; }

        public GridEditMode EditMode { get; set; }

        public bool ShowFooter { get; set; }

        public string NoMasterRecordsText
        {
            get { return noMasterRecordsText; }
            set { noMasterRecordsText = value; }
        }

        internal RadGrid OwnerGrid { get; set; }

        /// <summary>For a detail table, the data row it belongs to.</summary>
        [Browsable(false)]
        public GridDataItem ParentItem { get; internal set; }

        /// <summary>The data key values of the rows, by item index; each is a Hashtable keyed by DataKeyNames.</summary>
        [Browsable(false)]
        public ReadOnlyCollection<Hashtable> DataKeyValues
        {
            get
            {
                EnsureItems();
                return keys.AsReadOnly();
            }
        }

        [Browsable(false)]
        public ReadOnlyCollection<GridDataItem> Items
        {
            get
            {
                EnsureItems();
                return dataItems.AsReadOnly();
            }
        }

        private void EnsureItems()
        {
            if (ParentItem == null && OwnerGrid != null)
            {
                OwnerGrid.EnsureItems();
            }
        }

        /// <summary>All columns in cell order: the two structure columns, then the table's columns.</summary>
        [Browsable(false)]
        public GridColumn[] RenderColumns
        {
            get { return renderColumns ?? (renderColumns = BuildRenderColumns()); }
        }

        internal int VisibleColumnCount
        {
            get
            {
                int count = 0;
                foreach (GridColumn column in RenderColumns)
                {
                    if (column.Visible)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        private GridColumn[] BuildRenderColumns()
        {
            var list = new List<GridColumn> { rowIndicatorColumn, expandColumn };
            expandColumn.Visible = detailTables.Count > 0;
            list.AddRange(columns);
            list.AddRange(autoColumns);
            return list.ToArray();
        }

        internal object GetDataKeyValue(int itemIndex, string keyName)
        {
            return itemIndex >= 0 && itemIndex < keys.Count ? keys[itemIndex][keyName] : null;
        }

        internal bool IsSelected(int itemIndex)
        {
            return selected.Contains(itemIndex);
        }

        /// <summary>
        /// Setting a row selected first clears every other selected index, so at most one row of
        /// this table is selected at a time in this stub, whereas RadGrid keeps several rows
        /// selected when AllowMultiRowSelection is on.
        /// </summary>
        internal void SetSelected(int itemIndex, bool value)
        {
            if (value)
            {
                selected.Clear();
            }
            selected.Remove(itemIndex);
            if (value)
            {
                selected.Add(itemIndex);
            }
        }

        internal bool IsExpanded(int itemIndex)
        {
            return expanded.Contains(itemIndex);
        }

        internal void ToggleExpanded(int itemIndex)
        {
            if (!expanded.Remove(itemIndex))
            {
                expanded.Add(itemIndex);
            }
        }

        /// <summary>
        /// Beginning an edit takes every other row out of edit mode, so only one row of this table
        /// is edited at a time in this stub, whereas RadGrid keeps several rows in edit mode when
        /// AllowMultiRowEdit is on.
        /// </summary>
        internal void BeginEdit(int itemIndex)
        {
            editIndexes.Clear();
            editIndexes.Add(itemIndex);
            inserting = false;
        }

        internal void EndEdit(int itemIndex)
        {
            editIndexes.Remove(itemIndex);
        }

        internal void BeginInsert()
        {
            editIndexes.Clear();
            inserting = true;
        }

        internal void EndInsert()
        {
            inserting = false;
        }

        internal IEnumerable<GridDataItem> SelectedDataItems()
        {
            foreach (GridDataItem item in dataItems)
            {
                if (item.Selected)
                {
                    yield return item;
                }
            }
            foreach (List<GridTableView> views in nested.Values)
            {
                foreach (GridTableView view in views)
                {
                    foreach (GridDataItem item in view.SelectedDataItems())
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>Puts the values of the item's editors (bound, check box and bindable template editors) into newValues.</summary>
        public void ExtractValuesFromItem(IDictionary newValues, GridEditableItem editableItem)
        {
            foreach (GridColumn column in RenderColumns)
            {
                TableCell cell;
                if (column.IsEditable && editableItem.TryGetCell(column.UniqueName, out cell))
                {
                    column.ExtractValues(newValues, cell);
                }
            }
            var formTemplate = editFormSettings.FormTemplate as IBindableTemplate;
            if (editableItem is GridEditFormItem && editFormSettings.EditFormType == GridEditFormType.Template && formTemplate != null)
            {
                foreach (DictionaryEntry entry in formTemplate.ExtractValues(editableItem))
                {
                    newValues[entry.Key] = entry.Value;
                }
            }
        }

        /// <summary>Writes the table's data rows (visible bound and check box columns) as a CSV response and ends it.</summary>
        public void ExportToCSV()
        {
            var exported = new List<GridColumn>();
            foreach (GridColumn column in RenderColumns)
            {
                if (column.Visible && column.IsExported)
                {
                    exported.Add(column);
                }
            }
            var csv = new StringBuilder();
            var line = new List<string>();
            foreach (GridColumn column in exported)
            {
                line.Add(CsvField(string.IsNullOrEmpty(column.HeaderText) ? column.UniqueName : column.HeaderText));
            }
            csv.Append(string.Join(",", line)).Append("\r\n");
            foreach (GridDataItem item in dataItems)
            {
                line.Clear();
                foreach (GridColumn column in exported)
                {
                    line.Add(CsvField(column.ExportText(item[column.UniqueName])));
                }
                csv.Append(string.Join(",", line)).Append("\r\n");
            }

            GridExportSettings settings = OwnerGrid.ExportSettings;
            string fileName = (string.IsNullOrEmpty(settings.FileName) ? "RadGridExport" : settings.FileName) + ".csv";
            HttpResponse response = Page.Response;
            response.Clear();
            response.ContentType = "text/csv";
            response.ContentEncoding = Encoding.UTF8;
            response.AddHeader("Content-Disposition", (settings.OpenInNewWindow ? "attachment" : "inline") + "; filename=\"" + fileName + "\"");
            response.Write(csv.ToString());
            response.End();
        }

        private static string CsvField(string value)
        {
            value = value ?? string.Empty;
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }
            return value;
        }

        /// <summary>Makes the table of an expanded row from this declared detail table.</summary>
        internal GridTableView CreateInstance(RadGrid grid, GridDataItem parentItem, string id)
        {
            var view = new GridTableView(grid);
            view.ID = id;
            view.ParentItem = parentItem;
            view.columns = columns;
            view.detailTables = detailTables;
            view.parentTableRelation = parentTableRelation;
            view.editFormSettings = editFormSettings;
            view.commandItemSettings = commandItemSettings;
            view.dataKeyNames = dataKeyNames;
            view.DataSourceID = DataSourceID;
            view.CommandItemDisplay = CommandItemDisplay;
            view.EditMode = EditMode;
            view.ShowFooter = ShowFooter;
            return view;
        }

        private void CopyModes(GridTableView old)
        {
            editIndexes = old.editIndexes;
            inserting = old.inserting;
            expanded = old.expanded;
            selected = old.selected;
            nested = old.nested;
        }

        /// <summary>The rows of this detail table that belong to the parent row (all rows without a relation).</summary>
        private List<object> SelectDetailRows(object parentRow)
        {
            var rows = new List<object>();
            if (string.IsNullOrEmpty(DataSourceID))
            {
                return rows;
            }
            foreach (object row in DataHelper.ToList(DataHelper.Select(DataHelper.FindDataSource(OwnerGrid, DataSourceID))))
            {
                bool related = true;
                foreach (GridRelationFields relation in parentTableRelation)
                {
                    related &= DataHelper.KeysEqual(DataHelper.Eval(row, relation.DetailKeyField), DataHelper.Eval(parentRow, relation.MasterKeyField));
                }
                if (related)
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        private GridColumn AutoColumn(bool checkBox, string field)
        {
            foreach (GridColumn old in autoColumns)
            {
                var bound = old as GridBoundColumn;
                var check = old as GridCheckBoxColumn;
                if ((checkBox && check != null && check.DataField == field) || (!checkBox && bound != null && bound.DataField == field))
                {
                    return old;
                }
            }
            if (checkBox)
            {
                return new GridCheckBoxColumn { DataField = field, UniqueName = field, HeaderText = field };
            }
            return new GridBoundColumn { DataField = field, UniqueName = field, HeaderText = field };
        }

        private List<GridColumn> GenerateColumns(IList<object> data)
        {
            var generated = new List<GridColumn>();
            if (!OwnerGrid.AutoGenerateColumns)
            {
                return generated;
            }
            PropertyDescriptorCollection properties = data.Count > 0 ? TypeDescriptor.GetProperties(data[0]) : rowType != null ? TypeDescriptor.GetProperties(rowType) : null;
            if (properties == null)
            {
                return autoColumns;
            }
            foreach (PropertyDescriptor property in properties)
            {
                if (DataHelper.IsSimpleType(property.PropertyType))
                {
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    generated.Add(AutoColumn(type == typeof(bool), property.Name));
                }
            }
            return generated;
        }

        /// <summary>Creates the rows from data, raising ItemCreated and ItemDataBound.</summary>
        internal void BindData(IList<object> data, Type elementType)
        {
            rowType = data.Count > 0 && data[0] != null ? data[0].GetType() : elementType ?? rowType;
            autoColumns = GenerateColumns(data);
            renderColumns = null;
            keys.Clear();
            foreach (object row in data)
            {
                var key = new Hashtable();
                foreach (string name in dataKeyNames)
                {
                    key[name] = DataHelper.Eval(row, name);
                }
                keys.Add(key);
            }
            itemCount = data.Count;
            editIndexes.RemoveAll(i => i >= itemCount);
            expanded.RemoveAll(i => i >= itemCount);
            selected.RemoveAll(i => i >= itemCount);
            Dictionary<int, List<GridTableView>> previous = nested;
            nested = new Dictionary<int, List<GridTableView>>();
            ClearChildViewState();
            CreateItems(data, previous, null);
        }

        /// <summary>Recreates the rows from the state kept in view state, without data.</summary>
        internal void Rebuild(object state)
        {
            var nestedStates = new Dictionary<int, ArrayList>();
            if (state != null)
            {
                var parts = (object[])state;
                itemCount = (int)parts[0];
                keys.Clear();
                foreach (object[] values in (ArrayList)parts[1])
                {
                    var key = new Hashtable();
                    for (int i = 0; i < dataKeyNames.Length && i < values.Length; i++)
                    {
                        key[dataKeyNames[i]] = values[i];
                    }
                    keys.Add(key);
                }
                editIndexes = IntList(parts[2]);
                inserting = (bool)parts[3];
                expanded = IntList(parts[4]);
                selected = IntList(parts[5]);
                autoColumns = new List<GridColumn>();
                foreach (string field in (ArrayList)parts[6])
                {
                    autoColumns.Add(AutoColumn(field.StartsWith("c:", StringComparison.Ordinal), field.Substring(2)));
                }
                foreach (object[] entry in (ArrayList)parts[7])
                {
                    nestedStates[(int)entry[0]] = (ArrayList)entry[1];
                }
            }
            renderColumns = null;
            nested = new Dictionary<int, List<GridTableView>>();
            CreateItems(null, null, nestedStates);
        }

        private static List<int> IntList(object saved)
        {
            var list = new List<int>();
            foreach (int value in (ArrayList)saved)
            {
                list.Add(value);
            }
            return list;
        }

        internal object SaveState()
        {
            var keyState = new ArrayList();
            foreach (Hashtable key in keys)
            {
                var values = new object[dataKeyNames.Length];
                for (int i = 0; i < dataKeyNames.Length; i++)
                {
                    values[i] = key[dataKeyNames[i]];
                }
                keyState.Add(values);
            }
            var autoState = new ArrayList();
            foreach (GridColumn column in autoColumns)
            {
                var check = column as GridCheckBoxColumn;
                autoState.Add(check != null ? "c:" + check.DataField : "b:" + ((GridBoundColumn)column).DataField);
            }
            var nestedState = new ArrayList();
            foreach (KeyValuePair<int, List<GridTableView>> entry in nested)
            {
                var views = new ArrayList();
                foreach (GridTableView view in entry.Value)
                {
                    views.Add(view.SaveState());
                }
                nestedState.Add(new object[] { entry.Key, views });
            }
            return new object[]
            {
                itemCount, keyState, new ArrayList(editIndexes), inserting, new ArrayList(expanded), new ArrayList(selected),
                autoState, nestedState
            };
        }

        private void CreateItems(IList<object> data, Dictionary<int, List<GridTableView>> previousNested, Dictionary<int, ArrayList> nestedStates)
        {
            bool binding = data != null;
            Controls.Clear();
            dataItems.Clear();
            if (CommandItemDisplay == GridCommandItemDisplay.Top)
            {
                AddItem(new GridCommandItem(this) { ID = "ct", TableSection = TableRowSection.TableHeader }, binding, null);
            }
            AddItem(new GridHeaderItem(this) { ID = "hd", TableSection = TableRowSection.TableHeader }, binding, null);
            if (inserting)
            {
                GridItem insertItem = EditMode == GridEditMode.InPlace ? (GridItem)new GridDataInsertItem(this) : new GridEditFormInsertItem(this);
                insertItem.ID = "ins";
                AddItem(insertItem, binding, binding ? new GridInsertionObject(rowType, DataFields()) : null);
            }
            for (int i = 0; i < itemCount; i++)
            {
                object row = binding ? data[i] : null;
                bool editing = editIndexes.Contains(i);
                var item = new GridDataItem(this, i, editing && EditMode == GridEditMode.InPlace);
                item.ID = "r" + i.ToString(CultureInfo.InvariantCulture);
                AddItem(item, binding, row);
                dataItems.Add(item);
                if (editing && EditMode != GridEditMode.InPlace)
                {
                    AddItem(new GridEditFormItem(this, i) { ID = "e" + i.ToString(CultureInfo.InvariantCulture) }, binding, row);
                }
                if (detailTables.Count > 0 && expanded.Contains(i))
                {
                    var nestedItem = new GridNestedViewItem(this, i) { ID = "n" + i.ToString(CultureInfo.InvariantCulture) };
                    AddItem(nestedItem, false, null);
                    var views = new List<GridTableView>();
                    for (int k = 0; k < detailTables.Count; k++)
                    {
                        GridTableView view = detailTables[k].CreateInstance(OwnerGrid, item, "v" + k.ToString(CultureInfo.InvariantCulture));
                        nestedItem.Cells[0].Controls.Add(view);
                        if (binding)
                        {
                            List<GridTableView> old;
                            if (previousNested != null && previousNested.TryGetValue(i, out old) && k < old.Count)
                            {
                                view.CopyModes(old[k]);
                            }
                            view.BindData(view.SelectDetailRows(row), null);
                        }
                        else
                        {
                            ArrayList states;
                            view.Rebuild(nestedStates.TryGetValue(i, out states) && k < states.Count ? states[k] : null);
                        }
                        views.Add(view);
                    }
                    nested[i] = views;
                }
            }
            if (itemCount == 0)
            {
                AddItem(new GridNoRecordsItem(this) { ID = "nr" }, binding, null);
            }
            if (ShowFooter)
            {
                AddItem(new GridFooterItem(this) { ID = "ft", TableSection = TableRowSection.TableFooter }, binding, null);
            }
        }

        private IEnumerable<string> DataFields()
        {
            foreach (GridColumn column in RenderColumns)
            {
                var bound = column as GridBoundColumn;
                var check = column as GridCheckBoxColumn;
                yield return bound != null ? bound.DataField : check != null ? check.DataField : null;
            }
        }

        private void AddItem(GridItem item, bool binding, object row)
        {
            Controls.Add(item);
            BuildCells(item);
            if (binding)
            {
                item.DataItem = row;
                BindCells(item, row);
                item.DataBind();
                OwnerGrid.RaiseItemDataBound(new GridItemEventArgs(item));
            }
        }

        private TableCell AddSpanCell(GridItem item)
        {
            var cell = new GridSpanCell(this);
            item.AddCell(cell, null);
            return cell;
        }

        private void BuildCells(GridItem item)
        {
            if (item is GridCommandItem)
            {
                TableCell cell = AddSpanCell(item);
                if (commandItemSettings.ShowAddNewRecordButton)
                {
                    cell.Controls.Add(new LinkButton { ID = "InitInsertButton", CommandName = RadGrid.InitInsertCommandName, Text = commandItemSettings.AddNewRecordText, CausesValidation = false });
                    cell.Controls.Add(new LiteralControl(" "));
                }
                cell.Controls.Add(new LinkButton { ID = "RebindGridButton", CommandName = RadGrid.RebindGridCommandName, Text = "Refresh", CausesValidation = false });
                if (commandItemSettings.ShowExportToCsvButton)
                {
                    cell.Controls.Add(new LiteralControl(" "));
                    cell.Controls.Add(new LinkButton { ID = "ExportToCsvButton", CommandName = RadGrid.ExportToCsvCommandName, Text = "Export to CSV", CausesValidation = false });
                }
            }
            else if (item is GridNoRecordsItem)
            {
                AddSpanCell(item).Text = HttpUtility.HtmlEncode(ParentItem == null ? noMasterRecordsText : "No child records to display.");
            }
            else if (item is GridNestedViewItem)
            {
                AddSpanCell(item).Style[HtmlTextWriterStyle.PaddingLeft] = "2em";
            }
            else if (item is GridEditFormItem)
            {
                BuildEditForm((GridEditFormItem)item, AddSpanCell(item));
            }
            else
            {
                foreach (GridColumn column in RenderColumns)
                {
                    TableCell cell = item is GridHeaderItem ? new TableHeaderCell() : new TableCell();
                    item.AddCell(cell, column);
                    column.InitializeCell(cell, item);
                }
            }
        }

        /// <summary>Fills the edit form: the user control or template the settings name, else a form of the editable
        /// columns' editors with Update (or Insert) and Cancel buttons.</summary>
        private void BuildEditForm(GridEditFormItem item, TableCell cell)
        {
            if (item.AddEditForm(cell, editFormSettings))
            {
                return;
            }
            var form = new Table();
            cell.Controls.Add(form);
            foreach (GridColumn column in RenderColumns)
            {
                if (!column.IsEditable)
                {
                    continue;
                }
                var row = new TableRow();
                form.Rows.Add(row);
                row.Cells.Add(new TableCell { Text = HttpUtility.HtmlEncode(string.IsNullOrEmpty(column.HeaderText) ? column.UniqueName : column.HeaderText) + ":" });
                var editorCell = new TableCell();
                row.Cells.Add(editorCell);
                item.NameCell(column.UniqueName, editorCell);
                column.InitializeCell(editorCell, item);
            }
            var buttonRow = new TableRow();
            form.Rows.Add(buttonRow);
            var buttonCell = new TableCell { ColumnSpan = 2 };
            buttonRow.Cells.Add(buttonCell);
            GridEditCommandColumn.AddUpdateButtons(buttonCell, item is GridEditFormInsertItem);
        }

        private void BindCells(GridItem item, object row)
        {
            CultureInfo culture = OwnerGrid.Culture ?? CultureInfo.CurrentCulture;
            if (!(item is GridEditableItem))
            {
                return;
            }
            foreach (GridColumn column in RenderColumns)
            {
                TableCell cell;
                if (item.TryGetCell(column.UniqueName, out cell) && (!(item is GridEditFormItem) || column.IsEditable))
                {
                    column.BindCell(cell, item, row, culture);
                }
            }
        }
    }
}
