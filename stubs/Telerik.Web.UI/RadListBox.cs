// Stand-in for Telerik RadControls' RadListBox: a multiple-choice HTML select (or a list of check boxes
// with CheckBoxes="true") whose items come from markup or data binding and are kept in view state. The
// posted choices mark the items (Selected, or Checked). With AllowTransfer and TransferToID, transfer
// buttons post back and move the marked items (or all items) between this list box and the other one.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web;
using System.Web.UI;

namespace Telerik.Web.UI
{
    public class RadListBoxItem : ControlItem
    {
        public RadListBoxItem()
        {
        }

        public RadListBoxItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        /// <summary>
        /// Selected is internal in this stub, while Telerik's item exposes it publicly.
        /// </summary>
        internal bool Selected { get; set; }

        public bool Checked { get; set; }

        internal override object SaveItemState()
        {
            return new object[] { base.SaveItemState(), Selected, Checked };
        }

        internal override void LoadItemState(object state)
        {
            var parts = (object[])state;
            base.LoadItemState(parts[0]);
            Selected = (bool)parts[1];
            Checked = (bool)parts[2];
        }
    }

    public class RadListBoxItemCollection : Collection<RadListBoxItem>
    {
    }

    public enum ListBoxButtonPosition
    {
        Left,
        Right
    }

    public class ListBoxButtonSettings
    {
        [NotifyParentProperty(true)]
        public bool ShowTransferAll { get; set; }

        [NotifyParentProperty(true)]
        public ListBoxButtonPosition Position { get; set; }
    }

    public class RadListBox : RadListControl<RadListBoxItem, RadListBoxItemCollection>, IPostBackDataHandler, IPostBackEventHandler
    {
        private readonly ListBoxButtonSettings buttonSettings = new ListBoxButtonSettings { Position = ListBoxButtonPosition.Right };

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ListBoxButtonSettings ButtonSettings
        {
            get { return buttonSettings; }
        }

        public bool CheckBoxes { get; set; }

        public bool AllowTransfer { get; set; }

        public bool AllowTransferDuplicates { get; set; }

        /// <summary>
        /// EnableDragAndDrop is stored but never read in this stub, unlike Telerik, where it lets
        /// the user drag items to reorder them or move them to another list box.
        /// </summary>
        public bool EnableDragAndDrop { get; set; }

        public string TransferToID { get; set; }

        private bool IsMarked(RadListBoxItem item)
        {
            return CheckBoxes ? item.Checked : item.Selected;
        }

        private RadListBox Destination
        {
            get { return string.IsNullOrEmpty(TransferToID) ? null : NamingContainer.FindControl(TransferToID) as RadListBox; }
        }

        /// <summary>Moves (or, with AllowTransferDuplicates, copies) the marked or all items from one list box to another.</summary>
        private void Transfer(RadListBox from, RadListBox to, bool all)
        {
            var moving = new ArrayList();
            foreach (RadListBoxItem item in from.Items)
            {
                if (all || from.IsMarked(item))
                {
                    moving.Add(item);
                }
            }
            foreach (RadListBoxItem item in moving)
            {
                if (!AllowTransferDuplicates)
                {
                    from.Items.Remove(item);
                }
                to.Items.Add(new RadListBoxItem(item.Text, item.Value));
            }
        }

        /// <summary>
        /// Transfers raise no Transferring or Transferred events in this stub, unlike Telerik,
        /// whose handlers can see or cancel a transfer. Here the items move only on a postback,
        /// whereas Telerik moves them in the browser.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            RadListBox destination = Destination;
            if (!AllowTransfer || destination == null)
            {
                return;
            }
            switch (eventArgument)
            {
                case "ToRight":
                    Transfer(this, destination, false);
                    break;
                case "AllToRight":
                    Transfer(this, destination, true);
                    break;
                case "ToLeft":
                    Transfer(destination, this, false);
                    break;
                case "AllToLeft":
                    Transfer(destination, this, true);
                    break;
            }
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            if (!IsEnabled)
            {
                return false;
            }
            string[] posted = postCollection.GetValues(postDataKey) ?? new string[0];
            foreach (RadListBoxItem item in Items)
            {
                bool marked = Array.IndexOf(posted, item.Value) >= 0;
                if (CheckBoxes)
                {
                    item.Checked = marked;
                }
                else
                {
                    item.Selected = marked;
                }
            }
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null)
            {
                Page.RegisterRequiresPostBack(this);
            }
        }

        /// <summary>
        /// In this stub the items render as a native select (or check boxes) inside the div, unlike
        /// Telerik, which renders them as list elements driven by its client script.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            bool buttons = AllowTransfer && Destination != null;
            bool buttonsFirst = buttonSettings.Position == ListBoxButtonPosition.Left;
            if (buttons && buttonsFirst)
            {
                RenderButtons(writer);
            }
            if (CheckBoxes)
            {
                RenderCheckBoxes(writer);
            }
            else
            {
                RenderSelect(writer);
            }
            if (buttons && !buttonsFirst)
            {
                RenderButtons(writer);
            }
        }

        private void RenderSelect(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute("multiple", "multiple");
            writer.AddAttribute(HtmlTextWriterAttribute.Size, Math.Max(4, Math.Min(Items.Count, 12)).ToString());
            if (!IsEnabled)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Select);
            foreach (RadListBoxItem item in Items)
            {
                writer.Write("<option value=\"" + HttpUtility.HtmlAttributeEncode(item.Value) + "\"" + (item.Selected ? " selected=\"selected\"" : string.Empty)
                    + ">" + HttpUtility.HtmlEncode(item.Text) + "</option>");
            }
            writer.RenderEndTag();
        }

        private void RenderCheckBoxes(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (RadListBoxItem item in Items)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.RenderBeginTag(HtmlTextWriterTag.Label);
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
                writer.AddAttribute(HtmlTextWriterAttribute.Value, item.Value);
                if (item.Checked)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                }
                if (!IsEnabled)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                }
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                writer.WriteEncodedText(" " + item.Text);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        private void RenderButtons(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "rlbButtons");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            RenderButton(writer, "\u203a", "ToRight");
            RenderButton(writer, "\u2039", "ToLeft");
            if (buttonSettings.ShowTransferAll)
            {
                RenderButton(writer, "\u00bb", "AllToRight");
                RenderButton(writer, "\u00ab", "AllToLeft");
            }
            writer.RenderEndTag();
        }

        private void RenderButton(HtmlTextWriter writer, string text, string argument)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, text);
            writer.AddAttribute(HtmlTextWriterAttribute.Title, argument);
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, DataHelper.PostBackScript(this, argument));
            if (!IsEnabled)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }
    }
}
