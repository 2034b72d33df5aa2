/*
 * Converts a folder of semicolon-separated CSV exports into rows of the e-iktat iratok table.
 * Browsing for a folder lists its CSV files in TabConfig, which the grid shows through a sorted
 * view, and enables Start only when at least one file is listed. Start runs the base load, then
 * DO_CONVERT, which passes each listed file to doEgyExcel, and finally fills the earlier-document
 * fields. Within a file, rows with status A or L carry shared state that the following status 3 or
 * 4 rows turn into iratok records. These records are saved in batches of 5000 and again at the end
 * of each file.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Collections;
using Infragistics.Win.UltraWinGrid;
using Spire.Xls;


namespace e_iktat
{
    public class ctrlSydatoExcel : ctrlBaseMigrator
    {
         /// <summary>
         /// Holds one string column "nev" per listed file name; DO_CONVERT reads this table
         /// directly, so conversion follows the order in which rows were added (the sorted paths),
         /// not the view.
         /// </summary>
         DataTable TabConfig;
         /// <summary>
         /// Sorted view bound to gridMain; its sort affects only the display.
         /// </summary>
         DataView ViewConfig;
         /// <summary>
         /// Rows parsed from the current CSV file; a new table is created for every file.
         /// </summary>
         DataTable TabImp;

         /// <summary>
         /// Folder chosen in the browse dialog; each file name in TabConfig is appended to it with
         /// a backslash.
         /// </summary>
         string rootDir;
         private System.ComponentModel.IContainer components;
         private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
         private Infragistics.Win.Misc.UltraGroupBox gbSet;
         private Infragistics.Win.Misc.UltraButton btnTallozRtf;
         private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRtfDir;
         private Infragistics.Win.Misc.UltraLabel ultraLabel2;
         private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
         
         /// <summary>
         /// Windows code page 1250 (Central European) encoding.
         /// </summary>
         System.Text.Encoding enc = System.Text.Encoding.GetEncoding(1250);



        #region Events

        public ctrlSydatoExcel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Points the help viewer at the section between the "#36" and "#-36" markers, then builds
        /// the empty file table so the grid is bound before any folder is chosen.
        /// </summary>
        private void ctrlSydatoExcel_Load(object sender, EventArgs e)
        {
            this.ctrlHelpViewer1.ACT_StartLabel = "#36";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-36";
            this.ctrlHelpViewer1.SET_HELP();
            initConfigTable();
        }
        /// <summary>
        /// Cancelling the dialog leaves the previous folder, file list and Start button unchanged.
        /// Otherwise the list is rebuilt and Start is enabled only when at least one file was
        /// listed.
        /// </summary>
        private void btnTallozRtf_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            rootDir = this.txtBackupFile.Text = folderBrowserDialog1.SelectedPath;
            fillConfigTable();
            if (TabConfig.Rows.Count == 0)
            {
                this.btnStart.Enabled = false;
                C.warningMsg("Nincs egyetlen feldolgozható állomány sem!");
                return;
            }
            this.btnStart.Enabled = true;
        }

        /// <summary>
        /// baseINIT_and_load_eiktat runs with iratbetoltesis false, and the flag is set to true
        /// before conversion starts. Nothing here catches exceptions, so a failure in any step
        /// skips the success message and MSG_Stop.
        /// </summary>
        public override void baseBtnStart_Click(object sender, System.EventArgs e)
        {
            Program.MSG_Start();

            iratbetoltesis = false;
            baseINIT_and_load_eiktat();
            iratbetoltesis = true;
            DO_CONVERT();
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            baseWriteStatusz("KONVERTÁLÁS SIKERES!");
            C.msg("KONVERTÁLÁS SIKERES!");
            Program.MSG_Stop();
        }

        #endregion
        /// <summary>
        /// Clears the help viewer text, then converts the files one after another in table order.
        /// </summary>
        private void DO_CONVERT()
        {
            this.ctrlHelpViewer1.rtfMain.Text = "";
            foreach (DataRow rowConf in TabConfig.Rows)
            {
                    doEgyExcel(rootDir + "\\" + rowConf["nev"].ToString());                
            }
        }

        /// <summary>
        /// Creates the single-column file table, binds a view sorted by "nev" to the grid, sets its
        /// caption to "Név" and its width to 300, and makes the grid read-only.
        /// </summary>
        private void initConfigTable()
        {
            TabConfig = new DataTable();
            TabConfig.Columns.Add("nev", System.Type.GetType("System.String"));
            TabConfig.AcceptChanges();
            ViewConfig = new DataView(TabConfig);
            ViewConfig.Sort = "nev";
            this.gridMain.DataSource = ViewConfig;
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
                                new ArrayList() { "nev" }, 
                                new ArrayList() { "Név" },
                                new ArrayList() { 300 });
            C.ultraGridReadonly(gridMain);
        }
        /// <summary>
        /// Lists only "*.csv" files directly in rootDir, sorted by full path. A file whose row
        /// cannot be added gets a warning and is skipped. b_sz is reset to 0 and then counts every
        /// file found, skipped ones included.
        /// </summary>
        private void fillConfigTable()
        {
            TabConfig.Rows.Clear();
            string[] files = Directory.GetFiles(this.rootDir,"*.csv");
            Array.Sort(files);
            b_sz = 0;
            foreach (string fPath in files)
            {
                FileInfo fi = new FileInfo(fPath);
                try
                {
                    DataRow row = TabConfig.NewRow();
                    row["nev"] = fi.Name;
                    TabConfig.Rows.Add(row);
                }
                catch (Exception)
                {
                    C.warningMsg("Hiba a fájl megnevezésben: " + fi.Name +" nem lesz feldolgozva!");
                }
                b_sz++;
            }
        }



        /// <summary>
        /// Processes rows in file order. A status A/L row sets the main number, year, register
        /// book, subject, client, administrator, unit and classification text. Each later status
        /// 3/4 row with the same main number becomes one iratok row that uses that state. Rows that
        /// cannot be parsed add to b_ERRRowsNum and are skipped.
        /// </summary>
        private void doEgyExcel(String ExcelFile)
        {
            TabImp = new DataTable("imp");
            b_convertTextToDataTable(ExcelFile, ';', TabImp);
            if (TabImp == null) { return; }

            this.baseWriteStatusz("KOMPLEX IMPORTÁLÁS " + TabImp.Rows.Count + " db.");
            // Main number of the last accepted A/L row. It starts at 0 for each file, so a 3/4 row
            // before any main row fails the check below unless its own number is 0.
            int utolsoFoszam=0;
            // Holds the earlier-document number for the current main row, raw or reformatted;
            // every following 3/4 row writes it to eloirat_iktatoszam.
            String tmpStr = "";
            String UgyTargy = "";
            String ugyintezo = "";
            String ugyfelCIm = "";
            String elinteztimestr = "";

            foreach (DataRow rowI in TabImp.Rows)
            {
                // Only the first character counts, e.g. "40 Iktatva" becomes "4"; empty statuses
                // and any other first character skip the row without counting an error.
                String statusz = rowI["státusz"].ToString().Trim();
                if (statusz.Length == 0)
                {
                    continue;
                }
                statusz = statusz.Substring(0, 1);
                if (statusz != "A" && statusz != "L" && statusz != "3" && statusz != "4")
                {
                    continue;
                }
                // A row without an iktatószám is skipped and not counted as an error.
                if (rowI.IsNull("iktatószám"))
                {
                    continue;
                }
                if (statusz == "A" || statusz == "L")
                {
                    // For "123/2010..." the main number is 123 and the year is 2010. If the second
                    // part is shorter than 4 characters, b_actEv keeps its previous value. A value
                    // with no "/" throws on tokens[1] and is counted as an error.
                    string[] tokens = rowI["iktatószám"].ToString().Trim().Split(new char[] { '/' });
                    try
                    {
                        b_actFoszam = Convert.ToInt32(tokens[0]);
                        if (tokens[1].Length >= 4)
                        {
                            b_actEv = Convert.ToInt32(tokens[1].Substring(0, 4));
                        }
                    }
                    catch 
                    {
                        b_ERRRowsNum++;
                        continue;
                    }
                    utolsoFoszam = b_actFoszam;
                    // One register book is selected or added for each combination of "sáv" value
                    // and year.
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon("Iktatókönyv-" + rowI["sáv"].ToString(), rowI["sáv"].ToString(), b_actEv);
                  
                    // When the file has no "megjegyzés" column, reading it throws and "tárgy" is
                    // used instead.
                    try
                    {
                        tmpStr = rowI["megjegyzés"].ToString().Trim();
                    }
                    catch
                    {
                        tmpStr=rowI["tárgy"].ToString().Trim();
                    }
                    // Example: "45/2009-ABC" gives year 2009, Substring(5) gives "ABC" and the
                    // result is "ABC/45-1/2009". For "45/2009 X-Y" the part after the dash, "Y",
                    // is used. If parsing fails, the raw text is kept.
                    if (tmpStr != "")
                    {
                        string[] toksIktazon = tmpStr.Split(new char[] { '/' });
                        try
                        {
                            int _ft = Convert.ToInt32(toksIktazon[0]);
                            int _ev = b_actEv;
                            if (toksIktazon[1].Length >= 4)
                            {
                                _ev = Convert.ToInt32(toksIktazon[1].Substring(0, 4));           
                            }
                            string _alpre = "";
                            if (toksIktazon[1].Length > 5)
                            {
                                string[] _tmps = toksIktazon[1].Substring(5).Split(new char[] { '-' });
                                if (_tmps.Length == 1)
                                {
                                    _alpre = _tmps[0];
                                }
                                else
                                {
                                    _alpre = _tmps[1];
                                }
                            }
                            tmpStr = _alpre + "/" + _ft.ToString() + "-1/" + _ev.ToString();
                        }
                        catch { }
                    }
                    // The name and address are cut to 150 characters. The address is read only
                    // when a name is present, and a lone "," counts as empty.
                    UgyTargy = rowI["tárgyszavak"].ToString().Trim();
                    ugyfelCIm = "";
                    b_actUgyfelNev = rowI["küldő/címzett neve"].ToString();
                    if (b_actUgyfelNev != "")
                    {
                        if (b_actUgyfelNev.Length > 150)
                        {
                            b_actUgyfelNev = b_actUgyfelNev.Substring(0, 150);
                        }
                        ugyfelCIm = rowI["küldő/címzett címe"].ToString();
                        if (ugyfelCIm.Length > 150)
                        {
                            ugyfelCIm = ugyfelCIm.Substring(0, 150);
                        }
                        if (ugyfelCIm == ",")
                            ugyfelCIm = "";
                    }
                    // These values stay in effect for the 3/4 rows that follow, until the next
                    // main row replaces them.
                    elinteztimestr = rowI["elintézési idő"].ToString().Trim();
                    ugyintezo = rowI["ügyintéző"].ToString();
                    b_actOsztalyNev = rowI["szerv. Egység"].ToString();
                }
                else
                {
                    // For "ABC/123-2/2010" the second segment "123-2" gives main number 123. The
                    // sub-number comes from the separate "alszám" column.
                    string[] tokens = rowI["iktatószám"].ToString().Trim().Split(new char[] { '/' });
                    try
                    {
                        string[] tokens1 = tokens[1].Split(new char[] { '-' });
                        b_actFoszam = Convert.ToInt32(tokens1[0]);
                        b_actAlszam = Convert.ToInt32(rowI["alszám"]);
                    }
                    catch 
                    {
                        this.b_ERRRowsNum++;
                        continue;
                    }
                    // The status message joins both numbers with no separator, e.g. 12 and 13
                    // print as "1213".
                    if (utolsoFoszam != b_actFoszam)
                    {
                        baseWriteStatusz("Főszám kontroll hiba:" + utolsoFoszam + b_actFoszam);
                        this.b_ERRRowsNum++;
                        continue;
                    }
                    DataRow rowE = TabEiktat_iratok.NewRow();
                    b_sz++;
                    b_actIrat_id = Guid.NewGuid();
                    rowE["is_gyujto_stilus"] = false;
                    rowE["lezarva"] = false;
                    rowE["id"] = b_actIrat_id;
                    rowE["city_id"] = b_city_id;
                    rowE["iktatokonyv_id"] = b_actIktatokonyv_id;
                    rowE["foszam"] = b_actFoszam;
                    rowE["alszam"] = b_actAlszam;
                    rowE["iktatoszam"] = rowI["iktatószám"].ToString().Trim();
                    // Classification needs at least 3 characters. For years after 2009 with at
                    // least 4 characters, the first four characters and the year are looked up.
                    // Otherwise the last character is dropped and the rest is padded to three
                    // digits, e.g. "12A" becomes "012". A parse failure leaves the row
                    // unclassified.
                    if (elinteztimestr.Length >= 3)
                    {
                        if (b_actEv > 2009 && elinteztimestr.Length >= 4)
                        {
                            b_getAgazatiIrattiGuidFromIrattariJel(elinteztimestr.Substring(0, 4), b_actEv.ToString());
                            // The lookup sets the b_irattari_id and b_agazati_id fields; only
                            // non-empty ids are written.
                            if (b_irattari_id != Guid.Empty)
                            {
                                rowE["irattari_tetel_id"] = b_irattari_id;
                            }
                            if (b_agazati_id != Guid.Empty)
                            {
                                rowE["agazati_besorolas_id"] = b_agazati_id;
                            }
                        }
                        else
                        {
                            try
                            {
                                string pre = elinteztimestr.ToString().Trim();
                                int koztespre= pre.Length;
                                int preitt = Convert.ToInt32(pre.Substring(0, koztespre - 1));
                                pre = String.Format("{0:D3}", preitt);     
                                b_getAgazatiIrattiGuidFromIrattariJel(pre);
                                if (b_irattari_id != Guid.Empty)
                                {
                                    rowE["irattari_tetel_id"] = b_irattari_id;
                                }
                                if (b_agazati_id != Guid.Empty)
                                {
                                    rowE["agazati_besorolas_id"] = b_agazati_id;
                                }
                            }
                            catch { }
                        }
                    }                  

                    rowE["eloirat_iktatoszam"] = tmpStr;
                    // The client is linked only when the first four characters of the main row's
                    // address parse to a number above 1000, e.g. "3200 ..." gives 3200. A shorter
                    // or non-numeric address throws, and the exception is swallowed.
                    if (b_actUgyfelNev != "")
                    {
                        try
                        {
                            if (Convert.ToInt32(ugyfelCIm.Substring(0, 4)) > 1000)
                            {
                                rowE["ugyfel_nev"] = b_actUgyfelNev;
                                rowE["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, "", "", ugyfelCIm, "", "", "", "", "", "", "", "", "");
                            }
                        }
                        catch { }
                    }
                    // The same administrator becomes both the administrator and the holding user.
                    if (ugyintezo != "")
                    {                        
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(ugyintezo, ugyintezo, "");
                        rowE["ugyintezo_user_id"] = b_actUserId;
                        rowE["birtoklo_user_id"] = b_actUserId;
                    }
                    if (b_actOsztalyNev != "")
                    {
                        rowE["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                    }
                    b_tmpObj1 = C.convertDateTime_FromBaseToSecondExcel_RetSqlDateTimeObject(rowI["beérkezés időpontja"]);
                    rowE["beerkezes_idopontja"] = b_tmpObj1;
                    // Only the first 11 characters of the filing timestamp go to the date
                    // converter. Text from index 23 onward, trimmed, is read as a user name
                    // further down when the value is longer than 33 characters.
                    if (rowI["iktatás időpontja"].ToString().Length >= 11)
                    {
                        b_tmpObj1 = C.convertDateTime_FromBaseToSecondExcel_RetSqlDateTimeObject(rowI["iktatás időpontja"].ToString().Substring(0, 11));
                        rowE["iktatas_idopontja"] = b_tmpObj1;
                    }
                    b_tmpObj1 = C.convertDateTime_FromBaseToSecondExcel_RetSqlDateTimeObject(rowI["ügyintézési határidő"]);
                    rowE["hatarido"] = b_tmpObj1;
                    b_tmpObj1 = C.convertDateTime_FromBaseToSecondExcel_RetSqlDateTimeObject(rowI["elintézés időpontja"]);
                    rowE["elintezes_idopontja"] = b_tmpObj1;
                    rowE["win_irat_helye_id"] = 4;
                    if ((b_tmpStr1 = rowI["hivatkozási szám"].ToString().Trim()) != "")
                    {
                        rowE["vonalkod"] = b_tmpStr1;
                    }
                    // The document subject is the row's own note (or "tárgy") when present,
                    // otherwise the main row's "tárgyszavak". The case subject always comes from
                    // the main row.
                    try
                    {
                        b_tmpStr1 = rowI["megjegyzés"].ToString().Trim();
                    }
                    catch
                    {
                        b_tmpStr1 = rowI["tárgy"].ToString().Trim();
                    }
                    if (b_tmpStr1 != "")
                    {
                        rowE["irat_targya"] = b_tmpStr1;
                    }
                    else
                    {
                        rowE["irat_targya"] = UgyTargy;
                    }
                    rowE["ugyirat_targya"] = UgyTargy;

                    if ((b_tmpStr1 = rowI["irat típusa"].ToString().Trim()) != "")
                    {
                        rowE["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);
                    }
                    if ((b_tmpStr1 = rowI["kézbesítés módja"].ToString().Trim()) != "")
                    {
                        rowE["beerkezes_modja_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Beérkezés módja", b_tmpStr1);
                    }
                    b_actUserNev = rowI["érkeztetés időpontja"].ToString();
                    if (b_actUserNev.Length > 33)
                    {
                        b_actUserNev = b_actUserNev.Substring(23).Trim();
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        rowE["erkezteto_user_id"] = b_actUserId;
                    }
                    b_actUserNev = rowI["iktatás időpontja"].ToString();
                    if (b_actUserNev.Length > 33)
                    {
                        b_actUserNev = b_actUserNev.Substring(23).Trim();
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        rowE["iktato"] = b_actUserId;
                    }
                    // The sender is written under the same address test as the client above, which
                    // uses the main row's address. The address stored for the sender is this row's
                    // own untrimmed "küldő/címzett címe".
                    b_actKuldoNev = rowI["küldő/címzett neve"].ToString();
                    if (b_actKuldoNev != "")
                    {
                        if (b_actKuldoNev.Length > 150)
                        {
                            b_actKuldoNev = b_actKuldoNev.Substring(0, 150);
                        }
                        try
                        {
                            if (Convert.ToInt32(ugyfelCIm.Substring(0, 4)) > 1000)
                            {
                                rowE["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actKuldoNev, "", "", rowI["küldő/címzett címe"].ToString(), "", "", "", "", "", "", "", "", "");
                                rowE["kuldo_adatai_nev"] = b_actKuldoNev;
                            }
                        }
                        catch { }
                    }
                    // Direction 2 applies only when the raw status is exactly "40 Iktatva"; every
                    // other status gives 1.
                    if ((b_tmpStr1 = rowI["státusz"].ToString()) == "40 Iktatva")
                    {
                        rowE["irat_iranya"] = 2;
                    }
                    else
                    {
                        rowE["irat_iranya"] = 1;
                    }

                    this.TabEiktat_iratok.Rows.Add(rowE);
                    // Once b_sz passes 4999, the lookup tables are saved first, since iratok rows
                    // carry their ids, and then the iratok rows are added. The "top 0" refill
                    // gives an empty iratok table with the same columns, so rows already added are
                    // not sent again.
                    if (b_sz > 4999)
                    {
                        this.baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") Hibás:" + b_ERRRowsNum);
                        this.baseSaveOrUpdateEiktatTable("torzsadatok");
                        this.baseSaveOrUpdateEiktatTable("cimjegyzek");
                        this.baseSaveOrUpdateEiktatTable("users");
                        this.baseSaveOrUpdateEiktatTable("osztalyok");
                        this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        this.baseSaveOrUpdateEiktatTable("a_adatlapok_win");
                        this.baseADDEiktatTable("iratok");
                        b_sz = 0;
                        b_otezresSzorzo++;
                        this.baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count);
                        DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                        TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
                    }
                }
            }                        
            // Saves whatever is left from this file in the same order as a batch. The iratok table
            // is then reset, so the next file starts with an empty one.
            this.baseSaveOrUpdateEiktatTable("torzsadatok");
            this.baseSaveOrUpdateEiktatTable("cimjegyzek");
            this.baseSaveOrUpdateEiktatTable("users");
            this.baseSaveOrUpdateEiktatTable("osztalyok");
            this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
            this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            this.baseSaveOrUpdateEiktatTable("a_adatlapok_win");
            this.baseADDEiktatTable("iratok");
            DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
            TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
        }
        /// <summary>
        /// Disposes the designer component container when called from Dispose, then lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer

        /// <summary>
        /// Lays out the control. The inherited backup-file box, its browse button, the status list
        /// and the progress bar are disabled and shrunk, while the grid and the settings group box
        /// are docked to the top.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gbSet = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnTallozRtf = new Infragistics.Win.Misc.UltraButton();
            this.txtRtfDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSet)).BeginInit();
            this.gbSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRtfDir)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Enabled = false;
            this.txtBackupFile.Location = new System.Drawing.Point(47, 43);
            this.txtBackupFile.Size = new System.Drawing.Size(19, 24);
            this.txtBackupFile.TabIndex = 1;
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Enabled = false;
            this.btnTallozBackup.Location = new System.Drawing.Point(114, 43);
            this.btnTallozBackup.Size = new System.Drawing.Size(38, 28);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(4, 281);
            this.btnStart.Size = new System.Drawing.Size(902, 30);
            this.btnStart.TabIndex = 3;
            // 
            // listboxStatus
            // 
            this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.listboxStatus.Enabled = false;
            this.listboxStatus.Size = new System.Drawing.Size(38, 20);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Size = new System.Drawing.Size(913, 43);
            this.lblFejlec.Text = "Gyöngyös Excel  konverter";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Enabled = false;
            this.ProgressBarStatus.Location = new System.Drawing.Point(73, 43);
            this.ProgressBarStatus.Size = new System.Drawing.Size(34, 23);
            this.ProgressBarStatus.TabIndex = 2;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help.rtf";
            this.ctrlHelpViewer1.ACT_StartLabel = "#20";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(10, 314);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(892, 296);
            // 
            // gridMain
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMain.DisplayLayout.Appearance = appearance1;
            this.gridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMain.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMain.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMain.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridMain.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gridMain.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridMain.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridMain.Location = new System.Drawing.Point(0, 43);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(913, 162);
            this.gridMain.TabIndex = 1;
            this.gridMain.Text = "ultraGrid1";
            // 
            // gbSet
            // 
            this.gbSet.Controls.Add(this.btnTallozRtf);
            this.gbSet.Controls.Add(this.txtRtfDir);
            this.gbSet.Controls.Add(this.ultraLabel2);
            this.gbSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSet.Location = new System.Drawing.Point(0, 205);
            this.gbSet.Name = "gbSet";
            this.gbSet.Size = new System.Drawing.Size(913, 69);
            this.gbSet.TabIndex = 2;
            this.gbSet.Text = "Iktatókönyv konfiguráció összeállítása";
            // 
            // btnTallozRtf
            // 
            this.btnTallozRtf.Location = new System.Drawing.Point(799, 17);
            this.btnTallozRtf.Name = "btnTallozRtf";
            this.btnTallozRtf.Size = new System.Drawing.Size(103, 24);
            this.btnTallozRtf.TabIndex = 2;
            this.btnTallozRtf.Text = "Tallóz";
            this.btnTallozRtf.Click += new System.EventHandler(this.btnTallozRtf_Click);
            // 
            // txtRtfDir
            // 
            this.txtRtfDir.Location = new System.Drawing.Point(255, 17);
            this.txtRtfDir.Name = "txtRtfDir";
            this.txtRtfDir.Size = new System.Drawing.Size(530, 24);
            this.txtRtfDir.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(243, 41);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Adja meg azt a könyvtárat, ahol az összes forrás xls található:";
            // 
            // ctrlSydatoExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.gridMain);
            this.Name = "ctrlSydatoExcel";
            this.Size = new System.Drawing.Size(913, 685);
            this.Load += new System.EventHandler(this.ctrlSydatoExcel_Load);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            this.Controls.SetChildIndex(this.gbSet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSet)).EndInit();
            this.gbSet.ResumeLayout(false);
            this.gbSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRtfDir)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer


    }
}
