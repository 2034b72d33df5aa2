/*
 * Lists the selected row of another grid as caption and value pairs in a two-column grid, so a
 * wide result row reads top to bottom. ACT_GridSource must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace e_iktat
{
    /// <summary>
    /// Shows the selected row of a result grid (ACT_GridSource) vertically: one line per visible
    /// column, in the grid's order, with the column's caption and the row's value.
    /// </summary>
    public partial class dlgDatasOnVerticalGridIratKereso : Form
    {
        private UltraGrid gridSource;
        public UltraGrid ACT_GridSource { get { return gridSource; } set { gridSource = value; } }

        public dlgDatasOnVerticalGridIratKereso(string cim)
        {
            InitializeComponent();
            Text = cim;
        }

        private void dlgDatasOnVerticalGridIratKereso_Load(object sender, EventArgs e)
        {
            // A selected row wins over the active row; with neither, sor is null.
            UltraGridRow sor = gridSource.Selected.Rows.Count > 0 ? gridSource.Selected.Rows[0] : gridSource.ActiveRow;
            // A row whose ListObject is not a DataRowView counts as no selection and gets only the
            // message line.
            DataRowView adat = sor == null ? null : sor.ListObject as DataRowView;
            if (adat == null) { grid.Rows.Add("", "Nincs kiválasztott irat!"); return; }
            List<UltraGridColumn> oszlopok = new List<UltraGridColumn>();
            // Hidden columns, columns missing from the data table and image cells are skipped.
            foreach (UltraGridColumn c in sor.Band.Columns)
                if (!c.Hidden && adat.Row.Table.Columns.Contains(c.Key) && !(adat[c.Key] is Image)) oszlopok.Add(c);
            // Ordering by header VisiblePosition gives the column order the user sees in the grid.
            oszlopok.Sort((a, b) => a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition));
            foreach (UltraGridColumn c in oszlopok) grid.Rows.Add(c.Header.Caption, Convert.ToString(adat[c.Key]));
        }
    }
}
