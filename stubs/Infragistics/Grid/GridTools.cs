// Stand-in for Infragistics UltraGridColumnChooser and UltraGridExcelExporter, written on Windows
// Forms from the callers in 001_eiktat (FmNyIktatokonyv, dlgOnkadoImport): a check list of the
// source grid's band-0 columns that shows and hides them; an export of the grid's shown rows and
// visible columns to an .xls workbook (NPOI).
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Lists the SourceGrid's band-0 columns; a ticked column is shown, an unticked one hidden.</summary>
    public class UltraGridColumnChooser : CheckedListBox, ISupportInitialize
    {
        UltraGrid source;
        bool filling;

        public UltraGridColumnChooser() { CheckOnClick = true; IntegralHeight = false; }

        /// <summary>
        /// DisplayLayout, ColumnDisplayOrder aside, and Style, StyleLibraryName and StyleSetName
        /// are only stored: Fill reads just ColumnDisplayOrder and the source grid's columns, so
        /// these properties change nothing on screen. The Infragistics column chooser applies its
        /// layout and style settings to how it draws.
        /// </summary>
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public ColumnDisplayOrder ColumnDisplayOrder { get; set; }
        public ColumnChooserStyle Style { get; set; }
        public string StyleLibraryName { get; set; }
        public string StyleSetName { get; set; }

        public UltraGrid SourceGrid
        {
            get => source;
            set
            {
                if (source != null) source.ColumnsShown -= Fill;
                source = value;
                if (source != null) source.ColumnsShown += Fill;
                Fill(this, EventArgs.Empty);
            }
        }

        void Fill(object sender, EventArgs e)
        {
            if (filling) return;
            filling = true;
            try
            {
                Items.Clear();
                if (source == null) return;
                var cols = source.DisplayLayout.Bands[0].Columns.ToList();
                cols = ColumnDisplayOrder == ColumnDisplayOrder.Alphabetical
                    ? cols.OrderBy(c => c.Header.Caption).ToList() : cols.OrderBy(c => c.Header.VisiblePosition).ToList();
                foreach (UltraGridColumn c in cols) Items.Add(new Entry(c), !c.Hidden);
            }
            finally { filling = false; }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (filling) return;
            filling = true;
            try { ((Entry)Items[ice.Index]).Column.Hidden = ice.NewValue != CheckState.Checked; }
            finally { filling = false; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        class Entry
        {
            public readonly UltraGridColumn Column;
            public Entry(UltraGridColumn c) { Column = c; }
            public override string ToString() => Column.Header.Caption;
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }

        /// <summary>Writes the grid's shown rows and visible columns (captions in the first row) to an .xls file.</summary>
        public void Export(UltraGrid grid, string fileName)
        {
            grid.RefreshDisplay();
            var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            ICellStyle bold = book.CreateCellStyle();
            IFont font = book.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            ICellStyle date = book.CreateCellStyle();
            date.DataFormat = book.CreateDataFormat().GetFormat("yyyy.mm.dd hh:mm");
            IRow head = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
            {
                ICell cell = head.CreateCell(i);
                cell.SetCellValue(columns[i].HeaderText);
                cell.CellStyle = bold;
            }
            int r = 1;
            foreach (UltraGridRow row in grid.DisplayRows)
            {
                IRow line = sheet.CreateRow(r++);
                for (int i = 0; i < columns.Count; i++)
                {
                    UltraGridColumn c = UltraGrid.ColumnAt(row, columns[i].Index);
                    object v = c == null ? null : row.GetValue(c);
                    if (v == null || v is DBNull || v is System.Drawing.Image) continue;
                    ICell cell = line.CreateCell(i);
                    if (v is DateTime d) { cell.SetCellValue(d); cell.CellStyle = date; }
                    else if (v is bool b) cell.SetCellValue(b);
                    else if (v is IConvertible && !(v is string) && !(v is char)) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(row.Cells[c].Text);
                }
            }
            for (int i = 0; i < columns.Count; i++) sheet.SetColumnWidth(i, Math.Min(255 * 256, columns[i].Width * 37));
            using (var stream = new FileStream(fileName, FileMode.Create)) book.Write(stream);
        }
    }
}
