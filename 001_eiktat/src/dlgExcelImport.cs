/*
 * Reads a chosen Excel sheet, maps its columns onto the six fixed fields, and copies each row that
 * has any text into TabRendezett, which is then bound to the check grid. The user can delete rows
 * from the grid. OK then hands TabRendezett and ACT_TomIkt_id to CEiktat; if no file has been
 * loaded, OK only shows a warning.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Imports the items of a mass filing (ACT_TomIkt_id) from an Excel sheet, the Excel
    /// counterpart of dlgOnkadoImport. The sheet's first row names the columns tárgy, titulus, név,
    /// irányítószám, település, utca hsz (accents and case do not matter; a column not found by
    /// name is taken by its position). The rows are shown for checking, and CEiktat's import saves
    /// them.
    /// </summary>
    public partial class dlgExcelImport : Form
    {
        /// <summary>
        /// This order is fixed: TabRendezett's columns and the forras slots are both indexed by
        /// position in this array.
        /// </summary>
        private static readonly string[] oszlopok = { "tárgy", "titulus", "név", "irányítószám", "település", "utca hsz" };
        private Guid actTomIkt_id;
        public Guid ACT_TomIkt_id { get { return actTomIkt_id; } set { actTomIkt_id = value; } }
        private DataTable TabRendezett;

        public dlgExcelImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the key used to compare column names: it decomposes to FormD, drops combining
        /// accents, spaces and underscores, and lowercases, so "Utca_Hsz" and "utca hsz" both give
        /// "utcahsz".
        /// </summary>
        private static string normal(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark && c != ' ' && c != '_') sb.Append(char.ToLowerInvariant(c));
            return sb.ToString();
        }

        private void btnImportFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "(Excel fájlok)|*.xls;*.xlsx";
            if (ofd.ShowDialog() != DialogResult.OK) return;
            DataTable imp = C.getDataTableFromExcel(ofd.FileName);
            if (imp == null) return;

            // forras[i] holds the sheet column ordinal for field i, or -1. Position i is the
            // default unless the sheet has fewer columns or that column is named id, and a name
            // match overrides it, the last match winning. Example: with columns id, Tárgy, Név,
            // tárgy gets 1 by name, név gets 2, and irányítószám gets -1.
            int[] forras = new int[oszlopok.Length];
            for (int i = 0; i < oszlopok.Length; i++)
            {
                forras[i] = i < imp.Columns.Count && imp.Columns[i].ColumnName != "id" ? i : -1;
                foreach (DataColumn dc in imp.Columns)
                    if (normal(dc.ColumnName) == normal(oszlopok[i])) forras[i] = dc.Ordinal;
            }
            TabRendezett = new DataTable("rendezett");
            foreach (string o in oszlopok) TabRendezett.Columns.Add(o, typeof(string));
            foreach (DataRow r in imp.Rows)
            {
                DataRow nu = TabRendezett.NewRow();
                bool ures = true;
                for (int i = 0; i < oszlopok.Length; i++)
                {
                    // Unmapped, null and whitespace-only cells stay DBNull, and a row with no text
                    // in any mapped cell is dropped.
                    if (forras[i] < 0 || r.IsNull(forras[i]) || r[forras[i]].ToString().Trim() == "") continue;
                    nu[i] = r[forras[i]].ToString().Trim();
                    ures = false;
                }
                if (!ures) TabRendezett.Rows.Add(nu);
            }
            // Once the rows are Unchanged, a delete from the grid marks a row Deleted and leaves
            // it in TabRendezett rather than removing it.
            TabRendezett.AcceptChanges();
            if (TabRendezett.Rows.Count == 0) C.warningMsg("Nincs importálandó adat!");
            gridEllenorzes.DataSource = TabRendezett;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in gridEllenorzes.SelectedRows) ((DataRowView)r.DataBoundItem).Delete();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (TabRendezett == null) { C.warningMsg("Előbb töltse be az Excel fájlt!"); return; }
            CEiktat.doTomegesIktatasImportFromExcelOrONKADORendezettTabla(TabRendezett, actTomIkt_id);
            DialogResult = DialogResult.OK;
        }
    }
}
