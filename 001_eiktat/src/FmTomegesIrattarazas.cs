/*
 * Lists open case files and their documents in a two-level grid, and moves the documents of ticked
 * case files into the archive in one pass. A case file row is the document with sub-number 1 whose
 * location id is 1. Loading the form creates two separate DynmyDB instances. myDB holds the lookup
 * tables and a working "iratok" table used by the dialogs and saves. DBrel holds only the two list
 * tables shown in the grid. The list button must run before ticking, double-click editing or
 * archiving, because TabUgyiratok stays null until then. Two password-guarded buttons run bulk SQL
 * updates by year.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Data;


namespace e_iktat
{

    public class FmTomegesIrattarazas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the lookup tables and the "iratok" working table that the handlers refill and
        /// save.
        /// </summary>
        private DynmyDB myDB  ;
        /// <summary>
        /// Holds only "tab_ugyirat" and "tab_irat" plus their relation, so refilling "iratok" in
        /// myDB never touches the grid's data.
        /// </summary>
        private DynmyDB DBrel;
        private DataTable TabIratok;
        private DataTable TabUgyiratok;
        /// <summary>
        /// The grid's view of the double-clicked row, edited in place so the list shows changes
        /// without a full refresh.
        /// </summary>
        private System.Data.DataRowView RowClickedIratOnGrid;
        /// <summary>
        /// The full database row matching RowClickedIratOnGrid, as reloaded into myDB's "iratok"
        /// table.
        /// </summary>
        private DataRow RowClickedIratReal;
        /// <summary>
        /// Set after the first doLista so the relation, the "sel" column and the grid layout are
        /// set up once.
        /// </summary>
        private bool hadInit;
        private System.ComponentModel.IContainer components =null;

        public FmTomegesIrattarazas()
        {
            InitializeComponent();
        }

        private void FmTomegesIrattarazas_Load(System.Object sender, System.EventArgs e)
        {

            // The lookup tables loaded here stay in myDB for the form's lifetime; both selectors
            // receive myDB after loading so they hold these tables.
            myDB  = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            DataBaseEngine.TableLoader(myDB,DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, null);
            DataBaseEngine.TableLoader(myDB,DataBaseEngine.t.users_full_ByCaptions, null);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.irattari_tetelek_full);
            ctrlUgyintezo.MYDB = myDB;
            selectIktatokonyv.MYDB = myDB;

            DBrel = new DynmyDB(Program.g_ConnectionString, false);
            DBrel.mySetCreate();
            
        }

        private void btnDOIT_Click(System.Object sender, System.EventArgs e)
        {
            doLista();
        }



        /// <summary>
        /// Requeries both lists on every call, but runs the setup below only once, since adding a
        /// relation or column with an existing name again throws.
        /// </summary>
        private void doLista()
        {
            refreshResult();
           
            if (hadInit) return;

            // Joins case files to documents by the text key "bookid-mainnumber" that both queries
            // build, e.g. book G and main number 15 give "G-15". With constraints off, documents
            // whose case file is not in the list don't raise errors.
            DBrel.mySet.Relations.Add("rel", DBrel.mySet.Tables["tab_ugyirat"].Columns["rel_ugyirat"], DBrel.mySet.Tables["tab_irat"].Columns["rel_irat"], false);
            TabUgyiratok = DBrel.mySet.Tables["tab_ugyirat"];
            TabIratok = DBrel.mySet.Tables["tab_irat"];

            // "sel" exists only in memory as the tick box. DefaultValue covers rows added later,
            // but rows already loaded get DBNull, so the loop sets them to false explicitly.
            TabUgyiratok.Columns.Add("sel", Type.GetType("System.Boolean"));
            TabUgyiratok.Columns["sel"].DefaultValue = false;

            foreach (DataRow r in TabUgyiratok.Rows)
            {
                r.BeginEdit();
                r["sel"] = false;
                r.EndEdit();
            }


            gridMain.DataSource = DBrel.mySet;

            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain, 0, new ArrayList() {"sel", "irattari_jel", "iktatoszam", "ugyirat_targya" }, new ArrayList() { "kijelölés","Irattári tételszám", "Iktatószám", "Ügyirat tárgya" }, new ArrayList() {60,60, 150, 600 });
            gridMain.DisplayLayout.Bands[0].Columns["ugyirat_targya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain, 1, new ArrayList() { "irany", "ido", "iktatoszam", "a_adatlap" }, new ArrayList() { "Iránya", "Idő", "Iktatószám", "A adatlap" }, new ArrayList() { 0,0,0,0 });

            // Makes the whole grid read-only first, then reopens only the tick column of the
            // case-file band for editing.
            C.ultraGridReadonly(gridMain);
            gridMain.DisplayLayout.Bands[0].Columns["sel"].CellActivation = Activation.AllowEdit;
            gridMain.DisplayLayout.Bands[0].Columns["sel"].CellAppearance.BackColor = Color.Pink;
            
            hadInit = true;
        }

        /// <summary>
        /// Fills the two list tables. Both queries must produce the same "bookid-mainnumber" key so
        /// the relation can pair rows.
        /// </summary>
        private void refreshResult()
        {
            Program.DlgVarjonStart("adatok lekérdezése");
            string q;
            // Case files are sub-number 1 rows at location 1; isNull counts a null location as 0,
            // which excludes it. irattari_jel joins the item number, the first character of the
            // sector code and the retention code, e.g. 12, "B5" and "10" give "12B10".
            q = " select iratok.id,iratok.foszam,iratok.alszam,iratok.iktatokonyv_id, Convert(nvarchar(100),iktatokonyv_id)+'-'+Convert(nvarchar(10),foszam) AS rel_ugyirat, Convert(nvarchar,irattari_tetelek.ugykorszam)+ Left(agazati.kod,1)+irattari_tetelek.selejtezhetosegi_kod AS irattari_jel, iktatoszam,ugyirat_targya from iratok left outer join irattari_tetelek on iratok.irattari_tetel_id=irattari_tetelek.id left outer join torzsadatok agazati on irattari_tetelek.agazati_jel_id=agazati.id left outer join iktatokonyvek on iktatokonyvek.id=iratok.iktatokonyv_id where alszam=1 AND isNull(win_irat_helye_id,0)=1";
            if (ctrlUgyintezo.combo.Value != null)
                q += " AND iratok.ugyintezo_user_id='" + ctrlUgyintezo.combo.Value.ToString().Replace("'", "''") + "'";
            q +=  " Order by iktatokonyv_id,foszam";

            DBrel.mySetRefillTable(q, "tab_ugyirat");



            // Documents are not filtered by location, only by having a registration number and
            // matching the current city or none. a_adatlap joins fields a2..a9 with '-' for each
            // null, e.g. a2=3 and the rest null give "3-------".
            q = " select iratok.id,Convert(nvarchar(100),iktatokonyv_id)+'-'+Convert(nvarchar(10),foszam) AS rel_irat, CASE when iratok.irat_iranya=2 THEN 'Kimenő' ELSE 'Bejövő' END AS irany, iratok.ido, iktatoszam, ISNULL(CONVERT(nvarchar,a_adatlapok_win.a2),'-')+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a3),'-')+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a4),'-')+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a5),'-')+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a6),'-')+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a7),'-')+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a8),'-')+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a9),'-') AS a_adatlap from iratok left outer join a_adatlapok_win on a_adatlapok_win.irat_id= iratok.id where iktatoszam is not null AND (iratok.city_id='" + Program.g_Settings.actCityID + "' OR iratok.city_id is NULL)";
            if (ctrlUgyintezo.combo.Value != null)
                q += " AND iratok.ugyintezo_user_id='" + ctrlUgyintezo.combo.Value.ToString().Replace("'", "''") + "'";
          

            q +=  " Order by iktatokonyv_id,alszam";

            DBrel.mySetRefillTable(q, "tab_irat");
            Program.DlgVarjonStop();
        }


        /// <summary>
        /// Both bands carry iratok.id, so a single lookup reloads the full row whichever band was
        /// clicked; Rows[0] expects that id to exist. Band 0 opens the case file dialog, band 1 the
        /// document's data sheet.
        /// </summary>
        private void gridMain_DoubleClickRow(System.Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            gridMain.Selected.Rows.Clear();
            gridMain.Selected.Rows.Add(e.Row);
            RowClickedIratOnGrid = e.Row.ListObject as DataRowView;
            myDB.mySetRefillTable("select * from iratok where id='" + RowClickedIratOnGrid["id"] + "'", "iratok");
            RowClickedIratReal = myDB.mySet.Tables["iratok"].Rows[0];
            if (e.Row.Band.Index == 0)
                clickUgyirat();
            if (e.Row.Band.Index == 1)
                clickIrat();
        }

        /// <summary>
        /// Opens the data sheet dialog in add mode when the document has no sheet row, otherwise in
        /// the other mode. Afterwards it rereads the sheet id and rebuilds only this grid cell.
        /// </summary>
        private void clickIrat()
        {
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.a_adatlapokWinAll_ByIrat_id, (Guid)RowClickedIratReal["id"]);
            if (myDB.mySet.Tables["a_adatlapok_win"].Rows.Count == 0)
            {
                dlgAAdatlapBekerese.myShowDialog(myDB, dlgAAdatlapBekerese.modes.add_HaveAlszam, (int)RowClickedIratReal["alszam"]);
            }
            else
            {
                dlgAAdatlapBekerese dbk = new dlgAAdatlapBekerese();
                dbk.MODE = dlgAAdatlapBekerese.modes.upFromEloszto;
                dbk.ACT_ALSZAM = (int)RowClickedIratReal["alszam"];
                dbk.MYDB = myDB;
                dbk.ShowDialog();
            }

            myDB.doSQL("select id from a_adatlapok_win where irat_id='" + RowClickedIratOnGrid["id"] + "'", 2);
            // If no sheet id comes back, for example because the add dialog saved nothing, the
            // cell keeps its old text.
            if (myDB.eredmeny == null) return;

            RowClickedIratOnGrid.BeginEdit();
            RowClickedIratOnGrid["a_adatlap"] = CEiktat.getAAdatlapRpresentationString((Guid)myDB.eredmeny);
            RowClickedIratOnGrid.EndEdit();
        }

        private void clickUgyirat()
        {


            // Reloads every document of the same book and main number ordered by sub-number;
            // Rows[0] is then the lowest sub-number, the row that band 0 lists.
            myDB.mySetRefillTable("select * from iratok where iktatokonyv_id='" + RowClickedIratReal["iktatokonyv_id"] + "' AND foszam=" + RowClickedIratReal["foszam"] + " order by alszam", "iratok");
            RowClickedIratReal = myDB.mySet.Tables["iratok"].Rows[0];



            dlgElintezesAdatok dlg = new dlgElintezesAdatok(myDB, RowClickedIratReal);
            dlg.ctrlAgazati_irattari_selector1.agazati_besorolas.Value = RowClickedIratReal["agazati_besorolas_id"];
            dlg.ctrlAgazati_irattari_selector1.irattari_tetelszam.Value = RowClickedIratReal["irattari_tetel_id"];
            if (dlg.ShowDialog() != DialogResult.OK) return;

            // The list shows only location 1, so a row the dialog moved elsewhere is deleted from
            // the grid view. The check reads the same row object the dialog received.
            if ((int)RowClickedIratReal["win_irat_helye_id"] != 1)
            {
                RowClickedIratOnGrid.Delete();
                return;
            }
             

            RowClickedIratOnGrid.BeginEdit();
            RowClickedIratOnGrid["irattari_jel"] = CEiktat.getIrattarAzonStringFromIrat(RowClickedIratReal, myDB);
            RowClickedIratOnGrid.EndEdit();

            
        }





        /// <summary>
        /// Archives all documents under the ticked case files in one book. The first ticked row
        /// fixes the book; ticked rows from other books are counted and skipped. The dialog is
        /// shown for one document, and its resulting fields are copied to the rest before a single
        /// save.
        /// </summary>
        private void btnKijloltekIrattarba_Click(System.Object sender, System.EventArgs e)
        {
            List<Guid> Listvissza=new List<Guid>();

            if (TabUgyiratok == null)
            {
                C.warningMsg("nincs lista!");
                return;
            }

            DataRow[] dr;
            dr = TabUgyiratok.Select("sel=1");
            if (dr.Length == 0)
            {
                C.warningMsg("Nincs egyetlen ügyirat sem kiválasztva");
                return;
            }

            Guid idkonyv = Guid.Empty;

            // csak az elsőre vonatkozó iktkönyvet
            idkonyv = (Guid)dr[0]["iktatokonyv_id"];
            // Counts skipped case files so the confirmation shows the real number, e.g. 5 ticked
            // with 2 in another book gives 3.
            int cnt_masikkonyv=0;
            foreach (DataRow d in dr)
            {
                if ((Guid)d["iktatokonyv_id"] != idkonyv)
                {
                    cnt_masikkonyv++;
                    continue;
                }
                DataRow[] drs;
                // Child rows via "rel" are the case file's documents in tab_irat, which makes
                // every listed sub-number part of the archive run.
                drs = d.GetChildRows("rel");
                foreach (DataRow d2 in drs)
                {
                    Listvissza.Add((Guid)d2["id"]);
                }
            }
            

            if (!C.yesnoMsgDefNo("Valóban irattárazza a kijelölt " + (dr.Length-cnt_masikkonyv) + " db (egy iktatókönyvbeli) ügyiratot?" +
                                "\nha igent választ a következő beállítások az összes kijelölt (egy iktatókönyvbeli) ügyiratra vonatkozni fog!" +
                                "\nA művelet nem vonható vissza!"))
                return;


            string idlist = "";

            foreach (Guid id in Listvissza)
            {
                // Builds a quoted, comma-separated id list for the IN clause, e.g. 'a','b'.
                if (idlist != "") idlist += ",'" + id + "'";
                else idlist += "'" + id + "'";
            }

            if (idlist == "")
            {
                C.warningMsg("A kijelölt ügyiratokhoz nincs irat a listában");
                return;
            }



            // Reloads the collected documents in full so every column can be copied and saved; the
            // first by registration number becomes the template shown in the dialog.
            myDB.mySetRefillTable("select * from iratok WHERE id in(" + idlist + ") order by iktatoszam", "iratok");
            DataTable myTabIrat = myDB.mySet.Tables["iratok"];
            DataRow  myRow =myTabIrat.Rows[0];

            dlgElintezesAdatok dlg = new dlgElintezesAdatok(myDB, myRow);
            dlg.ctrlAgazati_irattari_selector1.agazati_besorolas.Value = myRow["agazati_besorolas_id"];
            dlg.ctrlAgazati_irattari_selector1.irattari_tetelszam.Value = myRow["irattari_tetel_id"];
            if (dlg.ShowDialog() != DialogResult.OK) return;

            // The template row is skipped because it already holds the dialog's values. Resolution
            // time is filled only where empty, and archive time is set to now only where still
            // null, so existing dates survive.
            foreach (DataRow d in myTabIrat.Rows)
            {
                if (d == myRow) continue;
                if (!d["iktatokonyv_id"].Equals(myRow["iktatokonyv_id"])) continue;
                d.BeginEdit();
                d["irattari_tetel_id"] = myRow["irattari_tetel_id"];
                d["agazati_besorolas_id"] = myRow["agazati_besorolas_id"];
                if (d["elintezes_idopontja"] == DBNull.Value) d["elintezes_idopontja"] = dlg.elintezes_idopontja.Value; 
                d["birtoklo_user_id"] = myRow["birtoklo_user_id"];
                d["hatarido"] = myRow["hatarido"];
                d["lezarva"] = myRow["lezarva"];
                d["ugyirat_atadva_datum"] = myRow["ugyirat_atadva_datum"];
                d["win_irat_helye_id"] = myRow["win_irat_helye_id"];
                if (d.IsNull("irattarba_vetel_idopontja"))
                    d["irattarba_vetel_idopontja"] = DateTime.Now;
               
                d.EndEdit();
            }

            Analitka.Megjegyzes = "Ügyirat módosítás - elintézve";
            // Saves all changed "iratok" rows at once, then requeries so archived case files leave
            // the list.
            myDB.mySetUpdateRow("iratok", false, true);
            refreshResult();
        }

        /// <summary>
        /// Replaces the current ticks with a range selection. It ticks rows in the chosen book
        /// whose main number lies inclusively between the two bounds, e.g. 10 and 20 tick 10
        /// through 20. Empty bounds default to 1 and 200000, and no book compares against
        /// Guid.Empty.
        /// </summary>
        private void btnListaCsoportosKijeloles_Click(object sender, EventArgs e)
        {

            if (TabUgyiratok == null)
            {
                C.warningMsg("nincs lista!");
                return;
            }

            foreach (DataRow d in TabUgyiratok.Rows)
            {
                d.BeginEdit();
                d["sel"] = false;
                d.EndEdit();
            }

            int kezdoF, zaroF;
            Guid iktkonyv;

            if (selectIktatokonyv.combo.Value!=null)
                iktkonyv = (Guid)selectIktatokonyv.combo.Value;
            else
                iktkonyv = Guid.Empty;

            if (txtKezdoFoszam.Text != "")
                kezdoF = (int)txtKezdoFoszam.Value;
            else
                kezdoF = 1;

            if (txtZaroFoszam.Text != "")
                zaroF = (int)txtZaroFoszam.Value;
            else
                zaroF = 200000;

            foreach (DataRow d in TabUgyiratok.Rows)
            {
                if ((Guid)d["iktatokonyv_id"] != iktkonyv) continue;
                if ((int)d["foszam"] < kezdoF || (int)d["foszam"] > zaroF) continue;
                d.BeginEdit();
                d["sel"] = true;
                d.EndEdit();
            }

            // Commits the tick edits so the table keeps no pending changes from this selection.
            TabUgyiratok.AcceptChanges();

        }

        /// <summary>
        /// After a confirmation and a password dialog, moves documents dated before 2019 that are
        /// at location below 4, 9 to 12, or null to location 4. It marks the subject and sets
        /// archive and handover dates to 31 December of the registration year, e.g. 2015 gives
        /// '20151231'.
        /// </summary>
        private void btn2009ElottiekAtmenetibe_Click(System.Object sender, System.EventArgs e)
        {


            if (!C.yesnoMsgDefNo("Ez a funkció a konvertált adatokra használható! " +
                                "\nValóban az összes 2019 előtti iratot Átmeneti irattárba akarja tenni? "+
                                "\nFigyelem! Irattári tételszámot nem ad!")) return;

            dlgGetPassword dlg = new dlgGetPassword("<CONVERSION_PASSWORD>");
            if (Program.debugMode) dlg.txtPassword.Text = "<CONVERSION_PASSWORD>";
            if (dlg.ShowDialog() != DialogResult.OK) return;

            string sql =
                "UPDATE iratok set [irat_targya]=trim(isnull([irat_targya],''))+' (automatikus irattárba helyezés)', win_irat_helye_id=4 , irattarba_vetel_idopontja=rtrim(year(iktatas_idopontja)) +'1231'"+
                "  ,lezarva=0, ugyirat_atadva_datum=rtrim(year(iktatas_idopontja)) +'1231'" +
                " where year(Ido)<2019 and (win_irat_helye_id<4 or (win_irat_helye_id>8 and win_irat_helye_id<13) or win_irat_helye_id is null)";

            Program.DlgVarjonStart("Dolgozom...");
            myDB.doSQL(sql, 1);
            // Must run after the first update, since it matches rows by their new location 4 and
            // fills only missing resolution dates.
            sql = "UPDATE iratok set elintezes_idopontja=rtrim(year(iktatas_idopontja)) +'1231'"+
                  " where year(Ido)<2019 and win_irat_helye_id=4 and elintezes_idopontja is null";
          
            myDB.doSQL(sql, 1);
            Program.DlgVarjonStop();
            // Both tables are cleared together, since TabIratok is set in the same call as
            // TabUgyiratok. This drops rows the updates made stale; the user must list again.
            if (TabUgyiratok != null)
            {
                TabIratok.Clear();
                TabUgyiratok.Clear();
            }
        }

        /// <summary>
        /// Same two-step update as the button above, but only for documents whose year is exactly
        /// 2019.
        /// </summary>
        private void btn2010Atmenetibe_Click(System.Object sender, System.EventArgs e)
        {
            if (!C.yesnoMsgDefNo("Ez a funkció a konvertált adatokra használható! " +
                                "\nValóban az összes 2019-as iratot Átmeneti irattárba akarja tenni? "+
                                "\nFigyelem! Irattári tételszámot nem ad, azt előtte rögzíteni kell!")) return;

            dlgGetPassword dlg = new dlgGetPassword("<CONVERSION_PASSWORD>");
            if (Program.debugMode) dlg.txtPassword.Text = "<CONVERSION_PASSWORD>";
            if (dlg.ShowDialog()!= DialogResult.OK ) return;

            string sql =
                "UPDATE iratok set [irat_targya]=trim(isnull([irat_targya],''))+' (automatikus irattárba helyezés)', win_irat_helye_id=4 , irattarba_vetel_idopontja=rtrim(year(iktatas_idopontja)) +'1231'"+
                "  ,lezarva=0, ugyirat_atadva_datum=rtrim(year(iktatas_idopontja)) +'1231'" +
                " where year(Ido)=2019 and (win_irat_helye_id<4 or (win_irat_helye_id>8 and win_irat_helye_id<13) or win_irat_helye_id is null)";

            Program.DlgVarjonStart("Dolgozom...");
            myDB.doSQL(sql, 1);
            sql = "UPDATE iratok set elintezes_idopontja=rtrim(year(iktatas_idopontja)) +'1231'"+
                  " where year(Ido)=2019 and win_irat_helye_id=4 and elintezes_idopontja is null";
            myDB.doSQL(sql, 1);
            Program.DlgVarjonStop();
            if (TabUgyiratok != null)
            {
                TabIratok.Clear();
                TabUgyiratok.Clear();
            }
        }

    
        /// <summary>
        /// Disposes the designer's component container before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region "Windows Form Designer generated code "

        /// <summary>
        /// Builds the layout and wires the Load, click and double-click handlers this form's logic
        /// relies on.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(e_iktat.FmTomegesIrattarazas));
            ultraGroupBoxCim = new UltraGroupBox();
            btn2010Atmenetibe = new Infragistics.Win.Misc.UltraButton();
            btn2009ElottiekAtmenetibe = new Infragistics.Win.Misc.UltraButton();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            btnListaCsoportosKijeloles = new Infragistics.Win.Misc.UltraButton();
            txtZaroFoszam = new UltraMaskedEdit();
            selectIktatokonyv = new ctrlIktatokonyvGyujtoSelector();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            txtKezdoFoszam = new UltraMaskedEdit();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ctrlUgyintezo = new ctrlUsersSelector();
            btnDOIT = new Infragistics.Win.Misc.UltraButton();
            gridMain = new UltraGrid();
            btnKijloltekIrattarba = new Infragistics.Win.Misc.UltraButton();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxCim).BeginInit();
            ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridMain).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            ultraGroupBoxCim.Controls.Add(this.btn2010Atmenetibe);
            ultraGroupBoxCim.Controls.Add(this.btn2009ElottiekAtmenetibe);
            ultraGroupBoxCim.Controls.Add(this.ultraGroupBox1);
            ultraGroupBoxCim.Controls.Add(this.ultraLabel1);
            ultraGroupBoxCim.Controls.Add(this.ctrlUgyintezo);
            ultraGroupBoxCim.Controls.Add(this.btnDOIT);
            ultraGroupBoxCim.Controls.Add(this.gridMain);
            ultraGroupBoxCim.Controls.Add(this.btnKijloltekIrattarba);
            ultraGroupBoxCim.Controls.Add(this.ultraLabel2);
            ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            ultraGroupBoxCim.Size = new System.Drawing.Size(948, 605);
            ultraGroupBoxCim.TabIndex = 0;
            // 
            // btn2010Atmenetibe
            // 
            this.btn2010Atmenetibe.Location = new System.Drawing.Point(747, 43);
            this.btn2010Atmenetibe.Name = "btn2010Atmenetibe";
            this.btn2010Atmenetibe.Size = new System.Drawing.Size(195, 26);
            this.btn2010Atmenetibe.TabIndex = 13;
            this.btn2010Atmenetibe.TabStop = false;
            this.btn2010Atmenetibe.Text = "2019.év irattárba";
            this.btn2010Atmenetibe.Click += new System.EventHandler(this.btn2010Atmenetibe_Click);
            // 
            // btn2009ElottiekAtmenetibe
            // 
            this.btn2009ElottiekAtmenetibe.Location = new System.Drawing.Point(747, 11);
            this.btn2009ElottiekAtmenetibe.Name = "btn2009ElottiekAtmenetibe";
            this.btn2009ElottiekAtmenetibe.Size = new System.Drawing.Size(195, 26);
            this.btn2009ElottiekAtmenetibe.TabIndex = 12;
            this.btn2009ElottiekAtmenetibe.TabStop = false;
            this.btn2009ElottiekAtmenetibe.Text = "2019 előttiek irattárba";
            this.btn2009ElottiekAtmenetibe.Click += new System.EventHandler(this.btn2009ElottiekAtmenetibe_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.btnListaCsoportosKijeloles);
            this.ultraGroupBox1.Controls.Add(this.txtZaroFoszam);
            this.ultraGroupBox1.Controls.Add(this.selectIktatokonyv);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.txtKezdoFoszam);
            this.ultraGroupBox1.Location = new System.Drawing.Point(6, 128);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(936, 52);
            this.ultraGroupBox1.TabIndex = 11;
            this.ultraGroupBox1.Text = "Lista csoportos kijelölés";
            // 
            // btnListaCsoportosKijeloles
            // 
            this.btnListaCsoportosKijeloles.Location = new System.Drawing.Point(834, 19);
            this.btnListaCsoportosKijeloles.Name = "btnListaCsoportosKijeloles";
            this.btnListaCsoportosKijeloles.Size = new System.Drawing.Size(99, 23);
            this.btnListaCsoportosKijeloles.TabIndex = 11;
            this.btnListaCsoportosKijeloles.TabStop = false;
            this.btnListaCsoportosKijeloles.Text = "Kijelöl";
            this.btnListaCsoportosKijeloles.Click += new System.EventHandler(this.btnListaCsoportosKijeloles_Click);
            // 
            // txtZaroFoszam
            // 
            this.txtZaroFoszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtZaroFoszam.Location = new System.Drawing.Point(728, 18);
            this.txtZaroFoszam.Name = "txtZaroFoszam";
            this.txtZaroFoszam.PromptChar = ' ';
            this.txtZaroFoszam.Size = new System.Drawing.Size(100, 22);
            this.txtZaroFoszam.TabIndex = 10;
            // 
            // selectIktatokonyv
            // 
            this.selectIktatokonyv.ACT_EvszuroEnabled1 = true;
            this.selectIktatokonyv.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;
            this.selectIktatokonyv.ACT_showINaktiv = true;
            this.selectIktatokonyv.BackColor = System.Drawing.Color.Transparent;
            this.selectIktatokonyv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectIktatokonyv.Location = new System.Drawing.Point(7, 18);
            this.selectIktatokonyv.Margin = new System.Windows.Forms.Padding(4);
            this.selectIktatokonyv.MYDB = null;
            this.selectIktatokonyv.Name = "selectIktatokonyv";
            this.selectIktatokonyv.Size = new System.Drawing.Size(426, 24);
            this.selectIktatokonyv.TabIndex = 6;
            // 
            // ultraLabel3
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance21;
            this.ultraLabel3.Location = new System.Drawing.Point(646, 22);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(93, 17);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Záró főszám:";
            // 
            // ultraLabel5
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Location = new System.Drawing.Point(440, 22);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(93, 17);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Kezdő főszám:";
            // 
            // txtKezdoFoszam
            // 
            this.txtKezdoFoszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtKezdoFoszam.Location = new System.Drawing.Point(536, 17);
            this.txtKezdoFoszam.Name = "txtKezdoFoszam";
            this.txtKezdoFoszam.PromptChar = ' ';
            this.txtKezdoFoszam.Size = new System.Drawing.Size(100, 22);
            this.txtKezdoFoszam.TabIndex = 8;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(7, 11);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 17);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Ügyintéző:";
            // 
            // ctrlUgyintezo
            // 
            this.ctrlUgyintezo.ACT_MYVIEW = null;
            this.ctrlUgyintezo.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyintezo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyintezo.Location = new System.Drawing.Point(8, 36);
            this.ctrlUgyintezo.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyintezo.MYDB = null;
            this.ctrlUgyintezo.Name = "ctrlUgyintezo";
            this.ctrlUgyintezo.Size = new System.Drawing.Size(231, 26);
            this.ctrlUgyintezo.TabIndex = 2;
            // 
            // btnDOIT
            // 
            this.btnDOIT.Location = new System.Drawing.Point(3, 96);
            this.btnDOIT.Name = "btnDOIT";
            this.btnDOIT.Size = new System.Drawing.Size(936, 26);
            this.btnDOIT.TabIndex = 3;
            this.btnDOIT.TabStop = false;
            this.btnDOIT.Text = "ÜGYIRAT/IRAT LISTA";
            this.btnDOIT.Click += new System.EventHandler(this.btnDOIT_Click);
            // 
            // gridMain
            // 
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMain.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.UseFixedHeaders = true;
            this.gridMain.Location = new System.Drawing.Point(3, 187);
            this.gridMain.Margin = new System.Windows.Forms.Padding(4);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(942, 372);
            this.gridMain.TabIndex = 4;
            this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridMain_DoubleClickRow);
            // 
            // btnKijloltekIrattarba
            // 
            this.btnKijloltekIrattarba.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnKijloltekIrattarba.Location = new System.Drawing.Point(3, 559);
            this.btnKijloltekIrattarba.Name = "btnKijloltekIrattarba";
            this.btnKijloltekIrattarba.Size = new System.Drawing.Size(942, 43);
            this.btnKijloltekIrattarba.TabIndex = 5;
            this.btnKijloltekIrattarba.TabStop = false;
            this.btnKijloltekIrattarba.Text = "Kijelöltek irattárba helyezése (egyszerre csak egy iktatókönyvbe tartozókat teszi" +
    " át a program)";
            this.btnKijloltekIrattarba.Click += new System.EventHandler(this.btnKijloltekIrattarba_Click);
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(247, 4);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(419, 80);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = resources.GetString("ultraLabel2.Text");
            // 
            // FmTomegesIrattarazas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(958, 615);
            this.Controls.Add(ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmTomegesIrattarazas";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tömeges irattározás";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmTomegesIrattarazas_Load);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxCim).EndInit();
            ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridMain).EndInit();
            this.ResumeLayout(false);

        }

        private UltraGroupBox ultraGroupBoxCim ;
        protected internal UltraGrid gridMain;
        private ctrlUsersSelector ctrlUgyintezo;
        private UltraLabel ultraLabel1;
        private UltraButton btnDOIT;
        private UltraButton btnKijloltekIrattarba;
        private UltraLabel ultraLabel2;
        private UltraGroupBox ultraGroupBox1;
        private UltraMaskedEdit txtZaroFoszam;
        private ctrlIktatokonyvGyujtoSelector selectIktatokonyv;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel5;
        private UltraMaskedEdit txtKezdoFoszam;
        private UltraButton btnListaCsoportosKijeloles;
        private UltraButton btn2009ElottiekAtmenetibe;
        private UltraButton btn2010Atmenetibe;
        #endregion
    }
}
