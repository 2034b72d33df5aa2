/*
 * Edits the collector registry books, the rows of the iktatokonyvek table flagged gyuito, for the
 * current city. Load fills a DynmyDB dataset, binds the gbMain editors to a DataView over that
 * table and lets the selector combo move the binding position, whose CurrentChanged handler copies
 * the current row into the side controls that are not bound. Saving a new or changed book takes
 * two clicks on the mod button set: the first, in add or up mode, opens the row, and the second,
 * in normal mode, runs two duplicate-count queries, writes the row, reloads the table and
 * reselects the saved id. The handlers share actRowView, AddRowView and the initing flag, and a
 * separate button swaps the form between book editing and the permission panel.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using Infragistics.Win.UltraWinToolbars;
using System.Data.SqlTypes;

namespace e_iktat
{
    public partial class FmSysGyujto : Form
    {
        /// <summary>
        /// Holds the dataset built in getDatas; single-value SQL results come back through its
        /// eredmenyInt after doSQL.
        /// </summary>
        DynmyDB myDB;
        /// <summary>
        /// View over the iktatokonyvek table; the position of BindingContext[myView] is the book
        /// being shown and edited.
        /// </summary>
        DataView myView;
        /// <summary>
        /// Row at the binding's current position, refreshed by myView_CurrentChanged and used by
        /// the edit, save and duplicate-check code.
        /// </summary>
        DataRowView actRowView = null;
        /// <summary>
        /// Set only between the add-mode click and the save or cancel; while it is non-null the
        /// duplicate checks do not exclude the current id, since the new row is not in the database
        /// yet.
        /// </summary>
        DataRowView AddRowView = null;
        /// <summary>
        /// Set by the place combo's ValueChanged only in up mode, and cleared when an edit starts
        /// or a check fails, so it means the place changed during the current edit.
        /// </summary>
        private bool changedOsztottIktHelyInUpMode = false;
        /// <summary>
        /// The user's answer to the renumbering question; when true the save copies the place into
        /// the row and recalcIktatoszamok runs after the reload, which clears it again.
        /// </summary>
        bool mustRecalcIktatoszamok = false;
        /// <summary>
        /// True until Load selects the first book and while the books are reloaded, so that handlers
        /// fired while the window is being set up or the table refilled do nothing.
        /// </summary>
        private bool initing = true;

        /// <summary>
        /// Window caption, read and written through the form's Text.
        /// </summary>
        public string CIM { get { return this.Text; } set { this.Text = value; } }

        public FmSysGyujto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The steps run in a set order: the data must exist before the view is built, and initing
        /// stays true while bindings and handlers are attached, so no handler reads a half-built
        /// form.
        /// </summary>
        private void FmSysIktatokonyv_Load(object sender, EventArgs e)
        {
            getDatas();
            myView = new DataView(myDB.mySet.Tables["iktatokonyvek"]);
            ctrlGyujtoSelector.MYDB = myDB;
                // Picking a book in the selector moves the binding position to that book's id.
                ctrlGyujtoSelector.combo.ValueChanged += new EventHandler(comboNev2_ValueChanged);
            // The gbMain editors are bound to myView here, so they show and edit the current row.
            C.BindAllFromGroup(gbMain, myView);
            this.BindingContext[myView].CurrentChanged += new EventHandler(this.myView_CurrentChanged);

            ctrlAgazatiIrattariSelector.MYDB = myDB;
            ctrlAgazatiIrattariSelector.setCombos();

            ctrlModBtnset1.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            ctrlModBtnset1.btnUp.Click += new EventHandler(this.btnUp_Click);
            ctrlModBtnset1.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            ctrlModBtnset1.btnAdd.Visible = false;
            // initing is cleared before the first row is selected so that the selection reaches
            // comboNev2_ValueChanged and moves the binding.
            initing = false;
            if (ctrlGyujtoSelector.combo.Rows.Count != 0)
            {
                ctrlGyujtoSelector.combo.SelectedRow = ctrlGyujtoSelector.combo.Rows[0];
            }

            ctrlUI_UsersToIktatokonyv1.setCtrl();
            ctrlIktatokonyvGyujtoExtendedProps1.MYDB = myDB;

            ctrlUI_UsersToIktatokonyv1.btnSave.Click += new EventHandler(IktKonyvJog_btnSave_Click);
            this.CtrlIktatasi_hely_id.setCtrl();
            this.CtrlIktatasi_hely_id.combo.ValueChanged += new EventHandler(CtrlIktatasi_helyCombo_ValueChanged);
            // The selection above may have run the row sync before the place combo was set up by
            // setCtrl, so it is run once more with every control ready.
            myView_CurrentChanged(null, null);
        }

        /// <summary>
        /// Creates a new DynmyDB, loads the collector book table through TableLoader and adds
        /// lookup tables, each filtered to the current city or to rows with no city.
        /// </summary>
        private void getDatas()
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, new Guid[0]);
            myDB.mySetAddTable("Select id,name From osztalyok where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "osztalyok");
            myDB.mySetAddTable("Select * From torzsadatok where(city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "torzsadatok");
            myDB.mySetAddTable("Select * From users where(city_id='" + Program.g_Settings.actCityID + "' OR city_id is null) AND aktiv='true'", "users");
            myDB.mySetAddTable("Select *,adoszam+' '+szemelyi_szam+' '+egyeb_azonosito AS[Azonosító]  From cimjegyzek where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "cimjegyzek");
            C.MakeOrRefreshParentCol2(myDB, "torzsadatok", "id", "nev", "cimjegyzek", "telepules_id", "telepules");

            myDB.mySetAddTable("Select * From irattari_tetelek where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "irattari_tetelek");
        }

        /// <summary>
        /// Saving permissions clicks the permission button again, which disables the panel and
        /// returns the form to book editing.
        /// </summary>
        private void IktKonyvJog_btnSave_Click(object sender, EventArgs e)
        {
            btnJogosultsagBeall.PerformClick();
        }

        /// <summary>
        /// Copies the current row into the controls that the gbMain binding does not reach: the
        /// permission panel's book id, the sector and file item selector, the extended properties
        /// and the place combo.
        /// </summary>
        void myView_CurrentChanged(object sender, EventArgs e)
        {
            if (initing | myView.Count == 0)
            {
                return;
            }

            actRowView = (DataRowView)this.BindingContext[myView].Current;
            if (actRowView == null)
            {
                return;
            }
            ctrlModBtnset1.btnUp.Enabled = true; // Ettöl akkor van a FmBase-ben lévö form.close azonnal   mégha csak navigáltak akkor érezze hogy state változott így kértzdezzen vissza

            if (actRowView["id"] != DBNull.Value)
            {
                ctrlUI_UsersToIktatokonyv1.ACT_IKT_KONYV_ID = (Guid)actRowView["id"];
            }
            if (actRowView["irattari_tetel_id"] != DBNull.Value)
            {
                // The row holds only the file item id, so its sector is looked up from that id
                // before both combos are set.
                ctrlAgazatiIrattariSelector.agazati_besorolas.Value = CEiktat.getAgazati_id_Fromirattari_tetel_id((Guid)actRowView["irattari_tetel_id"], myDB);
                ctrlAgazatiIrattariSelector.irattari_tetelszam.Value = actRowView["irattari_tetel_id"];
            }
            else
            {
                ctrlAgazatiIrattariSelector.agazati_besorolas.Value = ctrlAgazatiIrattariSelector.irattari_tetelszam.Value = null;
            }
            ctrlIktatokonyvGyujtoExtendedProps1.ACT_IKT_ROW = actRowView;
            if (actRowView["iktatasi_hely_id"] == DBNull.Value)
            {
                // Guid.Empty stands for no place in this combo; the save and check code read it
                // the same way.
                CtrlIktatasi_hely_id.combo.Value = Guid.Empty;
            }
            else
            {
                CtrlIktatasi_hely_id.combo.Value = actRowView["iktatasi_hely_id"];
            }
        }

        /// <summary>
        /// Deletes the pending new row, if any, rolls back an open edit on the current row, and
        /// returns the form to browsing with the selector on and the side editors off.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            if (AddRowView != null)
            {
                AddRowView.Delete();
                AddRowView = null;
            }

            if (actRowView != null)
            {
                if (actRowView.IsEdit)
                {
                    actRowView.CancelEdit();
                }
            }
            ctrlGyujtoSelector.Enabled = true;
            ctrlAgazatiIrattariSelector.Enabled = ctrlIktatokonyvGyujtoExtendedProps1.Enabled = false;
        }

        /// <summary>
        /// When STARTMODE is up the click opens the current row for editing; when it is normal the
        /// click validates and saves it.
        /// </summary>
        void btnUp_Click(object sender, EventArgs e)
        {
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.up)
            {
                if (actRowView == null)
                {
                    // With no current row there is nothing to edit, so the cancel button is
                    // clicked to leave up mode.
                    ctrlModBtnset1.btnCancel.PerformClick();
                    return;
                }

                nev.Focus();
                // BeginEdit lets btnCancel_Click roll the row back with CancelEdit.
                actRowView.BeginEdit();

                ctrlGyujtoSelector.Enabled = false;
                egyedi_azon.Enabled = ev.Enabled = false;
                ctrlAgazatiIrattariSelector.Enabled = ctrlIktatokonyvGyujtoExtendedProps1.Enabled = true;
                egyedi_azon.Enabled = false;
                aktualis_foszam.Enabled = false;
                changedOsztottIktHelyInUpMode = false;
            }
            else if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.normal)
            {

                // Each failed check puts STARTMODE back to up and makes gbMain editable again, so
                // the user can correct the values and click save once more.
                if (!C.chkTextsEmpty(nev, ev, aktualis_foszam, ctrlAgazatiIrattariSelector.irattari_tetelszam))
                {
                    ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.up;
                    C.RonlyAllFromGroup(gbMain, false);
                    changedOsztottIktHelyInUpMode = false;
                    return;
                }
                else if (chkKriteriumokOsztottJeleEvMegnevezes() > 0)
                {
                    C.warningMsg("Már van ilyen osztott iktatási hely + év+ megnevezés  kombináció!");
                    ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.up;
                    C.RonlyAllFromGroup(gbMain, false);
                    changedOsztottIktHelyInUpMode = false;
                    return;
                }
                else if (chkKriteriumok_Osztott_Jele_Ev_Gyujtoszam() > 0)
                {
                    C.warningMsg("Osztott iktatási hely +  sorszám + jel + év nem ismételhetõ!");
                    ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.up;
                    C.RonlyAllFromGroup(gbMain, false);
                    changedOsztottIktHelyInUpMode = false;
                    return;
                }


                chkIrattariChangesAndUpdateAllIratINGyujto(); //Ha módosít irattári tüset akkor vagy nem csinál semmit vagy módosítja a gyüjtőben lévő összes irat irattári tételt

                if (changedOsztottIktHelyInUpMode) //dialógus kell kérdez hogy újra számolja e a gyűjtőban az iktatószámokat 
                {
                    if (
                        C.yesnoMsgDefNo("Megváltoztatta az iktatási helyet!\n" +
                                   "Az iktatókönyben lévő eddigi iratok iktatószámai újra lesznek számítva!\n" +
                                   "Végrehajthatom?")
                        )
                    {
                        mustRecalcIktatoszamok = true;
                    }
                    else
                    {
                        mustRecalcIktatoszamok = false;
                    }
                }

                if (mustRecalcIktatoszamok)
                {
                    // Only here is the place combo copied into the row, so a place change the user
                    // did not confirm for renumbering is not saved; Guid.Empty becomes DBNull.
                    if ((Guid)CtrlIktatasi_hely_id.combo.Value == Guid.Empty) { actRowView["iktatasi_hely_id"] = DBNull.Value; } else { actRowView["iktatasi_hely_id"] = CtrlIktatasi_hely_id.combo.Value; }
                }
                // The edit is committed before the extended properties and the table update are
                // saved.
                actRowView.EndEdit();
                ctrlIktatokonyvGyujtoExtendedProps1.saveCtrl();
                Analitka.Megjegyzes = "Gyűjtő módosítva";
                myDB.mySetUpdateRow("iktatokonyvek", false, true);
                // The id is read before the reload replaces the table rows. Moving the binding and
                // setting the combo to it afterwards reselects the same book.
                Guid saveid = (Guid)actRowView["id"];
                ctrlGyujtoSelector.Enabled = true;
                ctrlAgazatiIrattariSelector.Enabled = ctrlIktatokonyvGyujtoExtendedProps1.Enabled =  false;
                reloadIktKonyvTable();
                C.posBindingToID(this.BindingContext[myView], saveid);
                ctrlGyujtoSelector.combo.Value = saveid;
                // After the reload and reselection actRowView is the row for saveid again, so the
                // renumbering runs on the book just saved.
                if (mustRecalcIktatoszamok)
                {
                    recalcIktatoszamok();
                }
            }
        }

        /// <summary>
        /// Ha nem null a gyűjtő irattári tételszama akkor ua mint amit beírt /ez biztos helyes jel hiszen új erteket csak akkor kaphat ha nincsh iratja
        /// Ha módosította a combo-t s ezt rábízták a gyűjtőben lévő minden iratra és egyetértenek akkor . Bármi mást a tételszámokon nem változtatunk
        /// Feltetelezh.hogy az adatok jok mert ugyanis a combo csak ua mint amistt már ket ablakban sovázgatott... tehát bizottan ua a tetelszuma és  ez  már nem destruktív mint a ctrlirattaritetel belep!!
        ///  </summary>
        private void chkIrattariChangesAndUpdateAllIratINGyujto()
        {
            // Guid.Empty stands for a null item in the row, so a null row against a chosen item
            // counts as a change: row empty and combo X asks the question, row X and combo X does
            // nothing.
            Guid irattari_tetel_id_in_ab = Guid.Empty;
            if (!actRowView.Row.IsNull("irattari_tetel_id")){ irattari_tetel_id_in_ab = (Guid)actRowView["irattari_tetel_id"];}
            
            Guid irattari_tetel_id_in_cbx = (Guid)ctrlAgazatiIrattariSelector.irattari_tetelszam.Value; //Kivetel ha null van ertekade nem null szutne vel osszehasonlitja meglepodes
        
            if (irattari_tetel_id_in_ab != irattari_tetel_id_in_cbx) //ha az van mint amire büszöltünk nem csinálunk semmit mindegy hogy null vagy eggyenl...
            {
                if (C.yesnoMsgDefNo( "Ön módosította az irattári tételszámot a gyűjtőben!\n" +
                                    "Ebben az esetben erre az irattári tételszmra lesz módosítva az összes\n" + 
                                    "Eddig iktatott irat ebben a gyűjtőben\n" + 
                                    "Folytatja?"))
                {
                  Guid  newirattari_tetel_id = (Guid)ctrlAgazatiIrattariSelector.irattari_tetelszam.Value;
                    Guid  agazati_besorolas_id = (Guid)ctrlAgazatiIrattariSelector.agazati_besorolas.Value;
                    // This update of every document in the book runs at once, before the book row
                    // itself is saved by btnUp_Click.
                    myDB.doSQL("Update iratok SET iratok.irattari_tetel_id='" + newirattari_tetel_id + "',iratok.agazati_besorolas_id='" + agazati_besorolas_id + "' Where iratok.iktatokonyv_id='" + actRowView["id"] + "'", 1);
                    actRowView["irattari_tetel_id"] = newirattari_tetel_id;
                }
            }
        }

        /// <summary>
        /// When STARTMODE is add the click inserts a new row with defaults; when it is normal the
        /// click validates and saves it.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.add)
            {
                // initing blocks the row sync and the selector handler while the new row is
                // created and the binding and combo are moved.
                initing = true;
                ctrlGyujtoSelector.comboEvSzuro.SelectedItem = null;
                AddRowView = myView.AddNew();
                AddRowView["city_id"] = Program.g_Settings.actCityID;
                AddRowView["aktiv"] = true;
                AddRowView["gyuito"] = true;
                AddRowView["is_iktatas_utan_elintezett"] = false;
                AddRowView["is_expido_equal_iktido"] = false;
                AddRowView["irat_jellege"] = false;
                AddRowView["ev"] = Program.g_Settings.actEv;
                ev.Enabled = false;
                AddRowView["hatosagi_statba"] = true;
                AddRowView["sorszam"] = 0;
                AddRowView["kezdosorszam"] = 0;
                // The binding is moved onto the new row so that the gbMain editors edit it.
                C.posBindingToAdd(this.BindingContext[myView]);
                ctrlGyujtoSelector.combo.Value = null;
                ctrlGyujtoSelector.Enabled = false;
                nev.Focus();
                ctrlAgazatiIrattariSelector.Enabled = ctrlIktatokonyvGyujtoExtendedProps1.Enabled = true;
                
                
                setGyujtoJeleForAdd();
                initing = false;
            }
            else if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.normal)
            {
                // The same checks as for an edit, with the mark field also required; a failure
                // sets STARTMODE back to add and reopens gbMain.
                if (!C.chkTextsEmpty(nev, egyedi_azon, ev, aktualis_foszam, ctrlAgazatiIrattariSelector.irattari_tetelszam))
                {
                    ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.add;
                    C.RonlyAllFromGroup(gbMain, false);
                    return;
                }
                else if (chkKriteriumokOsztottJeleEvMegnevezes() > 0)
                {
                    C.warningMsg("Már van ilyen osztott iktatási hely + év+ megnevezés  kombináció!");
                    ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.add;
                    C.RonlyAllFromGroup(gbMain, false);
                    return;
                }
                else if (chkKriteriumok_Osztott_Jele_Ev_Gyujtoszam() > 0)
                {
                    C.warningMsg("Osztott iktatási hely +  sorszám + jel + év nem ismételhetõ!");
                    ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.add;
                    C.RonlyAllFromGroup(gbMain, false);
                    changedOsztottIktHelyInUpMode = false;
                    return;
                }
                // The file item and place come from selectors outside the binding, so they are
                // copied into the row here; with Guid.Empty the place stays unset.
                AddRowView["irattari_tetel_id"] = ctrlAgazatiIrattariSelector.irattari_tetelszam.Value  ;
                if ((Guid)CtrlIktatasi_hely_id.combo.Value != Guid.Empty) { AddRowView["iktatasi_hely_id"] = CtrlIktatasi_hely_id.combo.Value; }
                ctrlIktatokonyvGyujtoExtendedProps1.saveCtrl();
                AddRowView.EndEdit();
                Analitka.Megjegyzes = "Gyűjtő hozzáadva";
                myDB.mySetAddRow("iktatokonyvek", false, true);
                // The id is read before AddRowView is cleared and the table is reloaded, so the
                // new book can be reselected.
                Guid saveid = (Guid)AddRowView["id"];
                AddRowView = null;
                ctrlGyujtoSelector.Enabled = true;
                ctrlAgazatiIrattariSelector.Enabled = ctrlIktatokonyvGyujtoExtendedProps1.Enabled = false ;
                reloadIktKonyvTable();
                // With initing false this combo change moves the binding to the new book through
                // comboNev2_ValueChanged.
                ctrlGyujtoSelector.combo.Value = saveid;
                usertJogosultsagAllitasraFigyelmezteti();   
            }
        }
        /// <summary>
        /// An enabled save button on the permission panel is taken as unsaved changes; the user may
        /// save them, and the form closes either way.
        /// </summary>
        private void FmSysIktatokonyv_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ctrlUI_UsersToIktatokonyv1.btnSave.Enabled)
            {
                if (C.yesnoMsgDefNo("A jogosultságokon változtatott,menti kilépés elött?"))
                {
                    ctrlUI_UsersToIktatokonyv1.saveAcces();
                }
            }
        }

        private int chkKriteriumokOsztottJeleEvMegnevezes()
        {
            // Counts collector books of the current city, or with no city, that have the same
            // year, mark, place and name, other than the book being edited. Empty form values
            // become IS NULL tests because "= NULL" never matches in SQL. Guid.Empty in the place
            // combo means no place.
            string setsql = "Select Count(id) from iktatokonyvek Where ev=" + (int)ev.Value + " ";
            if (egyedi_azon.Value == null) setsql += "AND egyedi_azon is NULL "; else setsql += "AND egyedi_azon='" + egyedi_azon.Text.Replace("'", "''") + "' ";
            if ((Guid)CtrlIktatasi_hely_id.combo.Value == Guid.Empty) setsql += "AND iktatasi_hely_id is NULL "; else setsql += "AND iktatasi_hely_id='" + CtrlIktatasi_hely_id.combo.Value + "' ";
            if (nev.Value == null) setsql += "AND nev is NULL "; else setsql += "AND nev='" + nev.Value.ToString().Replace("'", "''") + "' ";
            setsql += "AND gyuito = 'True' ";
            // Example: when editing book A named X, another book with the same year, mark, place
            // and name X gives a count of 1 and the save is refused; book A itself is left out by
            // this test.
            if (AddRowView == null) setsql += "AND id<>'" + actRowView["id"] + "' ";
            setsql += "AND (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)";
            myDB.doSQL(setsql, 2);
            return myDB.eredmenyInt;
        }

        /// <summary>
        /// Same filter as chkKriteriumokOsztottJeleEvMegnevezes, but it compares the sequence
        /// number in aktualis_foszam instead of the name, so two collectors with the same place,
        /// mark and year cannot share a number.
        /// </summary>
        private int chkKriteriumok_Osztott_Jele_Ev_Gyujtoszam()
        {
            string setsql = "Select Count(id) from iktatokonyvek Where ev=" + (int)ev.Value + " ";
            if (egyedi_azon.Value == null) setsql += "AND egyedi_azon is NULL "; else setsql += "AND egyedi_azon='" + egyedi_azon.Text.Replace("'", "''") + "' ";
            if ((Guid)CtrlIktatasi_hely_id.combo.Value == Guid.Empty) setsql += "AND iktatasi_hely_id is NULL "; else setsql += "AND iktatasi_hely_id='" + CtrlIktatasi_hely_id.combo.Value + "' ";
            if (aktualis_foszam.Value == null) setsql += "AND aktualis_foszam is NULL "; else setsql += "AND aktualis_foszam=" + aktualis_foszam.Value + " ";
            setsql += "AND gyuito = 'True' ";
            if (AddRowView == null) setsql += "AND id<>'" + actRowView["id"] + "' ";
            setsql += "AND (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)";
            myDB.doSQL(setsql, 2);
            return myDB.eredmenyInt;
        }
        /// <summary>
        /// Both flags are cleared first so that a later save does not renumber again unless the
        /// place changes again.
        /// </summary>
        private void recalcIktatoszamok()
        {
            mustRecalcIktatoszamok = false;
            changedOsztottIktHelyInUpMode = false;
            CEiktat.REGENERATE_IktatoszamGyujtoInAnyIktatokonyvByOwnDB((Guid)actRowView["id"]);
        }

        /// <summary>
        /// Only up mode sets the flag, and the handler is attached at the end of Load, so setting
        /// up the form never counts as a change.
        /// </summary>
        private void CtrlIktatasi_helyCombo_ValueChanged(object sender, EventArgs e)
        {
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.up)
            {
                changedOsztottIktHelyInUpMode = true;
            }
        }

        /// <summary>
        /// The count includes the new row, so with one existing book and the new row the count is 2
        /// and the first row's mark is copied with the editor locked; with no other book the count
        /// is 1 and the mark is GY.
        /// </summary>
        private void setGyujtoJeleForAdd()
        {
            string testvalue="";
            if (myView.Count > 1) { testvalue = myView[0]["egyedi_azon"].ToString(); egyedi_azon.Enabled = false; }
            else testvalue = "GY";
            // The mark is written both to the row and to the editor text, so the two agree.
            AddRowView["egyedi_azon"] = egyedi_azon.Text = testvalue;
        }

        private void reloadIktKonyvTable()
        {
            // The add button is hidden again on every reload, as it is at Load.
            ctrlModBtnset1.btnAdd.Visible = false;
            // The reload moves the binding while it still reads from myDB's connection, where the
            // handler's own query would fail: the handler runs once the reload has ended.
            initing = true;
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, new Guid[0]);
            initing = false;
            myView_CurrentChanged(null, null);
        }

        /// <summary>
        /// Toggles between permission editing and book editing, turning the other part off so only
        /// one can be changed at a time; the button caption says which mode the next click opens.
        /// </summary>
        private void btnJogosultsagBeall_Click(object sender, EventArgs e)
        {
            if (!ctrlUI_UsersToIktatokonyv1.Enabled)
            {
                // The panel needs a selected book, because it edits that book's permissions.
                if (ctrlGyujtoSelector.combo.Value == null)
                {
                    C.warningMsg("Nincs iktatókönyv kiválasztva!");
                    ctrlGyujtoSelector.combo.Focus();
                    return;
                }
                ctrlUI_UsersToIktatokonyv1.Enabled = true;
                ctrlGyujtoSelector.Enabled = false;
                gbMain.Enabled = false;
                ctrlModBtnset1.Enabled = false;
                btnJogosultsagBeall.Text = "Iktatókönyv szerkesztés";
                return;
            }

            if (ctrlUI_UsersToIktatokonyv1.Enabled == true)
            {
                ctrlUI_UsersToIktatokonyv1.Enabled = false;
                ctrlGyujtoSelector.Enabled = true;
                gbMain.Enabled = true;
                ctrlModBtnset1.Enabled = true;
                btnJogosultsagBeall.Text = "Jogosultság beállítás";
                return;
            }
        }

        /// <summary>
        /// Used after a new book is saved: tells the user to set its permissions, opens the panel
        /// on it and focuses its grid.
        /// </summary>
        private void usertJogosultsagAllitasraFigyelmezteti()
        {
            C.msg("Állítsa be az új gyűjtőkönyv hozzáférési jogosultságát is!");
            btnJogosultsagBeall.PerformClick();
            ctrlUI_UsersToIktatokonyv1.gridMain.Focus();
        }
        #region ultragridcombos

        private void comboNev2_Leave(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// A cleared selection sets Position to -1 so no book is current; any other value moves the
        /// binding to that id, which in turn runs myView_CurrentChanged.
        /// </summary>
        private void comboNev2_ValueChanged(object sender, EventArgs e)
        {
            if (initing) return;
            if (ctrlGyujtoSelector.combo.Value == null)
            {
                this.BindingContext[myView].Position = -1;
                return;
            }
            C.posBindingToID(this.BindingContext[myView], (Guid)ctrlGyujtoSelector.combo.Value);
        }
        #endregion
    }

}
