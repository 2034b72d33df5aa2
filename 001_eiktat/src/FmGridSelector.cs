/*
 * A modal picker. The caller fills MY_TABLE, and optionally the filter, sort and column lists,
 * before showing it. Load binds a DataView over the table, and OK or a row double-click stores the
 * row's "id" in SEL_ID and closes with OK. Mégse is the CancelButton, so Esc also cancels and
 * SEL_ID stays Guid.Empty.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace e_iktat
{
    /// <summary>
    /// Picks one row of MY_TABLE (filtered by ACT_RowFilter, sorted by SORT_COL, showing
    /// ACT_showCols under ACT_captionsList). OK returns the row's id in SEL_ID.
    /// </summary>
    public partial class FmGridSelector : Form
    {
        public string CIM { get { return lblCim.Text; } set { lblCim.Text = value; } }
        private DataTable myTable;
        public DataTable MY_TABLE { get { return myTable; } set { myTable = value; } }
        private string sortCol = "";
        public string SORT_COL { get { return sortCol; } set { sortCol = value; } }
        private string rowFilter = "";
        public string ACT_RowFilter { get { return rowFilter; } set { rowFilter = value; } }
        private ArrayList showCols;
        public ArrayList ACT_showCols { get { return showCols; } set { showCols = value; } }
        private ArrayList captionsList;
        public ArrayList ACT_captionsList { get { return captionsList; } set { captionsList = value; } }
        private Guid selId = Guid.Empty;
        /// <summary>Read it after DialogResult.OK.</summary>
        public Guid SEL_ID { get { return selId; } }

        public FmGridSelector()
        {
            InitializeComponent();
        }

        private void FmGridSelector_Load(object sender, EventArgs e)
        {
            // A separate DataView keeps the filter and sort off the table's own DefaultView. An
            // empty RowFilter or Sort, which are the initial values, shows every row in table
            // order.
            DataView view = new DataView(myTable);
            view.RowFilter = rowFilter;
            view.Sort = sortCol;
            grid.DataSource = view;
            // When captionsList is null, showCols is passed in its place.
            if (showCols != null) C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrend(grid, showCols, captionsList ?? showCols);
            C.ultraGridReadonly(grid);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (grid.Selected.Rows.Count == 0) { C.warningMsg("Nincs kiválasztva egy sor sem!"); return; }
            // Only the first selected row counts, and the cast needs a non-null Guid in the "id"
            // column.
            selId = (Guid)((DataRowView)grid.Selected.Rows[0].ListObject)["id"];
            DialogResult = DialogResult.OK;
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The double-clicked row replaces any selection, so btnOK_Click reads that row.
            grid.Selected.Rows.Clear();
            grid.Selected.Rows.Add(e.Row);
            btnOK_Click(sender, e);
        }
    }
}
