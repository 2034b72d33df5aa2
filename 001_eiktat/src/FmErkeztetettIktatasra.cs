/*
 * Searches incoming documents (`irat_iranya=1`) of the current city by the filters in the top
 * group box and lists at most 100 of them in `gridResult`. On load, lookup tables are read into
 * the shared `myDB` data set and the combos are bound to them. Each search rebuilds an SQL string
 * in `doRefreshOnly`, refills the `resErkezteto` table, and `doKeres` adds an icon column and
 * status text to its rows. A double-click hands the row to `selectOnGrid`, which uses the
 * `Mittegyek` option to choose between editing the arrival data and opening the
 * registration-number form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using e_iktat.Properties;
using Infragistics.Win;

namespace e_iktat
{
    public partial class FmErkeztetettIktatasra : Form
    {
        /// <summary>
        /// Shared data set for all queries. A caller may assign it through `MYDB` before the form
        /// loads; otherwise the Load handler creates its own.
        /// </summary>
        DynmyDB myDB;

        DataTable resultTable;
        /// <summary>
        /// Set by the first search, so the extra icon column, grid binding and hidden-column layout
        /// are done only once; later searches only refill the bound table.
        /// </summary>
        Boolean isAlreadyCreatedResult = false;
        private Guid actIrat_id = Guid.Empty;

        /// <summary>
        /// Backs `SEL_IRAT_ID`. It is written when a row is handed to registration or when its "no
        /// registration needed" mark is revoked.
        /// </summary>
        private Guid iratID = Guid.Empty;

        public string CIM
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
        /// <summary>
        ///  VISSZAADJA A KIVÁLASZTOTT TÉTEL IRAT ID-ját
        /// </summary>
        public Guid SEL_IRAT_ID
        {
            get { return iratID; }
            set { iratID = value; }
        }
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }
        public FmErkeztetettIktatasra()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The three tables are reloaded on every load, restricted to rows of the current city or
        /// rows with no city. `setCombos` reads `torzsadatok` and `osztalyok`, so it must run after
        /// these loads.
        /// </summary>
        private void FmErkeztetettIktatasra_Load(object sender, EventArgs e)
        {
            if (this.myDB == null)
            {
                this.myDB = new DynmyDB(Program.g_ConnectionString, false);
                myDB.mySetCreate();
            }
            myDB.mySetRefillTable("Select id,szervezet_id,teljes_nev,aktiv From users where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null) order by teljes_nev", "users");
            myDB.mySetRefillTable("Select id,name From osztalyok where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "osztalyok");
            myDB.mySetRefillTable("Select * From torzsadatok where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null) AND aktiv='true'", "torzsadatok");
 
   
            setCombos();
           
        }
        /// <summary>
        /// Binds the arrival-mode combo to the `torzsadatok` rows of the "Beérkezés módja" type,
        /// sorted by `nev`, and binds the department combo to `osztalyok`, sorted by `name`. Both
        /// combos display names and store `id` values. Does nothing when no data set is present.
        /// </summary>
        protected internal void setCombos()
        {
            if (myDB == null)
            {
                return;
            }
            DataView dv = new DataView(myDB.mySet.Tables["torzsadatok"]);
            dv.RowFilter = "tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Beérkezés módja") + "'";
            dv.Sort = "nev";
            this._beerkezes_modja_id.DataSource = dv;
            this._beerkezes_modja_id.DisplayMember = "nev";
            this._beerkezes_modja_id.ValueMember = "id";

            RunningModeKorhaz.ModyfyUserSelectorAddOsztalyok(this._hivatalon_belluli_cimzett);

            DataView dvOszt = new DataView(myDB.mySet.Tables["osztalyok"]);
            dvOszt.Sort = "name";
            this._osztaly_id.DataSource = dvOszt;
            this._osztaly_id.DisplayMember = "name";
            this._osztaly_id.ValueMember = "id";
        }
        /// <summary>
        /// The query always runs first; binding happens on the first call only. Every call then
        /// walks all rows to set their icon and status text.
        /// </summary>
        private void doKeres(object sender, EventArgs e)
        {
            doRefreshOnly();
            if (!isAlreadyCreatedResult)
            {
                resultTable = myDB.mySet.Tables["resErkezteto"];

                // Object-typed column with an empty caption that holds the icon image. It is moved
                // to the first visible position below.
                resultTable.Columns.Add("1", Type.GetType("System.Object"));
                resultTable.Columns["1"].Caption = "";
                this.gridResult.DataSource = resultTable.DefaultView;

                // These columns stay in the data but are hidden, because the row loop and
                // `selectOnGrid` read `id`, `irat_jellege` and `nem_kell_iktatni`.
                this.gridResult.DisplayLayout.Bands[0].Columns["id"].Hidden = true;
                this.gridResult.DisplayLayout.Bands[0].Columns["irat_jellege"].Hidden = true;
                this.gridResult.DisplayLayout.Bands[0].Columns["nem_kell_iktatni"].Hidden = true;
                this.gridResult.DisplayLayout.Bands[0].Columns["1"].Header.VisiblePosition = 0;
                C.ultraGridReadonly(gridResult);
                isAlreadyCreatedResult = true;
            }
            // Icon choice: a null or false `irat_jellege` gets the paper icon, and true gets the
            // electronic icon. A true `nem_kell_iktatni` overwrites the `Iktatószám` cell with the
            // text "Nem kell".
            foreach (DataRow r in resultTable.Rows)
            {
                if (r["irat_jellege"] == DBNull.Value)
                {
                    r["1"] = Resources.grid_papiralapu;
                }
                else
                {
                    if (((Boolean)r["irat_jellege"]) == false)
                    {
                        r["1"] = Resources.grid_papiralapu;
                    }
                    else
                    {
                        if ((Boolean)r["irat_jellege"] == true)
                            r["1"] = Resources.grid_elektronikus;
                    }
                }
                if (r["nem_kell_iktatni"] != DBNull.Value)
                {
                    if ((Boolean)r["nem_kell_iktatni"] == true)
                    {
                        r.BeginEdit();
                        r["Iktatószám"] = "Nem kell";
                        r.EndEdit();
                    }
                }

                
            }
        }
      
        /// <summary>
        /// Clears every control in the filter group, then sets `status` to null.
        /// `Convert.ToInt32(null)` is 0, so the next search applies the "Csak érkeztetett"
        /// condition.
        /// </summary>
        protected internal void delFilterFields()
        {
            C.clearCtrlValues(new Control[] { this.gbFilters });
            this.status.Value = null;

        }
        /// <summary>
        /// Builds the query from the base select plus one `AND` clause per filled filter. `TOP 100`
        /// matches the limit in the group title, and results are ordered by arrival time.
        /// </summary>
        void doRefreshOnly()
        {

            if (this.myDB == null)
            {
                return;
            }
            Program.DlgVarjonStart("");
            string sql = "";

            sql =
                "Select top 100 " +
                "iratok.id, iratok.irat_jellege,iratok.nem_kell_iktatni," +
                "iratok.erkeztetesi_azonosito AS [Érkeztet.azon.]," +
                "iratok.iktatoszam AS [Iktatószám]," +
                "iratok.beerkezes_idopontja AS [Beérkezés]," +
                "t1.nev AS [Módja]," +
                "iratok.kuldo_adatai_nev AS [Küldő]," +
                "iratok.ugyfel_nev AS [Ügyfél]," +
                "iratok.hivatalon_beluli_cimzett AS [Címzett]," +
                "t2.nev AS [Típusa]," +
                "bontassal_kapcsolatos_megjegyzes AS [Megjegyzés], " +
                "iratok.vonalkod AS [Ragszám] " +
                "From iratok " +
                "LEFT OUTER JOIN torzsadatok t1 ON iratok.beerkezes_modja_id=t1.id " +
                "LEFT OUTER JOIN torzsadatok t2 ON iratok.irat_tipusa_id=t2.id ";
            // The `cimjegyzek` join is needed only by the client-name condition added near the
            // end. Both tests check the same `Text`, so the join and the condition appear together
            // or not at all.
            if (this.ugyfel_nev.Text != "")
            {
                sql += "LEFT OUTER JOIN cimjegyzek ON iratok.ugyfel_cimjegyzek_id= cimjegyzek.id ";
            }
            sql += "Where (iratok.city_id='" + Program.g_Settings.actCityID + "' OR iratok.city_id is NULL) AND iratok.irat_iranya=1 ";
            if (this._beerkezes_idopontja_low.Value != null)
            {
                sql += "AND iratok.beerkezes_idopontja>='" + C.convertDateTimeForSql(this._beerkezes_idopontja_low.Value) + "' ";
            }
            if (this._beerkezes_idopontja_high.Value != null)
            {
                // One day is added to the inclusive upper bound. An upper value at midnight
                // therefore admits records from that whole day, plus those at midnight of the next
                // day.
                sql += "AND iratok.beerkezes_idopontja<='" + C.convertDateTimeForSql(((DateTime)this._beerkezes_idopontja_high.Value).AddDays(1)) + "' ";
            }
            if (this._beerkezes_modja_id.Value != null)
            {
                sql += "AND iratok.beerkezes_modja_id='" + sqlText(this._beerkezes_modja_id.Value) + "' ";
            }
            if (this._hivatalon_belluli_cimzett.combo.Value != null)
            {
                // Compares the selector combo's displayed text, not its value, with the stored
                // `hivatalon_beluli_cimzett` column.
                sql += "AND iratok.hivatalon_beluli_cimzett='" + sqlText(this._hivatalon_belluli_cimzett.combo.Text) + "' ";
            }
            if (this._osztaly_id.Value != null)
            {
                sql += "AND iratok.osztaly_id='" + sqlText(this._osztaly_id.Value) + "' ";
            }
            // `Status` values: 0 means no registration number and no true "not needed" mark (null
            // counts as 0); 1 means marked as not needed; 2 means it has a registration number.
            // Value 3 ("Mind") adds no condition.
            if (Convert.ToInt32(status.Value) == 0)
            {
                sql += "AND iratok.iktatoszam is null AND isNull(nem_kell_iktatni,0)=0 ";
            }
            if (Convert.ToInt32(status.Value) == 1)
            {
                sql += "AND isNull(nem_kell_iktatni,0)=1 ";
            }
            if (Convert.ToInt32(status.Value) == 2)
            {
                sql += "AND NOT iratok.iktatoszam is null ";
            }
            if (this.kuldo_iktatoszama.Text != "")
            {
                sql += "AND iratok.kuldo_iktatoszama='" + sqlText(this.kuldo_iktatoszama.Text) + "' ";
            }
            if (this.vonalkod.Text != "")
            {
                // The barcode and sender name match anywhere in the text, the arrival ID matches
                // as a prefix, and the client name matches anywhere in `cimjegyzek.nev`.
                sql += "AND iratok.vonalkod LIKE'%" + sqlText(this.vonalkod.Text) + "%' ";
            }
            if (this.erkeztetesi_azonosito.Text != "")
            {
                sql += "AND iratok.erkeztetesi_azonosito like '" + sqlText(this.erkeztetesi_azonosito.Text) + "%' ";
           }
            if (this.kuldo_adatai_nev.Value != null)
            {
                sql += "AND iratok.kuldo_adatai_nev like '%" + sqlText(this.kuldo_adatai_nev.Value) + "%' ";
            }
            if (this.ugyfel_nev.Text != "")
            {
                sql += "AND cimjegyzek.nev like '%" + sqlText(this.ugyfel_nev.Text) + "%' ";
            }
            sql += "Order by beerkezes_idopontja";
            // Replaces the contents of the `resErkezteto` table that the grid is bound to after
            // the first search.
            myDB.mySetRefillTable(sql, "resErkezteto");
            Program.DlgVarjonStop();

        }
        /// <summary>
        /// Doubles single quotes so the value stays inside one quoted SQL literal; for example,
        /// `a'b` becomes `a''b`. A null value becomes an empty string.
        /// </summary>
        private static string sqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        private void combos_Leave(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        private void gridResult_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {

        }

        /// <summary>
        /// Makes the clicked row the only selection, because `selectOnGrid` acts on the first
        /// selected row.
        /// </summary>
        private void gridResult_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            gridResult.Selected.Rows.Clear();
            gridResult.Selected.Rows.Add(e.Row);
            selectOnGrid();
            
            
        }
        /// <summary>
        /// Exits silently when nothing is selected or the selected row has no underlying
        /// `DataRowView`.
        /// </summary>
        private void selectOnGrid()
        {
            if (gridResult.Selected.Rows.Count == 0)
            {
                return;
            }
            DataRowView r = ((DataRowView)gridResult.Selected.Rows[0].ListObject);
            try
            {
                if (r == null)
                {
                    return;
                }
            }
            catch
            {
                return;
            }
            Guid selectedID = C.ultraGridGetSelectedID(gridResult);

            // Value 1 ("Módosítás") edits the arrival data; any other value follows the
            // registration path.
            if (Convert.ToInt32(Mittegyek.Value) == 1)
            {
                //Módosítás
                DynmyDB aLocalDb = new DynmyDB(Program.g_ConnectionString, false);
                // The record is loaded into a separate data set, and the dialog edits that row.
                // Changes are saved only on OK. The local set is then disposed, and the query is
                // rerun so the grid reflects the edit.
                aLocalDb.mySetCreate();
                DataBaseEngine.TableLoader(aLocalDb, DataBaseEngine.t.iratok_egyIratByGuid, selectedID);
                dlgErkeztetesiAdatokModositasa dlgE = new dlgErkeztetesiAdatokModositasa();
                dlgE.MYDB = myDB;
                dlgE.ACT_IRAT_ROW = aLocalDb.mySet.Tables["iratok"].Rows[0];
                if (dlgE.ShowDialog() == DialogResult.OK)
                {
                    Analitka.Megjegyzes = "Érkeztetési adatok módosítva";
                    aLocalDb.mySetUpdateRow("iratok", false, true);
                }
                aLocalDb.Dispose();
                doRefreshOnly();
            }
            else
            {
                // Registration is offered only when both the registration number and the "not
                // needed" mark are null in the row.
                if (r["Iktatószám"] == DBNull.Value && r["nem_kell_iktatni"] == DBNull.Value)
                {
                    iratID = (Guid)r["id"];

                    actIrat_id = (Guid)r["id"];
                    // Sets the result to OK, then opens the registration-number form as an MDI
                    // child of the main form, passing the selected document's id and the
                    // `email_erkeztetett_bejovo` mode.
                    this.DialogResult = DialogResult.OK;
                    // This list closes itself before the registration form is opened.
                    if (Program.MainForm.MdiChildren.Length > 0)
                    {
                        this.Close();
                    }
                    FmIktatoSzamMeghatarozasa f = new FmIktatoSzamMeghatarozasa();
                    f.ACT_MyErkMode = FmIktatoSzamMeghatarozasa.erkmode.email_erkeztetett_bejovo;
                    f.ACT_IRAT_ID = (Guid)r["id"];
                    f.MdiParent = Program.MainForm;
                    f.CIM = "Iktatószám meghatározása";
                    f.Show();
                }

                else
                {
                    // A row with any non-null mark gets a revoke prompt that defaults to No.
                    // Confirming sets the mark to NULL for that id. The grid is not refreshed
                    // here.
                    if (r["nem_kell_iktatni"] != DBNull.Value)
                    {
                        if (C.yesnoMsgDefNo("Visszavonja a nem kell iktatni jelölést?"))
                        {
                            iratID = (Guid)r["id"];
                            String sql = "UPDATE iratok SET " +
                                                    "nem_kell_iktatni = Null " +
                                                    "" +
                                                    " where  ID='" + iratID + "'";

                            myDB.doSQL(sql, 1);
                            C.msg("Visszavonva!");
                            
                        }
                    }
                    else
                    {
                        // Remaining case: the row already has a registration number, so only a
                        // warning is shown.
                        if (r["Iktatószám"] != DBNull.Value)
                        {
                            
                            C.warningMsg("Ez az irat már iktatva!");
                        }

                    }

                }
            }

        
        
        }

    }
}
