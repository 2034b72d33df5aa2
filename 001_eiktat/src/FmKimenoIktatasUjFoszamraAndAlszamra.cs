/*
 * Files an outgoing or internal document. On Load the form opens its own DynmyDB data set for the
 * chosen filing book, checks the main number in alszam mode, and gets the document row: either a
 * new row written to the database at once, or the row of the e-mail already received. setForm
 * hands that same row and data set to every child control, applies the caller's ACT_ presets, then
 * the book's defaults, and may add the client as the first recipient. Saving runs UPDATEirat,
 * which collects the child controls' values, numbers the row and writes it back; FormClosing
 * deletes an unsaved new row with its recipients and disposes the data set. Load reads the ACT_
 * properties, so they must be set before Show.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Outgoing or internal filing, on a new main number (MODE ujfoszam) or on the next sub-number
    /// of ACT_IKTATOKONYV_ID/ACT_FOSZAM (MODE alszam). A plain document is a new row; an e-mail
    /// already received (ACT_modeErkeztetes email_erkeztetett_kimeno) is filed in its own row.
    /// The caller's presets are set before Show; the book's defaults fill what is still empty.
    /// </summary>
    public partial class FmKimenoIktatasUjFoszamraAndAlszamra : Form
    {
        /// <summary>
        /// modes picks how the row is numbered; modes2 picks whether a new row is created or the
        /// row of ACT_EmailErkeztetettIrat_id is reused; modeI picks the label text and the
        /// irat_iranya value that is written.
        /// </summary>
        public enum modes { ujfoszam, alszam }
        public enum modes2 { kimeno_vagy_belso, email_erkeztetett_kimeno }
        public enum modeI { kimeno, belso }

        public string CIM { get { return Text; } set { Text = value; } }

        private modes mode = modes.ujfoszam;
        public modes MODE { get { return mode; } set { mode = value; } }
        private modes2 modeErkeztetes = modes2.kimeno_vagy_belso;
        public modes2 ACT_modeErkeztetes { get { return modeErkeztetes; } set { modeErkeztetes = value; } }
        private modeI modeIrany = modeI.kimeno;
        public modeI ACT_ModeIrany { get { return modeIrany; } set { modeIrany = value; } }

        /// <summary>
        /// Load takes row 0 of the iktatokonyvek table after the data set is filled for this id, so
        /// an id that yields no row makes Rows[0] throw.
        /// </summary>
        private Guid actIktatokonyv_id = Guid.Empty;
        public Guid ACT_IKTATOKONYV_ID { get { return actIktatokonyv_id; } set { actIktatokonyv_id = value; } }
        /// <summary>
        /// Read only in alszam mode, where it selects the case file and the sub-number that comes
        /// next.
        /// </summary>
        private int actFoszam;
        public int ACT_FOSZAM { get { return actFoszam; } set { actFoszam = value; } }
        /// <summary>
        /// Read only when ACT_modeErkeztetes is email_erkeztetett_kimeno; Load takes row 0 of the
        /// query result, so the row must exist.
        /// </summary>
        private Guid actEmailIrat_id = Guid.Empty;
        public Guid ACT_EmailErkeztetettIrat_id { get { return actEmailIrat_id; } set { actEmailIrat_id = value; } }

        /// <summary>
        /// The presets below keep their initial values unless the caller sets them, and setForm
        /// skips any preset still at that initial value.
        /// </summary>
        private Guid actAgazati_id = Guid.Empty;
        public Guid ACT_AGAZATI_BESOROLAS_ID { get { return actAgazati_id; } set { actAgazati_id = value; } }
        private Guid actIrattari_tetel_id = Guid.Empty;
        public Guid ACT_IRATTARI_TETEL_ID { get { return actIrattari_tetel_id; } set { actIrattari_tetel_id = value; } }
        private Guid actUgyfel_id = Guid.Empty;
        public Guid ACT_UGYFEL_ID { get { return actUgyfel_id; } set { actUgyfel_id = value; } }
        private Guid actTargyszavak_id = Guid.Empty;
        public Guid ACT_Targyszavak_id { get { return actTargyszavak_id; } set { actTargyszavak_id = value; } }
        private string actUgyirat_targy = "";
        public string ACT_Ugyirat_targy { get { return actUgyirat_targy; } set { actUgyirat_targy = value; } }
        private Guid actOsztaly_id = Guid.Empty;
        public Guid ACT_Osztaly_id { get { return actOsztaly_id; } set { actOsztaly_id = value; } }
        private Guid actUgyintezo_id = Guid.Empty;
        public Guid ACT_ugyintezo_id { get { return actUgyintezo_id; } set { actUgyintezo_id = value; } }
        private Guid actBirtoklo_user_id = Guid.Empty;
        public Guid ACT_birtoklo_user_id { get { return actBirtoklo_user_id; } set { actBirtoklo_user_id = value; } }
        private int actWin_irat_helye_id;
        public int ACT_win_irat_helye_id { get { return actWin_irat_helye_id; } set { actWin_irat_helye_id = value; } }
        private string actEloiratIktatoszam = "";
        public string ACT_EloiratIktatoszam { get { return actEloiratIktatoszam; } set { actEloiratIktatoszam = value; } }
        private Guid actIratTipus = Guid.Empty;
        public Guid ACT_IRAT_TIPUS { get { return actIratTipus; } set { actIratTipus = value; } }
        private string actIratTargya = "";
        public string ACT_IRAT_TARGYA { get { return actIratTargya; } set { actIratTargya = value; } }

        /// <summary>
        /// Owned by this form: created in Load and disposed in FormClosing.
        /// </summary>
        private DynmyDB myDB;
        private DataRow curIktatokonyv;
        /// <summary>
        /// The document row; every child control gets this same instance, so their saveCtrl calls
        /// and UPDATEirat all write into one row.
        /// </summary>
        private DataRow curIrat;
        /// <summary>
        /// Stays null in ujfoszam mode; setForm reads iktatoszam from it only in alszam mode.
        /// </summary>
        private DataRow ugyirat;
        private Guid actIrat_id;
        /// <summary>
        /// Set only after UPDATEirat has run; FormClosing reads it to decide whether the new row is
        /// deleted.
        /// </summary>
        private bool isMentett;

        public FmKimenoIktatasUjFoszamraAndAlszamra()
        {
            InitializeComponent();
        }

        private void FmKimenoIktatasUjFoszamraAndAlszamra_Load(object sender, EventArgs e)
        {
            // Each form opens its own data set on the global connection string, so its changes
            // stay apart from other open forms.
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            DataBaseEngine.KIMENO_IKTATAS_Uj_Foszamra_and_alszamra_and_GYUJTORE_getDataSet(actIktatokonyv_id, myDB);
            curIktatokonyv = myDB.mySet.Tables["iktatokonyvek"].Rows[0];

            if (mode == modes.alszam)
            {
                // Loads the alszam=1 row of the given main number into table "ugyirat"; that row
                // is the case file whose fields are copied to the new document.
                DataTable t = ParamSQL.Refill(myDB.mySet, "Select * From iratok Where iktatokonyv_id=@p0 AND foszam=@p1 AND alszam=1", "ugyirat", actIktatokonyv_id, actFoszam);
                // Closing inside Load skips setForm; FormClosing then finds curIrat null, deletes
                // nothing, and only disposes myDB.
                if (t.Rows.Count == 0) { C.warningMsg("Nincs ilyen főszám az iktatókönyvben!"); Close(); return; }
                if (CEiktat.isAlszamFoszamaStorno(myDB, actIktatokonyv_id, actFoszam)) { C.warningMsg("A főszám stornózott, nem iktathat rá!"); Close(); return; }
                ugyirat = t.Rows[0];
            }

            // The row is written at once (as in the collector form), because the recipients are
            // saved under its id; closing without saving deletes it again.
            if (modeErkeztetes == modes2.email_erkeztetett_kimeno)
            {
                myDB.mySetRefillTable("Select * From iratok Where id='" + actEmailIrat_id + "'", "iratok");
                curIrat = myDB.mySet.Tables["iratok"].Rows[0];
            }
            else
            {
                // The id is made here, before numbering, so the child controls and the recipient
                // rows can refer to actIrat_id from the start.
                curIrat = myDB.mySet.Tables["iratok"].NewRow();
                curIrat["id"] = Guid.NewGuid();
                curIrat["city_id"] = Program.g_Settings.actCityID;
                myDB.mySet.Tables["iratok"].Rows.Add(curIrat);
                myDB.mySetAddRow("iratok", false, false);
            }
            actIrat_id = (Guid)curIrat["id"];
            // In alszam mode the case file's fields are copied onto the document row;
            // BeginEdit/EndEdit group them into one edit.
            if (ugyirat != null)
            {
                curIrat.BeginEdit();
                CEiktat.iratSzinkronizalUgyiratMezokIratMezokre(ugyirat, curIrat);
                curIrat.EndEdit();
            }

            setForm();
        }

        private void setForm()
        {
            bool belso = modeIrany == modeI.belso;
            lblIrany.Text = belso ? "Belső irat" : "Kimenő irat";
            // The header shows the case file's number in alszam mode, otherwise the book as
            // "egyedi_azon - nev".
            ctrlIratBetekintoFeljec1.lblCimkeUgyirat.Text = mode == modes.alszam ? "Ügyirat:" : "Iktatókönyv:";
            ctrlIratBetekintoFeljec1.ugyirat.Text = mode == modes.alszam ? ugyirat["iktatoszam"].ToString()
                : curIktatokonyv["egyedi_azon"] + " - " + curIktatokonyv["nev"];
            if (mode == modes.alszam)
            {
                ctrlIratBetekintoFeljec1.lblCimkeUgyfel.Text = "Utolsó alszám:";
                ctrlIratBetekintoFeljec1.ugyfel.Text = CEiktat.getLastAlszamIktatoszamAFoszamon(actIktatokonyv_id, actFoszam);
            }

            // Each control gets its row and data set before any preset is written into it.
            ctrlUgyiratJellemzok11.ACT_IRAT = curIrat;
            ctrlUgyiratJellemzok11.MYDB = myDB;
            if (actUgyfel_id != Guid.Empty) ctrlUgyiratJellemzok11.ctrlUgyfel.SET_LoadAnItem(actUgyfel_id);
            if (actAgazati_id != Guid.Empty) ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.agazati_besorolas.Value = actAgazati_id;
            if (actIrattari_tetel_id != Guid.Empty) ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.irattari_tetelszam.Value = actIrattari_tetel_id;
            if (actTargyszavak_id != Guid.Empty) ctrlUgyiratJellemzok11.ctrlTargyszoSelect.combo.Value = actTargyszavak_id;
            if (actUgyirat_targy != "") ctrlUgyiratJellemzok11.ugyirat_targya.Text = actUgyirat_targy;
            if (actOsztaly_id != Guid.Empty) ctrlUgyiratJellemzok11.osztaly_id.Value = actOsztaly_id;
            if (actUgyintezo_id != Guid.Empty) ctrlUgyiratJellemzok11.ugyintezo_user_id.combo.Value = actUgyintezo_id;

            ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_IRAT = curIrat;
            ctrlUgyiratJellemzok2EloratCsatoltIrat1.MYDB = myDB;
            if (actEloiratIktatoszam != "") ctrlUgyiratJellemzok2EloratCsatoltIrat1.eloirat_id_And_eloirat_iktatoszam.Text = actEloiratIktatoszam;

            ctrlUgyiratJellemzok3Helye1.ACT_IRAT = curIrat;
            ctrlUgyiratJellemzok3Helye1.MYDB = myDB;
            // The place control starts from fixed defaults (the current user as holder and a fixed
            // place id); the caller's presets below override them, and a book with
            // is_iktatas_utan_elintezett set overrides them again later.
            ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "id<4";
            ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value = Program.g_Settings.actUser_id;
            ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 2;
            if (actBirtoklo_user_id != Guid.Empty) ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value = actBirtoklo_user_id;
            if (actWin_irat_helye_id != 0) ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = actWin_irat_helye_id;

            ctrlIratTipusa.MYDB = myDB;
            ctrlIratTipusa.ACT_tipusStr = "Irat típusa";
            ctrlIratTipusa.setCtrl();
            ctrlIratTipusa.combo.Leave += new EventHandler(combosLeaveEvent);
            // The subject is filled in three steps: a preset type puts its display text into the
            // subject, ACT_IRAT_TARGYA then replaces it, and for a received e-mail a stored
            // irat_targya replaces both.
            if (actIratTipus != Guid.Empty) { ctrlIratTipusa.combo.Value = actIratTipus; irat_targya.Text = ctrlIratTipusa.combo.Text; }
            else if (!curIrat.IsNull("irat_tipusa_id") && modeErkeztetes == modes2.email_erkeztetett_kimeno) ctrlIratTipusa.combo.Value = curIrat["irat_tipusa_id"];
            if (actIratTargya != "") irat_targya.Text = actIratTargya;
            if (modeErkeztetes == modes2.email_erkeztetett_kimeno)
            {
                if (!curIrat.IsNull("irat_targya")) irat_targya.Text = curIrat["irat_targya"].ToString();
                if (!curIrat.IsNull("megjegyzes")) megjegyzes.Text = curIrat["megjegyzes"].ToString();
            }

            // The recipients control is tied to the row's id, so the rows it holds carry the same
            // irat_id.
            ctrlGyujtoPropertiesKimeno1.ACT_IRAT_ID = actIrat_id;
            ctrlGyujtoPropertiesKimeno1.ACT_IRAT_ROW = curIrat;
            ctrlGyujtoPropertiesKimeno1.MYDB = myDB;
            ctrlGyujtoPropertiesKimeno1.setCtrl();

            // Book defaults run after the presets, so they fill only what is still empty, apart
            // from the officer, the deadline and the fields tied to the book's flags, which they
            // overwrite.
            setIktatokonyvMezokToForm();
            // Used only when neither a preset nor the book gave a deadline: the date returned by
            // CEiktat for 30 from today.
            if (ctrlUgyiratJellemzok11.ugyintezesi_hatarido.Value == null)
                ctrlUgyiratJellemzok11.ugyintezesi_hatarido.Value = CEiktat.NaptarCalculateDateByMunkanapFromThisDay(30);
            // Runs after the book defaults, so false is set only when the book has no irat_jellege
            // either.
            if (ctrlGyujtoPropertiesKimeno1.irat_jellege.Value == null) ctrlGyujtoPropertiesKimeno1.irat_jellege.Value = false;

            // An outgoing document goes to its client: the client becomes the first recipient.
            if (!belso && ctrlUgyiratJellemzok11.ctrlUgyfel.combo.SelectedRow != null)
                addCimzett((DataRowView)ctrlUgyiratJellemzok11.ctrlUgyfel.combo.SelectedRow.ListObject);
        }

        /// <summary>
        /// The book's defaults fill only empty fields; its officer replaces the shown one.
        /// </summary>
        private void setIktatokonyvMezokToForm()
        {
            DataRow k = curIktatokonyv;
            // Case-level defaults apply only to a new main number; in alszam mode those fields
            // came from the case file copy in Load.
            if (mode == modes.ujfoszam)
            {
                if (!k.IsNull("agazati_besorolas_id") && ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.agazati_besorolas.Value == null)
                    ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.agazati_besorolas.Value = k["agazati_besorolas_id"];
                if (!k.IsNull("irattari_tetel_id") && ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.irattari_tetelszam.Value == null)
                    ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.irattari_tetelszam.Value = k["irattari_tetel_id"];
                if (!k.IsNull("ugyfel_cimjegyzek_id") && ctrlUgyiratJellemzok11.ctrlUgyfel.combo.Value == null)
                    ctrlUgyiratJellemzok11.ctrlUgyfel.SET_LoadAnItem((Guid)k["ugyfel_cimjegyzek_id"]);
                if (!k.IsNull("targyszavak_id") && ctrlUgyiratJellemzok11.ctrlTargyszoSelect.combo.Value == null)
                    ctrlUgyiratJellemzok11.ctrlTargyszoSelect.combo.Value = k["targyszavak_id"];
                if (!k.IsNull("osztaly_id") && ctrlUgyiratJellemzok11.osztaly_id.Value == null)
                    ctrlUgyiratJellemzok11.osztaly_id.Value = k["osztaly_id"];
                if (!k.IsNull("ugyintezo_user_id"))
                    ctrlUgyiratJellemzok11.ugyintezo_user_id.combo.Value = k["ugyintezo_user_id"];
                // The deadline is replaced whenever the book has hatarido_napok; for example 15
                // gives today plus 15 calendar days as a short date string.
                if (!k.IsNull("hatarido_napok"))
                    ctrlUgyiratJellemzok11.ugyintezesi_hatarido.Value = DateTime.Now.AddDays((int)k["hatarido_napok"]).ToShortDateString();
            }
            // The flag widens the place filter, sets a fixed place id, makes the current user the
            // holder and sets today as settlement date, overriding any presets from setForm.
            if (!k.IsNull("is_iktatas_utan_elintezett") && (bool)k["is_iktatas_utan_elintezett"])
            {
                ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "id<5";
                ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 4;
                ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value = Program.g_Settings.actUser_id;
                ctrlUgyiratJellemzok11.elintezes_idopontja.Value = DateTime.Now.ToShortDateString();
            }
            if (!k.IsNull("irat_tipusa_id") && ctrlIratTipusa.combo.Value == null) ctrlIratTipusa.combo.Value = k["irat_tipusa_id"];
            if (!k.IsNull("irat_jellege") && ctrlGyujtoPropertiesKimeno1.irat_jellege.Value == null) ctrlGyujtoPropertiesKimeno1.irat_jellege.Value = k["irat_jellege"];
            // This field is checked against DBNull.Value rather than null, unlike the others.
            if (!k.IsNull("mellekletek_szama") && ctrlGyujtoPropertiesKimeno1.mellekletek_szama.Value == DBNull.Value) ctrlGyujtoPropertiesKimeno1.mellekletek_szama.Value = (int)k["mellekletek_szama"];
            if (!k.IsNull("kiadmanyozo_user_id") && ctrlGyujtoPropertiesKimeno1.kiadmanyozo_user_id.combo.Value == null) ctrlGyujtoPropertiesKimeno1.kiadmanyozo_user_id.combo.Value = k["kiadmanyozo_user_id"];
            if (!k.IsNull("expedialo_user_id") && ctrlGyujtoPropertiesKimeno1.expedialo_user_id.combo.Value == null) ctrlGyujtoPropertiesKimeno1.expedialo_user_id.combo.Value = k["expedialo_user_id"];
            if (!k.IsNull("expedialas_modja_id") && ctrlGyujtoPropertiesKimeno1._expedialas_modja_id.combo.Value == null) ctrlGyujtoPropertiesKimeno1._expedialas_modja_id.combo.Value = k["expedialas_modja_id"];
            // The dispatch date is set to today whatever it held before.
            if (!k.IsNull("is_expido_equal_iktido") && (bool)k["is_expido_equal_iktido"]) ctrlGyujtoPropertiesKimeno1.expedialas_idopontja.Value = DateTime.Now.ToShortDateString();
        }

        private void addCimzett(DataRowView cim)
        {
            DataTable virt = ctrlGyujtoPropertiesKimeno1.cimzettekVirtualTable;
            // A Guid.Empty id or a cimjegyzek_id already in the table is skipped, so adding the
            // same client twice leaves a single row.
            if ((Guid)cim["id"] == Guid.Empty || virt.Select("cimjegyzek_id='" + cim["id"] + "'").Length != 0) return;
            // Rows go into ctrlGyujtoPropertiesKimeno1's virtual table, not straight to the
            // database.
            DataRow row = virt.NewRow();
            row["irat_id"] = actIrat_id;
            row["cimjegyzek_id"] = cim["id"];
            row["nev"] = cim["nev"];
            row["iranyitoszam"] = cim["iranyitoszam"];
            row["telepules_id"] = cim["telepules_id"];
            row["utca_hsz"] = cim["utca_hsz"];
            // The display text of the address comes from CEiktat for the client's id.
            row["címzettek"] = CEiktat.getUgyfelCimAndAzonosito((Guid)cim["id"], myDB);
            virt.Rows.Add(row);
        }

        private void btnCimzettAdd_Click(object sender, EventArgs e)
        {
            // The dialog gets the same virtual table and irat id, so the recipients it adds land
            // in the same list as those added by addCimzett.
            dlgCimzettAdd dlg = new dlgCimzettAdd { MYDB = myDB, PROP_VIRT_CIM_TABLE = ctrlGyujtoPropertiesKimeno1.cimzettekVirtualTable, PROP_ACT_IRAT_ID = actIrat_id };
            dlg.ShowDialog();
        }

        private void UPDATEirat()
        {
            // The child controls write their fields into curIrat first; the fields set below come
            // after and override anything they wrote to the same columns.
            ctrlUgyiratJellemzok11.saveCtrl();
            ctrlUgyiratJellemzok3Helye1.saveCtrl();
            ctrlGyujtoPropertiesKimeno1.ACT_IRAT_ROW = curIrat;
            ctrlGyujtoPropertiesKimeno1.SaveCtrl();

            int foszam, alszam;
            if (mode == modes.alszam)
            {
                foszam = actFoszam;
                // The sub-number is read when saving, not at load; for example a last sub-number
                // of 3 gives 4.
                alszam = CEiktat.getLastAlszamAFoszamon(actIktatokonyv_id, actFoszam) + 1;
            }
            else
            {
                // Next main number: highest in the book plus one; an empty book starts at its
                // kezdosorszam, or at 1.
                foszam = Convert.ToInt32(ParamSQL.Scalar("Select isnull(MAX(foszam),0) From iratok Where iktatokonyv_id=@p0", actIktatokonyv_id));
                if (foszam < 1) foszam = curIktatokonyv.IsNull("kezdosorszam") ? 1 : (int)curIktatokonyv["kezdosorszam"];
                else foszam++;
                alszam = 1;
            }
            // The full filing number is built from the book, the main number and the sub-number
            // just chosen.
            string iktatoszam = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(actIktatokonyv_id, foszam, alszam, myDB);

            curIrat.BeginEdit();
            if (ctrlIratTipusa.combo.Value != null) curIrat["irat_tipusa_id"] = ctrlIratTipusa.combo.Value;
            curIrat["irat_targya"] = irat_targya.Text;
            curIrat["megjegyzes"] = megjegyzes.Text;
            curIrat["iktatokonyv_id"] = actIktatokonyv_id;
            curIrat["foszam"] = foszam;
            curIrat["alszam"] = alszam;
            curIrat["iktatoszam"] = iktatoszam;
            curIrat["iktatas_idopontja"] = DateTime.Now;
            // Only the direction mode picks the value written here.
            curIrat["irat_iranya"] = modeIrany == modeI.belso ? 3 : 2;
            curIrat["iktatas_statusza"] = 1;
            curIrat["iktato"] = Program.g_Settings.actUser_id;
            curIrat["kiadmanyozas_datuma"] = DateTime.Now;
            // The book's flags repeat here on the row what setIktatokonyvMezokToForm showed on the
            // form.
            if (!curIktatokonyv.IsNull("hatarido_napok")) curIrat["hatarido_napok"] = curIktatokonyv["hatarido_napok"];
            if (!curIktatokonyv.IsNull("is_iktatas_utan_elintezett") && (bool)curIktatokonyv["is_iktatas_utan_elintezett"])
            {
                curIrat["lezarva"] = true;
                curIrat["ugyirat_atadva_datum"] = DateTime.Now;
                curIrat["elintezes_idopontja"] = DateTime.Now;
            }
            if (!curIktatokonyv.IsNull("is_expido_equal_iktido") && (bool)curIktatokonyv["is_expido_equal_iktido"]) curIrat["expedialas_idopontja"] = DateTime.Now;
            curIrat.EndEdit();

            // Only a new main number saves the previous/attached document control, and that
            // control is given the filing number the row is about to get.
            if (mode == modes.ujfoszam)
            {
                ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_iktatoszamLesz_UJ = iktatoszam;
                ctrlUgyiratJellemzok2EloratCsatoltIrat1.saveCtrl();
            }
            // The text depends on both modes, for example "Kimenő iktatás alszámra" for an
            // outgoing document on a sub-number.
            Analitka.Megjegyzes = (modeIrany == modeI.belso ? "Belső" : "Kimenő") + (mode == modes.alszam ? " iktatás alszámra" : " iktatás új főszámra");
            // Sends the edited row to the database in one update.
            myDB.mySetUpdateRow("iratok", false, true);
        }

        private void btnMentes_Click(object sender, EventArgs e)
        {
            // Moving focus raises Leave on the control being edited, so combosLeaveEvent runs
            // before the required fields are checked.
            ctrlUgyiratJellemzok11.ugyirat_targya.Focus();
            // When the check returns false, nothing is saved and the form stays open.
            if (!C.chkTextsEmpty(new Control[] { ctrlUgyiratJellemzok11.ugyirat_targya, irat_targya, ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.agazati_besorolas })) return;
            UPDATEirat();
            // Set before the dialog and Close, so FormClosing keeps the saved row.
            isMentett = true;
            dlgIktatasEredmenyeAllAndSelectNew dlg = new dlgIktatasEredmenyeAllAndSelectNew();
            dlg.ACT_Irat_id = actIrat_id;
            dlg.ShowDialog();
            Close();
        }

        private void btnKilep_Click(object sender, EventArgs e)
        {
            // The form closes only when this call returns true.
            if (!C.yesnoMsgDefNo("Kilép mentés nélkül?")) return;
            Close();
        }

        private void FmKimenoIktatasUjFoszamraAndAlszamra_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The row written at load is removed when the form closes unsaved.
            if (!isMentett && curIrat != null && modeErkeztetes == modes2.kimeno_vagy_belso)
            {
                // Recipients go first because they refer to the row through irat_id; the row
                // itself is deleted only while iktatoszam is null, so a numbered row stays.
                ParamSQL.Exec("Delete From cimzettek Where irat_id=@p0", actIrat_id);
                ParamSQL.Exec("Delete From iratok Where id=@p0 AND iktatoszam is null", actIrat_id);
            }
            // myDB is null when Load never ran.
            if (myDB != null) myDB.Dispose();
        }

        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
            // The chosen type's text becomes the subject only while the subject is still empty, so
            // a typed subject is not replaced.
            if (sender == ctrlIratTipusa.combo && ctrlIratTipusa.combo.SelectedItem != null && irat_targya.Text == "")
                irat_targya.Text = ctrlIratTipusa.combo.Text;
        }
    }
}
