/*
 * Files an incoming document row (irat) under a new main number in a register book (iktatókönyv).
 * Load fetches the dataset for the given irat and register IDs, then takes either the existing
 * irat row or a freshly created virtual arrival row. It fills the child controls in a fixed order:
 * caller presets, then the irat row, then register-book defaults (most of which only fill empty
 * fields), then last-resort defaults. Saving checks the required fields and writes the controls
 * back through UPDATEirat, which computes the next main number and the filing number and stores
 * them by SQL and through the dataset. The initing flag holds back derived updates while loading,
 * and isMentettkilepes tells FormClosing whether a saved close happened.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;


namespace e_iktat
{
    public partial class FmIktatasUjFoszamra : System.Windows.Forms.Form
    {
        /// <summary>
        /// Dataset wrapper taken from DataBaseEngine.myDB in Load and handed to every child control
        /// through MYDB; the save button disposes the engine once UPDATEirat has finished.
        /// </summary>
        private DynmyDB myDB;
        /// <summary>
        /// The irat row being filed. Child controls get it through ACT_IRAT and edit it directly,
        /// and UPDATEirat writes the remaining fields into it before the dataset is saved.
        /// </summary>
        private DataRow curIrat;
        /// <summary>
        /// First row of the loaded iktatokonyvek table. It supplies the defaults and the id that
        /// scopes the main-number lookup and the SQL update.
        /// </summary>
        private DataRow curIktatokonyv;

        /// <summary>
        /// Set by the caller before the form is shown; in virtual mode Load replaces it with the id
        /// of the new row. It is used in the SQL UPDATE and passed to the result dialog.
        /// </summary>
        private System.Guid actIrat_id = System.Guid.Empty;
        public System.Guid ACT_IRAT_ID
        {
            set { actIrat_id = value; }
            get { return actIrat_id; }
        }

        /// <summary>
        /// Only passed to the dataset loader in Load; after that the form reads the register id
        /// from curIktatokonyv.
        /// </summary>
        private System.Guid actIktatokonyv_id = System.Guid.Empty;
        public System.Guid ACT_IKTATOKONYV_ID
        {
            set { actIktatokonyv_id = value; }
            get { return actIktatokonyv_id; }
        }

        /// <summary>
        /// This and the following Guid and string presets are optional: writeKiinduloAdatok copies
        /// each one into its control only when it differs from Guid.Empty or "", so leaving the
        /// default lets the irat row or the register book fill the field.
        /// </summary>
        private System.Guid actAgazatiBesorolas_id = System.Guid.Empty;
        public System.Guid ACT_AGAZATI_BESOROLAS_ID
        {
            set { actAgazatiBesorolas_id = value; }
            get { return actAgazatiBesorolas_id; }
        }

        private System.Guid actIrattari_tetel_id = System.Guid.Empty;
        public System.Guid ACT_IRATTARI_TETEL_ID
        {
            set { actIrattari_tetel_id = value; }
            get { return actIrattari_tetel_id; }
        }

        private System.Guid actUgyfelID = System.Guid.Empty;
        public System.Guid ACT_UGYFEL_ID
        {
            set { actUgyfelID = value; }
            get { return actUgyfelID; }
        }

        private string actUgyirat_targy = "";
        public string ACT_Ugyirat_targy
        {
            set { actUgyirat_targy = value; }
            get { return actUgyirat_targy; }
        }

        private System.Guid actOsztaly_id = System.Guid.Empty;
        public System.Guid ACT_Osztaly_id
        {
            set { actOsztaly_id = value; }
            get { return actOsztaly_id; }
        }


        private System.Guid actTargyszavak_id = System.Guid.Empty;
        public System.Guid ACT_Targyszavak_id
        {
            set { actTargyszavak_id = value; }
            get { return actTargyszavak_id; }
        }

        private System.Guid act_ugyintezo_id = System.Guid.Empty;
        public System.Guid ACT_ugyintezo_id
        {
            set { act_ugyintezo_id = value; }
            get { return act_ugyintezo_id; }
        }

        private System.Guid act_birtoklo_user_id = System.Guid.Empty;
        public System.Guid ACT_birtoklo_user_id
        {
            set { act_birtoklo_user_id = value; }
            get { return act_birtoklo_user_id; }
        }

        private int act_win_irat_helye_id;
        public int ACT_win_irat_helye_id
        {
            set { act_win_irat_helye_id = value; }
            get { return act_win_irat_helye_id; }
        }

        /// <summary>
        /// When true, Load creates a virtual arrival row instead of reading the existing one and
        /// enables the arrival date and method editors; UPDATEirat adds that row to the dataset and
        /// copies the arrival fields; closing without saving decrements the arrival identifier.
        /// </summary>
        private bool act_isVirtualErkeztetesre;
        public bool ACT_IS_VIRTUAL_ERKEZTETESRE
        {
            set { act_isVirtualErkeztetesre = value; }
            get { return act_isVirtualErkeztetesre; }
        }

        /// <summary>
        /// When set, it also seeds irat_targya with the type's text, but the irat row's own
        /// irat_targya replaces that text if it is present.
        /// </summary>
        private System.Guid actIratTipus = System.Guid.Empty;
        public System.Guid ACT_IRAT_TIPUS
        {
            set { actIratTipus = value; }
            get { return actIratTipus; }
        }

        private string actEloiratIktatoszam = "";
        public string ACT_EloiratIktatoszam
        {
            set { actEloiratIktatoszam = value; }
            get { return actEloiratIktatoszam; }
        }



        /// <summary>
        /// Starts true and is cleared at the end of Load. irattari_tetelszam_ValueChanged and
        /// beerkezes_idopontja_ValueChanged return at once while it is true, so loading values does
        /// not trigger their derived updates.
        /// </summary>
        private bool initing = true;

        /// <summary>
        /// Worked out in UPDATEirat from the register's current maximum main number.
        /// </summary>
        private int foszam;
        private string iktatoszam;
        private string ugyiratStr;

        public FmIktatasUjFoszamra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the header and the child controls from the presets and curIrat. Load must have set
        /// myDB, curIrat and curIktatokonyv before this runs.
        /// </summary>
        private void writeKiinduloAdatok()
        {
            ctrlIratBetekintoFeljec1.lblCimkeUgyirat.Text = "Iktatókönyv:";
            String tmpIktatokonyvStr = "";

            // Header example: egyedi_azon "A" and nev "B" give "A - B"; with only egyedi_azon "A"
            // the text is "A - ".
            if (curIktatokonyv["nev"] != DBNull.Value)
            {
                tmpIktatokonyvStr = curIktatokonyv["nev"].ToString();
            }

            if (curIktatokonyv["egyedi_azon"] != DBNull.Value)
            {
                tmpIktatokonyvStr = curIktatokonyv["egyedi_azon"] + " - " + tmpIktatokonyvStr;
            }

            ctrlIratBetekintoFeljec1.ugyirat.Text = tmpIktatokonyvStr;

            ctrlUgyiratJellemzok11.ACT_IRAT = curIrat;
            ctrlUgyiratJellemzok11.MYDB = myDB;

            ctrlUgyiratJellemzok11.ugyintezo_user_id.combo.ValueChanged += new System.EventHandler(this.ugyintezo_user_id_ValueChanged);


            if (actUgyfelID != System.Guid.Empty) ctrlUgyiratJellemzok11.ctrlUgyfel.combo.Value = actUgyfelID;

            if (actAgazatiBesorolas_id != System.Guid.Empty) ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.agazati_besorolas.Value = actAgazatiBesorolas_id;

            if (actIrattari_tetel_id != System.Guid.Empty) ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.irattari_tetelszam.Value = actIrattari_tetel_id;

            ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.irattari_tetelszam.ValueChanged += new System.EventHandler(this.irattari_tetelszam_ValueChanged);

            if (actTargyszavak_id != System.Guid.Empty) ctrlUgyiratJellemzok11.ctrlTargyszoSelect.combo.Value = actTargyszavak_id;

            if (actUgyirat_targy != "") ctrlUgyiratJellemzok11.ugyirat_targya.Text = actUgyirat_targy;

            if (actOsztaly_id != System.Guid.Empty) ctrlUgyiratJellemzok11.osztaly_id.Value = actOsztaly_id;

            if (act_ugyintezo_id != System.Guid.Empty) ctrlUgyiratJellemzok11.ugyintezo_user_id.combo.Value = act_ugyintezo_id;


            ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_IRAT = curIrat;
            ctrlUgyiratJellemzok2EloratCsatoltIrat1.MYDB = myDB;

            if (actEloiratIktatoszam != "") ctrlUgyiratJellemzok2EloratCsatoltIrat1.eloirat_id_And_eloirat_iktatoszam.Text = actEloiratIktatoszam;


            ctrlUgyiratJellemzok3Helye1.ACT_IRAT = curIrat;
            ctrlUgyiratJellemzok3Helye1.MYDB = myDB;

            ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "id<3";
            ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value = Program.g_Settings.actUser_id;
            ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 2;

            if (act_birtoklo_user_id != System.Guid.Empty) ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value = act_birtoklo_user_id;


            //-- ERKEZTETESI ADATOK
            if (curIrat["beerkezes_idopontja"] != DBNull.Value)
                this.beerkezes_idopontja.Value = curIrat["beerkezes_idopontja"];

            // The combo is given a value from the row only after MYDB, ACT_tipusStr and setCtrl.
            beerkezes_modja_id.MYDB = myDB;
            beerkezes_modja_id.ACT_tipusStr = "Beérkezés módja";
            beerkezes_modja_id.setCtrl();
            if (curIrat["beerkezes_modja_id"] != DBNull.Value)
                beerkezes_modja_id.combo.Value = curIrat["beerkezes_modja_id"];


            // If reading the column fails, the exception is passed to C.writeHibanaplo and the
            // label keeps its designer text "-".
            try
            {
                erkeztetesi_azonosito.Text = curIrat["erkeztetesi_azonosito"].ToString();
            }
            catch (Exception exc)
            {
                C.writeHibanaplo(exc);
            }


            //-- IRATADATOK

            this.ctrlIratTipusa.MYDB = myDB;
            this.ctrlIratTipusa.ACT_tipusStr = "Irat típusa";
            this.ctrlIratTipusa.setCtrl();

            // On leaving the type combo, combosLeaveEvent copies the type text into an empty
            // irat_targya.
            this.ctrlIratTipusa.combo.Leave += new System.EventHandler(this.combosLeaveEvent);

            // újrafőszámának iktatásánál
            if (actIratTipus != System.Guid.Empty)
            {
                // The combo is still null here when no preset was given, and the next check then
                // falls back to the row's irat_tipusa_id.
                ctrlIratTipusa.combo.Value = actIratTipus;
                this.irat_targya.Text = ctrlIratTipusa.combo.Text;
            }

            //Csak akkor, ha NEM adtak át irattipust
            if (ctrlIratTipusa.combo.Value == null)
                ctrlIratTipusa.combo.Value = curIrat["irat_tipusa_id"];

            if (curIrat["irat_targya"] != DBNull.Value)
                this.irat_targya.Value = curIrat["irat_targya"];
            else if (curIrat["irat_tipusa_id"] != DBNull.Value)
                this.irat_targya.Text = ctrlIratTipusa.combo.Text;



            if (curIrat["megjegyzes"] != DBNull.Value)
                this.megjegyzes.Value = curIrat["megjegyzes"];

            // Erkezteto felület
            ctrlErkeztetesRedukalt1.ACT_IRAT_ROW = curIrat;
            ctrlErkeztetesRedukalt1.MYDB = myDB;
        }

        /// <summary>
        /// Writes the form back and assigns the filing number. The child controls save first, then
        /// the form's fields and the register defaults go into curIrat. Next the main number and
        /// filing number are computed and written by SQL, the preceding-irat control saves with the
        /// new number, and finally the row is completed and saved through mySetUpdateRow.
        /// </summary>
        private void UPDATEirat()
        {
            // The virtual row is added to the dataset before any child control saves into it.
            if (act_isVirtualErkeztetesre)
            {
                Analitka.Megjegyzes = "Érkeztetés";
                myDB.mySetAddRow("iratok", false, true); ;
            }

            //Ügyirat jellemzök
            ctrlUgyiratJellemzok11.saveCtrl();

            ctrlUgyiratJellemzok3Helye1.saveCtrl();


            //Erkezteto felület
            if (act_isVirtualErkeztetesre)
            {
                // The arrival fields are written only in virtual mode, the only mode in which Load
                // enables their editors.
                if (this.beerkezes_idopontja.Value != null)
                    curIrat["beerkezes_idopontja"] = this.beerkezes_idopontja.Value;
                if (this.beerkezes_modja_id.combo.Value != null)
                    curIrat["beerkezes_modja_id"] = beerkezes_modja_id.combo.Value;
            }

            ctrlErkeztetesRedukalt1.saveCtrl();


            curIrat.BeginEdit();


            //-- IRATADATOK
            if (ctrlIratTipusa.combo.Value != null) curIrat["irat_tipusa_id"] = ctrlIratTipusa.combo.Value;

            if (this.irat_targya.Value != null) curIrat["irat_targya"] = this.irat_targya.Value;
            if (this.megjegyzes.Value != null) curIrat["megjegyzes"] = this.megjegyzes.Value;
            if (this.alszam_elintezes_idopontja.Value != null) curIrat["elintezes_idopontja"] = this.alszam_elintezes_idopontja.Value;



            setIktatokonyvIktatoMezokToDB_BeforeSave();




            // isnull turns an empty register's MAX into 0; the result is read from
            // myDB.eredmenyInt.
            myDB.doSQL("select isnull(MAX(foszam),0) from iratok where iktatokonyv_id='" + curIktatokonyv["id"] + "'", 2);
            foszam = myDB.eredmenyInt;

            // Examples: max 0 with kezdosorszam 100 gives 100; max 0 without kezdosorszam gives 1;
            // max 57 gives 58.
            if (foszam < 1) //egyáltalán nem volt iktatás
            {
                if (curIktatokonyv["kezdosorszam"] != DBNull.Value)
                {
                    foszam = (int)curIktatokonyv["kezdosorszam"];

                }
                else
                {
                    foszam = 1;
                }
            }
            else
            {
                foszam++;
            }

            // A new main number always starts at sub-number (alszam) 1, the value passed here and
            // stored below.
            iktatoszam = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam((System.Guid)curIktatokonyv["id"], foszam, 1, this.myDB);


            ugyiratStr = iktatoszam;

            myDB.doSQL("update iratok set iktatokonyv_id='" + curIktatokonyv["id"] + "',foszam=" + foszam + ",iktatoszam='" + iktatoszam + "',alszam=1 where id='" + actIrat_id + "'", 1);

            // iktatószám érték ismeretében is el kell menteni a mezőt:
            ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_iktatoszamLesz_UJ = iktatoszam;
            ctrlUgyiratJellemzok2EloratCsatoltIrat1.saveCtrl();


            // Filing time and handover date both use the local clock at save time.
            curIrat["iktatas_idopontja"] = System.DateTime.Now;
            curIrat["iktatokonyv_id"] = curIktatokonyv["id"];
            curIrat["foszam"] = foszam;
            curIrat["alszam"] = 1;
            curIrat["iktatoszam"] = iktatoszam;

            curIrat["irat_iranya"] = 1;
            curIrat["iktatas_statusza"] = 1;
            curIrat["iktato"] = Program.g_Settings.actUser_id;
            curIrat["ugyirat_atadva_datum"] = System.DateTime.Now;

            curIrat["iktato"] = Program.g_Settings.actUser_id;
 
            curIrat.EndEdit();

            String ERKEZTETO_NEVE="";
            Analitka.isTILTBirtokloUserDefaultRogzites = true;
            // iktato was just set to the current user, so this compares the arrival user with the
            // person filing; the analytics rows are written only when they differ.
            if (!curIrat.IsNull("erkezteto_user_id") && ((Guid)curIrat["erkezteto_user_id"]) != ((Guid)curIrat["iktato"]))
            {
                try
                {
                    // If the user is not found in the users table, the exception is swallowed and
                    // the name stays "".
                    ERKEZTETO_NEVE = myDB.mySet.Tables["users"].Select("id='"+curIrat["erkezteto_user_id"]+"'")[0]["teljes_nev"].ToString();
                }
                catch (System.Exception) {}

                Analitka.InsertAnalaitikaAnalitikaAtadokonyvRowsWhenErkeztetoIktatoUgyintezoKulombozik(
                    this.actIrat_id,
                    ERKEZTETO_NEVE,
                    Program.g_Settings.actUser_fullName,
                    this.ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Text,
                    3);  
            }

            Analitka.Megjegyzes = "Bejövő iktatás új főszámra";
            myDB.mySetUpdateRow("iratok", false, true);
        }


        private void combo_Leave(Object sender, System.EventArgs e)
        {
            if (this.ctrlIratTipusa.combo.SelectedItem != null)
            {
                if (this.irat_targya.Text == "")
                    this.irat_targya.Text = ctrlIratTipusa.combo.Value.ToString();

            }
        }

        /// <summary>
        /// Loads the data, picks the irat row, then fills the form with initing held true.
        /// </summary>
        private void FmIktatasUjFoszamra_Load(object sender, System.EventArgs e)
        {
            DataBaseEngine.BEJOVO_IKTATAS_Uj_Foszamra_and_alszamra_getDataSet(actIrat_id, actIktatokonyv_id);
            myDB = DataBaseEngine.myDB;

            // Assumes the loader returned at least one register row; an empty table throws here.
            curIktatokonyv = myDB.mySet.Tables["iktatokonyvek"].Rows[0];

            if (act_isVirtualErkeztetesre)
            {
                curIrat = CEiktat.ERKEZTET_Virtual(myDB);
                actIrat_id = (System.Guid)curIrat["id"];

                this.beerkezes_idopontja.Enabled = this.beerkezes_modja_id.Enabled = true;
            }
            if (!act_isVirtualErkeztetesre)
            {
                curIrat = myDB.mySet.Tables["iratok"].Rows[0];
                this.beerkezes_idopontja.Enabled = this.beerkezes_modja_id.Enabled = false;
            }

            actIrat_id = (System.Guid)curIrat["id"];


            // setIktatokonyvIktatoMezokToForm runs after writeKiinduloAdatok, so its fill-if-empty
            // defaults give way to presets and row values. setValuesWhenAbsoluteEmpty runs last,
            // for fields still empty.
            initing = true;
            writeKiinduloAdatok();
            setIktatokonyvIktatoMezokToForm();

            setValuesWhenAbsoluteEmpty();

            initing = false;
        }

        private void ultraButtonMentes_Click(object sender, System.EventArgs e)
        {
            this.ctrlUgyiratJellemzok11.ugyirat_targya.Focus();
            // If chkTextsEmpty returns false, the handler stops and nothing is written.
            if (!C.chkTextsEmpty(new Control[] {ctrlUgyiratJellemzok11.ugyirat_targya, irat_targya,  ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.agazati_besorolas })) return;

            UPDATEirat();

            // Set before Close so that FormClosing skips the arrival identifier decrement; the
            // engine is disposed before the result dialog, which receives only the irat id.
            isMentettkilepes = true;
            DataBaseEngine.Dispose();

            dlgIktatasEredmenyeAllAndSelectNew dlg = new dlgIktatasEredmenyeAllAndSelectNew();
            dlg.ACT_Irat_id = this.actIrat_id;
            dlg.ShowDialog();
            this.Close();
        }

        private void btnKilep_Click(object sender, System.EventArgs e)
        {
            // Confirmation defaults to No; answering No keeps the form open.
            if (!C.yesnoMsgDefNo("Kilép mentés nélkül?")) return;

            isMentettkilepes = false;
            this.Close();
        }

        private void FmIktatasUjFoszamra_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Runs on every close path; since isMentettkilepes defaults to false, closing the
            // window directly also counts as unsaved.
            if (act_isVirtualErkeztetesre && !isMentettkilepes)
            {
                //Érzététes azonosító visszaállítása csak akkor ha NEM MENTETTK KI.

                CEiktat.ErkeztetesiAzonositoDecrement(myDB);
            }
        }

        private bool isMentettkilepes;

        /// <summary>
        /// C.combosLeaveEvent runs for every sender; the subject is filled only from the type
        /// combo, only when an item is selected and only when irat_targya is empty.
        /// </summary>
        private void combosLeaveEvent(Object sender, System.EventArgs e)
        {
            C.combosLeaveEvent(sender);
            if (ctrlIratTipusa.combo.SelectedItem == null) return;

            if (sender == ctrlIratTipusa.combo && this.irat_targya.Text == "")
            {
                this.irat_targya.Text = ctrlIratTipusa.combo.Text;
                this.irat_targya.Refresh();
            }
        }

        /// <summary>
        /// Not guarded by initing, so it also runs while loading. It copies a non-null case handler
        /// into the owner combo and sets the place value every time.
        /// </summary>
        private void ugyintezo_user_id_ValueChanged(object sender, System.EventArgs e)
        {
            if (ctrlUgyiratJellemzok11.ugyintezo_user_id.combo.Value != null)
            {
                ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value = ctrlUgyiratJellemzok11.ugyintezo_user_id.combo.Value;
            }

            ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 1;
        }




        /// <summary>
        /// Fills the case handler and the department from the selector's temporary values, but only
        /// when those fields are still empty. Setting the case handler here in turn runs
        /// ugyintezo_user_id_ValueChanged.
        /// </summary>
        private void irattari_tetelszam_ValueChanged(object sender, System.EventArgs e)
        {
            if (initing) return;


            if (ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.ACT_UgyintezoUserIrattariTemp != System.Guid.Empty)
                if (ctrlUgyiratJellemzok11.ugyintezo_user_id.combo.Value == null)
                    ctrlUgyiratJellemzok11.ugyintezo_user_id.combo.Value = ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.ACT_UgyintezoUserIrattariTemp;


            if (ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.ACT_OsztalyTempIrattari != System.Guid.Empty)
                if (ctrlUgyiratJellemzok11.osztaly_id.Value == null)
                    ctrlUgyiratJellemzok11.osztaly_id.Value = ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.ACT_OsztalyTempIrattari;
        }

        /* Eletciklus rutinok */

        private void setIktatokonyvIktatoMezokToForm()
        {
            if (curIktatokonyv == null) return;


            // Each of these defaults applies only when the register column is set and the control
            // is still empty.
            if (curIktatokonyv["agazati_besorolas_id"] != DBNull.Value && ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.agazati_besorolas.Value == null)
                ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.agazati_besorolas.Value = curIktatokonyv["agazati_besorolas_id"];

            if (curIktatokonyv["irattari_tetel_id"] != DBNull.Value && ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.irattari_tetelszam.Value == null)
                ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.irattari_tetelszam.Value = curIktatokonyv["irattari_tetel_id"];

            if (curIktatokonyv["ugyfel_cimjegyzek_id"] != DBNull.Value && ctrlUgyiratJellemzok11.ctrlUgyfel.combo.Value == null)
                ctrlUgyiratJellemzok11.ctrlUgyfel.combo.Value = curIktatokonyv["ugyfel_cimjegyzek_id"];

            if (curIktatokonyv["targyszavak_id"] != DBNull.Value && ctrlUgyiratJellemzok11.ctrlTargyszoSelect.combo.Value == null)
                ctrlUgyiratJellemzok11.ctrlTargyszoSelect.combo.Value = curIktatokonyv["targyszavak_id"];

            if (curIktatokonyv["osztaly_id"] != DBNull.Value && ctrlUgyiratJellemzok11.osztaly_id.Value == null)
                ctrlUgyiratJellemzok11.osztaly_id.Value = curIktatokonyv["osztaly_id"];


            // Unlike the fields above, the case handler is overwritten even when a preset was
            // given, and the assignment runs ugyintezo_user_id_ValueChanged; when
            // is_iktatas_utan_elintezett is true, the lines after it then reset the filter, place
            // value and owner. Both branches do the same for that flag.
            if (curIktatokonyv["ugyintezo_user_id"] != DBNull.Value)
                 
            {
                ctrlUgyiratJellemzok11.ugyintezo_user_id.combo.Value = curIktatokonyv["ugyintezo_user_id"];

                if (curIktatokonyv["is_iktatas_utan_elintezett"] != DBNull.Value && (bool)curIktatokonyv["is_iktatas_utan_elintezett"])
                {
                    ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "id<5"; //elintézetet zárni csak
                    ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 4;
                    ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value = Program.g_Settings.actUser_id;

                }
            }
            else
            {
                if (curIktatokonyv["is_iktatas_utan_elintezett"] != DBNull.Value && (bool)curIktatokonyv["is_iktatas_utan_elintezett"])
                {
                    ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "id<5"; //elintézetet zárni csak
                    ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 4;
                    ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value = Program.g_Settings.actUser_id;

                }
            }

           

            if (curIktatokonyv["kuldo_adatai_cimjegyzek_id"] != DBNull.Value && ctrlErkeztetesRedukalt1.ctrlKuldo.combo.Value == null)
                ctrlErkeztetesRedukalt1.ctrlKuldo.combo.Value = curIktatokonyv["kuldo_adatai_cimjegyzek_id"];

            if (curIktatokonyv["beerkezes_modja_id"] != DBNull.Value && this.beerkezes_modja_id.combo.Value == null)
                this.beerkezes_modja_id.combo.Value = curIktatokonyv["beerkezes_modja_id"];

            if (curIktatokonyv["irat_tipusa_id"] != DBNull.Value && this.ctrlIratTipusa.combo.Value == null)
                this.ctrlIratTipusa.combo.Value = curIktatokonyv["irat_tipusa_id"];

            // Overwritten without checking the control, unlike the neighbouring fields.
            if (curIktatokonyv["irat_jellege"] != DBNull.Value)
                this.ctrlErkeztetesRedukalt1.irat_jellege.Value = ((bool)curIktatokonyv["irat_jellege"]);

            // The attachment count is filled only while the control's value is DBNull.Value.
            if (curIktatokonyv["mellekletek_szama"] != DBNull.Value && ctrlErkeztetesRedukalt1.mellekletek_szama.Value == DBNull.Value)
                this.ctrlErkeztetesRedukalt1.mellekletek_szama.Value = (int)curIktatokonyv["mellekletek_szama"];

            // Example: hatarido_napok 15 gives today plus 15 days as a short date string, which
            // setValuesWhenAbsoluteEmpty then leaves alone.
            if (curIktatokonyv["hatarido_napok"] != DBNull.Value)
            {
                int tmpHatarido = (int)curIktatokonyv["hatarido_napok"];
                ctrlUgyiratJellemzok11.ugyintezesi_hatarido.Value = System.DateTime.Now.AddDays(tmpHatarido).ToShortDateString();
            }



            // A DBNull flag clears the completion date; a false flag leaves it as it is.
            if (curIktatokonyv["is_iktatas_utan_elintezett"] != DBNull.Value)
            {
                if ((bool)curIktatokonyv["is_iktatas_utan_elintezett"]) ctrlUgyiratJellemzok11.elintezes_idopontja.Value = System.DateTime.Now.ToShortDateString();
            }
            else
            {
                this.ctrlUgyiratJellemzok11.elintezes_idopontja.Value = null;
            }


            // Last-resort defaults chosen by display text; if no item matches "levél" exactly,
            // FindStringExact returns -1.
            if (this.beerkezes_modja_id.combo.Value == null)
                this.beerkezes_modja_id.combo.SelectedIndex = this.beerkezes_modja_id.combo.FindStringExact("levél");

            if (ctrlErkeztetesRedukalt1.ctrlKuldo.combo.Value == null)
                ctrlErkeztetesRedukalt1.ctrlKuldo.combo.Text = "ÜGYFÉL";
        }

        /// <summary>
        /// Copies the register-driven fields into curIrat before saving: the deadline in days, and
        /// when is_iktatas_utan_elintezett is true, the closed flag plus handover and completion
        /// times set to now.
        /// </summary>
        private void setIktatokonyvIktatoMezokToDB_BeforeSave()
        {
            curIrat.BeginEdit();

            if (curIktatokonyv["hatarido_napok"] != DBNull.Value)
                curIrat["hatarido_napok"] = curIktatokonyv["hatarido_napok"];


            if (curIktatokonyv["is_iktatas_utan_elintezett"] != DBNull.Value)
            {
               if ((bool)curIktatokonyv["is_iktatas_utan_elintezett"])
                {
                    curIrat["lezarva"] = true;
                    curIrat["ugyirat_atadva_datum"] = System.DateTime.Now;
                    curIrat["elintezes_idopontja"] = System.DateTime.Now;
                }
            }

            curIrat.EndEdit();
        }




        /// <summary>
        /// Fallback when nothing else set a deadline: 30 passed to the CEiktat calendar helper,
        /// counted from the stored arrival time or from today. A null irat_jellege becomes false.
        /// </summary>
        private void setValuesWhenAbsoluteEmpty()
        {
            if (ctrlUgyiratJellemzok11.ugyintezesi_hatarido.Value == null)
            {
                if (!curIrat.IsNull("beerkezes_idopontja"))
                    ctrlUgyiratJellemzok11.ugyintezesi_hatarido.Value = CEiktat.NaptarCalculateDateByMunkanapFromAnyDay((DateTime)curIrat["beerkezes_idopontja"], 30);
                else
                    ctrlUgyiratJellemzok11.ugyintezesi_hatarido.Value = CEiktat.NaptarCalculateDateByMunkanapFromThisDay(30);
            }

            if (ctrlErkeztetesRedukalt1.irat_jellege.Value == null) ctrlErkeztetesRedukalt1.irat_jellege.Value = false;
        }

        private void btnOpenElIrat_Click(object sender, System.EventArgs e)
        {
            // Opens the document attached to actIrat_id, which in virtual mode is the new row's
            // id.
            CEiktat.OpenCsatoltIratFromIratId(myDB, actIrat_id);
        }

        private void beerkezes_idopontja_ValueChanged(object sender, System.EventArgs e)
        {
            // Skipped while loading and when the date is cleared. Otherwise it replaces any
            // deadline already set by the register or by the user.
            if (initing) return;
            if (this.beerkezes_idopontja.Value == null) return;

            ctrlUgyiratJellemzok11.ugyintezesi_hatarido.Value = CEiktat.NaptarCalculateDateByMunkanapFromAnyDay((DateTime)this.beerkezes_idopontja.Value, 30);
        }

    }

}
