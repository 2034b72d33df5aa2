/*
 * Files an incoming document as the next sub-number under an existing main number. On load the
 * form fetches the data set, reads the book row and the case row (sub-number 1 of the main
 * number), then takes either a new virtual arrival or the already loaded document row, copies the
 * case fields onto it and fills the controls through setForm. Saving runs UPDATEirat, which writes
 * the controls back into the row, numbers it as last sub-number plus one and stores it; the result
 * dialog then opens and the form closes. The isMentettkilepes flag, set only after saving, tells
 * the closing handler whether a virtual arrival number must be given back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Incoming filing on the next sub-number of ACT_IKTATOKONYV_ID/ACT_FOSZAM. The document is
    /// an arrival already registered (ACT_IRAT_ID) or, with ACT_IS_VIRTUAL_ERKEZTETESRE, one
    /// registered here. The case fields come from the main number's sub-number 1 row.
    /// </summary>
    public partial class FmIktatasAlszamra : Form
    {
        /// <summary>
        /// Maps onto the window caption; GO_Alszam in FmIktatoSzamMeghatarozasa sets it to the
        /// filing title.
        /// </summary>
        public string CIM { get { return Text; } set { Text = value; } }

        /// <summary>
        /// The ACT_ properties are read in the Load handler, so the caller sets them before showing
        /// the form; ACT_IRAT_ID is overwritten there with the id of the row actually used.
        /// </summary>
        private Guid actIrat_id = Guid.Empty;
        public Guid ACT_IRAT_ID { get { return actIrat_id; } set { actIrat_id = value; } }
        private Guid actIktatokonyv_id = Guid.Empty;
        public Guid ACT_IKTATOKONYV_ID { get { return actIktatokonyv_id; } set { actIktatokonyv_id = value; } }
        private int actFoszam;
        public int ACT_FOSZAM { get { return actFoszam; } set { actFoszam = value; } }
        private bool act_isVirtualErkeztetesre;
        public bool ACT_IS_VIRTUAL_ERKEZTETESRE { get { return act_isVirtualErkeztetesre; } set { act_isVirtualErkeztetesre = value; } }
        /// <summary>
        /// ACT_IRAT_TIPUS and ACT_IRAT_TARGYA, when set, take precedence over the document's stored
        /// type and subject in setForm.
        /// </summary>
        private Guid actIratTipus = Guid.Empty;
        public Guid ACT_IRAT_TIPUS { get { return actIratTipus; } set { actIratTipus = value; } }
        private string actIratTargya = "";
        public string ACT_IRAT_TARGYA { get { return actIratTargya; } set { actIratTargya = value; } }

        /// <summary>
        /// Taken from DataBaseEngine.myDB in Load rather than created here; btnMentes_Click
        /// disposes DataBaseEngine after saving.
        /// </summary>
        private DynmyDB myDB;
        /// <summary>
        /// curIrat is the row being filed, curIktatokonyv the first row of the loaded book table,
        /// ugyirat the case row with sub-number 1.
        /// </summary>
        private DataRow curIrat;
        private DataRow curIktatokonyv;
        private DataRow ugyirat;
        /// <summary>
        /// Set only after UPDATEirat has run and read by FormClosing.
        /// </summary>
        private bool isMentettkilepes;

        public FmIktatasAlszamra()
        {
            InitializeComponent();
        }

        private void FmIktatasAlszamra_Load(object sender, EventArgs e)
        {
            // The engine loads the data for the document and book ids into its own data set; the
            // first iktatokonyvek row is then taken as the chosen book.
            DataBaseEngine.BEJOVO_IKTATAS_Uj_Foszamra_and_alszamra_getDataSet(actIrat_id, actIktatokonyv_id);
            myDB = DataBaseEngine.myDB;
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.irattari_tetelek_full);
            curIktatokonyv = myDB.mySet.Tables["iktatokonyvek"].Rows[0];

            // The case is the row with sub-number 1 under this book and main number, loaded as a
            // table named ugyirat into the same data set.
            DataTable t = ParamSQL.Refill(myDB.mySet, "Select * From iratok Where iktatokonyv_id=@p0 AND foszam=@p1 AND alszam=1", "ugyirat", actIktatokonyv_id, actFoszam);
            // Both early exits clear the virtual flag before Close, so FormClosing does not give
            // back an arrival number that was never taken, since ERKEZTET_Virtual runs only after
            // these checks.
            if (t.Rows.Count == 0) { C.warningMsg("Nincs ilyen főszám az iktatókönyvben!"); act_isVirtualErkeztetesre = false; Close(); return; }
            if (CEiktat.isAlszamFoszamaStorno(myDB, actIktatokonyv_id, actFoszam)) { C.warningMsg("A főszám stornózott, nem iktathat rá!"); act_isVirtualErkeztetesre = false; Close(); return; }
            ugyirat = t.Rows[0];

            // A virtual arrival is created as a new row; otherwise the first iratok row loaded for
            // ACT_IRAT_ID is used.
            if (act_isVirtualErkeztetesre)
            {
                curIrat = CEiktat.ERKEZTET_Virtual(myDB);
            }
            else
            {
                curIrat = myDB.mySet.Tables["iratok"].Rows[0];
            }
            actIrat_id = (Guid)curIrat["id"];
            // Arrival time and mode are editable only for an arrival made on this form; a
            // registered document keeps its recorded values, and UPDATEirat writes them back only
            // in the virtual case.
            beerkezes_idopontja.Enabled = beerkezes_modja_id.Enabled = act_isVirtualErkeztetesre;

            // The new sub-number belongs to the case: its case fields are the case's.
            if (curIrat.RowState != DataRowState.Added) curIrat.BeginEdit();
            // The edit bracket around this copy is used only for a row that already exists; a row
            // still in Added state is written without it.
            CEiktat.iratSzinkronizalUgyiratMezokIratMezokre(ugyirat, curIrat);
            if (curIrat.RowState != DataRowState.Added) curIrat.EndEdit();

            setForm();
        }

        /// <summary>
        /// Fills the header, the location control and the fields from curIrat, then fills what is
        /// still empty from the book's defaults and finally from fixed fallbacks; because each
        /// later step checks for an empty value, a stored or caller value beats a book default,
        /// which beats a fallback.
        /// </summary>
        private void setForm()
        {
            ctrlIratBetekintoFeljec1.lblCimkeUgyirat.Text = "Ügyirat:";
            ctrlIratBetekintoFeljec1.ugyirat.Text = ugyirat["iktatoszam"] + "  " + ugyirat["ugyirat_targya"];
            ctrlIratBetekintoFeljec1.lblCimkeUgyfel.Text = "Utolsó alszám:";
            // The header's second slot is relabelled to show the filing number of the last
            // sub-number on this main number instead of a client.
            ctrlIratBetekintoFeljec1.ugyfel.Text = CEiktat.getLastAlszamIktatoszamAFoszamon(actIktatokonyv_id, actFoszam);
            ctrlIratBetekintoFeljec1.irattar.Text = CEiktat.getIrattarAzonStringFromIrat(ugyirat, myDB);

            ctrlUgyiratJellemzok3Helye1.ACT_IRAT = curIrat;
            ctrlUgyiratJellemzok3Helye1.MYDB = myDB;
            // Only location functions with id below 3 are offered; a book that marks documents
            // done at filing widens this to below 5 further down.
            ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "id<3";
            // The document goes to the case officer when there is one, otherwise it stays with
            // the filer.
            if (!ugyirat.IsNull("ugyintezo_user_id"))
            {
                ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value = ugyirat["ugyintezo_user_id"];
                ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 1;
            }
            else
            {
                ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value = Program.g_Settings.actUser_id;
                ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 2;
            }

            if (curIrat["beerkezes_idopontja"] != DBNull.Value) beerkezes_idopontja.Value = curIrat["beerkezes_idopontja"];
            beerkezes_modja_id.MYDB = myDB;
            beerkezes_modja_id.ACT_tipusStr = "Beérkezés módja";
            beerkezes_modja_id.setCtrl();
            if (curIrat["beerkezes_modja_id"] != DBNull.Value) beerkezes_modja_id.combo.Value = curIrat["beerkezes_modja_id"];
            erkeztetesi_azonosito.Text = curIrat["erkeztetesi_azonosito"].ToString();

            ctrlIratTipusa.MYDB = myDB;
            ctrlIratTipusa.ACT_tipusStr = "Irat típusa";
            ctrlIratTipusa.setCtrl();
            // Leaving the type combo copies its text into an empty subject, see combosLeaveEvent.
            ctrlIratTipusa.combo.Leave += new EventHandler(combosLeaveEvent);
            // A caller-given type also sets the subject to the type's text; a caller-given subject
            // on the next line then overrides that.
            if (actIratTipus != Guid.Empty) { ctrlIratTipusa.combo.Value = actIratTipus; irat_targya.Text = ctrlIratTipusa.combo.Text; }
            else if (curIrat["irat_tipusa_id"] != DBNull.Value) ctrlIratTipusa.combo.Value = curIrat["irat_tipusa_id"];
            if (actIratTargya != "") irat_targya.Text = actIratTargya;
            else if (curIrat["irat_targya"] != DBNull.Value) irat_targya.Text = curIrat["irat_targya"].ToString();
            if (curIrat["megjegyzes"] != DBNull.Value) megjegyzes.Text = curIrat["megjegyzes"].ToString();

            ctrlErkeztetesRedukalt1.ACT_IRAT_ROW = curIrat;
            ctrlErkeztetesRedukalt1.MYDB = myDB;

            // The book's defaults fill what is still empty.
            DataRow k = curIktatokonyv;
            if (!k.IsNull("kuldo_adatai_cimjegyzek_id") && ctrlErkeztetesRedukalt1.ctrlKuldo.combo.Value == null) ctrlErkeztetesRedukalt1.ctrlKuldo.combo.Value = k["kuldo_adatai_cimjegyzek_id"];
            if (!k.IsNull("beerkezes_modja_id") && beerkezes_modja_id.combo.Value == null) beerkezes_modja_id.combo.Value = k["beerkezes_modja_id"];
            if (!k.IsNull("irat_tipusa_id") && ctrlIratTipusa.combo.Value == null) ctrlIratTipusa.combo.Value = k["irat_tipusa_id"];
            // Unlike the neighbouring defaults, this one tests the document row rather than the
            // control for emptiness.
            if (!k.IsNull("irat_jellege") && curIrat.IsNull("irat_jellege")) ctrlErkeztetesRedukalt1.irat_jellege.Value = (bool)k["irat_jellege"];
            if (!k.IsNull("mellekletek_szama") && ctrlErkeztetesRedukalt1.mellekletek_szama.Value == DBNull.Value) ctrlErkeztetesRedukalt1.mellekletek_szama.Value = (int)k["mellekletek_szama"];
            // A book that marks documents done at filing preselects location 4 with the current
            // user as holder, overriding the choice made above from the case officer.
            if (!k.IsNull("is_iktatas_utan_elintezett") && (bool)k["is_iktatas_utan_elintezett"])
            {
                ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "id<5";
                ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 4;
                ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value = Program.g_Settings.actUser_id;
            }
            // With no mode from the document or the book, the entry whose text is exactly levél is
            // chosen.
            if (beerkezes_modja_id.combo.Value == null) beerkezes_modja_id.combo.SelectedIndex = beerkezes_modja_id.combo.FindStringExact("levél");
            // The sender defaults to the address-book entry named ÜGYFÉL where there is one.
            DataRow[] ugyfel = ctrlErkeztetesRedukalt1.ctrlKuldo.MYDB_intrnal.mySet.Tables["cimjegyzek"].Select("nev='ÜGYFÉL'");
            if (ctrlErkeztetesRedukalt1.ctrlKuldo.combo.Value == null && ugyfel.Length > 0) ctrlErkeztetesRedukalt1.ctrlKuldo.combo.Value = ugyfel[0]["id"];
            if (ctrlErkeztetesRedukalt1.irat_jellege.Value == null) ctrlErkeztetesRedukalt1.irat_jellege.Value = false;
        }

        /// <summary>
        /// For a virtual arrival the row is first inserted and logged as an arrival, then updated
        /// again with the filing data, so the filing is stored as a second, separately logged
        /// change; Analitka.Megjegyzes is set before each store call to tag it.
        /// </summary>
        private void UPDATEirat()
        {
            if (act_isVirtualErkeztetesre)
            {
                Analitka.Megjegyzes = "Érkeztetés";
                myDB.mySetAddRow("iratok", false, true);
            }
            // Both embedded controls were given curIrat in setForm; saveCtrl is called on each
            // before the filing fields are written.
            ctrlUgyiratJellemzok3Helye1.saveCtrl();
            if (act_isVirtualErkeztetesre)
            {
                if (beerkezes_idopontja.Value != null) curIrat["beerkezes_idopontja"] = beerkezes_idopontja.Value;
                if (beerkezes_modja_id.combo.Value != null) curIrat["beerkezes_modja_id"] = beerkezes_modja_id.combo.Value;
            }
            ctrlErkeztetesRedukalt1.saveCtrl();

            // The sub-number is read at save time, not at load: if the last sub-number on main
            // number 12 is 3, this document becomes 4 and its filing number is generated from the
            // book, 12 and 4.
            int alszam = CEiktat.getLastAlszamAFoszamon(actIktatokonyv_id, actFoszam) + 1;
            string iktatoszam = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(actIktatokonyv_id, actFoszam, alszam, myDB);

            curIrat.BeginEdit();
            if (ctrlIratTipusa.combo.Value != null) curIrat["irat_tipusa_id"] = ctrlIratTipusa.combo.Value;
            curIrat["irat_targya"] = irat_targya.Text;
            curIrat["megjegyzes"] = megjegyzes.Text;
            curIrat["iktatokonyv_id"] = actIktatokonyv_id;
            curIrat["foszam"] = actFoszam;
            curIrat["alszam"] = alszam;
            curIrat["iktatoszam"] = iktatoszam;
            curIrat["iktatas_idopontja"] = DateTime.Now;
            curIrat["irat_iranya"] = 1;
            curIrat["iktatas_statusza"] = 1;
            curIrat["iktato"] = Program.g_Settings.actUser_id;
            // The deadline in days is copied from the book only when the book has one.
            if (!curIktatokonyv.IsNull("hatarido_napok")) curIrat["hatarido_napok"] = curIktatokonyv["hatarido_napok"];
            // A book marked done-at-filing closes the document at once, stamping hand-over and
            // settlement with the current time.
            if (!curIktatokonyv.IsNull("is_iktatas_utan_elintezett") && (bool)curIktatokonyv["is_iktatas_utan_elintezett"])
            {
                curIrat["lezarva"] = true;
                curIrat["ugyirat_atadva_datum"] = DateTime.Now;
                curIrat["elintezes_idopontja"] = DateTime.Now;
            }
            curIrat.EndEdit();

            // A hand-over entry is logged when the arriving user differs from the filing user.
            Analitka.isTILTBirtokloUserDefaultRogzites = true;
            // The hand-over log call receives the registering user's full name (empty when not
            // found in users), the filer's name, the chosen holder's text and 3.
            if (!curIrat.IsNull("erkezteto_user_id") && (Guid)curIrat["erkezteto_user_id"] != Program.g_Settings.actUser_id)
            {
                DataRow[] erkezteto = myDB.mySet.Tables["users"].Select("id='" + curIrat["erkezteto_user_id"] + "'");
                Analitka.InsertAnalaitikaAnalitikaAtadokonyvRowsWhenErkeztetoIktatoUgyintezoKulombozik(actIrat_id,
                    erkezteto.Length > 0 ? erkezteto[0]["teljes_nev"].ToString() : "",
                    Program.g_Settings.actUser_fullName, ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Text, 3);
            }
            Analitka.Megjegyzes = "Bejövő iktatás alszámra";
            myDB.mySetUpdateRow("iratok", false, true);
        }

        /// <summary>
        /// An empty subject, as checked by C.chkTextsEmpty, stops the save before anything is
        /// written.
        /// </summary>
        private void btnMentes_Click(object sender, EventArgs e)
        {
            irat_targya.Focus();
            if (!C.chkTextsEmpty(new Control[] { irat_targya })) return;
            UPDATEirat();
            // The flag is set before Close so FormClosing keeps the virtual arrival number; the
            // engine is disposed before the result dialog opens, which receives only the document
            // id.
            isMentettkilepes = true;
            DataBaseEngine.Dispose();
            dlgIktatasEredmenyeAllAndSelectNew dlg = new dlgIktatasEredmenyeAllAndSelectNew();
            dlg.ACT_Irat_id = actIrat_id;
            dlg.ShowDialog();
            Close();
        }

        private void btnKilep_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to No; declining keeps the form open.
            if (!C.yesnoMsgDefNo("Kilép mentés nélkül?")) return;
            Close();
        }

        private void FmIktatasAlszamra_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An arrival number taken for a virtual registration is given back when nothing was
            // saved.
            if (act_isVirtualErkeztetesre && !isMentettkilepes) CEiktat.ErkeztetesiAzonositoDecrement(myDB);
        }

        /// <summary>
        /// After the shared leave handling, an empty subject takes the chosen type's text; a
        /// subject already typed is kept.
        /// </summary>
        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
            if (sender == ctrlIratTipusa.combo && ctrlIratTipusa.combo.SelectedItem != null && irat_targya.Text == "")
                irat_targya.Text = ctrlIratTipusa.combo.Text;
        }
    }
}
