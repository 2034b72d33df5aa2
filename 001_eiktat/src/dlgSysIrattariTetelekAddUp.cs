/*
 * Adds or edits one row of the "irattari_tetelek" table in the DataSet held by myDB. The caller
 * sets MYDB and ACT_AGAZATI_BESOROLAS_ID, and sets ACT_IRATTARI_TETEL_ID only when editing, all
 * before the form loads. On Load the item id picks add or edit mode, and setForm fills the
 * controls from cached rows, aggregate queries and sorted views. On OK the input is validated,
 * then ADD_IRATTARI or UP_IRATTARI writes the row back through myDB and the dialog closes with
 * DialogResult.OK. The two ValueChanged handlers keep the retention code and the archive-transfer
 * setting from both being active, and are muted by initing while setForm runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class dlgSysIrattariTetelekAddUp : Form
    {
        /// <summary>
        /// Must be set before Load; setForm and both write methods use it without a null check.
        /// </summary>
        private DynmyDB myDB;
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        /// <summary>
        /// Guid.Empty means a new item is being added; any other value must match an existing row's
        /// id.
        /// </summary>
        private System.Guid irattari_tetel_id = System.Guid.Empty;
        public System.Guid ACT_IRATTARI_TETEL_ID
        {
            get { return irattari_tetel_id; }
            set { irattari_tetel_id = value; }
        }

        /// <summary>
        /// Fixed once in Load and read by setForm and btnOK_Click to choose between the add and
        /// update paths.
        /// </summary>
        private bool isAdd;

        /// <summary>
        /// Needed in both modes: setForm indexes [0] on the torzsadatok match, so an id with no row
        /// throws IndexOutOfRangeException. New rows store it as agazati_jel_id.
        /// </summary>
        private System.Guid agazati_jel_id = System.Guid.Empty;
        public System.Guid ACT_AGAZATI_BESOROLAS_ID
        {
            get { return agazati_jel_id; }
            set { agazati_jel_id = value; }
        }

        System.Data.DataView ugyintezoView = null;
        System.Data.DataView osztalyView = null;

        /// <summary>
        /// actIrattariRow stays null in add mode, so only code guarded by !isAdd may touch it.
        /// </summary>
        System.Data.DataRow actAgazatRow = null;
        System.Data.DataRow actIrattariRow = null;

        /// <summary>
        /// Next sorszam in add mode, the largest existing sorszam for this sector and city plus
        /// one; for example, a maximum of 7 gives 8.
        /// </summary>
        int ActAddSorszam;

        public dlgSysIrattariTetelekAddUp()
        {
            InitializeComponent();
        }

        private void dlgSysIrattariTetelekAddUp_Load(object sender, EventArgs e)
        {
            if (irattari_tetel_id == System.Guid.Empty) isAdd = true;
            else isAdd = false;

            setForm();
        }


        /// <summary>
        /// Kept true while setForm assigns combo values, so the ValueChanged handlers do not clear
        /// the values being loaded.
        /// </summary>
        bool initing = false;
        private void setForm()
        {
            initing = true;

            // Id filters are built as quoted strings; a missing id makes [0] throw.
            if (!isAdd) actIrattariRow = myDB.mySet.Tables["irattari_tetelek"].Select("id='" + irattari_tetel_id + "'")[0];
            actAgazatRow = myDB.mySet.Tables["torzsadatok"].Select("id='" + agazati_jel_id + "'")[0];

            if (isAdd)
            {
                myDB.doSQL("Select Max(sorszam) from irattari_tetelek where agazati_jel_id='" + actAgazatRow["id"] + "' AND city_id='" + Program.g_Settings.actCityID + "'", DynmyDB.COMMAND_TYPE.EXECUTE_RESULT);
                ActAddSorszam = myDB.eredmenyInt + 1;
            }

            txt_agazati_jel_id.Text = actAgazatRow["nev"].ToString();
            if (isAdd)
            {
                // Unlike sorszam, ugykorszam is counted per year as well (evszam = actEv).
                // Assigning a value above the NumericUpDown Maximum of 10000 throws
                // ArgumentOutOfRangeException, so a stored maximum of 10000 breaks the add path.
                myDB.doSQL("Select Max(ugykorszam) from irattari_tetelek where agazati_jel_id='" + actAgazatRow["id"] + "' AND city_id='" + Program.g_Settings.actCityID + "' and evszam="+Program.g_Settings.actEv, DynmyDB.COMMAND_TYPE.EXECUTE_RESULT);
                ugykorszam.Value = (1 + (decimal)myDB.eredmenyInt);
                if (ugykorszam.Value < 1)
                {
                    Int32 nevszam = Convert.ToInt32(actAgazatRow["ertek"]);
                }
            }

            // The double cast requires the column to hold a boxed int; any other numeric type
            // throws InvalidCastException.
            if (!isAdd && actIrattariRow["ugykorszam"] != DBNull.Value) 
                ugykorszam.Value = (decimal)(int)actIrattariRow["ugykorszam"];

            if (!isAdd && actIrattariRow["nev"] != DBNull.Value)
                nev.Value = actIrattariRow["nev"];

            if (!isAdd)
            {
                if (!actIrattariRow.IsNull("selejtezhetosegi_kod"))
                {
                    selejtezhetosegi_kod.Value = actIrattariRow["selejtezhetosegi_kod"];
                }
                else
                {
                    // A missing code is shown as 0, which is the "SOHA" item.
                    selejtezhetosegi_kod.Value = 0;
                }
                // The stored transfer date is only displayed; the label is never read back.
                if (actIrattariRow["leveltarba_adhatasi_ido"] != DBNull.Value) lblLevelTarazasi.Text = actIrattariRow["leveltarba_adhatasi_ido"].ToString();
                if (!actIrattariRow.IsNull("leveltarba_adhatasi_beallitas"))
                {
                    leveltarba_adhatasi_beallitas.Value = actIrattariRow["leveltarba_adhatasi_beallitas"];
                }
                if (actIrattariRow["iktatas_ideje"] != DBNull.Value)
                {
                    iktatas_ideje.Value = actIrattariRow["iktatas_ideje"];
                }
                else
                {
                    // A null value leaves the combo showing its NullText.
                    iktatas_ideje.Value = null;
                }
            }

            //beiratkozott dolgok
            osztalyView = new System.Data.DataView(myDB.mySet.Tables["osztalyok"]);
            // Values are assigned only after DataSource and ValueMember are set, so they can match
            // an item by id.
            osztalyView.Sort = "name";
            _osztaly_id.DataSource = osztalyView;
            _osztaly_id.DisplayMember = "name";
            _osztaly_id.ValueMember = "id";
            if (!isAdd && actIrattariRow["osztaly_id"] != DBNull.Value) _osztaly_id.Value = actIrattariRow["osztaly_id"];

            ugyintezoView = new System.Data.DataView(myDB.mySet.Tables["users"]);
            ugyintezoView.Sort = "teljes_nev";
            _ugyintezo_id.DataSource = ugyintezoView;
            _ugyintezo_id.DisplayMember = "teljes_nev";
            _ugyintezo_id.ValueMember = "id";
            if (!isAdd && actIrattariRow["ugyintezo_id"] != DBNull.Value) _ugyintezo_id.Value = actIrattariRow["ugyintezo_id"];

            if (!isAdd && actIrattariRow["szignalas_koteles"] != DBNull.Value) szignalas_koteles.Checked = (bool)actIrattariRow["szignalas_koteles"];

            if (!isAdd)
            {
                torolve.CheckedValue = actIrattariRow["torolve"];
            }

            //csak inf
            if (isAdd) 
                sorszam.Text = this.ActAddSorszam.ToString();
            else if (actIrattariRow["sorszam"] != DBNull.Value) 
                sorszam.Text = actIrattariRow["sorszam"].ToString();

            if (!isAdd) irattari_jel.Text = actIrattariRow["irattari_jel"].ToString();

            // Any mode other than normal lets the user type irattari_jel and edit ugykorszam by
            // hand.
            if (Program.g_Settings.running_mode != Program.IKTATO_SETTINGS.r_m.normal)
            {
                irattari_jel.ReadOnly = false;     
                ugykorszam.Enabled = true;
            }

            initing = false;
        }

        /// <summary>
        /// Builds and saves a new row, taking the year from the system clock rather than actEv. In
        /// normal mode irattari_jel is then computed by CEiktat.getIrattarAzonStringByNewProcedure,
        /// only after the row is added and passed to mySetAddRow, and saved again with
        /// mySetUpdateRow.
        /// </summary>
        private void ADD_IRATTARI()
        {            
            System.Data.DataRow newRow = myDB.mySet.Tables["irattari_tetelek"].NewRow();

            System.Guid newIrttariGuid = System.Guid.NewGuid(); 
            newRow["id"] = newIrttariGuid;
            newRow["city_id"] = Program.g_Settings.actCityID;
            newRow["agazati_jel_id"] = agazati_jel_id;
            newRow["sorszam"] = ActAddSorszam;
            newRow["evszam"] = DateTime.Now.Year;

            newRow["ugykorszam"] = ugykorszam.Value;

            newRow["szignalas_koteles"] = szignalas_koteles.Checked;

            //alapbol megengedi az NHU-nak,hogy ures legyen minden!
            if (_osztaly_id.Value != null) newRow["osztaly_id"] = _osztaly_id.Value;
            if (_ugyintezo_id.Value != null) newRow["ugyintezo_id"] = _ugyintezo_id.Value;

            if (selejtezhetosegi_kod.Value != null)
            {
                newRow["selejtezhetosegi_kod"] = selejtezhetosegi_kod.Value;
            }

            if (leveltarba_adhatasi_beallitas.Value != null)
            {
                newRow["leveltarba_adhatasi_beallitas"] = leveltarba_adhatasi_beallitas.Value;
                // Only settings 1, 2 and 3 derive a date. For year Y, setting 1 stores the string
                // "(Y+1)/3/31", setting 2 stores today plus 90 days and setting 3 stores today
                // plus 15 years. Settings 5, 10 and 50 store no date.
                if ((int)leveltarba_adhatasi_beallitas.Value == 1)
                    newRow["leveltarba_adhatasi_ido"] = (DateTime.Now.Year + 1) + "/3/31";
                if ((int)leveltarba_adhatasi_beallitas.Value == 2)
                    newRow["leveltarba_adhatasi_ido"] = DateTime.Today.AddDays(90);
                if ((int)leveltarba_adhatasi_beallitas.Value == 3)
                    newRow["leveltarba_adhatasi_ido"] = DateTime.Today.AddYears(15);

            }

            if (iktatas_ideje.Value != null)
            {
                newRow["iktatas_ideje"] = (int)iktatas_ideje.Value ;
            }

            // CheckedValue is stored as-is.
            newRow["torolve"] = torolve.CheckedValue;
            newRow["nev"] = nev.Text;

            newRow["irattari_jel"] = irattari_jel.Text; // csakis manuál

            myDB.mySet.Tables["irattari_tetelek"].Rows.Add(newRow);

            Analitka.Megjegyzes = "Irattári tétel hozzáadva";
            myDB.mySetAddRow("irattari_tetelek", false, true);

            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.normal)
            {
                newRow.BeginEdit();
                newRow["irattari_jel"] = CEiktat.getIrattarAzonStringByNewProcedure((System.Guid)newIrttariGuid, myDB);
                newRow.EndEdit();

                myDB.mySetUpdateRow("irattari_tetelek", false, false);
            }
        }

        /// <summary>
        /// Unlike the add path, clearing the retention, archive or registration-time combo writes
        /// DBNull. Clearing the department or officer combo leaves the stored value unchanged.
        /// </summary>
        private void UP_IRATTARI()
        {            
            actIrattariRow.BeginEdit();
            actIrattariRow["nev"] = nev.Text;

            if (selejtezhetosegi_kod.Value != null)
            {
                actIrattariRow["selejtezhetosegi_kod"] = selejtezhetosegi_kod.Value;
            }
            else
            {
                actIrattariRow["selejtezhetosegi_kod"] = DBNull.Value;
            }

            // For settings 5, 10 and 50 the previous leveltarba_adhatasi_ido stays in the row,
            // because no branch overwrites it.
            if (leveltarba_adhatasi_beallitas.Value != null)
            {
                actIrattariRow["leveltarba_adhatasi_beallitas"] = leveltarba_adhatasi_beallitas.Value;
                if ((int)leveltarba_adhatasi_beallitas.Value == 1)
                    actIrattariRow["leveltarba_adhatasi_ido"] = (DateTime.Now.Year + 1) + "/3/31";
                if ((int)leveltarba_adhatasi_beallitas.Value == 2)
                    actIrattariRow["leveltarba_adhatasi_ido"] = DateTime.Today.AddDays(90);
                if ((int)leveltarba_adhatasi_beallitas.Value == 3)
                    actIrattariRow["leveltarba_adhatasi_ido"] = DateTime.Today.AddYears(15);
            }
            else
            {
                actIrattariRow["leveltarba_adhatasi_beallitas"] = DBNull.Value;
                actIrattariRow["leveltarba_adhatasi_ido"] = DBNull.Value;
            }

            if (iktatas_ideje.Value != null)
            {
                actIrattariRow["iktatas_ideje"] = (int)iktatas_ideje.Value;
            }
            else
            {
                actIrattariRow["iktatas_ideje"] = DBNull.Value;
            }

            //alapbol megengedi az NHU-nak,hogy ures legyen minden!
            if (_osztaly_id.Value != null) actIrattariRow["osztaly_id"] = _osztaly_id.Value;
            if (_ugyintezo_id.Value != null) actIrattariRow["ugyintezo_id"] = _ugyintezo_id.Value;

            actIrattariRow["szignalas_koteles"] = szignalas_koteles.Checked;
            actIrattariRow["torolve"] = torolve.CheckedValue;

            // Outside normal mode the typed mark is kept; in normal mode it is always recomputed
            // from the row id, overwriting any edit.
            if (Program.g_Settings.running_mode != Program.IKTATO_SETTINGS.r_m.normal)
                actIrattariRow["irattari_jel"] = irattari_jel.Text;

            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.normal)
                actIrattariRow["irattari_jel"] = CEiktat.getIrattarAzonStringByNewProcedure((System.Guid)actIrattariRow["id"], myDB);

            actIrattariRow.EndEdit();

            Analitka.Megjegyzes = "Irattári tétel módosítva";
            myDB.mySetUpdateRow("irattari_tetelek", false, true);
        }

        /// <summary>
        /// Validation runs in order. First the required-text checks for the running mode (normal
        /// needs ugykorszam and nev, korhaz needs nev). Then at least one of the retention code or
        /// archive setting must be set. Finally nev must be non-empty in every mode.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.normal)
                if (!C.chkTextsEmpty(new Control[] { this.ugykorszam,this.nev }))
                    return;            
            
            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.korhaz)
                if (!C.chkTextsEmpty(new Control[] { this.nev }))
                    return;
            
            if (selejtezhetosegi_kod.Value == null && leveltarba_adhatasi_beallitas.Value == null)
            {
                C.warningMsg("A selejtezhetőség, vagy levéltárazás megadása kötelező!");
                return;
            }

            if (this.nev.Text == "")
            {
                C.warningMsg("Név megadása kötelező!");
                return;
            }

            if (isAdd) ADD_IRATTARI();
            else UP_IRATTARI();

            // Setting DialogResult closes the modal dialog; each failed check returns before this
            // and keeps it open.
            this.DialogResult = DialogResult.OK;
        }

        private void _selejtezes_idopontja_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while setForm loads values, so loading a row with both fields set keeps
            // both.
            if (initing) return;

            // Picking a retention code other than 0 ("SOHA") clears the archive-transfer choice.
            if (selejtezhetosegi_kod.Value != null && !selejtezhetosegi_kod.Value.Equals(0))
            {
                leveltarba_adhatasi_beallitas.SelectedItem = null;
            }
        }

        /// <summary>
        /// Choosing any archive setting forces the retention code to 0. That fires
        /// _selejtezes_idopontja_ValueChanged, which ignores 0, so the two handlers do not loop.
        /// Clearing this combo from the other handler arrives here as null and is ignored too.
        /// </summary>
        private void leveltarba_adhatasi_beallitas_ValueChanged(object sender, EventArgs e)
        {
            if (initing) return;

            if (leveltarba_adhatasi_beallitas.Value != null)
            {
                selejtezhetosegi_kod.Value = 0;
            }
        }
    }
}
