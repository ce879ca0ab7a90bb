// Stand-in for Telerik RadControls' RadGrid columns: each column fills its cell of the header, footer and
// data rows, gives editors for rows in edit mode and reads the edited values back. Bound columns show the
// formatted field (cell Text), check box columns a CheckBox (Controls[0]), button and edit columns a button
// (Controls[0]) whose command bubbles to the grid, and template columns instantiate their template into
// the cell. The two leading structure columns (row indicator, expand/collapse) come first in every row.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public abstract class GridColumn : TableColumn
    {
        /// <summary>True when the column edits a field (it is shown in auto-generated edit forms).</summary>
        internal virtual bool IsEditable
        {
            get { return false; }
        }

        /// <summary>True when the column's cells go into a CSV export.</summary>
        internal virtual bool IsExported
        {
            get { return false; }
        }

        internal static bool IsEditing(GridItem item)
        {
            return item is GridEditFormItem || (item is GridDataItem && item.IsInEditMode);
        }

        /// <summary>Creates the cell's content (without data).</summary>
        internal virtual void InitializeCell(TableCell cell, GridItem item)
        {
            if (item is GridHeaderItem)
            {
                cell.Text = HeaderCellText;
            }
            else if (item is GridFooterItem)
            {
                cell.Text = "&nbsp;";
            }
        }

        /// <summary>Fills the cell from the item's data row.</summary>
        internal virtual void BindCell(TableCell cell, GridItem item, object row, CultureInfo culture)
        {
        }

        internal virtual void ExtractValues(IDictionary values, TableCell cell)
        {
        }

        internal virtual IGridColumnEditor GetEditor(TableCell cell)
        {
            return null;
        }

        internal virtual string ExportText(TableCell cell)
        {
            return cell.Text == "&nbsp;" ? string.Empty : HttpUtility.HtmlDecode(cell.Text);
        }
    }

    /// <summary>Shows a field as cell text; in edit mode, a RadTextBox.</summary>
    public class GridBoundColumn : GridColumn
    {
        public string DataField { get; set; }

        public string DataFormatString { get; set; }

        public bool ReadOnly { get; set; }

        internal override bool IsEditable
        {
            get { return !ReadOnly; }
        }

        internal override bool IsExported
        {
            get { return true; }
        }

        private bool HasEditor(GridItem item)
        {
            return !ReadOnly && IsEditing(item);
        }

        internal override void InitializeCell(TableCell cell, GridItem item)
        {
            base.InitializeCell(cell, item);
            if (HasEditor(item))
            {
                cell.Controls.Add(new RadTextBox { ID = ControlId("TB_", UniqueName) });
            }
        }

        internal override void BindCell(TableCell cell, GridItem item, object row, CultureInfo culture)
        {
            object value = DataHelper.Eval(row, DataField);
            if (HasEditor(item))
            {
                ((TextBox)cell.Controls[0]).Text = DataHelper.ToText(value, null, culture);
                return;
            }
            string text = DataHelper.ToText(value, DataFormatString, culture);
            cell.Text = text.Length == 0 ? "&nbsp;" : text;
        }

        internal override void ExtractValues(IDictionary values, TableCell cell)
        {
            var box = cell.Controls.Count > 0 ? cell.Controls[0] as TextBox : null;
            if (box != null)
            {
                values[DataField] = box.Text.Length == 0 ? null : box.Text;
            }
        }

        internal override IGridColumnEditor GetEditor(TableCell cell)
        {
            var box = cell.Controls.Count > 0 ? cell.Controls[0] as TextBox : null;
            return box == null ? null : new GridTextBoxColumnEditor(box);
        }
    }

    /// <summary>Shows a boolean field as a CheckBox, enabled only in edit mode.</summary>
    public class GridCheckBoxColumn : GridColumn
    {
        public string DataField { get; set; }

        internal override bool IsEditable
        {
            get { return true; }
        }

        internal override bool IsExported
        {
            get { return true; }
        }

        internal override void InitializeCell(TableCell cell, GridItem item)
        {
            base.InitializeCell(cell, item);
            if (item is GridDataItem || item is GridEditFormItem)
            {
                cell.Controls.Add(new CheckBox { ID = ControlId("CB_", UniqueName), Enabled = IsEditing(item) });
            }
        }

        internal override void BindCell(TableCell cell, GridItem item, object row, CultureInfo culture)
        {
            object value = DataHelper.Eval(row, DataField);
            ((CheckBox)cell.Controls[0]).Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value, culture);
        }

        internal override void ExtractValues(IDictionary values, TableCell cell)
        {
            var box = cell.Controls.Count > 0 ? cell.Controls[0] as CheckBox : null;
            if (box != null && box.Enabled)
            {
                values[DataField] = box.Checked;
            }
        }

        internal override string ExportText(TableCell cell)
        {
            var box = cell.Controls.Count > 0 ? cell.Controls[0] as CheckBox : null;
            return box != null && box.Checked ? "True" : "False";
        }
    }

    /// <summary>Instantiates ItemTemplate (EditItemTemplate in edit mode) into the cell.</summary>
    public class GridTemplateColumn : GridColumn
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(GridItem), BindingDirection.TwoWay)]
        [Browsable(false)]
        public ITemplate ItemTemplate { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(GridEditableItem), BindingDirection.TwoWay)]
        [Browsable(false)]
        public ITemplate EditItemTemplate { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(GridItem))]
        [Browsable(false)]
        public ITemplate FooterTemplate { get; set; }

        internal override bool IsEditable
        {
            get { return EditItemTemplate != null; }
        }

        internal override void InitializeCell(TableCell cell, GridItem item)
        {
            ITemplate template = null;
            if (item is GridFooterItem)
            {
                template = FooterTemplate;
            }
            else if (!(item is GridHeaderItem))
            {
                template = IsEditing(item) && EditItemTemplate != null ? EditItemTemplate : ItemTemplate;
            }
            if (template == null)
            {
                base.InitializeCell(cell, item);
            }
            else
            {
                template.InstantiateIn(cell);
            }
        }

        internal override void ExtractValues(IDictionary values, TableCell cell)
        {
            var template = EditItemTemplate as IBindableTemplate;
            if (template != null)
            {
                foreach (DictionaryEntry entry in template.ExtractValues(cell))
                {
                    values[entry.Key] = entry.Value;
                }
            }
        }
    }

    /// <summary>A button per row raising its CommandName (e.g. Delete, Select or a custom command).</summary>
    public class GridButtonColumn : GridColumn
    {
        public string CommandName { get; set; }

        public string Text { get; set; }

        public string ConfirmText { get; set; }

        internal override void InitializeCell(TableCell cell, GridItem item)
        {
            base.InitializeCell(cell, item);
            if (item is GridDataItem)
            {
                cell.Controls.Add(CreateButton(ControlId("BT_", UniqueName), CommandName, Text ?? CommandName, ConfirmText));
            }
        }
    }

    /// <summary>The Edit button of a row; in in-place edit mode, Update (or Insert) and Cancel.</summary>
    public class GridEditCommandColumn : GridColumn
    {
        private string editText = "Edit";

        public string EditText
        {
            get { return editText; }
            set { editText = value; }
        }

        internal override void InitializeCell(TableCell cell, GridItem item)
        {
            base.InitializeCell(cell, item);
            if (!(item is GridDataItem))
            {
                return;
            }
            if (item.IsInEditMode)
            {
                AddUpdateButtons(cell, item is GridDataInsertItem);
            }
            else
            {
                cell.Controls.Add(CreateButton("EditButton", RadGrid.EditCommandName, EditText, null));
            }
        }

        /// <summary>Adds Update (or Insert) and Cancel buttons, as in-place editors and auto-generated edit forms show.</summary>
        internal static void AddUpdateButtons(Control container, bool inserting)
        {
            container.Controls.Add(inserting
                ? CreateButton("PerformInsertButton", RadGrid.PerformInsertCommandName, "Insert", null)
                : CreateButton("UpdateButton", RadGrid.UpdateCommandName, "Update", null));
            container.Controls.Add(new LiteralControl(" "));
            container.Controls.Add(CreateButton("CancelButton", RadGrid.CancelCommandName, "Cancel", null));
        }
    }

    /// <summary>The hidden first structure column.</summary>
    internal class GridRowIndicatorColumn : GridColumn
    {
        public GridRowIndicatorColumn()
        {
            UniqueName = "RowIndicator";
            Visible = false;
        }
    }

    /// <summary>The second structure column: the expand/collapse button of rows that have detail tables.</summary>
    internal class GridExpandColumn : GridColumn
    {
        public GridExpandColumn()
        {
            UniqueName = "ExpandColumn";
        }

        internal override void InitializeCell(TableCell cell, GridItem item)
        {
            if (item is GridDataItem && !(item is GridDataInsertItem))
            {
                cell.Controls.Add(CreateButton("ExpandButton", RadGrid.ExpandCollapseCommandName, item.IsExpanded ? "-" : "+", null));
            }
        }
    }
}
