/*
 * Registers an incoming document from the form's inputs. FmErkeztetes_Load must run first: it
 * loads the data set and takes the shared myDB, which every other method uses, then binds the
 * selectors and resets the inputs. ADD_erkeztetes turns the current inputs into one new "iratok"
 * row, gives it a fresh arrival identifier and saves it through myDB. The action buttons share
 * actIrat_id: except for btnSaveAndScan, they call ADD_erkeztetes only while it is Guid.Empty, so
 * a record saved earlier in the session is reused rather than saved twice.
 */
using System;
using Infragistics.Win;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;
using Infragistics.Win.Misc;

namespace e_iktat
{
    public partial class FmErkeztetes : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assigned only in FmErkeztetes_Load from DataBaseEngine.myDB; null until then.
        /// </summary>
        private DynmyDB myDB;
        /// <summary>
        /// Default view of the "iratok" table, bound to ultraGrid1, which stays visible only in
        /// debug mode.
        /// </summary>
        private System.Data.DataView iratokView;
        /// <summary>
        /// When true, ADD_erkeztetes shows the new arrival identifier in a message;
        /// btnTovabbIktatasra turns it off only around its own save.
        /// </summary>
        private bool erkeztetAzonMsg = true;

        /// <summary>
        /// Views over "torzsadatok", each filtered in setControls by the type guid of its category
        /// and sorted by "nev".
        /// </summary>
        private System.Data.DataView beerkModjaView;
        private System.Data.DataView iratTip;

        /// <summary>
        /// Id of the record already saved from this form; Guid.Empty means nothing has been saved
        /// yet for the current item.
        /// </summary>
        private Guid actIrat_id = Guid.Empty;

        /// <summary>
        /// Arrival identifier of the most recent save, shown in lblErkeztetesiAzonositoValue.
        /// </summary>
        private string erkAzon;

        /// <summary>
        /// Reads and writes the form's title-bar text.
        /// </summary>
        public string CIM
        {
            get { return Text; }
            set { Text = value; }
        }


        public FmErkeztetes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each selector needs MYDB and, where used, ACT_tipusStr set before its setCtrl call. In
        /// hospital running mode, departments are added to the in-house recipient selector.
        /// </summary>
        private void setControls()
        {
            beerkModjaView = new System.Data.DataView(myDB.mySet.Tables["torzsadatok"]);
            beerkModjaView.RowFilter = "tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Beérkezés módja") + "'";
            beerkModjaView.Sort = "nev";

