// Stand-in for Infragistics grid printing (UltraGridPrintDocument, Infragistics.Win.Printing), written
// on System.Drawing.Printing from the callers in 001_eiktat (C.PrintUltraGrid*, FmHataridobeHelyezett,
// dlgDOTomegesIktatas): the grid's shown rows and visible columns, in their order and with their
// captions, under the header texts and above the footer text, fitted to the page width.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridPrintDocument : PrintDocument
    {
        List<DataGridViewColumn> columns;
        List<UltraGridRow> rows;
        int next;

        public UltraGridPrintDocument() { }
        public UltraGridPrintDocument(IContainer container) { container?.Add(this); }

        public UltraGrid Grid { get; set; }
        /// <summary>0: columns keep their widths (cut at the page edge when wider); 1 or more: fitted to the page width.</summary>
        public int FitWidthToPages { get; set; }
        /// <summary>
        /// Header and Footer texts are drawn exactly as given in this stub; Infragistics replaces
        /// codes such as [Page #] in them.
        /// </summary>
        public PageTexts Header { get; } = new PageTexts();
        public PageTexts Footer { get; } = new PageTexts();
        public PageSection Page { get; } = new PageSection();
        public PageSection PageBody { get; } = new PageSection();
        /// <summary>
        /// RowProperties is stored and not read in this file; Infragistics uses it to carry the
        /// on-screen rows' expanded, hidden and height state into the print.
        /// </summary>
        public RowPropertyCategories RowProperties { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            next = 0;
            columns = new List<DataGridViewColumn>();
            rows = new List<UltraGridRow>();
            if (Grid == null) return;
            Grid.RefreshDisplay();
            columns = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            rows = Grid.DisplayRows.ToList();
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            Font font = Grid?.Font ?? Control.DefaultFont;
            using (var bold = new Font(font, FontStyle.Bold))
            {
                float top = area.Top + DrawTexts(g, Header, font, area, area.Top);
                float footer = Footer.Height(g, font, area.Width);
                float bottom = area.Bottom - footer - 4;
                DrawTexts(g, Footer, font, area, area.Bottom - footer);
                // Only the top side of the PageBody border is drawn, as one plain line whatever
                // the style, and Page's border and appearance are not drawn at all; Infragistics
                // draws the chosen sides of both sections.
                if (PageBody.BorderStyle != UIElementBorderStyle.None && (PageBody.BorderSides & Border3DSide.Top) != 0)
                    using (var pen = new Pen(PageBody.Appearance.BorderColor.IsEmpty ? Color.Black : PageBody.Appearance.BorderColor))
                        g.DrawLine(pen, area.Left, top, area.Right, top);

                float total = columns.Sum(c => (float)c.Width);
                // With 0, columns whose widths add up to more than the page are still scaled down
                // to fit it. Any value of 1 or more fits all columns to a single page width,
                // whereas Infragistics spreads the print over that many pages across.
                float scale = total > 0 && (FitWidthToPages > 0 || total > area.Width) ? area.Width / total : 1;
                float[] widths = columns.Select(c => c.Width * scale).ToArray();
                float y = top + 4;
                if (columns.Count > 0)
                {
                    float h = DrawRow(g, bold, area.Left, y, widths, columns.Select(c => (object)c.HeaderText).ToArray(), Color.Gainsboro);
                    y += h;
                }
                while (next < rows.Count)
                {
                    object[] cells = columns.Select(c => Grid.PrintValue(rows[next], c)).ToArray();
                    float h = RowHeight(g, font, widths, cells);
                    if (y + h > bottom && next > 0 && y > top + 30) break;
                    DrawRow(g, font, area.Left, y, widths, cells, rows[next].ParentRow != null ? Color.FromArgb(248, 248, 255) : Color.Empty);
                    y += h;
                    next++;
                }
                e.HasMorePages = next < rows.Count;
            }
        }

        static float DrawTexts(Graphics g, PageTexts t, Font font, Rectangle area, float y)
        {
            float h = t.Height(g, font, area.Width);
            var r = new RectangleF(area.Left, y, area.Width, h);
            if (!string.IsNullOrEmpty(t.TextLeft)) g.DrawString(t.TextLeft, font, Brushes.Black, r);
            if (!string.IsNullOrEmpty(t.TextCenter)) g.DrawString(t.TextCenter, font, Brushes.Black, r, new StringFormat { Alignment = StringAlignment.Center });
            if (!string.IsNullOrEmpty(t.TextRight)) g.DrawString(t.TextRight, font, Brushes.Black, r, new StringFormat { Alignment = StringAlignment.Far });
            return h;
        }

        static float RowHeight(Graphics g, Font font, float[] widths, object[] cells)
        {
            float h = font.GetHeight(g) + 4;
            for (int i = 0; i < cells.Length; i++)
                if (cells[i] is string s && s.Length > 0)
                    h = Math.Max(h, g.MeasureString(s, font, (int)Math.Max(1, widths[i] - 4)).Height + 4);
            return h;
        }

        static float DrawRow(Graphics g, Font font, float x, float y, float[] widths, object[] cells, Color back)
        {
            float h = RowHeight(g, font, widths, cells);
            for (int i = 0; i < cells.Length; i++)
            {
                var r = new RectangleF(x, y, widths[i], h);
                if (!back.IsEmpty) using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                if (cells[i] is Image img)
                {
                    float s = Math.Min(1f, Math.Min((r.Width - 2) / img.Width, (r.Height - 2) / img.Height));
                    g.DrawImage(img, r.X + (r.Width - img.Width * s) / 2, r.Y + (r.Height - img.Height * s) / 2, img.Width * s, img.Height * s);
                }
                else g.DrawString(Convert.ToString(cells[i]), font, Brushes.Black, new RectangleF(r.X + 2, r.Y + 2, r.Width - 4, r.Height - 2));
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                x += widths[i];
            }
            return h;
        }
    }

    /// <summary>The texts at the left, centre and right of a page header or footer.</summary>
    public class PageTexts
    {
        public string TextLeft { get; set; }
        public string TextCenter { get; set; }
        public string TextRight { get; set; }

        internal float Height(Graphics g, Font font, int width)
        {
            float h = 0;
            foreach (string s in new[] { TextLeft, TextCenter, TextRight })
                if (!string.IsNullOrEmpty(s)) h = Math.Max(h, g.MeasureString(s, font, width).Height);
            return h;
        }
    }

    public class PageSection
    {
        public UIElementBorderStyle BorderStyle { get; set; }
        public Border3DSide BorderSides { get; set; }
        public AppearanceBase Appearance { get; set; } = new Appearance();
    }
}

