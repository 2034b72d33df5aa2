/*
 * Shows the registered incoming document's arrival details and lets the user pick how to file it.
 * Each filing route opens the matching filing form as an MDI child of this form's parent, passes
 * the document id with the chosen book and main number, and closes this form; a cancelled dialog
 * on the way returns without closing. The form owns a private database created on load and
 * disposed when closed. In e-mail mode two more buttons appear: one marks the document as not to
 * be filed and saves at once, the other opens its attachment.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Decides how a registered incoming document (ACT_IRAT_ID) is filed: on a new main number,
    /// on a sub-number, on an earlier case found by search, or on a collector; the chosen filing
    /// form takes over and this form closes. The incoming counterpart of
    /// FmKimenoIktatoSzamMeghatarozasa; in e-mail mode the document may be marked as not to be
    /// filed.
    /// </summary>
    public partial class FmIktatoSzamMeghatarozasa : Form
    {
        /// <summary>
        /// bejovo is the default; email_erkeztetett_bejovo only shows the two extra buttons in
        /// Load.
        /// </summary>
        public enum erkmode { bejovo, email_erkeztetett_bejovo }

        public string CIM { get { return Text; } set { Text = value; } }
        private erkmode myErkMode = erkmode.bejovo;
        public erkmode ACT_MyErkMode { get { return myErkMode; } set { myErkMode = value; } }
        private Guid actIrat_id = Guid.Empty;
        public Guid ACT_IRAT_ID { get { return actIrat_id; } set { actIrat_id = value; } }

        private DynmyDB myDB;
        private DataRow curIrat;

        public FmIktatoSzamMeghatarozasa()
        {
            InitializeComponent();
        }

        private void FmIktatoSzamMeghatarozasa_Load(object sender, EventArgs e)
        {
            // A database and data set are created for this form alone, unlike FmIktatasAlszamra,
            // which takes the engine's shared one; FormClosed disposes it.
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            DataBaseEngine.BEJOVO_IKTATAS_iktatoszam_meghatarozasa_getDataSet(myDB, actIrat_id);
            // The header label is built from this first loaded iratok row.
            curIrat = myDB.mySet.Tables["iratok"].Rows[0];

            lblErkeztetes.Text = "Érkeztetési azonosító: " + curIrat["erkeztetesi_azonosito"] +
                "\nBeérkezés: " + curIrat["beerkezes_idopontja"] +
                "\nKüldő: " + curIrat["kuldo_adatai_nev"] +
                "\nTárgy: " + curIrat["irat_targya"];
            btnNemKellIktatni.Visible = btnCsatoltIrat.Visible = myErkMode == erkmode.email_erkeztetett_bejovo;
        }

        /// <summary>
        /// An active, non-collector book the user may file into; Guid.Empty when none was chosen.
        /// </summary>
        private Guid valasztIktatokonyv()
        {
            FmGridSelector frm = new FmGridSelector();
            // The book table is prepared for the current user before the grid opens; the grid then
            // shows only rows passing gyuito<>1 AND Aktiv=1, sorted by Inezet.
            UI.UI_CriziterIKTATOKONYV_TO_IKTATASRSA_ForActUser(myDB.mySet.Tables["iktatokonyvek"]);
            frm.MY_TABLE = myDB.mySet.Tables["iktatokonyvek"];
            frm.SORT_COL = "Inezet";
            frm.ACT_RowFilter = "gyuito<>1 AND Aktiv=1";
            frm.ACT_showCols = new ArrayList { "Inezet", "ev" };
            frm.ACT_captionsList = new ArrayList { "Teljes azonosító", "Év" };
            frm.CIM = "iktatókönyv kiválasztása";
            // On cancel the user is warned and Guid.Empty returned, which both callers treat as
            // stop.
            if (frm.ShowDialog() != DialogResult.OK) { C.warningMsg("Nem választott iktatókönyvet, így nem tud iktatni!"); return Guid.Empty; }
            return frm.SEL_ID;
        }

        private void btnUjFoszamra_Click(object sender, EventArgs e)
        {
            Guid iktatokonyv_id = valasztIktatokonyv();
            if (iktatokonyv_id != Guid.Empty) GO_Foszam(iktatokonyv_id, "", null);
        }

        /// <summary>
        /// Opens the new-main-number form for the book; a book not valid for the current year stops
        /// here after the helper's warning. Without an earlier case only the client is taken, from
        /// the document itself.
        /// </summary>
        private void GO_Foszam(Guid iktatokonyv_id, string eloiratIktatoszam, DataRow eloirat)
        {
            if (!CEiktat.isIktatokonyvAktualisEviIktataskorByWarningMsg(myDB, iktatokonyv_id)) return;
            FmIktatasUjFoszamra frm = new FmIktatasUjFoszamra();
            frm.ACT_IRAT_ID = actIrat_id;
            frm.ACT_IKTATOKONYV_ID = iktatokonyv_id;
            frm.ACT_EloiratIktatoszam = eloiratIktatoszam;
            // The case fields of the earlier case carry over to the new main number.
            if (eloirat != null)
            {
                if (!eloirat.IsNull("irattari_tetel_id")) frm.ACT_IRATTARI_TETEL_ID = (Guid)eloirat["irattari_tetel_id"];
                if (!eloirat.IsNull("agazati_besorolas_id")) frm.ACT_AGAZATI_BESOROLAS_ID = (Guid)eloirat["agazati_besorolas_id"];
                if (!eloirat.IsNull("ugyfel_cimjegyzek_id")) frm.ACT_UGYFEL_ID = (Guid)eloirat["ugyfel_cimjegyzek_id"];
                if (!eloirat.IsNull("targyszavak_id")) frm.ACT_Targyszavak_id = (Guid)eloirat["targyszavak_id"];
                if (!eloirat.IsNull("ugyirat_targya")) frm.ACT_Ugyirat_targy = eloirat["ugyirat_targya"].ToString();
                if (!eloirat.IsNull("osztaly_id")) frm.ACT_Osztaly_id = (Guid)eloirat["osztaly_id"];
                // The earlier case's officer becomes both officer and holder of the new case.
                if (!eloirat.IsNull("ugyintezo_user_id")) frm.ACT_ugyintezo_id = frm.ACT_birtoklo_user_id = (Guid)eloirat["ugyintezo_user_id"];
            }
            else if (!curIrat.IsNull("ugyfel_cimjegyzek_id")) frm.ACT_UGYFEL_ID = (Guid)curIrat["ugyfel_cimjegyzek_id"];
            // This form closes right after showing the next one, so the next form is a sibling MDI
            // child, not owned by this one.
            frm.MdiParent = ParentForm;
            frm.Show();
            Close();
        }

        private void btnAlszamra_Click(object sender, EventArgs e)
        {
            // The dialog returns both the book and the main number; cancelling leaves this form
            // open.
            dlgIktatasUjFoszamraIktatokonyvEsFoszamMeghat dg = new dlgIktatasUjFoszamraIktatokonyvEsFoszamMeghat();
            if (dg.ShowDialog() != DialogResult.OK) return;
            GO_Alszam(dg.SEL_IKTATOKONYV_ID, dg.SEL_FOSZAM);
        }

        /// <summary>
        /// A collective-style main number is filed through the collector form, any other through
        /// FmIktatasAlszamra.
        /// </summary>
        private void GO_Alszam(Guid iktatokonyv_id, int foszam)
        {
            if (!CEiktat.isIktatokonyvAktualisEviIktataskorByWarningMsg(myDB, iktatokonyv_id)) return;
            if (CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(iktatokonyv_id, foszam))
            {
                // The collector form receives the book id as its collector id, plus the main
                // number and the collector-style flag.
                FmGyujoIktatasaAllType f3 = new FmGyujoIktatasaAllType();
                f3.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.bejovo;
                f3.ACT_GYUJTO_ID = iktatokonyv_id;
                f3.ACT_IRAT_ID = actIrat_id;
                f3.ACT_Foszam = foszam;
                f3.ACT_Is_gyujto_stilus = true;
                f3.MdiParent = ParentForm;
                    f3.Show();
                Close();
                return;
            }
            FmIktatasAlszamra frm = new FmIktatasAlszamra();
            frm.ACT_IRAT_ID = actIrat_id;
            frm.ACT_IKTATOKONYV_ID = iktatokonyv_id;
            frm.ACT_FOSZAM = foszam;
            frm.CIM = "Iktatás alszámra";
            frm.MdiParent = ParentForm;
            frm.Show();
            Close();
        }

        /// <summary>
        /// An earlier case of the current year takes the document as a sub-number; one of another
        /// year gets a new main number linked to it as predecessor.
        /// </summary>
        private void btnElozmenyre_Click(object sender, EventArgs e)
        {
            // The shared search dialog is cleared of earlier filter fields and set to return OK as
            // soon as a document is selected.
            Program.KERESO_DLG.ctrlKeresIktatottIratokDLG1.delFilterFields(false);
            Program.KERESO_DLG.ACT_Mode = dlgKeresoMain.m.DialogResultOKWhenSelected;
            if (Program.KERESO_DLG.ShowDialog() != DialogResult.OK) return;

            DataTable t = ParamSQL.Refill(myDB.mySet, "Select * From iratok Where id=@p0", "elozmeny", Program.KERESO_DLG.SELECTEDS.selected_irat_id);
            // A selection with no row or no main number cannot serve as predecessor.
            if (t.Rows.Count == 0 || t.Rows[0].IsNull("foszam")) { C.warningMsg("A kiválasztott iratnak nincs iktatószáma!"); return; }
            DataRow elozmeny = t.Rows[0];
            // A document that already has a successor is refused, and its successor is named in
            // the warning.
            if (!elozmeny.IsNull("utoirat"))
            {
                C.warningMsg("Ez az irat az " + elozmeny["utoirat"] + " ügyirat előirata.\n Válasszon másikat!");
                return;
            }
            Guid iktatokonyv_id = (Guid)elozmeny["iktatokonyv_id"];
            // The year of the selected document's book decides the route: a book from another year
            // leads, after confirmation, to a new main number linked as predecessor; a book of the
            // current year leads to GO_Alszam on the same main number.
            if (Convert.ToInt32(ParamSQL.Scalar("Select ev From iktatokonyvek Where id=@p0", iktatokonyv_id)) != Program.g_Settings.actEv)
            {
                if (!C.yesnoMsgDefYes("A kiválasztott korábbi évi elõzmény alapján létrehozzak egy új fõszámot,\nés a két iratot elõ-utóiratként összekapcsoljam?")) return;
                btnUjFoszamra_ClickWithEloirat(elozmeny);
                return;
            }
            GO_Alszam(iktatokonyv_id, (int)elozmeny["foszam"]);
        }

        private void btnUjFoszamra_ClickWithEloirat(DataRow elozmeny)
        {
            Guid iktatokonyv_id = valasztIktatokonyv();
            if (iktatokonyv_id == Guid.Empty) return;
            // The case of the selected document supplies the carried-over case fields; when no
            // case row is found, the selected document's own row is used. Its filing number
            // becomes the predecessor number.
            DataTable ugyirat = ParamSQL.Refill(myDB.mySet, "Select * From iratok Where id=@p0", "elozmenyUgyirat", CEiktat.getIratUgyirataID((Guid)elozmeny["id"]));
            GO_Foszam(iktatokonyv_id, elozmeny["iktatoszam"].ToString(), ugyirat.Rows.Count > 0 ? ugyirat.Rows[0] : elozmeny);
        }

        private void btnGyujtore_Click(object sender, EventArgs e)
        {
            dlgGyujtoMeghatarozasa frm = new dlgGyujtoMeghatarozasa();
            if (frm.ShowDialog() != DialogResult.OK) return;
            FmGyujoIktatasaAllType f3 = new FmGyujoIktatasaAllType();
            f3.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.bejovo;
            f3.ACT_GYUJTO_ID = frm.SEL_GYUJTO_ID;
            f3.ACT_IRAT_ID = actIrat_id;
            // The document's client, when set, is preselected on the collector form.
            if (!curIrat.IsNull("ugyfel_cimjegyzek_id")) f3.ACT_UGYFEL_ID = (Guid)curIrat["ugyfel_cimjegyzek_id"];
            f3.MdiParent = ParentForm;
            f3.Show();
            Close();
        }

        private void btnNemKellIktatni_Click(object sender, EventArgs e)
        {
            // Marks and stores at once, with no confirmation; iktatas_statusza 2 and
            // kockazatos_email 0 are written together with the flag.
            curIrat.BeginEdit();
            curIrat["nem_kell_iktatni"] = true;
            curIrat["iktatas_statusza"] = 2;
            curIrat["kockazatos_email"] = 0;
            curIrat.EndEdit();
            Analitka.Megjegyzes = "Nem kell iktatni";
            myDB.mySetUpdateRow("iratok", false, true);
            Close();
        }

        private void btnCsatoltIrat_Click(object sender, EventArgs e)
        {
            // Only opens the attachment; this form stays open for the filing choice.
            CEiktat.OpenCsatoltIratFromIratId(myDB, actIrat_id);
        }

        private void btnMegse_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FmIktatoSzamMeghatarozasa_FormClosed(object sender, FormClosedEventArgs e)
        {
            // myDB is null only when the form closes without Load having created the database.
            if (myDB != null) myDB.Dispose();
        }
    }
}
