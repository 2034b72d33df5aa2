/*
 * A Windows Forms migration control that imports records from two fixed-width text files,
 * FSZFEJ.TXT (one line per main number) and FSZSOR.TXT (one line per sub-number), found in a
 * folder the user picks. The browse handler stores that folder in rootDir and enables Start once
 * both files are present. Start initialises the base tables, then convertTextsToDataTable parses
 * both files and joins them into TabImpIratok. DO_CONVERT then turns each joined row into a new
 * row of the inherited TabEiktat_iratok, resolving lookup ids through base-class helpers and
 * saving in batches. The two steps share rootDir, TabImpIratok and many inherited b_ fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Itenso.Rtf;
using log4net;


namespace e_iktat
{
    public class ctrlMagicMiktato : ctrlBaseMigrator
    {
        #region migrateSpecMagicSoftVare
        /// <summary>
        /// Joined import rows with 17 string columns named "0" to "16"; convertTextsToDataTable
        /// rebuilds it on every Start and DO_CONVERT reads it by those column names.
        /// </summary>
        private DataTable TabImpIratok = null;
        /// <summary>
        /// Folder chosen in btnTallozRtf_Click; convertTextsToDataTable opens both text files from
        /// here, so Start depends on a successful browse.
        /// </summary>
        private string rootDir;
        /// <summary>
        /// Read only by showValues, which prints each element.
        /// </summary>
        private string[] SOR_VALUES;
        /// <summary>
        /// The parsing method declares its own local enc with code page 852, which hides this
        /// field, so both text files are read as 852 rather than 1250.
        /// </summary>
        private System.Text.Encoding enc = Encoding.GetEncoding(1250);

        public ctrlMagicMiktato()
        {
            InitializeComponent();
        }

        private void ctrlSZIRMigrator_Load(object sender, EventArgs e)
        {
            // Replaces the "#20" start label set in InitializeComponent before the help text is
            // loaded.
            this.ctrlHelpViewer1.ACT_StartLabel = "#38";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-38";
            this.ctrlHelpViewer1.SET_HELP();
        }
        private void btnTallozRtf_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The folder is stored before the check, so a failed check still leaves rootDir and
            // the text box pointing at it.
            txtRtfDir.Text = rootDir = folderBrowserDialog1.SelectedPath;
            if (!System.IO.File.Exists(rootDir + "\\FSZFEJ.TXT") || !System.IO.File.Exists(rootDir + "\\FSZSOR.TXT"))
            {
                C.msg(rootDir + "\n FSZFEJ.TXT vagy FSZSOR.TXT a könyvtárban");
                return;
            }
            // Start is enabled only after both FSZFEJ.TXT and FSZSOR.TXT are found.
            baseWriteStatusz("Álományok rendelkezésre állnak kezdheti az importálást!");
            btnStart.Enabled = true;
            return;
        }
       
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            Program.MSG_Start();
            // Order matters: the base tables must be loaded before conversion adds rows to them,
            // and parsing must fill TabImpIratok before DO_CONVERT walks it.
            this.baseINIT_and_load_eiktat();
            
            convertTextsToDataTable();
            DO_CONVERT();

            this.b_DO_AFTER_CONVERT(true);
            baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
        }

        private void DO_CONVERT()
        {
            ctrlHelpViewer1.rtfMain.Text = string.Empty;
            
            // b_sz counts rows in the current batch here, reset to 0 after each save of 5000.
            b_actEv = 0;
            b_sz = 0;

            baseWriteStatusz("Iratok komplex importálása...");
            foreach (DataRow x in TabImpIratok.Rows)
            {
                b_sz++;
                // Convert.ToInt32 throws on a value that is not an integer, which ends the whole
                // import.
                b_actEv = Convert.ToInt32(x["0"]);
                b_actFoszam = Convert.ToInt32(x["1"]);
                b_actAlszam = Convert.ToInt32(x["2"]);
                
                
                b_actIrat_id = Guid.NewGuid();

                // One register per year, selected or created by name, e.g. year 2009 gives
                // "Iktatókönyv 2009"; every row of that year gets the same id.
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev("Iktatókönyv " + b_actEv, b_actEv);


                DataRow NEW_IRAT = TabEiktat_iratok.NewRow();
                NEW_IRAT["id"] = b_actIrat_id;
                NEW_IRAT["city_id"] = b_city_id;
                NEW_IRAT["iktatokonyv_id"] = b_actIktatokonyv_id;
                NEW_IRAT["irat_iranya"] = 1;
                NEW_IRAT["foszam"] = b_actFoszam;
                NEW_IRAT["alszam"] = b_actAlszam;
                NEW_IRAT["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);
                NEW_IRAT["lezarva"] = true; //A fő és alszámból látszik, hogy azok már le vannak zárva és ezekre most csak csinálunk egy irat egyedi altétszámot
                NEW_IRAT["is_gyujto_stilus"] = false;
                NEW_IRAT["storno"] = false;
                NEW_IRAT["win_irat_helye_id"] = 4; //kulso_felderito
                
                //irattari_tetel_id
                if ((b_irattari_ugykorszam = x["3"].ToString()) != "")
                {
                    // The column is set only when the lookup returns a non-empty Guid; otherwise
                    // it stays unset.
                    b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                    if (b_irattari_id != Guid.Empty)
                        NEW_IRAT["irattari_tetel_id"] = b_irattari_id;
                }
                //agazati_besorolas_id
                if ((b_agazati_jel = x["4"].ToString()) != "")
                {
                    b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                    if (b_agazati_id != Guid.Empty)
                        NEW_IRAT["agazati_besorolas_id"] = b_agazati_id;
                }
                //iktatas_idopontja
                if (b_actAlszam == 1)
                {
                    // Sub-number 1 takes its dates from the header-file fields (columns 5 and 6);
                    // the registration date is also stored as the arrival date, and a date that
                    // converts to DBNull leaves the column unset.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(x["5"])) != System.DBNull.Value)
                    {
                        NEW_IRAT["iktatas_idopontja"] = b_tmpObj1;
                        NEW_IRAT["beerkezes_idopontja"] = b_tmpObj1;
                    }
                    //elintezes_idopontja
                    if ((b_tmpObj2 = C.convertDateTimeForSqlRetObject(x["6"])) != System.DBNull.Value)
                        NEW_IRAT["elintezes_idopontja"] = b_tmpObj2;
                }
                // Any other sub-number takes its dates from the line-file fields, column 13 and
                // column 15.
                if (b_actAlszam != 1)
                {
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(x["13"])) != System.DBNull.Value)
                    {
                        NEW_IRAT["iktatas_idopontja"] = b_tmpObj1;
                        NEW_IRAT["beerkezes_idopontja"] = b_tmpObj1;
                    }
                    //elintezes_idopontja
                    if ((b_tmpObj2 = C.convertDateTimeForSqlRetObject(x["15"])) != System.DBNull.Value)
                        NEW_IRAT["elintezes_idopontja"] = b_tmpObj2;
                }
                //ugyfel_nev ugyfel_cimjegyzek_id
                if ((b_actUgyfelNev = x["7"].ToString())!="")
                {
                    // The address is stored only when non-empty, but the address-register lookup
                    // runs for any named client, receiving column 9 before column 8.
                    b_actUgyfelCim = x["10"].ToString();
                    NEW_IRAT["ugyfel_nev"] = b_actUgyfelNev;
                    if (b_actUgyfelCim != "")
                        NEW_IRAT["ugyfel_utca_hsz"] = b_actUgyfelCim;
                    NEW_IRAT["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                        cimjegyzekTipus.all, b_actUgyfelNev, x["9"].ToString(), x["8"].ToString(),
                        b_actUgyfelCim, "", "", "", "", "", "", "", "", "");
                }
                //targyszavak_id
                if ((b_actTargyszo_nev = x["11"].ToString()) != "")
                    NEW_IRAT["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);

                //ugyirat_targya
                if ((b_actUgyirat_targya = x["12"].ToString()) != "")
                    NEW_IRAT["ugyirat_targya"] = b_actUgyirat_targya;

                //irat_targya
                if ((b_actIrat_targya = x["14"].ToString()) != "")
                    NEW_IRAT["irat_targya"] = b_actIrat_targya;

                //eloirat_iktatoszam
                if ((b_tmpStr1 = x["16"].ToString())!="")
                    NEW_IRAT["eloirat_iktatoszam"] = b_tmpStr1;
                
                /* ---------------------
                 * IRAT BESZÚRÁSA
                 * ---------------------*/
                TabEiktat_iratok.Rows.Add(NEW_IRAT);

                // Fires on every 5000th row; the lookup tables are saved before "iratok" because
                // the irat rows carry ids taken from them.
                if (b_sz > 4999)
                {
                    // The shown total is 5000 times b_otezresSzorzo, which goes up by one after
                    // each batch.
                    baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + 5000 * b_otezresSzorzo + ")");
                    this.baseSaveOrUpdateEiktatTable("torzsadatok");
                    this.baseSaveOrUpdateEiktatTable("cimjegyzek");
                    this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    this.baseSaveOrUpdateEiktatTable("iratok");
                    b_sz = 0;
                    b_otezresSzorzo++;
                    baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                }
            }

            // Saves the remainder after the last full batch, e.g. 12,345 rows leave 2,345 for this
            // final save.
            this.baseSaveOrUpdateEiktatTable("torzsadatok");
            this.baseSaveOrUpdateEiktatTable("cimjegyzek");
            this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
            this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            this.baseSaveOrUpdateEiktatTable("iratok");
        }
        private void convertTextsToDataTable()
        {
            baseWriteStatusz("FSZFEJ.TXT  előfeldolgozása...");
            DataTable FSZFEJ = new DataTable();
            // Sixteen string columns "0" to "15"; the header loop fills only the first 13, so 13
            // to 15 keep the empty strings the array starts with.
            for (int fo_i = 0; fo_i <= 15; fo_i++)
                FSZFEJ.Columns.Add(fo_i.ToString(), System.Type.GetType("System.String"));

            System.Text.Encoding enc = Encoding.GetEncoding(852);
            System.IO.StreamReader sr;

            sr = new System.IO.StreamReader(rootDir + "\\FSZFEJ.TXT", enc);
            b_sz = 0;
            int fo_sz = 0;
            int al_sz = 0;
            string str = "";
            b_actFoszam = 1;
            b_actAlszam = 1;
            string[] T1_VALUES = new string[16];
            while ((str = sr.ReadLine()) != null)
            {
                // Clears fields 0 to 12 so a value from the previous line cannot carry over into
                // column 12, which is set only conditionally.
                for (int tmpIdx = 0; tmpIdx <= 12; tmpIdx++) T1_VALUES[tmpIdx] = "";
                // Each field is cut from the line by the helper using a fixed pair of bounds.
                T1_VALUES[0] = b_stringGetReszStringAndTrim(str, 3, 8);
                T1_VALUES[1] = b_stringGetReszStringAndTrim(str, 8, 14);
                T1_VALUES[2] = b_stringGetReszStringAndTrim(str, 14, 21);
                // All spaces are removed from this field, not just the outer ones.
                T1_VALUES[3] = b_stringGetReszStringAndTrim(str, 23, 27).Replace(" ", "");
                T1_VALUES[4] = b_stringGetReszStringAndTrim(str, 34, 44);
                T1_VALUES[5] = b_stringGetReszStringAndTrim(str, 49, 57);
                T1_VALUES[6] = b_stringGetReszStringAndTrim(str, 71, 101);
                T1_VALUES[7] = b_stringGetReszStringAndTrim(str, 101, 106);
                T1_VALUES[8] = b_stringGetReszStringAndTrim(str, 107, 131);
                T1_VALUES[9] = b_stringGetReszStringAndTrim(str, 137, 214); //tárgya ugyirat
                T1_VALUES[10] = b_stringGetReszStringAndTrim(str, 218, 248); //tárgyszó
                T1_VALUES[11] = b_stringGetReszStringAndTrim(str, 248, 642); //tárgya
                // Only an exact "0" counts as absent; any other result, empty included, is joined
                // as "first/second". When both pairs are present, the second pair at 778
                // overwrites the first.
                if (b_stringGetReszStringAndTrim(str, 764, 768) != "0")
                    T1_VALUES[12] = b_stringGetReszStringAndTrim(str, 764, 768) + "/" + b_stringGetReszStringAndTrim(str, 769, 773);
                if (b_stringGetReszStringAndTrim(str, 778, 782) != "0")
                    T1_VALUES[12] = b_stringGetReszStringAndTrim(str, 778, 782) + "/" + b_stringGetReszStringAndTrim(str, 783, 787);

                //kigyűjtés
                FSZFEJ.Rows.Add(T1_VALUES);
                fo_sz++;
            }
            sr.Close();
            // Clears the whole array once before the line file, whose loop resets only fields 0 to
            // 6.
            for (int tmpIdx = 0; tmpIdx <= 15; tmpIdx++) T1_VALUES[tmpIdx] = "";

            DataTable FSZSOR = new DataTable();
            for (int so_i = 0; so_i <= 15; so_i++)
                FSZSOR.Columns.Add(so_i.ToString(), System.Type.GetType("System.String"));

            sr = new System.IO.StreamReader(rootDir + "\\FSZSOR.TXT", enc);


            /*
            0 evszam
            1 fosz
            2 alsz
            3 vonalkod
            4 irat targya
            5 ugyintezo
            */
            while ((str = sr.ReadLine()) != null)
            {
                // Only fields 0 to 5 are filled, so columns 6 to 15 of FSZSOR stay empty.
                for (int tmpIdx = 0; tmpIdx <= 6; tmpIdx++) T1_VALUES[tmpIdx] = "";
                T1_VALUES[0] = b_stringGetReszStringAndTrim(str, 3, 8); //ev
                T1_VALUES[1] = b_stringGetReszStringAndTrim(str, 9, 13); //fosz
                T1_VALUES[2] = b_stringGetReszStringAndTrim(str, 14, 17); //alosz
                T1_VALUES[3] = b_stringGetReszStringAndTrim(str, 24, 34); //vonalkod
                T1_VALUES[4] = b_stringGetReszStringAndTrim(str, 49, 126); //irat targya
                T1_VALUES[5] = b_stringGetReszStringAndTrim(str, 130, 139); //ugyinteozo
                FSZSOR.Rows.Add(T1_VALUES);
                al_sz++;
            }

            // The previous result is disposed and rebuilt, so running Start twice does not append
            // to the old rows.
            if (TabImpIratok != null) TabImpIratok.Dispose();
            TabImpIratok = new DataTable();
            for (int res_i = 0; res_i <= 16; res_i++)
                TabImpIratok.Columns.Add(res_i.ToString(), System.Type.GetType("System.String"));

            b_sz = 0;
            string[] RES_VALUES = new string[17];

            foreach (DataRow dr_FO in FSZFEJ.Rows)
            {
                // Matches line-file rows whose fields 0 and 1 equal the header's; quotes are
                // doubled so an apostrophe cannot break the filter expression. A header with no
                // matching lines yields no output row, and one with three lines yields three.
                foreach (DataRow dr_AL in FSZSOR.Select("[0]='" + dr_FO["0"].ToString().Replace("'", "''") + "' AND [1]='" + dr_FO["1"].ToString().Replace("'", "''") + "'"))
                {
                    for (int tmpIdx = 0; tmpIdx <= 16; tmpIdx++) RES_VALUES[tmpIdx] = "";
                    // Rows failing this check on header fields 1 and 0 and the line's field 2 are
                    // skipped without notice.
                    if(C.chkObjectsIsIntAndIsNotNulla(new Object[] {dr_FO["1"], dr_FO["0"], dr_AL["2"] }))
                    {
                        
                        // Output columns 0 and 1 take header fields 1 and 0 in that order; columns
                        // 3 to 12 take header fields 2 to 11, columns 13 to 15 take line fields 3
                        // to 5, and column 16 takes header field 12.
                        RES_VALUES[0] = dr_FO["1"].ToString(); //év szám
                        RES_VALUES[1] = dr_FO["0"].ToString(); //főszám
                        RES_VALUES[2] = dr_AL["2"].ToString(); //alszám
                        RES_VALUES[3] = dr_FO["2"].ToString(); //irattári jel
                        RES_VALUES[4] = dr_FO["3"].ToString(); //ágazati jel
                        RES_VALUES[5] = dr_FO["4"].ToString(); //iktatás ideje
                        RES_VALUES[6] = dr_FO["5"].ToString(); //elintezes ideje
                        RES_VALUES[7] = dr_FO["6"].ToString(); //ügyfél név
                        RES_VALUES[8] = dr_FO["7"].ToString(); //irsz
                        RES_VALUES[9] = dr_FO["8"].ToString(); //helység
                        RES_VALUES[10] = dr_FO["9"].ToString(); //ügyfél cím
                        RES_VALUES[11] = dr_FO["10"].ToString(); //tárgyszó
                        RES_VALUES[12] = dr_FO["11"].ToString(); //ügyiartarva
                        RES_VALUES[13] = dr_AL["3"].ToString(); //iratbekerüléseideje
                        RES_VALUES[14] = dr_AL["4"].ToString(); //iratiratvizsgálata célja
                        RES_VALUES[15] = dr_AL["5"].ToString(); //küldődátuma
                        RES_VALUES[16] = dr_FO["12"].ToString(); //elirat iktsz

                        TabImpIratok.Rows.Add(RES_VALUES);
                        b_sz++;
                    }
                }
            }
            // b_sz counts kept joined rows, while fo_sz and al_sz count raw lines read from each
            // file.
            baseWriteStatusz("Irat sorok száma összesen: " + b_sz + " főszám:" + fo_sz + " alszám:" + al_sz);
            if (Program.debugMode) C.msg(TabImpIratok);
        }
        
        #region kütü
        /// <summary>
        /// Builds one line per element in the form "0. |value|", the pipes showing leading and
        /// trailing spaces.
        /// </summary>
        private void showValues()
        {
            int i = 0; string tmps = "szeparálva:\n";
            foreach (string s in SOR_VALUES)
            {
                tmps += i + ". |" + s + "|\n";
                i++;
            }
            C.msg(tmps);
        }
        #endregion
        #endregion

        #region MACRO_0_FORM
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        /// <summary>
        /// Shrinks and disables the inherited backup controls, docks the grid and folder group box
        /// at the top, and wires the browse button and the Load handler.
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
            this.lblFejlec.Text = "Magic Miktato 386 5.61-txt (MAGICSOFTVARE)";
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
            // ctrlMagicMiktato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.gridMain);
            this.Name = "ctrlMagicMiktato";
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

        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraGroupBox gbSet;
        private Infragistics.Win.Misc.UltraButton btnTallozRtf;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRtfDir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Supplies the folder that btnTallozRtf_Click checks for the two text files.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;

        #endregion

    }
}
