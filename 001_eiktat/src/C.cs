/*
 * Static helpers for a WinForms app built on Infragistics controls. They cover date and string
 * conversion with fallback chains, message boxes and debug viewers for data objects, and column
 * layout for grids and combos. They also clear, bind and lock form controls, print grids, move
 * data to and from Excel and text files, and restore or drop SQL Server Express databases. Every
 * member is static and the class keeps no mutable state, so calls can come in any order. Many
 * methods call one another: warningMsg and msg report problems, and the convertDateTime_* methods
 * fall back to each other until one yields a date or DBNull.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.Printing;
using System.Data;
using System.ComponentModel;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo.Wmi;
using Infragistics.Win.UltraWinChart;
using System.Text.RegularExpressions;
using System.Security.AccessControl;

namespace e_iktat
{

    public class C
    {
        /// <summary>
        /// Native call that fills LASTINPUTINFO.dwTime with the tick count of the last keyboard or
        /// mouse input; it needs cbSize set to the struct size before the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(out LASTINPUTINFO plii);
        /// <summary>
        /// Sequential layout with both fields marshalled as 32-bit unsigned keeps the managed
        /// struct byte-compatible with the native one (8 bytes in total).
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        private struct LASTINPUTINFO
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int cbSize;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int dwTime;
            /// <summary>
            /// Computed once per type. GetIdleTime computes the same size again from its own
            /// instance rather than reading this field.
            /// </summary>
            public static readonly int SizeOf = System.Runtime.InteropServices.Marshal.SizeOf(typeof(LASTINPUTINFO));
        }
        /// <summary>
        /// Private constructor: nothing creates an instance, and every member is reached through
        /// the type name.
        /// </summary>
        private C() { }

        /// <summary>
        /// Milliseconds between the current tick count and the last input tick, divided by 1000.
        /// For example, TickCount 125000 and dwTime 120500 give 4500 ms, which returns 4.
        /// </summary>
        public static int GetIdleTime()
        {
            // Stays 0 if the native call fails, so a failed call reads as "no idle time".
            int nSec = 0;
            LASTINPUTINFO _LastInPut = new LASTINPUTINFO();
            _LastInPut.cbSize = System.Runtime.InteropServices.Marshal.SizeOf(_LastInPut);
            _LastInPut.dwTime = 0;
            // TickCount is read before the native call; both values count milliseconds since
            // system start, so their difference is the idle span.
            int systemUptime = System.Environment.TickCount;

            if (GetLastInputInfo(out _LastInPut))
            {
                int LastInputTicks = _LastInPut.dwTime;

                nSec = systemUptime - LastInputTicks;
            }
            // Only a positive difference is scaled to seconds; zero or a negative value is
            // returned as it is.
            if (nSec > 0)
            {
                return nSec / 1000;
            }
            return nSec;
        }

        /// <summary>
        /// The "/" in a custom format string becomes the current culture's date separator, so the
        /// output changes with the culture. Convert.ToDateTime turns null into DateTime.MinValue
        /// and throws for DBNull or text it cannot parse.
        /// </summary>
        public static string ObjectToDatestring(object dt)
        {
            return Convert.ToDateTime(dt).ToString("yyyy/MM/dd");
        }
        /// <summary>
        /// With the invariant culture the slashes stay literal, so 2014-03-05 always becomes
        /// "2014/03/05", whatever the machine's culture.
        /// </summary>
        public static string ObjectToSQLstring(object dt)
        {
            return Convert.ToDateTime(dt).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Month-first with 24-hour time, e.g. 2014-03-05 14:07:09 becomes "03/05/2014 14:07:09",
        /// whatever the current culture's separators are.
        /// </summary>
        public static string ObjectToSQLstring2(object dt)
        {
            return Convert.ToDateTime(dt).ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Modal warning with only an OK button. The return value only reports whether the box
        /// returned OK, and most callers ignore it.
        /// </summary>
        public static bool warningMsg(string msg)
        {
            if (MessageBox.Show(msg, "Figyelmeztetés!", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                return true;
            return false;
        }

        /// <summary>
        /// The No button is the default, so pressing Enter answers No and returns false.
        /// </summary>
        public static bool yesnoMsgDefNo(string msg)
        {
            if (MessageBox.Show(msg, "KÉRDÉS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                return true;
            return false;
        }
        /// <summary>
        /// Same question box, but Yes is the default, so pressing Enter returns true.
        /// </summary>
        public static bool yesnoMsgDefYes(string msg)
        {
            if (MessageBox.Show(msg, "KÉRDÉS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                return true;
            return false;
        }

        /// <summary>
        /// Debug viewer that picks its display by the runtime type of the argument. Plain values go
        /// straight to a message box, tables and row arrays open grid dialogs, and rows are listed
        /// as column=value text. Any other type, including null, falls through with an empty string
        /// and shows an empty box.
        /// </summary>
        public static void msg(object msg)
        {

            string txt = "";
            // Scalar types shown with their own ToString; types not listed here, such as long or
            // decimal, are not caught here.
            if (msg is string || msg is int || msg is double || msg is DateTime || msg is Guid)
            {
                MessageBox.Show(msg.ToString(), "ÜZENET");
                return;
            }
            DataRow dr;
            if (msg is System.Data.DataRow)
            {
                dr = (DataRow)msg;

                // For a DataRow the text starts with its state and its error text, then lists
                // every column of the row's table as name=value, one per line.
                txt += dr.RowState.ToString() + "\n";
                txt += dr.RowError.ToString() + "\n";
                foreach (DataColumn c in dr.Table.Columns)
                {
                    txt += c.ColumnName + "=" + dr[c] + "\n";
                }
            }
            // A DataRow array gets an 800x600 modal form with a docked DataGrid bound straight to
            // the array; the method returns after the form closes.
            if (msg is System.Data.DataRow[])
            {
                Form f1;
                DataGrid _agrid;
                f1 = new Form();
                f1.Size = new System.Drawing.Size(800, 600);

                _agrid = new DataGrid();
                f1.Controls.Add(_agrid);
                _agrid.Dock = DockStyle.Fill;

                _agrid.DataSource = msg;
                f1.ShowDialog();
                return;
            }
            // A DataView is reduced to its underlying Table, so the viewer shows every row of the
            // table, without the view's filter or sort.
            if (msg is System.Data.DataTable || msg is DataView)
            {
                DataTable tbl = null;
                if (msg is System.Data.DataTable)
                {
                    tbl = (DataTable)msg;
                }
                if (msg is System.Data.DataView)
                {
                    DataView tmp = (DataView)msg;
                    tbl = tmp.Table;
                }

                // The table is handed to the dialog through its ACT_TabResult property before the
                // dialog opens modally.
                dlgDataTableShowerAndSaveXmlTxt dlg = new dlgDataTableShowerAndSaveXmlTxt();
                dlg.ACT_TabResult = tbl;
                dlg.ShowDialog();
                return;
            }
            // A DataRowView gets the same column=value listing as a DataRow, but without the row
            // error line.
            if (msg is System.Data.DataRowView)
            {
                DataRowView dr1 = (DataRowView)msg;
                txt += dr1.Row.RowState.ToString() + "\n";

                foreach (DataColumn c in dr1.Row.Table.Columns)
                {
                    txt += c.ColumnName + "=" + dr1[c.ColumnName] + "\n";
                }
            }

            // Reached for DataRow, DataRowView and every unhandled type; in the unhandled case txt
            // is still empty.
            MessageBox.Show(txt, "ÜZENET");
        }

        /// <summary>
        /// Non-modal, topmost 1024x400 form. A one-line box on top shows the argument's runtime
        /// type name, and a multiline box fills the rest with its ToString. Calling GetType means
        /// the argument must not be null.
        /// </summary>
        public static void msgTextBox(object msg)
        {
            Form form = new Form();
            form.Size = new System.Drawing.Size(1024, 400);
            form.Name = "üzenet";
            TextBox txt = new TextBox();
            TextBox txt1 = new TextBox();
            txt1.Dock = DockStyle.Top;
            form.Controls.Add(txt1);

            txt.Multiline = true;
            txt.Dock = DockStyle.Fill;
            form.Controls.Add(txt);
            txt1.Text = msg.GetType().ToString();
            txt.Text = msg.ToString();
            // Show returns at once, so this method does not wait for the user; TopMost is set
            // after the form is already visible.
            form.Show();
            form.TopMost = true;

        }
        /// <summary>
        /// Adds the exception message to a fixed file-access warning text and shows it through
        /// warningMsg.
        /// </summary>
        public static void msgIOError(Exception ex)
        {
            warningMsg("Hiba fájl művelet során!\n az alakalmazás nem rendelkezik a saját könyvtárának írás jogával!" +
                       "\nvagy egyéb fájl input output probléma lépett fel!" +
                "\nKérje a rendszergazda segítségét!" +
                "\nHibaüzenet:\n" + ex.Message);
        }

        /// <summary>
        /// GuidConverter parses the text; text that is not in a GUID format makes the converter
        /// throw to the caller.
        /// </summary>
        public static Guid ConvertStringToGuid(string guidStr)
        {
            GuidConverter gc = new GuidConverter();

            return (Guid)gc.ConvertFromString(guidStr);

        }
        /// <summary>
        /// Same parse, but any failure is caught and turned into Guid.Empty, so callers never see
        /// an exception.
        /// </summary>
        public static Guid ConvertStringToGuid2(string guidStr)
        {
            GuidConverter gc = new GuidConverter();
            try
            {
                return (Guid)gc.ConvertFromString(guidStr);
            }
            catch (Exception)
            {

                return Guid.Empty;
            }

        }


        /// <summary>
        /// Adds to the selection every row in grid.Rows whose bound DataRowView has an "id" equal
        /// to the given Guid; rows already selected stay selected. Each row must be bound to a
        /// DataRowView with a non-null Guid "id", or the cast throws. Guid.Empty returns before the
        /// loop.
        /// </summary>
        public static void ultraGridSelectById(UltraGrid grid, Guid id)
        {
            if (id == Guid.Empty) return;

            foreach (UltraGridRow r in grid.Rows)
            {
                if ((Guid)((DataRowView)r.ListObject)["id"] == id)
                    grid.Selected.Rows.Add(r);
            }
        }

        /// <summary>
        /// Reads "id" from the first selected row only, with the same DataRowView and Guid
        /// requirement; no selection returns Guid.Empty.
        /// </summary>
        public static Guid ultraGridGetSelectedID(UltraGrid grid)
        {
            if (grid.Selected.Rows.Count == 0)
                return Guid.Empty;

            return (Guid)((DataRowView)grid.Selected.Rows[0].ListObject)["id"];
        }

        /// <summary>
        /// Sets NoEdit on every column of every band, so cells can still be selected but not
        /// edited.
        /// </summary>
        public static void ultraGridReadonly(UltraGrid grid)
        {
            for (int i = 0; i < grid.DisplayLayout.Bands.Count; i++)//minden bandjében
            {
                foreach (UltraGridColumn c in grid.DisplayLayout.Bands[i].Columns)//minden oszlopában beállítja a readonlyságot
                {
                    c.CellActivation = Activation.NoEdit;
                }
            }
        }
        /// <summary>
        /// Character i of shStr controls column i of band 0: '0' hides it, '1' shows it, and any
        /// other character leaves it unchanged but still moves to the next column. For example,
        /// "10x1" shows column 0, hides 1, leaves 2 and shows 3. Characters past the last column
        /// are ignored, and columns past the end of the string are not touched.
        /// </summary>
        public static void ultraGridShowHiddenCol(UltraGrid grid, string shStr)
        {
            if (shStr == "") return;
            int colIdx = 0;
            foreach (char item in shStr)
            {
                if (colIdx > grid.DisplayLayout.Bands[0].Columns.Count - 1) break;
                if (item == '0') grid.DisplayLayout.Bands[0].Columns[colIdx].Hidden = true;
                if (item == '1') grid.DisplayLayout.Bands[0].Columns[colIdx].Hidden = false;

                colIdx++;
            }


        }

        /// <summary>
        /// The grid's DataSource must be a DataView, or the cast throws. Only the first row of the
        /// underlying table decides visibility, not the first row of the view: a column whose value
        /// there is DBNull is hidden, all others are shown. A table with no rows leaves the layout
        /// as it is. Every table column must also exist by name in band 0.
        /// </summary>
        public static void ultraGridShowONlyNotNullCols(UltraGrid grid)
        {
            DataTable table = ((DataView)grid.DataSource).Table;
            if (table.Rows.Count < 1) return;
            foreach (DataColumn col in table.Columns)
                if (table.Rows[0][col.ColumnName] != System.DBNull.Value)
                    grid.DisplayLayout.Bands[0].Columns[col.ColumnName].Hidden = false;
                else grid.DisplayLayout.Bands[0].Columns[col.ColumnName].Hidden = true;
        }

        public static void ultraGridShowHiddenColAndSetCaptionsAndsetSorrend(UltraGrid grid, ArrayList onlyThisShow, ArrayList captionNames)
        {
            //1. mindent elrejtünk
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in grid.DisplayLayout.Bands[0].Columns)
                c.Hidden = true;
            //2.csak a megkapott oszlopneveket engedjük megjeleníteni a megadott captionökkel és sorrendben
            int colIdx = 0;
            // onlyThisShow and captionNames are parallel lists: entry k names a column and its
            // caption, and k becomes its VisiblePosition. For example, ["nev","datum"] puts nev
            // first and datum second. A name missing from the band throws, and so does a captions
            // list shorter than the names list.
            foreach (string s in onlyThisShow)
            {
                grid.DisplayLayout.Bands[0].Columns[s].Hidden = false;
                grid.DisplayLayout.Bands[0].Columns[s].Header.Caption = captionNames[colIdx].ToString();
                grid.DisplayLayout.Bands[0].Columns[s].Header.VisiblePosition = colIdx;
                colIdx++;
            }
        }
        /// <summary>
        /// Az utolsó paraméter szélsőbégek tömbje, 0 lesz minaisz, így az nem állítja be.
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="onlyThisShow"></param>
        /// <param name="captionNames"></param>
        /// <param name="szelessegek"></param>
        public static void ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(UltraGrid grid, ArrayList onlyThisShow, ArrayList captionNames,ArrayList szelessegek)
        {
            //1. mindent elrejtünk
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in grid.DisplayLayout.Bands[0].Columns)
                c.Hidden = true;
            //2.csak a megkapott oszlopneveket engedjük megjeleníteni a megadott captionökkel és sorrendben
            int colIdx = 0;
            // szelessegek is parallel to the other two lists and must hold boxed ints, because the
            // unboxing cast throws for any other type. For example, widths [120, 0] set the first
            // listed column to 120 and leave the second at its current width.
            foreach (string s in onlyThisShow)
            {
                grid.DisplayLayout.Bands[0].Columns[s].Hidden = false;
                grid.DisplayLayout.Bands[0].Columns[s].Header.Caption = captionNames[colIdx].ToString();
                grid.DisplayLayout.Bands[0].Columns[s].Header.VisiblePosition = colIdx;
                if ((int)szelessegek[colIdx] != 0)
                {
                    grid.DisplayLayout.Bands[0].Columns[s].Width = (int)szelessegek[colIdx];
                }
                // The caption is also written to the bound DataColumn.Caption, whether the source
                // is a DataTable or a DataView's table; a column missing from the table makes that
                // write throw, and the throw is swallowed.
                if (grid.DataSource is DataTable)
                {
                    try
                    {
                        (grid.DataSource as DataTable).Columns[s].Caption = captionNames[colIdx].ToString();

                    }
                    catch (Exception)
                    {
                        
                    }
 
                }
                if (grid.DataSource is DataView)
                {
                    try
                    {
                    (grid.DataSource as DataView).Table.Columns[s].Caption = captionNames[colIdx].ToString();
 
                    }
                    catch (Exception)
                    {
            
                    }

                }

                colIdx++;
            }
        }

        /// <summary>
        /// Same hide, show, caption, order and width steps on the chosen band index; it does not
        /// write captions back to the data source.
        /// </summary>
        public static void ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(UltraGrid grid, int band, ArrayList onlyThisShow, ArrayList captionNames, ArrayList szelessegek)
        {
            //1. mindent elrejtünk
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in grid.DisplayLayout.Bands[band].Columns)
                c.Hidden = true;
            //2.csak a megkapott oszlopneveket engedjük megjeleníteni a megadott captionökkel és sorrendben
            int colIdx = 0;
            foreach (string s in onlyThisShow)
            {
                grid.DisplayLayout.Bands[band].Columns[s].Hidden = false;
                grid.DisplayLayout.Bands[band].Columns[s].Header.Caption = captionNames[colIdx].ToString();
                grid.DisplayLayout.Bands[band].Columns[s].Header.VisiblePosition = colIdx;
                if ((int)szelessegek[colIdx] != 0)
                {
                    grid.DisplayLayout.Bands[band].Columns[s].Width = (int)szelessegek[colIdx];
                }

                colIdx++;
            }
        }

        /// <summary>
        /// The UltraCombo version of the hide, show, caption and order routine, working on band 0
        /// of the combo's dropdown.
        /// </summary>
        public static void ultraComboShowHiddenColAndSetCaptionsAndsetSorrend(UltraCombo combo, ArrayList onlyThisShow, ArrayList captionNames)
        {
            //1. mindent elrejtünk
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in combo.DisplayLayout.Bands[0].Columns)
                c.Hidden = true;
            //2.csak a megkapott oszlopneveket engedjük megjeleníteni a megadott captionökkel és sorrendben
            int colIdx = 0;
            foreach (string s in onlyThisShow)
            {
                combo.DisplayLayout.Bands[0].Columns[s].Hidden = false;
                combo.DisplayLayout.Bands[0].Columns[s].Header.Caption = captionNames[colIdx].ToString();
                combo.DisplayLayout.Bands[0].Columns[s].Header.VisiblePosition = colIdx;
                colIdx++;
            }
        }
        /// <summary>
        /// Unlike the grid version, the width is always applied, so a 0 in szelessegek sets that
        /// column's width to 0 instead of keeping it.
        /// </summary>
        public static void ultraComboShowHiddenColAndSetCaptionsAndsetSorrendSetSzelessegek(UltraCombo combo, ArrayList onlyThisShow, ArrayList captionNames, ArrayList szelessegek)
        {
            //1. mindent elrejtünk
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in combo.DisplayLayout.Bands[0].Columns)
                c.Hidden = true;
            //2.csak a megkapott oszlopneveket engedjük megjeleníteni a megadott captionökkel és sorrendben
            int colIdx = 0;
            foreach (string s in onlyThisShow)
            {
                combo.DisplayLayout.Bands[0].Columns[s].Hidden = false;
                combo.DisplayLayout.Bands[0].Columns[s].Header.Caption = captionNames[colIdx].ToString();
                combo.DisplayLayout.Bands[0].Columns[s].Header.VisiblePosition = colIdx;
                combo.DisplayLayout.Bands[0].Columns[s].Width = (int)szelessegek[colIdx];
                colIdx++;
            }
        }

        /// <summary>
        /// Hides every band-0 column, then shows the columns at the given indexes. For example,
        /// ComboShowCol(c, 1, 3) leaves only columns 1 and 3 visible; no indexes at all hides
        /// everything. An index out of range throws.
        /// </summary>
        public static void ComboShowCol(UltraCombo comboExt, params int[] sorszamok)
        {
            int eleje = comboExt.DisplayLayout.Bands[0].Columns.Count;
            for (int i = 0; i < eleje; i++)
                comboExt.DisplayLayout.Bands[0].Columns[i].Hidden = true;
            foreach (int i in sorszamok)
                comboExt.DisplayLayout.Bands[0].Columns[i].Hidden = false;
        }

        /// <summary>
        /// Resets only the direct children of each container, not nested ones. Combos lose their
        /// selection, editors get a null Value, check boxes are unchecked, and option sets go to
        /// their first item rather than none. Other control types are left untouched.
        /// </summary>
        public static void clearCtrlValues(params Control[] groups)
        {
            foreach (Control gr in groups)
            {
                foreach (Control cont in gr.Controls)
                {
                    if (cont is UltraComboEditor)
                        ((UltraComboEditor)cont).SelectedIndex = -1;

                    if (cont is UltraCombo)
                        ((UltraCombo)cont).SelectedRow = null;

                    if (cont is UltraTextEditor)
                        ((UltraTextEditor)cont).Value = null;

                    if (cont is UltraMaskedEdit)
                        ((UltraMaskedEdit)cont).Value = null;

                    if (cont is UltraDateTimeEditor)
                        ((UltraDateTimeEditor)cont).Value = null;

                    if (cont is UltraOptionSet)
                    {
                        UltraOptionSet ext = (UltraOptionSet)cont;
                        if (ext.Items.Count > 0)
                            ext.CheckedIndex = 0;
                    }

                    if (cont is UltraCheckEditor)
                        ((UltraCheckEditor)cont).Checked = false;
                }
            }
        }

        /// <summary>
        /// Builds the DataTable.Select filter colName='value' and returns true when at least one
        /// row matches. For example, colName "kod" and value "A1" give the filter kod='A1'.
        /// </summary>
        public static bool ChkDupicateField(System.Data.DataTable table, string colName, string value)
        {
            if (table.Select(colName + "='" + value + "'").Length == 0)
                return false;

            if (table.Select(colName + "='" + value + "'").Length != 0)
                return true;

            return false;
        }
        /// <summary>
        /// Same filter, but returns the number of matching rows, with 0 when none match.
        /// </summary>
        public static int ChkDupicateFieldMsgAndBackInt(System.Data.DataTable table, string colName, string value)
        {
            if (table.Select(colName + "='" + value + "'").Length == 0)
                return 0;

            if (table.Select(colName + "='" + value + "'").Length != 0)
                return table.Select(colName + "='" + value + "'").Length;

            return 0;
        }

        /// <summary>
        /// Picks a conversion by a format code: "1" parses US-culture text, "2" converts and
        /// formats as a date string, "3" reads a tick count, "4" adds ticks to the zero date, "5"
        /// reads an OLE Automation serial number and "6" parses Hungarian-culture text. Any other
        /// code goes to convertDateTimeForSql. Depending on the path, the result is a DateTime, a
        /// string or DBNull.
        /// </summary>
        public static object convertDateTimeValtozoFormat(string Format, object Odatum)
        {
            switch (Format)
            {
                case "1":

                    return convertDateTime_FromStringUS_RetSqlDateTimeObject(Odatum);
                case "2":
                    return convertDateTimeForSqlRetObject(Odatum);
                case "3":
                    return convertDateTime_FromTimeSpan_RetSqlDateTimeObject(Odatum);
                case "4":
                    return convertDateTime_FromBaseToSecond_RetSqlDateTimeObject(Odatum);
                case "5":
                    return convertDateTime_FromBaseToSecondExcel_RetSqlDateTimeObject(Odatum);
                case "6":
                    return convertDateTime_FromStringHungary_RetSqlDateTimeObject(Odatum);

                default:
                    return convertDateTimeForSql(Odatum);

            }
        }

        /// <summary>
        /// Parses with the en-US culture, so "03/05/2014" is March 5. A parse failure, or a year
        /// outside 1950..2030 (both ends allowed), passes the original object on to the tick-based
        /// converters. For example, "13/05/2014" fails here, cannot be read as an Int64 there
        /// either, and ends as DBNull.
        /// </summary>
        public static object convertDateTime_FromStringUS_RetSqlDateTimeObject(object Odatum)
        {
            System.DateTime dt;
            IFormatProvider culture = new System.Globalization.CultureInfo("en-US", true);
            try
            {
                dt = DateTime.Parse(Odatum.ToString(), culture);
            }
            catch (Exception)
            {

                return convertDateTime_FromBaseToSecond_RetSqlDateTimeObject(Odatum);
            }
            if (dt.Year > 2030 || dt.Year < 1950)
                return convertDateTime_FromBaseToSecond_RetSqlDateTimeObject(Odatum);
            return dt;
        }

        /// <summary>
        /// Has no try, so unconvertible input throws. A year after 2030 returns
        /// DBNull.Value.ToString(), which is the empty string. Any other year is formatted with the
        /// invariant culture, for example "2014/03/05", and there is no lower bound.
        /// </summary>
        public static string convertDateTimeForSql(object Odatum)
        {
            DateTime dt = Convert.ToDateTime(Odatum);
            if (dt.Year > 2030)
                return DBNull.Value.ToString();
            return dt.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns DBNull when conversion fails or the year lies outside 1900..2030. Otherwise it
        /// returns a string in yyyy/MM/dd form without a culture argument, so the separator follows
        /// the current culture, unlike convertDateTimeForSql.
        /// </summary>
        public static object convertDateTimeForSqlRetObject(object Odatum)
        {
            DateTime dt;
            try
            {
                dt = Convert.ToDateTime(Odatum);
            }
            catch (Exception)
            {

                return DBNull.Value;
            }
            if (dt.Year > 2030)
                return DBNull.Value;
            if (dt.Year < 1900)
                return DBNull.Value;
            return dt.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// Reads the value as a count of 100-nanosecond ticks since 0001-01-01. Anything that is
        /// not convertible to Int64 gives DBNull. The DateTime constructor is outside the try, so a
        /// negative tick count or one beyond DateTime.MaxValue throws. A valid date outside
        /// 1950..2030 gives DBNull.
        /// </summary>
        public static object convertDateTime_FromTimeSpan_RetSqlDateTimeObject(object Odatum)
        {
            DateTime dt;

            Int64 tick = 0;
            try
            {
                tick = Convert.ToInt64(Odatum);
            }
            catch (Exception)
            {

                return DBNull.Value;
            }
            dt = new DateTime(tick);
            if (dt.Year > 2030 || dt.Year < 1950)
                return DBNull.Value;
            return dt;
        }
        /// <summary>
        /// Adding ticks to DateTime(0) produces the same date as new DateTime(ticks). Every failure
        /// passes on to convertDateTime_FromTimeSpan_RetSqlDateTimeObject, which repeats that
        /// reading and ends the chain, so this path returns a DateTime in 1950..2030 or DBNull.
        /// </summary>
        public static object convertDateTime_FromBaseToSecond_RetSqlDateTimeObject(object Odatum)
        {
            DateTime dt;

            Int64 tick = 0;
            try
            {
                tick = Convert.ToInt64(Odatum);
            }
            catch (Exception)
            {

                return convertDateTime_FromTimeSpan_RetSqlDateTimeObject(Odatum);
            }
            dt = new DateTime(0);//base kezdődátum
            dt = dt.AddTicks(tick);// hozzáadja a megkapottat
            if (dt.Year > 2030 || dt.Year < 1950)
                return convertDateTime_FromTimeSpan_RetSqlDateTimeObject(Odatum);
            return dt;
        }
        /// <summary>
        /// Reads the value as an OLE Automation date, counted in days from 1899-12-30; for example,
        /// 41703 gives 2014-03-05. Failures and years outside 1950..2030 pass on to the Hungarian
        /// text parser, which can fall back further to the tick readers.
        /// </summary>
        public static object convertDateTime_FromBaseToSecondExcel_RetSqlDateTimeObject(object Odatum)
        {
            DateTime dt;

            try
            {
                dt = DateTime.FromOADate(Convert.ToDouble(Odatum));
            }
            catch (Exception)
            {

                return convertDateTime_FromStringHungary_RetSqlDateTimeObject(Odatum);
            }
            if (dt.Year > 2030 || dt.Year < 1950)
                return convertDateTime_FromStringHungary_RetSqlDateTimeObject(Odatum);
            return dt;
        }

        /// <summary>
        /// Parses the text of the object with the hu-HU culture; failures and out-of-range years
        /// fall back to the tick-based chain. The fallbacks never lead back here, so the chain
        /// Excel, then Hungarian, then base-ticks, then ticks always ends.
        /// </summary>
        public static object convertDateTime_FromStringHungary_RetSqlDateTimeObject(object Odatum)
        {
            System.DateTime dt;
            IFormatProvider culture = new System.Globalization.CultureInfo("hu-HU", true);
            try
            {
                dt = DateTime.Parse(Odatum.ToString(), culture);
            }
            catch (Exception)
            {

                return convertDateTime_FromBaseToSecond_RetSqlDateTimeObject(Odatum);
            }
            if (dt.Year > 2030 || dt.Year < 1950)
                return convertDateTime_FromBaseToSecond_RetSqlDateTimeObject(Odatum);
            return dt;
        }
         /// <summary>
         /// Overload chosen at compile time whenever the argument's static type is string. Unlike
         /// the object version it has no fallback: any parse failure or a year outside 1950..2030
         /// returns DBNull directly.
         /// </summary>
         public static object convertDateTime_FromStringHungary_RetSqlDateTimeObject(string Sdatum)
        {
            System.DateTime dt;
            IFormatProvider culture = new System.Globalization.CultureInfo("hu-HU", true);
            try
            {
                dt = DateTime.Parse(Sdatum, culture);
            }
            catch (Exception)
            {

                return DBNull.Value;
            }
            if (dt.Year > 2030 || dt.Year < 1950)
                return DBNull.Value;
            return dt;
        }
        /// <summary>
        /// Calls ToString and trims the value, then replaces a fixed set of characters one after
        /// another with Hungarian accented letters. A null argument throws.
        /// </summary>
        public static string convDosStr(object dosStr)
        {


            return dosStr.ToString().Trim().Replace('÷', 'ö').Replace('ß', 'á').Replace('ˇ', 'ó').Replace('Ú', 'é').Replace('˙', 'ú').Replace('Ý', 'í').Replace('┴', 'Á').Replace('Ř', 'ü').Replace('§', 'ő').Replace('╔', 'É').Replace('▄', 'Ü').Replace('Ň', 'Ő').Replace('Ë', 'Ó').Replace('Í', 'Ö').Replace('█', 'Ű').Replace('═', 'Í').Replace('┌', 'Ú').Replace("╡", "Á").Replace("α", "Ó").Replace("è", "Ő").Replace("δ", "Ű").Replace("╓", "Í").Replace("Θ", "Ú");

        }

        /// <summary>
        /// Converts only cells whose runtime value is a string, so DBNull and non-text cells are
        /// skipped. AcceptChanges afterwards marks every row Unchanged, so the rewritten text no
        /// longer counts as a pending change.
        /// </summary>
        public static void convDosStringsInDataTableAndTrim(DataTable tabla)
        {
            foreach (DataRow r in tabla.Rows)
            {
                foreach (DataColumn c in tabla.Columns)
                {
                    if (r[c].GetType() == Type.GetType("System.String"))
                        r[c] = convDosStr(r[c]);
                }
            }
            tabla.AcceptChanges();
        }

        /// <summary>
        /// Overwrites txtPath in Windows-1250 with one line per row and no header line. Each value
        /// is written through ToString (DBNull gives an empty field) and followed by the separator,
        /// so every line ends with one.
        /// </summary>
        public static void convertDataTableToTxt(DataTable tabla, string txtPath, string elvalaszto)
        {
            Encoding cp1250 = Encoding.GetEncoding(1250);
            StreamWriter sw = new StreamWriter(txtPath, false, cp1250);
            string tmp = "";
            foreach (DataRow r in tabla.Rows)
            {
                tmp = "";
                foreach (DataColumn c in tabla.Columns)
                {
                    tmp = tmp + r[c].ToString() + elvalaszto;
                }
                sw.WriteLine(tmp);
            }
            sw.Close();
        }

        /// <summary>
        /// Convert.ChangeType with the current culture; for example, ("12", typeof(int)) gives 12,
        /// while ("abc", typeof(int)) or any other failure gives DBNull.Value.
        /// </summary>
        public static object convert_TryConvert_Any_Type_RetObject(object sourceObj, Type type)
        {
            object ret;

            try
            {
                ret = Convert.ChangeType(sourceObj, type);
            }
            catch (Exception)
            {

                return DBNull.Value;
            }

            return ret; ;
        }

        /// <summary>
        /// Stops at the first control whose Text is exactly empty: it turns the control pink,
        /// focuses it, shows the modal warning, and restores the original colour after the warning
        /// closes, then returns false. Text made only of spaces counts as filled. No arguments
        /// returns true.
        /// </summary>
        public static bool chkTextsEmpty(params Control[] controls)
        {
            foreach (Control c in controls)
            {
                if (c.Text == "")
                {
                    Color bk = c.BackColor;
                    c.BackColor = Color.LightPink;
                    c.Focus();
                    C.warningMsg("hiányzó kötelezo adat!");
                    c.BackColor = bk;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The same first-empty check without colours, focus or message.
        /// </summary>
        public static bool chkTextsEmptyNoMsg(params Control[] controls)
        {
            foreach (Control c in controls)
            {
                if (c.Text == "")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks every direct child of the group box, labels and buttons included, so any child
        /// with empty Text makes the check fail.
        /// </summary>
        public static bool chkTextsEmpty(UltraGroupBox gb)
        {
            foreach (Control c in gb.Controls)
            {
                if (c.Text == "")
                {
                    Color bk = c.BackColor;
                    c.BackColor = Color.LightPink;
                    c.Focus();
                    C.warningMsg("hiányzó kötelezo adat!");
                    c.BackColor = bk;
                    return false;
                }
            }
            return true;
        }
        ///<summary>
        ///Adott sor adatértékeit OVERRIDE-olja az ADOTT sorba, 
        ///a HIÁNYZó Oszlopokat kihagyva!!
        ///(azonos nevű oszlopokba másolja)
        ///</summary>


        public static void copyAllFieldForOtherDataRow(DataRow sourceRow, DataRow targetRow)
        {
            // Copies values from the source into columns with the same name in the target,
            // skipping "id" and "Ido". Target columns that don't exist, and source values that are
            // DBNull, are skipped, so nulls never overwrite target data; assignment errors such as
            // type mismatches are swallowed. For rows that are not newly added, each copied column
            // is wrapped in its own BeginEdit and EndEdit.
            foreach (DataColumn c in sourceRow.Table.Columns)
            {
                if (targetRow.RowState != DataRowState.Added)
                    targetRow.BeginEdit();
                if (c.ColumnName != "id" && c.ColumnName != "Ido")
                {
                    if (targetRow.Table.Columns.Contains(c.ColumnName) && !sourceRow.IsNull(c.ColumnName))
                    {
                        try
                        {

                            targetRow[c.ColumnName] = sourceRow[c.ColumnName];
                        }
                        catch (Exception)
                        {

                        }

                    }
                    if (targetRow.RowState != DataRowState.Added)
                        targetRow.EndEdit();
                }


            }
        }

        /// <summary>
        /// True only if every item converts to a non-zero Int32. Null converts to 0 and gives
        /// false; DBNull or non-numeric text throws and gives false. Doubles are rounded to the
        /// nearest integer, ties to even: 2.6 gives 3 and passes, 0.4 gives 0 and fails. An empty
        /// argument list returns true.
        /// </summary>
        public static bool chkObjectsIsIntAndIsNotNulla(params object[] items)
        {
            foreach (object i in items)
            {
                int f;
                try
                {
                    f = Convert.ToInt32(i);
                }
                catch (Exception)
                {
                    return false;
                }
                if (f == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Intended for a combo's Leave handler. When the typed text matches no list entry, meaning
        /// no selected row or item, but is not empty, both Text and Value are cleared, so the
        /// control keeps no value that is not in its list.
        /// </summary>
        public static void combosLeaveEvent(object sender)
        {
            ///utolsó leaveolt combo vezérlő értékének visszaírása az objektumba
            if (sender is UltraCombo)
            {
                UltraCombo c = (UltraCombo)sender;
                if (c.SelectedRow == null && c.Text != "")
                {
                    c.Text = "";
                    c.Value = null;
                }
            }
            if (sender is UltraComboEditor)
            {
                UltraComboEditor c = (UltraComboEditor)sender;
                if (c.SelectedItem == null && c.Text != "")
                {
                    c.Text = "";
                    c.Value = null;
                }
            }
        }

        public static void writeHibanaplo(Exception ex)
        {
        }

        /// <summary>
        /// Appends the message plus a newline to Hibanaplo.txt in the application's startup folder,
        /// creating the file first if needed. Any I/O failure is swallowed, so logging never throws
        /// to the caller.
        /// </summary>
        public static void writeHibanaplo(string msg)
        {

            string fileNeve;
            fileNeve = Application.StartupPath + "\\Hibanaplo.txt";
            string txt = Environment.NewLine;
            string hibaUzenet = "";
            hibaUzenet = msg + txt;
            try
            {
                if (!File.Exists(fileNeve))
                {
                    File.Create(fileNeve).Close();
                }
                StreamWriter sw = new StreamWriter(fileNeve, true);
                sw.Write(hibaUzenet);
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Registers a relation named "relacio" through myDB, then adds to the child table a
        /// read-only string column whose expression pulls ParentCopyCol from the related parent
        /// row. childNewColName must not already exist in the child table, or Columns.Add throws;
        /// MakeOrRefreshParentCol_DETACH removes it again.
        /// </summary>
        public static void MakeOrRefreshParentCol2(DynmyDB myDB,
                                                 string ParentTable, string ParentCol,
                                                 string ParentCopyCol, string childTable, string childCol, string childNewColName)
        {
            ///parent-chield kapcsolat létrehozása vagy refreshelése
            myDB.mySetAddRelation("relacio", ParentTable, ParentCol,
                                                   childTable, childCol);
            //átmásolt oszlop létrehozása
            DataColumn newCol = new DataColumn(childNewColName,
                                                        Type.GetType("System.String"),
                                                        "Parent(relacio)." + ParentCopyCol);
            newCol.AutoIncrement = false;
            newCol.ReadOnly = true;
            newCol.Unique = false;
            myDB.mySet.Tables[childTable].Columns.Add(newCol);
        }

        /// <summary>
        /// Removes the expression column first and then clears every relation in the DataSet, not
        /// only "relacio", so the column no longer refers to the relation when it goes.
        /// </summary>
        public static void MakeOrRefreshParentCol_DETACH(DynmyDB myDB, string tabla, string col)
        {
            myDB.mySet.Tables[tabla].Columns.Remove(col);
            myDB.mySet.Relations.Clear();

        }
        /// <summary>
        /// Utasítás objektumok readonlyjának hozzárendelése
        /// </summary>
        /// <param name="group"></param>
        /// <param name="ronly"></param>
        public static void RonlyAllFromGroup(Control group, bool ronly)
        {
            // Only direct children are handled. Text, masked, date and combo editors get ReadOnly
            // set to ronly and Enabled set to the opposite; check editors, buttons and
            // UserControls only have Enabled toggled. Other control types, such as labels and
            // grids, stay as they are.
            foreach (Control c in group.Controls)
            {
                if (c is UltraTextEditor)
                {
                    UltraTextEditor ce = (UltraTextEditor)c;
                    ce.ReadOnly = ronly;
                    ce.Enabled = !ronly;
                }
                if (c is UltraMaskedEdit)
                {
                    UltraMaskedEdit ce = (UltraMaskedEdit)c;
                    ce.ReadOnly = ronly;
                    ce.Enabled = !ronly;
                }
                if (c is UltraDateTimeEditor)
                {
                    UltraDateTimeEditor ce = (UltraDateTimeEditor)c;
                    ce.ReadOnly = ronly;
                    ce.Enabled = !ronly;
                }

                if (c is UltraComboEditor)
                {
                    UltraComboEditor ce = (UltraComboEditor)c;
                    ce.ReadOnly = ronly;
                    ce.Enabled = !ronly;
                }
                if (c is UltraCheckEditor)
                {
                    UltraCheckEditor ce = (UltraCheckEditor)c;
                    ce.Enabled = !ronly;
                }
                if (c is UltraButton)
                {
                    UltraButton ce = (UltraButton)c;
                    ce.Enabled = !ronly;
                }
                if (c is UserControl)
                {
                    UserControl ce = (UserControl)c;
                    ce.Enabled = !ronly;
                }

            }

        }

        /// <summary>
        /// A direct child is bound only when its Name equals a column name in the view's table.
        /// Editors bind their Value, labels their Text and check editors their CheckedValue. Adding
        /// a second binding to the same property throws, so a group that is already bound must go
        /// through unBindAllFromGroup first.
        /// </summary>
        public static void BindAllFromGroup(UltraGroupBox group, DataView view)
        {
            foreach (Control c in group.Controls)
            {
                if (view.Table.Columns.Contains(c.Name))
                {
                    if (c is UltraTextEditor)
                    {
                        UltraTextEditor ce = (UltraTextEditor)c;//nullás
                        ce.DataBindings.Add("Value", view, ce.Name);
                    }
                    if (c is UltraMaskedEdit)
                    {
                        UltraMaskedEdit ce = (UltraMaskedEdit)c;//nullás
                        ce.DataBindings.Add("Value", view, ce.Name);
                    }
                    if (c is UltraDateTimeEditor)
                    {
                        UltraDateTimeEditor ce = (UltraDateTimeEditor)c;//nullás
                        ce.DataBindings.Add("Value", view, ce.Name);
                    }

                    if (c is UltraLabel)
                    {
                        UltraLabel ce = (UltraLabel)c;
                        ce.DataBindings.Add("Text", view, ce.Name);
                    }

                    if (c is UltraCheckEditor)
                    {
                        UltraCheckEditor ce = (UltraCheckEditor)c;//nullás
                        ce.DataBindings.Add("CheckedValue", view, ce.Name);
                    }


                }

            }
        }

        /// <summary>
        /// Clears every data binding of each direct child, whatever its type.
        /// </summary>
        public static void unBindAllFromGroup(Control group)
        {
            foreach (Control c in group.Controls)
            {
                c.DataBindings.Clear();
            }
        }

        /// <summary>
        /// With exactly one item, the method puts the position back on 0 between SuspendBinding and
        /// ResumeBinding, then refreshes the list. Otherwise it moves to the first item whose "id"
        /// is DBNull; the == works because DBNull.Value is a single shared instance. If no such
        /// item exists, the position stays where it was.
        /// </summary>
        public static void posBindingToAdd(BindingManagerBase cur)
        {
            CurrencyManager CurAdat = (CurrencyManager)cur;
            if (CurAdat.Count == 1)
            {
                CurAdat.SuspendBinding();
                CurAdat.Position = 0;
                CurAdat.ResumeBinding();
                CurAdat.Refresh();
                return;
            }
            //Az utolsó ez lesz
            for (int i = 0; i < CurAdat.Count; i++)
            {
                if (((System.Data.DataRowView)CurAdat.List[i])["id"] == DBNull.Value)
                {
                    CurAdat.Position = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Moves to the first item whose Guid "id" matches and leaves the position unchanged when
        /// none does. Every item checked must hold a non-null Guid "id", or the cast throws.
        /// </summary>
        public static void posBindingToID(BindingManagerBase cur, Guid id)
        {
            CurrencyManager CurAdat = (CurrencyManager)cur;
            for (int i = 0; i < CurAdat.Count; i++)
            {
                if ((Guid)((System.Data.DataRowView)CurAdat.List[i])["id"] == id)
                {
                    CurAdat.Position = i;
                    return;
                }
            }
        }

        /// <summary>
        /// The same search and positioning on a BindingSource instead of a CurrencyManager.
        /// </summary>
        public static void posBindingToID(BindingSource curBindingSource, Guid id)
        {
            for (int i = 0; i < curBindingSource.Count; i++)
            {
                if ((Guid)((System.Data.DataRowView)curBindingSource.List[i])["id"] == id)
                {
                    curBindingSource.Position = i;
                    return;
                }
            }
        }


        /// <summary>
        /// Appends one item with the given data value and display text; duplicates are not checked.
        /// </summary>
        public static void ultraComboEditAddItemRunTime(UltraComboEditor combo, string DisplayText, object value)
        {
            ValueListItem item = new ValueListItem(value, DisplayText);
            combo.Items.AddRange(new ValueListItem[] { item });
        }

        /// <summary>
        /// When mustCimfejlec is set, the organisation name, address, registration year and current
        /// date and time from Program.g_Settings are put on lines above the title. For example, the
        /// title "Lista" ends up as the last header line.
        /// </summary>
        public static void PrintUltraGridWithShowPrewiev(UltraGrid grid, string cim, bool mustCimfejlec, bool FitWidthToPages)
        {


            if (mustCimfejlec)
            {
                cim = Program.g_Settings.actSzervezetNev + "\n" + Program.g_Settings.actAddress +
                                                                    "\nIktatás akt.éve:" + Program.g_Settings.actEv +
                                                                    "\nDátum: " + DateTime.Now.ToString() + "\n" + cim;


            }
            // An empty grid returns silently, after the header text has already been built.
            if (grid.Rows.Count == 0) return;
            UltraGridPrintDocument doc = new UltraGridPrintDocument();
            doc.Grid = grid;
            doc.Header.TextLeft = cim + "\n ";
            // FitWidthToPages = 1 scales the grid so its full width fits on one page.
            if (FitWidthToPages == true)
                doc.FitWidthToPages = 1;
            // Removes the page and body borders except the top line of the body, and paints any
            // remaining border white.
            doc.Page.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            doc.PageBody.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            doc.PageBody.BorderSides = Border3DSide.Top;
            doc.Page.Appearance.BorderColor = Color.White;
            doc.PageBody.Appearance.BorderColor = Color.White;
            // The print dialog's result is not checked: the preview always opens afterwards on the
            // same document.
            PrintDialog dlg = new PrintDialog();
            dlg.Document = doc;
            dlg.ShowDialog();
            UltraPrintPreviewDialog dlg2 = new UltraPrintPreviewDialog();
            dlg2.Document = doc;
            dlg2.ShowDialog();

        }

        /// <summary>
        /// This overload puts the title on the first line after the organisation name, separated by
        /// spaces, and uses the long date pattern ("D") without a time. It adds a footer, sets
        /// landscape from isFekvo, and warns instead of returning silently when the grid is empty.
        /// </summary>
        public static void PrintUltraGridWithShowPrewiev(UltraGrid grid, string cim, string lablec, bool mustCimfejlec, bool FitWidthToPages, bool isFekvo)
        {


            if (mustCimfejlec)
            {
                cim = Program.g_Settings.actSzervezetNev +
                                                        "                 " +
                                                        cim + "\n" + Program.g_Settings.actAddress +
                                                                    "\nIktatás éve:" +
                                                        Program.g_Settings.actEv +
                                                                    "\nDátum: " +
                                                        DateTime.Now.ToString("D") +
                                                                    "\n";


            }
            if (grid.Rows.Count == 0)
            {
                warningMsg("Nincs nyomtatandó adat!");
                return;
            }
            UltraGridPrintDocument doc = new UltraGridPrintDocument();
            doc.Grid = grid;
            doc.Header.TextLeft = cim + "\n ";
            doc.Footer.TextLeft = lablec;
            if (FitWidthToPages == true)
                doc.FitWidthToPages = 1;
            doc.Page.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            doc.PageBody.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            doc.PageBody.BorderSides = Border3DSide.Top;
            doc.Page.Appearance.BorderColor = Color.White;
            doc.PageBody.Appearance.BorderColor = Color.White;
            doc.DefaultPageSettings.Landscape = isFekvo;
            PrintDialog dlg = new PrintDialog();
            dlg.Document = doc;
            dlg.ShowDialog();
            UltraPrintPreviewDialog dlg2 = new UltraPrintPreviewDialog();
            dlg2.Document = doc;
            dlg2.ShowDialog();

        }


        /// <summary>
        /// Same header and layout as the preview version, but doc.Print sends the grid straight to
        /// the document's default printer with no dialog.
        /// </summary>
        public static void PrintUltraGridNoPrewiev(UltraGrid grid, string cim, bool mustCimfejlec, bool FitWidthToPages)
        {


            if (mustCimfejlec)
            {
                cim = Program.g_Settings.actSzervezetNev + "\n" + Program.g_Settings.actAddress +
                                                        "\nIktatás éve:" + Program.g_Settings.actEv +
                                                        "\nDátum: " + DateTime.Now.ToString() + "\n" + cim;


            }
            if (grid.Rows.Count == 0) return;
            UltraGridPrintDocument doc = new UltraGridPrintDocument();
            doc.Grid = grid;
            doc.Header.TextLeft = cim + "\n ";
            if (FitWidthToPages == true)
                doc.FitWidthToPages = 1;
            doc.Page.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            doc.PageBody.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            doc.PageBody.BorderSides = Border3DSide.Top;
            doc.Page.Appearance.BorderColor = Color.White;
            doc.PageBody.Appearance.BorderColor = Color.White;
            doc.Print();


        }




        /// <summary>
        /// Only the preview dialog is shown, and it uses the chart's own PrintDocument.
        /// </summary>
        public static void PrintUltraChartWithShowPreview(UltraChart chart)
        {
            PrintDialog dlg = new PrintDialog();
            dlg.Document = chart.PrintDocument;
            UltraPrintPreviewDialog dlg2 = new UltraPrintPreviewDialog();
            dlg2.Document = chart.PrintDocument;
            dlg2.ShowDialog();
        }

        /// <summary>
        /// Loads the workbook with Spire.Xls and exports its first worksheet to a DataTable. A load
        /// failure shows the error and returns null.
        /// </summary>
        public static DataTable getDataTableFromExcel(string path)
        {
            Spire.Xls.Workbook book = new Spire.Xls.Workbook();
            try
            {
                book.LoadFromFile(path);
            }
            catch (Exception ex)
            {
                C.warningMsg("Hiba a megnyitás során:\n" + ex.Message);
                return null;

            }
            Spire.Xls.Worksheet sheet = book.Worksheets[0];
            DataTable dt = new DataTable();
            dt = sheet.ExportDataTable();

            // A sheet without an "id" column gets an auto-increment Int32 "id" filled explicitly
            // in row order, so three rows get ids 0, 1 and 2.
            if (!dt.Columns.Contains("id"))
            {
                dt.Columns.Add("id", Type.GetType("System.Int32"));
                dt.Columns["id"].AutoIncrement = true;
                int i = 0;
                foreach (DataRow r in dt.Rows)
                {
                    r.BeginEdit();
                    r["id"] = i;
                    r.EndEdit();
                    i++;
                }

            }
            // AcceptChanges marks every row Unchanged, so the rows read from the file and the
            // added ids don't show as pending changes.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Same import, but the file comes from an open-file dialog limited to *.xls. Cancelling
        /// returns null before the busy indicator starts.
        /// </summary>
        public static DataTable getDataTableFromExcelByOpenFileDialog()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "(Excel fájlok)|*.xls";
            if (dlg.ShowDialog() != DialogResult.OK)
                return null;
            Program.DlgVarjonStart("excel feldolgozása,kérem várjon!");
            Spire.Xls.Workbook book = new Spire.Xls.Workbook();
            try
            {
                book.LoadFromFile(dlg.FileName);
            }
            catch (Exception ex)
            {
                C.warningMsg("Hiba a megnyitás során:\n" + ex.Message);
                return null;

            }
            Spire.Xls.Worksheet sheet = book.Worksheets[0];
            DataTable dt = new DataTable();
            dt = sheet.ExportDataTable();
            // Opens the modal table viewer on the raw sheet data; processing continues only after
            // it closes, and the "id" column is added afterwards.
            msg(dt);
            if (!dt.Columns.Contains("id"))
            {
                dt.Columns.Add("id", Type.GetType("System.Int32"));
                dt.Columns["id"].AutoIncrement = true;
                int i = 0;
                foreach (DataRow r in dt.Rows)
                {
                    r.BeginEdit();
                    r["id"] = i;
                    r.EndEdit();
                    i++;
                }
            }

            dt.AcceptChanges();
            Program.DlgVarjonStop();
            return dt;
        }

        /// <summary>
        /// An empty table shows a warning and creates no file.
        /// </summary>
        public static void ExcelExportDataTable(string cim, Image kep, DataTable tabla)
        {
            if (tabla.Rows.Count == 0)
            {
                warningMsg("Nincs adat!");
                return;
            }
            Spire.Xls.Workbook book = new Spire.Xls.Workbook();
            Spire.Xls.Worksheet sheet = book.Worksheets[0];
            if (cim != "")
            {
                // A title merged across A1..F1 with wrapping on; an empty title leaves row 1
                // blank.
                sheet.Merge(sheet.Range["A1"], sheet.Range["F1"]);
                sheet.Range["A1"].Text = cim;
                sheet.Range["A1"].IsWrapText = true;
            }

            if (kep != null)
            {
                // The data takes row 3 for the header and rows 4 to n+3 for n rows, so row n+5
                // puts the picture below the data with one blank row between. For example, 10 rows
                // fill rows 3..13 and the picture starts at row 15.
                sheet.Pictures.Add(tabla.Rows.Count + 5, 1, kep);
                sheet.Pictures[0].AutoSize = true;
            }

            // Column headers on, starting at row 3, column 1.
            sheet.InsertDataTable(tabla, true, 3, 1);
            sheet.AllocatedRange.AutoFitRows();
            sheet.AllocatedRange.AutoFitColumns();

            // Always the same file, out.xls, under Nyomtatas\Temp in the startup folder, deleted
            // before saving; that folder must already exist.
            string filePath = Application.StartupPath + "\\Nyomtatas\\Temp\\out.xls";
            if (File.Exists(filePath))
                File.Delete(filePath);
            book.SaveToFile(filePath);
            // Opens the saved file with whatever program the shell associates with .xls.
            Process.Start(filePath);

            book.Dispose();

        }

        /// <summary>
        /// Writes the table, with headers from cell A1, to the given path, replacing any existing
        /// file; an empty table only warns.
        /// </summary>
        public static void ExcelExportDataTable2(DataTable tabla, string xlsFilePath)
        {

            if (tabla.Rows.Count == 0)
            {
                warningMsg("Nincs adat!");
                return;
            }
            Spire.Xls.Workbook book = new Spire.Xls.Workbook();
            Spire.Xls.Worksheet sheet = book.Worksheets[0];
            sheet.InsertDataTable(tabla, true, 1, 1, false);

            if (File.Exists(xlsFilePath))
                File.Delete(xlsFilePath);
            book.SaveToFile(xlsFilePath);

            book.Dispose();
        }

        /// <summary>
        /// The empty check comes before the writer is created, so an empty table leaves no file.
        /// The first line holds the column names, then each row follows with values from ToString,
        /// where DBNull becomes an empty field.
        /// </summary>
        public static void ExportDataTable_to_CSV(DataTable tabla, string csvFilePath)
        {
            Encoding cp1250 = Encoding.GetEncoding(1250);
            if (tabla.Rows.Count == 0)
            {
                C.warningMsg("Nincs adat!");
                return;
            }
            // An existing file is overwritten. Tab-separated in Windows-1250, with a trailing tab
            // on every line.
            StreamWriter sw = new StreamWriter(csvFilePath, false, cp1250);
            string tmp = "";
            foreach (DataColumn c in tabla.Columns)
            {
                tmp += c.ColumnName + "\t";
            }
            sw.WriteLine(tmp);
            foreach (DataRow r in tabla.Rows)
            {
                tmp = "";
                foreach (DataColumn c in tabla.Columns)
                {
                    tmp += r[c].ToString() + "\t";
                }
                sw.WriteLine(tmp);
            }
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// Asks for a backup file, shows its path in txtFilePath, and grants FullControl on it to
        /// the "Felhasználók" group, trying "Users" when that fails. It then creates and restores
        /// dbName on the local SQLEXPRESS instance and maps the Eiktat login into it as db_owner.
        /// Returns true on success; any failure shows a message and returns false.
        /// </summary>
        public static bool attachAnyMSSQLDataBase(string dbName, Control txtFilePath, string filterStr)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = filterStr;
            if (dlg.ShowDialog() != DialogResult.OK)
                return false;
            Program.DlgVarjonStart("Adatbázis csatlakozás...");
            txtFilePath.Text = dlg.FileName;

            if (!AddAccessRuleToFile(dlg.FileName, "Felhasználók"))
                AddAccessRuleToFile(dlg.FileName, "Users");

            // Connects to master with the same user ID and password as Program.g_ConnectionString,
            // with a 3600-second connect timeout.
            string masterConnString = @"Data Source=.\SQLEXPRESS;Initial Catalog=master;User ID=" + new SqlConnectionStringBuilder(Program.g_ConnectionString).UserID + ";Password=" + new SqlConnectionStringBuilder(Program.g_ConnectionString).Password + @";Connect Timeout=3600;";

            try
            {
                using (SqlConnection conn = new SqlConnection(masterConnString))
                {
                    conn.Open();
                    // Doubling "]" keeps the name a single bracketed identifier: a]b becomes
                    // [a]]b]. If the database already exists, CREATE throws and the whole method
                    // fails. CommandTimeout 0 means no time limit.
                    SqlCommand cmd = new SqlCommand("CREATE DATABASE [" + dbName.Replace("]", "]]") + "]", conn);
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();

                    // Tries backup-set positions from 20 down to 1 and keeps the first RESTORE
                    // that succeeds, so a backup file holding several sets restores the
                    // highest-numbered set present. Each failed position is swallowed; if every
                    // position fails, the last error is rethrown and the user steps below are
                    // skipped.
                    Exception restoreError = null;
                    for (int i = 20; i > 0; i--)
                    {
                        try
                        {
                            cmd = new SqlCommand("RESTORE DATABASE [" + dbName.Replace("]", "]]") + "] FROM DISK = @path WITH  FILE=" + i.ToString() + ", REPLACE", conn);
                            cmd.Parameters.AddWithValue("@path", dlg.FileName);
                            cmd.CommandTimeout = 0;
                            cmd.ExecuteNonQuery();
                            // Switches the open connection to the restored database so the user
                            // commands below run inside it.
                            conn.ChangeDatabase(dbName);
                            restoreError = null;
                            break;
                        }
                        catch (Exception restoreEx)
                        {
                            restoreError = restoreEx;
                        }
                    }
                    if (restoreError != null)
                        throw restoreError;
                    // Drops any existing Eiktat user in the restored database, creates it again
                    // for the server login Eiktat, and adds it to db_owner; that login must exist
                    // on the server.
                    DropUserIfExists("Eiktat", conn);
                    cmd = new SqlCommand("CREATE USER eiktat FOR LOGIN [Eiktat]", conn);
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();
                    cmd = new SqlCommand("execute sp_addrolemember 'db_owner', 'eiktat'", conn);
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // The busy indicator is stopped on both the failure and the success path.
                Program.DlgVarjonStop();
                msg("Hiba kapcsolódáskor: " + ex.Message);
                return false;
            }
            Program.DlgVarjonStop();
            return true;
        }

        private static bool RestartSQLServices()
        {
            ManagedComputer mc = new ManagedComputer();

            foreach (Service service in mc.Services)
            {
                if (service.Name.ToLower() == "mssql$sqlexpress")
                {
                    if (service.ServiceState == ServiceState.Running)
                    {
                        service.Stop();
                        int stopCount = 0;
                        while (service.ServiceState != ServiceState.Stopped)
                        {
                            System.Threading.Thread.Sleep(500);
                            service.Refresh();
                            if (stopCount > 100)
                                break;
                            stopCount++;
                        }
                    }
                    service.Refresh();

                    if (service.ServiceState == ServiceState.Stopped)
                    {
                        service.Start();
                        int startCount = 0;
                        while (service.ServiceState != ServiceState.Running)
                        {
                            System.Threading.Thread.Sleep(500);
                            service.Refresh();
                            if (startCount > 100)
                                break;
                            startCount++;
                        }
                    }
                    service.Refresh();
                }
            }
            return true;
        }

        /// <summary>
        /// Adds an Allow FullControl rule for the named account to the file's access control list.
        /// Any failure, such as an unknown account name or missing rights, returns false instead of
        /// throwing.
        /// </summary>
        private static bool AddAccessRuleToFile(string strPath, string strLogin)
        {
            bool result = false;
            try
            {

                FileInfo fi = new FileInfo(strPath);
                FileSecurity fs = fi.GetAccessControl();
                fs.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(strLogin, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow));
                fi.SetAccessControl(fs);
                result = true;

            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Looks the name up in sysusers, limited to rows with isntuser = 1 or isntname = 0, and
        /// drops the user with sp_dropuser when found. Returns true in both cases.
        /// </summary>
        private static bool DropUserIfExists(string strUser, SqlConnection connection)
        {
            SqlCommand cmdFindUserLogin = new SqlCommand("select * from sysusers where (name = @name  and (isntuser = 1 or isntname = 0))", connection);
            cmdFindUserLogin.Parameters.AddWithValue("@name", strUser);

            SqlDataReader r = cmdFindUserLogin.ExecuteReader();

            if (r.HasRows)
            {
                // The reader is closed before the drop command runs, because the connection cannot
                // run a second command while a reader is open on it.
                r.Close();
                SqlCommand cmdDropLogin = new SqlCommand("execute sp_dropuser @name", connection);
                cmdDropLogin.Parameters.AddWithValue("@name", strUser);
                cmdDropLogin.ExecuteNonQuery();
            }
            else
            {

                r.Close();
            }
            return true;
        }

        /// <summary>
        /// Runs DBCC SHRINKDATABASE on the EIktat database with TRUNCATEONLY, which releases free
        /// space at the end of the files without moving pages.
        /// </summary>
        public static void DB_Tomorit()
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.doSQL("DBCC SHRINKDATABASE (EIktat , TRUNCATEONLY);", 1);

        }

        /// <summary>
        /// Runs DROP DATABASE through master, which for SQL Server also deletes the database files.
        /// The connect timeout is 20 seconds. Any failure, including the database still being in
        /// use, returns false and shows a message only when doMsg is true.
        /// </summary>
        public static bool detachAndDeleteAnyMSSQLDataBase(string dbName, bool doMsg)
        {
            string masterConnString = @"Data Source=.\SQLEXPRESS;Initial Catalog=master;User ID=" + new SqlConnectionStringBuilder(Program.g_ConnectionString).UserID + ";Password=" + new SqlConnectionStringBuilder(Program.g_ConnectionString).Password + @";Connect Timeout=20;";
            try
            {
                using (SqlConnection conn = new SqlConnection(masterConnString))
                {
                    conn.Open();
                    new SqlCommand("DROP DATABASE [" + dbName.Replace("]", "]]") + "]", conn).ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                if (doMsg == true)
                    msg("Hiba az adatbázis törlésekor: " + ex.Message);
                return false;
            }

            return true;
        }

        public static void printForm(Form fm)
        {
        }

        /// <summary>
        /// Empty label text returns at once. Otherwise the first existing link is replaced by one
        /// spanning the whole text with the text itself as LinkData, and the shell opens that text,
        /// for example starting the default browser for a URL.
        /// </summary>
        public static void LinkLabelStartBrowser(LinkLabel lbl)
        {
            if (lbl.Text == "") return;
            lbl.Links.Remove(lbl.Links[0]);
            //Add the link
            lbl.Links.Add(0, lbl.Text.Length, lbl.Text);
            //Open the link (the linkdata must range in the numbers of links you entered) 
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(lbl.Links[0].LinkData.ToString()));
        }

        /// <summary>
        /// Blocks the calling thread by looping until the given number of seconds has passed, with
        /// the busy indicator shown meanwhile; window messages are not processed during the loop.
        /// Zero or a negative value returns right after showing and hiding the indicator.
        /// </summary>
        public static void WAIT(double masodperc)
        {
            DateTime addMsec = DateTime.Now.AddSeconds(masodperc);
            Program.DlgVarjonStart("kérem várjon!");
            while (DateTime.Now < addMsec)
            { }
            Program.DlgVarjonStop();
        }

        /// <summary>
        /// Builds the filter from the extension, so "pdf" gives "pdf fájlok|*.pdf". Cancelling
        /// returns an empty string.
        /// </summary>
        public static string OpenAFileByOpenFileDialog(string exp)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = exp + " fájlok|*." + exp;
            if (dlg.ShowDialog() != DialogResult.OK)
                return "";
            return dlg.FileName;

        }


        /// <summary>
        /// Returns only the name part of the path, so C:\a\b.txt gives b.txt.
        /// </summary>
        public static string getFileNameFromFullPathString(string fileFullPath)
        {
            FileInfo fi = new FileInfo(fileFullPath);
            return fi.Name;
        }

        public static bool isValidEmail(string validatingstring)
        {
            if (!Regex.Match(validatingstring, "^[a-zA-Z][.-zA-Z0-9_-]+@[a-zA-Z][a-zA-Z0-9_-]+[.]{1}[a-zA-Z]+$").Success)
                return false;
            return true;
        }

        /// <summary>
        /// Mindkét tábla sorait bemásolja a balra lévő táblába.
        /// </summary>
        /// <param name="TabEbbe">tábla amelynek oszlopai lényegesek</param>
        /// <param name="TabEbbol">tábla amelynek sorai bemásolásra talállnak a binek oszlopai szerint</param>
        public static void DataTablesMerge(DataTable TabEbbe, DataTable TabEbbol)
        {
            // Either table null means no change. Each source row becomes a new target row with
            // values copied only into columns found in both tables by name; columns only in the
            // target keep their defaults, and columns only in the source are dropped. Rows.Add
            // throws if a new row breaks a target constraint.
            if (TabEbbe == null || TabEbbol == null)
                return;
            foreach (DataRow r in TabEbbol.Rows)
            {
                DataRow nr = TabEbbe.NewRow();
                foreach (DataColumn c2 in TabEbbol.Columns)
                    if (TabEbbe.Columns.Contains(c2.ColumnName))
                        nr[c2.ColumnName] = r[c2.ColumnName];
                TabEbbe.Rows.Add(nr);
            }
            // AcceptChanges marks every row of the target Unchanged, both the rows already there
            // and the ones just added.
            TabEbbe.AcceptChanges();
        }
    }
}
