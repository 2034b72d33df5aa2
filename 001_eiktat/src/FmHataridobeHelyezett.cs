/*
 * Lists the current city's `iratok` rows that have a deadline on or before the chosen date, in an
 * editable grid, and lets the user tick rows to hand over. Load builds the shared `DynmyDB` set
 * with lookup tables, sets the date editor to today and fills the grid through `reloadGrid`. Each
 * date change calls `reloadGrid` again, which refills the `iratok` table. The hand-over button
 * edits the ticked rows, writes them back through `mySetUpdateRow` and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat {
    public partial class FmHataridobeHelyezett : Form {
        /// <summary>
        /// Holds the DataSet that every handler reads and writes. It is created in Load, so no
        /// handler that queries can run before then.
        /// </summary>
        DynmyDB myDB;
        DataView myView;
        /// <summary>
        /// Guards the one-time column add and grid binding in `reloadGrid`. Adding "kiadas" twice
        /// would make `DataTable` throw a `DuplicateNameException`.
        /// </summary>
        bool created = false;

        public string CIM {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// Read once when the form is constructed and embedded in every query as a string.
        /// </summary>
        System.Guid city_id = Program.g_Settings.actCityID;

        public FmHataridobeHelyezett() {
            InitializeComponent();
        }

        private void FmHataridobeHelyezett_Load(object sender, EventArgs e) {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            myDB.mySetAddTable("Select id,teljes_nev From users where (city_id='" + city_id + "' OR city_id is null)", "users");
            myDB.mySetAddTable("Select * From torzsadatok where (city_id='" + city_id + "' OR city_id is null) AND aktiv='true'", "torzsadatok");
            myDB.mySetAddTable("Select * From irattari_tetelek where (city_id='" + city_id + "' OR city_id is null)", "irattari_tetelek");

            // `myDB` is set up before this line because the `ValueChanged` handler may reload the
            // grid from it.
            hatarido.Value = DateTime.Now.Date;

            reloadGrid();
        }

        void reloadGrid() {
            string szuro = "";

            szuro = "Select *, users.teljes_nev AS [Ügyintéző] From iratok " +
                    "LEFT OUTER JOIN users ON iratok.ugyintezo_user_id=users.id " +
                    "Where (iratok.city_id='" + city_id + "' OR iratok.city_id is null) " +
                    "AND hatarido is not null " +
                    "AND win_irat_helye_id<>1 " +
                    "AND alszam=1 ";

            // The limit is the day after the chosen date, compared with `<=`. The last character
            // of the culture-formatted short date text is removed before the text is put into the
            // SQL.
            if (hatarido.Value != null) {
                DateTime helyes = (DateTime)hatarido.Value;
                string holnap = helyes.AddDays(1).ToShortDateString();
                holnap= holnap.Remove(holnap.Length - 1, 1);
                szuro += "AND iratok.hatarido<='" + holnap + "' ";
            }
            szuro += "order by hatarido";

            myDB.mySetRefillTable(szuro, "iratok");

            DataTable table = myDB.mySet.Tables["iratok"];                    
            if (!created) {                
                // This checkbox column exists only in memory. Its default of false keeps the
                // `(bool)` cast in the hand-over loop from meeting `DBNull`.
                DataColumn kiadasCol = new DataColumn("kiadas", System.Type.GetType("System.Boolean"));
                kiadasCol.DefaultValue = false;
                table.Columns.Add(kiadasCol);
                table.AcceptChanges();

                myView = new DataView(table);
                gridMain.DataSource = myView;                

                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrend(gridMain,
                    new System.Collections.ArrayList { "kiadas", "iktatoszam", "ugyirat_targya", "Ügyintéző", "hatarido" },
                    new System.Collections.ArrayList { "Kiadás ügyintézõnek", "Iktatószám", "Irat tárgya", "Ügyintéző", "Határidő", "Határidő" }
                );

                // Makes only the checkbox cells editable, so the user can tick rows.
                gridMain.DisplayLayout.Bands[0].Columns["kiadas"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                gridMain.DisplayLayout.Bands[0].Columns["ugyirat_targya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            }
            created = true;
        }

        private void gridIrattariTetelek_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e) {
            var selectedRows = this.gridMain.Selected.Rows;
        }

        private void gridIrattariTetelek_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e) {
            gridIrattariTetelek_DoubleClickRow(null, null);
        }

        /// <summary>
        /// Puts the title, plus the date text when one is set, into both the document name and the
        /// centred page header, then opens the preview bound in the designer.
        /// </summary>
        private void btnPrintGrid_Click(object sender, EventArgs e) {
            string docName;
            docName = "Határidőbe helyezett" + System.Environment.NewLine;

            if (hatarido.Value != null) {
                docName += " Határidő:" + hatarido.Text + System.Environment.NewLine + " ";
            }

            ultraGridPrintDocument1.DocumentName = ultraGridPrintDocument1.Header.TextCenter = docName;
            System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();

            pd.Document = ultraGridPrintDocument1;
            ultraPrintPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// A cleared date is ignored, so the grid keeps the last list.
        /// </summary>
        private void hatarido_ValueChanged(object sender, EventArgs e) {
            if (hatarido.Value != null)
                reloadGrid();
        }

        /// <summary>
        /// A ticked row gets location 1, the current user and a null deadline. It then fails the
        /// `win_irat_helye_id&lt;&gt;1` and `hatarido is not null` filters, so it drops out after
        /// the reload.
        /// </summary>
        private void btnKiadasUgyintezonek_Click(object sender, EventArgs e) {
            foreach (DataRow dr in myDB.mySet.Tables["iratok"].Rows) {
                if ((bool)dr["kiadas"]) {
                    dr.BeginEdit();
                    dr["win_irat_helye_id"] = 1;//hatósági ügyintéző irodai munkafolyamat ba kerül
                    dr["ugyintezo_user_id"] = Program.g_Settings.actUser_id;
                    dr["hatarido"] = DBNull.Value;
                    dr.EndEdit();
                }
            }
            // Writes the edits to the database before `reloadGrid` refills the table and replaces
            // them.
            myDB.mySetUpdateRow("iratok", false,true);
            reloadGrid();
        }
    }
}
