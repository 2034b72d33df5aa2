/*
 * Turns fixed-width text exports, read in code page 1250 from one chosen folder, into document
 * rows of the e-iktat tables. Browsing for a folder builds TabConfig, with one row per file whose
 * name splits into year, book name and a collector flag, and enables Start only if some file
 * qualifies. Start loads the target data through the base class and then runs DO_CONVERT. For each
 * config row, DO_CONVERT has convertTextToDataTable parse the file into TabImpIratok, maps each
 * parsed row to a new TabEiktat_iratok row, and saves the tables every 5000 documents and after
 * each file. The b_ counters and lookup results are fields shared with the base class, and b_sz is
 * reused as a counter by fillConfigTable, the parser and the conversion loop.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Itenso.Rtf;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;


namespace e_iktat
{
    public class ctrlSZIRMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// One row per input file that passed the name check; DO_CONVERT walks it in row order and
        /// takes each file's year, book name and collector flag from it.
        /// </summary>
        DataTable TabConfig;
        DataView ViewConfig;
        /// <summary>
        /// Parsed records of the file being converted, with string columns "0" to "15"; it is
        /// rebuilt for every file.
        /// </summary>
        DataTable TabImpIratok;

        Encoding enc = Encoding.GetEncoding(1250);
        /// <summary>
        /// Folder picked in the browse dialog; the file list and every input path are built from
        /// it, so a folder must be picked before Start.
        /// </summary>
        string rootDir;
        string[] SOR_VALUES;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraGroupBox gbSet;
        private Infragistics.Win.Misc.UltraButton btnTallozRtf;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRtfDir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;


        public ctrlSZIRMigrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the empty config table to the grid on load, so the grid exists before the first
        /// browse fills it.
        /// </summary>
        private void ctrlSZIRMigrator_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#36";
            ctrlHelpViewer1.ACT_EndLabel = "#-36";
            ctrlHelpViewer1.SET_HELP();
            initConfigTable();
        }

        /// <summary>
        /// Rebuilds the configuration from the picked folder; the chosen path is shown in
        /// txtBackupFile, and Start stays disabled when no file name passed the check.
        /// </summary>
        private void btnTallozRtf_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK) return;

            rootDir = txtBackupFile.Text = folderBrowserDialog1.SelectedPath;
            fillConfigTable();
            if (TabConfig.Rows.Count == 0)
            {
                btnStart.Enabled = false;
                C.warningMsg("Nincs egyetlen feldolgozható állomány sem!");
                return;
            }
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Runs the fixed sequence: the base class loads the target tables, the text files are
        /// converted, then the base after-conversion step runs with false before the final status
        /// line.
        /// </summary>
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            Program.MSG_Start();
            baseINIT_and_load_eiktat();

            DO_CONVERT();

            b_DO_AFTER_CONVERT(false);
            baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
        }


        /// <summary>
        /// For each config row, fills TabImpIratok from its file and turns every parsed row into a
        /// document row of TabEiktat_iratok.
        /// </summary>
        private void DO_CONVERT()
        {
            ctrlHelpViewer1.rtfMain.Text = "";
            foreach (DataRow tabRow in TabConfig.Rows)
            {
                convertTextToDataTable(tabRow["txt"].ToString(), (bool)tabRow["isGyujto"],(int)tabRow["ikt_ev"]);
                b_actEv = (int)tabRow["ikt_ev"];

                foreach (DataRow row in TabImpIratok.Rows)
                {
                    b_actFoszam = Convert.ToInt32(row["1"]);
                    b_actAlszam = Convert.ToInt32(row["2"]);

                    // Rows with a zero main or sub number are counted as errors and produce no
                    // document.
                    if (b_actFoszam == 0 || b_actAlszam == 0) { b_ERRRowsNum++; continue; }
                    b_sz++;


                    //row["1"]   iktatoszam(ahol szükséges a gyutjőszámból)
                    //row["2"]   alszám
                    //row["3"]   megjelenési szám
                    //row["4"]   kezelő neve
                    //row["5"]   iktatás dátuma
                    //row["6"]   elintézés dátuma
                    //row["7"]   irattári hely
                    //row["8"]   törölt
                    //row["9"]   előző irat iktatószáma
                    //row["10"]  irat tárgya  (+)

                    b_actIrat_id = Guid.NewGuid();

                    // The register book is looked up or created by the file's book name together
                    // with its year, so one name used in two years gives two books.
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(tabRow["ikt_konyv"].ToString(), b_actEv);

                    DataRow irat = TabEiktat_iratok.NewRow();
                    irat["id"] = b_actIrat_id;
                    irat["city_id"] = b_city_id;
                    irat["iktatokonyv_id"] = b_actIktatokonyv_id;
                    irat["irat_iranya"] = 1;

                    irat["foszam"] = b_actFoszam;
                    irat["alszam"] = b_actAlszam;
                    irat["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);

                    // Documents from years before thisYear get location 4 and are closed; the
                    // current year and later get location 1 and stay open.
                    if (b_actEv < thisYear)
                    {
                        irat["win_irat_helye_id"] = 4;
                        irat["lezarva"] = true;
                    }
                    else
                    {
                        irat["win_irat_helye_id"] = 1;
                        irat["lezarva"] = false;
                    }

                    irat["is_gyujto_stilus"] = (bool)tabRow["isGyujto"];
                    irat["storno"] = false;

                    if ((b_actUserNev = row["4"].ToString())!= "")
                    {
                        // The first three characters of the operator field are dropped, then
                        // leading blanks; a non-empty value shorter than three characters would
                        // make Substring throw.
                        b_actUserNev = b_actUserNev.Substring(3).TrimStart();
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        irat["erkezteto_user_id"] = b_actUserId;
                        irat["iktato"] = b_actUserId; 
                        irat["birtoklo_user_id"] = b_actUserId;
                        irat["ugyintezo_user_id"] = b_actUserId;
                    }

                    // Each date is written only when the conversion returns something other than
                    // DBNull.Value, so an unreadable date leaves the column unset.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["5"])) != DBNull.Value)
                    {
                        irat["iktatas_idopontja"] = b_tmpObj1;
                        irat["beerkezes_idopontja"] = b_tmpObj1;
                    }

                    if ((b_tmpObj2 = C.convertDateTimeForSqlRetObject(row["6"])) != DBNull.Value)
                    {
                        irat["elintezes_idopontja"] = b_tmpObj2;
                    }
                   
                    //irattári helye
                    if (!row.IsNull("7") && row["7"].ToString().Length>=4)
                    {
                        // Only the first three characters of a location code of four or more
                        // characters are looked up, and each of the two ids is written only when
                        // the lookup produced a non-empty Guid.
                        b_getAgazatiIrattiGuidFromIrattariJel(row["7"].ToString().Substring(0,3));
                        if (b_irattari_id != Guid.Empty) irat["irattari_tetel_id"] = b_irattari_id;
                        if (b_agazati_id != Guid.Empty) irat["agazati_besorolas_id"] = b_agazati_id;
                    }

                    if (row["8"].ToString() == "t") irat["storno"] = true;
                    if ((b_tmpStr1 = row["9"].ToString()) != "") irat["eloirat_iktatoszam"] = b_tmpStr1;

                    b_tmpStr1 = row["10"].ToString().Trim();
                    // The client name is the subject text before the first run of three spaces,
                    // used only if that run starts after position 3; for "ABCD   xyz" poz is 4 and
                    // the name is "ABCD".
                    int poz = b_tmpStr1.IndexOf("   ");
                    if (poz >3 )
                    {
                        b_actUgyfelNev = b_tmpStr1.Substring(0, poz);
                        irat["ugyfel_nev"] = b_actUgyfelNev;
                        irat["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, "", "", "", "", "", "", "", "", "", "", "", "");
                    }

                    // Each pass turns a run of n spaces into ceil(n/2), so four passes bring any
                    // run of up to 16 spaces down to one; a run of 10 goes 5, 3, 2, 1.
                    b_tmpStr1 = row["10"].ToString().Trim();
                    b_tmpStr1 = b_tmpStr1.Replace("  ", " ");
                    b_tmpStr1 = b_tmpStr1.Replace("  ", " ");
                    b_tmpStr1 = b_tmpStr1.Replace("  ", " ");
                    b_tmpStr1 = b_tmpStr1.Replace("  ", " ");

                    // Both subject columns get the whole collapsed text, including any client name
                    // split off above.
                    irat["irat_targya"] = b_tmpStr1;
                    irat["ugyirat_targya"] = b_tmpStr1;


                    TabEiktat_iratok.Rows.Add(irat);


                    // Flush step; iratok is saved after users, cimjegyzek and iktatokonyvek, whose
                    // ids the document rows carry.
                    if (b_sz > 4999)
                    {
                        baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + 5000 * b_otezresSzorzo + ")");

                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("users");
                        baseSaveOrUpdateEiktatTable("osztalyok");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("iratok");

                        b_sz = 0;
                        b_otezresSzorzo++;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                    }


                }

                // The same save order runs once after every file, so what a file added since the
                // last flush is saved before the next file is parsed.
                baseSaveOrUpdateEiktatTable("torzsadatok");
                baseSaveOrUpdateEiktatTable("cimjegyzek");
                baseSaveOrUpdateEiktatTable("users");
                baseSaveOrUpdateEiktatTable("osztalyok");
                baseSaveOrUpdateEiktatTable("iktatokonyvek");
                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                baseSaveOrUpdateEiktatTable("iratok");                
            }
        }

       
        /// <summary>
        /// konvertáló konfigurációt kiíró adattábla
        /// </summary>
        private void initConfigTable()
        {
            // Column names here are the keys that fillConfigTable writes and DO_CONVERT reads.
            TabConfig = new DataTable();
            TabConfig.Columns.Add("id", Type.GetType("System.Int32"));
            TabConfig.Columns.Add("txt", Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_konyv", Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_ev", Type.GetType("System.Int32"));
            TabConfig.Columns.Add("isGyujto", Type.GetType("System.Boolean"));
            TabConfig.AcceptChanges();

            ViewConfig = new DataView(TabConfig);
            // Sorting the view by id keeps the grid in the order in which files were listed.
            ViewConfig.Sort = "id";

            gridMain.DataSource = ViewConfig;
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
                new ArrayList() { "id", "txt", "ikt_ev", "ikt_konyv", "isGyujto" },
                new ArrayList() { "ssz", "txt file", "ikt. éve", "Ikt.könyv neve", "gyűjtő stílus?" },
                new ArrayList() { 30, 300, 50, 200, 30, 150 });
            C.ultraGridReadonly(gridMain);
        }

        /// <summary>
        /// konvertáló Konfigurációját állit össze a konvertálandó tárna állománya alapján
        /// </summary>
        private void fillConfigTable()
        {
            // Lists the top-level *.txt files of rootDir and adds one config row per valid name,
            // clearing earlier rows first.
            TabConfig.Rows.Clear();

            string[] txFilelist = Directory.GetFiles(rootDir, "*.txt");
            b_sz = 0;
            foreach (string path in txFilelist)
            {
                FileInfo fi = new FileInfo(path);
                bool isGyujtos = false;
                // The name without extension must split on '-' into exactly three parts:
                // "12-A-GY.txt" gives year 12, book "A" and collector style, compared
                // case-insensitively.
                string[] parts = fi.Name.Replace(fi.Extension, "").Split('-');
                if (parts.Length != 3)
                {
                    C.warningMsg("Hiba a fájl megnevezésben (nem megfelelő számu választó): " + fi.Name + " nem lesz feldolgozva!");
                    continue;
                }

                if (parts[2].ToUpper() == "GY") isGyujtos = true;
                else isGyujtos = false;

                try
                {

                    // Assigning a non-numeric first part to the Int32 ikt_ev column throws, and
                    // the catch skips that file after a warning.
                    DataRow row = TabConfig.NewRow();
                    row["id"] = b_sz;
                    row["txt"] = fi.Name;
                    row["ikt_ev"] = parts[0];
                    row["ikt_konyv"] = parts[1];
                    row["isGyujto"] = isGyujtos;
                    TabConfig.Rows.Add(row);
                }
                catch (Exception)
                {
                    C.warningMsg("Hiba a fájl megnevezésben: " + fi.Name + " nem lesz feldolgozva!");
                }
                // The id grows for rejected names too, so ids can have gaps but still follow the
                // listing order.
                b_sz++;
            }
        }


        /// <summary>
        /// Builds TabImpIratok from one text file: a line whose first non-blank character is a
        /// digit is a record line sliced at fixed columns, and any other line counts as a text
        /// line.
        /// </summary>
        private void convertTextToDataTable(string txtFile, bool isGyujto, int iktEv)
        {
            string txtPath = rootDir + "\\" + txtFile;

            FileInfo fi = new FileInfo(txtPath);
            baseWriteStatusz(fi.Name + "  előfeldolgozása...");

            // Disposing the previous file's table before replacing it keeps only one parsed file
            // in memory.
            if (TabImpIratok != null) TabImpIratok.Dispose();
            TabImpIratok = new DataTable(fi.Name);

            Encoding enc = Encoding.GetEncoding(1250);
            StreamReader rtfText = new StreamReader(txtPath, enc);
            b_sz = 0;

            string sor = "";
            string actGyujtoSzam;
            bool isRow, isFirstPart;
            string errRow;
            string[] rowValues;

            // Sixteen string columns are created; the parser fills only "0" to "10".
            for (var n = 0; n <= 15; n++) TabImpIratok.Columns.Add(n.ToString(), Type.GetType("System.String"));
            TabImpIratok.AcceptChanges();

            actGyujtoSzam = ""; sor = ""; b_tmpStr1 = "";
            isRow = false; isFirstPart = false;
            errRow = "";
            rowValues = new string[10];

            while ((sor = rtfText.ReadLine()) != null)
            {
                // Lines shorter than 11 characters or blank are skipped without touching the
                // parser state.
                if (sor.Length < 11 || sor.Trim().Length == 0) continue;
                // In collector files a line starting with four spaces and "Gyűjtőszám" sets the
                // main number used by the following records; four characters after the label are
                // taken and kept only if they parse as a number.
                if (isGyujto && sor.Length >= 14 && sor.Substring(0,14) == "    Gyűjtőszám" ) 
                {
                    b_tmpStr1 = sor.Trim().Substring(11, 4);
                    try
                    {
                        b_tmpInt1 = Convert.ToInt32(b_tmpStr1);
                        actGyujtoSzam = b_tmpStr1;
                    }
                    catch 
                    {
                    }
                }

                b_tmpStr1 = sor.Trim().Substring(0, 1);
                try
                {
                    b_tmpInt1 = Convert.ToInt32(b_tmpStr1);  // ha itt van, akkor az els érdemi sor,


                    // A new record line resets all ten values, so any record not yet emitted is
                    // overwritten.
                    for (int i = 0; i <= 9; i++) rowValues[i] = "";

                    rowValues[0] = iktEv.ToString();

                    if (isGyujto)
                    {

                            rowValues[1] = actGyujtoSzam;
                            // Collector and plain files use different column offsets; in collector
                            // files the main number comes from the last collector line instead of
                            // the record line.
                            rowValues[2] = sor.Substring(0, 7).Trim();
                            rowValues[3] = sor.Substring(9, 20).Trim();
                            rowValues[4] = sor.Substring(29, 21).Trim();
                            rowValues[5] = sor.Substring(52, 12).Trim();
                            rowValues[6] = sor.Substring(65, 12).Trim();
                            rowValues[7] = sor.Substring(78, 10).Trim();
                            rowValues[8] = sor.Substring(91, 1).Trim();
                    }
                    else
                    {
                        rowValues[1] = sor.Substring(0, 9).Trim();
                        rowValues[2] = sor.Substring(11, 3).Trim();
                        rowValues[3] = sor.Substring(15, 20).Trim();
                        rowValues[4] = sor.Substring(38, 22).Trim();
                        rowValues[5] = sor.Substring(61, 12).Trim();
                        rowValues[6] = sor.Substring(74, 12).Trim();
                        rowValues[7] = sor.Substring(87, 10).Trim();
                        rowValues[8] = sor.Substring(100, 1).Trim();
                        // Only plain files carry trailing text from column 109 onward in value 9.
                        if (sor.Length > 109) rowValues[9] = sor.Substring(109, sor.Length - 109).Trim();

                    }
                    isFirstPart = true;
                }
                catch (Exception)
                {
                    // Non-digit lines, and record lines too short for their slices, end up here;
                    // the line becomes the pending subject, and in plain files any such line sets
                    // isRow, while collector files set it only after a record line.
                    errRow = sor;
                    if(!isGyujto |   isFirstPart ) isRow = true;  //ha nem gyûjtõs akkor ez a markolás egy új sor kezdetét jelzi
           
                }

                // A record is emitted once a record line and a text line have both been seen, in
                // either order in plain files, with the last text line read so far as column "10".
                if (isRow & isFirstPart)
                {
                    DataRow newRow = TabImpIratok.NewRow();
                    for (int i = 0; i <= 9; i++) newRow[i.ToString()] = rowValues[i];
                    newRow["10"] = errRow;

                    TabImpIratok.Rows.Add(newRow);
                    b_sz++;

                    isFirstPart = false;
                    // isRow is reset after each emit, so one record needs its own following
                    // text line.
                    isRow = false;
                }
            }

            TabImpIratok.AcceptChanges();

            // Rows whose main or sub number is not an integer, such as collector records read
            // before any collector line, are deleted; the status count below is taken before this
            // filter.
            foreach (DataRow row in TabImpIratok.Rows)
            {
                try
                {
                    Convert.ToInt32(row["1"]);
                    Convert.ToInt32(row["2"]);
                }
                catch (Exception)
                {
                    row.Delete();
                }
            }

            TabImpIratok.AcceptChanges();
            baseWriteStatusz(fi.Name + "  irat sorok száma:" + b_sz);
            rtfText.Close();
        }

        /// <summary>
        /// Lists every SOR_VALUES entry with its index between bars and shows the list in one
        /// message.
        /// </summary>
        private void showValues()
        {
            int i = 0;
            string msg = "szeparálva:\n";
            foreach (string s in SOR_VALUES) {
                msg += (i++).ToString() + ". |" + s + "|\n";
            }
            C.msg( msg);
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base class release its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the inherited backup-file controls, status list and progress bar are
        /// disabled and shrunk, the grid and settings group are docked at the top, and the browse
        /// button's Click and the control's Load handlers are wired here.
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
            // btnTallozBackup
            // 
            this.btnTallozBackup.Enabled = false;
            this.btnTallozBackup.Location = new System.Drawing.Point(114, 43);
            this.btnTallozBackup.Size = new System.Drawing.Size(38, 28);
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Enabled = false;
            this.txtBackupFile.Location = new System.Drawing.Point(47, 43);
            this.txtBackupFile.Size = new System.Drawing.Size(19, 24);
            this.txtBackupFile.TabIndex = 1;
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
            this.lblFejlec.Text = "SZ.I.R.  Számítógépes Iktató Rendszer. verzió: 1.11  konverter";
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
            this.gridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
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
            this.gridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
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
            this.ultraLabel2.Text = "Adja meg azt a könyvtárat, ahol az összes forrás txt található:";
            // 
            // ctrlSZIRMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.gridMain);
            this.Name = "ctrlSZIRMigrator";
            this.Size = new System.Drawing.Size(913, 685);
            this.Load += new System.EventHandler(this.ctrlSZIRMigrator_Load);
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
    }
}
