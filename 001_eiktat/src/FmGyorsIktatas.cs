/*
 * Runs a quick registration step that gathers a direction (bejovo, kimeno, belso) and a
 * registration mode (foszamra, alszamra, gyujtore, elozmeny), checks the input, and then hands off
 * to a more detailed registration form. On Load, setForm builds a DynmyDB, loads the lookup
 * tables, binds the selector controls and replays the mode handler. In elozmeny mode, the shared
 * search dialog writes a chosen id into the hidden txtElozmenyHidden box. Its ValueChanged handler
 * loads that irat row and either fills the UI (current-year book) or jumps straight to a
 * new-foszam form (any other year). btnTOVABB_Click validates, fills the shared
 * CEiktat.GyorsiktatasAdatok object, opens exactly one follow-up form as an MDI child chosen by
 * irany and iktTipus, and closes this form. The handlers share the act* fields and the
 * "iktatokonyvek", "iratok" and "tmp" tables of myDB.mySet.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
namespace e_iktat
{
    /// <summary>
    /// Quick registration front form; it collects choices, validates them and opens the matching
    /// follow-up form rather than saving anything itself.
    /// </summary>
    public class FmGyorsIktatas : System.Windows.Forms.Form
    {
        #region var

        /// <summary>
        /// Created in setForm on Load and holds the "iktatokonyvek", "iratok" and "tmp" tables read
        /// by the handlers; several btnTOVABB_Click branches dispose it just before this form
        /// closes.
        /// </summary>
        private DynmyDB myDB;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Row of the irat picked through the search dialog in elozmeny mode, set in
        /// txtElozmenyHidden_ValueChanged; it stays null until a pick, and is reset to null when
        /// the earlier-year book dialog is cancelled.
        /// </summary>
        private DataRow actSelectedElozmenyesIrat = null;
        /// <summary>
        /// True only while txtFoszam_Leave clears the field after a failed lookup; txtFoszam_Leave
        /// returns at once while it is set.
        /// </summary>
        private bool initing;
        /// <summary>
        /// Set by validateFoszam from the is_gyujto_stilus column of the looked-up row, with a null
        /// column counting as false; it decides which parameter group box is shown.
        /// </summary>
        private bool actUgyiratIsGyujtoStilusu = false;
        /// <summary>
        /// The alszam=1 row of the entered foszam, stored by validateFoszam and then passed to the
        /// permission check in validateAllBeforeTovabb, so it must be filled before that check
        /// runs.
        /// </summary>
        private DataRow actUgyiratAlszamnal = null;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        /// <summary>
        /// Invisible, disabled editor used as a carrier: writing an irat id into its Text fires
        /// txtElozmenyHidden_ValueChanged, which does all the loading.
        /// </summary>
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtElozmenyHidden;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Its DataValues "foszamra", "alszamra", "gyujtore" and "elozmeny" are set in
        /// InitializeComponent; every mode check in this form compares against these exact strings.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optionIktatasiMod;
        private ctrlIktatokonyvGyujtoSelector ctrlIktGyujtoSelector;
        /// <summary>
        /// Integer editor limited by the designer to 1..100000; it is validated on Leave and read
        /// in btnTOVABB_Click.
        /// </summary>
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtFoszam;
        private Infragistics.Win.Misc.UltraLabel lblFoszam;
        private Infragistics.Win.Misc.UltraButton btnMegse;
        private Infragistics.Win.Misc.UltraButton btnTOVABB;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraButton btnKeresElozmeny;
        private Infragistics.Win.Misc.UltraGroupBox gbFoszamGyujto;
        private Infragistics.Win.Misc.UltraGroupBox gbAlszam;
        private ctrlTorzsadatSelectorAndAdd ctrlIratTipusaAlszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbValtozo;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraLabel lblInfok;
        private ctrlTorzsadatSelectorAndAdd ctrlIratTipusaFoszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ctrlCimjegyzekSelectorOptData ctrlSelectUgyfel;
        /// <summary>
        /// DataValues "bejovo", "kimeno", "belso", which btnTOVABB_Click maps to irany 1, 2 and 3.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optionIrany;

        #endregion
        
        /// <summary>
        /// Builds the controls only; data loading waits for the Load event, because setForm needs
        /// the connection string and settings.
        /// </summary>
        public FmGyorsIktatas()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region FOFORM
        
        /// <summary>
        /// Runs all data-dependent setup once the form is loading.
        /// </summary>
        private void FmGyorsIktatas_Load(object sender, System.EventArgs e)
        {
            setForm();
        }

        /// <summary>
        /// Order matters here: myDB and its tables must exist before the selectors get MYDB and
        /// call setCtrl, and the year filter is set before the first book row is chosen.
        /// </summary>
        private void setForm()
        {
            // The second argument is passed as false to the DynmyDB constructor; mySetCreate must
            // run before TableLoader fills mySet.
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            // Loads the torzsadatok lookup used by both irat type selectors, then the iktatokonyv
            // table stored as "iktatokonyvek", which later handlers filter and search.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);

            //iratForma ctrl:    /                 IRATFORMA
            this.ctrlIratTipusaFoszam.MYDB = myDB;
            // Both irat type selectors are bound to the same torzsadatok category string and the
            // same DynmyDB.
            this.ctrlIratTipusaFoszam.ACT_tipusStr = "Irat típusa";
            this.ctrlIratTipusaFoszam.setCtrl();

            this.ctrlIratTipusaAlszam.MYDB = myDB;
            this.ctrlIratTipusaAlszam.ACT_tipusStr = "Irat típusa";
            this.ctrlIratTipusaAlszam.setCtrl();

            //iktgyqsel ctrl:  /                   IKTGYSEL
            this.ctrlIktGyujtoSelector.ACT_showINaktiv = false;
            this.ctrlIktGyujtoSelector.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.all;
            this.ctrlIktGyujtoSelector.MYDB = myDB;

            // The year filter is set from the global actEv; txtElozmenyHidden_ValueChanged
            // compares a book's year against the same value.
            this.ctrlIktGyujtoSelector.comboEvSzuro.Value = Program.g_Settings.actEv;

            // Chooses the first book when the list has any rows, so validation later finds a
            // selected row.
            if (this.ctrlIktGyujtoSelector.combo.Rows.Count > 0)
            {
                this.ctrlIktGyujtoSelector.combo.SelectedRow = this.ctrlIktGyujtoSelector.combo.Rows[0];
            }
            // With an empty list the text is cleared, so no earlier text remains in the combo.
            if (this.ctrlIktGyujtoSelector.combo.Rows.Count == 0)
            {
                this.ctrlIktGyujtoSelector.combo.Text = "";
            }
            //selectUgyfel ctrl: /                  SELECTUGYFEL
            this.ctrlSelectUgyfel.SET_Ctrl();

            //egyéb control-ok:  /            EGYÉB
            optionIktatasiMod_ValueChanged(optionIktatasiMod, null);
        }

        #endregion

        #region methods

        /// <summary>
        /// Returns false as soon as a check fails, after that check has shown a warning or written
        /// to lblInfok. The checks run in a fixed order. Example: in "alszamra" mode with an empty
        /// foszam, chkTextsEmpty fails and validateFoszam is never reached.
        /// </summary>
        private bool validateAllBeforeTovabb()
        {
            // Cast assumes the option set holds one of the string DataValues.
            string m = ((string)this.optionIktatasiMod.Value).ToString();

            // For every mode except elozmeny, a selected book must pass the current-year check;
            // the helper shows its own warning and can stop the flow.
            if (m != "elozmeny")
            {
                if (this.ctrlIktGyujtoSelector.combo.SelectedRow != null)
                {
                    // combo.Value is cast to Guid, so the selected row's value must be a Guid.
                    if (CEiktat.isIktatokonyvAktualisEviIktataskorByWarningMsg(myDB, (Guid)ctrlIktGyujtoSelector.combo.Value) == false) return false;
                }
            }

            // foszamra and gyujtore need only the book or gyujto combo to be filled.
            if (m == "foszamra" || m == "gyujtore")
            {
                if (!C.chkTextsEmpty(this.ctrlIktGyujtoSelector.combo)) return false;
            }
           
            // alszamra also needs a foszam. validateFoszam must succeed before the permission
            // check, because it is what stores actUgyiratAlszamnal.
            if (m == "alszamra")
            {
                if (!C.chkTextsEmpty(this.ctrlIktGyujtoSelector.combo, this.txtFoszam)) return false;
                //VIZSGÁLAT megelőzően, hogy létezik e adott  főszám, VIZSGÁLNI kell TRIANGULÁLTAN és hkérdezni a usert
                if (!validateFoszam()) return false;  //megelőző adat
                //megelőző adat alapján vizsgáljuk, hogy a ügyirás, illetve osztály helye stimmel e - a régebi időkből kirmaradt hibák x))
                if (!UI.actUserIsCanIkatToalszam(actUgyiratAlszamnal, (Guid)ctrlIktGyujtoSelector.combo.Value)) return false;
            }

            // elozmeny requires a prior document to have been chosen through the search dialog.
            if (m == "elozmeny")
            {
                if (txtElozmenyHidden.Value == null)
                {
                    C.warningMsg("Nem választott előzmény iratot a keresőböl!");
                    return false;
                }
            }            

            return true;
        }
        /// <summary>
        /// Looks up the alszam=1 row of the typed foszam in the selected book. On success it stores
        /// the row in actUgyiratAlszamnal, writes details into lblInfok, sets
        /// actUgyiratIsGyujtoStilusu and switches the group boxes. It returns false for empty text,
        /// values that cannot be parsed, a missing row or a storno row. It is called from
        /// validateAllBeforeTovabb and txtFoszam_Leave.
        /// </summary>
        private bool validateFoszam()
        {
            // Empty text returns false silently, before lblInfok is cleared.
            if (txtFoszam.Text == "")
            {
                return false;
            }

            lblInfok.Text = "";
            // Empties any rows left from an earlier lookup before the table is refilled.
            if (myDB.mySet.Tables.Contains("tmp"))
            {
                myDB.mySet.Tables["tmp"].Rows.Clear();
            }

            Guid iktatokonyvId;
            int foszamErtek;
            // Both values are parsed from their string forms. A null combo value becomes "" and
            // fails TryParse, so it gets the same "not existing" message as a missing row.
            if (!Guid.TryParse(Convert.ToString(this.ctrlIktGyujtoSelector.combo.Value), out iktatokonyvId) ||
                !int.TryParse(Convert.ToString(this.txtFoszam.Value), out foszamErtek))
            {
                lblInfok.Text = "Nem létező főszám az iktatókönyvben: " + this.txtFoszam.Text;
                return false;
            }

            // Only the parsed Guid and int go into the query. Example: foszam 42 gives "... AND
            // foszam=42 AND alszam=1".
            string sql1 = "Select * from iratok where iktatokonyv_id='" + iktatokonyvId + "'" +
                          " AND foszam=" + foszamErtek + " AND alszam=1";            
            myDB.mySetRefillTable(sql1, "tmp");

            // No rows means this foszam has no alszam=1 record in the chosen book.
            if (myDB.mySet.Tables["tmp"].Rows.Count == 0)
            {
                lblInfok.Text = "Nem létező főszám az iktatókönyvben: " + this.txtFoszam.Text;
                return false;
            }

            // Only the first matching row is used.
            actUgyiratAlszamnal = myDB.mySet.Tables["tmp"].Rows[0];

            // A null storno counts as not cancelled; only a true value blocks registering onto the
            // foszam.
            if (!actUgyiratAlszamnal.IsNull("storno"))
            {
                if ((bool)actUgyiratAlszamnal["storno"] == true)
                {
                    lblInfok.Text = "Nem iktathat erre a főszámra mert tévesre van állítva: " + this.txtFoszam.Text;
                    return false;
                }
            }

            // lblInfok gets three lines: the ugyirat iktatoszam, the last alszam iktatoszam issued
            // on this foszam, and the ugyirat_targya.
            lblInfok.Text = "Ügyirat: " + actUgyiratAlszamnal["iktatoszam"].ToString();
            // The helper is called with the combo Guid and the typed foszam, each cast directly
            // from the control values.
            lblInfok.Text += "\nkiadott utolsó alszám:" + CEiktat.getLastAlszamIktatoszamAFoszamon((Guid)ctrlIktGyujtoSelector.combo.Value, (int)this.txtFoszam.Value);
            lblInfok.Text += "\nTárgy: " + actUgyiratAlszamnal["ugyirat_targya"].ToString();

            // A null is_gyujto_stilus column is treated like false.
            if (!actUgyiratAlszamnal.IsNull("is_gyujto_stilus"))
            {
                if ((bool)actUgyiratAlszamnal["is_gyujto_stilus"] == true)
                {
                    actUgyiratIsGyujtoStilusu = true;
                }
                else
                {
                    actUgyiratIsGyujtoStilusu = false;
                }
            }
            else
            {
                actUgyiratIsGyujtoStilusu = false;
            }

            // A gyujto-style foszam shows gbFoszamGyujto and hides gbAlszam, the box that holds
            // txtFoszam and the alszam irat type selector.
            if (actUgyiratIsGyujtoStilusu == true)
            {
                lblInfok.Text += "\nFőszám gyűjtő stílusú!";

                gbFoszamGyujto.Visible = true;
                gbAlszam.Visible = false;
            }
            else
            {
                gbFoszamGyujto.Visible = false;
                gbAlszam.Visible = true;
            }


            return true;
        }

        /// <summary>
        /// Used when the prior document's book year equals actEv. It narrows the selector to books
        /// or gyujtok depending on the prior irat, selects that irat's book and client, shows its
        /// info, and puts its foszam into txtFoszam for btnTOVABB_Click.
        /// </summary>
        private void setUIfromElozmenyUgyiratWhenAlszamosTargyevi()
        {
            //select idaló iktató check ebből baj lehet ha előzmeny kerestkor nem szűr targyevi AZONOS iktatókonyvekre
            if (CEiktat.Irat_IS_GyujtoChkIktatokonyv(actSelectedElozmenyesIrat, myDB) == false)
            {
                // CEiktat.Irat_IS_GyujtoChkIktatokonyv decides the category: false keeps normal
                // books, otherwise gyujtok; btnTOVABB_Click later reads this category as isGyujto.
                ctrlIktGyujtoSelector.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;
            }
            else
            {
                ctrlIktGyujtoSelector.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.gyujtok;
            }
            // setCtrl rebuilds the list first, so the Value assigned next is looked up in the new
            // category.
            ctrlIktGyujtoSelector.setCtrl();
            // The book and the client are copied only when their columns are not DBNull.
            if (actSelectedElozmenyesIrat["iktatokonyv_id"] != DBNull.Value)
                ctrlIktGyujtoSelector.combo.Value = actSelectedElozmenyesIrat["iktatokonyv_id"];

            //select ugyfel_id
            if (actSelectedElozmenyesIrat["ugyfel_cimjegyzek_id"] != DBNull.Value)
                ctrlSelectUgyfel.combo.Value = actSelectedElozmenyesIrat["ugyfel_cimjegyzek_id"];

            // The info text starts with the prior ugyirat iktatoszam and then gives the last
            // alszam issued on its foszam.
            lblInfok.Text = "Elözmény ügyirat iktatószáma:" + actSelectedElozmenyesIrat["iktatoszam"].ToString();
            // iktatokonyv_id is cast to Guid and foszam to int for the helper call.
            lblInfok.Text += "\nkiadott utolsó alszám:" + CEiktat.getLastAlszamIktatoszamAFoszamon((Guid)actSelectedElozmenyesIrat["iktatokonyv_id"], (int)actSelectedElozmenyesIrat["foszam"]);
            //ui adatok
            txtFoszam.Value = actSelectedElozmenyesIrat["foszam"];
        }

        /// <summary>
        /// Handles a prior document whose book year is not actEv. It loads the irat row of the
        /// prior document's ugyirat and asks for an active non-gyuito book in FmGridSelector. It
        /// then opens FmIktatasUjFoszamra for bejovo, or FmKimenoIktatasUjFoszamraAndAlszamra in
        /// ujfoszam mode, prefilled from that row plus the prior iktatoszam, and closes this form.
        /// </summary>
        private void GO_FoszamosIktatasAzonnalWhenElozmenyElozoEvi()
        {
            //----------------------------------------------------------------
            bool bejovoNemKimenes = false;
            // kimeno and belso make this true and take the outgoing-form branch below; bejovo
            // takes the incoming-form branch.
            if ((string)optionIrany.Value == "kimeno" || (string)optionIrany.Value == "belso")
            {
                // Only the direction option is consulted here; the registration mode is elozmeny
                // whenever this runs.
                bejovoNemKimenes = true;
            }
            //előirat-layout
            //----------------------------------------------------------------
            string eloirat_iktatoszam = actSelectedElozmenyesIrat["iktatoszam"].ToString();

            // Resolves the ugyirat of the prior irat and reloads "iratok" with that single row;
            // drLast is row 0 and supplies the copied fields below.
            Guid eloIratUgyiratId = CEiktat.getIratUgyirataID((Guid)actSelectedElozmenyesIrat["id"]);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iratok_egyIratByGuid, eloIratUgyiratId);
            DataRow drLast = myDB.mySet.Tables["iratok"].Rows[0];//nem ugyirat/foszam row de amire szeretnénk szerelni

            //iktatókonyv
            //----------------------------------------------------------------
            FmGridSelector dlg1 = new FmGridSelector();
            // The grid lists the "iktatokonyvek" table sorted by Inezet.
            dlg1.MY_TABLE = myDB.mySet.Tables["iktatokonyvek"];
            dlg1.SORT_COL = "Inezet"; 
            // Only books with gyuito not equal to 1 and Aktiv = 1 are offered.
            dlg1.ACT_RowFilter = "gyuito<>1 AND Aktiv=1";
            // Shows the Inezet and ev columns under the two captions given in the same order.
            dlg1.ACT_showCols = new ArrayList { "Inezet", "ev" };
            dlg1.ACT_captionsList = new ArrayList { "Teljes azonosító", "Év" };
            string cimStr = "A kiválasztott korábbi évi elõzmény alapján létrehozzak egy új fõszámot,\n"+
                "és a két iratot elõ-utóiratként összekapcsoljam? iktatókönyv megadása:";
            dlg1.CIM = cimStr;

            // Modal: the code continues only after the user confirms or cancels.
            dlg1.ShowDialog();
            // Cancelling opens nothing and leaves this form open with no earlier document
            // selected.
            if (dlg1.DialogResult != DialogResult.OK)
            {
                actSelectedElozmenyesIrat = null;
                txtElozmenyHidden.Value = null;
                return;
            }

            // Incoming branch. Each optional field is copied only when its column is not null, and
            // the Guid casts assume Guid columns.
            if (bejovoNemKimenes == false)
            {
                //bejövő iratként (mindegy hogy ügyfele volt e az utolsónak v. sem.
                FmIktatasUjFoszamra kkk = new FmIktatasUjFoszamra();
                kkk.MdiParent = this.ParentForm;
                // The book the user picked in the grid dialog becomes the new foszam's book.
                kkk.ACT_IKTATOKONYV_ID = (Guid)dlg1.SEL_ID;
                // Marks the new form for virtual arrival registration, as the other bejovo paths
                // in btnTOVABB_Click also do.
                kkk.ACT_IS_VIRTUAL_ERKEZTETESRE = true;

                //--- here mapping extended irat_row_data -----
                kkk.ACT_EloiratIktatoszam = eloirat_iktatoszam;
                if (!drLast.IsNull("agazati_besorolas_id")) kkk.ACT_AGAZATI_BESOROLAS_ID = (Guid)drLast["agazati_besorolas_id"];
                if (!drLast.IsNull("irattari_tetel_id")) kkk.ACT_IRATTARI_TETEL_ID = (Guid)drLast["irattari_tetel_id"];
                if (!drLast.IsNull("ugyfel_cimjegyzek_id")) kkk.ACT_UGYFEL_ID = (Guid)drLast["ugyfel_cimjegyzek_id"];
                //segéd ügyintézők:
                if (!drLast.IsNull("ugyintezo_user_id"))
                {
                    // The ugyintezo also becomes ACT_birtoklo_user_id.
                    kkk.ACT_ugyintezo_id = (Guid)drLast["ugyintezo_user_id"];
                    kkk.ACT_birtoklo_user_id = (Guid)drLast["ugyintezo_user_id"];
                }
                if (!drLast.IsNull("targyszavak_id")) kkk.ACT_Targyszavak_id = (Guid)drLast["targyszavak_id"];
                if (!drLast.IsNull("ugyirat_targya")) kkk.ACT_Ugyirat_targy = drLast["ugyirat_targya"].ToString();
                if (!drLast.IsNull("osztaly_id")) kkk.ACT_Osztaly_id = (Guid)drLast["osztaly_id"];
                if (!drLast.IsNull("ugyintezo_user_id"))
                {
                    kkk.ACT_birtoklo_user_id = (Guid)drLast["ugyintezo_user_id"];
                    // ACT_win_irat_helye_id is set to 1 whenever an ugyintezo is present.
                    kkk.ACT_win_irat_helye_id = 1; //minden hung erre a ctrlben jo lehetöséég nek tünjön
                }
                //----------------------------------------------------------------
                kkk.Show();

                // The new form is an MDI child of this form's parent, so closing this form leaves
                // it open.
                this.Close();
            }

            // Outgoing and internal branch, exclusive with the one above because it tests the same
            // bool.
            if (bejovoNemKimenes == true)
            {
                //kimenőként (mindegy hogy ügyfele volt e az utolsónak v. sem.
                FmKimenoIktatasUjFoszamraAndAlszamra dfd = new FmKimenoIktatasUjFoszamraAndAlszamra();
                dfd.MODE = FmKimenoIktatasUjFoszamraAndAlszamra.modes.ujfoszam; ;
                // belso selects modeI.belso; kimeno selects modeI.kimeno.
                dfd.ACT_ModeIrany = (string)optionIrany.Value == "belso" ? FmKimenoIktatasUjFoszamraAndAlszamra.modeI.belso : FmKimenoIktatasUjFoszamraAndAlszamra.modeI.kimeno;
                dfd.MdiParent = this.ParentForm;
                dfd.ACT_IKTATOKONYV_ID = (Guid)dlg1.SEL_ID;

                //--- here mapping extended irat_row_data -----
                dfd.ACT_EloiratIktatoszam = eloirat_iktatoszam;
                // The same optional fields as the incoming branch are copied, each guarded by a
                // null check.
                if (!drLast.IsNull("agazati_besorolas_id")) dfd.ACT_AGAZATI_BESOROLAS_ID = (Guid)drLast["agazati_besorolas_id"];
                if (!drLast.IsNull("irattari_tetel_id")) dfd.ACT_IRATTARI_TETEL_ID = (Guid)drLast["irattari_tetel_id"];
                if (!drLast.IsNull("ugyfel_cimjegyzek_id")) dfd.ACT_UGYFEL_ID = (Guid)drLast["ugyfel_cimjegyzek_id"];

                //segéd ügyintézők:
                if (!drLast.IsNull("ugyintezo_user_id")) dfd.ACT_ugyintezo_id = (Guid)drLast["ugyintezo_user_id"];

                if (!drLast.IsNull("targyszavak_id")) dfd.ACT_Targyszavak_id = (Guid)drLast["targyszavak_id"];
                if (!drLast.IsNull("ugyirat_targya")) dfd.ACT_Ugyirat_targy = drLast["ugyirat_targya"].ToString();
                if (!drLast.IsNull("osztaly_id")) dfd.ACT_Osztaly_id = (Guid)drLast["osztaly_id"];
                if (!drLast.IsNull("ugyintezo_user_id"))
                {
                    dfd.ACT_birtoklo_user_id = (Guid)drLast["ugyintezo_user_id"];
                    dfd.ACT_win_irat_helye_id = 1; //minden hung erre a ctrlben jo lehetöséég nek tünjön
                }
                //----------------------------------------------------------------
                dfd.Show();

                // Closes this form once the outgoing form is shown.
                this.Close(); 
            }
        }
        #endregion

        #region CONTROLS_EVENTS

        /// <summary>
        /// On every mode change it first resets the shared UI: it hides both group boxes, reloads
        /// the book table, clears the hidden id and info label, re-enables the selectors, and
        /// clears the book, client and alszam irat type. It then sets up the chosen mode. alszamra,
        /// elozmeny and foszamra return from their own blocks.
        /// </summary>
        private void optionIktatasiMod_ValueChanged(object sender, System.EventArgs e)
        {
            gbAlszam.Visible = gbFoszamGyujto.Visible= false;
            // The reloaded "iktatokonyvek" table is passed as source to the UI helpers in the
            // alszamra and foszamra blocks.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);
            DataTable source;
            source = myDB.mySet.Tables["iktatokonyvek"];

            txtElozmenyHidden.Text = lblInfok.Text = "";

            ctrlIktGyujtoSelector.Enabled = ctrlSelectUgyfel.Enabled = true;

            this.ctrlIktGyujtoSelector.combo.Text = "";
            this.ctrlSelectUgyfel.combo.Value = null;
            btnKeresElozmeny.Enabled = false;

            this.ctrlIratTipusaAlszam.combo.Value = null;

            // gyujtore does not allow belso, so the direction is switched to kimeno, as
            // optionIrany_ValueChanged also enforces. The selector then lists gyujtok.
            if (((string)optionIktatasiMod.Value).ToString() == "gyujtore")
            {
                if ((string)optionIrany.Value == "belso")
                {
                    optionIrany.Value = "kimeno";
                }

                ctrlIktGyujtoSelector.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.gyujtok;
                ctrlIktGyujtoSelector.setCtrl();

                gbFoszamGyujto.Visible = true;
            }
            else
            {
                // Every other mode lists books and preselects the first row; alszamra and foszamra
                // choose again after their UI helper call.
                ctrlIktGyujtoSelector.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;
                ctrlIktGyujtoSelector.setCtrl();

                if (this.ctrlIktGyujtoSelector.combo.Rows.Count > 0)
                {
                    this.ctrlIktGyujtoSelector.combo.SelectedRow = this.ctrlIktGyujtoSelector.combo.Rows[0];
                }
            }

            if (((string)optionIktatasiMod.Value).ToString() == "alszamra")
            {
                // Passes the reloaded book table to the alszam helper, then reselects the first
                // combo row, or clears the text when none is left.
                UI.UI_CriziterIKTATOKONYV_TO_ALSZAM_IKTATASRA_ForActUser(source);
                if (this.ctrlIktGyujtoSelector.combo.Rows.Count > 0)
                {
                    ctrlIktGyujtoSelector.combo.SelectedRow = ctrlIktGyujtoSelector.combo.Rows[0];
                }
                else
                {
                    ctrlIktGyujtoSelector.combo.Text = "";
                }
                gbAlszam.Visible = true;
                return;
            }

            // elozmeny disables the book and client selectors, because their values come from the
            // chosen document. It opens the shared search dialog at once.
            if (((string)optionIktatasiMod.Value).ToString() == "elozmeny")
            {
                gbAlszam.Visible = true;
                ctrlIktGyujtoSelector.Enabled = ctrlSelectUgyfel.Enabled = false;

                // The shared dialog is set to return OK on selection; its filters are cleared and
                // its year filter is emptied, so documents from any year can be found.
                Program.KERESO_DLG.ACT_Mode = dlgKeresoMain.m.DialogResultOKWhenSelected;
                Program.KERESO_DLG.SharedDelFilterFields();
                Program.KERESO_DLG.ctrlKeresIktatottIratokDLG1._iktatokony_ev.Value = null;

                if (Program.KERESO_DLG.ShowDialog() == DialogResult.OK)
                {
                    // The selected ugyirat id goes into the hidden box, which fires
                    // txtElozmenyHidden_ValueChanged.
                    this.txtElozmenyHidden.Text = Program.KERESO_DLG.SELECTEDS.seleceted_ugyirat_id.ToString();
                }

                // After a cancel nothing is chosen; the Keres button is enabled so the search can
                // be repeated.
                btnKeresElozmeny.Enabled = true;
                return;
            }
            if (((string)optionIktatasiMod.Value).ToString() == "foszamra")
            {
                // Passes the reloaded table to the foszam helper and shows gbFoszamGyujto, which
                // holds the client and foszam irat type selectors.
                UI.UI_CriziterIKTATOKONYV_TO_IKTATASRSA_ForActUser(source);
                gbFoszamGyujto.Visible = true;

                if (this.ctrlIktGyujtoSelector.combo.Rows.Count > 0)
                {
                    this.ctrlIktGyujtoSelector.combo.SelectedRow = this.ctrlIktGyujtoSelector.combo.Rows[0];
                }
                else
                {
                    this.ctrlIktGyujtoSelector.combo.Text = "";
                }
                return;
            }
        }

        /// <summary>
        /// Blocks the belso direction while the mode is gyujtore by switching it back to kimeno.
        /// </summary>
        private void optionIrany_ValueChanged(object sender, System.EventArgs e)
        {
            //ha gyűjtőre iktatok akkor tiltom az opciot
            if ((string)optionIrany.Value == "belso" && (string)optionIktatasiMod.Value == "gyujtore")
            {
                optionIrany.Value = "kimeno";
            }
        }

        /// <summary>
        /// Wired to txtFoszam.ValueChanged; the foszam is checked on Leave instead.
        /// </summary>
        private void txtFoszam_ValueChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Checks the foszam when the field is left, but only when a book is chosen and text is
        /// present. On failure it clears the value; lblInfok keeps the message validateFoszam
        /// wrote.
        /// </summary>
        private void txtFoszam_Leave(object sender, System.EventArgs e)
        {
            if (this.ctrlIktGyujtoSelector.combo.Value == null) return;
            if (this.txtFoszam.Text == "") return;

            if (this.initing == true) return;

            if (!validateFoszam()) 
            {
                // Clearing is wrapped in the initing flag, which makes this handler return early
                // while the value is being reset.
                this.initing = true;
                this.txtFoszam.Value = null;
                this.initing = false;
            }
        }

        /// <summary>
        /// Main dispatcher. It validates, resets and fills CEiktat.GyorsiktatasAdatok from the
        /// controls, and then opens one follow-up form chosen by irany (1 bejovo, 2 kimeno, 3
        /// belso) and iktTipus. Each branch closes this form, and the gyujto-style paths return at
        /// once.
        /// </summary>
        private void btnTOVABB_Click(object sender, System.EventArgs e)
        {
            if (!validateAllBeforeTovabb()) return;

            //GYORS IKTATÁS OBJECT INICIALIZÁLÁS
            CEiktat.GyorsiktatasAdatok.reset();

            if (((string)optionIrany.Value).ToString() == "bejovo")
            {
                CEiktat.GyorsiktatasAdatok.irany = 1;
            }
            if (((string)optionIrany.Value).ToString() == "kimeno")
            {
                CEiktat.GyorsiktatasAdatok.irany = 2;
            }
            if (((string)optionIrany.Value).ToString() == "belso")
            {
                // belso gets its own value 3 but uses the same outgoing forms as 2; only
                // ACT_ModeIrany differs.
                CEiktat.GyorsiktatasAdatok.irany = 3; //ez mind kimeno csak a hozzárendelt identifikacios azonosítóknál lesz különbség
            }

            //iktatási mód elkérse és tipus beállítások
            CEiktat.GyorsiktatasAdatok.iktTipus = ((string)optionIktatasiMod.Value).ToString();

            //iktató és ügyfél id
            if (ctrlIktGyujtoSelector.combo.Value != null)
            {
                // The Guid is copied only when a book or gyujto is selected.
                CEiktat.GyorsiktatasAdatok.iktatokonyv_id = (Guid)ctrlIktGyujtoSelector.combo.Value;
            }
            // isGyujto follows the selector category: true after gyujtore mode, or after
            // setUIfromElozmenyUgyiratWhenAlszamosTargyevi picks gyujtok for a prior irat.
            if (ctrlIktGyujtoSelector.ACT_KATEGORIA == ctrlIktatokonyvGyujtoSelector.igy.gyujtok)
            {
                CEiktat.GyorsiktatasAdatok.isGyujto = true;
            }
            else
            {
                CEiktat.GyorsiktatasAdatok.isGyujto = false;
            }
            if (ctrlSelectUgyfel.combo.SelectedRow != null)
            {
                // The client Guid is copied only when a client row is selected.
                CEiktat.GyorsiktatasAdatok.ugyfel_cimjegyzek_id = (Guid)ctrlSelectUgyfel.combo.Value;
            }


            //foszám, alszam
            if (this.txtFoszam.Value != DBNull.Value)
            {
                // Copied only when the editor value is not DBNull; the cast expects an int.
                CEiktat.GyorsiktatasAdatok.foszam = (int)txtFoszam.Value;
            }

            //irattárgy és irattipus
            if (this.ctrlIratTipusaAlszam.combo.Value != null)
            {
                // The alszam irat type is read first, and its display text becomes irat_targya.
                CEiktat.GyorsiktatasAdatok.irat_tipusa_id = (Guid)this.ctrlIratTipusaAlszam.combo.Value;
                CEiktat.GyorsiktatasAdatok.irat_targya = this.ctrlIratTipusaAlszam.combo.Text;
            }
            if (this.ctrlIratTipusaFoszam.combo.Value != null)
            {
                //csak akkor járulhat hozzá ha foszámra vagy gyujtore iktat, ha iktat alszámra akkor az előző iktatás foszám irattipusával szerelendő!
                if ((string)optionIktatasiMod.Value == "foszamra" || (string)optionIktatasiMod.Value == "gyujtore")
                {
                    // In foszamra or gyujtore the foszam irat type replaces it. Example: with both
                    // selectors set in foszamra mode, the foszam selector's type is the one passed
                    // on, while irat_targya keeps the alszam text.
                    CEiktat.GyorsiktatasAdatok.irat_tipusa_id = (Guid)this.ctrlIratTipusaFoszam.combo.Value;
                }                
            }
            //előzmény...csak akkor szükségés ha alszám és gyujtoként je.... egyertelmü dolog hogy förszámra nem kell szerelni
            if ((string)optionIktatasiMod.Value == "elozmeny" && actSelectedElozmenyesIrat != null )
            {
                // In elozmeny mode the foszam comes from the prior document rather than from the
                // text box.
                CEiktat.GyorsiktatasAdatok.foszam = (int)this.actSelectedElozmenyesIrat["foszam"];
            }

            //ELÖADAT FELDOLGOZÁS GYOR IKTATÁS EGÉSZSÉG

            //BEJOVO
            if (CEiktat.GyorsiktatasAdatok.irany == 1)
            {
                // New foszam: FmIktatasUjFoszamra gets the book, the client and, when it is not
                // Guid.Empty, the irat type.
                if (CEiktat.GyorsiktatasAdatok.iktTipus == "foszamra")
                {
                    FmIktatasUjFoszamra f2 = new FmIktatasUjFoszamra();
                    f2.MdiParent = this.ParentForm;
                    f2.ACT_IKTATOKONYV_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id;
                    f2.ACT_UGYFEL_ID = CEiktat.GyorsiktatasAdatok.ugyfel_cimjegyzek_id;
                    if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                    {
                        f2.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                    }

                    f2.ACT_IS_VIRTUAL_ERKEZTETESRE = true;
                    f2.Show();
                    this.Close();
                }
                // alszamra: a gyujto-style foszam in this book goes to the gyujto form with the
                // book as ACT_GYUJTO_ID and the foszam; otherwise FmIktatasAlszamra opens.
                if (CEiktat.GyorsiktatasAdatok.iktTipus == "alszamra")
                {
                    //ha gyüjtő stílusú
                    if (CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(CEiktat.GyorsiktatasAdatok.iktatokonyv_id, CEiktat.GyorsiktatasAdatok.foszam))
                    {
                        FmGyujoIktatasaAllType f3 = new FmGyujoIktatasaAllType();
                        f3.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.bejovo;
                        f3.ACT_GYUJTO_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id; //gyujto id
                        f3.ACT_IRAT_ID = Guid.Empty;
                        //extra
                        f3.ACT_Foszam = CEiktat.GyorsiktatasAdatok.foszam;
                        if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                        {
                            f3.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                        }
                        f3.ACT_IRAT_TARGYA = CEiktat.GyorsiktatasAdatok.irat_targya;
                        f3.ACT_Is_gyujto_stilus = true;
                        f3.ACT_IS_VIRTUAL_ERKEZTETESRE = true;
                        f3.ACT_OverridePropsByAnIratRowMODE = true;
                        // This path parents the new form to Program.MainForm instead of this
                        // form's parent.
                        f3.MdiParent = Program.MainForm;
                        // The next form receives only the values set above, so this form's DynmyDB
                        // is disposed before it is shown.
                        myDB.Dispose();
                        f3.Show();
                        this.Close();

                        // Returning keeps the FmIktatasAlszamra path below from also running.
                        return; //befejezödöt
                    }

                    FmIktatasAlszamra f2 = new FmIktatasAlszamra();
                    f2.ACT_IRAT_ID = Guid.Empty;
                    f2.ACT_IS_VIRTUAL_ERKEZTETESRE = true;
                    f2.ACT_IKTATOKONYV_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id;
                    f2.ACT_FOSZAM = CEiktat.GyorsiktatasAdatok.foszam;
                    if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                    {
                        f2.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                    }
                    f2.ACT_IRAT_TARGYA = CEiktat.GyorsiktatasAdatok.irat_targya;

                    f2.MdiParent = this.ParentForm;
                    f2.CIM = "Iktatás alszámra";
                    myDB.Dispose();
                    f2.Show();

                    this.Close();
                }
                // gyujtore: the selected gyujto becomes ACT_GYUJTO_ID, and the client is passed
                // along.
                if (CEiktat.GyorsiktatasAdatok.iktTipus == "gyujtore")
                {
                    FmGyujoIktatasaAllType f3 = new FmGyujoIktatasaAllType();
                    f3.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.bejovo;
                    f3.ACT_GYUJTO_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id; //gyujto id
                    f3.ACT_IRAT_ID = Guid.Empty; 
                    f3.ACT_UGYFEL_ID = CEiktat.GyorsiktatasAdatok.ugyfel_cimjegyzek_id;

                    if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                    {
                        f3.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                    }
                    f3.ACT_IS_VIRTUAL_ERKEZTETESRE = true;
                    f3.ACT_OverridePropsByAnIratRowMODE = true;

                    f3.MdiParent = this.ParentForm;
                    myDB.Dispose();
                    f3.Show();
                    this.Close();
                }
                // elozmeny uses isGyujto: a non-gyujto prior goes through the same gyujto-style
                // check as alszamra, and a gyujto prior opens the gyujto form without a foszam.
                if (CEiktat.GyorsiktatasAdatok.iktTipus == "elozmeny")
                {
                    if (CEiktat.GyorsiktatasAdatok.isGyujto == false)
                    {
                        //ha gyüjtő stílusú
                        if (CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(CEiktat.GyorsiktatasAdatok.iktatokonyv_id, CEiktat.GyorsiktatasAdatok.foszam))
                        {
                            FmGyujoIktatasaAllType f3 = new FmGyujoIktatasaAllType();
                            f3.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.bejovo;
                            f3.ACT_GYUJTO_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id; //gyujto id
                            f3.ACT_IRAT_ID = Guid.Empty;
                            //extra
                            f3.ACT_Foszam = CEiktat.GyorsiktatasAdatok.foszam;
                            if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                            {
                                f3.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                            }
                            f3.ACT_IRAT_TARGYA = CEiktat.GyorsiktatasAdatok.irat_targya;
                            f3.ACT_Is_gyujto_stilus = true;
                            f3.ACT_OverridePropsByAnIratRowMODE = true;
                            f3.ACT_IS_VIRTUAL_ERKEZTETESRE = true;
                            f3.MdiParent = Program.MainForm;
                            myDB.Dispose();
                            f3.Show();
                            this.Close();

                            // Stops here so the non-gyujto alszam form is not opened too.
                            return; //befejezödöt
                        }
                        
                        FmIktatasAlszamra f2 = new FmIktatasAlszamra();
                        f2.ACT_IRAT_ID = Guid.Empty;
                        f2.ACT_IS_VIRTUAL_ERKEZTETESRE = true;
                        f2.ACT_IKTATOKONYV_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id;
                        f2.ACT_FOSZAM = CEiktat.GyorsiktatasAdatok.foszam;
                        if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                        {
                            f2.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                        }
                        f2.ACT_IRAT_TARGYA = CEiktat.GyorsiktatasAdatok.irat_targya;

                        f2.MdiParent = this.ParentForm;
                        f2.CIM = "Iktatás alszámra";
                        myDB.Dispose();
                        f2.Show();
                        this.Close();
                    }
                    //gyüjtő
                    if (CEiktat.GyorsiktatasAdatok.isGyujto)
                    {
                        FmGyujoIktatasaAllType f3 = new FmGyujoIktatasaAllType();
                        f3.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.bejovo;
                        f3.ACT_GYUJTO_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id; //gyujto id
                        f3.ACT_IRAT_ID = Guid.Empty;
                        f3.ACT_UGYFEL_ID = CEiktat.GyorsiktatasAdatok.ugyfel_cimjegyzek_id;

                        f3.ACT_OverridePropsByAnIratRowMODE = true;

                        if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                        {
                            f3.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                        }
                        f3.ACT_IS_VIRTUAL_ERKEZTETESRE = true;
                        f3.MdiParent = this.ParentForm;
                        myDB.Dispose();
                        f3.Show();
                        this.Close();
                    }
                }
            }


            //kimenő vagy belső
            if (CEiktat.GyorsiktatasAdatok.irany == 2 || CEiktat.GyorsiktatasAdatok.irany == 3)
            {
                //foszámra
                if (CEiktat.GyorsiktatasAdatok.iktTipus == "foszamra")
                {
                    // New foszam in the outgoing form, in ujfoszam mode, with client, book and an
                    // optional irat type.
                    FmKimenoIktatasUjFoszamraAndAlszamra f2 = new FmKimenoIktatasUjFoszamraAndAlszamra();
                    f2.CIM = "Kimenő iktatás új főszámra";
                    f2.MODE = FmKimenoIktatasUjFoszamraAndAlszamra.modes.ujfoszam;
                    f2.MdiParent = this.ParentForm;
                    f2.ACT_UGYFEL_ID = CEiktat.GyorsiktatasAdatok.ugyfel_cimjegyzek_id;
                    f2.ACT_IKTATOKONYV_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id;
                    if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                    {
                        f2.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                    }
                    if (CEiktat.GyorsiktatasAdatok.irany == 3)
                    {
                        f2.ACT_ModeIrany = FmKimenoIktatasUjFoszamraAndAlszamra.modeI.belso;
                    }
                    else
                    {
                        f2.ACT_ModeIrany = FmKimenoIktatasUjFoszamraAndAlszamra.modeI.kimeno;
                    }
                    f2.Show();
                    this.Close();
                }

                //alszámra
                if (CEiktat.GyorsiktatasAdatok.iktTipus == "alszamra")
                {
                    //ha gyüjtőstilus ürunnk csaka  főszámot elöhozzuk
                    if (CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(CEiktat.GyorsiktatasAdatok.iktatokonyv_id, CEiktat.GyorsiktatasAdatok.foszam))
                    {
                        FmGyujoIktatasaAllType f3 = new FmGyujoIktatasaAllType();
                        f3.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.kimeno;
                        f3.ACT_GYUJTO_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id; //gyujto id
                        f3.ACT_IRAT_ID = Guid.Empty;
                        //extra
                        f3.ACT_Foszam = CEiktat.GyorsiktatasAdatok.foszam;
                        if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                        {
                            f3.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                        }
                        f3.ACT_IRAT_TARGYA = CEiktat.GyorsiktatasAdatok.irat_targya;
                        f3.ACT_OverridePropsByAnIratRowMODE = true;
                        f3.ACT_Is_gyujto_stilus = true;

                        f3.MdiParent = Program.MainForm;
                        myDB.Dispose();
                        f3.Show();
                        this.Close();

                        return; //befejezödöt
                    }
                    

                    // Otherwise the outgoing form opens in alszam mode for this book and foszam.
                    FmKimenoIktatasUjFoszamraAndAlszamra f2 = new FmKimenoIktatasUjFoszamraAndAlszamra();
                    f2.CIM = "Kimenő iktatás alszámra";
                    f2.MODE = FmKimenoIktatasUjFoszamraAndAlszamra.modes.alszam;
                    f2.MdiParent = this.ParentForm;
                    f2.ACT_IKTATOKONYV_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id;
                    f2.ACT_FOSZAM = CEiktat.GyorsiktatasAdatok.foszam;
                    if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                    {
                        f2.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                    }
                    f2.ACT_IRAT_TARGYA = CEiktat.GyorsiktatasAdatok.irat_targya;
                    if (CEiktat.GyorsiktatasAdatok.irany == 3)
                    {
                        f2.ACT_ModeIrany = FmKimenoIktatasUjFoszamraAndAlszamra.modeI.belso;
                    }
                    else
                    {
                        f2.ACT_ModeIrany = FmKimenoIktatasUjFoszamraAndAlszamra.modeI.kimeno;
                    }
                    f2.Show();
                    this.Close();
                }
                // gyujtore in outgoing direction; this branch does not dispose myDB before showing
                // the form.
                if (CEiktat.GyorsiktatasAdatok.iktTipus == "gyujtore")
                {
                    FmGyujoIktatasaAllType f3 = new FmGyujoIktatasaAllType();
                    f3.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.kimeno;
                    f3.ACT_GYUJTO_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id; //gyujto id
                    f3.ACT_UGYFEL_ID = CEiktat.GyorsiktatasAdatok.ugyfel_cimjegyzek_id;

                    f3.ACT_OverridePropsByAnIratRowMODE = true;
                    if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                    {
                        f3.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                    }
                    f3.MdiParent = this.ParentForm;
                    f3.Show();
                    this.Close();
                }
                // Same split as the bejovo elozmeny branch, using the kimeno direction; the
                // gyujto-style form here gets no irat type or subject.
                if (CEiktat.GyorsiktatasAdatok.iktTipus == "elozmeny")
                {
                    if (CEiktat.GyorsiktatasAdatok.isGyujto == false)
                    {
                        if (CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(CEiktat.GyorsiktatasAdatok.iktatokonyv_id, CEiktat.GyorsiktatasAdatok.foszam))
                        {
                            FmGyujoIktatasaAllType f3 = new FmGyujoIktatasaAllType();
                            f3.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.kimeno;
                            f3.ACT_GYUJTO_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id; //gyujto id
                            f3.ACT_IRAT_ID = Guid.Empty;
                            //extra
                            f3.ACT_Foszam = CEiktat.GyorsiktatasAdatok.foszam;
                            f3.ACT_Is_gyujto_stilus = true;
                            f3.ACT_OverridePropsByAnIratRowMODE = true;
                            f3.MdiParent = Program.MainForm;
                            myDB.Dispose();
                            f3.Show();
                            this.Close();
                            return; //befejezödöt                            
                        }
                        // Non-gyujto-style prior: the outgoing form opens in alszam mode with the
                        // prior foszam, and its direction follows irany.
                        FmKimenoIktatasUjFoszamraAndAlszamra f2 = new FmKimenoIktatasUjFoszamraAndAlszamra();
                        f2.CIM = "Kimenő iktatás alszámra";
                        f2.MODE = FmKimenoIktatasUjFoszamraAndAlszamra.modes.alszam;
                        f2.MdiParent = this.ParentForm;
                        f2.ACT_IKTATOKONYV_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id;
                        f2.ACT_FOSZAM = CEiktat.GyorsiktatasAdatok.foszam;
                        if (CEiktat.GyorsiktatasAdatok.irany == 3)
                        {
                            f2.ACT_ModeIrany = FmKimenoIktatasUjFoszamraAndAlszamra.modeI.belso;
                        }
                        else
                        {
                            f2.ACT_ModeIrany = FmKimenoIktatasUjFoszamraAndAlszamra.modeI.kimeno;
                        }
                        f2.Show();
                        this.Close();
                    }
                    //gyüjtő
                    if (CEiktat.GyorsiktatasAdatok.isGyujto)
                    {
                        FmGyujoIktatasaAllType f3 = new FmGyujoIktatasaAllType();
                        f3.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.kimeno;
                        f3.ACT_GYUJTO_ID = CEiktat.GyorsiktatasAdatok.iktatokonyv_id; //gyujto id
                        f3.ACT_UGYFEL_ID = CEiktat.GyorsiktatasAdatok.ugyfel_cimjegyzek_id;

                        f3.ACT_OverridePropsByAnIratRowMODE = true;

                        if (CEiktat.GyorsiktatasAdatok.irat_tipusa_id != Guid.Empty)
                        {
                            f3.ACT_IRAT_TIPUS = CEiktat.GyorsiktatasAdatok.irat_tipusa_id;
                        }
                        f3.MdiParent = this.ParentForm;
                        f3.Show();
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Closes without writing anything to CEiktat.GyorsiktatasAdatok.
        /// </summary>
        private void btnMegse_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every change of the hidden id box and returns when the value is null. It loads
        /// the chosen irat into "iratok", rejects one that already has an utoirat, and then
        /// branches on the book's year.
        /// </summary>
        private void txtElozmenyHidden_ValueChanged(object sender, System.EventArgs e)
        {
            if (txtElozmenyHidden.Value == null) return;
            // The shared eloirat_iktatoszam is emptied before the new choice is processed.
            CEiktat.GyorsiktatasAdatok.eloirat_iktatoszam = "";

            //must select ugyirat record!
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iratok_egyIratByGuid, C.ConvertStringToGuid(txtElozmenyHidden.Text));
            // actSelectedElozmenyesIrat points to row 0 of the freshly loaded "iratok" table.
            actSelectedElozmenyesIrat = myDB.mySet.Tables["iratok"].Rows[0];

            // An irat that already has an utoirat cannot be chosen again. The box is cleared and
            // the mode is set to foszamra, which fires optionIktatasiMod_ValueChanged and resets
            // the form.
            if (actSelectedElozmenyesIrat["utoirat"] != DBNull.Value)
            {
                C.warningMsg("Ez az irat az " + actSelectedElozmenyesIrat["utoirat"].ToString() + " ügyirat előirata.\n Válasszon másikat!");
                txtElozmenyHidden.Text = "";
                optionIktatasiMod.Value = "foszamra";
                return;
            }

            //check evek letezese
            int iktatokonyv_eve = (int)myDB.mySet.Tables["iktatokonyvek"].Select("id='" + actSelectedElozmenyesIrat["iktatokonyv_id"] + "'")[0]["ev"];
            // Any book year other than actEv, earlier or later, takes the new-foszam path; only an
            // equal year fills the UI for an alszam.
            if (iktatokonyv_eve != Program.g_Settings.actEv)
            {
                GO_FoszamosIktatasAzonnalWhenElozmenyElozoEvi();
            }
            else
            {
                setUIfromElozmenyUgyiratWhenAlszamosTargyevi();
            }
        }

        /// <summary>
        /// Repeats the search step that elozmeny mode runs on entry, with the same dialog settings;
        /// an OK result fires txtElozmenyHidden_ValueChanged.
        /// </summary>
        private void btnKeresElozmeny_Click(object sender, System.EventArgs e)
        {
            Program.KERESO_DLG.ACT_Mode = dlgKeresoMain.m.DialogResultOKWhenSelected;
            Program.KERESO_DLG.SharedDelFilterFields();
            Program.KERESO_DLG.ctrlKeresIktatottIratokDLG1._iktatokony_ev.Value = null;
            if (Program.KERESO_DLG.ShowDialog() == DialogResult.OK)
            {
                this.txtElozmenyHidden.Text = Program.KERESO_DLG.SELECTEDS.seleceted_ugyirat_id.ToString();
            }
        }

        #endregion

        #region Vizsgalatok

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form disposes its
            // controls; myDB is not touched here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbValtozo = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblInfok = new Infragistics.Win.Misc.UltraLabel();
            this.gbAlszam = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlIratTipusaAlszam = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFoszam = new Infragistics.Win.Misc.UltraLabel();
            this.txtFoszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.gbFoszamGyujto = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlSelectUgyfel = new e_iktat.ctrlCimjegyzekSelectorOptData();
            this.ctrlIratTipusaFoszam = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.optionIrany = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.btnKeresElozmeny = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.optionIktatasiMod = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ctrlIktGyujtoSelector = new e_iktat.ctrlIktatokonyvGyujtoSelector();
            this.btnMegse = new Infragistics.Win.Misc.UltraButton();
            this.txtElozmenyHidden = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnTOVABB = new Infragistics.Win.Misc.UltraButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbValtozo)).BeginInit();
            this.gbValtozo.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAlszam)).BeginInit();
            this.gbAlszam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbFoszamGyujto)).BeginInit();
            this.gbFoszamGyujto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionIrany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionIktatasiMod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElozmenyHidden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.pictureBox1);
            this.ultraGroupBoxCim.Controls.Add(this.gbValtozo);
            this.ultraGroupBoxCim.Controls.Add(this.gbMain);
            this.ultraGroupBoxCim.Controls.Add(this.btnMegse);
            this.ultraGroupBoxCim.Controls.Add(this.txtElozmenyHidden);
            this.ultraGroupBoxCim.Controls.Add(this.btnTOVABB);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.ultraGroupBoxCim.HeaderAppearance = appearance1;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            this.ultraGroupBoxCim.Text = "Gyors Iktatás";
            // 
            // gbValtozo
            // 
            this.gbValtozo.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.gbValtozo.ExpandedSize = new System.Drawing.Size(635, 287);
            this.gbValtozo.Location = new System.Drawing.Point(18, 167);
            this.gbValtozo.Name = "gbValtozo";
            this.gbValtozo.Size = new System.Drawing.Size(635, 287);
            this.gbValtozo.TabIndex = 1;
            this.gbValtozo.Text = "Paraméterek:";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblInfok);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbAlszam);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbFoszamGyujto);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(629, 265);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // lblInfok
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Red;
            this.lblInfok.Appearance = appearance2;
            this.lblInfok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfok.Location = new System.Drawing.Point(0, 165);
            this.lblInfok.Name = "lblInfok";
            this.lblInfok.Size = new System.Drawing.Size(629, 100);
            this.lblInfok.TabIndex = 2;
            // 
            // gbAlszam
            // 
            this.gbAlszam.Controls.Add(this.ctrlIratTipusaAlszam);
            this.gbAlszam.Controls.Add(this.ultraLabel2);
            this.gbAlszam.Controls.Add(this.lblFoszam);
            this.gbAlszam.Controls.Add(this.txtFoszam);
            this.gbAlszam.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbAlszam.Location = new System.Drawing.Point(0, 89);
            this.gbAlszam.Name = "gbAlszam";
            this.gbAlszam.Size = new System.Drawing.Size(629, 76);
            this.gbAlszam.TabIndex = 1;
            // 
            // ctrlIratTipusaAlszam
            // 
            this.ctrlIratTipusaAlszam.ACT_tipusStr = null;
            this.ctrlIratTipusaAlszam.ENABLE_ADD = true;
            this.ctrlIratTipusaAlszam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIratTipusaAlszam.Location = new System.Drawing.Point(103, 34);
            this.ctrlIratTipusaAlszam.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIratTipusaAlszam.MYDB = null;
            this.ctrlIratTipusaAlszam.Name = "ctrlIratTipusaAlszam";
            this.ctrlIratTipusaAlszam.Size = new System.Drawing.Size(370, 26);
            this.ctrlIratTipusaAlszam.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 39);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(73, 21);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Irat típusa:";
            // 
            // lblFoszam
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.lblFoszam.Appearance = appearance4;
            this.lblFoszam.Location = new System.Drawing.Point(7, 4);
            this.lblFoszam.Margin = new System.Windows.Forms.Padding(4);
            this.lblFoszam.Name = "lblFoszam";
            this.lblFoszam.Size = new System.Drawing.Size(73, 21);
            this.lblFoszam.TabIndex = 0;
            this.lblFoszam.Text = "Főszám:";
            // 
            // txtFoszam
            // 
            this.txtFoszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtFoszam.Location = new System.Drawing.Point(103, 4);
            this.txtFoszam.Margin = new System.Windows.Forms.Padding(4);
            this.txtFoszam.MaxValue = 100000;
            this.txtFoszam.MinValue = 1;
            this.txtFoszam.Name = "txtFoszam";
            this.txtFoszam.PromptChar = ' ';
            this.txtFoszam.Size = new System.Drawing.Size(72, 22);
            this.txtFoszam.TabIndex = 1;
            this.txtFoszam.Leave += new System.EventHandler(this.txtFoszam_Leave);
            this.txtFoszam.ValueChanged += new System.EventHandler(this.txtFoszam_ValueChanged);
            // 
            // gbFoszamGyujto
            // 
            this.gbFoszamGyujto.Controls.Add(this.ctrlSelectUgyfel);
            this.gbFoszamGyujto.Controls.Add(this.ctrlIratTipusaFoszam);
            this.gbFoszamGyujto.Controls.Add(this.ultraLabel3);
            this.gbFoszamGyujto.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFoszamGyujto.Location = new System.Drawing.Point(0, 0);
            this.gbFoszamGyujto.Name = "gbFoszamGyujto";
            this.gbFoszamGyujto.Size = new System.Drawing.Size(629, 89);
            this.gbFoszamGyujto.TabIndex = 0;
            // 
            // ctrlSelectUgyfel
            // 
            this.ctrlSelectUgyfel.BackColor = System.Drawing.Color.Transparent;
            this.ctrlSelectUgyfel.ENABLE_AKTIV_INAKTIV = false;
            this.ctrlSelectUgyfel.ENABLE_DEL = false;
            this.ctrlSelectUgyfel.ENABLE_UP = true;
            this.ctrlSelectUgyfel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlSelectUgyfel.KATEGORIA = e_iktat.ctrlCimjegyzekSelectorOptData.k.ugyfel;
            this.ctrlSelectUgyfel.Location = new System.Drawing.Point(7, 10);
            this.ctrlSelectUgyfel.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlSelectUgyfel.Name = "ctrlSelectUgyfel";
            this.ctrlSelectUgyfel.Size = new System.Drawing.Size(615, 39);
            this.ctrlSelectUgyfel.TabIndex = 0;
            // 
            // ctrlIratTipusaFoszam
            // 
            this.ctrlIratTipusaFoszam.ACT_tipusStr = null;
            this.ctrlIratTipusaFoszam.ENABLE_ADD = true;
            this.ctrlIratTipusaFoszam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIratTipusaFoszam.Location = new System.Drawing.Point(88, 52);
            this.ctrlIratTipusaFoszam.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIratTipusaFoszam.MYDB = null;
            this.ctrlIratTipusaFoszam.Name = "ctrlIratTipusaFoszam";
            this.ctrlIratTipusaFoszam.Size = new System.Drawing.Size(370, 26);
            this.ctrlIratTipusaFoszam.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(7, 57);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(73, 21);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Irat típusa:";
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.optionIrany);
            this.gbMain.Controls.Add(this.btnKeresElozmeny);
            this.gbMain.Controls.Add(this.ultraLabel5);
            this.gbMain.Controls.Add(this.ultraLabel1);
            this.gbMain.Controls.Add(this.optionIktatasiMod);
            this.gbMain.Controls.Add(this.ctrlIktGyujtoSelector);
            this.gbMain.Location = new System.Drawing.Point(18, 39);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(635, 122);
            this.gbMain.TabIndex = 0;
            // 
            // optionIrany
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.optionIrany.Appearance = appearance6;
            this.optionIrany.BackColor = System.Drawing.Color.Transparent;
            this.optionIrany.BackColorInternal = System.Drawing.Color.Transparent;
            this.optionIrany.CheckedIndex = 0;
            valueListItem1.DataValue = "bejovo";
            valueListItem1.DisplayText = "Bejövő";
            valueListItem2.DataValue = "kimeno";
            valueListItem2.DisplayText = "Kimenő";
            valueListItem3.DataValue = "belso";
            valueListItem3.DisplayText = "Belső";
            this.optionIrany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optionIrany.Location = new System.Drawing.Point(123, 14);
            this.optionIrany.Name = "optionIrany";
            this.optionIrany.Size = new System.Drawing.Size(191, 19);
            this.optionIrany.TabIndex = 6;
            this.optionIrany.Text = "Bejövő";
            this.optionIrany.ValueChanged += new System.EventHandler(this.optionIrany_ValueChanged);
            // 
            // btnKeresElozmeny
            // 
            this.btnKeresElozmeny.Location = new System.Drawing.Point(496, 49);
            this.btnKeresElozmeny.Name = "btnKeresElozmeny";
            this.btnKeresElozmeny.Size = new System.Drawing.Size(75, 23);
            this.btnKeresElozmeny.TabIndex = 4;
            this.btnKeresElozmeny.Text = "Keres";
            this.btnKeresElozmeny.Visible = false;
            this.btnKeresElozmeny.Click += new System.EventHandler(this.btnKeresElozmeny_Click);
            // 
            // ultraLabel5
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(17, 16);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(68, 17);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Irat iránya:";
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(17, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(83, 17);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Iktatási mód:";
            // 
            // optionIktatasiMod
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.optionIktatasiMod.Appearance = appearance9;
            this.optionIktatasiMod.BackColor = System.Drawing.Color.Transparent;
            this.optionIktatasiMod.BackColorInternal = System.Drawing.Color.Transparent;
            this.optionIktatasiMod.CheckedIndex = 0;
            valueListItem4.DataValue = "foszamra";
            valueListItem4.DisplayText = "Főszámra";
            valueListItem5.DataValue = "alszamra";
            valueListItem5.DisplayText = "Alszámra";
            valueListItem6.DataValue = "gyujtore";
            valueListItem6.DisplayText = "Gyűjtőre";
            valueListItem7.DataValue = "elozmeny";
            valueListItem7.DisplayText = "Előzménykeresés";
            this.optionIktatasiMod.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.optionIktatasiMod.Location = new System.Drawing.Point(123, 47);
            this.optionIktatasiMod.Name = "optionIktatasiMod";
            this.optionIktatasiMod.Size = new System.Drawing.Size(367, 32);
            this.optionIktatasiMod.TabIndex = 3;
            this.optionIktatasiMod.Text = "Főszámra";
            this.optionIktatasiMod.ValueChanged += new System.EventHandler(this.optionIktatasiMod_ValueChanged);
            // 
            // ctrlIktGyujtoSelector
            // 
            this.ctrlIktGyujtoSelector.ACT_EvszuroEnabled1 = true;
            this.ctrlIktGyujtoSelector.ACT_KATEGORIA = e_iktat.ctrlIktatokonyvGyujtoSelector.igy.gyujtok;
            this.ctrlIktGyujtoSelector.ACT_showINaktiv = true;
            this.ctrlIktGyujtoSelector.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIktGyujtoSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIktGyujtoSelector.Location = new System.Drawing.Point(19, 86);
            this.ctrlIktGyujtoSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIktGyujtoSelector.MYDB = null;
            this.ctrlIktGyujtoSelector.Name = "ctrlIktGyujtoSelector";
            this.ctrlIktGyujtoSelector.Size = new System.Drawing.Size(473, 24);
            this.ctrlIktGyujtoSelector.TabIndex = 5;
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnMegse.Location = new System.Drawing.Point(100, 460);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(73, 23);
            this.btnMegse.TabIndex = 3;
            this.btnMegse.Text = "Mégse";
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // txtElozmenyHidden
            // 
            this.txtElozmenyHidden.Enabled = false;
            this.txtElozmenyHidden.Location = new System.Drawing.Point(656, 362);
            this.txtElozmenyHidden.Multiline = true;
            this.txtElozmenyHidden.Name = "txtElozmenyHidden";
            this.txtElozmenyHidden.Size = new System.Drawing.Size(269, 92);
            this.txtElozmenyHidden.TabIndex = 4;
            this.txtElozmenyHidden.Visible = false;
            this.txtElozmenyHidden.ValueChanged += new System.EventHandler(this.txtElozmenyHidden_ValueChanged);
            // 
            // btnTOVABB
            // 
            this.btnTOVABB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTOVABB.Location = new System.Drawing.Point(21, 460);
            this.btnTOVABB.Name = "btnTOVABB";
            this.btnTOVABB.Size = new System.Drawing.Size(73, 23);
            this.btnTOVABB.TabIndex = 2;
            this.btnTOVABB.Text = "Tovább";
            this.btnTOVABB.Click += new System.EventHandler(this.btnTOVABB_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::e_iktat.Properties.Resources.e_iktat_nevjegy;
            this.pictureBox1.Location = new System.Drawing.Point(659, 39);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // FmGyorsIktatas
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
            this.Name = "FmGyorsIktatas";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gyors Iktatás";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmGyorsIktatas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbValtozo)).EndInit();
            this.gbValtozo.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbAlszam)).EndInit();
            this.gbAlszam.ResumeLayout(false);
            this.gbAlszam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbFoszamGyujto)).EndInit();
            this.gbFoszamGyujto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optionIrany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionIktatasiMod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElozmenyHidden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
