// Stand-in for Infragistics.Documents.Report, written from the callers in 001_eiktat
// (ReportMakerMultiTables): a report of sections with a repeating header, texts and grids,
// published to PDF (ReportPdf.cs, iTextSharp.LGPLv2.Core) or printed (System.Drawing.Printing).
using System.Collections.Generic;
using Infragistics.Documents.Graphics;
using Infragistics.Documents.Report.Grid;
using Infragistics.Documents.Report.Section;

namespace Infragistics.Documents.Report
{
    public enum Alignment { Left, Center, Right, Top, Middle, Bottom }
    public enum FileFormat { PDF }
    public enum PageOrientation { Portrait, Landscape }

    /// <summary>Names the settings of Report.Preferences: Preferences.Printing.PaperOrientation.Landscape.</summary>
    public static class Preferences
    {
        public static class Printing
        {
            public enum PaperOrientation { Default, Portrait, Landscape }
        }
    }

    public class ReportPreferences
    {
        public PdfPreferences PDF { get; } = new PdfPreferences();
        public PrintingPreferences Printing { get; } = new PrintingPreferences();
    }
    public class PdfPreferences { public PdfViewerPreferences Viewer { get; } = new PdfViewerPreferences(); }
    public class PdfViewerPreferences { public bool FitWindow { get; set; } }
    public class PrintingPreferences
    {
        public bool FitToMargins { get; set; }
        public Preferences.Printing.PaperOrientation PaperOrientation { get; set; }
    }

    public class Background
    {
        public readonly Graphics.Color Color;
        public Background(Brush brush) { Color = brush.Color; }
        public Background(Graphics.Color color) { Color = color; }
    }

    public class Border
    {
        public readonly Pen Pen;
        public Border(Pen pen) { Pen = pen; }
    }

    public class Borders
    {
        public Border All { get; set; }
        public int CornerRadius;
        public Borders(Pen pen) { All = new Border(pen); }
        public Borders(Pen pen, int cornerRadius) : this(pen) { CornerRadius = cornerRadius; }
    }

    public class ContentAlignment
    {
        public readonly Alignment Horizontal, Vertical;
        public ContentAlignment(Alignment horizontal, Alignment vertical) { Horizontal = horizontal; Vertical = vertical; }
    }

    public class Paddings
    {
        public int Left, Right, Top, Bottom;
        public Paddings() { }
        public Paddings(int horizontal, int vertical) { Left = Right = horizontal; Top = Bottom = vertical; }
        public int All { set { Left = Right = Top = Bottom = value; } }
    }

    public class RelativeHeight
    {
        public readonly float Percent;
        public RelativeHeight(float percent) { Percent = percent; }
    }

    public class Report
    {
        internal readonly List<ISection> Sections = new List<ISection>();
        public ReportPreferences Preferences { get; } = new ReportPreferences();

        public ISection AddSection() { var s = new ISection(); Sections.Add(s); return s; }

        /// <summary>
        /// The format argument is ignored and a PDF is always written; Infragistics also publishes
        /// other formats through this argument.
        /// </summary>
        public void Publish(string path, FileFormat format) => ReportPdf.Write(this, path);

        public void Print(string printerName) => ReportPdf.Print(this, printerName);
    }

    /// <summary>A section: pages of its own with an optional repeating header, then its texts and grids in order.</summary>
    public class ISection
    {
        internal readonly List<object> Items = new List<object>();
        internal ISectionHeader Header;
        public bool Flip { get; set; }
        public PageOrientation PageOrientation { get; set; }
        public Paddings PagePaddings { get; } = new Paddings(30, 30);

        public IText AddText() { var t = new IText(); Items.Add(t); return t; }
        public IGrid AddGrid() { var g = new IGrid(); Items.Add(g); return g; }
        public ISectionHeader AddHeader() { Header = new ISectionHeader(); return Header; }
    }

