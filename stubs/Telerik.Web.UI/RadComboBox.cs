// Stand-in for Telerik RadControls' RadComboBox: an HTML select list whose items come from markup or data
// binding (DataSource or DataSourceID) and are kept in view state. The posted choice becomes the selected
// item and raises SelectedIndexChanged (at once with AutoPostBack). With EnableLoadOnDemand, ItemsRequested
// is raised on each request to fill the items, since there is no AJAX callback.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;

namespace Telerik.Web.UI
{
    public class RadComboBoxItem : ControlItem
    {
        internal bool Selected { get; set; }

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

    /// <summary>
    /// Only the new Value is carried in this stub; Telerik's arguments also carry the text and the
    /// old text and value.
    /// </summary>
    public class RadComboBoxSelectedIndexChangedEventArgs : EventArgs
    {
        internal RadComboBoxSelectedIndexChangedEventArgs(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }

    public delegate void RadComboBoxSelectedIndexChangedEventHandler(object sender, RadComboBoxSelectedIndexChangedEventArgs e);

    /// <summary>
    /// The arguments carry nothing in this stub, unlike Telerik, whose arguments carry the typed
    /// text (Text) among other members.
    /// </summary>
    public class RadComboBoxItemsRequestedEventArgs : EventArgs
    {
    }

    public delegate void RadComboBoxItemsRequestedEventHandler(object sender, RadComboBoxItemsRequestedEventArgs e);

    public class RadComboBox : RadListControl<RadComboBoxItem, Collection<RadComboBoxItem>>, IPostBackDataHandler
    {
        private string pendingValue;

        public event RadComboBoxSelectedIndexChangedEventHandler SelectedIndexChanged;

        public event RadComboBoxItemsRequestedEventHandler ItemsRequested;

        public bool AutoPostBack { get; set; }

        public bool EnableLoadOnDemand { get; set; }

        public string EmptyMessage { get; set; }

        /// <summary>
        /// SelectedIndex is private in this stub, while Telerik exposes it as a public property.
        /// </summary>
        private int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Selected)
                    {
                        return i;
                    }
                }
                return -1;
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    Items[i].Selected = i == value;
                }
            }
        }

        public RadComboBoxItem SelectedItem
        {
            get
            {
                int index = SelectedIndex;
                return index < 0 ? null : Items[index];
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

        private int IndexOfValue(string value)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Value == value)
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
                Items.Clear();
                OnItemsRequested(new RadComboBoxItemsRequestedEventArgs());
                SelectedValue = value;
            }
        }

        protected override object SaveViewState()
        {
            return new object[] { base.SaveViewState(), pendingValue };
        }

        protected override void LoadViewState(object savedState)
        {
            var parts = (object[])savedState;
            base.LoadViewState(parts[0]);
            pendingValue = (string)parts[1];
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null)
            {
                return false;
            }
            int index = -1;
            for (int i = 0; i < Items.Count && index < 0; i++)
            {
                if (PostedValue(Items[i]) == posted)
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
            SelectedIndex = index;
            pendingValue = null;
            return true;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            OnSelectedIndexChanged(new RadComboBoxSelectedIndexChangedEventArgs(SelectedValue));
        }

        /// <summary>
        /// The control renders as a plain select element in this stub, unlike Telerik, which
        /// renders its own markup with a text input and a drop-down list driven by its client
        /// script.
        /// </summary>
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
            for (int i = 0; i < Items.Count; i++)
            {
                RenderOption(writer, PostedValue(Items[i]), Items[i].Text, i == selected, Items[i].Enabled);
            }
        }

        private static void RenderOption(HtmlTextWriter writer, string value, string text, bool selected, bool enabled)
        {
            writer.Write("<option value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"" + (selected ? " selected=\"selected\"" : string.Empty)
                + (enabled ? string.Empty : " disabled=\"disabled\"") + ">" + HttpUtility.HtmlEncode(text) + "</option>");
        }
    }
}
