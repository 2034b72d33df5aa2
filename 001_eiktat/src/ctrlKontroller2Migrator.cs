/*
 * A Windows Forms control that copies data from a Firebird database into this application's
 * address book (cimjegyzek) and document (iratok) tables. All of the work runs inside the start
 * button's click handler, so it runs synchronously on the UI thread. The handler asks two yes/no
 * questions and retries the Firebird connection until it succeeds or the user cancels the file
 * dialog. It then optionally deletes existing data and imports partners, then documents, then
 * calls a final adjustment step. The documents phase looks up senders in cimjegyzek, so the
 * partner phase must run first. Progress goes to the shared progress bar and, through StatuszIras,
 * to the status list and Program.ActThreadMessage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Kontroller adatok migrátora.
    /// </summary>
    public class ctrlKontroller2Migrator : UserControl
    {
        private IContainer components;
        private ListBox statusListBox;
        private Label label1;
        private Button startButton;
        /// <summary>
        /// Shown only when the Firebird connection test fails; the chosen file becomes DB.filePath.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Reused by both import phases and by the final adjustment step; each phase resets its
        /// Maximum and Value.
        /// </summary>
        private ProgressBar importProgresBar;
        private ctrlHelpViewer ctrlHelpViewerMain;

        /// <summary>
        /// Ha az iratok tárgyában legyen benne minden, és a konkrét tárgy a megjegyzésben.
        /// </summary>
        private bool isIratTargyaMegjegyzesben = true;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ctrlKontroller2Migrator()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A status listboxhoz szöveg hozzáadása.
        /// </summary>
        /// <param name="szoveg"></param>
        private void StatuszIras(string szoveg)
        {
            // The time is formatted by the current culture's long time pattern, so the prefix
            // differs between machines.
            this.statusListBox.Items.Add("[" + DateTime.Now.ToLongTimeString() + "] - " + szoveg);
            // Selecting the newest item scrolls the list so the latest message stays visible.
            this.statusListBox.SelectedIndex = this.statusListBox.Items.Count - 1;
            // The same text is also stored in Program.ActThreadMessage, so it is visible outside
            // this control.
            Program.ActThreadMessage = szoveg;
        }

        /// <summary>
        /// Start gomb lenyomás.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void startButton_Click(object sender, EventArgs e)
        {
            Program.MSG_Start();

            // A yes answer deletes the current documents, registries and address book once the
            // source connection has been established. If the file dialog is cancelled, nothing is
            // deleted.
            bool torles = C.yesnoMsgDefYes("Importálás elött TÖRLI az összes AKTUÁLIS iratot és iktatókönyvet a kapcsolódó adataival együtt?\nNem: Maradnak az eddigi iratok/iktatókönyvek az adatbázisban!");

            string msg = "A Kontrollerben az alszámok esetén az irat tárgyában általában ugyanaz van,\nmint a fõszám tárgyában,\na valódi tárgy pedig a megjegyzés mezõben van." +
                "\nAz alszámok tárgyába a megjegyzés mezõt tegyük?";

            // The answer is kept in the field and read once per document row to decide where the
            // subject and the comment go.
            this.isIratTargyaMegjegyzesben = C.yesnoMsgDefYes(msg);

            // The cancel path in the connection loop below re-enables the button.
            this.startButton.Enabled = false;

            this.StatuszIras("Művelet indítása...");

            this.StatuszIras("Adatbázis kapcsolat tesztelése...");

            Dictionary<string, string> dc;

            // Adatforrás kiválasztása.
            string errStr;
            // Each failed test logs the error and asks for a database file, then tests again with
            // the new path. The loop ends only on a successful connection or a cancelled dialog.
            while (!DB.TestFireBirdConnecion(out errStr))
            {
                this.StatuszIras(errStr);

                // The default data directory is preferred when it exists; otherwise the dialog
                // opens in the application's folder.
                if (System.IO.Directory.Exists("c:\\kontroller\\data"))
                {
                    this.openFileDialog1.InitialDirectory = "c:\\kontroller\\data";
                }
                else
                {
                    this.openFileDialog1.InitialDirectory = Application.StartupPath;
                }

                // Cancelling clears the status log and returns before any data is deleted, because
                // the deletion below comes after the loop.
                if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    this.startButton.Enabled = true;
                    this.statusListBox.Items.Clear();
                    return;
                }

                // Elfogadja az adatforrást.
                DB.filePath = this.openFileDialog1.FileName;
            }

            this.StatuszIras("A kapcsolat létrejött...");

            // Deletion happens only once the source connection is known to work.
            if (torles)
            {
                this.StatuszIras("Adatbázis törlése...");
                CEiktat.DELETE_ALL_IKTKONYV_AND_IRAT_ANd_CIMJEGYZEK();
                this.StatuszIras("Adatbázis törlése kész!");
            }

            this.StatuszIras("Partner címjegyzék átvétele...");

            // The left join gives one row per partner address, so a partner with two addresses
            // becomes two address book entries. A partner with no address gives one row whose
            // address columns are null.
            DataTable dt = DB.DataTableByFireBirdSelectCommand(
                "SELECT * FROM PARTNER LEFT OUTER JOIN PARTNERCIM ON PARTNER.PARTNER_KOD = PARTNERCIM.PARTNER_KOD",
                out errStr);

            this.importProgresBar.Maximum = dt.Rows.Count;
            this.importProgresBar.Value = 0;

            // A failed partner query skips only this phase; the document import still runs.
            if (errStr != "")
            {
                this.StatuszIras("Lekérdezési hiba: " + errStr);
            }
            else
            {
                this.StatuszIras("Összesen " + dt.Rows.Count + " partner...");

                foreach (DataRow dr in dt.Rows)
                {
                    // Values added directly in this method are SQL literal text. Strings and GUIDs
                    // are wrapped in single quotes, and numbers are left bare.
                    dc = new Dictionary<string, string>();

                    // Név.
                    DB.DBStr(dc, dr, "nev", new string[] { "PARTNER_NEV" }, "");

                    // Egyéb azonosító.
                    DB.DBStr(dc, dr, "egyeb_azonosito", new string[] { "PARTNER_BANKSZAMLA" }, "Bankszámlaszám: ");

                    // Telefonszám.
                    DB.DBStr(dc, dr, "telefon", new string[] { "PARTNERCIM_TEL1", "PARTNERCIM_TEL2", "PARTNERCIM_FAX1" }, "");

                    // A settlement id is resolved only when both the city and the postcode are
                    // present.
                    if (!dr.IsNull("PARTNERCIM_HELYSEG") && !dr.IsNull("PARTNERCIM_IRSZ"))
                    {
                        dc.Add("telepules_id", "'" + DB.TelepulesID(dr["PARTNERCIM_HELYSEG"].ToString(),
                            dr["PARTNERCIM_IRSZ"].ToString()) + "'");
                    }

                    int t;
                    // TryParse leaves t at 0 on failure, and a null column becomes an empty
                    // string. So "1051" keeps the postcode, while "", "0" or "H-1051" drop it.
                    int.TryParse(dr["PARTNERCIM_IRSZ"].ToString(), out t);

                    if (t != 0)
                    {
                        DB.DBStr(dc, dr, "iranyitoszam", new string[] { "PARTNERCIM_IRSZ" }, "");
                    }

                    // Every imported address book entry is marked enabled.
                    dc.Add("enabled", "'True'");

                    DB.DBStr(dc, dr, "utca_hsz", new string[] { "PARTNERCIM_KOZT", "PARTNERCIM_EMELET", "PARTNERCIM_AJTO" }, "");

                    // The insert's error text is written to errStr and overwrites the previous
                    // value.
                    DB.SQLInsert(dc, "cimjegyzek", true, out errStr);

                    this.importProgresBar.Value++;
                }

                this.StatuszIras("Partner címjegyzék átvétele befejeződött...");
            }

            this.StatuszIras("Iratok átvétele...");

            // The full outer join keeps registrations without a case and cases without a
            // registration. The registry is joined through whichever of the two links matches.
            dt = DB.DataTableByFireBirdSelectCommand(
    "SELECT * FROM ERKEZTETOKONYV FULL OUTER JOIN AKTAK ON ERKEZTETOKONYV.AKTA = AKTAK.ID LEFT OUTER JOIN AKTAK_RESZLET ON AKTAK.ID = AKTA_ID left outer join IKTATOKONYV ON IKTATOKONYV.ID = ERKEZTETOKONYV.IKTATOKONYV OR AKTAK.IKTATOKONYV = IKTATOKONYV.ID",
    out errStr);

            this.importProgresBar.Maximum = dt.Rows.Count;
            this.importProgresBar.Value = 0;

            if (errStr != "")
            {
                this.StatuszIras("Lekérdezési hiba: " + errStr);
            }
            else
            {
                this.StatuszIras("Összesen " + dt.Rows.Count + " irat...");

                // oneQuote is a single double-quote character. It turns entity-encoded text back
                // into plain quotes: &quot;A&quot; becomes "A".
                string act_value = "";
                char oneChar = '\"';
                string oneQuote = oneChar.ToString();

                foreach (DataRow dr in dt.Rows)
                {
                    // In this loop the bar advances at the start of each row, not after the
                    // insert.
                    this.importProgresBar.Value++;

                    dc = new Dictionary<string, string>();

                    if (!dr.IsNull("EV2"))
                    {
                        // The (int) cast requires EV2 to hold an int; any other type throws. The
                        // last argument is true only when HATOSAGI1 reads exactly "1".
                        dc.Add("iktatokonyv_id", "'" + DB.IktatpkonyvID
                            ((int)dr["EV2"], dr["Nev"].ToString(), dr["ELOTAG"].ToString(), dr["HATOSAGI1"].ToString() == "1") + "'");
                    }

                    if (!dr.IsNull("IKTATOSZAM"))
                    {
                        long foszam;
                        // The main and sub numbers are added only when they parse as long, and
                        // they are inserted unquoted.
                        if (long.TryParse(dr["IKTATOSZAM"].ToString(), out foszam))
                            dc.Add("foszam", foszam.ToString());
                    }

                    if (!dr.IsNull("ALSZAM"))
                    {
                        long alszam;
                        if (long.TryParse(dr["ALSZAM"].ToString(), out alszam))
                            dc.Add("alszam", alszam.ToString());
                    }

                    // Three cases. If the answer was no, both subjects come from TARGY and the
                    // comment is kept. If yes and there is no comment, both subjects come from
                    // TARGY. If yes and there is a comment, the document subject is the comment,
                    // the case subject is TARGY, and megjegyzes is not set.
                    if (!this.isIratTargyaMegjegyzesben)
                    {
                        if (!dr.IsNull("TARGY"))
                            DB.DBStr(dc, dr, "irat_targya", new string[] { "TARGY" }, "");

                        if (!dr.IsNull("TARGY"))
                            DB.DBStr(dc, dr, "ugyirat_targya", new string[] { "TARGY" }, "");

                        if (!dr.IsNull("MEGJEGYZES"))
                            DB.DBStr(dc, dr, "megjegyzes", new string[] { "MEGJEGYZES" }, "");
                    }
                    else if (this.isIratTargyaMegjegyzesben && dr.IsNull("MEGJEGYZES"))
                    {
                        if (!dr.IsNull("TARGY"))
                        {
                            DB.DBStr(dc, dr, "ugyirat_targya", new string[] { "TARGY" }, "");
                            DB.DBStr(dc, dr, "irat_targya", new string[] { "TARGY" }, "");
                        }
                    }
                    else if (this.isIratTargyaMegjegyzesben && !dr.IsNull("MEGJEGYZES"))
                    {
                        if (!dr.IsNull("MEGJEGYZES"))
                            DB.DBStr(dc, dr, "irat_targya", new string[] { "MEGJEGYZES" }, "");

                        if (!dr.IsNull("TARGY"))
                            DB.DBStr(dc, dr, "ugyirat_targya", new string[] { "TARGY" }, "");
                    }

                    // dupla idézőjelek cseréje.
                    if (dc.TryGetValue("irat_targya", out act_value))
                    {
                        // This runs after the DBStr calls, so it acts on the values they stored
                        // under these keys.
                        act_value = act_value.Replace("&quot;", oneQuote);
                        dc["irat_targya"] = act_value;
                    }

                    if (dc.TryGetValue("ugyirat_targya", out act_value))
                    {
                        act_value = act_value.Replace("&quot;", oneQuote);
                        dc["ugyirat_targya"] = act_value;
                    }

                    if (dc.TryGetValue("megjegyzes", out act_value))
                    {
                        act_value = act_value.Replace("&quot;", oneQuote);
                        dc["megjegyzes"] = act_value;
                    }

                    // Every imported document gets 'False' for irat_jellege.
                    dc.Add("irat_jellege", "'False'");

                    if (!dr.IsNull("IRATFAJTA"))
                        dc.Add("irat_tipusa_id", "'" + DB.IratTipusaID(dr["IRATFAJTA"].ToString()) + "'");

                    #region küldő adatai
                    string name = "";
                    if (!dr.IsNull("BEKULDO")) name = dr["BEKULDO"].ToString();
                    // When both sender columns are filled, BEKULDO1 overrides BEKULDO.
                    if (!dr.IsNull("BEKULDO1")) name = dr["BEKULDO1"].ToString();

                    if (name != "")
                    {
                        // Matches the sender name against the address book for the current city,
                        // with single quotes doubled. The LIKE pattern adds no wildcards, but any
                        // % or _ in the name still acts as one. If no entry was imported under
                        // that name, no sender data is set.
                        DataTable dt_cim = DB.DataTableBySelectCommand(
                            "select * from cimjegyzek where nev like '" + name.Replace("'", "''") + "' and city_id = '" +
                            DB.cityID + "'", out errStr);

                        if (dt_cim != null && dt_cim.Rows.Count > 0)
                        {
                            // Only the first matching address book row is used, even if several
                            // share the name.
                            DataRow dr_cim = dt_cim.Rows[0];

                            // id
                            dc.Add("kuldo_adatai_cimjegyzek_id",
                                "'" + dr_cim["id"].ToString() + "'");

                            if (!dr_cim.IsNull("nev"))
                                dc.Add("kuldo_adatai_nev",
                                    "'" + dr_cim["nev"].ToString().Replace("'", "''") + "'");

                            if (!dr_cim.IsNull("utca_hsz"))
                                dc.Add("kuldo_adatai_utca_hsz",
                                    "'" + dr_cim["utca_hsz"].ToString().Replace("'", "''") + "'");

                            int irsz;
                            // The postcode is copied only when it parses as an int, and it is
                            // stored unquoted.
                            if (!dr_cim.IsNull("iranyitoszam") &&
                                int.TryParse(dr_cim["iranyitoszam"].ToString(), out irsz))
                                dc.Add("kuldo_adatai_iranyitoszam",
                                    irsz.ToString());

                            if (!dr_cim.IsNull("telepules_id"))
                                dc.Add("kuldo_adatai_telepules_id",
                                    "'" + dr_cim["telepules_id"].ToString() + "'");
                        }
                    }
                    #endregion küldő adatai

                    if (!dr.IsNull("UGYINTEZO"))
                        dc.Add("ugyintezo_user_id", "'" + DB.UserID(dr["UGYINTEZO"].ToString()) + "'");

                    // The same ERKEZETT value feeds the arrival, registration and dispatch dates.
                    // The dispatch key is set again below from EXPEDIALASDATUM.
                    DB.DBStr(dc, dr, "kuldo_iktatoszama", new string[] { "HIVATKOZASISZAM" }, "");
                    DB.DBDate(dc, dr, "ugyintezesi_hatarido", "HATARIDO");
                    DB.DBDate(dc, dr, "beerkezes_idopontja", "ERKEZETT");
                    DB.DBDate(dc, dr, "iktatas_idopontja", "ERKEZETT");
                    DB.DBDate(dc, dr, "expedialas_idopontja", "ERKEZETT");

                    // The check is case-sensitive, and a null IRANY becomes "", so anything
                    // without "be" maps to 2.
                    if (dr["IRANY"].ToString().Contains("be"))
                    {
                        dc.Add("irat_iranya", "1");
                    }
                    else
                    {
                        dc.Add("irat_iranya", "2");
                    }

                    DB.DBDate(dc, dr, "ugyirat_atadva_datum", "IRATTARKELTE");

                    if (!dr.IsNull("IKTATO"))
                        dc.Add("iktato", "'" + DB.UserID(dr["IKTATO"].ToString()) + "'");

                    if (!dr.IsNull("MELLEKLETSZAM"))
                    {
                        int ms;
                        int.TryParse(dr["MELLEKLETSZAM"].ToString(), out ms);
                        dc.Add("mellekletek_szama", ms.ToString());
                    }

                    // The number and the year are joined with a slash, e.g. 57 and 15 give
                    // '57/15'. ERKEZTETOSZAM1 is used only when ERKEZTETOSZAM is null.
                    if (!dr.IsNull("ERKEZTETOSZAM"))
                        dc.Add("erkeztetesi_azonosito", "'" + (dr["ERKEZTETOSZAM"] + "/" + dr["EV"].ToString()).Replace("'", "''") + "'");
                    else if (!dr.IsNull("ERKEZTETOSZAM1"))
                        dc.Add("erkeztetesi_azonosito", "'" + (dr["ERKEZTETOSZAM1"] + "/" + dr["EV"].ToString()).Replace("'", "''") + "'");

                    // Holds the receiver's user id for the archive item lookup below; it stays
                    // null when ATVEVO is empty.
                    Guid? nullTeMegse;
                    nullTeMegse = null;

                    if (!dr.IsNull("ATVEVO"))
                    {
                        nullTeMegse = DB.UserID(dr["ATVEVO"].ToString());
                        dc.Add("irattarba_vevo_user_id", "'" + nullTeMegse.ToString() + "'");
                    }

                    DateTime? selejtezhetoseg;
                    selejtezhetoseg = null;
                    DB.DBDate(dc, dr, "selejtezhetoseg_idopontja", "SELEJTEZHETO");

                    if (!dr.IsNull("SELEJTEZHETO"))
                    {
                        // The cast needs the column to hold a DateTime. The value is passed on to
                        // the archive item lookup.
                        selejtezhetoseg = (DateTime)dr["SELEJTEZHETO"];
                    }

                    DateTime? selejtezes;
                    selejtezes = null;
                    DB.DBDate(dc, dr, "selejtezes_idopontja", "SELEJTEZVE");

                    if (!dr.IsNull("SELEJTEZVE"))
                    {
                        selejtezes = (DateTime)dr["SELEJTEZVE"];
                    }

                    DB.DBStr(dc, dr, "kezelesi_feljegyzesek", new string[] { "KEZELESIUTASITAS", "KEZELESIFELJEGYZES" }, "");

                    if (!dr.IsNull("KIADMANYOZO"))
                        dc.Add("kiadmanyozo_user_id", "'" + DB.UserID(dr["KIADMANYOZO"].ToString()) + "'");

                    DB.DBDate(dc, dr, "kiadmanyozas_datuma", "KIADMANYOZASDATUM");

                    DB.DBDate(dc, dr, "expedialas_idopontja", "EXPEDIALASDATUM");

                    // A row is marked as cancelled only when DEL is exactly "i".
                    if (!dr.IsNull("DEL") && dr["DEL"].ToString() == "i") dc.Add("storno", "'True'");

                    DB.DBStr(dc, dr, "ugyazonosito", new string[] { "UGYAZONOSITO" }, "");

                    if (!dr.IsNull("SZIGNALAS"))
                        dc.Add("szignalo_user_id", "'" + DB.UserID(dr["SZIGNALAS"].ToString()) + "'");

                    if (!dr.IsNull("MOD"))
                    {
                        // The same MOD text is looked up both as the arrival mode and as the
                        // dispatch mode.
                        dc.Add("beerkezes_modja_id", "'" + DB.BeerkezesiModokID(dr["MOD"].ToString()) + "'");
                        dc.Add("expedialas_modja_id", "'" + DB.ExpedModjaID(dr["MOD"].ToString()) + "'");
                    }

                    // The priority flag is set only for "magas", compared without regard to case.
                    if (!dr.IsNull("PRIORITAS") && dr["PRIORITAS"].ToString().ToLower() == "magas")
                        dc.Add("kezbesites_prioritasa", "'True'");

                    DB.DBStr(dc, dr, "eloirat_iktatoszam", new string[] { "ELOIRAT" }, "");

                    if (!dr.IsNull("ELINTEZESDATUM"))
                    {
                        // Any settlement date marks the document as closed and copies that date.
                        dc.Add("lezarva", "'True'");
                        DB.DBDate(dc, dr, "elintezes_idopontja", "ELINTEZESDATUM");
                    }

                    // Irat helye.
                    if (!dr.IsNull("IRATTARBAVETEL"))
                    {
                        // The branches are checked in order, and the first column present decides
                        // the location id: IRATTARBAVETEL, then SELEJTEZVE, then LEVELTARBA, then
                        // ATVEVO, then ALLAPOT.
                        DB.DBDate(dc, dr, "irattarba_vetel_idopontja", "IRATTARBAVETEL");
                        dc.Add("win_irat_helye_id", "4");
                    }
                    else if (!dr.IsNull("SELEJTEZVE"))
                    {
                        dc.Add("win_irat_helye_id", "13");
                    }
                    else if (!dr.IsNull("LEVELTARBA"))
                    {
                        dc.Add("win_irat_helye_id", "14");
                    }
                    else if (!dr.IsNull("ATVEVO"))
                    {
                        dc.Add("win_irat_helye_id", "6");
                    }
                    else if (!dr.IsNull("ALLAPOT"))
                    {
                        // Only these three exact texts map to an id; any other ALLAPOT value
                        // leaves the location unset.
                        switch (dr["ALLAPOT"].ToString())
                        {
                            case "lezárva":
                                dc.Add("win_irat_helye_id", "4");
                                break;
                            case "ügyintézés":
                                dc.Add("win_irat_helye_id", "1");
                                break;
                            case "beérkezés":
                                dc.Add("win_irat_helye_id", "2");
                                break;
                        }
                    }

                    string irattari_tetel;
                    // All spaces are removed from the archive mark, e.g. " A 12 " becomes "A12".
                    // It is looked up with the year from EV1 and the receiver and disposal dates
                    // collected above.
                    irattari_tetel = DB.IrattariTetelID(out errStr, dr["IRATTARIJEL"].ToString().Trim().Replace(" ", ""), dr["EV1"].ToString(),
                        nullTeMegse, selejtezhetoseg, selejtezes);

                    // The lookup returns the text "NULL" when there is no item. That value is
                    // inserted bare, and any other id is quoted.
                    if (irattari_tetel != "NULL")
                        irattari_tetel = "'" + irattari_tetel + "'";

                    dc.Add("irattari_tetel_id", irattari_tetel);

                    DB.SQLInsert(dc, "iratok", true, out errStr);
                }
            }
            // These messages are logged even when the document query failed.
            this.StatuszIras("Iratok felvétele befejeződött...");

            this.StatuszIras("Az importálás befejeződött...");

            this.StatuszIras("ADATOK FINOMHANGOLÁSA...");

            this.StatuszIras("A művelet 5-10 percig is eltarthat kérem legyen türelemmel!");

            // The adjustment step receives this control's progress bar and status list.
            CEiktat.doKONTROLLER_IMPORT_ADATOK_FINOMHANGOLASA(importProgresBar,statusListBox);

            this.StatuszIras("ADATOK FINOMHANGOLÁSA KÉSZ");
        }

        private void ctrlHelpViewer1_Load(object sender, EventArgs e)
        {
            // The help file is expected in the Data folder under the application directory. The
            // start and end labels match the values set in InitializeComponent.
            this.ctrlHelpViewerMain.ACT_HelpfilePath = Application.StartupPath + "\\Data\\help_konverter.rtf";

            this.ctrlHelpViewerMain.ACT_StartLabel = "#22";
            this.ctrlHelpViewerMain.ACT_EndLabel = "#-22";
            this.ctrlHelpViewerMain.SET_HELP();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, if one was created, before the base
            // class cleanup.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// With Dock set to Top, the control added last sits highest. That stacks the title label,
        /// the status list, the progress bar and the button from the top down. The help viewer is
        /// not docked and sits at a fixed position below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.statusListBox = new ListBox();
            this.label1 = new Label();
            this.startButton = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.importProgresBar = new ProgressBar();
            this.ctrlHelpViewerMain = new ctrlHelpViewer();
            this.SuspendLayout();
            // 
            // statusListBox
            // 
            this.statusListBox.Dock = DockStyle.Top;
            this.statusListBox.FormattingEnabled = true;
            this.statusListBox.HorizontalScrollbar = true;
            this.statusListBox.ItemHeight = 18;
            this.statusListBox.Location = new Point(0, 25);
            this.statusListBox.Margin = new Padding(4);
            this.statusListBox.Name = "statusListBox";
            this.statusListBox.Size = new Size(964, 130);
            this.statusListBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(964, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "Adatok átvétele a Netteam Kontroller 1.0.4. (Firebird)";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // startButton
            // 
            this.startButton.Dock = DockStyle.Top;
            this.startButton.Location = new Point(0, 187);
            this.startButton.Margin = new Padding(4);
            this.startButton.Name = "startButton";
            this.startButton.Size = new Size(964, 32);
            this.startButton.TabIndex = 2;
            this.startButton.Text = "Indítás";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new EventHandler(this.startButton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "ior_iktato.gdb";
            this.openFileDialog1.Filter = "|*.gdb";
            this.openFileDialog1.InitialDirectory = "c:\\kontroller\\data";
            // 
            // importProgresBar
            // 
            this.importProgresBar.Dock = DockStyle.Top;
            this.importProgresBar.Location = new Point(0, 155);
            this.importProgresBar.Margin = new Padding(4);
            this.importProgresBar.Name = "importProgresBar";
            this.importProgresBar.Size = new Size(964, 32);
            this.importProgresBar.Step = 50;
            this.importProgresBar.Style = ProgressBarStyle.Continuous;
            this.importProgresBar.TabIndex = 3;
            // 
            // ctrlHelpViewerMain
            // 
            this.ctrlHelpViewerMain.ACT_EndLabel = "#-22";
            this.ctrlHelpViewerMain.ACT_HelpfilePath = "";
            this.ctrlHelpViewerMain.ACT_StartLabel = "#22";
            this.ctrlHelpViewerMain.BackColor = Color.Transparent;
            this.ctrlHelpViewerMain.Location = new Point(0, 219);
            this.ctrlHelpViewerMain.Margin = new Padding(4);
            this.ctrlHelpViewerMain.Name = "ctrlHelpViewerMain";
            this.ctrlHelpViewerMain.Size = new Size(960, 404);
            this.ctrlHelpViewerMain.TabIndex = 4;
            this.ctrlHelpViewerMain.Load += new EventHandler(this.ctrlHelpViewer1_Load);
            // 
            // ctrlKontroller2Migrator
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.ctrlHelpViewerMain);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.importProgresBar);
            this.Controls.Add(this.statusListBox);
            this.Controls.Add(this.label1);
            this.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.Name = "ctrlKontroller2Migrator";
            this.Size = new Size(964, 641);
            this.ResumeLayout(false);
        }
    }
}
