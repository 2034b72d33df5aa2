/*
 * Displays a DataTable in a read-only grid and exports it. Setting ACT_TabResult both stores the
 * table and binds it to the grid. Each save button asks for a path through askFile and returns
 * without writing when there is no table or the dialog is cancelled.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Shows a table passed to C.msg and saves it as XML or as tab-separated text.
    /// </summary>
    public partial class dlgDataTableShowerAndSaveXmlTxt : Form
    {
        private DataTable tabResult;
        public DataTable ACT_TabResult
        {
            get { return tabResult; }
            set { tabResult = value; grid.DataSource = value; }
        }

        public dlgDataTableShowerAndSaveXmlTxt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the chosen path, or null on cancel, which both callers treat as a signal to
        /// stop.
        /// </summary>
        private string askFile(string filter)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = filter;
            return sfd.ShowDialog() == DialogResult.OK ? sfd.FileName : null;
        }

        private void btnXml_Click(object sender, EventArgs e)
        {
            if (tabResult == null) return;
            string file = askFile("XML fájl (*.xml)|*.xml");
            if (file == null) return;
            // WriteXml needs a table name.
            if (tabResult.TableName == "") tabResult.TableName = "tabla";
            // WriteSchema puts the column schema into the file before the data, so the column
            // types can be read back.
            tabResult.WriteXml(file, XmlWriteMode.WriteSchema);
        }

        private void btnTxt_Click(object sender, EventArgs e)
        {
            if (tabResult == null) return;
            string file = askFile("Szöveges fájl (*.txt)|*.txt");
            if (file == null) return;
            StringBuilder sb = new StringBuilder();
            // The header line puts a tab before every column name but the first, so columns id and
            // nev give "id<TAB>nev".
            foreach (DataColumn dc in tabResult.Columns)
                sb.Append(dc.Ordinal == 0 ? "" : "\t").Append(dc.ColumnName);
            sb.AppendLine();
            foreach (DataRow dr in tabResult.Rows)
            {
                // Deleted rows are skipped because reading ItemArray of a deleted row throws.
                if (dr.RowState == DataRowState.Deleted) continue;
                // Each value goes through Convert.ToString, so DBNull is written as an empty
                // field.
                sb.AppendLine(string.Join("\t", Array.ConvertAll(dr.ItemArray, o => Convert.ToString(o))));
            }
            // Encoding.UTF8 writes a byte order mark at the start of the file.
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
        }
    }
}
