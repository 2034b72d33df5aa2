// Stand-in for Spire.Xls (Workbook, Worksheet, CellRange and their collections), written from the
// callers in 001_eiktat (C.getDataTableFromExcel, C.ExcelExportDataTable*, the Statisztika* classes
// and the migrators that read sheets). It holds only the members those callers use and hands the
// work on to NPOI: .xls files are HSSF workbooks, .xlsx files XSSF workbooks.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;
using Spire.Xls.Collections;
using Spire.Xls.Core.Spreadsheet;

namespace Spire.Xls
{
    public class Workbook : IDisposable
    {
        internal IWorkbook book;
        private string fileName;

        /// <summary>A new workbook holds one empty sheet, Sheet1.</summary>
        public Workbook()
        {
            // A new workbook here is an .xls (HSSF) book with a single sheet, while Spire.Xls
            // starts a new workbook with three sheets.
            book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
        }

        public WorksheetsCollection Worksheets
        {
            get { return new WorksheetsCollection(this); }
        }

        /// <summary>Reads the file into memory; Save writes it back to the same path.</summary>
        public void LoadFromFile(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                book = WorkbookFactory.Create(fs);
            }
            this.fileName = fileName;
        }

        public void LoadFromFile(string fileName, bool preserveMode)
        {
            LoadFromFile(fileName);
        }

        public void Save()
        {
            SaveToFile(fileName);
        }

        public void SaveToFile(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs, false);
            }
        }

        public void Dispose()
        {
            book.Close();
        }
    }

    public class Worksheet : XlsWorksheet
    {
        internal Worksheet(ISheet sheet) : base(sheet) { }
    }

    public class CellRange : XlsRange
    {
        internal CellRange(XlsWorksheet worksheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
            : base(worksheet, firstRow, firstColumn, lastRow, lastColumn) { }
    }

    public class ExcelPicture
    {
        internal IPicture picture;

        /// <summary>true: the picture takes the size of the image itself.</summary>
        public bool AutoSize
        {
            set { if (value) picture.Resize(); }
        }
    }
}

namespace Spire.Xls.Collections
{
    public class WorksheetsCollection
    {
        private readonly Workbook workbook;

        internal WorksheetsCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public Worksheet this[int index]
        {
            // Each access wraps the NPOI sheet in a new Worksheet, so its Pictures collection is
            // new as well, while Spire.Xls hands back the same worksheet object each time.
            get { return new Worksheet(workbook.book.GetSheetAt(index)); }
        }
    }

    public class PicturesCollection
    {
        private readonly ISheet sheet;
        private readonly List<ExcelPicture> pictures = new List<ExcelPicture>();

        internal PicturesCollection(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public ExcelPicture this[int index]
        {
            // Only pictures added through this collection object are listed, while in Spire.Xls
            // pictures already in a loaded file are listed too.
            get { return pictures[index]; }
        }

        /// <summary>Places the image (as PNG) with its top-left corner in the cell (1-based row, column).</summary>
        public ExcelPicture Add(int topRow, int leftColumn, Image image)
        {
            byte[] png;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                png = ms.ToArray();
            }
            int index = sheet.Workbook.AddPicture(png, PictureType.PNG);
            IDrawing drawing = sheet.DrawingPatriarch ?? sheet.CreateDrawingPatriarch();
            IClientAnchor anchor = sheet.Workbook.GetCreationHelper().CreateClientAnchor();
            anchor.Row1 = topRow - 1;
            anchor.Col1 = leftColumn - 1;
            // The anchor covers just the one cell, so the picture is stretched to that cell until
            // AutoSize is set to true, while Spire.Xls inserts it at the image's own size.
            anchor.Row2 = topRow;
            anchor.Col2 = leftColumn;
            ExcelPicture picture = new ExcelPicture { picture = drawing.CreatePicture(anchor, index) };
            pictures.Add(picture);
            return picture;
        }
    }
}

namespace Spire.Xls.Core.Spreadsheet
{
    public class XlsWorksheet
    {
        internal readonly ISheet sheet;
        private PicturesCollection pictures;

