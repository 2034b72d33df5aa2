/*
 * Turns a list of DataTables into a landscape PDF report and opens it. Callers fill Tables, put
 * one header string and one footer string per table at matching indexes in Fejlecek and Lablecek,
 * set cim, then call MakeReport. MakeReport walks the tables, skips those without rows, places
 * each remaining table in a section (a new one or the current one, depending on
 * isLapsdopasTablakKoze) and passes it to makeTables, which builds the grid cell by cell.
 * publishReport then writes the file and launches it. All of these methods work on the single
 * Report held in report.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Infragistics.Documents.Report;
using Infragistics.Documents.Report.Document;
using Infragistics.Documents;
using Infragistics.Documents.Graphics;
using Infragistics.Documents.Report.Section;
using Infragistics.Documents.Report.Text;
using Infragistics.Documents.Report.Grid;
using Infragistics.Documents.Report.Image;
using Infragistics.Documents.Report.Table;

using e_iktat;

namespace e_iktat
{
    /// <summary>
    /// One instance holds one Report that is never reset, so calling MakeReport twice appends new
    /// sections after the earlier ones and publishes both.
    /// </summary>
    class ReportMakerMultiTables
    {
        public Report report;
        /// <summary>
        /// Tables are rendered in list order; tables with no rows are left out of the output.
        /// </summary>
        public List<DataTable> Tables; 

        /// <summary>
        /// Header texts read by table index, so entry i belongs to Tables[i] even when that table
        /// is skipped.
        /// </summary>
        public List<string> Fejlecek; 

        /// <summary>
        /// Footer texts, indexed in the same way as Fejlecek.
        /// </summary>
        public List<string> Lablecek;

        /// <summary>
        /// Title text, written only into the page header of the first table that has rows.
        /// </summary>
        public string cim;

        /// <summary>
        /// When true, each non-empty table opens its own section; when false, every table after the
        /// first goes into the same section, preceded by a newline.
        /// </summary>
        public Boolean isLapsdopasTablakKoze = true;

        public ReportMakerMultiTables()
        {
            this.report = new Report();

            this.Tables = new List<DataTable>();

            this.Fejlecek = new List<string>();
            this.Lablecek = new List<string>();
        }

        public void MakeReport()
        {
            report.Preferences.PDF.Viewer.FitWindow = true;
            report.Preferences.Printing.FitToMargins = true;
            report.Preferences.Printing.PaperOrientation = Preferences.Printing.PaperOrientation.Landscape;
            // isElsoTabla stays true until a table with rows is found and decides whether anything
            // is published; isMegjelenElsoSzor is true only for the first such table, which forces
            // a new section and the title.
            bool isElsoTabla = true;
            bool isMegjelenElsoSzor = true;
            // Still null when the else branch could run only in theory, because that branch needs
            // isMegjelenElsoSzor to be false, and that happens only after a section has been
            // assigned.
            ISection section = null;
            for (int tt = 0; tt < Tables.Count; tt++ )
            {
                if (Tables[tt].Rows.Count > 0) //csak ha van benne adat
                {
                    isElsoTabla = false;
                    // Example with the flag false and tables A (rows), B (empty), C (rows): A
                    // opens a section with the title, B is skipped, and C is appended to A's
                    // section after a newline.
                    if ( isLapsdopasTablakKoze | isMegjelenElsoSzor)
                        section = report.AddSection();
                    else
                        section.AddText().AddContent("\n");

                    section.Flip = true;
                    section.PageOrientation = PageOrientation.Landscape;
                    section.PagePaddings.Left = 50;
                    section.PagePaddings.Right = 50;

                    // A repeating header is added on every pass, also when the section is reused;
                    // only the first pass fills it with the title.
                    ISectionHeader header = section.AddHeader();
                    header.Repeat = true;
                    header.Height = 50;
                    IText h = header.AddText(0, 0);
                    h.Paddings.All = 10;
                    h.Alignment = new TextAlignment(Infragistics.Documents.Report.Alignment.Left,
                        Infragistics.Documents.Report.Alignment.Middle);
                    h.Height = new RelativeHeight(100);
                    if (isMegjelenElsoSzor)
                        h.AddContent(cim);

                    // Indexing by tt means Fejlecek and Lablecek need an entry for every position
                    // up to the last non-empty table, or the lookup throws
                    // ArgumentOutOfRangeException.
                    makeTables(Tables[tt], Fejlecek[tt], Lablecek[tt], section);

                    isMegjelenElsoSzor = false;
                }
            }
            // When Tables is empty or all tables are empty, no file is written or opened.
            if ( !isElsoTabla)
                publishReport();
        }

        /// <summary>
        /// Builds a fixed sample grid of five columns and fifty rows, with a column span at row 1
        /// and a row span at row 2, using the same pattern calls as makeTables.
        /// </summary>
        private void makeTablesPelda(ISection section)
        {
            // Define the pattern.
            GridPattern pattern = new GridPattern();
            pattern.Borders = new Borders(new Pen(new Color(0, 0, 0)), 5);

            // Define how the header and footer are to look.
            GridCellPattern headerFooter = new GridCellPattern();
            headerFooter.Paddings = new Paddings(5, 10);
            headerFooter.Borders = new Borders(new Pen(new Color(0, 0, 0)));
            headerFooter.Background = new Background(Brushes.LightSteelBlue);
            headerFooter.Alignment = new ContentAlignment(Infragistics.Documents.Report.Alignment.Center,
                Infragistics.Documents.Report.Alignment.Middle);

            // Add the grid object and apply the pattern.
            IGrid grid = section.AddGrid();
            grid.ApplyPattern(pattern);

            // Add five columns.
            for (int i = 0; i < 5; i++)
            {
                grid.AddColumn();
            }

            // Add the cells inside the header.
            IGridCell cell;
            IGridCell HeadCell = grid.Header.AddCell();
            HeadCell.ColSpan = 5;
            headerFooter.Apply(HeadCell);
            IText header = HeadCell.AddText();
            header.Alignment = new TextAlignment(Infragistics.Documents.Report.Alignment.Center,
                Infragistics.Documents.Report.Alignment.Middle);
            header.AddContent("Grid Header");

            // Add the cells inside the header footer.
            IGridCell FootCell = grid.Footer.AddCell();
            FootCell.ColSpan = 5;
            headerFooter.Apply(FootCell);
            IText footer = FootCell.AddText();
            footer.Alignment = new TextAlignment(Infragistics.Documents.Report.Alignment.Right,
                Infragistics.Documents.Report.Alignment.Middle);
            footer.AddContent("Grid Footer");

            // Add 50 rows, within which we will add the cells.
            for (int i = 0; i < 50; i++)
            {
                IGridRow bodyRow = grid.AddRow();

                // Add five cells in each row.
                for (int j = 0; j < 5; j++)
                {
                    if (i == 1 && j == 1) // Span the second and third cell across two columns.
                    {
                        cell = bodyRow.AddCell();
                        headerFooter.Apply(cell);
                        cell.Background = new Background(Brushes.LightSlateGray);
                        cell.AddQuickText("Column Span");
                        cell.ColSpan = 2;
                        // Skips the next column index, because the spanning cell already covers
                        // two columns and the row must stay five columns wide.
                        j++;
                    }
                    else if (i == 2 && j == 4) // Span the cell across three rows.
                    {
                        cell = bodyRow.AddCell();
                        headerFooter.Apply(cell);
                        cell.Background = new Background(Brushes.LightSlateGray);
                        cell.AddQuickText("Row Span");
                        cell.RowSpan = 3;
                    }
                    else
                    {
                        cell = bodyRow.AddCell();
                        headerFooter.Apply(cell);
                        cell.AddQuickText("row " + i + ", col " + j);
                    }
                }
            }


        }


        /// <summary>
        /// Vegigmegy a táblán és hozzáadja a report-hoz velük azonos formázással
        /// </summary>
        /// <param name="dTable">amit hozzá kell adni</param>
        private void makeTables(DataTable dTable, string fejlec, string lablec, ISection section)
        {
            // Define the pattern.

            GridPattern pattern = new GridPattern();

            pattern.Borders = new Borders(new Pen(new Color(0, 0, 0), 0.1F, DashStyle.Solid));

            // Replaces the grid's outer borders with white ones after the black pen was set, so
            // visible lines come from the cell pattern's thin black borders.
            pattern.Borders.All = new Border(Pens.White);


            // Define how the header and footer are to look.
            // cella formázás
            GridCellPattern cella = new GridCellPattern();
            cella.Paddings = new Paddings(3, 3);
            cella.Borders = new Borders(new Pen(new Color(0, 0, 0), 0.1F, DashStyle.Solid));
            cella.Background = new Background(Brushes.White);

            cella.Alignment = new ContentAlignment(Infragistics.Documents.Report.Alignment.Center,
                Infragistics.Documents.Report.Alignment.Middle);

            // Example: a table with 3 columns and 2 rows gives 3 grid columns, header and footer
            // cells with ColSpan 3, one caption row and two data rows.
            IGrid grid = section.AddGrid();
            grid.ApplyPattern(pattern);

            // Add columns.
            foreach (DataColumn dcol in dTable.Columns)
            {
                grid.AddColumn();
            }

            // Add the cells inside the header.
            IGridCell Fej = grid.Header.AddCell();
            // Spanning all columns lets the single header cell stretch across the full grid width;
            // the footer below does the same.
            Fej.ColSpan = dTable.Columns.Count;
            Fej.Background = new Background(Brushes.LightGreen);
            cella.Apply(Fej);
            IText fejlec_text = Fej.AddText();
            fejlec_text.Alignment = new TextAlignment(Infragistics.Documents.Report.Alignment.Center,
                Infragistics.Documents.Report.Alignment.Middle);
            fejlec_text.AddContent(fejlec);

            // Add the cells inside the header footer.
            IGridCell Lab = grid.Footer.AddCell();
            Lab.ColSpan = dTable.Columns.Count;
            Lab.Background = new Background(Brushes.LightGreen);
            cella.Apply(Lab);
            IText lablec_text = Lab.AddText();
            lablec_text.Alignment = new TextAlignment(Infragistics.Documents.Report.Alignment.Right,
                Infragistics.Documents.Report.Alignment.Middle);
            lablec_text.AddContent(lablec);

            // fejlécek kiírása a section-be
            IGridRow labRow2 = grid.AddRow();
            IGridCell cell;

            foreach (DataColumn dcol in dTable.Columns)
            {
                cell = labRow2.AddCell();
                cella.Apply(cell);
                Color color = new Color(System.Drawing.Color.LightGray);
                cell.Background = new Background(color);
                cell.AddQuickText(dcol.Caption);
            }

            // sorok kiírása a section-be
            IGridRow bodyRow;
            foreach (DataRow drow in dTable.Rows)
            {
                bodyRow = grid.AddRow();
                foreach (DataColumn dcol in dTable.Columns)
                {
                    cell = bodyRow.AddCell();
                    cella.Apply(cell);
                    // Object.ToString returns the type's full name unless overridden, so a Bitmap
                    // value matches this test in any column, and the check runs before the date
                    // branch.
                    if (drow[dcol].ToString() == typeof(System.Drawing.Bitmap).ToString())
                    {
                        // The cell value is cast through System.Drawing.Image and wrapped in an
                        // Infragistics image so it can be placed in the cell.
                        Infragistics.Documents.Graphics.Image infragisticsImage = new Infragistics.Documents.Graphics.Image(
                            (System.Drawing.Image)(System.Drawing.Bitmap)drow[dcol]);

                        cell.AddQuickImage(infragisticsImage);          
           
                    }
                    else if (dcol.DataType == Type.GetType("System.DateTime")) // dátum oszlop
                    {
                        IText datumText = cell.AddText();
                        datumText.Style = new Infragistics.Documents.Report.Text.Style(new Infragistics.Documents.Graphics.Font("Arial CE", 9.0F),
                        Infragistics.Documents.Graphics.Brushes.Black);

                        if (drow.IsNull(dcol))
                            datumText.AddContent(" "); // null dátum kezelése, amikor minden cellának ki kell iratnia a formázás miatt
                        else
                            // csak a rövid dátum formátumot használjuk
                            datumText.AddContent(((DateTime)drow[dcol]).ToShortDateString());
                    }
                    else
                    {
                        IText normalText = cell.AddText();
                        normalText.Style = new Infragistics.Documents.Report.Text.Style(new Infragistics.Documents.Graphics.Font("Arial CE", 9.0F),
                        Infragistics.Documents.Graphics.Brushes.Black);
                        // DBNull.Value converts to an empty string, so null values in non-date
                        // columns produce empty text.
                        normalText.AddContent(drow[dcol].ToString());
                    }
                }
            }


        }

        /// <summary>
        /// Sends the report to the first entry in the installed printers list, without asking the
        /// user.
        /// </summary>
        private void PrintReport()
        {
            //Hard coded

            report.Print(System.Drawing.Printing.PrinterSettings.InstalledPrinters[0]);
        }

        /// <summary>
        /// Saves the report as Report.pdf in the user's Personal folder and then tries to open it.
        /// </summary>
        private void publishReport()
        {
            //Hard coded

            String str = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // PDF fileformat
            report.Publish(str + @"\Report.pdf", FileFormat.PDF);

            try
            {
                // Process.Start with a file path hands the file to the shell's associated program;
                // any exception from that is shown as a warning naming the path instead of being
                // passed on.
                System.Diagnostics.Process.Start(str + @"\Report.pdf");
            }
            catch (Exception)
            {
                C.warningMsg(str + "\\Report.pdf nem nyitható meg!\n Acrobat Reader telepítése szükséges...");
            }
        }

    }
}
