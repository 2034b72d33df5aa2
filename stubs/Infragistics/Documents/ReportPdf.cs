// Stand-in for Infragistics.Documents.Report, written from the callers in 001_eiktat
// (ReportMakerMultiTables): writes a Report as PDF with iTextSharp.LGPLv2.Core and prints it
// with System.Drawing.Printing.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Infragistics.Documents.Report.Grid;
using Infragistics.Documents.Report.Section;
using SD = System.Drawing;
using PdfDocument = iTextSharp.text.Document;

namespace Infragistics.Documents.Report
{
    internal static class ReportPdf
    {
        const float TopMargin = 20, BottomMargin = 30;
        static BaseFont baseFont;
        static BaseFont Base => baseFont ?? (baseFont = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1250, BaseFont.NOT_EMBEDDED));

        static iTextSharp.text.Font PdfFont(IText t)
        {
            var f = new iTextSharp.text.Font(Base, t.Style?.Font.Size ?? 10);
            if (t.Style?.Brush != null) f.Color = Pdf(t.Style.Brush.Color);
            return f;
        }

        static BaseColor Pdf(Graphics.Color c) => new BaseColor(c.Value.R, c.Value.G, c.Value.B);

        static int PdfAlign(Alignment a) =>
            a == Alignment.Center ? Element.ALIGN_CENTER : a == Alignment.Right ? Element.ALIGN_RIGHT :
            a == Alignment.Top ? Element.ALIGN_TOP : a == Alignment.Bottom ? Element.ALIGN_BOTTOM :
            a == Alignment.Middle ? Element.ALIGN_MIDDLE : Element.ALIGN_LEFT;

        /// <summary>
        /// Pages are always A4 in this stub, turned for landscape; Infragistics takes the page size
        /// from the section's PageSize.
        /// </summary>
        static Rectangle PageSizeOf(Report r, ISection s) =>
            s.PageOrientation == PageOrientation.Landscape ||
            r.Preferences.Printing.PaperOrientation == Preferences.Printing.PaperOrientation.Landscape
                ? PageSize.A4.Rotate() : PageSize.A4;

        /// <summary>Draws the header of the current section on each page (on its first page only without Repeat).</summary>
        class HeaderEvents : PdfPageEventHelper
        {
            public ISection Section; public bool FirstPageOfSection;
            public override void OnEndPage(PdfWriter writer, PdfDocument document)
            {
                var h = Section?.Header;
                if (h != null && (h.Repeat || FirstPageOfSection))
                {
                    var page = document.PageSize;
                    float top = page.Height - TopMargin;
                    foreach (var t in h.Texts)
                    {
                        var ct = new ColumnText(writer.DirectContent);
                        var p = new Paragraph(t.Content.ToString(), PdfFont(t));
                        p.Alignment = PdfAlign(t.Alignment?.Horizontal ?? Alignment.Left);
                        ct.SetSimpleColumn(document.LeftMargin + t.Paddings.Left, top - h.Height,
                            page.Width - document.RightMargin - t.Paddings.Right, top - t.Paddings.Top);
                        ct.AddElement(p);
                        ct.Go();
                    }
                }
                FirstPageOfSection = false;
            }
        }

        public static void Write(Report report, string path)
        {
            using (var stream = new FileStream(path, FileMode.Create))
            {
                var doc = new PdfDocument();
                var writer = PdfWriter.GetInstance(doc, stream);
                var events = new HeaderEvents();
                writer.PageEvent = events;
                bool open = false;
                foreach (var s in report.Sections)
                {
                    doc.SetPageSize(PageSizeOf(report, s));
                    doc.SetMargins(s.PagePaddings.Left, s.PagePaddings.Right, TopMargin + (s.Header?.Height ?? 0), BottomMargin);
                    if (!open) { doc.Open(); open = true; } else doc.NewPage();
                    events.Section = s; events.FirstPageOfSection = true;
                    foreach (var item in s.Items)
                    {
                        if (item is IText t)
                            doc.Add(new Paragraph(t.Content.ToString(), PdfFont(t)) { Alignment = PdfAlign(t.Alignment?.Horizontal ?? Alignment.Left) });
                        else
                            doc.Add(Table((IGrid)item));
                    }
                }
                if (!open) { doc.Open(); doc.Add(new Paragraph(" ")); }
                doc.Close();
            }
        }

        static PdfPTable Table(IGrid grid)
        {
            var table = new PdfPTable(System.Math.Max(1, grid.ColumnCount)) { WidthPercentage = 100 };
            int headerRows = 0;
            foreach (var row in new[] { grid.Header, grid.Footer })
                if (row.Cells.Count > 0) { AddRow(table, row); headerRows++; }
            table.HeaderRows = headerRows;
            table.FooterRows = grid.Footer.Cells.Count > 0 ? 1 : 0;
            foreach (var row in grid.Rows) AddRow(table, row);
            table.CompleteRow();
            return table;
        }