namespace Infragistics.Win.Printing
{
    /// <summary>
    /// This stub adds nothing to PrintDocument, whereas the Infragistics class adds page header,
    /// footer and border sections.
    /// </summary>
    public class UltraPrintDocument : PrintDocument
    {
        public UltraPrintDocument() { }
        public UltraPrintDocument(IContainer container) { container?.Add(this); }
    }

    /// <summary>A print preview window: it draws the Document's pages itself (Mono's own preview needs an
    /// installed printer); its Nyomtatás button prints the Document on the printer.</summary>
    public class UltraPrintPreviewDialog : Form
    {
        readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, BackColor = Color.White };
        readonly ToolStripLabel pageLabel = new ToolStripLabel();
        int page;

        public UltraPrintPreviewDialog()
        {
            Text = "Nyomtatási kép";
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            var panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
            panel.Controls.Add(picture);
            var bar = new ToolStrip();
            bar.Items.Add("Nyomtatás", null, (s, e) => PrintDocument());
            bar.Items.Add("<", null, (s, e) => ShowPage(page - 1));
            bar.Items.Add(pageLabel);
            bar.Items.Add(">", null, (s, e) => ShowPage(page + 1));
            bar.Items.Add("Bezár", null, (s, e) => Close());
            Controls.Add(panel);
            Controls.Add(bar);
        }

        public UltraPrintPreviewDialog(IContainer container) : this() { container?.Add(this); }

        public PrintDocument Document { get; set; }

        /// <summary>The pages of the Document as drawn for the preview.</summary>
        public List<Image> Pages { get; } = new List<Image>();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Pages.Clear();
            if (Document != null) Pages.AddRange(RenderPages(Document));
            ShowPage(0);
        }

        void ShowPage(int i)
        {
            if (Pages.Count == 0) { pageLabel.Text = "0 / 0"; return; }
            page = Math.Max(0, Math.Min(Pages.Count - 1, i));
            picture.Image = Pages[page];
            pageLabel.Text = (page + 1) + " / " + Pages.Count;
        }

        void PrintDocument()
        {
            try { Document?.Print(); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Nyomtatás", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>Draws the pages of a document on bitmaps (A4, 100 dpi, 1 inch margins), as its PrintPage handlers draw them.</summary>
        internal static List<Image> RenderPages(PrintDocument doc)
        {
            bool landscape = false;
            try { landscape = doc.DefaultPageSettings.Landscape; }
            catch (InvalidPrinterException)
            {
                // Mono answers only with a printer installed; the value set is in its field.
                object v = typeof(PageSettings).GetField("landscape", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(doc.DefaultPageSettings);
                landscape = v is bool b ? b : Convert.ToString(v) == "True";
            }
            // The Document's own paper size and margins are not used here: every preview page uses
            // this fixed size whatever printer settings the Document holds.
            var pageBounds = landscape ? new Rectangle(0, 0, 1169, 827) : new Rectangle(0, 0, 827, 1169);
            var margins = Rectangle.Inflate(pageBounds, -100, -100);
            var type = typeof(PrintDocument);
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var pages = new List<Image>();
            type.GetMethod("OnBeginPrint", flags).Invoke(doc, new object[] { new PrintEventArgs() });
            bool more = true;
            while (more && pages.Count < 500)
            {
                var bmp = new Bitmap(pageBounds.Width, pageBounds.Height);
                bmp.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Display;
                    var args = new PrintPageEventArgs(g, margins, pageBounds, new PageSettings());
                    type.GetMethod("OnPrintPage", flags).Invoke(doc, new object[] { args });
                    more = args.HasMorePages && !args.Cancel;
                }
                pages.Add(bmp);
            }
            type.GetMethod("OnEndPrint", flags).Invoke(doc, new object[] { new PrintEventArgs() });
            return pages;
        }
    }
}
