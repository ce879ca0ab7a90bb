// Stand-in for the shared plumbing of Telerik RadControls (Telerik.Web.UI.dll): ControlItem, the base of
// combo box items, list box items, tree nodes and tabs, RadListControl, the base of the combo box and the
// list box, plus small data and markup helpers used by the controls of this assembly. Items are kept in
// their owner's view state, so they survive postbacks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.Data
{
    // The project imports this namespace without using anything from it.
    internal static class NamespacePlaceholder
    {
    }
}

namespace Telerik.Web.UI
{
    /// <summary>Text, value and enabled state of a list item, tree node or tab.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public abstract class ControlItem : Control
    {
        private string text = string.Empty;
        private string value = string.Empty;
        private bool enabled = true;

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; }
        }

        public string Value
        {
            get { return value; }
            set { this.value = value ?? string.Empty; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        internal virtual object SaveItemState()
        {
            return new object[] { text, value, enabled };
        }

        internal virtual void LoadItemState(object state)
        {
            var parts = (object[])state;
            text = (string)parts[0];
            value = (string)parts[1];
            enabled = (bool)parts[2];
        }

        /// <summary>The state of items (of a control, or a tree node's children) to keep in view state.</summary>
        internal static ArrayList SaveItems(IEnumerable items)
        {
            var saved = new ArrayList();
            foreach (ControlItem item in items)
            {
                saved.Add(item.SaveItemState());
            }
            return saved;
        }

        /// <summary>Replaces the items by new ones made from the state SaveItems gave.</summary>
        internal static void LoadItems<T>(ICollection<T> items, object saved) where T : ControlItem, new()
        {
            items.Clear();
            foreach (object state in (ArrayList)saved)
            {
                var item = new T();
                item.LoadItemState(state);
                items.Add(item);
            }
        }

        /// <summary>The view state of a control holding items: the control's own state and its items'.</summary>
        internal static object SaveState(object controlState, IEnumerable items)
        {
            return new object[] { controlState, SaveItems(items) };
        }

        /// <summary>Loads the items from the state SaveState gave and returns the control's own part.</summary>
        internal static object LoadState<T>(object savedState, ICollection<T> items) where T : ControlItem, new()
        {
            var parts = (object[])savedState;
            LoadItems(items, parts[1]);
            return parts[0];
        }
    }

    /// <summary>Base of the data-bound Rad controls: accepts any data source, and binds on a postback when it
    /// has not been bound before (for example when it was hidden until then).</summary>
    public abstract class RadDataBoundControl : DataBoundControl
    {
        protected override void ValidateDataSource(object dataSource)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Page != null && Page.IsPostBack && ViewState["Bound"] == null)
            {
                RequiresDataBinding = true;
            }
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            base.PerformDataBinding(data);
            ViewState["Bound"] = true;
        }
    }

    /// <summary>Base of RadComboBox and RadListBox: items from markup or data binding (each row's DataTextField
    /// and DataValueField), kept in view state.</summary>
    public abstract class RadListControl<TItem, TItems> : RadDataBoundControl
        where TItem : ControlItem, new()
        where TItems : Collection<TItem>, new()
    {
        private readonly TItems items = new TItems();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TItems Items
        {
            get { return items; }
        }

        public string DataTextField { get; set; }

        public string DataValueField { get; set; }

        public bool AppendDataBoundItems { get; set; }

        protected override void PerformDataBinding(IEnumerable data)
        {
            base.PerformDataBinding(data);
            if (!AppendDataBoundItems)
            {
                items.Clear();
            }
            foreach (object row in DataHelper.ToList(data))
            {
                var item = new TItem();
                item.Text = Convert.ToString(DataHelper.Eval(row, DataTextField));
                item.Value = string.IsNullOrEmpty(DataValueField) ? item.Text : Convert.ToString(DataHelper.Eval(row, DataValueField));
                items.Add(item);
            }
        }

        protected override object SaveViewState()
        {
            return ControlItem.SaveState(base.SaveViewState(), items);
        }

        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(ControlItem.LoadState(savedState, items));
        }
    }

    internal static class DataHelper
    {
        public static List<object> ToList(IEnumerable data)
        {
            var list = new List<object>();
            if (data != null)
            {
                foreach (object row in data)
                {
                    list.Add(row);
                }
            }
            return list;
        }

        /// <summary>Reads a field (or a dotted path) of a data row; an empty field gives the row itself.</summary>
        public static object Eval(object row, string field)
        {
            if (row == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(field))
            {
                return row;
            }
            if (field.IndexOf('[') >= 0)
            {
                return DataBinder.Eval(row, field);
            }
            object value = row;
            foreach (string part in field.Split('.'))
            {
                if (value == null || value is DBNull)
                {
                    return null;
                }
                value = DataBinder.GetPropertyValue(value, part);
            }
            return value;
        }

        public static string ToText(object value, string format, IFormatProvider culture)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(format))
            {
                return Convert.ToString(value, culture);
            }
            return string.Format(culture, format, value);
        }

        /// <summary>True for types shown as a single value (numbers, text, dates, ...), the columns a grid generates.</summary>
        public static bool IsSimpleType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid);
        }

        public static bool IsNumeric(object value)
        {
            return value is int || value is long || value is short || value is byte || value is double
                || value is float || value is decimal || value is uint || value is ulong || value is ushort || value is sbyte;
        }

        /// <summary>Compares two key values loosely (1 equals 1L equals "1").</summary>
        public static bool KeysEqual(object a, object b)
        {
            bool aEmpty = a == null || a is DBNull;
            bool bEmpty = b == null || b is DBNull;
            if (aEmpty || bEmpty)
            {
                return aEmpty && bEmpty;
            }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }

        /// <summary>Finds a data source control by ID, looking in each naming container from the control up.</summary>
        public static IDataSource FindDataSource(Control from, string id)
        {
            for (Control container = from.NamingContainer; container != null; container = container.NamingContainer)
            {
                var found = container.FindControl(id) as IDataSource;
                if (found != null)
                {
                    return found;
                }
            }
            throw new HttpException("Cannot find a data source control with ID '" + id + "'.");
        }

        public static IEnumerable Select(IDataSource dataSource)
        {
            IEnumerable result = null;
            dataSource.GetView(string.Empty).Select(DataSourceSelectArguments.Empty, data => result = data);
            return result;
        }

        public static string PostBackHref(Control control, string argument)
        {
            return "javascript:" + control.Page.ClientScript.GetPostBackEventReference(control, argument);
        }

        public static string PostBackScript(Control control, string argument)
        {
            return control.Page.ClientScript.GetPostBackEventReference(control, argument);
        }
    }
}