        static void AddRow(PdfPTable table, IGridRow row)
        {
            foreach (var c in row.Cells)
            {
                PdfPCell cell;
                // A cell with an image shows only its first image and none of its texts in this
                // stub, whereas Infragistics lays out all the items of the cell.
                var image = c.Items.OfType<Graphics.Image>().FirstOrDefault();
                if (image != null)
                    using (var ms = new MemoryStream())
                    {
                        image.Source.Save(ms, SD.Imaging.ImageFormat.Png);
                        cell = new PdfPCell(iTextSharp.text.Image.GetInstance(ms.ToArray()), true);
                    }
                else
                {
                    var phrase = new Phrase();
                    foreach (var t in c.Items.OfType<IText>())
                        phrase.Add(new Chunk(t.Content.ToString(), PdfFont(t)));
                    cell = new PdfPCell(phrase);
                }
                var text = c.Items.OfType<IText>().FirstOrDefault(t => t.Alignment != null);
                cell.HorizontalAlignment = PdfAlign(text?.Alignment.Horizontal ?? c.Alignment?.Horizontal ?? Alignment.Left);
                cell.VerticalAlignment = PdfAlign(text?.Alignment.Vertical ?? c.Alignment?.Vertical ?? Alignment.Top);
                cell.Colspan = System.Math.Max(1, c.ColSpan);
                cell.Rowspan = System.Math.Max(1, c.RowSpan);
                if (c.Background != null) cell.BackgroundColor = Pdf(c.Background.Color);
                var pen = c.Borders?.All?.Pen;
                cell.BorderWidth = pen == null ? 0 : System.Math.Max(0.1f, pen.Width);
                if (pen != null) cell.BorderColor = Pdf(pen.Color);
                if (c.Paddings != null)
                {
                    cell.PaddingLeft = c.Paddings.Left; cell.PaddingRight = c.Paddings.Right;
                    cell.PaddingTop = c.Paddings.Top; cell.PaddingBottom = c.Paddings.Bottom + 2;
                }
                table.AddCell(cell);
            }
        }

        /// <summary>Prints the report on the named printer: each section's header and texts, then its grids' rows as lines of cells.</summary>
        public static void Print(Report report, string printerName)
        {
            var lines = new List<(ISection section, string[] cells, int[] spans, int columns)>();
            foreach (var s in report.Sections)
            {
                if (s.Header != null)
                    lines.Add((s, new[] { string.Join(" ", s.Header.Texts.Select(t => t.Content.ToString())) }, new[] { 1 }, 1));
                foreach (var item in s.Items)
                {
                    if (item is IText t) { lines.Add((s, new[] { t.Content.ToString() }, new[] { 1 }, 1)); continue; }
                    var g = (IGrid)item;
                    foreach (var row in new[] { g.Header }.Concat(g.Rows).Concat(new[] { g.Footer }))
                        if (row.Cells.Count > 0)
                            lines.Add((s, row.Cells.Select(c => string.Join(" ", c.Items.OfType<IText>().Select(t => t.Content.ToString()))).ToArray(),
                                row.Cells.Select(c => System.Math.Max(1, c.ColSpan)).ToArray(), System.Math.Max(1, g.ColumnCount)));
                }
            }
            using (var doc = new SD.Printing.PrintDocument())
            using (var font = new SD.Font("Arial", 9))
            {
                doc.PrinterSettings.PrinterName = printerName;
                doc.DefaultPageSettings.Landscape = report.Preferences.Printing.PaperOrientation == Preferences.Printing.PaperOrientation.Landscape
                    || report.Sections.Any(s => s.PageOrientation == PageOrientation.Landscape);
                int next = 0;
                doc.PrintPage += (o, e) =>
                {
                    var area = e.MarginBounds;
                    float y = area.Top;
                    while (next < lines.Count)
                    {
                        var line = lines[next];
                        float colWidth = area.Width / (float)line.columns, x = area.Left, height = font.GetHeight(e.Graphics) + 4;
                        for (int i = 0; i < line.cells.Length; i++)
                            height = System.Math.Max(height, e.Graphics.MeasureString(line.cells[i], font, (int)(colWidth * line.spans[i])).Height + 4);
                        if (y + height > area.Bottom && y > area.Top) break;
                        for (int i = 0; i < line.cells.Length; i++)
                        {
                            var r = new SD.RectangleF(x, y, colWidth * line.spans[i], height);
                            e.Graphics.DrawString(line.cells[i], font, SD.Brushes.Black, r);
                            if (line.columns > 1) e.Graphics.DrawRectangle(SD.Pens.Black, r.X, r.Y, r.Width, r.Height);
                            x += r.Width;
                        }
                        y += height;
                        next++;
                    }
                    e.HasMorePages = next < lines.Count;
                };
                doc.Print();
            }
        }
    }
}