            iratTip = new System.Data.DataView(myDB.mySet.Tables["torzsadatok"]);
            iratTip.RowFilter = "tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Irat típusa") + "'";
            iratTip.Sort = "nev";

            beerkezes_modja_id.MYDB = myDB;
            beerkezes_modja_id.ACT_tipusStr = "Beérkezés módja";
            beerkezes_modja_id.setCtrl();

            ctrlKuldo.SET_Ctrl();
            ctrlKuldo.KATEGORIA = ctrlCimjegyzekSelectorOptData.k.kuldo;
            ctrlKuldo.combo.Text = "ÜGYFÉL";

            ctrlUgyfel.SET_Ctrl();
            ctrlUgyfel.KATEGORIA = ctrlCimjegyzekSelectorOptData.k.ugyfel;

            _hivatalon_beluli_cimzett.MYDB = myDB;
            _hivatalon_beluli_cimzett.setCtrl();
            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.korhaz)
            {
                RunningModeKorhaz.ModyfyUserSelectorAddOsztalyok(_hivatalon_beluli_cimzett);
            }

            // Reloads "osztalyok" with the departments of the current city plus those with no
            // city.
            myDB.mySetRefillTable("Select id,name From osztalyok where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "osztalyok");
            System.Data.DataView osztalyok = new System.Data.DataView(myDB.mySet.Tables["osztalyok"]);
            osztalyok.Sort = "name";
            _osztaly_id.DataSource = osztalyok;
            _osztaly_id.DisplayMember = "name";
            _osztaly_id.ValueMember = "id";

            irat_tipusa_id.MYDB = myDB;
            irat_tipusa_id.ACT_tipusStr = "Irat típusa";
            irat_tipusa_id.setCtrl();

            kuldo_iktatoszama.MYDB = myDB;
            kuldo_iktatoszama.setCtrl();

        }

        /// <summary>
        /// setDefaultValues clears GroupBoxMain again after binding, so the defaults are applied to
        /// freshly bound selectors.
        /// </summary>
        private void doAddMode()
        {
            C.clearCtrlValues(GroupBoxMain);
            setControls();
            setDefaultValues();
        }

        /// <summary>
        /// Resets the inputs for a new item: selectors emptied, arrival time set to now, arrival
        /// mode set to the item whose text is exactly "levél", and both option sets set back to
        /// their first item (Normál, Papíralapú).
        /// </summary>
        private void setDefaultValues()
        {
            C.clearCtrlValues(GroupBoxMain);
            UltraCombo combo2 = ctrlKuldo.combo;
            UltraCombo combo3 = ctrlUgyfel.combo;
            combo3.SelectedRow = null;
            combo2.SelectedRow = null;

            UltraComboEditor ctrl = _hivatalon_beluli_cimzett.combo;
            {
                UltraComboEditor _ctrl = irat_tipusa_id.combo;
                UltraComboEditor ___ctrl = kuldo_iktatoszama.combo;
                ___ctrl.Value = null;
                // Chained assignment: both the recipient and the document-type combos become null.
                ctrl.Value = _ctrl.Value = null;
            }
            beerkezes_idopontja.DateTime = DateTime.Now;
            beerkezes_modja_id.combo.SelectedIndex = beerkezes_modja_id.combo.FindStringExact( "levél");
            irat_jellege.CheckedIndex = 0;
            kezbesites_prioritasa.CheckedIndex = 0;
        }

        /// <summary>
        /// Returns the id of the saved row, or Guid.Empty when the user chooses to go back and fill
        /// in the sender.
        /// </summary>
        public Guid ADD_erkeztetes()
        {
            System.Data.DataTable myTable = myDB.mySet.Tables["iratok"];
            System.Data.DataRow myRow;

            // The row is only added to the table further down, so an early return leaves the table
            // unchanged.
            myRow = myTable.NewRow();

            // The prompt defaults to No. Answering No saves the record with no sender data. It comes
            // before the arrival ID is taken, so going back to fill in the sender uses up no ID.
            if ((ctrlKuldo.combo.SelectedRow == null) && C.yesnoMsgDefNo("A küldő nincs megadva! Kitölti?"))
            {
                ctrlKuldo.combo.Focus();
                return Guid.Empty;
            }

            //erkeztetesi_azonosito beleírtatásával.
            erkAzon = CEiktat.getNewErkeztetesiAzonosito(myDB);
            myRow["erkeztetesi_azonosito"] = erkAzon;
            myRow["city_id"] = Program.g_Settings.actCityID;
            myRow["beerkezes_idopontja"] = beerkezes_idopontja.Value;
            myRow["irat_iranya"] = 1;
            myRow["erkezteto_user_id"] = Program.g_Settings.actUser_id;
            myRow["birtoklo_user_id"] = Program.g_Settings.actUser_id;
            myRow["ugyirat_atadva_datum"] = System.DateTime.Now;
            myRow["win_irat_helye_id"] = 9; //iratot ügyintézőnél tartó érték
            // Optional fields are written only when something is chosen; otherwise the column
            // keeps its default.
            if (beerkezes_modja_id.combo.SelectedItem != null) myRow["beerkezes_modja_id"] = beerkezes_modja_id.combo.Value;
            if (_osztaly_id.SelectedItem != null) myRow["osztaly_id"] = _osztaly_id.Value;
            myRow["kezbesites_prioritasa"] = kezbesites_prioritasa.Value;
            // The sender's name and address are stored on the record itself, next to its
            // address-book id.
            if (ctrlKuldo.combo.SelectedRow != null)
            {
                System.Data.DataRowView ctrlKuldoRow = (System.Data.DataRowView)ctrlKuldo.combo.SelectedRow.ListObject;
                myRow["kuldo_adatai_cimjegyzek_id"] = ctrlKuldoRow["id"];
                myRow["kuldo_adatai_nev"] = ctrlKuldoRow["nev"];
                myRow["kuldo_adatai_iranyitoszam"] = ctrlKuldoRow["iranyitoszam"];
                myRow["kuldo_adatai_utca_hsz"] = ctrlKuldoRow["utca_hsz"];
            }
            if (ctrlUgyfel.combo.SelectedRow != null)
            {
                System.Data.DataRowView ugyfelRow = (System.Data.DataRowView)ctrlUgyfel.combo.SelectedRow.ListObject;
                myRow["ugyfel_nev"] = ugyfelRow["nev"];
                myRow["ugyfel_cimjegyzek_id"] = ugyfelRow["id"];
                myRow["ugyfel_irsz"] = ugyfelRow["iranyitoszam"];
                myRow["ugyfel_utca_hsz"] = ugyfelRow["utca_hsz"];
                myRow["ugyfel_telepules_id"] = ugyfelRow["telepules_id"];
            }
            // The display text of the chosen user is stored, not the combo's value.
            if (_hivatalon_beluli_cimzett.combo.Value != null) myRow["hivatalon_beluli_cimzett"] = _hivatalon_beluli_cimzett.combo.Text;

            myRow["irat_jellege"] = irat_jellege.Value;
            if (irat_tipusa_id.combo.Value != null) myRow["irat_tipusa_id"] = irat_tipusa_id.combo.Value;
            myRow["mellekletek_szama"] = mellekletek_szama.Value;
            if (kuldo_iktatoszama.combo.Value != null) myRow["kuldo_iktatoszama"] = kuldo_iktatoszama.combo.Value;
            if (vonalkod.Value != null) myRow["vonalkod"] = vonalkod.Value;
            if (bontassal_kapcsolatos_megjegyzes.Value != null)
                myRow["bontassal_kapcsolatos_megjegyzes"] = bontassal_kapcsolatos_megjegyzes.Value;

            myTable.Rows.Add(myRow);
            Analitka.Megjegyzes = "Érkeztetés";
            myDB.mySetAddRow("iratok", false, true);

            // Off when called from btnTovabbIktatasra.
            if (erkeztetAzonMsg)
            {
                C.msg("Érkeztetési azonosító:" + erkAzon);

            }

            // The id is read from the row after mySetAddRow has saved it.
            return (Guid)myRow["id"];
        }

        /// <summary>
        /// The data set must be loaded and myDB taken before doAddMode, since setControls reads
        /// tables from it.
        /// </summary>
        private void FmErkeztetes_Load(object sender, EventArgs e)
        {
            DataBaseEngine.ERKEZTETESgetDataSet();
            myDB = DataBaseEngine.myDB;

            iratokView = myDB.mySet.Tables["iratok"].DefaultView;
            ultraGrid1.DataSource = iratokView;

            doAddMode();

            if (!Program.debugMode) ultraGrid1.Visible = false;
        }

        /// <summary>
        /// Needs a non-empty arrival mode. After saving (or reusing the record saved by
        /// btnSaveAndScan), the form is reset for the next item and the last identifier stays
        /// visible.
        /// </summary>
        private void btnKovErkeztetese_Click(object sender, EventArgs e)
        {
            if (!C.chkTextsEmpty(new System.Windows.Forms.Control[] { beerkezes_modja_id.combo })) return;
            // A record already saved (by btnSaveAndScan) is not saved again; the next item starts
            // with no saved record.
            if (actIrat_id == Guid.Empty && ADD_erkeztetes() == Guid.Empty) return;
            actIrat_id = Guid.Empty;
            setDefaultValues();
            ctrlKuldo.combo.Focus();


            // Puts the buttons and the input group back into the state they have before a
            // save-and-scan.
            btnSaveAndScan.Visible = true;
            btnScan.Visible = false;
            GroupBoxMain.Enabled = true;

            lblErkeztetesiAzonositoValue.Text = erkAzon;
        }

        private void btnMegse_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes after the save. If the user goes back to fill in the sender, the form stays open.
        /// </summary>
        private void btnMentesBef_Click(object sender, EventArgs e)
        {
            // Assigning inside the condition keeps the id, so a second click closes without saving
            // again.
            if (actIrat_id == Guid.Empty && (actIrat_id = ADD_erkeztetes()) == Guid.Empty) return;
            Close();

        }

        /// <summary>
        /// Saves silently, then hands the record to FmIktatoSzamMeghatarozasa as an MDI child and
        /// closes this form.
        /// </summary>
        private void btnTovabbIktatasra_Click(object sender, EventArgs e)
        {
            if (!C.chkTextsEmpty(new System.Windows.Forms.Control[] { beerkezes_modja_id.combo })) return;
            erkeztetAzonMsg = false;
            // The flag is restored before the result is checked, so the early return still leaves
            // messages turned on.
            if (actIrat_id == Guid.Empty) actIrat_id = ADD_erkeztetes();
            erkeztetAzonMsg = true;
            if (actIrat_id == Guid.Empty) return;

            FmIktatoSzamMeghatarozasa aa = new FmIktatoSzamMeghatarozasa();
            aa.MdiParent = ParentForm;
            aa.ACT_IRAT_ID = actIrat_id;
            aa.Show();
            Close();
        }


        /// <summary>
        /// Saves the record if needed, then sets nem_kell_iktatni and iktatas_statusza on it and
        /// writes the change.
        /// </summary>
        private void btnNemKellIktatni_Click(object sender, EventArgs e)
        {
            if (!C.chkTextsEmpty(new System.Windows.Forms.Control[] { beerkezes_modja_id.combo })) return;


            System.Data.DataRow myDataRow;
            if (actIrat_id == Guid.Empty)
            {
                if ((actIrat_id = ADD_erkeztetes()) == Guid.Empty) return;
            }
            // ADD_erkeztetes added the row to this same local table, so the lookup by id finds it.
            myDataRow = myDB.mySet.Tables["iratok"].Select("id='" + actIrat_id + "'")[0];
            myDataRow.BeginEdit();
            myDataRow["nem_kell_iktatni"] = true;
            myDataRow["iktatas_statusza"] = 2;
            myDataRow.EndEdit();

            myDB.mySetUpdateRow("iratok", false, true);
            Close();
        }



        private void combosLeaveEvent(object sender, System.EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// Modal; the dialog is disposed once it closes.
        /// </summary>
        private void btnNapiErkeztetoJegyzek_Click(object sender, EventArgs e)
        {
            dlgNapiErkeztetoJegyzekNyomtatasa form = new dlgNapiErkeztetoJegyzekNyomtatasa();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Opens the return-receipt form in the same MDI parent and closes this one without saving.
        /// </summary>
        private void btnTertiveveny_Click(object sender, EventArgs e)
        {
            FmTertiveveny aa = new FmTertiveveny();
            aa.MdiParent = ParentForm;
            aa.Show();

            Close();
        }

        /// <summary>
        /// Saves a new record on every call; after a successful save the button is hidden and the
        /// inputs are disabled, so the saved record cannot be edited here and btnScan adds further
        /// documents to it.
        /// </summary>
        private void btnSaveAndScan_Click(object sender, EventArgs e)
        {
            actIrat_id = ADD_erkeztetes();
            if (actIrat_id != Guid.Empty)
            {
                dlgEdokumentumAdd dlg = new dlgEdokumentumAdd();
                dlg.MYDB = this.myDB;
                dlg.ACT_IRAT_ID = actIrat_id;
                dlg.ShowDialog();

                btnSaveAndScan.Visible = false;
                btnScan.Visible = true;
                GroupBoxMain.Enabled = false;
                lblErkAz.Visible = true;

                lblErkeztetesiAzonositoValue.Text = erkAzon;
            }
        }

        /// <summary>
        /// Adds more documents to the record saved by btnSaveAndScan; does nothing while no record
        /// is saved.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            if (actIrat_id != Guid.Empty)
            {
                dlgEdokumentumAdd dlg = new dlgEdokumentumAdd();
                dlg.MYDB = this.myDB;
                dlg.ACT_IRAT_ID = actIrat_id;
                dlg.ShowDialog();
            }
        }
    }
}