    /// <summary>A text: its contents are written one after the other.</summary>
    public class IText
    {
        internal readonly System.Text.StringBuilder Content = new System.Text.StringBuilder();
        public Text.TextAlignment Alignment { get; set; }
        public RelativeHeight Height { get; set; }
        public Paddings Paddings { get; } = new Paddings();
        public Text.Style Style { get; set; }

        public void AddContent(string text) { Content.Append(text); }
    }

    /// <summary>A grid: columns, a header and a footer row repeated on each page, and body rows.</summary>
    public class IGrid
    {
        internal int ColumnCount;
        internal GridPattern Pattern;
        internal readonly List<IGridRow> Rows = new List<IGridRow>();
        public IGridRow Header { get; } = new IGridRow();
        public IGridRow Footer { get; } = new IGridRow();

        public void ApplyPattern(GridPattern pattern) { Pattern = pattern; }
        /// <summary>
        /// AddColumn only counts the column and returns nothing in this stub, so there is no column
        /// object to give a width; Infragistics returns the new column.
        /// </summary>
        public void AddColumn() { ColumnCount++; }
        public IGridRow AddRow() { var r = new IGridRow(); Rows.Add(r); return r; }
    }
}

namespace Infragistics.Documents.Report.Section
{
    public class ISectionHeader
    {
        /// <summary>
        /// AddText(x, y) adds its text here, but this stub keeps neither x nor y, whereas
        /// Infragistics places the text at that point within the header.
        /// </summary>
        internal readonly List<IText> Texts = new List<IText>();
        public bool Repeat { get; set; }
        public int Height { get; set; }

        /// <summary>A text placed at (x, y) inside the header.</summary>
        public IText AddText(int x, int y) { var t = new IText(); Texts.Add(t); return t; }
    }
}

namespace Infragistics.Documents.Report.Grid
{
    public class GridPattern
    {
        public Borders Borders { get; set; }
    }

    /// <summary>Settings given to cells by Apply: a cell keeps what was already set on it.</summary>
    public class GridCellPattern
    {
        public Paddings Paddings { get; set; }
        public Borders Borders { get; set; }
        public Background Background { get; set; }
        public ContentAlignment Alignment { get; set; }

        public void Apply(IGridCell cell)
        {
            cell.Paddings = cell.Paddings ?? Paddings;
            cell.Borders = cell.Borders ?? Borders;
            cell.Background = cell.Background ?? Background;
            cell.Alignment = cell.Alignment ?? Alignment;
        }
    }

    public class IGridRow
    {
        internal readonly List<IGridCell> Cells = new List<IGridCell>();
        public IGridCell AddCell() { var c = new IGridCell(); Cells.Add(c); return c; }
    }

    public class IGridCell
    {
        internal readonly List<object> Items = new List<object>(); // IText or Graphics.Image
        public Background Background { get; set; }
        public int ColSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        public Paddings Paddings { get; set; }
        public Borders Borders { get; set; }
        public ContentAlignment Alignment { get; set; }

        public IText AddText() { var t = new IText(); Items.Add(t); return t; }
        public void AddQuickText(string text) { AddText().AddContent(text); }
        public void AddQuickImage(Graphics.Image image) { Items.Add(image); }
    }
}

namespace Infragistics.Documents.Report.Text
{
    public class Style
    {
        public readonly Graphics.Font Font;
        public readonly Brush Brush;
        public Style(Graphics.Font font, Brush brush) { Font = font; Brush = brush; }
    }

    public class TextAlignment
    {
        public readonly Alignment Horizontal, Vertical;
        public TextAlignment(Alignment horizontal, Alignment vertical) { Horizontal = horizontal; Vertical = vertical; }
    }
}

// Namespaces that 001 imports without using a type from them.
namespace Infragistics.Documents.Excel { internal static class NamespaceMarker { } }
namespace Infragistics.Documents.Report.Document { internal static class NamespaceMarker { } }
namespace Infragistics.Documents.Report.Image { internal static class NamespaceMarker { } }
namespace Infragistics.Documents.Report.Table { internal static class NamespaceMarker { } }
