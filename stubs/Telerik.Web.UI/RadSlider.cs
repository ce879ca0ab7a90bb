// Stand-in for Telerik RadControls' RadSlider and RadRating: a range input and a row of radio buttons that
// keep their value in view state and read the posted value back.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadSlider : WebControl, IPostBackDataHandler
    {
        public decimal Value
        {
            get { return ViewState["Value"] is decimal ? (decimal)ViewState["Value"] : MinimumValue; }
            set { ViewState["Value"] = value; }
        }

        public decimal MinimumValue
        {
            get { return ViewState["MinimumValue"] is decimal ? (decimal)ViewState["MinimumValue"] : 0m; }
            set { ViewState["MinimumValue"] = value; }
        }

        public decimal MaximumValue
        {
            get { return ViewState["MaximumValue"] is decimal ? (decimal)ViewState["MaximumValue"] : 100m; }
            set { ViewState["MaximumValue"] = value; }
        }

        public decimal SmallChange
        {
            get { return ViewState["SmallChange"] is decimal ? (decimal)ViewState["SmallChange"] : 1m; }
            set { ViewState["SmallChange"] = value; }
        }

        /// <summary>
        /// The slider is a native range input in this stub, unlike Telerik, which renders its own
        /// markup with a drag handle and client script.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Input; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "range");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute("min", MinimumValue.ToString(CultureInfo.InvariantCulture));
            writer.AddAttribute("max", MaximumValue.ToString(CultureInfo.InvariantCulture));
            writer.AddAttribute("step", SmallChange.ToString(CultureInfo.InvariantCulture));
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Value.ToString(CultureInfo.InvariantCulture));
            if (!IsEnabled)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            decimal posted;
            if (decimal.TryParse(postCollection[postDataKey], NumberStyles.Number, CultureInfo.InvariantCulture, out posted))
            {
                Value = Math.Min(Math.Max(posted, MinimumValue), MaximumValue);
            }
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
    }

    public class RadRating : WebControl, IPostBackDataHandler
    {
        public int ItemCount
        {
            get { return ViewState["ItemCount"] is int ? (int)ViewState["ItemCount"] : 5; }
            set { ViewState["ItemCount"] = value; }
        }

        /// <summary>
        /// Value is private here, so only DbValue reaches it, unlike Telerik, where Value is
        /// public.
        /// </summary>
        private decimal Value
        {
            get { return ViewState["Value"] is decimal ? (decimal)ViewState["Value"] : 0m; }
            set { ViewState["Value"] = value; }
        }

        /// <summary>The value as an object, for data binding; null or DBNull set it to 0.</summary>
        public object DbValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Span; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            for (int i = 1; i <= ItemCount; i++)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "radio");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
                writer.AddAttribute(HtmlTextWriterAttribute.Value, i.ToString(CultureInfo.InvariantCulture));
                writer.AddAttribute(HtmlTextWriterAttribute.Title, i.ToString(CultureInfo.InvariantCulture));
                // Only whole stars show here. Math.Round rounds half to even, so a Value of 2.5
                // checks button 2 and 3.5 checks button 4.
                if (Math.Round(Value) == i)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                }
                if (!IsEnabled)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                }
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
            }
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            decimal posted;
            if (decimal.TryParse(postCollection[postDataKey], NumberStyles.Number, CultureInfo.InvariantCulture, out posted))
            {
                Value = posted;
            }
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
    }
}
