// Stand-in for Telerik RadControls' RadCalendar (with Telerik.Web.UI.Calendar's event arguments): a month
// table whose day links post back; clicking a selectable day selects it and raises SelectionChanged,
// the arrows switch months, and DayRender lets the page mark days unselectable.
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI.Calendar
{
    /// <summary>
    /// Renders a month as a table of day links that post back an argument made of a prefix and a
    /// yyyyMMdd date. "m:" arguments come from the arrows and move the month shown. A "d:" argument
    /// selects its day only when the control is enabled and DayRender leaves that day selectable,
    /// and then raises SelectionChanged. The table has six weeks and starts on the culture's first
    /// weekday on or before the first of the month. SelectedDate and the month shown live in view
    /// state; with neither set, the current month is shown. DayRender runs for every cell drawn and
    /// again when a clicked day is checked.
    /// </summary>
    public class SelectedDatesEventArgs : EventArgs
    {
    }

    public delegate void SelectedDatesEventHandler(object sender, SelectedDatesEventArgs e);

    public class DayRenderEventArgs : EventArgs
    {
        internal DayRenderEventArgs(RadCalendarDay day)
        {
            Day = day;
        }

        public RadCalendarDay Day { get; private set; }
    }

    public delegate void DayRenderEventHandler(object sender, DayRenderEventArgs e);
}

namespace Telerik.Web.UI
{
    public class RadCalendarDay
    {
        internal RadCalendarDay(DateTime date, bool isSelected)
        {
            Date = date;
            IsSelected = isSelected;
            IsSelectable = true;
        }

        public DateTime Date { get; private set; }

        internal bool IsSelected { get; private set; }

        public bool IsSelectable { get; set; }
    }

    public class RadCalendar : WebControl, IPostBackEventHandler
    {
        public event Calendar.SelectedDatesEventHandler SelectionChanged;

        public event Calendar.DayRenderEventHandler DayRender;

        public DateTime SelectedDate
        {
            get { return ViewState["SelectedDate"] is DateTime ? (DateTime)ViewState["SelectedDate"] : DateTime.MinValue; }
            set
            {
                ViewState["SelectedDate"] = value.Date;
                if (value != DateTime.MinValue)
                {
                    FocusedDate = value;
                }
            }
        }

        /// <summary>A day of the month shown.</summary>
        private DateTime FocusedDate
        {
            get
            {
                if (ViewState["FocusedDate"] is DateTime)
                {
                    return (DateTime)ViewState["FocusedDate"];
                }
                return SelectedDate != DateTime.MinValue ? SelectedDate : DateTime.Today;
            }
            set { ViewState["FocusedDate"] = value.Date; }
        }

        public bool AutoPostBack { get; set; }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected virtual void OnSelectionChanged(Calendar.SelectedDatesEventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        protected virtual void OnDayRender(Calendar.DayRenderEventArgs e)
        {
            if (DayRender != null)
            {
                DayRender(this, e);
            }
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            DateTime date;
            if (eventArgument == null || !DateTime.TryParseExact(eventArgument.Substring(2), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return;
            }
            if (eventArgument.StartsWith("m:", StringComparison.Ordinal))
            {
                FocusedDate = date;
            }
            else if (eventArgument.StartsWith("d:", StringComparison.Ordinal) && IsEnabled && CreateDay(date).IsSelectable)
            {
                SelectedDate = date;
                OnSelectionChanged(new Calendar.SelectedDatesEventArgs());
            }
        }

        private RadCalendarDay CreateDay(DateTime date)
        {
            var day = new RadCalendarDay(date, date == SelectedDate);
            OnDayRender(new Calendar.DayRenderEventArgs(day));
            return day;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            DateTime month = new DateTime(FocusedDate.Year, FocusedDate.Month, 1);
            var table = new Table();
            table.CssClass = "rcMainTable";

            var title = new TableRow();
            title.Cells.Add(LinkCell("\u00ab", "m:" + month.AddMonths(-1).ToString("yyyyMMdd", CultureInfo.InvariantCulture)));
            var titleCell = new TableCell { ColumnSpan = 5, Text = Page.Server.HtmlEncode(month.ToString("MMMM yyyy", culture)) };
            titleCell.HorizontalAlign = HorizontalAlign.Center;
            title.Cells.Add(titleCell);
            title.Cells.Add(LinkCell("\u00bb", "m:" + month.AddMonths(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture)));
            table.Rows.Add(title);

            DayOfWeek firstDay = culture.DateTimeFormat.FirstDayOfWeek;
            var names = new TableRow();
            for (int i = 0; i < 7; i++)
            {
                names.Cells.Add(new TableHeaderCell { Text = culture.DateTimeFormat.GetAbbreviatedDayName((DayOfWeek)(((int)firstDay + i) % 7)) });
            }
            table.Rows.Add(names);

            DateTime date = month.AddDays(-(((int)month.DayOfWeek - (int)firstDay + 7) % 7));
            for (int week = 0; week < 6; week++)
            {
                var row = new TableRow();
                for (int i = 0; i < 7; i++, date = date.AddDays(1))
                {
                    var cell = new TableCell();
                    RadCalendarDay day = CreateDay(date);
                    string dayText = date.Day.ToString(culture);
                    if (day.IsSelectable && IsEnabled)
                    {
                        cell.Controls.Add(new HyperLink { Text = dayText, NavigateUrl = DataHelper.PostBackHref(this, "d:" + date.ToString("yyyyMMdd", CultureInfo.InvariantCulture)) });
                    }
                    else
                    {
                        cell.Text = dayText;
                    }
                    if (day.IsSelected)
                    {
                        cell.CssClass = "rcSelected";
                        cell.Font.Bold = true;
                    }
                    if (date.Month != month.Month)
                    {
                        cell.CssClass = (cell.CssClass + " rcOtherMonth").Trim();
                    }
                    row.Cells.Add(cell);
                }
                table.Rows.Add(row);
            }
            table.RenderControl(writer);
        }

        private TableCell LinkCell(string text, string argument)
        {
            var cell = new TableCell();
            cell.Controls.Add(new HyperLink { Text = text, NavigateUrl = DataHelper.PostBackHref(this, argument) });
            return cell;
        }
    }
}
