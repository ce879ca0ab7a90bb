// Stand-in for Telerik RadChart's object model (namespaces Telerik.Charting and Telerik.Charting.Styles):
// series with their items, axes with their items, marked zones, labels, and the appearance settings the
// project sets. RadChart draws these plainly (a table of values with bars); the appearance settings are
// kept but only the series colours are used.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using Telerik.Charting.Styles;

namespace Telerik.Charting.Styles
{
    /// <summary>A length in pixels.</summary>
    public struct Unit
    {
        private Unit(float value)
            : this()
        {
            Value = value;
        }

        internal float Value { get; private set; }

        /// <summary>
        /// A float converts only to a pixel length here; the real Unit can also express
        /// percentages.
        /// </summary>
        public static implicit operator Unit(float value)
        {
            return new Unit(value);
        }
    }

    /// <summary>
    /// Only Bottom is defined here; the real AlignedPositions enum has further positions such as
    /// Top, Left and Right, so markup naming them fails to parse against this stub.
    /// </summary>
    public enum AlignedPositions
    {
        Bottom
    }

    /// <summary>
    /// Only Solid is defined; the real FillType also has gradient, hatch and image fills, among
    /// others.
    /// </summary>
    public enum FillType
    {
        Solid
    }

    public class ChartPosition
    {
        [NotifyParentProperty(true)]
        public AlignedPositions AlignedPosition { get; set; }
    }

    public class ChartMargins
    {
        [NotifyParentProperty(true)]
        public Unit Bottom { get; set; }
    }

    [ParseChildren(true)]
    public class ChartDimensions
    {
        private readonly ChartMargins margins = new ChartMargins();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public ChartMargins Margins
        {
            get { return margins; }
        }
    }

    [ParseChildren(true)]
    public class StylePlotArea
    {
        private readonly ChartDimensions dimensions = new ChartDimensions();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public ChartDimensions Dimensions
        {
            get { return dimensions; }
        }
    }

    [ParseChildren(true)]
    public class StyleTextBlock
    {
        private readonly ChartPosition position = new ChartPosition();
        private bool visible = true;

        [NotifyParentProperty(true)]
        public float RotationAngle { get; set; }

        [NotifyParentProperty(true)]
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public ChartPosition Position
        {
            get { return position; }
        }
    }

    [ParseChildren(true)]
    public class StyleAxis
    {
        private readonly StyleTextBlock labelAppearance = new StyleTextBlock();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public StyleTextBlock LabelAppearance
        {
            get { return labelAppearance; }
        }
    }

    public class StyleLineSeries
    {
        [NotifyParentProperty(true)]
        public Color Color { get; set; }
    }

    public class StyleFill
    {
        [NotifyParentProperty(true)]
        public Color MainColor { get; set; }

        [NotifyParentProperty(true)]
        public FillType FillType { get; set; }
    }

