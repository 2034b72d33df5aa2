// Stand-in for Infragistics UltraChart (Infragistics.Win.UltraWinChart), written on Windows Forms
// from the callers in 001_eiktat (FmVezetoiInforrmacio, C.PrintUltraChartWithShowPreview): draws the
// DataSource (DataView/DataTable: the first text column names the items, the number columns are the
// series) as columns, bars, lines or a pie with GDI+, with title, legend and colour model; gives the
// picture as Image, on the clipboard and as a PrintDocument.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control, ISupportInitialize
    {
        object dataSource;
        ChartType chartType;

        public UltraChart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            ColorModel = new ChartColorModel(this);
            TitleTop = new ChartTitle(this);
            Transform3D = new ChartTransform3D(this);
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// Only a DataView or a DataTable is drawn; any other source gives the empty-chart text in
        /// this stub, while UltraChart also binds arrays and lists.
        /// </summary>
        public object DataSource { get => dataSource; set { dataSource = value; Invalidate(); } }
        public ChartType ChartType { get => chartType; set { chartType = value; Invalidate(); } }
        public string EmptyChartText { get; set; } = "";
        public ChartColorModel ColorModel { get; }
        public ChartTitle TitleTop { get; }
        public ChartTransform3D Transform3D { get; }
        public ChartLegend Legend { get; } = new ChartLegend();
        public ChartAxes Axis { get; } = new ChartAxes();
        public ChartAnnotations Annotations { get; } = new ChartAnnotations();
        public ChartEffects Effects { get; } = new ChartEffects();
        public ChartData Data { get; } = new ChartData();
        /// <summary>
        /// The highlight colours are stored but never used here, since this stub shows no tooltips
        /// or highlighting when the mouse moves over the data, as UltraChart does.
        /// </summary>
        public ChartTooltips Tooltips { get; } = new ChartTooltips();
        public PieChartAppearance PieChart { get; } = new PieChartAppearance();
        public PieChartAppearance PieChart3D { get; } = new PieChartAppearance();

        /// <summary>The chart drawn at the control's size.</summary>
        public Image Image
        {
            get
            {
                var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
                using (var g = Graphics.FromImage(bmp)) Draw(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                return bmp;
            }
        }

        public void CopyToClipboard() { Clipboard.SetImage(Image); }

        /// <summary>A document that prints the chart into the page margins.</summary>
        public PrintDocument PrintDocument
        {
            get
            {
                var doc = new PrintDocument();
                doc.PrintPage += (o, e) =>
                {
                    var m = e.MarginBounds;
                    float scale = Math.Min(m.Width / (float)Math.Max(1, Width), m.Height / (float)Math.Max(1, Height));
                    Draw(e.Graphics, new Rectangle(m.X, m.Y, (int)(Width * scale), (int)(Height * scale)));
                };
                return doc;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        static bool IsNumber(Type t) => t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte)
            || t == typeof(decimal) || t == typeof(double) || t == typeof(float);

        /// <summary>Draws the title, then the data (or EmptyChartText) and the legend into the bounds.</summary>
        public void Draw(Graphics g, Rectangle bounds)
        {
            g.FillRectangle(Brushes.White, bounds);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var area = bounds;
            if (!string.IsNullOrEmpty(TitleTop.Text))
                using (var f = new Font(Font.FontFamily, 10, FontStyle.Bold))
                {
                    var size = g.MeasureString(TitleTop.Text, f, bounds.Width);
                    g.DrawString(TitleTop.Text, f, Brushes.Black, new RectangleF(bounds.X, bounds.Y + 4, bounds.Width, size.Height), new StringFormat { Alignment = StringAlignment.Center });
                    area = new Rectangle(bounds.X, bounds.Y + (int)size.Height + 8, bounds.Width, bounds.Height - (int)size.Height - 8);
                }
            DataTable table = (DataSource as DataView)?.ToTable() ?? DataSource as DataTable;
            var series = table?.Columns.Cast<DataColumn>().Where(c => IsNumber(c.DataType)).ToArray();
            if (table == null || table.Rows.Count == 0 || series.Length == 0)
            {
                g.DrawString(EmptyChartText ?? "", Font, Brushes.Gray, area, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                return;
            }
            var labelColumn = table.Columns.Cast<DataColumn>().FirstOrDefault(c => !IsNumber(c.DataType));
            string[] items = table.Rows.Cast<DataRow>().Select((r, i) => labelColumn == null ? (i + 1).ToString() : r[labelColumn].ToString()).ToArray();
            double[][] values = series.Select(c => table.Rows.Cast<DataRow>().Select(r => r.IsNull(c) ? 0 : Convert.ToDouble(r[c])).ToArray()).ToArray();
            bool pie = ChartType == ChartType.PieChart || ChartType == ChartType.PieChart3D;
            string[] legend = pie ? items : series.Select(c => c.Caption).ToArray();

            if (Legend.Visible)
            {
                int w = area.Width * Math.Max(5, Legend.SpanPercentage) / 100;
                var box = new Rectangle(area.Right - w, area.Y + 10, w - 5, area.Height - 20);
                float y = box.Y;
                for (int i = 0; i < legend.Length && y < box.Bottom; i++, y += Font.Height + 4)
                {
                    using (var b = new SolidBrush(ColorModel.ColorOf(i))) g.FillRectangle(b, box.X, y + 2, 10, 10);
                    g.DrawString(legend[i], Font, Brushes.Black, new RectangleF(box.X + 14, y, box.Width - 14, Font.Height + 2));
                }
                area.Width -= w;
            }
            area.Inflate(-10, -10);
            // PieChart3D is drawn as the same flat pie as PieChart, with only its own label
            // format; UltraChart draws it in 3D.
            if (pie) DrawPie(g, area, items, values[0], ChartType == ChartType.PieChart3D ? PieChart3D : PieChart);
            else DrawSeries(g, area, items, values);
        }

        void DrawPie(Graphics g, Rectangle area, string[] items, double[] values, PieChartAppearance look)
        {
            double total = values.Sum(v => Math.Abs(v));
            if (total == 0) total = 1;
            float d = Math.Min(area.Width, area.Height) * Math.Max(10f, Math.Min(100f, Transform3D.Scale)) / 100f * 0.8f;
            var pie = new RectangleF(area.X + (area.Width - d) / 2, area.Y + (area.Height - d) / 2, d, d);
            float start = -90;
            for (int i = 0; i < values.Length; i++)
            {
                float sweep = (float)(Math.Abs(values[i]) / total * 360);
                using (var b = new SolidBrush(ColorModel.ColorOf(i))) g.FillPie(b, pie.X, pie.Y, pie.Width, pie.Height, start, sweep);
                g.DrawPie(Pens.White, pie.X, pie.Y, pie.Width, pie.Height, start, sweep);
                if (values[i] != 0)
                {
                    double a = (start + sweep / 2) * Math.PI / 180;
                    string text = FormatLabel(look.Labels.FormatString, items[i], null, values[i], Math.Abs(values[i]) / total * 100);
                    var size = g.MeasureString(text, Font);
                    float x = pie.X + d / 2 + (float)Math.Cos(a) * (d / 2 + 8), y = pie.Y + d / 2 + (float)Math.Sin(a) * (d / 2 + 8);
                    g.DrawString(text, Font, Brushes.Black, Math.Cos(a) < 0 ? x - size.Width : x, y - size.Height / 2);
                }
                start += sweep;
            }
        }

        void DrawSeries(Graphics g, Rectangle area, string[] items, double[][] values)
        {
            double max = Math.Max(0, values.SelectMany(v => v).DefaultIfEmpty(0).Max());
            double min = Math.Min(0, values.SelectMany(v => v).DefaultIfEmpty(0).Min());
            if (max == min) max = min + 1;
            bool bars = ChartType == ChartType.BarChart;
            int labelSpace = 60;
            var plot = new Rectangle(area.X + labelSpace, area.Y, area.Width - labelSpace, area.Height - 40);
            if (plot.Width < 10 || plot.Height < 10) return;
            using (var axisBrush = new SolidBrush(Axis.BackColor.IsEmpty ? Color.White : Axis.BackColor)) g.FillRectangle(axisBrush, plot);
            // Value grid lines with their labels.
            for (int t = 0; t <= 5; t++)
            {
                double v = min + (max - min) * t / 5;
                // The value labels take their format from the Y axis for bar charts too, although
                // in UltraChart's bar chart the values lie along the X axis.
                string label = FormatLabel(Axis.Y.Labels.ItemFormatString ?? "<DATA_VALUE>", null, null, v, 0);
                if (bars)
                {
                    float x = plot.X + plot.Width * t / 5f;
                    g.DrawLine(Pens.Gainsboro, x, plot.Y, x, plot.Bottom);
                    g.DrawString(label, Font, Brushes.DimGray, x - 10, plot.Bottom + 2);
                }
                else
                {
                    float y = plot.Bottom - plot.Height * t / 5f;
                    g.DrawLine(Pens.Gainsboro, plot.X, y, plot.Right, y);
                    var size = g.MeasureString(label, Font);
                    g.DrawString(label, Font, Brushes.DimGray, plot.X - size.Width - 2, y - size.Height / 2);
                }
            }
            g.DrawRectangle(Pens.DimGray, plot);
            int n = items.Length;
            float slot = (bars ? plot.Height : plot.Width) / (float)n;
            Func<double, float> pos = v => (float)((v - min) / (max - min)) * (bars ? plot.Width : plot.Height);
            for (int i = 0; i < n; i++)
            {
                var itemBox = bars ? new RectangleF(area.X, plot.Y + slot * i, labelSpace - 2, slot) : new RectangleF(plot.X + slot * i, plot.Bottom + 2, slot, 38);
                g.DrawString(items[i], Font, Brushes.DimGray, itemBox, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter });
            }
            for (int s = 0; s < values.Length; s++)
                using (var b = new SolidBrush(ColorModel.ColorOf(s)))
                using (var p = new Pen(ColorModel.ColorOf(s), 2))
                {
                    PointF? last = null;
                    for (int i = 0; i < n; i++)
                    {
                        float zero = pos(0), v = pos(values[s][i]);
                        if (ChartType == ChartType.LineChart)
                        {
                            var pt = new PointF(plot.X + slot * (i + 0.5f), plot.Bottom - v);
                            if (last != null) g.DrawLine(p, last.Value, pt);
                            g.FillEllipse(b, pt.X - 3, pt.Y - 3, 6, 6);
                            last = pt;
                        }
                        else
                        {
                            float width = slot * 0.8f / values.Length, offset = slot * 0.1f + width * s + slot * i;
                            if (bars) g.FillRectangle(b, plot.X + Math.Min(zero, v), plot.Y + offset, Math.Abs(v - zero), width);
                            else g.FillRectangle(b, plot.X + offset, plot.Bottom - Math.Max(zero, v), width, Math.Abs(v - zero));
                        }
                    }
                }
        }

        /// <summary>Fills a label pattern: &lt;ITEM_LABEL&gt;, &lt;SERIES_LABEL&gt;, &lt;DATA_VALUE:format&gt;, &lt;PERCENT_VALUE:format&gt;.</summary>
        static string FormatLabel(string pattern, string item, string seriesName, double value, double percent)
        {
            return Regex.Replace(pattern ?? "", @"<(ITEM_LABEL|SERIES_LABEL|DATA_VALUE|PERCENT_VALUE)(?::([^>]*))?>", m =>
            {
                string format = m.Groups[2].Success ? m.Groups[2].Value : null;
                switch (m.Groups[1].Value)
                {
                    case "ITEM_LABEL": return item ?? "";
                    case "SERIES_LABEL": return seriesName ?? "";
                    case "DATA_VALUE": return value.ToString(format);
                    default: return percent.ToString(format);
                }
            });
        }
    }

    /// <summary>The colours of the items or series: a fixed palette, or random colours chosen when CustomRandom is set.</summary>
    public class ChartColorModel
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.DarkOrange, Color.CadetBlue, Color.OliveDrab, Color.Crimson, Color.SlateGray };
        readonly Control owner;
        ColorModels style;
        int seed;
        internal ChartColorModel(Control owner) { this.owner = owner; }

        public byte AlphaLevel { get; set; } = 255;
        public ColorModels ModelStyle
        {
            get => style;
            set { style = value; seed = Environment.TickCount; owner.Invalidate(); }
        }

        /// <summary>
        /// CustomLinear picks from a fixed palette here, whereas UltraChart's CustomLinear model
        /// blends evenly between a start and an end colour.
        /// </summary>
        internal Color ColorOf(int i)
        {
            Color c = Palette[i % Palette.Length];
            if (style == ColorModels.CustomRandom)
            {
                var r = new Random(seed + i * 7919);
                c = Color.FromArgb(r.Next(40, 230), r.Next(40, 230), r.Next(40, 230));
            }
            return Color.FromArgb(AlphaLevel, c);
        }
    }

    public class ChartTitle
    {
        readonly Control owner;
        string text = "";
        internal ChartTitle(Control owner) { this.owner = owner; }
        public string Text { get => text; set { text = value; owner.Invalidate(); } }
    }

    /// <summary>Scale (0..100) sizes the pie within the chart.</summary>
    public class ChartTransform3D
    {
        readonly Control owner;
        float scale = 75;
        internal ChartTransform3D(Control owner) { this.owner = owner; }
        public float Scale { get => scale; set { scale = value; owner.Invalidate(); } }
    }
}
