// Stand-in for Telerik RadControls' RadTabStrip, RadTab, RadMultiPage and RadPageView: tabs render as
// links that post back; clicking an enabled tab selects it and shows the page view named by its PageViewID
// (or the view at the tab's index) in the RadMultiPage named by MultiPageID. Tabs and the selected view are
// kept in view state; all page views are rendered, the unselected ones hidden.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Tabs here have no child tabs, unlike Telerik's RadTab, which can hold a nested Tabs
    /// collection for multi-level strips.
    /// </summary>
    public class RadTab : ControlItem
    {
        internal RadTabStrip TabStrip { get; set; }

        private bool selected;

        public string PageViewID { get; set; }

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (value && TabStrip != null)
                {
                    foreach (RadTab tab in TabStrip.Tabs)
                    {
                        tab.selected = false;
                    }
                }
                selected = value;
            }
        }

        internal override object SaveItemState()
        {
            return new object[] { base.SaveItemState(), PageViewID, selected };
        }

        internal override void LoadItemState(object state)
        {
            var parts = (object[])state;
            base.LoadItemState(parts[0]);
            PageViewID = (string)parts[1];
            selected = (bool)parts[2];
        }
    }

    public class RadTabCollection : Collection<RadTab>
    {
        private readonly RadTabStrip owner;

        internal RadTabCollection(RadTabStrip owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, RadTab item)
        {
            item.TabStrip = owner;
            base.InsertItem(index, item);
        }
    }

    public class RadTabStrip : WebControl, IPostBackEventHandler
    {
        private readonly RadTabCollection tabs;
        private int pendingSelectedIndex = -1;

        public RadTabStrip()
        {
            tabs = new RadTabCollection(this);
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadTabCollection Tabs
        {
            get { return tabs; }
        }

        public string MultiPageID { get; set; }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < tabs.Count; i++)
                {
                    if (tabs[i].Selected)
                    {
                        return i;
                    }
                }
                return -1;
            }
            set
            {
                // Markup sets SelectedIndex before the tabs are added.
                pendingSelectedIndex = value >= tabs.Count ? value : -1;
                for (int i = 0; i < tabs.Count; i++)
                {
                    tabs[i].Selected = i == value;
                }
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (pendingSelectedIndex >= 0 && pendingSelectedIndex < tabs.Count)
            {
                SelectedIndex = pendingSelectedIndex;
            }
        }

        public RadTab FindTabByText(string text)
        {
            foreach (RadTab tab in tabs)
            {
                if (tab.Text == text)
                {
                    return tab;
                }
            }
            return null;
        }

        /// <summary>
        /// Each click posts back in this stub and raises no TabClick event, unlike Telerik, which
        /// switches tabs and page views in the browser and posts back only with AutoPostBack.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            int index;
            if (!IsEnabled || !int.TryParse(eventArgument, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) || index < 0 || index >= tabs.Count || !tabs[index].Enabled)
            {
                return;
            }
            SelectedIndex = index;
            RadMultiPage multiPage = string.IsNullOrEmpty(MultiPageID) ? null : NamingContainer.FindControl(MultiPageID) as RadMultiPage;
            if (multiPage != null)
            {
                RadPageView view = string.IsNullOrEmpty(tabs[index].PageViewID)
                    ? (index < multiPage.PageViews.Views.Count ? multiPage.PageViews.Views[index] : null)
                    : multiPage.FindPageViewByID(tabs[index].PageViewID);
                if (view != null)
                {
                    view.Selected = true;
                }
            }
        }

        protected override object SaveViewState()
        {
            return ControlItem.SaveState(base.SaveViewState(), tabs);
        }

        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(ControlItem.LoadState(savedState, tabs));
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            for (int i = 0; i < tabs.Count; i++)
            {
                RadTab tab = tabs[i];
                if (!tab.Visible)
                {
                    continue;
                }
                if (tab.Selected)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "rtsSelected");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
                }
                writer.AddStyleAttribute("display", "inline");
                writer.AddStyleAttribute(HtmlTextWriterStyle.MarginRight, "1em");
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (tab.Enabled && IsEnabled)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, DataHelper.PostBackHref(this, i.ToString(CultureInfo.InvariantCulture)));
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                }
                else
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "rtsDisabled");
                    writer.RenderBeginTag(HtmlTextWriterTag.Span);
                }
                writer.WriteEncodedText(tab.Text);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }

    /// <summary>The page views of a RadMultiPage (its child controls).</summary>
    public class PageViewCollection
    {
        private readonly RadMultiPage owner;

        internal PageViewCollection(RadMultiPage owner)
        {
            this.owner = owner;
        }

        internal List<RadPageView> Views
        {
            get
            {
                var views = new List<RadPageView>();
                foreach (Control control in owner.Controls)
                {
                    var view = control as RadPageView;
                    if (view != null)
                    {
                        views.Add(view);
                    }
                }
                return views;
            }
        }

        public void Add(RadPageView pageView)
        {
            owner.Controls.Add(pageView);
        }
    }

    [ParseChildren(false)]
    [PersistChildren(true)]
    public class RadMultiPage : WebControl
    {
        private readonly PageViewCollection pageViews;

        public RadMultiPage()
        {
            pageViews = new PageViewCollection(this);
        }

        [Browsable(false)]
        public PageViewCollection PageViews
        {
            get { return pageViews; }
        }

        public int SelectedIndex
        {
            get { return ViewState["SelectedIndex"] is int ? (int)ViewState["SelectedIndex"] : -1; }
            set { ViewState["SelectedIndex"] = value; }
        }

        public RadPageView FindPageViewByID(string id)
        {
            foreach (RadPageView view in pageViews.Views)
            {
                if (view.ID == id)
                {
                    return view;
                }
            }
            return null;
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }
    }

    [ParseChildren(false)]
    [PersistChildren(true)]
    public class RadPageView : WebControl
    {
        private RadMultiPage MultiPage
        {
            get { return Parent as RadMultiPage; }
        }

        public bool Selected
        {
            get { return MultiPage != null && MultiPage.SelectedIndex == MultiPage.PageViews.Views.IndexOf(this); }
            set
            {
                RadMultiPage multiPage = MultiPage;
                if (multiPage != null)
                {
                    if (value)
                    {
                        multiPage.SelectedIndex = multiPage.PageViews.Views.IndexOf(this);
                    }
                    else if (Selected)
                    {
                        multiPage.SelectedIndex = -1;
                    }
                }
            }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (!Selected)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            }
            base.AddAttributesToRender(writer);
        }
    }
}