    [ParseChildren(true)]
    public class StyleSeries
    {
        private readonly StyleLineSeries lineSeriesAppearance = new StyleLineSeries();
        private readonly StyleFill fillStyle = new StyleFill();
        private readonly StyleTextBlock labelAppearance = new StyleTextBlock();
        private bool showLabels = true;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public StyleLineSeries LineSeriesAppearance
        {
            get { return lineSeriesAppearance; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public StyleFill FillStyle
        {
            get { return fillStyle; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public StyleTextBlock LabelAppearance
        {
            get { return labelAppearance; }
        }

        [NotifyParentProperty(true)]
        public bool ShowLabels
        {
            get { return showLabels; }
            set { showLabels = value; }
        }

        [NotifyParentProperty(true)]
        public ChartSeriesLegendDisplayMode LegendDisplayMode { get; set; }
    }
}

namespace Telerik.Charting
{
    /// <summary>
    /// Only Bar, Line and Pie are defined; the real ChartSeriesType has many more kinds, such as
    /// area and point series, which this stub cannot take.
    /// </summary>
    public enum ChartSeriesType
    {
        Bar,
        Line,
        Pie
    }

    /// <summary>
    /// Only ItemLabels is defined; the real enum also has SeriesName and Nothing.
    /// </summary>
    public enum ChartSeriesLegendDisplayMode
    {
        ItemLabels
    }

    public class ChartTextBlock
    {
        private string text = string.Empty;

        [NotifyParentProperty(true)]
        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; }
        }
    }

    [ParseChildren(true)]
    public class ChartLabel
    {
        private readonly ChartTextBlock textBlock = new ChartTextBlock();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public ChartTextBlock TextBlock
        {
            get { return textBlock; }
        }
    }

    public class ChartTitle : ChartLabel
    {
    }

    public class ChartAxisLabel : ChartLabel
    {
    }

    public class ChartSeriesItemLabel : ChartLabel
    {
    }

    [ParseChildren(true)]
    public class ChartSeriesItem
    {
        private readonly ChartSeriesItemLabel label = new ChartSeriesItemLabel();

        public double YValue { get; set; }

        public string Name { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartSeriesItemLabel Label
        {
            get { return label; }
        }
    }

    public class ChartSeriesItemsCollection : Collection<ChartSeriesItem>
    {
    }

    [ParseChildren(true)]
    public class ChartSeries
    {
        private readonly ChartSeriesItemsCollection items = new ChartSeriesItemsCollection();
        private readonly StyleSeries appearance = new StyleSeries();

        public string Name { get; set; }

        public ChartSeriesType Type { get; set; }

        /// <summary>The field giving the items' values when the chart is bound.</summary>
        public string DataYColumn { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartSeriesItemsCollection Items
        {
            get { return items; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StyleSeries Appearance
        {
            get { return appearance; }
        }

        /// <summary>The plot area of the chart the series was added to.</summary>
        [Browsable(false)]
        public ChartPlotArea PlotArea
        {
            get { return Chart == null ? null : Chart.PlotArea; }
        }

        internal Telerik.Web.UI.RadChart Chart { get; set; }

        /// <summary>True for a series the chart made itself when bound (made again at each binding).</summary>
        internal bool AutoCreated { get; set; }

        public void AddItem(double value, string labelText)
        {
            var item = new ChartSeriesItem { YValue = value, Name = labelText };
            item.Label.TextBlock.Text = labelText;
            items.Add(item);
        }
    }

    public class ChartSeriesCollection : Collection<ChartSeries>
    {
        private readonly Telerik.Web.UI.RadChart owner;

        internal ChartSeriesCollection(Telerik.Web.UI.RadChart owner)
        {
            this.owner = owner;
        }

        public void RemoveSeries()
        {
            Clear();
        }

        protected override void InsertItem(int index, ChartSeries item)
        {
            item.Chart = owner;
            base.InsertItem(index, item);
        }
    }

    [ParseChildren(true)]
    public class ChartAxisItem
    {
        private readonly ChartTextBlock textBlock = new ChartTextBlock();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartTextBlock TextBlock
        {
            get { return textBlock; }
        }
    }

    public class ChartAxisItemsCollection : Collection<ChartAxisItem>
    {
    }

    [ParseChildren(true)]
    public abstract class ChartAxis
    {
        private readonly ChartAxisItemsCollection items = new ChartAxisItemsCollection();
        private readonly StyleAxis appearance = new StyleAxis();
        private readonly ChartAxisLabel axisLabel = new ChartAxisLabel();
        private bool autoScale = true;

        [NotifyParentProperty(true)]
        public bool AutoScale
        {
            get { return autoScale; }
            set { autoScale = value; }
        }

        [NotifyParentProperty(true)]
        public double MinValue { get; set; }

        [NotifyParentProperty(true)]
        public double MaxValue { get; set; }

        [NotifyParentProperty(true)]
        public int LabelStep { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public StyleAxis Appearance
        {
            get { return appearance; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public ChartAxisLabel AxisLabel
        {
            get { return axisLabel; }
        }

        internal ChartAxisItemsCollection Items
        {
            get { return items; }
        }

        public ChartAxisItem this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>Sets the axis items to the values from minValue to maxValue by step.</summary>
        public void AddRange(double minValue, double maxValue, double step)
        {
            items.Clear();
            MinValue = minValue;
            MaxValue = maxValue;
            for (double value = minValue; step > 0 && value <= maxValue; value += step)
            {
                var item = new ChartAxisItem();
                item.TextBlock.Text = value.ToString(CultureInfo.CurrentCulture);
                items.Add(item);
            }
        }

        public void AddItem(string text)
        {
            var item = new ChartAxisItem();
            item.TextBlock.Text = text;
            items.Add(item);
        }
    }

    public class ChartXAxis : ChartAxis
    {
        /// <summary>The field giving the axis labels when the chart is bound.</summary>
        [NotifyParentProperty(true)]
        public string DataLabelsColumn { get; set; }
    }

    public class ChartYAxis : ChartAxis
    {
    }

    [ParseChildren(true)]
    public class ChartMarkedZone
    {
        private readonly ChartLabel label = new ChartLabel();

        public double ValueStartY { get; set; }

        public double ValueEndY { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartLabel Label
        {
            get { return label; }
        }
    }

    public class ChartMarkedZonesCollection : Collection<ChartMarkedZone>
    {
    }

    [ParseChildren(true)]
    public class ChartPlotArea
    {
        private readonly ChartXAxis xAxis = new ChartXAxis();
        private readonly ChartYAxis yAxis = new ChartYAxis();
        private readonly ChartMarkedZonesCollection markedZones = new ChartMarkedZonesCollection();
        private readonly StylePlotArea appearance = new StylePlotArea();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartXAxis XAxis
        {
            get { return xAxis; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartYAxis YAxis
        {
            get { return yAxis; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartMarkedZonesCollection MarkedZones
        {
            get { return markedZones; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StylePlotArea Appearance
        {
            get { return appearance; }
        }
    }
}
