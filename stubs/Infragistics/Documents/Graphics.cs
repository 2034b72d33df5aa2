// Stand-in for Infragistics.Documents.Graphics, written from the callers in 001_eiktat
// (ReportMakerMultiTables): colours, pens, brushes, fonts and images of a report.
namespace Infragistics.Documents.Graphics
{
    public class Color
    {
        public readonly System.Drawing.Color Value;
        public Color(int r, int g, int b) { Value = System.Drawing.Color.FromArgb(r, g, b); }
        public Color(System.Drawing.Color color) { Value = color; }
    }

    public enum DashStyle { Solid, Dash, Dot }

    public class Pen
    {
        public Color Color; public float Width = 1; public DashStyle DashStyle;
        public Pen(Color color) { Color = color; }
        public Pen(Color color, float width, DashStyle dashStyle) { Color = color; Width = width; DashStyle = dashStyle; }
    }

    public static class Pens
    {
        public static Pen White => new Pen(new Color(System.Drawing.Color.White));
        public static Pen Black => new Pen(new Color(System.Drawing.Color.Black));
    }

    public class Brush
    {
        public Color Color;
        public Brush(Color color) { Color = color; }
    }

    public static class Brushes
    {
        static Brush B(System.Drawing.Color c) => new Brush(new Color(c));
        public static Brush Black => B(System.Drawing.Color.Black);
        public static Brush White => B(System.Drawing.Color.White);
        public static Brush LightGreen => B(System.Drawing.Color.LightGreen);
        public static Brush LightSlateGray => B(System.Drawing.Color.LightSlateGray);
        public static Brush LightSteelBlue => B(System.Drawing.Color.LightSteelBlue);
    }

    public class Font
    {
        public string Name; public float Size;
        public Font(string name, float size) { Name = name; Size = size; }
    }

    public class Image
    {
        public System.Drawing.Image Source;
        public Image(System.Drawing.Image image) { Source = image; }
    }
}
