// Stand-in for Telerik RadControls' RadChart: holds series (from markup, code or data binding), axes and
// marked zones, and draws them plainly as an HTML table: one row per point (labelled from the X axis items
// or the items' names) and one column per series showing the value and a bar of proportional length.
// Binding a list fills the series that name a DataYColumn; without any, each numeric field becomes a series
// (DataGroupColumn makes one series per value of that field). Series, axis labels and the title are kept in
// view state across postbacks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using Telerik.Charting;

namespace Telerik.Web.UI
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadChart : RadDataBoundControl
    {
        /// <summary>
        /// A series with no colour set gets one of these fixed colours, chosen by its position in
        /// this stub. Telerik's RadChart takes series colours from its skin.
        /// </summary>
        private static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod };

        private readonly ChartSeriesCollection series;
        private readonly ChartPlotArea plotArea = new ChartPlotArea();
        private readonly ChartTitle chartTitle = new ChartTitle();

        public RadChart()
        {
            series = new ChartSeriesCollection(this);
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartSeriesCollection Series
        {
            get { return series; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartPlotArea PlotArea
        {
            get { return plotArea; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartTitle ChartTitle
        {
            get { return chartTitle; }
        }

        /// <summary>The field whose values split bound rows into one series each.</summary>
        public string DataGroupColumn { get; set; }

        /// <summary>The type of series made when binding.</summary>
        public ChartSeriesType DefaultType { get; set; }

        public void RemoveAllSeries()
        {
            series.Clear();
        }

        /// <summary>Binds a list, a list source or a single object (as one row).</summary>
        protected override void PerformSelect()
        {
            if (IsBoundUsingDataSourceID)
            {
                base.PerformSelect();
                return;
            }
            OnDataBinding(EventArgs.Empty);
            object source = DataSource;
            IEnumerable rows = source is IListSource ? ((IListSource)source).GetList()
                : source is IEnumerable && !(source is string) ? (IEnumerable)source
                : source == null ? null : new[] { source };
            PerformDataBinding(rows);
            RequiresDataBinding = false;
            MarkAsDataBound();
            OnDataBound(EventArgs.Empty);
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            base.PerformDataBinding(data);
            List<object> rows = DataHelper.ToList(data);
            for (int i = series.Count - 1; i >= 0; i--)
            {
                if (series[i].AutoCreated)
                {
                    series.RemoveAt(i);
                }
            }
            // An empty typed list still makes the series of its item type's numeric fields, with no points.
            Type typedList = data == null ? null : data.GetType().GetInterface("IEnumerable`1");
            Type itemType = typedList == null ? null : typedList.GetGenericArguments()[0];
            if (rows.Count == 0 && (itemType == null || itemType == typeof(object)))
            {
                foreach (ChartSeries s in series)
                {
                    s.Items.Clear();
                }
                return;
            }

            PropertyDescriptorCollection properties = rows.Count > 0 ? TypeDescriptor.GetProperties(rows[0]) : TypeDescriptor.GetProperties(itemType);
            string labelsColumn = plotArea.XAxis.DataLabelsColumn;
            var numeric = new List<string>();
            foreach (PropertyDescriptor property in properties)
            {
                object sample = rows.Count > 0 ? property.GetValue(rows[0]) : property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null;
                if (property.Name != labelsColumn && property.Name != DataGroupColumn && DataHelper.IsNumeric(sample))
                {
                    numeric.Add(property.Name);
                }
            }

            if (!string.IsNullOrEmpty(labelsColumn))
            {
                plotArea.XAxis.Items.Clear();
                foreach (object row in rows)
                {
                    plotArea.XAxis.AddItem(DataHelper.ToText(DataHelper.Eval(row, labelsColumn), null, CultureInfo.CurrentCulture));
                }
            }

            if (!string.IsNullOrEmpty(DataGroupColumn))
            {
                if (properties.Find(DataGroupColumn, false) == null)
                {
                    throw new InvalidOperationException("The data has no field named '" + DataGroupColumn + "' (DataGroupColumn).");
                }
                string valueColumn = series.Count > 0 && !string.IsNullOrEmpty(series[0].DataYColumn) ? series[0].DataYColumn : numeric.Count > 0 ? numeric[0] : null;
                series.Clear();
                var groups = new Dictionary<string, ChartSeries>();
                foreach (object row in rows)
                {
                    string group = Convert.ToString(DataHelper.Eval(row, DataGroupColumn), CultureInfo.CurrentCulture);
                    ChartSeries groupSeries;
                    if (!groups.TryGetValue(group, out groupSeries))
                    {
                        groupSeries = new ChartSeries { Name = group, Type = DefaultType, AutoCreated = true };
                        groups.Add(group, groupSeries);
                        series.Add(groupSeries);
                    }
                    groupSeries.Items.Add(NewItem(row, valueColumn));
                }
                return;
            }

            // Series naming a DataYColumn take that field; without any, each numeric field fills the declared
            // series in order, then new series.
            var unbound = new List<ChartSeries>();
            foreach (ChartSeries s in series)
            {
                if (string.IsNullOrEmpty(s.DataYColumn))
                {
                    unbound.Add(s);
                }
                else
                {
                    Fill(s, rows, properties.Find(s.DataYColumn, false) == null ? null : s.DataYColumn);
                }
            }
            if (unbound.Count < series.Count)
            {
                return;
            }
            for (int i = 0; i < numeric.Count; i++)
            {
                ChartSeries target = i < unbound.Count ? unbound[i] : null;
                if (target == null)
                {
                    target = new ChartSeries { Name = numeric[i], Type = DefaultType, AutoCreated = true };
                    series.Add(target);
                }
                Fill(target, rows, numeric[i]);
            }
        }

        private static void Fill(ChartSeries target, List<object> rows, string column)
        {
            target.Items.Clear();
            if (column == null)
            {
                return;
            }
            foreach (object row in rows)
            {
                target.Items.Add(NewItem(row, column));
            }
        }

        private static ChartSeriesItem NewItem(object row, string valueColumn)
        {
            object value = valueColumn == null ? null : DataHelper.Eval(row, valueColumn);
            return new ChartSeriesItem { YValue = value == null || value is DBNull ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture) };
        }

        protected override object SaveViewState()
        {
            var savedSeries = new ArrayList();
            foreach (ChartSeries s in series)
            {
                var items = new ArrayList();
                foreach (ChartSeriesItem item in s.Items)
                {
                    items.Add(new object[] { item.YValue, item.Name, item.Label.TextBlock.Text });
                }
                savedSeries.Add(new object[]
                {
                    s.Name, (int)s.Type, s.DataYColumn, s.AutoCreated, s.Appearance.ShowLabels,
                    s.Appearance.LineSeriesAppearance.Color.ToArgb(), s.Appearance.FillStyle.MainColor.ToArgb(), items
                });
            }
            var axisItems = new ArrayList();
            foreach (ChartAxisItem item in plotArea.XAxis.Items)
            {
                axisItems.Add(item.TextBlock.Text);
            }
            return new object[] { base.SaveViewState(), savedSeries, axisItems, chartTitle.TextBlock.Text };
        }

        protected override void LoadViewState(object savedState)
        {
            var parts = (object[])savedState;
            base.LoadViewState(parts[0]);
            series.Clear();
            foreach (object[] saved in (ArrayList)parts[1])
            {
                var s = new ChartSeries { Name = (string)saved[0], Type = (ChartSeriesType)(int)saved[1], DataYColumn = (string)saved[2], AutoCreated = (bool)saved[3] };
                s.Appearance.ShowLabels = (bool)saved[4];
                s.Appearance.LineSeriesAppearance.Color = ColorFromArgb((int)saved[5]);
                s.Appearance.FillStyle.MainColor = ColorFromArgb((int)saved[6]);
                foreach (object[] item in (ArrayList)saved[7])
                {
                    var point = new ChartSeriesItem { YValue = (double)item[0], Name = (string)item[1] };
                    point.Label.TextBlock.Text = (string)item[2];
                    s.Items.Add(point);
                }
                series.Add(s);
            }
            plotArea.XAxis.Items.Clear();
            foreach (string text in (ArrayList)parts[2])
            {
                plotArea.XAxis.AddItem(text);
            }
            chartTitle.TextBlock.Text = (string)parts[3];
        }

        private static Color ColorFromArgb(int argb)
        {
            return argb == 0 ? Color.Empty : Color.FromArgb(argb);
        }

        private static string ColorOf(ChartSeries s, int index)
        {
            Color color = s.Appearance.LineSeriesAppearance.Color;
            if (color.IsEmpty || color.A == 0)
            {
                color = s.Appearance.FillStyle.MainColor;
            }
            if (color.IsEmpty || color.A == 0)
            {
                color = Palette[index % Palette.Length];
            }
            return ColorTranslator.ToHtml(Color.FromArgb(color.R, color.G, color.B));
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        /// <summary>
        /// In this stub the series are drawn as an HTML table: each value is shown as text next to
        /// a bar up to 200 pixels wide, scaled to the largest absolute value. Telerik's RadChart
        /// instead renders the chart as an image.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            int points = 0;
            double largest = 0;
            foreach (ChartSeries s in series)
            {
                points = Math.Max(points, s.Items.Count);
                foreach (ChartSeriesItem item in s.Items)
                {
                    largest = Math.Max(largest, Math.Abs(item.YValue));
                }
            }
            if (points == 0)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.P);
                writer.WriteEncodedText(chartTitle.TextBlock.Text.Length > 0 ? chartTitle.TextBlock.Text + ": " : string.Empty);
                writer.WriteEncodedText("There is no or empty series");
                writer.RenderEndTag();
                return;
            }

            writer.AddAttribute(HtmlTextWriterAttribute.Class, "rcTable");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            if (chartTitle.TextBlock.Text.Length > 0)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Caption);
                writer.WriteEncodedText(chartTitle.TextBlock.Text);
                writer.RenderEndTag();
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.RenderBeginTag(HtmlTextWriterTag.Th);
            writer.WriteEncodedText(plotArea.XAxis.AxisLabel.TextBlock.Text);
            writer.RenderEndTag();
            foreach (ChartSeries s in series)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(s.Name ?? string.Empty);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();

            for (int i = 0; i < points; i++)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.WriteEncodedText(PointLabel(i));
                writer.RenderEndTag();
                for (int k = 0; k < series.Count; k++)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    if (i < series[k].Items.Count)
                    {
                        double value = series[k].Items[i].YValue;
                        int width = largest > 0 ? (int)Math.Round(Math.Abs(value) / largest * 200) : 0;
                        writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block");
                        writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "0.8em");
                        writer.AddStyleAttribute(HtmlTextWriterStyle.Width, width.ToString(CultureInfo.InvariantCulture) + "px");
                        writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, ColorOf(series[k], k));
                        writer.RenderBeginTag(HtmlTextWriterTag.Span);
                        writer.RenderEndTag();
                        writer.WriteEncodedText(" " + value.ToString("0.##", culture));
                    }
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            writer.RenderEndTag();

            if (plotArea.MarkedZones.Count > 0)
            {
                var zones = new List<string>();
                foreach (ChartMarkedZone zone in plotArea.MarkedZones)
                {
                    zones.Add(zone.ValueStartY.ToString("0.##", culture) + " \u2013 " + zone.ValueEndY.ToString("0.##", culture));
                }
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "rcZones");
                writer.RenderBeginTag(HtmlTextWriterTag.P);
                writer.WriteEncodedText("Marked zones: " + string.Join(", ", zones));
                writer.RenderEndTag();
            }
        }

        private string PointLabel(int index)
        {
            if (index < plotArea.XAxis.Items.Count && plotArea.XAxis[index].TextBlock.Text.Length > 0)
            {
                return plotArea.XAxis[index].TextBlock.Text;
            }
            foreach (ChartSeries s in series)
            {
                if (index < s.Items.Count)
                {
                    ChartSeriesItem item = s.Items[index];
                    if (!string.IsNullOrEmpty(item.Name))
                    {
                        return item.Name;
                    }
                    if (item.Label.TextBlock.Text.Length > 0)
                    {
                        return item.Label.TextBlock.Text;
                    }
                }
            }
            return (index + 1).ToString(CultureInfo.CurrentCulture);
        }
    }
}
