/*
 * A WinForms maintenance form whose buttons run bulk operations on the database: counting and
 * deleting iratok rows by foszam range, iktatoszam, date range or year, filling gaps with storno
 * entries through CEiktat, merging cimjegyzek rows that share a name, granting
 * users_to_iktatokonyvek links, importing XML reference tables and changing stored settings.
 * FmDeveleopWorks_Load creates the shared myDB, loads its tables and hands it to the book
 * selector, whose ValueChanged handler fills the min/max foszam boxes. Most handlers build SQL
 * text by concatenation, run it through myDB.doSQL and read the outcome back from
 * myDB.eredmenyInt. Load has to run before any handler, because myDB stays null until then, and
 * two handlers replace it with a new instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Holds no state beyond the myDB and myView fields; each button's handler is independent and
    /// runs against whichever myDB instance is current.
    /// </summary>
    public class FmDeveleopWorks : Form
    {
        public FmDeveleopWorks()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by every handler; created in Load and replaced by btnAllUserAllIktatokonyv_Click
        /// and btnCimjegyzekTobbNevuekTakaritasa_Click, so handlers run after those use the new
        /// instance and its newly created set.
        /// </summary>
        DynmyDB myDB;
        /// <summary>
        /// Assigned only by reloadGrid and used as the duplicate grid's data source;
        /// DuplaTorol_Click reads row ids back through it.
        /// </summary>
        DataView myView;

        /// <summary>
        /// Unlike most handlers here, this call passes no database instance.
        /// </summary>
        private void IrattariTetelekEvesBontas_Click(object sender, EventArgs e)
        {
            CEiktat.IrattariTetelekEvesBontas();
        }

        private void FmDeveleopWorks_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            // The table load and setCtrl both run before the ValueChanged subscription, and the
            // selector receives this same myDB instance that all later handlers use.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);

            ctrlIktatokonyvSelector.MYDB = myDB;
            ctrlIktatokonyvSelector.setCtrl();
            ctrlIktatokonyvSelector.combo.ValueChanged += IktKonyvCombo_ValueChanged;

            txtCityID.Text = Program.g_Settings.actCityID.ToString();
            txtAktEv.Text = Program.g_Settings.actEv.ToString();
            // The enum is cast to int to pick the combo item whose DataValue matches; the designer
            // gives items with values 0, 1 and 2.
            comboWorkModeCahnge.Value = (int)Program.g_Settings.running_mode;
            Program.MSG_Start();

        }

        void IktKonyvCombo_ValueChanged(object sender, EventArgs e)
        {
            // Both boxes are cleared first, so a null selection leaves them empty instead of
            // showing the previous book's bounds.
            txtIktKonyvFoszamAlso1.Text = txtIktKonyvFoszamFelso1.Text = "";
            if (ctrlIktatokonyvSelector.combo.Value != null)
            {
                // The min and max are two separate queries; each result is read from eredmenyInt
                // before the next doSQL call overwrites it.
                string SQL = "select min(foszam) from iratok where iktatokonyv_id='" + ctrlIktatokonyvSelector.combo.Value + "'";
                myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsHasRows);
                txtIktKonyvFoszamAlso1.Text = myDB.eredmenyInt.ToString();
                SQL = "select max(foszam) from iratok where iktatokonyv_id='" + ctrlIktatokonyvSelector.combo.Value + "'";
                myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsHasRows);
                txtIktKonyvFoszamFelso1.Text = myDB.eredmenyInt.ToString();
            }
        }

        private void btnSzamol1_Click(object sender, EventArgs e)
        {
            // isNum only checks that the text parses as a long; the raw text, not the parsed
            // value, goes into the SQL. With bounds 10 and 20 the filter is foszam>=10 AND
            // foszam<=20, inclusive at both ends.
            if (ctrlIktatokonyvSelector.combo.Value == null || !isNum(txtFoszam1Also.Text) || !isNum(txtFoszam1Felso.Text))
            {
                C.msg("Hiányzó adatok!");
                return;
            }

            string SQL = "Select count(*) from iratok where  iktatokonyv_id='" + ctrlIktatokonyvSelector.combo.Value + "' AND  foszam>=" + txtFoszam1Also.Text + " AND foszam<=" + txtFoszam1Felso.Text;
            // The exact statement is echoed to txtSQL1 so the operator can see what was counted
            // before pressing the delete button.
            txtSQL1.Text = SQL;
            myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsHasRows);
            txtDb1.Text = myDB.eredmenyInt.ToString();

        }

        private void btnTorol1_Click(object sender, EventArgs e)
        {
            string SQL;
            // Two modes with a fixed precedence: when the book and both numeric bounds are present
            // the range delete runs, even if torlendo_iktatoszam is also filled; only without
            // valid bounds does the single-iktatoszam delete apply.
            if (ctrlIktatokonyvSelector.combo.Value != null && isNum(txtFoszam1Also.Text) && isNum(txtFoszam1Felso.Text))
            {
                // A no answer returns before any SQL is built or shown.
                if (!C.yesnoMsgDefNo("BIZTOS?")) return;

                SQL = "DELETE from iratok where  iktatokonyv_id='" + ctrlIktatokonyvSelector.combo.Value + "' AND  foszam>=" + txtFoszam1Also.Text + " AND foszam<=" + txtFoszam1Felso.Text;
                txtSQL1.Text = SQL;
                myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
                // For the delete, the affected-row count read from eredmenyInt replaces the
                // earlier preview count in txtDb1.
                txtDb1.Text = myDB.eredmenyInt.ToString() + " törölve!";
                C.msg(SQL + "\nvégrehajtva!");
            }
            else if (ctrlIktatokonyvSelector.combo.Value != null && torlendo_iktatoszam.Text != "")
            {
                if (!C.yesnoMsgDefNo("BIZTOS?")) return;

                // The iktatoszam text has its quotes doubled by sqlStr because it sits inside a
                // quoted literal; it must match the stored value exactly, within the selected book
                // only.
                SQL = "DELETE from iratok where  iktatokonyv_id='" + ctrlIktatokonyvSelector.combo.Value + "' AND  iktatoszam='" + sqlStr(torlendo_iktatoszam.Text) + "'";
                txtSQL1.Text = SQL;
                myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
                txtDb1.Text = myDB.eredmenyInt.ToString() + " törölve!";
                C.msg(SQL + "\nvégrehajtva!");
            }
            else
            {
                C.msg("Iktatókönyv és iktatószám vagy főszám alsó-felső is kell!");
            }
        }

        private void btnSzamol2_Click(object sender, EventArgs e)
        {
            // Both date editors must hold a value; null and DBNull are both checked because either
            // can stand for an empty editor.
            if (txtIktDatAlso2.Value == null || txtIktDatAlso2.Value == DBNull.Value || txtIktDatFelso2.Value == null || txtIktDatFelso2.Value == DBNull.Value)
            {
                C.msg("Hiányzó adatok!");
                return;
            }

            // Dates are formatted by ToShortDateString in the thread's current culture, not the
            // editors' hu-HU FormatProvider, and any trailing period of that pattern is trimmed
            // before the text is quoted. Both bounds are inclusive.
            string SQL = " Select count(*) from iratok where iktatas_idopontja>='" + ((DateTime)txtIktDatAlso2.Value).ToShortDateString().TrimEnd('.') + "' AND iktatas_idopontja<='" + ((DateTime)txtIktDatFelso2.Value).ToShortDateString().TrimEnd('.') + "'";
            txtSQL2.Text = SQL;
            myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsHasRows);
            txtDb2.Text = myDB.eredmenyInt.ToString();

        }

        private void btnTOROL2_Click(object sender, EventArgs e)
        {
            if (txtIktDatAlso2.Value == null || txtIktDatAlso2.Value == DBNull.Value || txtIktDatFelso2.Value == null || txtIktDatFelso2.Value == DBNull.Value)
            {
                C.msg("Hiányzó adatok!");
                return;
            }

            if (!C.yesnoMsgDefNo("BIZTOS?")) return;

            // Built with the same formatting as the count in btnSzamol2_Click, so the preview
            // count matches the set that this statement deletes.
            string SQL = "DELETE from iratok where  iktatas_idopontja>='" + ((DateTime)txtIktDatAlso2.Value).ToShortDateString().TrimEnd('.') + "' AND iktatas_idopontja<='" + ((DateTime)txtIktDatFelso2.Value).ToShortDateString().TrimEnd('.') + "'";
            txtSQL2.Text = SQL;
            myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
            txtDb2.Text = myDB.eredmenyInt.ToString() + " törölve!";
            C.msg(SQL + "\nvégrehajtva!");

        }

        private void btnNemhasznaltCimjegyzekben_Click(object sender, EventArgs e)
        {
            // The count shown afterwards is whatever the CEiktat call left in myDB.eredmenyInt,
            // since it receives the shared instance.
            CEiktat.DELETE_ALL_CimjegyzekElemAmireNincsHivatkozas(myDB);
            txtCimjegyzekDelDb.Text = myDB.eredmenyInt.ToString();
        }

        private void btnEloiratHivatkozasokDelete_Click(object sender, EventArgs e)
        {
            // Clears eloirat_id on every iratok row at once; btnEloiratHivatkozasokSet_Click is
            // the counterpart that refills these links through CEiktat.
            string SQL = "Update iratok set eloirat_id=NULL where eloirat_id is not NULL";
            myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
            C.msg(SQL + " végrehajtva!\n" + myDB.eredmenyInt + " db előirat hivatkozás törölve!");
        }

        private void btnEloiratHivatkozasokSet_Click(object sender, EventArgs e)
        {
            CEiktat.EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok(myDB);
            C.msg("Előirat utóirat csatolás visszaállítva!");
        }

        private void btnEloirat10javitasa_Click(object sender, EventArgs e)
        {
            CEiktat.Eloirat10javitasa(myDB);
            C.msg("Előirat 10.ker javítva!");
        }

        private void btnAllUserAllIktatokonyv_Click(object sender, EventArgs e)
        {
            // Replaces the shared myDB, so every later handler on this form works with this new
            // instance instead of the one made in Load.
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            myDB.mySetRefillTable("Select id from iktatokonyvek", "iktatokonyvek");
            myDB.mySetRefillTable("Select id from users", "users");
            myDB.mySetRefillTable("Select * from users_to_iktatokonyvek", "users_to_iktatokonyvek");
            int count = 0;

            // Walks every book × user pair and adds a link row only where DataTable.Select finds
            // none. Example: 3 books and 4 users with 5 existing links give 12 pairs and 7 new
            // rows, each with both rights set to true.
            foreach (DataRow dr1 in myDB.mySet.Tables["iktatokonyvek"].Rows)
            {
                foreach (DataRow dr2 in myDB.mySet.Tables["users"].Rows)
                {
                    try
                    {
                        if (myDB.mySet.Tables["users_to_iktatokonyvek"].Select("iktatokonyv_id='" + dr1["id"] + "' AND user_id='" + dr2["id"] + "'").Length == 0)
                        {
                            DataRow nrw = myDB.mySet.Tables["users_to_iktatokonyvek"].NewRow();
                            nrw["user_id"] = dr2["id"];
                            nrw["iktatokonyv_id"] = dr1["id"];
                            nrw["iktato_jog"] = true;
                            nrw["alszam_iktato_jog"] = true;
                            myDB.mySet.Tables["users_to_iktatokonyvek"].Rows.Add(nrw);
                            count++;
                        }
                    }
                    catch (Exception) { }
                }


            }
            // The new rows are handed to mySetAddRow in one call after the loop; count reports how
            // many were added to the in-memory table.
            myDB.mySetAddRow("users_to_iktatokonyvek");
            C.msg(count + " db uj jog kiosztva!");
        }

        private void btnPharseDBFTeszt_Click(object sender, EventArgs e)
        {
            string fn = "";
            // The assignment inside the condition keeps the chosen path; an empty string from the
            // dialog skips parsing.
            if ((fn = C.OpenAFileByOpenFileDialog("dbf")) != "")
                C.msg(ParseDBF.ReadDBF(fn));
        }

        private void btnDelEmptyIktkonyv_Click(object sender, EventArgs e)
        {
            if (!C.yesnoMsgDefNo("BIZTOS TÖRÖLJEM AZ ÜRES IKTATÓKÖNYVEKET?")) return;
            CEiktat.DELETE_EmptyIktatokonyvek();
        }

        private void btnChangeCityID_Click(object sender, EventArgs e)
        {
            CEiktat.CHANGE_NEW_CITY_ID_IN_DB();
            txtCityID.Text = Program.g_Settings.actCityID.ToString();
        }

        private void btnAktEvCsere_Click(object sender, EventArgs e)
        {
            // Int32.Parse throws on non-numeric text before the settings update runs; if it
            // passes, g_Settings.actEv is set after the message, whatever text doSQLBackErr
            // returned.
            int ujEv = Int32.Parse(txtAktEv.Text);
            // The same year text is written to both kiv_ertek and def_ertek of the row whose nev
            // is 'Aktuális év'.
            C.msg(myDB.doSQLBackErr("update dbo.beallitasok set kiv_ertek='" + sqlStr(txtAktEv.Text) + "',def_ertek='" + sqlStr(txtAktEv.Text) + "' where nev='Aktuális év'"));
            Program.g_Settings.actEv = ujEv;
        }

        private void btnAlszamFeltoltes_Click(object sender, EventArgs e)
        {
            Program.DlgVarjonStart("");
            int db = 0;
            // With the checkbox set, each book in the selector's view is processed and the
            // per-book counts are summed; otherwise only the selected book is processed.
            if (chkFoszamAlszamFeltoltesOsszesIktatokonyvre.Checked)
                foreach (DataRowView dr in ctrlIktatokonyvSelector.myView)
                    db += CEiktat.fillLukasALSZAMOKByStornozottOnIktatokonyv((Guid)dr["id"]);

            else
            {
                if (ctrlIktatokonyvSelector.combo.Value == null)
                {
                    // The wait dialog is closed before the warning, so the early return does not
                    // leave it open.
                    Program.DlgVarjonStop();
                    C.warningMsg("Nem választott iktatókönyvet!");
                    return;
                }
                db = CEiktat.fillLukasALSZAMOKByStornozottOnIktatokonyv((Guid)ctrlIktatokonyvSelector.combo.Value);
            }
            Program.DlgVarjonStop();

            C.msg(db.ToString()+"db. storno alszám felvéve az üresen maradt alszámokon!");
        }

        private void btnFoszamFeltoltes_Click(object sender, EventArgs e)
        {
            Program.DlgVarjonStart("");
            int db = 0;
            // Same structure as btnAlszamFeltoltes_Click but calls the foszam variant for each
            // book or for the selected book.
            if (chkFoszamAlszamFeltoltesOsszesIktatokonyvre.Checked)
                foreach (DataRowView dr in ctrlIktatokonyvSelector.myView)
                    db += CEiktat.fillLukasFOSZAMOKByStornozottOnIktatokonyv((Guid)dr["id"]);

            else
            {
                if (ctrlIktatokonyvSelector.combo.Value == null)
                {
                    Program.DlgVarjonStop();
                    C.warningMsg("Nem választott iktatókönyvet!");
                    return;
                }
                db = CEiktat.fillLukasFOSZAMOKByStornozottOnIktatokonyv((Guid)ctrlIktatokonyvSelector.combo.Value);
            }
            Program.DlgVarjonStop();

            C.msg(db.ToString() + "db. storno alszám felvéve az üresen maradt alszámokon!");
        }

        private void btnERkeztetoszamRepair_Click(object sender, EventArgs e)
        {
            CEiktat.ErkeztetesiAzonositokREPAIR();
        }

        private void btnIktatoszamokRepair_Click(object sender, EventArgs e)
        {
            CEiktat.REGENERATE_TOTAL_ALL_IKTATOSZAM_ByOwnDB();
        }

        private void btnCimjegyzekTobbNevuekTakaritasa_Click(object sender, EventArgs e)
        {
            // Works on a fresh myDB; cimjegyzek is loaded sorted by telepules_id and utca_hsz
            // descending, and the grouped query lists each nev that occurs more than once.
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            myDB.mySetRefillTable("select * from cimjegyzek order by telepules_id desc,utca_hsz desc", "cimjegyzek");
            myDB.mySetRefillTable("select * from iratok", "iratok");
            myDB.mySetRefillTable("select * from cimzettek", "cimzettek");
            Program.ActThreadMessage = "duplák lekérdezése...";
            string SQL = "SELECT nev, (select count(id) from cimjegyzek where cimjegyzek.nev=c1.nev) FROM dbo.cimjegyzek as c1 GROUP BY nev HAVING COUNT(nev) > 1";
            myDB.mySetRefillTable(SQL, "tobbescimek");
            Program.ActThreadMessage = "lekérdezve.";
            DataTable dt_iratok = myDB.mySet.Tables["iratok"];
            DataTable dt_cimjegyzek = myDB.mySet.Tables["cimjegyzek"];
            DataTable dt_cimzettek = myDB.mySet.Tables["cimzettek"];
            DataTable dt_tobbescimek = myDB.mySet.Tables["tobbescimek"];

            int db = 0;
            foreach (DataRow drb in dt_tobbescimek.Rows)
            {
                // For every repeated name, drs[0] is kept as the surviving row and every other row
                // with that name is merged into it. Example: a name on 3 rows keeps one and adds 2
                // to db.
                DataRow[] drs = dt_cimjegyzek.Select("nev='" + sqlStr(drb["nev"].ToString()) + "'");
                DataRow torzs = drs[0];
                Guid torzsID = (Guid)torzs["id"];
                string nev = drb["nev"].ToString();
                string id = torzs["id"].ToString();
                string cim = torzs["nev"].ToString();
                Program.ActThreadMessage = nev;
                foreach (DataRow dru in drs)
                {
                    // Compares references to skip the surviving row itself.
                    if ((object)dru != (object)torzs)
                    {
                        Guid ID = (Guid)dru["id"];
                        // The three reference columns are re-pointed to the surviving id before
                        // the row is deleted, so no cimzettek or iratok row is left pointing at a
                        // deleted cimjegyzek id.
                        SQL = "update cimzettek set cimjegyzek_id='" + torzsID + "' where cimjegyzek_id='" + ID + "'";
                        myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
                        SQL = "update iratok set kuldo_adatai_cimjegyzek_id='" + torzsID + "' where kuldo_adatai_cimjegyzek_id='" + ID + "'";
                        myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
                        SQL = "update iratok set ugyfel_cimjegyzek_id='" + torzsID + "' where ugyfel_cimjegyzek_id='" + ID + "'";
                        myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);

                        SQL = "delete from cimjegyzek where id='" + ID + "'";
                        myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
                        db++;
                    }
                }
            }
            txtCimjegyzekTobbnevuekTakaritasa.Text = db.ToString();
            // The working instance, with its large loaded tables, is disposed and replaced by an
            // empty one, which later handlers use.
            myDB.Dispose();
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
        }

        private void btnWoekModeChange_Click(object sender, EventArgs e)
        {
            // Writes running_mode on every cities row; Program.g_Settings.running_mode is not
            // changed here.
            C.msg(myDB.doSQLBackErr("update cities set running_mode=" + ((int)comboWorkModeCahnge.Value)));        
        }

        private void btnDEl_All_irattari_agazati_Click(object sender, EventArgs e)
        {
            if (!C.yesnoMsgDefNo("Valóban törölni kívánja az összes irattári tételt és ágazati jelet?\n Figyelem: a művelet nem vonható vissza!"))
                return;
            myDB.doSQL("Delete from irattari_tetelek", DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
            // Irattari_tetelek is emptied entirely, while torzsadatok loses only rows of the type
            // id returned for 'Ágazati besorolás'.
            myDB.doSQL("Delete from torzsadatok where tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Ágazati besorolás") + "'",DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {

            if (!C.yesnoMsgDefNo("Valóban felfüggeszteni kívánja az összes 2017-es irattári tételt?\n Figyelem: a művelet nem vonható vissza!"))
                return;
            // Only rows with evszam 2017 are flagged; nothing is deleted.
            myDB.doSQL("Update irattari_tetelek set torolve=1 where evszam=2017", DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            if (!C.yesnoMsgDefNo("Valóban importálja az 2017-es irattári tétel XML-t?\n Figyelem: a művelet nem vonható vissza!"))
                return;
            // Drops the default constraint on irattari_tetelek id if it exists; this runs before
            // the file check, so it happens even when the XML file is missing. The import below
            // sets each id itself with Guid.NewGuid.
            string SQL =    "IF  EXISTS (SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[DF_irattari_tetelek_id]') AND type = 'D') BEGIN ALTER TABLE [dbo].[irattari_tetelek] DROP CONSTRAINT [DF_irattari_tetelek_id] END";
            myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
            string fl = Application.StartupPath + @"\data\egyeni_irattar2017.xml";
            if (!System.IO.File.Exists(fl)) { C.msg("A " + fl + " file nem található!"); return; }
            DataSet ds = new DataSet("import");
            ds.ReadXml(fl);
            DataTable dt_iptemp = ds.Tables[0];

            // Lookup of active, city-bound rows of the 'Ágazati besorolás' type; their kod is
            // matched against each XML row's agazati_jel.
            myDB.mySetRefillTable("select id,kod from torzsadatok where tipus_id=(select id from torzsadat_tipusok where nev='Ágazati besorolás') and city_id is not null and aktiv=1", "agazati");
            DataTable dt = myDB.mySet.Tables["agazati"];

            // The id-is-null filter loads an empty table with the full schema, so NewRow has every
            // column and only imported rows are added.
            myDB.mySetRefillTable("select * from irattari_tetelek where id is null", "irattari_tetelek");
            DataTable dti = myDB.mySet.Tables["irattari_tetelek"];

            Guid? agazaj = null;
            foreach (DataRow dr in dt_iptemp.Rows)
            {
                try
                {
                    // When no kod matches, Select returns an empty array and [0] throws; the catch
                    // reports the row and clears agazaj, so every row still gets imported.
                    agazaj = (Guid)dt.Select("kod='" + dr["agazati_jel"].ToString() + "'")[0]["id"];
                }
                catch (Exception)
                {
                    C.msg(dr["irattari_jel"].ToString() + " " + dr["agazati_jel"] + "  irattári jelű irattári nem sorolható ágazathoz!");
                    agazaj = null;
                }
                DataRow ujsor = dti.NewRow();
                ujsor["id"] = Guid.NewGuid();
                ujsor["city_id"] = Program.g_Settings.actCityID;
                // An unmatched row stores Guid.Empty as agazati_jel_id.
                ujsor["agazati_jel_id"] = agazaj!=null ? agazaj : Guid.Empty;
                ujsor["sorszam"] = dr["sorszam"];
                ujsor["evszam"] = 2017;
                ujsor["ugykorszam"] = dr["ugykorszam"];
                ujsor["selejtezhetosegi_kod"] = dr["selejtezhetosegi_kod"];
                // An empty leveltarba_adhatasi_beallitas value is skipped, so the column keeps the
                // value NewRow gave it.
                if (dr["leveltarba_adhatasi_beallitas"].ToString() != "")
                    ujsor["leveltarba_adhatasi_beallitas"] = dr["leveltarba_adhatasi_beallitas"];
                ujsor["nev"] = dr["nev"];
                ujsor["irattari_jel"] = dr["irattari_jel"];

                dti.Rows.Add(ujsor);
            }


            myDB.mySetAddRow("irattari_tetelek");
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {
            if (!C.yesnoMsgDefNo("Valóban felfüggeszteni kívánja az összes ágazati besorolást?\n Figyelem: a művelet nem vonható vissza!"))
                return;
            // The aktiv!=0 filter means rerunning appends ' (régi)' only to rows still active, so
            // a name 'X' becomes 'X (régi)' once.
            myDB.doSQL("update torzsadatok set aktiv=0, nev=nev+' (régi)' where aktiv!=0 and tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Ágazati besorolás") + "'", DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);

        }

        private void ultraButton4_Click(object sender, EventArgs e)
        {
            if (!C.yesnoMsgDefNo("Valóban importálja az ágazati besorolás XML-t?\n Figyelem: a művelet nem vonható vissza!"))
                return;
            // In mode_MINDENNEMUSZERVEZET the handler returns silently, after the user has already
            // confirmed.
            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.mode_MINDENNEMUSZERVEZET) return;
            string fl = Application.StartupPath + @"\data\egyeni_agazat.xml";
            if (!System.IO.File.Exists(fl)) { C.msg("A " + fl + " file nem található!"); return; }
            DataSet ds = new DataSet("import");
            ds.ReadXml(fl);
            DataTable dt_iptemp = ds.Tables[0];

            myDB.mySetRefillTable("select * from torzsadatok where tipus_id=(select id from torzsadat_tipusok where nev='Ágazati besorolás') and city_id is not null", "torzsadatok");
            DataTable dt = myDB.mySet.Tables["torzsadatok"];
            Guid? tip = null;
            string SQL = "select id from torzsadat_tipusok where nev='Ágazati besorolás'";
            myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsHasRows);
            // tip holds the id of the 'Ágazati besorolás' type row and is written to every
            // imported row.
            tip = (Guid)myDB.eredmeny;

            foreach (DataRow dr in dt_iptemp.Rows)
            {
                DataRow ujsor = dt.NewRow();
                ujsor["id"] = Guid.NewGuid();
                ujsor["tipus_id"] = tip;
                ujsor["nev"] = dr["nev"];
                ujsor["kod"] = dr["kod"];
                ujsor["aktiv"] = 1;
                ujsor["city_id"] = Program.g_Settings.actCityID;

                dt.Rows.Add(ujsor);
            }


            myDB.mySetAddRow("torzsadatok");
        }

        private void GyujtoOff_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtIktatoszam.Text))
            {
                C.msg("Hiányzó iktatószám!");
                return;
            }
            // Clears is_gyujto_stilus on every iratok row with that iktatoszam, across all books.
            string SQL = "Update iratok set is_gyujto_stilus=0 where iktatoszam='" + sqlStr(txtIktatoszam.Text) + "'";
            myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
            C.msg(SQL + " végrehajtva!\n" + myDB.eredmenyInt + " db.");
        }

        private void evektorol_Click(object sender, EventArgs e)
        {
            // The year must parse as a long. Entering N deletes iratok of every book whose ev is N
            // or earlier.
            if (!isNum(txtEvig.Text))
            {
                C.msg("Hiányzó évmegadás!");
                return;
            }
            string SQL = "Delete iratok where iratok.iktatokonyv_id IN (SELECT id FROM iktatokonyvek WHERE ev <= " + txtEvig.Text + ")";
            myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
            C.msg(SQL + " törölve!\n" + myDB.eredmenyInt + " db.");
        }

        private void ultraButton5_Click(object sender, EventArgs e)
        {
            Program.DlgVarjonStart("lekérés folyamatban...");
            reloadGrid();
            Program.DlgVarjonStop();

        }

        void reloadGrid()
        {
            // Lists iratok whose iktatoszam occurs more than once, sorted by iktatoszam so
            // duplicates sit next to each other. The result replaces the 'iratok' table in myDB's
            // set.
            string where = "";
            where = " SELECT id,iktatoszam, ugyirat_targya,irat_targya FROM iratok WHERE (iktatoszam IN (SELECT iktatoszam FROM iratok AS iratok_1 GROUP BY iktatoszam HAVING (COUNT(iktatoszam) > 1))) ORDER BY iktatoszam";
            myDB.mySetRefillTable(where, "iratok");
            myView = new DataView(myDB.mySet.Tables["iratok"]);
            ultraGridDuplaIrat.DataSource = myView;
            // id is hidden but stays in the view, because DuplaTorol_Click reads it from the
            // selected row.
            ultraGridDuplaIrat.DisplayLayout.Bands[0].Columns["id"].Hidden = true;
            C.ultraGridReadonly(ultraGridDuplaIrat);
            ultraGridDuplaIrat.Show();
        }

        private void DuplaTorol_Click(object sender, EventArgs e)
        {
            if (ultraGridDuplaIrat.Selected.Rows.Count == 0)
            { C.msg("Nincs kiválaszott irat (sorkijelölőre kell kattintani)"); return; }

            // Only the first selected row is used; its ListObject is the DataRowView from myView.
            // The database delete runs before the row is removed from the grid.
            Guid id = (Guid)((DataRowView)ultraGridDuplaIrat.Selected.Rows[0].ListObject)["id"];
            if (id == Guid.Empty) return;

            string SQL = "Delete iratok where iratok.id ='" + id + "'";
            myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
            ultraGridDuplaIrat.DeleteSelectedRows();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Sets enabled=0 on every cimjegyzek row.
            string SQL = " UPDATE cimjegyzek SET enabled=0";
            myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
            C.msg("Felfüggesztve");
        }

        private void btnErkeztetoszam_Click(object sender, EventArgs e)
        {
            // Non-numeric text is ignored without a message; numeric text is written to
            // act_erkeztetesi_azon on every cities row.
            if (isNum(TxtErkezteto.Text))
            {
                string SQL = " UPDATE cities SET act_erkeztetesi_azon = " + TxtErkezteto.Text;
                myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);

                C.msg("Beállítva");
            }
        }

        private void btnStornoFeltoltes_Click(object sender, EventArgs e)
        {

            // Checks only that the bounds are non-empty; Convert.ToInt32 then parses them and they
            // go with the selected book id to the range overload.
            if (ctrlIktatokonyvSelector.combo.Value == null || txtFoszam1Also.Text == "" || txtFoszam1Felso.Text == "")
            {
                C.msg("Hiányzó adatok!");
                return;
            }

            if (!C.yesnoMsgDefNo("BIZTOS?")) return;
            C.msg(CEiktat.fillLukasFOSZAMOKByStornozottOnIktatokonyv((Guid)ctrlIktatokonyvSelector.combo.Value, Convert.ToInt32(txtFoszam1Also.Text), Convert.ToInt32(txtFoszam1Felso.Text)) + "db. storno főszám felvéve!");
        }

        private void ultraButton6_Click(object sender, EventArgs e)
        {
            // For rows with alszam 1, ugyfel_nev and a space are put in front of ugyirat_targya:
            // 'A' and 'B' give 'A B', and a null ugyfel_nev gives ' B'. Running it again adds the
            // prefix again.
            string SQL = " update [iratok] set [ugyirat_targya]=isnull([ugyfel_nev],'')+' '+[ugyirat_targya] where alszam=1";
            myDB.doSQL(SQL, DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
            C.msg("Beállítva");
        }

        private void DuplaMigraltIratTorlese(object sender, EventArgs e)
        {
            Program.ActThreadMessage = "duplák lekérdezése...";
            CEiktat.DuplaMigraltIratTorlese(myDB);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // myDB1 is the same instance as myDB, not a copy.
            DynmyDB myDB1 = myDB;

            Dictionary<string, Guid> dic = new Dictionary<string, Guid>();
            Guid GUI = Guid.Empty, Telepules_ID = Guid.Empty;
            Guid typeID = DataBaseEngine.getTorzsadatTipGuid("Településlista");
            myDB1.mySetAddTable("Select * from torzsadatok ", "torzsadatok");
            foreach (DataRow dr in myDB1.mySet.Tables["torzsadatok"].Rows)
            {
                try
                {
                    // Keys join nev with the tipus_id Guid's string form, matching the key built
                    // below from typeID.ToString(). Add throws on a repeated key and the catch
                    // drops it, so the first row read for a key wins.
                    dic.Add(dr["nev"].ToString() + dr["tipus_id"].ToString(), (Guid)dr["id"]);
                }
                catch (Exception) { }
            }
            string SQL = "SELECT id,telepules_id,utca_hsz FROM dbo.cimjegyzek where [utca_hsz] like '%,%'";
            myDB.mySetRefillTable(SQL, "cimjegyzek");
            foreach (DataRow dr in myDB.mySet.Tables["cimjegyzek"].Rows)
            {
                string utca = dr["utca_hsz"].ToString();
                Guid id = (Guid)dr["id"];
                // Only values with exactly one comma are rewritten: 'Town, Main 1' gives
                // settlement 'Town' and street 'Main 1' (trimmed); values with two or more commas
                // are left unchanged.
                string[] sep = utca.Split(',');
                if (sep.Length == 2)
                {
                    string telepeules = sep[0];
                    utca = sep[1];
                    utca = utca.Trim();

                    // The lookup key uses the untrimmed settlement text plus the settlement type
                    // id.
                    string sss = sep[0] + typeID.ToString();
                    if (dic.TryGetValue(sss, out GUI))
                    {
                        Telepules_ID = GUI;
                    }
                    else
                    {
                        Guid newtelID= Guid.NewGuid();
                        // A missing settlement is inserted and added to dic at once, so later
                        // addresses with the same settlement text reuse the new id instead of
                        // inserting again.
                        dic.Add(sss, newtelID);
                        myDB1.doSQL("insert torzsadatok (id,tipus_id,nev,city_id,aktiv) values ('"+ newtelID  + "','" + typeID.ToString() +"','" + sqlStr(telepeules) + "','"+Program.g_Settings.actCityID+ "',1)", DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
                        Telepules_ID = newtelID;
                    }

                    myDB1.doSQL("update cimjegyzek set telepules_id='" + Telepules_ID.ToString() + "', utca_hsz='" + sqlStr(utca) + "' where id='" + id.ToString() + "'", DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
                }
            }
            C.msg("Kész");
        }

        /// <summary>
        /// Doubles every single quote so text can sit inside a quoted SQL or DataTable filter
        /// literal: "a'b" becomes "a''b". A null argument throws NullReferenceException.
        /// </summary>
        static string sqlStr(string s)
        {
            return s.Replace("'", "''");
        }

        /// <summary>
        /// Uses long.TryParse with the current culture's integer rules: a leading sign and
        /// surrounding whitespace are accepted, "12" is true, "1.5" and "" are false.
        /// </summary>
        static bool isNum(string s)
        {
            long n;
            return long.TryParse(s, out n);
        }

        /// <summary>
        /// Disposes the designer container, which holds ultraDataSource1; base.Dispose disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds two tab pages of controls and attaches every click handler, the Load handler
        /// included; button2 is wired to DuplaMigraltIratTorlese and button4 to
        /// btnEloirat10javitasa_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.btnAktEvCsere = new System.Windows.Forms.Button();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCityID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnChangeCityID = new System.Windows.Forms.Button();
            this.btnPharseDBFTeszt = new System.Windows.Forms.Button();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnErkeztetoszam = new System.Windows.Forms.Button();
            this.TxtErkezteto = new System.Windows.Forms.TextBox();
            this.btnIktatoszamokRepair = new System.Windows.Forms.Button();
            this.btnERkeztetoszamRepair = new System.Windows.Forms.Button();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAllUserAllIktatokonyv = new System.Windows.Forms.Button();
            this.txtAktEv = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gbIratTorlo2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtEvig = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.evektorol = new System.Windows.Forms.Button();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtIktDatFelso2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtIktDatAlso2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDb2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSzamol2 = new System.Windows.Forms.Button();
            this.txtSQL2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.btnTOROL2 = new System.Windows.Forms.Button();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.gbIratTorlo1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.torlendo_iktatoszam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.btnStornoFeltoltes = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.GyujtoOff = new System.Windows.Forms.Button();
            this.txtIktatoszam = new System.Windows.Forms.TextBox();
            this.btnWoekModeChange = new System.Windows.Forms.Button();
            this.comboWorkModeCahnge = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkFoszamAlszamFeltoltesOsszesIktatokonyvre = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnFoszamFeltoltes = new Infragistics.Win.Misc.UltraButton();
            this.btnAlszamFeltoltes = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtIktKonyvFoszamFelso1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFoszam1Felso = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSQL1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDb1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtIktKonyvFoszamAlso1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFoszam1Also = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ctrlIktatokonyvSelector = new ctrlIktatokonyvGyujtoSelector();
            this.btnDelEmptyIktkonyv = new System.Windows.Forms.Button();
            this.btnTorol1 = new System.Windows.Forms.Button();
            this.btnSzamol1 = new System.Windows.Forms.Button();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btnEloiratHivatkozasokSet = new System.Windows.Forms.Button();
            this.btnEloiratHivatkozasokDelete = new System.Windows.Forms.Button();
            this.IrattariTetelekEvesBontas = new System.Windows.Forms.Button();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
            this.button1 = new System.Windows.Forms.Button();
            this.DuplaTorol = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton5 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridDuplaIrat = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.btnDEl_All_irattari_agazati = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnCimjegyzekTobbNevuekTakaritasa = new System.Windows.Forms.Button();
            this.txtCimjegyzekTobbnevuekTakaritasa = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnNemhasznaltCimjegyzekben = new System.Windows.Forms.Button();
            this.txtCimjegyzekDelDb = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.button4 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAktEv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbIratTorlo2)).BeginInit();
            this.gbIratTorlo2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktDatFelso2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktDatAlso2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDb2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbIratTorlo1)).BeginInit();
            this.gbIratTorlo1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.torlendo_iktatoszam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboWorkModeCahnge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktKonyvFoszamFelso1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoszam1Felso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDb1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktKonyvFoszamAlso1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoszam1Also)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDuplaIrat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCimjegyzekTobbnevuekTakaritasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCimjegyzekDelDb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(5, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(964, 641);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ultraGroupBoxCim);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(956, 612);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.button3);
            this.ultraGroupBoxCim.Controls.Add(this.btnAktEvCsere);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel13);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel11);
            this.ultraGroupBoxCim.Controls.Add(this.txtCityID);
            this.ultraGroupBoxCim.Controls.Add(this.btnChangeCityID);
            this.ultraGroupBoxCim.Controls.Add(this.btnPharseDBFTeszt);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBoxCim.Controls.Add(this.txtAktEv);
            this.ultraGroupBoxCim.Controls.Add(this.gbIratTorlo2);
            this.ultraGroupBoxCim.Controls.Add(this.gbIratTorlo1);
            this.ultraGroupBoxCim.Controls.Add(this.gbMain);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(950, 606);
            this.ultraGroupBoxCim.TabIndex = 1;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(220, 555);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(66, 42);
            this.button3.TabIndex = 10;
            this.button3.Text = "Címfelbontás";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnAktEvCsere
            // 
            this.btnAktEvCsere.Location = new System.Drawing.Point(512, 555);
            this.btnAktEvCsere.Name = "btnAktEvCsere";
            this.btnAktEvCsere.Size = new System.Drawing.Size(66, 42);
            this.btnAktEvCsere.TabIndex = 9;
            this.btnAktEvCsere.Text = "cserél";
            this.btnAktEvCsere.UseVisualStyleBackColor = true;
            this.btnAktEvCsere.Click += new System.EventHandler(this.btnAktEvCsere_Click);
            // 
            // ultraLabel13
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance1;
            this.ultraLabel13.Location = new System.Drawing.Point(439, 555);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(55, 19);
            this.ultraLabel13.TabIndex = 8;
            this.ultraLabel13.Text = "akt. év:";
            // 
            // ultraLabel11
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance2;
            this.ultraLabel11.Location = new System.Drawing.Point(651, 555);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(90, 19);
            this.ultraLabel11.TabIndex = 8;
            this.ultraLabel11.Text = "city_id:";
            // 
            // txtCityID
            // 
            this.txtCityID.Location = new System.Drawing.Point(651, 580);
            this.txtCityID.Multiline = true;
            this.txtCityID.Name = "txtCityID";
            this.txtCityID.ReadOnly = true;
            this.txtCityID.Size = new System.Drawing.Size(292, 17);
            this.txtCityID.TabIndex = 7;
            // 
            // btnChangeCityID
            // 
            this.btnChangeCityID.Location = new System.Drawing.Point(780, 552);
            this.btnChangeCityID.Name = "btnChangeCityID";
            this.btnChangeCityID.Size = new System.Drawing.Size(163, 23);
            this.btnChangeCityID.TabIndex = 4;
            this.btnChangeCityID.Text = "change city_id";
            this.btnChangeCityID.UseVisualStyleBackColor = true;
            this.btnChangeCityID.Click += new System.EventHandler(this.btnChangeCityID_Click);
            // 
            // btnPharseDBFTeszt
            // 
            this.btnPharseDBFTeszt.Location = new System.Drawing.Point(6, 577);
            this.btnPharseDBFTeszt.Name = "btnPharseDBFTeszt";
            this.btnPharseDBFTeszt.Size = new System.Drawing.Size(163, 23);
            this.btnPharseDBFTeszt.TabIndex = 4;
            this.btnPharseDBFTeszt.Text = "Pharse dbf teszt";
            this.btnPharseDBFTeszt.UseVisualStyleBackColor = true;
            this.btnPharseDBFTeszt.Click += new System.EventHandler(this.btnPharseDBFTeszt_Click);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.btnErkeztetoszam);
            this.ultraGroupBox3.Controls.Add(this.TxtErkezteto);
            this.ultraGroupBox3.Controls.Add(this.btnIktatoszamokRepair);
            this.ultraGroupBox3.Controls.Add(this.btnERkeztetoszamRepair);
            this.ultraGroupBox3.Location = new System.Drawing.Point(544, 70);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(399, 64);
            this.ultraGroupBox3.TabIndex = 3;
            this.ultraGroupBox3.Text = "Érkeztetőszámok,iktatoszamok REPAIR";
            // 
            // btnErkeztetoszam
            // 
            this.btnErkeztetoszam.Location = new System.Drawing.Point(267, 41);
            this.btnErkeztetoszam.Name = "btnErkeztetoszam";
            this.btnErkeztetoszam.Size = new System.Drawing.Size(126, 23);
            this.btnErkeztetoszam.TabIndex = 14;
            this.btnErkeztetoszam.Text = "Érk.szám.beállítás";
            this.btnErkeztetoszam.UseVisualStyleBackColor = true;
            this.btnErkeztetoszam.Click += new System.EventHandler(this.btnErkeztetoszam_Click);
            // 
            // TxtErkezteto
            // 
            this.TxtErkezteto.Location = new System.Drawing.Point(272, 15);
            this.TxtErkezteto.Name = "TxtErkezteto";
            this.TxtErkezteto.Size = new System.Drawing.Size(100, 22);
            this.TxtErkezteto.TabIndex = 13;
            // 
            // btnIktatoszamokRepair
            // 
            this.btnIktatoszamokRepair.Location = new System.Drawing.Point(138, 31);
            this.btnIktatoszamokRepair.Name = "btnIktatoszamokRepair";
            this.btnIktatoszamokRepair.Size = new System.Drawing.Size(106, 23);
            this.btnIktatoszamokRepair.TabIndex = 0;
            this.btnIktatoszamokRepair.Text = "Iktatószámok";
            this.btnIktatoszamokRepair.UseVisualStyleBackColor = true;
            this.btnIktatoszamokRepair.Click += new System.EventHandler(this.btnIktatoszamokRepair_Click);
            // 
            // btnERkeztetoszamRepair
            // 
            this.btnERkeztetoszamRepair.Location = new System.Drawing.Point(6, 31);
            this.btnERkeztetoszamRepair.Name = "btnERkeztetoszamRepair";
            this.btnERkeztetoszamRepair.Size = new System.Drawing.Size(126, 23);
            this.btnERkeztetoszamRepair.TabIndex = 0;
            this.btnERkeztetoszamRepair.Text = "Érkeztetőszámok";
            this.btnERkeztetoszamRepair.UseVisualStyleBackColor = true;
            this.btnERkeztetoszamRepair.Click += new System.EventHandler(this.btnERkeztetoszamRepair_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.btnAllUserAllIktatokonyv);
            this.ultraGroupBox2.Location = new System.Drawing.Point(544, 8);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(381, 56);
            this.ultraGroupBox2.TabIndex = 3;
            this.ultraGroupBox2.Text = "Minden felhasználó minden iktatókönyvre teljes jog";
            // 
            // btnAllUserAllIktatokonyv
            // 
            this.btnAllUserAllIktatokonyv.Location = new System.Drawing.Point(6, 31);
            this.btnAllUserAllIktatokonyv.Name = "btnAllUserAllIktatokonyv";
            this.btnAllUserAllIktatokonyv.Size = new System.Drawing.Size(111, 23);
            this.btnAllUserAllIktatokonyv.TabIndex = 0;
            this.btnAllUserAllIktatokonyv.Text = "DO";
            this.btnAllUserAllIktatokonyv.UseVisualStyleBackColor = true;
            this.btnAllUserAllIktatokonyv.Click += new System.EventHandler(this.btnAllUserAllIktatokonyv_Click);
            // 
            // txtAktEv
            // 
            this.txtAktEv.Location = new System.Drawing.Point(439, 577);
            this.txtAktEv.Name = "txtAktEv";
            this.txtAktEv.Size = new System.Drawing.Size(67, 24);
            this.txtAktEv.TabIndex = 4;
            this.txtAktEv.Text = "-";
            // 
            // gbIratTorlo2
            // 
            this.gbIratTorlo2.Controls.Add(this.txtEvig);
            this.gbIratTorlo2.Controls.Add(this.evektorol);
            this.gbIratTorlo2.Controls.Add(this.ultraLabel15);
            this.gbIratTorlo2.Controls.Add(this.txtIktDatFelso2);
            this.gbIratTorlo2.Controls.Add(this.txtIktDatAlso2);
            this.gbIratTorlo2.Controls.Add(this.ultraLabel8);
            this.gbIratTorlo2.Controls.Add(this.txtDb2);
            this.gbIratTorlo2.Controls.Add(this.btnSzamol2);
            this.gbIratTorlo2.Controls.Add(this.txtSQL2);
            this.gbIratTorlo2.Controls.Add(this.ultraLabel5);
            this.gbIratTorlo2.Controls.Add(this.btnTOROL2);
            this.gbIratTorlo2.Controls.Add(this.ultraLabel4);
            this.gbIratTorlo2.Controls.Add(this.ultraLabel6);
            this.gbIratTorlo2.Location = new System.Drawing.Point(6, 416);
            this.gbIratTorlo2.Name = "gbIratTorlo2";
            this.gbIratTorlo2.Size = new System.Drawing.Size(946, 129);
            this.gbIratTorlo2.TabIndex = 2;
            this.gbIratTorlo2.Text = "Iratok törlése";
            // 
            // txtEvig
            // 
            this.txtEvig.Location = new System.Drawing.Point(190, 18);
            this.txtEvig.Name = "txtEvig";
            this.txtEvig.Size = new System.Drawing.Size(84, 24);
            this.txtEvig.TabIndex = 13;
            // 
            // evektorol
            // 
            this.evektorol.Location = new System.Drawing.Point(296, 19);
            this.evektorol.Name = "evektorol";
            this.evektorol.Size = new System.Drawing.Size(129, 23);
            this.evektorol.TabIndex = 14;
            this.evektorol.Text = "évekTÖRÖL";
            this.evektorol.UseVisualStyleBackColor = true;
            this.evektorol.Click += new System.EventHandler(this.evektorol_Click);
            // 
            // ultraLabel15
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance3;
            this.ultraLabel15.Location = new System.Drawing.Point(11, 22);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(183, 23);
            this.ultraLabel15.TabIndex = 13;
            this.ultraLabel15.Text = "Törlés évig (a megadottat is):";
            // 
            // txtIktDatFelso2
            // 
            this.txtIktDatFelso2.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.txtIktDatFelso2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.txtIktDatFelso2.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.txtIktDatFelso2.Location = new System.Drawing.Point(146, 91);
            this.txtIktDatFelso2.MaskInput = "{date}";
            this.txtIktDatFelso2.Name = "txtIktDatFelso2";
            this.txtIktDatFelso2.Size = new System.Drawing.Size(101, 24);
            this.txtIktDatFelso2.TabIndex = 4;
            this.txtIktDatFelso2.Value = null;
            // 
            // txtIktDatAlso2
            // 
            this.txtIktDatAlso2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.txtIktDatAlso2.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.txtIktDatAlso2.Location = new System.Drawing.Point(146, 61);
            this.txtIktDatAlso2.MaskInput = "{date}";
            this.txtIktDatAlso2.Name = "txtIktDatAlso2";
            this.txtIktDatAlso2.Size = new System.Drawing.Size(101, 24);
            this.txtIktDatAlso2.TabIndex = 1;
            this.txtIktDatAlso2.Value = null;
            // 
            // ultraLabel8
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.Location = new System.Drawing.Point(532, 16);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(54, 23);
            this.ultraLabel8.TabIndex = 3;
            this.ultraLabel8.Text = "SQL:";
            // 
            // txtDb2
            // 
            this.txtDb2.Location = new System.Drawing.Point(394, 63);
            this.txtDb2.Name = "txtDb2";
            this.txtDb2.ReadOnly = true;
            this.txtDb2.Size = new System.Drawing.Size(80, 24);
            this.txtDb2.TabIndex = 2;
            // 
            // btnSzamol2
            // 
            this.btnSzamol2.Location = new System.Drawing.Point(296, 63);
            this.btnSzamol2.Name = "btnSzamol2";
            this.btnSzamol2.Size = new System.Drawing.Size(92, 23);
            this.btnSzamol2.TabIndex = 2;
            this.btnSzamol2.Text = "db. számol";
            this.btnSzamol2.UseVisualStyleBackColor = true;
            this.btnSzamol2.Click += new System.EventHandler(this.btnSzamol2_Click);
            // 
            // txtSQL2
            // 
            this.txtSQL2.Location = new System.Drawing.Point(532, 45);
            this.txtSQL2.Multiline = true;
            this.txtSQL2.Name = "txtSQL2";
            this.txtSQL2.ReadOnly = true;
            this.txtSQL2.Size = new System.Drawing.Size(408, 76);
            this.txtSQL2.TabIndex = 6;
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(11, 91);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(135, 23);
            this.ultraLabel5.TabIndex = 3;
            this.ultraLabel5.Text = "iktatás dátuma felső:";
            // 
            // btnTOROL2
            // 
            this.btnTOROL2.Location = new System.Drawing.Point(296, 90);
            this.btnTOROL2.Name = "btnTOROL2";
            this.btnTOROL2.Size = new System.Drawing.Size(202, 23);
            this.btnTOROL2.TabIndex = 5;
            this.btnTOROL2.Text = "TÖRÖL";
            this.btnTOROL2.UseVisualStyleBackColor = true;
            this.btnTOROL2.Click += new System.EventHandler(this.btnTOROL2_Click);
            // 
            // ultraLabel4
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Location = new System.Drawing.Point(15, 62);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "iktatás dátuma alsó";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(480, 63);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(33, 23);
            this.ultraLabel6.TabIndex = 3;
            this.ultraLabel6.Text = "db.";
            // 
            // gbIratTorlo1
            // 
            this.gbIratTorlo1.Controls.Add(this.torlendo_iktatoszam);
            this.gbIratTorlo1.Controls.Add(this.ultraLabel16);
            this.gbIratTorlo1.Controls.Add(this.btnStornoFeltoltes);
            this.gbIratTorlo1.Controls.Add(this.label1);
            this.gbIratTorlo1.Controls.Add(this.GyujtoOff);
            this.gbIratTorlo1.Controls.Add(this.txtIktatoszam);
            this.gbIratTorlo1.Controls.Add(this.btnWoekModeChange);
            this.gbIratTorlo1.Controls.Add(this.comboWorkModeCahnge);
            this.gbIratTorlo1.Controls.Add(this.chkFoszamAlszamFeltoltesOsszesIktatokonyvre);
            this.gbIratTorlo1.Controls.Add(this.btnFoszamFeltoltes);
            this.gbIratTorlo1.Controls.Add(this.btnAlszamFeltoltes);
            this.gbIratTorlo1.Controls.Add(this.ultraLabel2);
            this.gbIratTorlo1.Controls.Add(this.ultraLabel7);
            this.gbIratTorlo1.Controls.Add(this.ultraLabel3);
            this.gbIratTorlo1.Controls.Add(this.ultraLabel14);
            this.gbIratTorlo1.Controls.Add(this.ultraLabel1);
            this.gbIratTorlo1.Controls.Add(this.txtIktKonyvFoszamFelso1);
            this.gbIratTorlo1.Controls.Add(this.txtFoszam1Felso);
            this.gbIratTorlo1.Controls.Add(this.txtSQL1);
            this.gbIratTorlo1.Controls.Add(this.txtDb1);
            this.gbIratTorlo1.Controls.Add(this.txtIktKonyvFoszamAlso1);
            this.gbIratTorlo1.Controls.Add(this.txtFoszam1Also);
            this.gbIratTorlo1.Controls.Add(this.ctrlIktatokonyvSelector);
            this.gbIratTorlo1.Controls.Add(this.btnDelEmptyIktkonyv);
            this.gbIratTorlo1.Controls.Add(this.btnTorol1);
            this.gbIratTorlo1.Controls.Add(this.btnSzamol1);
            this.gbIratTorlo1.Location = new System.Drawing.Point(6, 140);
            this.gbIratTorlo1.Name = "gbIratTorlo1";
            this.gbIratTorlo1.Size = new System.Drawing.Size(946, 261);
            this.gbIratTorlo1.TabIndex = 1;
            this.gbIratTorlo1.Text = "Iratok törlése";
            // 
            // torlendo_iktatoszam
            // 
            this.torlendo_iktatoszam.Location = new System.Drawing.Point(169, 123);
            this.torlendo_iktatoszam.Name = "torlendo_iktatoszam";
            this.torlendo_iktatoszam.Size = new System.Drawing.Size(105, 24);
            this.torlendo_iktatoszam.TabIndex = 15;
            // 
            // ultraLabel16
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance7;
            this.ultraLabel16.Location = new System.Drawing.Point(6, 123);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(157, 23);
            this.ultraLabel16.TabIndex = 14;
            this.ultraLabel16.Text = "egy iktatószám (alszám)";
            // 
            // btnStornoFeltoltes
            // 
            this.btnStornoFeltoltes.Location = new System.Drawing.Point(280, 149);
            this.btnStornoFeltoltes.Name = "btnStornoFeltoltes";
            this.btnStornoFeltoltes.Size = new System.Drawing.Size(202, 23);
            this.btnStornoFeltoltes.TabIndex = 13;
            this.btnStornoFeltoltes.Text = "Storno feltöltés (alsó-felső)";
            this.btnStornoFeltoltes.UseVisualStyleBackColor = true;
            this.btnStornoFeltoltes.Click += new System.EventHandler(this.btnStornoFeltoltes_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(541, 225);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Iktatószám:";
            // 
            // GyujtoOff
            // 
            this.GyujtoOff.Location = new System.Drawing.Point(753, 218);
            this.GyujtoOff.Name = "GyujtoOff";
            this.GyujtoOff.Size = new System.Drawing.Size(184, 24);
            this.GyujtoOff.TabIndex = 11;
            this.GyujtoOff.Text = "Gyűjtő kikapcsolása";
            this.GyujtoOff.UseVisualStyleBackColor = true;
            this.GyujtoOff.Click += new System.EventHandler(this.GyujtoOff_Click);
            // 
            // txtIktatoszam
            // 
            this.txtIktatoszam.Location = new System.Drawing.Point(638, 220);
            this.txtIktatoszam.Name = "txtIktatoszam";
            this.txtIktatoszam.Size = new System.Drawing.Size(100, 22);
            this.txtIktatoszam.TabIndex = 10;
            // 
            // btnWoekModeChange
            // 
            this.btnWoekModeChange.Location = new System.Drawing.Point(788, 175);
            this.btnWoekModeChange.Name = "btnWoekModeChange";
            this.btnWoekModeChange.Size = new System.Drawing.Size(66, 30);
            this.btnWoekModeChange.TabIndex = 9;
            this.btnWoekModeChange.Text = "cserél";
            this.btnWoekModeChange.UseVisualStyleBackColor = true;
            this.btnWoekModeChange.Click += new System.EventHandler(this.btnWoekModeChange_Click);
            // 
            // comboWorkModeCahnge
            // 
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "önkormányzat";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Korhaz";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "magánszemély";
            this.comboWorkModeCahnge.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.comboWorkModeCahnge.Location = new System.Drawing.Point(638, 175);
            this.comboWorkModeCahnge.Name = "comboWorkModeCahnge";
            this.comboWorkModeCahnge.Size = new System.Drawing.Size(144, 24);
            this.comboWorkModeCahnge.TabIndex = 9;
            this.comboWorkModeCahnge.Text = "-";
            // 
            // chkFoszamAlszamFeltoltesOsszesIktatokonyvre
            // 
            this.chkFoszamAlszamFeltoltesOsszesIktatokonyvre.Location = new System.Drawing.Point(15, 160);
            this.chkFoszamAlszamFeltoltesOsszesIktatokonyvre.Name = "chkFoszamAlszamFeltoltesOsszesIktatokonyvre";
            this.chkFoszamAlszamFeltoltesOsszesIktatokonyvre.Size = new System.Drawing.Size(259, 20);
            this.chkFoszamAlszamFeltoltesOsszesIktatokonyvre.TabIndex = 8;
            this.chkFoszamAlszamFeltoltesOsszesIktatokonyvre.Text = "lyukas feltöltések összes ikt. könyvre";
            // 
            // btnFoszamFeltoltes
            // 
            this.btnFoszamFeltoltes.Location = new System.Drawing.Point(11, 217);
            this.btnFoszamFeltoltes.Name = "btnFoszamFeltoltes";
            this.btnFoszamFeltoltes.Size = new System.Drawing.Size(471, 25);
            this.btnFoszamFeltoltes.TabIndex = 7;
            this.btnFoszamFeltoltes.Text = "Üresen maradt (lukas) FŐSZÁMOK feltöltése stornóval";
            this.btnFoszamFeltoltes.Click += new System.EventHandler(this.btnFoszamFeltoltes_Click);
            // 
            // btnAlszamFeltoltes
            // 
            this.btnAlszamFeltoltes.Location = new System.Drawing.Point(11, 186);
            this.btnAlszamFeltoltes.Name = "btnAlszamFeltoltes";
            this.btnAlszamFeltoltes.Size = new System.Drawing.Size(471, 25);
            this.btnAlszamFeltoltes.TabIndex = 7;
            this.btnAlszamFeltoltes.Text = "Üresen maradt (lukas) ALSZÁMOK feltöltése stornóval";
            this.btnAlszamFeltoltes.Click += new System.EventHandler(this.btnAlszamFeltoltes_Click);
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(161, 94);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(47, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "felső";
            // 
            // ultraLabel7
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance9;
            this.ultraLabel7.Location = new System.Drawing.Point(532, 25);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(54, 23);
            this.ultraLabel7.TabIndex = 3;
            this.ultraLabel7.Text = "SQL:";
            // 
            // ultraLabel3
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.Location = new System.Drawing.Point(465, 66);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(33, 23);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "db.";
            // 
            // ultraLabel14
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance11;
            this.ultraLabel14.Location = new System.Drawing.Point(532, 176);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel14.TabIndex = 0;
            this.ultraLabel14.Text = "Futás mod:";
            // 
            // ultraLabel1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 97);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(79, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "főszám alsó";
            // 
            // txtIktKonyvFoszamFelso1
            // 
            this.txtIktKonyvFoszamFelso1.Location = new System.Drawing.Point(113, 54);
            this.txtIktKonyvFoszamFelso1.Name = "txtIktKonyvFoszamFelso1";
            this.txtIktKonyvFoszamFelso1.ReadOnly = true;
            this.txtIktKonyvFoszamFelso1.Size = new System.Drawing.Size(67, 24);
            this.txtIktKonyvFoszamFelso1.TabIndex = 4;
            // 
            // txtFoszam1Felso
            // 
            this.txtFoszam1Felso.Location = new System.Drawing.Point(214, 93);
            this.txtFoszam1Felso.Name = "txtFoszam1Felso";
            this.txtFoszam1Felso.Size = new System.Drawing.Size(60, 24);
            this.txtFoszam1Felso.TabIndex = 4;
            // 
            // txtSQL1
            // 
            this.txtSQL1.Location = new System.Drawing.Point(532, 50);
            this.txtSQL1.Multiline = true;
            this.txtSQL1.Name = "txtSQL1";
            this.txtSQL1.ReadOnly = true;
            this.txtSQL1.Size = new System.Drawing.Size(408, 76);
            this.txtSQL1.TabIndex = 6;
            // 
            // txtDb1
            // 
            this.txtDb1.Location = new System.Drawing.Point(359, 63);
            this.txtDb1.Name = "txtDb1";
            this.txtDb1.ReadOnly = true;
            this.txtDb1.Size = new System.Drawing.Size(100, 24);
            this.txtDb1.TabIndex = 2;
            // 
            // txtIktKonyvFoszamAlso1
            // 
            this.txtIktKonyvFoszamAlso1.Location = new System.Drawing.Point(7, 54);
            this.txtIktKonyvFoszamAlso1.Name = "txtIktKonyvFoszamAlso1";
            this.txtIktKonyvFoszamAlso1.ReadOnly = true;
            this.txtIktKonyvFoszamAlso1.Size = new System.Drawing.Size(67, 24);
            this.txtIktKonyvFoszamAlso1.TabIndex = 1;
            // 
            // txtFoszam1Also
            // 
            this.txtFoszam1Also.Location = new System.Drawing.Point(92, 92);
            this.txtFoszam1Also.Name = "txtFoszam1Also";
            this.txtFoszam1Also.Size = new System.Drawing.Size(66, 24);
            this.txtFoszam1Also.TabIndex = 1;
            // 
            // ctrlIktatokonyvSelector
            // 
            this.ctrlIktatokonyvSelector.ACT_EvszuroEnabled1 = false;
            this.ctrlIktatokonyvSelector.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.all;
            this.ctrlIktatokonyvSelector.ACT_showINaktiv = true;
            this.ctrlIktatokonyvSelector.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIktatokonyvSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIktatokonyvSelector.Location = new System.Drawing.Point(7, 23);
            this.ctrlIktatokonyvSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIktatokonyvSelector.MYDB = null;
            this.ctrlIktatokonyvSelector.Name = "ctrlIktatokonyvSelector";
            this.ctrlIktatokonyvSelector.Size = new System.Drawing.Size(475, 24);
            this.ctrlIktatokonyvSelector.TabIndex = 1;
            // 
            // btnDelEmptyIktkonyv
            // 
            this.btnDelEmptyIktkonyv.Location = new System.Drawing.Point(532, 132);
            this.btnDelEmptyIktkonyv.Name = "btnDelEmptyIktkonyv";
            this.btnDelEmptyIktkonyv.Size = new System.Drawing.Size(408, 23);
            this.btnDelEmptyIktkonyv.TabIndex = 5;
            this.btnDelEmptyIktkonyv.Text = "ÜRES IKTATÓKÖNYVEK TÖRLÉSE";
            this.btnDelEmptyIktkonyv.UseVisualStyleBackColor = true;
            this.btnDelEmptyIktkonyv.Click += new System.EventHandler(this.btnDelEmptyIktkonyv_Click);
            // 
            // btnTorol1
            // 
            this.btnTorol1.Location = new System.Drawing.Point(280, 120);
            this.btnTorol1.Name = "btnTorol1";
            this.btnTorol1.Size = new System.Drawing.Size(202, 23);
            this.btnTorol1.TabIndex = 5;
            this.btnTorol1.Text = "TÖRÖL";
            this.btnTorol1.UseVisualStyleBackColor = true;
            this.btnTorol1.Click += new System.EventHandler(this.btnTorol1_Click);
            // 
            // btnSzamol1
            // 
            this.btnSzamol1.Location = new System.Drawing.Point(280, 93);
            this.btnSzamol1.Name = "btnSzamol1";
            this.btnSzamol1.Size = new System.Drawing.Size(202, 23);
            this.btnSzamol1.TabIndex = 2;
            this.btnSzamol1.Text = "db. számol";
            this.btnSzamol1.UseVisualStyleBackColor = true;
            this.btnSzamol1.Click += new System.EventHandler(this.btnSzamol1_Click);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.button4);
            this.gbMain.Controls.Add(this.button2);
            this.gbMain.Controls.Add(this.btnEloiratHivatkozasokSet);
            this.gbMain.Controls.Add(this.btnEloiratHivatkozasokDelete);
            this.gbMain.Controls.Add(this.IrattariTetelekEvesBontas);
            this.gbMain.Controls.Add(this.ultraLabel10);
            this.gbMain.Location = new System.Drawing.Point(6, 8);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(523, 126);
            this.gbMain.TabIndex = 0;
            this.gbMain.Text = "Műveletek";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(296, 22);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(111, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Dupla migrált irat törlése";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.DuplaMigraltIratTorlese);
            // 
            // btnEloiratHivatkozasokSet
            // 
            this.btnEloiratHivatkozasokSet.Location = new System.Drawing.Point(214, 77);
            this.btnEloiratHivatkozasokSet.Name = "btnEloiratHivatkozasokSet";
            this.btnEloiratHivatkozasokSet.Size = new System.Drawing.Size(274, 23);
            this.btnEloiratHivatkozasokSet.TabIndex = 0;
            this.btnEloiratHivatkozasokSet.Text = "Előirat hivatkozások visszaállítása";
            this.btnEloiratHivatkozasokSet.UseVisualStyleBackColor = true;
            this.btnEloiratHivatkozasokSet.Click += new System.EventHandler(this.btnEloiratHivatkozasokSet_Click);
            // 
            // btnEloiratHivatkozasokDelete
            // 
            this.btnEloiratHivatkozasokDelete.Location = new System.Drawing.Point(6, 77);
            this.btnEloiratHivatkozasokDelete.Name = "btnEloiratHivatkozasokDelete";
            this.btnEloiratHivatkozasokDelete.Size = new System.Drawing.Size(202, 23);
            this.btnEloiratHivatkozasokDelete.TabIndex = 0;
            this.btnEloiratHivatkozasokDelete.Text = "Előirat hivatkozások törlése";
            this.btnEloiratHivatkozasokDelete.UseVisualStyleBackColor = true;
            this.btnEloiratHivatkozasokDelete.Click += new System.EventHandler(this.btnEloiratHivatkozasokDelete_Click);
            // 
            // IrattariTetelekEvesBontas
            // 
            this.IrattariTetelekEvesBontas.Location = new System.Drawing.Point(6, 22);
            this.IrattariTetelekEvesBontas.Name = "IrattariTetelekEvesBontas";
            this.IrattariTetelekEvesBontas.Size = new System.Drawing.Size(202, 23);
            this.IrattariTetelekEvesBontas.TabIndex = 0;
            this.IrattariTetelekEvesBontas.Text = "IrattariTetelekEvesBontas()";
            this.IrattariTetelekEvesBontas.UseVisualStyleBackColor = true;
            this.IrattariTetelekEvesBontas.Click += new System.EventHandler(this.IrattariTetelekEvesBontas_Click);
            // 
            // ultraLabel10
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance13;
            this.ultraLabel10.Location = new System.Drawing.Point(6, 52);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(285, 23);
            this.ultraLabel10.TabIndex = 0;
            this.ultraLabel10.Text = "törlési műveletek elött szükséges lehet";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultraButton6);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.DuplaTorol);
            this.tabPage2.Controls.Add(this.ultraButton5);
            this.tabPage2.Controls.Add(this.ultraGridDuplaIrat);
            this.tabPage2.Controls.Add(this.ultraButton4);
            this.tabPage2.Controls.Add(this.ultraButton3);
            this.tabPage2.Controls.Add(this.ultraButton2);
            this.tabPage2.Controls.Add(this.ultraButton1);
            this.tabPage2.Controls.Add(this.btnDEl_All_irattari_agazati);
            this.tabPage2.Controls.Add(this.ultraGroupBox4);
            this.tabPage2.Controls.Add(this.ultraGroupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(956, 612);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultraButton6
            // 
            this.ultraButton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraButton6.Location = new System.Drawing.Point(636, 126);
            this.ultraButton6.Name = "ultraButton6";
            this.ultraButton6.Size = new System.Drawing.Size(153, 45);
            this.ultraButton6.TabIndex = 13;
            this.ultraButton6.Text = "Ügyirat tárgyának elejébe az ügyfélnév beírása";
            this.ultraButton6.Click += new System.EventHandler(this.ultraButton6_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(795, 25);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 56);
            this.button1.TabIndex = 6;
            this.button1.Text = "Minden ügyfél felfüggesztése";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // DuplaTorol
            // 
            this.DuplaTorol.Location = new System.Drawing.Point(198, 292);
            this.DuplaTorol.Name = "DuplaTorol";
            this.DuplaTorol.Size = new System.Drawing.Size(153, 45);
            this.DuplaTorol.TabIndex = 12;
            this.DuplaTorol.Text = "Kijelölt törlése";
            this.DuplaTorol.Click += new System.EventHandler(this.DuplaTorol_Click);
            // 
            // ultraButton5
            // 
            this.ultraButton5.Location = new System.Drawing.Point(39, 292);
            this.ultraButton5.Name = "ultraButton5";
            this.ultraButton5.Size = new System.Drawing.Size(153, 45);
            this.ultraButton5.TabIndex = 11;
            this.ultraButton5.Text = "Dupla iktatószámok";
            this.ultraButton5.Click += new System.EventHandler(this.ultraButton5_Click);
            // 
            // ultraGridDuplaIrat
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridDuplaIrat.DisplayLayout.Appearance = appearance14;
            this.ultraGridDuplaIrat.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridDuplaIrat.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridDuplaIrat.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridDuplaIrat.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ultraGridDuplaIrat.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridDuplaIrat.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ultraGridDuplaIrat.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridDuplaIrat.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridDuplaIrat.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridDuplaIrat.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ultraGridDuplaIrat.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridDuplaIrat.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridDuplaIrat.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridDuplaIrat.DisplayLayout.Override.CellAppearance = appearance21;
            this.ultraGridDuplaIrat.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridDuplaIrat.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridDuplaIrat.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ultraGridDuplaIrat.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ultraGridDuplaIrat.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridDuplaIrat.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridDuplaIrat.DisplayLayout.Override.RowAppearance = appearance24;
            this.ultraGridDuplaIrat.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridDuplaIrat.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridDuplaIrat.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ultraGridDuplaIrat.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridDuplaIrat.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridDuplaIrat.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridDuplaIrat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGridDuplaIrat.Location = new System.Drawing.Point(39, 343);
            this.ultraGridDuplaIrat.Name = "ultraGridDuplaIrat";
            this.ultraGridDuplaIrat.Size = new System.Drawing.Size(550, 215);
            this.ultraGridDuplaIrat.TabIndex = 10;
            this.ultraGridDuplaIrat.Text = "Dupla iktatószámok";
            // 
            // ultraButton4
            // 
            this.ultraButton4.Location = new System.Drawing.Point(374, 126);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(153, 45);
            this.ultraButton4.TabIndex = 9;
            this.ultraButton4.Text = "2017-es egyéni ágazati felvétele";
            this.ultraButton4.Click += new System.EventHandler(this.ultraButton4_Click);
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(198, 126);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(153, 45);
            this.ultraButton3.TabIndex = 8;
            this.ultraButton3.Text = "2017-es ágazati felfüggesztése";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(374, 195);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(153, 45);
            this.ultraButton2.TabIndex = 7;
            this.ultraButton2.Text = "2017-es egyéni irattár felvétele";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(198, 195);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(153, 45);
            this.ultraButton1.TabIndex = 6;
            this.ultraButton1.Text = "2017-es irattár felfüggesztése";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // btnDEl_All_irattari_agazati
            // 
            this.btnDEl_All_irattari_agazati.Location = new System.Drawing.Point(13, 126);
            this.btnDEl_All_irattari_agazati.Name = "btnDEl_All_irattari_agazati";
            this.btnDEl_All_irattari_agazati.Size = new System.Drawing.Size(153, 45);
            this.btnDEl_All_irattari_agazati.TabIndex = 5;
            this.btnDEl_All_irattari_agazati.Text = "Az összes irattári, ágazati jel törlése";
            this.btnDEl_All_irattari_agazati.Click += new System.EventHandler(this.btnDEl_All_irattari_agazati_Click);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.btnCimjegyzekTobbNevuekTakaritasa);
            this.ultraGroupBox4.Controls.Add(this.txtCimjegyzekTobbnevuekTakaritasa);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox4.Location = new System.Drawing.Point(325, 6);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(464, 104);
            this.ultraGroupBox4.TabIndex = 4;
            this.ultraGroupBox4.Text = "Cimjegyzék: töbszörös nevűek törlése irat, cimzett hivatkozások átállítása";
            // 
            // btnCimjegyzekTobbNevuekTakaritasa
            // 
            this.btnCimjegyzekTobbNevuekTakaritasa.Location = new System.Drawing.Point(7, 22);
            this.btnCimjegyzekTobbNevuekTakaritasa.Name = "btnCimjegyzekTobbNevuekTakaritasa";
            this.btnCimjegyzekTobbNevuekTakaritasa.Size = new System.Drawing.Size(202, 23);
            this.btnCimjegyzekTobbNevuekTakaritasa.TabIndex = 5;
            this.btnCimjegyzekTobbNevuekTakaritasa.Text = "PROCEDURA";
            this.btnCimjegyzekTobbNevuekTakaritasa.UseVisualStyleBackColor = true;
            this.btnCimjegyzekTobbNevuekTakaritasa.Click += new System.EventHandler(this.btnCimjegyzekTobbNevuekTakaritasa_Click);
            // 
            // txtCimjegyzekTobbnevuekTakaritasa
            // 
            this.txtCimjegyzekTobbnevuekTakaritasa.Location = new System.Drawing.Point(6, 51);
            this.txtCimjegyzekTobbnevuekTakaritasa.Name = "txtCimjegyzekTobbnevuekTakaritasa";
            this.txtCimjegyzekTobbnevuekTakaritasa.ReadOnly = true;
            this.txtCimjegyzekTobbnevuekTakaritasa.Size = new System.Drawing.Size(100, 24);
            this.txtCimjegyzekTobbnevuekTakaritasa.TabIndex = 2;
            // 
            // ultraLabel12
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance26;
            this.ultraLabel12.Location = new System.Drawing.Point(112, 54);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel12.TabIndex = 3;
            this.ultraLabel12.Text = "db. törölve";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.btnNemhasznaltCimjegyzekben);
            this.ultraGroupBox1.Controls.Add(this.txtCimjegyzekDelDb);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(313, 104);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Cimjegyzékben nem hivatkozott partnerek törlése";
            // 
            // btnNemhasznaltCimjegyzekben
            // 
            this.btnNemhasznaltCimjegyzekben.Location = new System.Drawing.Point(7, 22);
            this.btnNemhasznaltCimjegyzekben.Name = "btnNemhasznaltCimjegyzekben";
            this.btnNemhasznaltCimjegyzekben.Size = new System.Drawing.Size(202, 23);
            this.btnNemhasznaltCimjegyzekben.TabIndex = 5;
            this.btnNemhasznaltCimjegyzekben.Text = "TÖRÖL";
            this.btnNemhasznaltCimjegyzekben.UseVisualStyleBackColor = true;
            this.btnNemhasznaltCimjegyzekben.Click += new System.EventHandler(this.btnNemhasznaltCimjegyzekben_Click);
            // 
            // txtCimjegyzekDelDb
            // 
            this.txtCimjegyzekDelDb.Location = new System.Drawing.Point(6, 51);
            this.txtCimjegyzekDelDb.Name = "txtCimjegyzekDelDb";
            this.txtCimjegyzekDelDb.ReadOnly = true;
            this.txtCimjegyzekDelDb.Size = new System.Drawing.Size(100, 24);
            this.txtCimjegyzekDelDb.TabIndex = 2;
            // 
            // ultraLabel9
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance27;
            this.ultraLabel9.Location = new System.Drawing.Point(112, 54);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel9.TabIndex = 3;
            this.ultraLabel9.Text = "db. törölve";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(255, 52);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(204, 23);
            this.button4.TabIndex = 2;
            this.button4.Text = "Előirat forma jav.10.ker";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.btnEloirat10javitasa_Click);
            // 
            // FmDeveleopWorks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmDeveleopWorks";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmDeveleopWorks_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAktEv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbIratTorlo2)).EndInit();
            this.gbIratTorlo2.ResumeLayout(false);
            this.gbIratTorlo2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktDatFelso2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktDatAlso2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDb2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbIratTorlo1)).EndInit();
            this.gbIratTorlo1.ResumeLayout(false);
            this.gbIratTorlo1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.torlendo_iktatoszam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboWorkModeCahnge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktKonyvFoszamFelso1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoszam1Felso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDb1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktKonyvFoszamAlso1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoszam1Also)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDuplaIrat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCimjegyzekTobbnevuekTakaritasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCimjegyzekDelDb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCityID;
        private System.Windows.Forms.Button btnChangeCityID;
        private System.Windows.Forms.Button btnPharseDBFTeszt;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.Button btnERkeztetoszamRepair;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.Button btnAllUserAllIktatokonyv;
        private Infragistics.Win.Misc.UltraGroupBox gbIratTorlo2;
        /// <summary>
        /// These two date editors are protected internal, unlike the private controls around them;
        /// btnSzamol2_Click and btnTOROL2_Click read their Value.
        /// </summary>
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtIktDatFelso2;
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtIktDatAlso2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDb2;
        private System.Windows.Forms.Button btnSzamol2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSQL2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Button btnTOROL2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraGroupBox gbIratTorlo1;
        private Infragistics.Win.Misc.UltraButton btnAlszamFeltoltes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIktKonyvFoszamFelso1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFoszam1Felso;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSQL1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDb1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIktKonyvFoszamAlso1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFoszam1Also;
        /// <summary>
        /// Receives myDB and setCtrl in Load; its combo's Value is cast to Guid by the storno
        /// handlers, and its myView feeds the all-books loops.
        /// </summary>
        private ctrlIktatokonyvGyujtoSelector ctrlIktatokonyvSelector;
        private System.Windows.Forms.Button btnDelEmptyIktkonyv;
        private System.Windows.Forms.Button btnTorol1;
        private System.Windows.Forms.Button btnSzamol1;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private System.Windows.Forms.Button btnEloiratHivatkozasokSet;
        private System.Windows.Forms.Button btnEloiratHivatkozasokDelete;
        private System.Windows.Forms.Button IrattariTetelekEvesBontas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.TabPage tabPage2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Button btnNemhasznaltCimjegyzekben;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCimjegyzekDelDb;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.Button btnCimjegyzekTobbNevuekTakaritasa;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCimjegyzekTobbnevuekTakaritasa;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private System.Windows.Forms.Button btnIktatoszamokRepair;
        private Infragistics.Win.Misc.UltraButton btnFoszamFeltoltes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFoszamAlszamFeltoltesOsszesIktatokonyvre;
        private System.Windows.Forms.Button btnAktEvCsere;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAktEv;
        private System.Windows.Forms.Button btnWoekModeChange;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboWorkModeCahnge;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraButton btnDEl_All_irattari_agazati;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraButton ultraButton4;
        private System.Windows.Forms.Button GyujtoOff;
        private System.Windows.Forms.TextBox txtIktatoszam;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEvig;
        private System.Windows.Forms.Button evektorol;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        /// <summary>
        /// Bound by reloadGrid and read by DuplaTorol_Click; row selection is single-row, set in
        /// InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridDuplaIrat;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraButton ultraButton5;
        private Infragistics.Win.Misc.UltraButton DuplaTorol;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnErkeztetoszam;
        private System.Windows.Forms.TextBox TxtErkezteto;
        private System.Windows.Forms.Button btnStornoFeltoltes;
        private Infragistics.Win.Misc.UltraButton ultraButton6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor torlendo_iktatoszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
    }
}
