// Stand-in for Telerik RadControls' input controls (RadInputControl, RadTextBox, RadNumericTextBox,
// RadDateInput, RadDatePicker) and RadButton: plain HTML inputs built on ASP.NET's TextBox and Button that
// hold their values in view state and read them back from the posted form. Numbers and dates are parsed
// from the posted text in the request's culture.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>Base of the Rad input boxes: a TextBox with an empty message.</summary>
    public abstract class RadInputControl : TextBox
    {
        public string EmptyMessage
        {
            get { return (string)ViewState["EmptyMessage"] ?? string.Empty; }
            set { ViewState["EmptyMessage"] = value; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (EmptyMessage.Length > 0)
            {
                writer.AddAttribute("placeholder", EmptyMessage);
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // A browser keeps the indentation written after <textarea> as part of its text.
            int indent = writer.Indent;
            writer.Indent = 0;
            base.Render(writer);
            writer.Indent = indent;
        }
    }

    public class RadTextBox : RadInputControl
    {
    }

    /// <summary>How a RadNumericTextBox shows its value.</summary>
    public class NumberFormat
    {
        private int decimalDigits = 2;

        [NotifyParentProperty(true)]
        public int DecimalDigits
        {
            get { return decimalDigits; }
            set { decimalDigits = value; }
        }
    }

    /// <summary>A number box: it keeps the value it is given (within MinValue and MaxValue) and shows it with
    /// NumberFormat.DecimalDigits decimals; once its text is changed, Value is parsed from the text in the current
    /// culture.</summary>
    public class RadNumericTextBox : RadInputControl
    {
        private readonly NumberFormat numberFormat = new NumberFormat();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public NumberFormat NumberFormat
        {
            get { return numberFormat; }
        }

        public double MinValue
        {
            get { return ViewState["MinValue"] is double ? (double)ViewState["MinValue"] : double.MinValue; }
            set { ViewState["MinValue"] = value; }
        }

        public double MaxValue
        {
            get { return ViewState["MaxValue"] is double ? (double)ViewState["MaxValue"] : double.MaxValue; }
            set { ViewState["MaxValue"] = value; }
        }

        public double? Value
        {
            get
            {
                object given = ViewState["Value"];
                return given is double && Text == Format((double)given) ? (double)given : Parse(Text);
            }
            set
            {
                ViewState["Value"] = value.HasValue ? (object)Clamp(value.Value) : null;
                Text = value.HasValue ? Format(Clamp(value.Value)) : string.Empty;
            }
        }

        /// <summary>The value as an object (null when empty), for data-binding expressions.</summary>
        public object DbValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? (double?)null : Convert.ToDouble(value, CultureInfo.CurrentCulture); }
        }

        private double Clamp(double number)
        {
            return Math.Min(Math.Max(number, MinValue), MaxValue);
        }

        private string Format(double number)
        {
            return number.ToString("F" + Math.Max(0, numberFormat.DecimalDigits), CultureInfo.CurrentCulture);
        }

        private double? Parse(string text)
        {
            text = (text ?? string.Empty).Trim();
            if (text.Length == 0)
            {
                return null;
            }
            double number;
            if (double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number)
                || double.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return Clamp(number);
            }
            return null;
        }
    }

    internal static class DateText
    {
        public static DateTime? Parse(string text, string format)
        {
            text = (text ?? string.Empty).Trim();
            if (text.Length == 0)
            {
                return null;
            }
            DateTime date;
            if ((!string.IsNullOrEmpty(format) && DateTime.TryParseExact(text, format, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                || DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }
    }

    /// <summary>A date typed as text (in the culture's short date format, or yyyy-MM-dd).</summary>
    public class RadDateInput : RadInputControl
    {
        /// <summary>The typed date (null when empty or not a date).</summary>
        public object DbSelectedDate
        {
            get { return DateText.Parse(Text, "d"); }
        }
    }

    /// <summary>A date picker rendered as an HTML date input; the posted date is read back on postback.</summary>
    public class RadDatePicker : WebControl, IPostBackDataHandler
    {
        public DateTime? SelectedDate
        {
            get
            {
                object value = ViewState["SelectedDate"];
                return value is DateTime ? (DateTime)value : (DateTime?)null;
            }
            set { ViewState["SelectedDate"] = value.HasValue ? (object)value.Value : string.Empty; }
        }

        public object DbSelectedDate
        {
            get { return SelectedDate; }
            set { SelectedDate = value == null || value is DBNull ? (DateTime?)null : Convert.ToDateTime(value, CultureInfo.CurrentCulture); }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Input; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "date");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, SelectedDate.HasValue ? SelectedDate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : string.Empty);
            if (!IsEnabled)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted != null)
            {
                SelectedDate = DateText.Parse(posted, "d");
            }
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
    }

    /// <summary>A submit button raising Click and Command (which bubbles to grids and tree lists).</summary>
    public class RadButton : Button
    {
    }
}
