// Stand-in for Infragistics UltraChart settings (Infragistics.UltraChart.*), written from the callers
// in 001_eiktat (FmVezetoiInforrmacio): the designer's axis, legend and annotation settings are
// stored values; the chart draws with the ones its drawing reads.
using System.Collections.Generic;
using System.Drawing;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType { ColumnChart, BarChart, LineChart, PieChart, PieChart3D }
    public enum ColorModels { CustomLinear, CustomRandom }
    public enum AxisLabelLayoutBehaviors { None, Auto }
    public enum AxisTickStyle { Smart, DataInterval, Percentage }
    public enum LineCapStyle { NoAnchor, DiamondAnchor, Triangle }
    public enum LineDrawStyle { Solid, Dash, Dot }
    public enum LocationType { Percentage, Pixels }
    public enum PaintElementType { None, SolidFill }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    /// <summary>
    /// GradientEffect carries no settings in this stub, and nothing reads the Effects list when
    /// drawing, whereas UltraChart's gradient effects hold style and colour settings that shade the
    /// drawn items.
    /// </summary>
    public class GradientEffect { }

    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    public class LineImageAnnotation
    {
        public int Height { get; set; }
        public int Width { get; set; }
        public Image Image { get; set; }
        public int LineThickness { get; set; }
        public AnnotationLineStyle LineStyle { get; } = new AnnotationLineStyle();
        public AnnotationLocation Location { get; } = new AnnotationLocation();
    }

    public class AnnotationLineStyle
    {
        public LineDrawStyle DrawStyle { get; set; }
        public LineCapStyle StartStyle { get; set; }
        public LineCapStyle EndStyle { get; set; }
    }

    public class AnnotationLocation
    {
        public int Column { get; set; }
        public int Row { get; set; }
        public double LocationX { get; set; }
        public double LocationY { get; set; }
        public double ValueX { get; set; }
        public double ValueY { get; set; }
        public LocationType Type { get; set; }
    }
}

namespace Infragistics.Win.UltraWinChart
{
    public class ChartAnnotations { public List<LineImageAnnotation> Annotations { get; } = new List<LineImageAnnotation>(); }
    public class ChartEffects { public List<GradientEffect> Effects { get; } = new List<GradientEffect>(); }
    public class ChartData { public ChartEmptyStyle EmptyStyle { get; } = new ChartEmptyStyle(); }
    public class ChartEmptyStyle { public string Text { get; set; } }

    public class ChartAxes
    {
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; }
        public ChartAxis X { get; } = new ChartAxis();
        public ChartAxis X2 { get; } = new ChartAxis();
        public ChartAxis Y { get; } = new ChartAxis();
        public ChartAxis Y2 { get; } = new ChartAxis();
        public ChartAxis Z { get; } = new ChartAxis();
        public ChartAxis Z2 { get; } = new ChartAxis();
    }

    /// <summary>
    /// Drawing reads none of these axis settings, so visibility, line thickness, tick interval and
    /// grid lines change nothing in this stub; UltraChart applies them when it draws its axes.
    /// </summary>
    public class ChartAxis
    {
        public AxisLabels Labels { get; } = new AxisLabels();
        public int LineThickness { get; set; } = 1;
        public GridLines MajorGridLines { get; } = new GridLines();
        public GridLines MinorGridLines { get; } = new GridLines();
        public double TickmarkInterval { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class AxisLabels : SeriesLabels
    {
        public string ItemFormatString { get; set; }
        public SeriesLabels SeriesLabels { get; } = new SeriesLabels();
    }

    public class SeriesLabels
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public LabelLayout Layout { get; } = new LabelLayout();
    }

    public class LabelLayout { public AxisLabelLayoutBehaviors Behavior { get; set; } }

    public class GridLines
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color Color { get; set; } = Color.Gainsboro;
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class ChartLegend
    {
        public Color BackgroundColor { get; set; }
        public int BorderThickness { get; set; }
        public int SpanPercentage { get; set; } = 25;
        public bool Visible { get; set; }
    }

    public class PieChartAppearance { public PieLabels Labels { get; } = new PieLabels(); }
    public class PieLabels { public string FormatString { get; set; } = "<ITEM_LABEL>"; }

    public class ChartTooltips
    {
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
    }
}