        internal XlsWorksheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>A cell or range by its address, e.g. "B12" or "A1:F1".</summary>
        public CellRange this[string address]
        {
            get
            {
                CellRangeAddress a = CellRangeAddress.ValueOf(address);
                return new CellRange(this, a.FirstRow, a.FirstColumn, a.LastRow, a.LastColumn);
            }
        }

        public CellRange Range
        {
            get { return AllocatedRange; }
        }

        /// <summary>The used area: from the first used row and column to the last ones.</summary>
        public CellRange AllocatedRange
        {
            get
            {
                int firstColumn = int.MaxValue, lastColumn = 0;
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null || row.LastCellNum <= 0) continue;
                    firstColumn = Math.Min(firstColumn, row.FirstCellNum);
                    lastColumn = Math.Max(lastColumn, row.LastCellNum - 1);
                }
                if (firstColumn == int.MaxValue) firstColumn = 0;
                return new CellRange(this, sheet.FirstRowNum, firstColumn, sheet.LastRowNum, lastColumn);
            }
        }

        /// <summary>One range per row of the used area.</summary>
        public CellRange[] Rows
        {
            get
            {
                CellRange all = AllocatedRange;
                CellRange[] rows = new CellRange[sheet.PhysicalNumberOfRows == 0 ? 0 : all.lastRow - all.firstRow + 1];
                for (int r = 0; r < rows.Length; r++)
                    rows[r] = new CellRange(this, all.firstRow + r, all.firstColumn, all.firstRow + r, all.lastColumn);
                return rows;
            }
        }

        public PicturesCollection Pictures
        {
            get { return pictures ?? (pictures = new PicturesCollection(sheet)); }
        }

        public void Merge(CellRange first, CellRange last)
        {
            sheet.AddMergedRegion(new CellRangeAddress(first.firstRow, last.lastRow, first.firstColumn, last.lastColumn));
        }

        public void InsertDataTable(DataTable dataTable, bool columnHeaders, int firstRow, int firstColumn)
        {
            InsertDataTable(dataTable, columnHeaders, firstRow, firstColumn, true);
        }

        /// <summary>
        /// Writes the table from the (1-based) cell on, the column names first when columnHeaders is set.
        /// transTypes: numbers, dates and booleans keep their type; otherwise every value is written as text.
        /// </summary>
        public void InsertDataTable(DataTable dataTable, bool columnHeaders, int firstRow, int firstColumn, bool transTypes)
        {
            int r = firstRow - 1;
            if (columnHeaders)
            {
                for (int c = 0; c < dataTable.Columns.Count; c++)
                    new CellRange(this, r, firstColumn - 1 + c, r, firstColumn - 1 + c).Value2 = dataTable.Columns[c].ColumnName;
                r++;
            }
            foreach (DataRow row in dataTable.Rows)
            {
                for (int c = 0; c < dataTable.Columns.Count; c++)
                {
                    CellRange cell = new CellRange(this, r, firstColumn - 1 + c, r, firstColumn - 1 + c);
                    cell.Value2 = transTypes || row.IsNull(c) ? row[c] : row[c].ToString();
                }
                r++;
            }
        }

        /// <summary>
        /// The used area as a table of strings: the first row gives the column names, an empty
        /// cell is DBNull.
        /// </summary>
        public DataTable ExportDataTable()
        {
            CellRange all = AllocatedRange;
            DataTable dt = new DataTable();
            if (sheet.PhysicalNumberOfRows == 0) return dt;
            for (int c = all.firstColumn; c <= all.lastColumn; c++)
            {
                string name = new CellRange(this, all.firstRow, c, all.firstRow, c).Text;
                if (name == "") name = "Column" + (c - all.firstColumn + 1);
                string unique = name;
                for (int n = 1; dt.Columns.Contains(unique); n++) unique = name + n;
                dt.Columns.Add(unique, typeof(string));
            }
            for (int r = all.firstRow + 1; r <= all.lastRow; r++)
            {
                DataRow row = dt.NewRow();
                for (int c = all.firstColumn; c <= all.lastColumn; c++)
                {
                    string text = new CellRange(this, r, c, r, c).Text;
                    if (text != "") row[c - all.firstColumn] = text;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }

    public class XlsRange
    {
        private readonly XlsWorksheet worksheet;
        internal readonly int firstRow, firstColumn, lastRow, lastColumn;

        internal XlsRange(XlsWorksheet worksheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            this.worksheet = worksheet;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        /// <summary>An address relative to the sheet, as on the worksheet itself.</summary>
        public CellRange this[string address]
        {
            get { return worksheet[address]; }
        }

        private ISheet Sheet
        {
            get { return worksheet.sheet; }
        }

        /// <summary>The top-left cell of the range, made when missing.</summary>
        private ICell Cell
        {
            get
            {
                IRow row = Sheet.GetRow(firstRow) ?? Sheet.CreateRow(firstRow);
                return row.GetCell(firstColumn) ?? row.CreateCell(firstColumn);
            }
        }

        private ICell ExistingCell
        {
            get
            {
                IRow row = Sheet.GetRow(firstRow);
                return row == null ? null : row.GetCell(firstColumn);
            }
        }

        /// <summary>
        /// The value: double for numbers, DateTime for date-formatted numbers, string, bool, or null
        /// for an empty cell. Setting null or DBNull empties the cell.
        /// </summary>
        public object Value2
        {
            get
            {
                ICell cell = ExistingCell;
                if (cell == null) return null;
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.Numeric:
                        if (DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue.Value;
                        return cell.NumericCellValue;
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    default: return null;
                }
            }
            set
            {
                ICell cell = Cell;
                if (value == null || value == DBNull.Value)
                    cell.SetBlank();
                else if (value is string)
                    cell.SetCellValue((string)value);
                else if (value is bool)
                    cell.SetCellValue((bool)value);
                else if (value is DateTime)
                {
                    cell.SetCellValue((DateTime)value);
                    ICellStyle style = Sheet.Workbook.CreateCellStyle();
                    style.CloneStyleFrom(cell.CellStyle);
                    style.DataFormat = Sheet.Workbook.CreateDataFormat().GetFormat("yyyy.mm.dd hh:mm");
                    cell.CellStyle = style;
                }
                else if (value is IConvertible && !(value is char))
                    cell.SetCellValue(Convert.ToDouble(value));
                else
                    cell.SetCellValue(value.ToString());
            }
        }

        public double NumberValue
        {
            get { return Convert.ToDouble(Value2); }
            set { Cell.SetCellValue(value); }
        }

        /// <summary>The cell's value as it is shown.</summary>
        public string Text
        {
            get
            {
                ICell cell = ExistingCell;
                if (cell == null) return "";
                // Excel shows its built-in date formats (14, 22) in the system's date format.
                short format = cell.CellStyle.DataFormat;
                if (cell.CellType == CellType.Numeric && (format == 14 || format == 22))
                    return format == 14 ? cell.DateCellValue.Value.ToShortDateString() : cell.DateCellValue.Value.ToString("g");
                return new DataFormatter().FormatCellValue(cell, Sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator());
            }
            set { Cell.SetCellValue(value); }
        }

        public bool IsWrapText
        {
            set
            {
                ICell cell = Cell;
                ICellStyle style = Sheet.Workbook.CreateCellStyle();
                style.CloneStyleFrom(cell.CellStyle);
                style.WrapText = value;
                cell.CellStyle = style;
            }
        }

        /// <summary>Each row gets the height of its tallest cell text, counted in lines.</summary>
        public void AutoFitRows()
        {
            for (int r = firstRow; r <= lastRow; r++)
            {
                IRow row = Sheet.GetRow(r);
                if (row == null) continue;
                int lines = 1;
                foreach (ICell cell in row)
                {
                    if (cell.ColumnIndex < firstColumn || cell.ColumnIndex > lastColumn || cell.CellType != CellType.String) continue;
                    lines = Math.Max(lines, cell.StringCellValue.Split('\n').Length);
                }
                // Lines are counted only at '\n', so text that wraps by column width keeps one
                // line here, while Spire.Xls measures the text.
                row.HeightInPoints = lines * Sheet.DefaultRowHeightInPoints;
            }
        }

        public void AutoFitColumns()
        {
            for (int c = firstColumn; c <= lastColumn; c++)
                Sheet.AutoSizeColumn(c);
        }
    }
}
