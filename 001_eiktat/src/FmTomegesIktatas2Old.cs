/*
 * Lets the user keep a list of setup rows (tomeges_iktatas), each with a name and a minta irat,
 * plus a per-setup list of client and subject rows (tomeges_iktatas_adatok), and then start a run
 * through dlgDOTomegesIktatas. All data lives in one DynmyDB dataset that setForm creates when the
 * form loads, so every handler depends on Load having run first. Picking a setup in
 * comboSelectBeallitas fills actTomegesIktatas and actMintaIrat_id and reloads that setup's item
 * rows into the grid. The setup and item handlers read these shared fields, and after saving they
 * reselect or reload so the panels match the dataset.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;


namespace e_iktat
{
    /// <summary>
    /// Apart from the constructor and ACT_TomegesIktatas_id, nothing here is public, and no data is
    /// bound until the Load event calls setForm.
    /// </summary>
    public class FmTomegesIktatas2Old : Form
    {
        /// <summary>
        /// Created in setForm and shared with ctrlUgyfelek and the selector dialogs; null before
        /// Load.
        /// </summary>
        DynmyDB myDB;

        private System.Guid actTomegesIktatas_id;
        public Guid ACT_TomegesIktatas_id { get => actTomegesIktatas_id; set => actTomegesIktatas_id = value; }

        DataView ViewTomegesIktat;
        DataTable TabTomegesIktat;
        /// <summary>
        /// The setup row currently selected in the combo, or null once the combo value is cleared.
        /// </summary>
        DataRowView actTomegesIktatas;

        /// <summary>
        /// Id of the template document for the setup being shown or edited; it is written into the
        /// row by both doAddTomegesIktatas and doUpTomegesIktatas.
        /// </summary>
        private System.Guid actMintaIrat_id;

        DataTable TabTomIktAdatok;
        DataView ViewTomIktAdatok;
        /// <summary>
        /// The item row that delete and modify act on; set only by a grid selection change or by
        /// doUpTomIkAdat.
        /// </summary>
        DataRowView actTomegesIktatasAdat;

        private IContainer components;

        private UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private CtrlModBtnset ctrlAddUpTomegesIktatas;
        private UltraGroupBox gbFeljec;
        private UltraLabel ultraLabel4;
        private UltraButton btnSetMintaIrat;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor minta_irat_iktatoszam;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nev;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboSelectBeallitas;
        private UltraLabel ultraLabel1;
        private UltraGroupBox gbTomIktAdatok;
        private ctrlCimjegyzekSelector ctrlUgyfelek;
        private UltraLabel lblTargy;
        private UltraButton btnTomIktAdatDel;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid gridTomegesIktAdatok;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtTomIktAdatTargy;
        private UltraButton btnTomIktAdatAdd;
        private UltraLabel ultraLabel3;
        private UltraGroupBox gbMarHasznalta;
        private UltraLabel lblMarVoltFuttatvaInfo;
        private UltraButton btnModosit;
        private UltraButton btnKilep;
        private UltraButton btnDoTomegesIktatas;

        public FmTomegesIktatas2Old()
        {
            InitializeComponent();
        }

        /// <summary>
        /// setForm must run here, before any other handler, because it creates myDB and the tables
        /// those handlers use.
        /// </summary>
        private void FmTomegesIktatas_Load(object sender, EventArgs e)
        {
            setForm();
        }

        /// <summary>
        /// Also called directly after a run (btnDoTomegesIktatas_Click) to refresh the panel from
        /// reloaded data, so it must not rely on its event arguments.
        /// </summary>
        private void comboSelectBeallitas_ValueChanged(object sender, EventArgs e)
        {
            if (comboSelectBeallitas.Value == null)
            {
                actTomegesIktatas = null;
                gbTomIktAdatok.Enabled = btnDoTomegesIktatas.Enabled = false;
                return;
            }
            else
            {
                gbTomIktAdatok.Enabled = btnDoTomegesIktatas.Enabled = true;
            }

            // The combo is bound to ViewTomegesIktat, so each item's ListObject is that view's
            // DataRowView.
            actTomegesIktatas = (DataRowView)comboSelectBeallitas.SelectedItem.ListObject;
            actMintaIrat_id = (Guid)actTomegesIktatas[CT.Cs.tomeges_iktatas.minta_irat_id];
            nev.Value = actTomegesIktatas[CT.Cs.tomeges_iktatas.nev];
            minta_irat_iktatoszam.Value = CEiktat.getIktatoszamFromAnyIratHaNincsDSben((Guid)actTomegesIktatas[CT.Cs.tomeges_iktatas.minta_irat_id], myDB);
            // A setup that was already generated keeps its item group disabled. The label shows
            // gen_datum and the generating user's name joined by a comma.
            if ((bool)actTomegesIktatas[CT.Cs.tomeges_iktatas.is_generalva])
            {
                gbMarHasznalta.Enabled = true;
                gbTomIktAdatok.Enabled = false;
                lblMarVoltFuttatvaInfo.Text = actTomegesIktatas[CT.Cs.tomeges_iktatas.gen_datum].ToString() + "," + CEiktat.getUserNameFromGuid((Guid)actTomegesIktatas[CT.Cs.tomeges_iktatas.generalo_user_id]);
            }
            else
            {
                lblMarVoltFuttatvaInfo.Text = "";
                gbMarHasznalta.Enabled = false;
                gbTomIktAdatok.Enabled = true;
            }
            // Loads the item rows keyed by this setup's id into tomeges_iktatas_adatok, which the
            // grid shows through ViewTomIktAdatok.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id, new Guid[] {(Guid) actTomegesIktatas[CT.Cs.tomeges_iktatas.id]}); 
        }

        /// <summary>
        /// The order matters: the connection and dataset come first, then the lookup tables are
        /// loaded, then views are bound, and only then are handlers wired and the first setup
        /// selected.
        /// </summary>
        private void setForm()
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_full, null);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full, null);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.cimjegyzek_spec1, null);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, null);

            TabTomegesIktat = myDB.mySet.Tables[CT.Tn.tomeges_iktatas];
            ViewTomegesIktat = new DataView(TabTomegesIktat);
            // Sorting by nev makes index 0 the first setup by name, which is the one selected at
            // the end of setForm.
            ViewTomegesIktat.Sort = CT.Cs.tomeges_iktatas.nev;
            // The combo lists every setup, including ones already run. New rows store is_generalva
            // as the text "False".
            ViewTomegesIktat.RowFilter = "";
            comboSelectBeallitas.DataSource = ViewTomegesIktat;
            comboSelectBeallitas.DisplayMember = "nev";
            // With id as ValueMember, assigning a setup Guid to comboSelectBeallitas.Value
            // reselects that row, as doAddTomegesIktatas and doUpTomegesIktatas do.
            comboSelectBeallitas.ValueMember = CT.Cs.tomeges_iktatas.id;
            ctrlUgyfelek.MYDB = myDB;

            // Guid.Empty is used as the key only so the items table exists in mySet before it is
            // fetched and bound below, before any real setup is chosen.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id, new Guid[] { Guid.Empty });
            TabTomIktAdatok = myDB.mySet.Tables[CT.Tn.tomeges_iktatas_adatok];
            ViewTomIktAdatok = new DataView(TabTomIktAdatok);
            // New items get sorszam = row count + 1, so with the descending sort the latest one
            // appears on top.
            ViewTomIktAdatok.Sort = "sorszam DESC";
            gridTomegesIktAdatok.DataSource = ViewTomIktAdatok;
            // Shows only sorszam, ugyfel and targy, captioned Ssz, Ügyfél and Tárgy, with widths
            // 20, 150 and 500.
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridTomegesIktAdatok, new ArrayList() { CT.Cs.tomeges_iktatas_adatok.sorszam, CT.Cs.tomeges_iktatas_adatok.ugyfel, CT.Cs.tomeges_iktatas_adatok.targy },
                                                                                                     new ArrayList() { "Ssz", "Ügyfél", "Tárgy" },
                                                                                                     new ArrayList() { 20, 150, 500 });
            gridTomegesIktAdatok.DisplayLayout.Bands[0].Columns["targy"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;


            //EVENTEK BEKÖTÉSE

            //Gombok fogdosása és esemény kezelésnek előkészítése
            ctrlAddUpTomegesIktatas.btnAdd.Click += new EventHandler(Beallitasok_btnAdd_Click);
            ctrlAddUpTomegesIktatas.btnUp.Click += new EventHandler(Beallitasok_btnUp_Click);
            ctrlAddUpTomegesIktatas.btnDel.Click += new EventHandler(Beallitasok_btnDel_Click);
            ctrlAddUpTomegesIktatas.btnCancel.Click += new EventHandler(Beallitasok_btnCancel_Click);
            // Setting the index raises ValueChanged, which loads the first setup's items. With no
            // setups, the item group and run button stay disabled as the designer left them.
            if (comboSelectBeallitas.Items.Count != 0)
            {
                comboSelectBeallitas.SelectedIndex = 0;
            }
            // Enter in the client combo adds an item. The subject textbox is wired to the same
            // handler in InitializeComponent.
            ctrlUgyfelek.combo.KeyDown += new KeyEventHandler(Ugyfelekcombo_KeyDown);
        }

        /// <summary>
        /// Only re-enables the setup selector; the item group's state is left as it is.
        /// </summary>
        private void Beallitasok_btnCancel_Click(object sender, EventArgs e)
        {
            comboSelectBeallitas.Enabled = true;
        }

        private void Beallitasok_btnDel_Click(object sender, EventArgs e)
        {
            doDelTomegesIktatas();
        }

        /// <summary>
        /// Works in two phases. When STARTMODE is up, editing has just started, so the selector and
        /// item group are locked. When it is normal, the edit is being saved: if C.chkTextsEmpty
        /// returns false for nev or minta_irat_iktatoszam, the mode is set back to up so the user
        /// can correct it.
        /// </summary>
        private void Beallitasok_btnUp_Click(object sender, EventArgs e)
        {
            if (ctrlAddUpTomegesIktatas.STARTMODE == CtrlModBtnset.startmodes.up)
            {
                minta_irat_iktatoszam.ReadOnly = true;
                comboSelectBeallitas.Enabled = false;
                gbTomIktAdatok.Enabled = false;
                return;
            }

            if (ctrlAddUpTomegesIktatas.STARTMODE == CtrlModBtnset.startmodes.normal)
            {
                if (!C.chkTextsEmpty(new Control[] { nev, minta_irat_iktatoszam }))
                {
                    ctrlAddUpTomegesIktatas.STARTMODE = CtrlModBtnset.startmodes.up;
                    minta_irat_iktatoszam.ReadOnly = true;
                    return;
                }

                comboSelectBeallitas.Enabled = true;
                gbTomIktAdatok.Enabled = true;

                doUpTomegesIktatas();
            }

        }

        /// <summary>
        /// Same two-phase flow as the up handler. Clearing comboSelectBeallitas.Value on entry
        /// raises ValueChanged with null, which sets actTomegesIktatas to null and disables the run
        /// button.
        /// </summary>
        private void Beallitasok_btnAdd_Click(object sender, EventArgs e)
        {
            if (ctrlAddUpTomegesIktatas.STARTMODE == CtrlModBtnset.startmodes.add)
            {
                minta_irat_iktatoszam.ReadOnly = true;
                minta_irat_iktatoszam.Value = nev.Value = comboSelectBeallitas.Value = null;
                comboSelectBeallitas.Enabled = false;
                gbTomIktAdatok.Enabled = false;
                return;
            }

            if (ctrlAddUpTomegesIktatas.STARTMODE == CtrlModBtnset.startmodes.normal)
            {
                if (!C.chkTextsEmpty(new Control[] { nev, minta_irat_iktatoszam }))
                {
                    ctrlAddUpTomegesIktatas.STARTMODE = CtrlModBtnset.startmodes.add;
                    minta_irat_iktatoszam.ReadOnly = true;
                    return;
                }

                comboSelectBeallitas.Enabled = true;
                gbTomIktAdatok.Enabled = true;

                doAddTomegesIktatas();
            }

        }

        /// <summary>
        /// Add mode clears minta_irat_iktatoszam and saving requires it to be filled, so
        /// actMintaIrat_id here has normally just been set by btnSetMintaIrat_Click.
        /// </summary>
        private void doAddTomegesIktatas()
        {
            DataRow r = TabTomegesIktat.NewRow();
            r[CT.Cs.tomeges_iktatas.id] = Guid.NewGuid();
            r[CT.Cs.tomeges_iktatas.nev] = nev.Value;
            r[CT.Cs.tomeges_iktatas.city_id] = Program.g_Settings.actCityID;
            r[CT.Cs.tomeges_iktatas.is_generalva] = "False";
            r[CT.Cs.tomeges_iktatas.minta_irat_id] = actMintaIrat_id;
            TabTomegesIktat.Rows.Add(r);
            // The row is added to the table before mySetAddRow is called. Selecting its id
            // afterwards raises ValueChanged, which loads its empty item list.
            myDB.mySetAddRow(CT.Tn.tomeges_iktatas);
            comboSelectBeallitas.Value = r[CT.Cs.tomeges_iktatas.id];
        }

        /// <summary>
        /// Only nev and minta_irat_iktatoszam are changed; city_id and the generation fields keep
        /// their stored values.
        /// </summary>
        private void doUpTomegesIktatas()
        {
            actTomegesIktatas.BeginEdit();
            actTomegesIktatas[CT.Cs.tomeges_iktatas.nev] = nev.Value;
            // actMintaIrat_id comes from the selected setup and is changed in btnSetMintaIrat_Click.
            actTomegesIktatas[CT.Cs.tomeges_iktatas.minta_irat_id] = actMintaIrat_id;
            actTomegesIktatas.EndEdit();
            myDB.mySetUpdateRow(CT.Tn.tomeges_iktatas);
            comboSelectBeallitas.Value = actTomegesIktatas[CT.Cs.tomeges_iktatas.id];
        }

        /// <summary>
        /// Deletes the child item rows by their tomeges_iktatas_id first, then the setup row
        /// itself, which mySetDeleteRow applies through myDB.
        /// </summary>
        private void doDelTomegesIktatas()
        {
            if (actTomegesIktatas == null) return;

            myDB.doSQL("Delete from " + CT.Tn.tomeges_iktatas_adatok + " where " + CT.Cs.tomeges_iktatas_adatok.tomeges_iktatas_id + "='" + actTomegesIktatas[CT.Cs.tomeges_iktatas.id] + "'");
            actTomegesIktatas.Delete();
            myDB.mySetDeleteRow(CT.Tn.tomeges_iktatas);
        }

        /// <summary>
        /// The dialog shares myDB. If the user cancels, actMintaIrat_id and the shown number stay
        /// as they were.
        /// </summary>
        private void btnSetMintaIrat_Click(object sender, EventArgs e)
        {
            dlgSimpleIratSelector f = new dlgSimpleIratSelector();
            f.MYDB = myDB;
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK) return;

            actMintaIrat_id = f.ACT_SelectedIrat_id;
            minta_irat_iktatoszam.Text = CEiktat.getIktatoszamFromAnyIratHaNincsDSben(actMintaIrat_id, myDB);
        }

        /// <summary>
        /// Leaving the combo is handled by the shared helper C.combosLeaveEvent.
        /// </summary>
        private void comboSelectBeallitas_Leave(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// Enter adds an item only when a client is chosen; otherwise focus moves to the client
        /// combo. The client is cleared after adding, but the subject text stays for the next
        /// entry.
        /// </summary>
        private void Ugyfelekcombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;

            if (ctrlUgyfelek.combo.Value == null)
            {
                ctrlUgyfelek.combo.Focus();
                return;
            }

            doAddTomIktAdat();
            ctrlUgyfelek.combo.Value = null;
        }

        /// <summary>
        /// Unlike Enter, the button also lets through an item that has a subject but no client.
        /// </summary>
        private void btnTomIktAdatAdd_Click(object sender, EventArgs e)
        {
            doAddTomIktAdat();
            ctrlUgyfelek.combo.Value = null;
        }

        private void btnTomIktAdatDel_Click(object sender, EventArgs e)
        {
            doDelTomIkAdat();
        }

        private void btnModosit_Click(object sender, EventArgs e)
        {
            doUpTomIkAdat();
        }

        /// <summary>
        /// Does nothing when both client and subject are empty. For the duplicate check, single
        /// quotes in targy are doubled to fit DataTable.Select syntax, so O'Neil becomes 'O''Neil'.
        /// With 3 rows shown, the new row gets sorszam 4 and kepzett_irat_id Guid.Empty. The
        /// setup's items are then reloaded.
        /// </summary>
        private void doAddTomIktAdat()
        {
            if ((ctrlUgyfelek.combo.Value == null) && (txtTomIktAdatTargy.Value == null)) return;
            if (TabTomIktAdatok.Select(CT.Cs.tomeges_iktatas_adatok.ugyfel_id + "='" + ctrlUgyfelek.combo.Value + "' AND " + CT.Cs.tomeges_iktatas_adatok.targy + "='" + txtTomIktAdatTargy.Text.Replace("'", "''") + "'").Length > 0)
            {
                C.warningMsg("Van már ilyen ügyfél + tárgy kombináció!");
                return;
            }
            DataRow r = TabTomIktAdatok.NewRow();
            r[CT.Cs.tomeges_iktatas_adatok.tomeges_iktatas_id] = actTomegesIktatas[CT.Cs.tomeges_iktatas.id];
            if (ctrlUgyfelek.combo.Value != null) r[CT.Cs.tomeges_iktatas_adatok.ugyfel_id] = ctrlUgyfelek.combo.Value;
            if (txtTomIktAdatTargy.Value != null) r[CT.Cs.tomeges_iktatas_adatok.targy] = txtTomIktAdatTargy.Value;
            r[CT.Cs.tomeges_iktatas_adatok.kepzett_irat_id] = System.Guid.Empty;
            r[CT.Cs.tomeges_iktatas_adatok.sorszam] = ViewTomIktAdatok.Count + 1;
            TabTomIktAdatok.Rows.Add(r);
            myDB.mySetAddRow(CT.Tn.tomeges_iktatas_adatok);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id, new Guid[] { (Guid)actTomegesIktatas[CT.Cs.tomeges_iktatas.id] });
        }

        /// <summary>
        /// Deletes the row last stored from a grid selection, then selects the first remaining grid
        /// row.
        /// </summary>
        private void doDelTomIkAdat()
        {
            if (actTomegesIktatasAdat == null) return;

            actTomegesIktatasAdat.Delete();
            myDB.mySetDeleteRow(CT.Tn.tomeges_iktatas_adatok);

            if (gridTomegesIktAdatok.Rows.Count != 0) gridTomegesIktAdatok.Rows[0].Selected = true;
        }

        /// <summary>
        /// The dialog edits the selected row by its id. After OK, its ctrlUgyfelek and
        /// txtTomIktAdatTargy values are read back, and a null value keeps the old field. The
        /// changed row is saved, then the item list is reloaded.
        /// </summary>
        private void doUpTomIkAdat()
        {
            if (gridTomegesIktAdatok.Selected.Rows.Count == 0)
            {
                C.warningMsg("Nincs eleme kiválasztva!");
                return;
            }

            actTomegesIktatasAdat = (DataRowView)gridTomegesIktAdatok.Selected.Rows[0].ListObject;

            dlgUpTomIktAdat f = new dlgUpTomIktAdat();
            f.MYDB = myDB;
            f.ACT_Row_id = (System.Guid)actTomegesIktatasAdat.Row[CT.Cs.tomeges_iktatas_adatok.id];
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK) return;

            // The edited row itself is excluded, so it does not count as a duplicate of itself.
            if (TabTomIktAdatok.Select(CT.Cs.tomeges_iktatas_adatok.ugyfel_id + "='" + f.ctrlUgyfelek.combo.Value + "' AND " + CT.Cs.tomeges_iktatas_adatok.targy + "='" + f.txtTomIktAdatTargy.Text.Replace("'", "''") + "' AND " + CT.Cs.tomeges_iktatas_adatok.id + "<>'" + actTomegesIktatasAdat.Row[CT.Cs.tomeges_iktatas_adatok.id] + "'").Length > 0)
            {
                C.warningMsg("Van már ilyen ügyfél + tárgy kombináció!");
                return;
            }

            actTomegesIktatasAdat.BeginEdit();
            if (f.ctrlUgyfelek.combo.Value != null) actTomegesIktatasAdat[CT.Cs.tomeges_iktatas_adatok.ugyfel_id] = f.ctrlUgyfelek.combo.Value;
            if (f.txtTomIktAdatTargy.Value != null) actTomegesIktatasAdat[CT.Cs.tomeges_iktatas_adatok.targy] = f.txtTomIktAdatTargy.Value;
            actTomegesIktatasAdat.EndEdit();
            myDB.mySetUpdateRow(CT.Tn.tomeges_iktatas_adatok);

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id, new Guid[] { (Guid)actTomegesIktatas[CT.Cs.tomeges_iktatas.id] });
        }

        /// <summary>
        /// With extended row selection, only the first selected row becomes the target for delete
        /// and modify.
        /// </summary>
        private void gridTomegesIktAdatok_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (gridTomegesIktAdatok.Selected.Rows.Count == 0) return;

            actTomegesIktatasAdat = (DataRowView)gridTomegesIktAdatok.Selected.Rows[0].ListObject;
        }

        /// <summary>
        /// Needs at least one item row. A setup that was already generated asks for confirmation,
        /// with No as the default. After OK, the setups table is reloaded and ValueChanged is
        /// replayed, so the generation date and user are shown.
        /// </summary>
        private void btnDoTomegesIktatas_Click(object sender, EventArgs e)
        {

            if (actTomegesIktatas == null) return;
            if (gridTomegesIktAdatok.Rows.Count == 0)
            {
                C.warningMsg("nincs változó adat definiálva a beállításhoz!");
                return;
            }

            if (((bool)actTomegesIktatas[CT.Cs.tomeges_iktatas.is_generalva]) && (!C.yesnoMsgDefNo("Ez a beállítás már volt használva!\n Biztosan újra akarja használni?"))) return;
            dlgDOTomegesIktatas f = new dlgDOTomegesIktatas();
            f.ACT_TomegesIktatas_id = (Guid)actTomegesIktatas[CT.Cs.tomeges_iktatas.id];
            f.ShowDialog();

            if (f.DialogResult != DialogResult.OK) return;

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_full, null);
            comboSelectBeallitas_ValueChanged(comboSelectBeallitas, null);
        }

        /// <summary>
        /// Only closes the form; each edit was already passed to myDB through the mySet* calls as
        /// it was made.
        /// </summary>
        private void btnKilep_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; it is disposed only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The item group, the run button and minta_irat_iktatoszam start
        /// disabled, nev starts read-only, and ctrlUgyfelek.MYDB stays null until setForm assigns
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnKilep = new Infragistics.Win.Misc.UltraButton();
            this.btnDoTomegesIktatas = new Infragistics.Win.Misc.UltraButton();
            this.gbFeljec = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbMarHasznalta = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblMarVoltFuttatvaInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSetMintaIrat = new Infragistics.Win.Misc.UltraButton();
            this.minta_irat_iktatoszam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ctrlAddUpTomegesIktatas = new e_iktat.CtrlModBtnset();
            this.comboSelectBeallitas = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gbTomIktAdatok = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlUgyfelek = new e_iktat.ctrlCimjegyzekSelector();
            this.lblTargy = new Infragistics.Win.Misc.UltraLabel();
            this.btnModosit = new Infragistics.Win.Misc.UltraButton();
            this.btnTomIktAdatDel = new Infragistics.Win.Misc.UltraButton();
            this.gridTomegesIktAdatok = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtTomIktAdatTargy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnTomIktAdatAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbFeljec)).BeginInit();
            this.gbFeljec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMarHasznalta)).BeginInit();
            this.gbMarHasznalta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minta_irat_iktatoszam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSelectBeallitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbTomIktAdatok)).BeginInit();
            this.gbTomIktAdatok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTomegesIktAdatok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTomIktAdatTargy)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            this.ultraGroupBoxCim.Controls.Add(this.btnKilep);
            this.ultraGroupBoxCim.Controls.Add(this.btnDoTomegesIktatas);
            this.ultraGroupBoxCim.Controls.Add(this.gbFeljec);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlAddUpTomegesIktatas);
            this.ultraGroupBoxCim.Controls.Add(this.comboSelectBeallitas);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxCim.Controls.Add(this.gbTomIktAdatok);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            this.ultraGroupBoxCim.Text = "Tömeges iktatás 2.";
            // 
            // btnKilep
            // 
            this.btnKilep.Location = new System.Drawing.Point(12, 565);
            this.btnKilep.Name = "btnKilep";
            this.btnKilep.Size = new System.Drawing.Size(219, 27);
            this.btnKilep.TabIndex = 6;
            this.btnKilep.TabStop = false;
            this.btnKilep.Text = "Mentés és kilépés iktatás nélkül";
            this.btnKilep.Click += new System.EventHandler(this.btnKilep_Click);
            // 
            // btnDoTomegesIktatas
            // 
            this.btnDoTomegesIktatas.Enabled = false;
            this.btnDoTomegesIktatas.Location = new System.Drawing.Point(237, 565);
            this.btnDoTomegesIktatas.Name = "btnDoTomegesIktatas";
            this.btnDoTomegesIktatas.Size = new System.Drawing.Size(179, 27);
            this.btnDoTomegesIktatas.TabIndex = 5;
            this.btnDoTomegesIktatas.TabStop = false;
            this.btnDoTomegesIktatas.Text = "Iktatás végrehajtása";
            this.btnDoTomegesIktatas.Click += new System.EventHandler(this.btnDoTomegesIktatas_Click);
            // 
            // gbFeljec
            // 
            this.gbFeljec.Controls.Add(this.gbMarHasznalta);
            this.gbFeljec.Controls.Add(this.ultraLabel3);
            this.gbFeljec.Controls.Add(this.ultraLabel4);
            this.gbFeljec.Controls.Add(this.btnSetMintaIrat);
            this.gbFeljec.Controls.Add(this.minta_irat_iktatoszam);
            this.gbFeljec.Controls.Add(this.nev);
            this.gbFeljec.Location = new System.Drawing.Point(6, 66);
            this.gbFeljec.Name = "gbFeljec";
            this.gbFeljec.Size = new System.Drawing.Size(579, 176);
            this.gbFeljec.TabIndex = 2;
            // 
            // gbMarHasznalta
            // 
            this.gbMarHasznalta.Controls.Add(this.lblMarVoltFuttatvaInfo);
            this.gbMarHasznalta.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbMarHasznalta.Enabled = false;
            this.gbMarHasznalta.Location = new System.Drawing.Point(3, 118);
            this.gbMarHasznalta.Name = "gbMarHasznalta";
            this.gbMarHasznalta.Size = new System.Drawing.Size(573, 55);
            this.gbMarHasznalta.TabIndex = 5;
            this.gbMarHasznalta.Text = "ha volt már futtatva: utolsó generálás ideje,végrehajtó:";
            // 
            // lblMarVoltFuttatvaInfo
            // 
            appearance11.FontData.BoldAsString = "True";
            this.lblMarVoltFuttatvaInfo.Appearance = appearance11;
            this.lblMarVoltFuttatvaInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMarVoltFuttatvaInfo.Location = new System.Drawing.Point(3, 19);
            this.lblMarVoltFuttatvaInfo.Name = "lblMarVoltFuttatvaInfo";
            this.lblMarVoltFuttatvaInfo.Size = new System.Drawing.Size(567, 33);
            this.lblMarVoltFuttatvaInfo.TabIndex = 0;
            // 
            // ultraLabel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel3.Location = new System.Drawing.Point(7, 9);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(82, 17);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Név:";
            // 
            // ultraLabel4
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance10;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(7, 43);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(506, 17);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Válassza ki azt az iratot, amelynek alapján a tömeges iktatást a program végrehaj" +
    "tja!";
            // 
            // btnSetMintaIrat
            // 
            this.btnSetMintaIrat.Location = new System.Drawing.Point(314, 72);
            this.btnSetMintaIrat.Name = "btnSetMintaIrat";
            this.btnSetMintaIrat.Size = new System.Drawing.Size(123, 25);
            this.btnSetMintaIrat.TabIndex = 4;
            this.btnSetMintaIrat.TabStop = false;
            this.btnSetMintaIrat.Text = "Irat kiválasztás";
            this.btnSetMintaIrat.Click += new System.EventHandler(this.btnSetMintaIrat_Click);
            // 
            // minta_irat_iktatoszam
            // 
            this.minta_irat_iktatoszam.Enabled = false;
            this.minta_irat_iktatoszam.Location = new System.Drawing.Point(110, 72);
            this.minta_irat_iktatoszam.Margin = new System.Windows.Forms.Padding(4);
            this.minta_irat_iktatoszam.Name = "minta_irat_iktatoszam";
            this.minta_irat_iktatoszam.ReadOnly = true;
            this.minta_irat_iktatoszam.Size = new System.Drawing.Size(197, 24);
            this.minta_irat_iktatoszam.TabIndex = 3;
            this.minta_irat_iktatoszam.TabStop = false;
            // 
            // nev
            // 
            this.nev.Location = new System.Drawing.Point(110, 9);
            this.nev.Margin = new System.Windows.Forms.Padding(4);
            this.nev.Name = "nev";
            this.nev.ReadOnly = true;
            this.nev.Size = new System.Drawing.Size(197, 24);
            this.nev.TabIndex = 1;
            // 
            // ctrlAddUpTomegesIktatas
            // 
            this.ctrlAddUpTomegesIktatas.AutoSize = true;
            this.ctrlAddUpTomegesIktatas.BackColor = System.Drawing.Color.Transparent;
            this.ctrlAddUpTomegesIktatas.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlAddUpTomegesIktatas.Location = new System.Drawing.Point(591, 37);
            this.ctrlAddUpTomegesIktatas.Name = "ctrlAddUpTomegesIktatas";
            this.ctrlAddUpTomegesIktatas.NAME = "Szerkesztés";
            this.ctrlAddUpTomegesIktatas.SHOWDEL = true;
            this.ctrlAddUpTomegesIktatas.Size = new System.Drawing.Size(97, 125);
            this.ctrlAddUpTomegesIktatas.STARTMODE = e_iktat.CtrlModBtnset.startmodes.normal;
            this.ctrlAddUpTomegesIktatas.TabIndex = 3;
            this.ctrlAddUpTomegesIktatas.TabStop = false;
            this.ctrlAddUpTomegesIktatas.TARGET_GROUP1 = this.gbFeljec;
            // 
            // comboSelectBeallitas
            // 
            this.comboSelectBeallitas.AutoComplete = true;
            this.comboSelectBeallitas.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboSelectBeallitas.Location = new System.Drawing.Point(116, 36);
            this.comboSelectBeallitas.Name = "comboSelectBeallitas";
            this.comboSelectBeallitas.ShowOverflowIndicator = true;
            this.comboSelectBeallitas.Size = new System.Drawing.Size(350, 24);
            this.comboSelectBeallitas.TabIndex = 1;
            this.comboSelectBeallitas.TabStop = false;
            this.comboSelectBeallitas.ValueChanged += new System.EventHandler(this.comboSelectBeallitas_ValueChanged);
            this.comboSelectBeallitas.Leave += new System.EventHandler(this.comboSelectBeallitas_Leave);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(6, 37);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Azonosító neve:";
            // 
            // gbTomIktAdatok
            // 
            this.gbTomIktAdatok.Controls.Add(this.ctrlUgyfelek);
            this.gbTomIktAdatok.Controls.Add(this.lblTargy);
            this.gbTomIktAdatok.Controls.Add(this.btnModosit);
            this.gbTomIktAdatok.Controls.Add(this.btnTomIktAdatDel);
            this.gbTomIktAdatok.Controls.Add(this.gridTomegesIktAdatok);
            this.gbTomIktAdatok.Controls.Add(this.txtTomIktAdatTargy);
            this.gbTomIktAdatok.Controls.Add(this.btnTomIktAdatAdd);
            this.gbTomIktAdatok.Enabled = false;
            this.gbTomIktAdatok.Location = new System.Drawing.Point(13, 274);
            this.gbTomIktAdatok.Name = "gbTomIktAdatok";
            this.gbTomIktAdatok.Size = new System.Drawing.Size(815, 285);
            this.gbTomIktAdatok.TabIndex = 4;
            this.gbTomIktAdatok.Text = "Adja meg tömeges iktatás változó adatait,Az irat tárgyát a program képzi: Ügyfél " +
    "neve + (címe) + tárgy:";
            // 
            // ctrlUgyfelek
            // 
            this.ctrlUgyfelek.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyfelek.ENABLE_AKTIV = false;
            this.ctrlUgyfelek.ENABLE_DEL = false;
            this.ctrlUgyfelek.ENABLE_UP = false;
            this.ctrlUgyfelek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyfelek.Location = new System.Drawing.Point(7, 23);
            this.ctrlUgyfelek.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyfelek.MYDB = null;
            this.ctrlUgyfelek.Name = "ctrlUgyfelek";
            this.ctrlUgyfelek.Size = new System.Drawing.Size(597, 26);
            this.ctrlUgyfelek.TabIndex = 0;
            // 
            // lblTargy
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.lblTargy.Appearance = appearance15;
            this.lblTargy.ImageSize = new System.Drawing.Size(16, 21);
            this.lblTargy.Location = new System.Drawing.Point(7, 57);
            this.lblTargy.Margin = new System.Windows.Forms.Padding(4);
            this.lblTargy.Name = "lblTargy";
            this.lblTargy.Size = new System.Drawing.Size(57, 17);
            this.lblTargy.TabIndex = 1;
            this.lblTargy.Text = "Tárgy:";
            // 
            // btnModosit
            // 
            appearance19.Image = global::e_iktat.Properties.Resources.edit_up;
            this.btnModosit.Appearance = appearance19;
            this.btnModosit.Location = new System.Drawing.Point(709, 87);
            this.btnModosit.Name = "btnModosit";
            this.btnModosit.Size = new System.Drawing.Size(95, 25);
            this.btnModosit.TabIndex = 4;
            this.btnModosit.TabStop = false;
            this.btnModosit.Text = "Módosít";
            this.btnModosit.Click += new System.EventHandler(this.btnModosit_Click);
            // 
            // btnTomIktAdatDel
            // 
            appearance9.Image = global::e_iktat.Properties.Resources.edit_del;
            this.btnTomIktAdatDel.Appearance = appearance9;
            this.btnTomIktAdatDel.Location = new System.Drawing.Point(709, 118);
            this.btnTomIktAdatDel.Name = "btnTomIktAdatDel";
            this.btnTomIktAdatDel.Size = new System.Drawing.Size(95, 25);
            this.btnTomIktAdatDel.TabIndex = 4;
            this.btnTomIktAdatDel.TabStop = false;
            this.btnTomIktAdatDel.Text = "Töröl";
            this.btnTomIktAdatDel.Click += new System.EventHandler(this.btnTomIktAdatDel_Click);
            // 
            // gridTomegesIktAdatok
            // 
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridTomegesIktAdatok.DisplayLayout.Appearance = appearance22;
            this.gridTomegesIktAdatok.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridTomegesIktAdatok.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTomegesIktAdatok.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTomegesIktAdatok.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            this.gridTomegesIktAdatok.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTomegesIktAdatok.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridTomegesIktAdatok.DisplayLayout.Override.ActiveCellAppearance = appearance24;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridTomegesIktAdatok.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridTomegesIktAdatok.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridTomegesIktAdatok.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.gridTomegesIktAdatok.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridTomegesIktAdatok.DisplayLayout.Override.CellAppearance = appearance1;
            this.gridTomegesIktAdatok.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridTomegesIktAdatok.DisplayLayout.Override.CellPadding = 0;
            this.gridTomegesIktAdatok.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridTomegesIktAdatok.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTomegesIktAdatok.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance17.TextHAlignAsString = "Left";
            this.gridTomegesIktAdatok.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.gridTomegesIktAdatok.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridTomegesIktAdatok.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.gridTomegesIktAdatok.DisplayLayout.Override.RowAppearance = appearance18;
            this.gridTomegesIktAdatok.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridTomegesIktAdatok.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridTomegesIktAdatok.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridTomegesIktAdatok.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridTomegesIktAdatok.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridTomegesIktAdatok.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridTomegesIktAdatok.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridTomegesIktAdatok.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTomegesIktAdatok.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridTomegesIktAdatok.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridTomegesIktAdatok.Location = new System.Drawing.Point(3, 87);
            this.gridTomegesIktAdatok.Margin = new System.Windows.Forms.Padding(4);
            this.gridTomegesIktAdatok.Name = "gridTomegesIktAdatok";
            this.gridTomegesIktAdatok.Size = new System.Drawing.Size(699, 183);
            this.gridTomegesIktAdatok.TabIndex = 5;
            this.gridTomegesIktAdatok.TabStop = false;
            this.gridTomegesIktAdatok.Text = "ultraGrid1";
            this.gridTomegesIktAdatok.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.gridTomegesIktAdatok_AfterSelectChange);
            // 
            // txtTomIktAdatTargy
            // 
            this.txtTomIktAdatTargy.Location = new System.Drawing.Point(66, 55);
            this.txtTomIktAdatTargy.Margin = new System.Windows.Forms.Padding(4);
            this.txtTomIktAdatTargy.Name = "txtTomIktAdatTargy";
            this.txtTomIktAdatTargy.Size = new System.Drawing.Size(538, 24);
            this.txtTomIktAdatTargy.TabIndex = 2;
            this.txtTomIktAdatTargy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ugyfelekcombo_KeyDown);
            // 
            // btnTomIktAdatAdd
            // 
            appearance14.Image = global::e_iktat.Properties.Resources.edit_add;
            this.btnTomIktAdatAdd.Appearance = appearance14;
            this.btnTomIktAdatAdd.Location = new System.Drawing.Point(611, 38);
            this.btnTomIktAdatAdd.Name = "btnTomIktAdatAdd";
            this.btnTomIktAdatAdd.Size = new System.Drawing.Size(95, 25);
            this.btnTomIktAdatAdd.TabIndex = 3;
            this.btnTomIktAdatAdd.Text = "Hozzáad";
            this.btnTomIktAdatAdd.Click += new System.EventHandler(this.btnTomIktAdatAdd_Click);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(196, 73);
            // 
            // FmTomegesIktatas2Old
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmTomegesIktatas2Old";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tömeges iktatás 2.";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmTomegesIktatas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbFeljec)).EndInit();
            this.gbFeljec.ResumeLayout(false);
            this.gbFeljec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMarHasznalta)).EndInit();
            this.gbMarHasznalta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.minta_irat_iktatoszam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSelectBeallitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbTomIktAdatok)).EndInit();
            this.gbTomIktAdatok.ResumeLayout(false);
            this.gbTomIktAdatok.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTomegesIktAdatok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTomIktAdatTargy)).EndInit();
            this.ResumeLayout(false);

        }

    }


}
