// Stand-in for Telerik RadControls' RadComboBox: an HTML select list whose items come from markup or data
// binding (DataSource or DataSourceID) and are kept in view state. The posted choice becomes the selected
// item and raises SelectedIndexChanged (at once with AutoPostBack). With EnableLoadOnDemand, ItemsRequested
// is raised on each request to fill the items, since there is no AJAX callback.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web;
using System.Web.UI;

namespace Telerik.Web.UI
{
    public class RadComboBoxItem : ControlItem
    {
        public bool Selected { get; set; }

        internal override object SaveItemState()
        {
            return new object[] { base.SaveItemState(), Selected };
        }

        internal override void LoadItemState(object state)
        {
            var parts = (object[])state;
            base.LoadItemState(parts[0]);
            Selected = (bool)parts[1];
        }
    }

    public class RadComboBoxItemCollection : Collection<RadComboBoxItem>
    {
    }

    public class RadComboBoxSelectedIndexChangedEventArgs : EventArgs
    {
        public RadComboBoxSelectedIndexChangedEventArgs(string text, string oldText, string value, string oldValue)
        {
            Text = text;
            OldText = oldText;
            Value = value;
            OldValue = oldValue;
        }

        public string Text { get; private set; }

        public string OldText { get; private set; }

        public string Value { get; private set; }

        public string OldValue { get; private set; }
    }

    public delegate void RadComboBoxSelectedIndexChangedEventHandler(object sender, RadComboBoxSelectedIndexChangedEventArgs e);

    public class RadComboBoxItemsRequestedEventArgs : EventArgs
    {
        public RadComboBoxItemsRequestedEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    public delegate void RadComboBoxItemsRequestedEventHandler(object sender, RadComboBoxItemsRequestedEventArgs e);

    [ValidationProperty("Text")]
    public class RadComboBox : RadDataBoundControl, IPostBackDataHandler
    {
        private readonly RadComboBoxItemCollection items = new RadComboBoxItemCollection();
        private string pendingValue;
        private string oldText;
        private string oldValue;

        public event RadComboBoxSelectedIndexChangedEventHandler SelectedIndexChanged;

        public event RadComboBoxItemsRequestedEventHandler ItemsRequested;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadComboBoxItemCollection Items
        {
            get { return items; }
        }

        public string DataTextField { get; set; }

        public string DataValueField { get; set; }

        public bool AppendDataBoundItems { get; set; }

        public bool AutoPostBack { get; set; }

        public bool EnableLoadOnDemand { get; set; }

        public string EmptyMessage { get; set; }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].Selected)
                    {
                        return i;
                    }
                }
                return -1;
            }
            set
            {
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].Selected = i == value;
                }
            }
        }

        public RadComboBoxItem SelectedItem
        {
            get
            {
                int index = SelectedIndex;
                return index < 0 ? null : items[index];
            }
        }

        public string SelectedValue
        {
            get
            {
                RadComboBoxItem item = SelectedItem;
                return item == null ? (pendingValue ?? string.Empty) : item.Value;
            }
            set
            {
                int index = IndexOfValue(value);
                if (index >= 0)
                {
                    SelectedIndex = index;
                    pendingValue = null;
                }
                else
                {
                    // Kept until items are bound, as a list control does with a value set before its data.
                    SelectedIndex = -1;
                    pendingValue = value;
                }
            }
        }

        public string Text
        {
            get
            {
                RadComboBoxItem item = SelectedItem;
                return item == null ? string.Empty : item.Text;
            }
            set
            {
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].Text == value)
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        private int IndexOfValue(string value)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].Value == value)
                {
                    return i;
                }
            }
            return -1;
        }

        // An item without a value is posted by its text.
        private static string PostedValue(RadComboBoxItem item)
        {
            return item.Value.Length > 0 ? item.Value : item.Text;
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            base.PerformDataBinding(data);
            if (!AppendDataBoundItems)
            {
                items.Clear();
            }
            foreach (object row in DataHelper.ToList(data))
            {
                var item = new RadComboBoxItem();
                item.Text = Convert.ToString(DataHelper.Eval(row, DataTextField));
                item.Value = string.IsNullOrEmpty(DataValueField) ? item.Text : Convert.ToString(DataHelper.Eval(row, DataValueField));
                items.Add(item);
            }
            if (pendingValue != null)
            {
                SelectedValue = pendingValue;
            }
        }

        protected virtual void OnSelectedIndexChanged(RadComboBoxSelectedIndexChangedEventArgs e)
        {
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(this, e);
            }
        }

        protected virtual void OnItemsRequested(RadComboBoxItemsRequestedEventArgs e)
        {
            if (ItemsRequested != null)
            {
                ItemsRequested(this, e);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (EnableLoadOnDemand && ItemsRequested != null)
            {
                string value = SelectedValue;
                string text = Text;
                items.Clear();
                OnItemsRequested(new RadComboBoxItemsRequestedEventArgs(text));
                SelectedValue = value;
            }
        }

        protected override object SaveViewState()
        {
            var saved = new ArrayList();
            foreach (RadComboBoxItem item in items)
            {
                saved.Add(item.SaveItemState());
            }
            return new object[] { base.SaveViewState(), saved, pendingValue };
        }

        protected override void LoadViewState(object savedState)
        {
            var parts = (object[])savedState;
            base.LoadViewState(parts[0]);
            items.Clear();
            foreach (object state in (ArrayList)parts[1])
            {
                var item = new RadComboBoxItem();
                item.LoadItemState(state);
                items.Add(item);
            }
            pendingValue = (string)parts[2];
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null)
            {
                return false;
            }
            int index = -1;
            for (int i = 0; i < items.Count && index < 0; i++)
            {
                if (PostedValue(items[i]) == posted)
                {
                    index = i;
                }
            }
            // With no selection and no empty message the browser shows (and posts) the first item.
            int shown = SelectedIndex < 0 && string.IsNullOrEmpty(EmptyMessage) ? 0 : SelectedIndex;
            if (index < 0 || index == shown)
            {
                if (index >= 0)
                {
                    SelectedIndex = index;
                }
                return false;
            }
            oldText = Text;
            oldValue = SelectedValue;
            SelectedIndex = index;
            pendingValue = null;
            return true;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            OnSelectedIndexChanged(new RadComboBoxSelectedIndexChangedEventArgs(Text, oldText, SelectedValue, oldValue));
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Select; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (!IsEnabled)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            if (AutoPostBack && Page != null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Onchange, DataHelper.PostBackScript(this, string.Empty));
            }
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int selected = SelectedIndex;
            if (selected < 0 && !string.IsNullOrEmpty(EmptyMessage))
            {
                RenderOption(writer, string.Empty, EmptyMessage, true, true);
            }
            for (int i = 0; i < items.Count; i++)
            {
                RenderOption(writer, PostedValue(items[i]), items[i].Text, i == selected, items[i].Enabled);
            }
        }

        private static void RenderOption(HtmlTextWriter writer, string value, string text, bool selected, bool enabled)
        {
            writer.Write("<option value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"" + (selected ? " selected=\"selected\"" : string.Empty)
                + (enabled ? string.Empty : " disabled=\"disabled\"") + ">" + HttpUtility.HtmlEncode(text) + "</option>");
        }
    }
}
