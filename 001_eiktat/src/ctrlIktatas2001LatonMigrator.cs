/*
 * Converts a folder of tab-separated text exports into rows of the e-iktat tables inherited from
 * ctrlBaseMigrator. Choosing a folder fills TabConfig with one row per "<year>-TOMB.txt" main
 * file, and Start is enabled only when at least one was found. Start runs the base initialization,
 * DO_CONVERT and the base after-convert step in that order. For each main file, makeImpTable loads
 * it, loads the year's "-t1" to "-t8" sub-entry files and merges them into TabImp as one row per
 * main number and sub-number. DO_CONVERT then turns each TabImp row into an iratok row and saves
 * in batches. workDir is set by the folder choice and read whenever file paths are built.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;
using Infragistics.Win.UltraWinGrid;


namespace e_iktat
{
    /// <summary>
    /// Reuses the base migrator's browse button, path box, Start button, status list, progress bar
    /// and help viewer, adding only the config grid and the folder dialog.
    /// </summary>
    public class ctrlIktatas2001LatonMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// One row per main file found in the chosen folder; DO_CONVERT walks these rows in table
        /// order.
        /// </summary>
        private DataTable TabConfig;
        /// <summary>
        /// Sorted by ssz and bound to gridMain so the found files show in the grid.
        /// </summary>
        private DataView ViewConfig;

        /// <summary>
        /// Merged rows of the main file currently being converted; makeImpTable rebuilds it for
        /// each config row.
        /// </summary>
        private DataTable TabImp;
        /// <summary>
        /// Indexed 1 to 8 by sub-number: slot 0 is never filled, and a missing file leaves its slot
        /// null.
        /// </summary>
        private DataTable[] TabsAlszamok;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;



        // ##########################################################

        private String workDir = "";

        public ctrlIktatas2001LatonMigrator()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Sets the help viewer's start and end labels before SET_HELP, then builds the empty
        /// config table and binds it to the grid.
        /// </summary>
        private void ctrlIktatas2001LatonMigrator_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#42";   // "kezdődik"
            ctrlHelpViewer1.ACT_EndLabel = "#-42";     // "befejeződik"
            ctrlHelpViewer1.SET_HELP();

            initConfigTable();

        }



        /// <summary>
        /// Rebuilds the config list from a folder choice, then enables Start only if the list holds
        /// at least one main file.
        /// </summary>
        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
            fillConfigTable();
            if (TabConfig.Rows.Count != 0)
            {
                btnStart.Enabled = true;
            }
            else
            {
                btnStart.Enabled = false;
            }
        }





        /// <summary>
        /// Clears the help viewer text, prepares the base tables, converts every listed file, then
        /// runs the base after-convert step.
        /// </summary>
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            Program.MSG_Start();


            baseWriteStatusz("Iktat2001 Laton Bt. konverter elindúlt");
            ctrlHelpViewer1.rtfMain.Text = "";


            // DO_CONVERT adds rows to TabEiktat_iratok and saves through the base class, so this
            // base initialization and load runs first.
            baseINIT_and_load_eiktat();

            DO_CONVERT();

            b_DO_AFTER_CONVERT(false);


            baseWriteStatusz("KONVERTÁLÁS KÉSZ!");
        }

        /// <summary>
        /// For each config row: build TabImp, map each of its rows onto a new TabEiktat_iratok row,
        /// save every 5000 rows, and save again when the file is done.
        /// </summary>
        private void DO_CONVERT()
        {

            // b_sz counts imported rows across all files and is reset only here and after each
            // batch save, so one batch can span two main files.
            b_sz = 0;
            foreach (DataRow actConfig in TabConfig.Rows)
            {
                makeImpTable(actConfig);

                b_rowNum = TabImp.Rows.Count;

                baseWriteStatusz(b_rowNum + " db. irat komplex importálása");

                // The error count and batch multiplier restart for each main file, and the year
                // comes from its config row.
                b_ERRRowsNum = 0;
                b_otezresSzorzo = 1;
                b_actEv = Convert.ToInt32(actConfig["ikt_ev"]);

                foreach (DataRow actRow in TabImp.Rows)
                {
                    // A row whose Sorszám or alszam is not an integer is counted as an error and
                    // skipped. This includes any main row that no -t1 entry reached, because its
                    // alszam is still DBNull and Convert.ToInt32 throws.
                    try
                    {
                        b_actFoszam = Convert.ToInt32(actRow["Sorszám"]);
                        b_actAlszam = Convert.ToInt32(actRow["alszam"]);
                    }
                    catch (Exception)
                    {
                        b_ERRRowsNum++;
                        continue;
                    }
                    b_sz++;




                    // ... IRAT kezdete


                    b_actIrat_id = Guid.NewGuid();

                    // Every row of a file goes into the register named "Iktatókönyv " plus the
                    // year, e.g. "Iktatókönyv 2003", looked up or added through the base class.
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev("Iktatókönyv " + b_actEv, b_actEv);



                    DataRow newRow = TabEiktat_iratok.NewRow();

                    newRow["id"] = b_actIrat_id; // újonnan generált guid
                    newRow["city_id"] = b_city_id;
                    newRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                    newRow["irat_iranya"] = 1; // 1 = bejövő

                    newRow["foszam"] = b_actFoszam;
                    newRow["alszam"] = b_actAlszam;
                    // The sub-number comes from the -t file the entry was read from, so the same
                    // main number yields one file number per sub-entry.
                    newRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);



                    newRow["lezarva"] = true;
                    newRow["storno"] = false;

                    newRow["is_gyujto_stilus"] = false;


                    // A blank Előadó leaves all four user columns unset; otherwise the same user
                    // id fills erkezteto_user_id, iktato, birtoklo_user_id and ugyintezo_user_id.
                    b_actUserNev = actRow["Előadó"].ToString().Trim();
                    if (b_actUserNev != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        newRow["erkezteto_user_id"] = b_actUserId;
                        newRow["iktato"] = b_actUserId;
                        newRow["birtoklo_user_id"] = b_actUserId;
                        newRow["ugyintezo_user_id"] = b_actUserId;
                    }

                    b_actUgyirat_targya = actRow["Tárgy"].ToString().Trim();
                    if (b_actUgyirat_targya != "")
                    {
                        newRow["ugyirat_targya"] = b_actUgyirat_targya;
                    }


                    // Whitespace is trimmed from both ends. Only a result exactly 5 characters long is
                    // split, e.g. "12345" becomes "123" and "45". Any other length leaves both
                    // parts empty, and no classification is set.
                    String tmpStr1 = actRow["Irattári_jel"].ToString().Trim(); // 038 03
                    if (tmpStr1 != "")
                    {
                        String b_irattari_ugykorszam = ""; // 038
                        String b_agazati_jel = ""; // 03

                        if (tmpStr1.Length == 5)
                        {
                            b_irattari_ugykorszam = tmpStr1.Substring(0, 3);
                            b_agazati_jel = tmpStr1.Substring(3, 2);
                        }


                        // A Guid.Empty result from either lookup means no match, and that column
                        // is then left unset.
                        if (b_irattari_ugykorszam != "")
                        {
                            Guid b_irattari_id = this.b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                            if (b_irattari_id != Guid.Empty)
                            {
                                newRow["irattari_tetel_id"] = b_irattari_id;
                            }
                        }

                        if (b_agazati_jel != "")
                        {
                            Guid b_agazati_id = this.b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                            if (b_agazati_id != Guid.Empty)
                            {
                                newRow["agazati_besorolas_id"] = b_agazati_id;
                            }
                        }

                    }

                    object tmpObj1 = null;


                    // Trailing dots are stripped before conversion, e.g. "2003.05.12." becomes
                    // "2003.05.12". A DBNull result leaves all three date columns unset; otherwise
                    // Érkezett fills all three.
                    tmpObj1 = C.convertDateTimeForSqlRetObject(actRow["Érkezett"].ToString().TrimEnd(new Char[] { '.' }));
                    if (tmpObj1 != DBNull.Value)
                    {
                        newRow["iktatas_idopontja"] = tmpObj1;
                        newRow["beerkezes_idopontja"] = tmpObj1;
                        newRow["elintezes_idopontja"] = tmpObj1;
                    }

                    // Határidő is handled the same way and fills both deadline columns.
                    tmpObj1 = C.convertDateTimeForSqlRetObject(actRow["Határidő"].ToString().TrimEnd(new Char[] { '.' }));
                    if (tmpObj1 != DBNull.Value)
                    {
                        newRow["hatarido"] = tmpObj1;
                        newRow["ugyintezesi_hatarido"] = tmpObj1;
                    }


                    // A non-blank sender name is stored as text and also resolved to an
                    // address-book id through the base class, with every other address field
                    // passed empty.
                    b_actKuldoNev = actRow["Beküldő_neve"].ToString().Trim();
                    if (b_actKuldoNev != "")
                    {
                        newRow["kuldo_adatai_nev"] = b_actKuldoNev;

                        newRow["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all, b_actKuldoNev,
                            "", "", "", "", "", "", "",
                              "", "", "", "", "");

                    }



                    // The two fields are joined with a tab even when either is empty, so two empty
                    // fields still give a single tab.
                    newRow["megjegyzes"] = 
                        actRow["Az_irat_száma"].ToString() + "\t" +  
                        actRow["Kezelési_feljegyzések"].ToString()
                        ;


                    TabEiktat_iratok.Rows.Add(newRow);



                    /// STATISZTIRÁZÁS


                    if (b_sz > 4999)
                    {
                        // Reached on the 5000th row since the last save. The tables whose ids the
                        // iratok rows carry are saved before iratok itself. The counter then
                        // restarts and the multiplier advances.
                        baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") hibás alszámok:" + b_ERRRowsNum);

                        baseSaveOrUpdateEiktatTable("users");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("iratok");

                        b_sz = 0;
                        b_otezresSzorzo++;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count);
                    }
                }

                // Saves whatever the file's last partial batch left, in the same order as the
                // batch save.
                baseSaveOrUpdateEiktatTable("users");
                baseSaveOrUpdateEiktatTable("iktatokonyvek");
                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                baseSaveOrUpdateEiktatTable("torzsadatok");
                baseSaveOrUpdateEiktatTable("cimjegyzek");
                baseSaveOrUpdateEiktatTable("iratok");

            }
        }





        /// CONFIG TÁBLA

        private void initConfigTable()
        {
            // isGyujto is not among the grid's shown columns, and fillConfigTable sets it to false
            // for every file it lists.
            TabConfig = new DataTable();
            TabConfig.Columns.Add("ssz", System.Type.GetType("System.Int32"));  // 1
            TabConfig.Columns.Add("foszam", System.Type.GetType("System.String"));  // FŐSZÁM fájl neve
            TabConfig.Columns.Add("ikt_ev", System.Type.GetType("System.Int32"));  // Iktatás éve
            TabConfig.Columns.Add("isGyujto", System.Type.GetType("System.Boolean"));
            TabConfig.AcceptChanges();

            ViewConfig = new DataView(TabConfig);
            ViewConfig.Sort = "ssz";


            this.gridMain.DataSource = ViewConfig;

            
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
              new ArrayList() { "ssz", "foszam", "ikt_ev" },
              new ArrayList() { "ssz", "főszám file", "Iktatás éve" },
              new ArrayList() { 40, 300, 50 }
            );

            C.ultraGridReadonly(gridMain);

        }


        /// <summary>
        /// Lists only files whose name without extension splits on '-' into exactly two parts, the
        /// second being TOMB in any letter case. For example, "2003-TOMB.txt" gives year 2003,
        /// while "2003-t1.txt" and "notes.txt" are ignored.
        /// </summary>
        private void fillConfigTable()
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Clearing happens only after a confirmed choice, so cancelling keeps the previous
            // list and workDir.
            TabConfig.Clear();

            // The chosen folder is shown in the path box and kept in workDir for building file
            // paths later.
            workDir = txtBackupFile.Text = folderBrowserDialog1.SelectedPath;


            String[] files = Directory.GetFiles(workDir, "*.txt");
            int ssz = 1;

            foreach (string file in files)
            {
                FileInfo actFileInfo = new FileInfo(file);

                String[] fileN = actFileInfo.Name.Replace(actFileInfo.Extension, "").Split('-');
                if (fileN.Length == 2)
                {
                    if (fileN[1].ToUpper() == "TOMB")
                    {
                        try
                        {
                            b_actEv = Convert.ToInt32(fileN[0]);
                        }
                        catch (Exception)
                        {
                            C.warningMsg("Hibás fájl megnevezés:" + actFileInfo.Name);

                        }

                        TabConfig.Rows.Add(new object[] { ssz, actFileInfo.Name, b_actEv, false });

                    }
                }
            }

            TabConfig.AcceptChanges();
        }




        /// <summary>
        /// Builds TabImp for one config row: the main file's rows, plus the sub-entry columns and
        /// an alszam column, with one row per sub-entry found.
        /// </summary>
        private void makeImpTable(DataRow actConfig)
        {
            TabImp = new DataTable();

            TabImp.TableName = actConfig["foszam"].ToString();
            b_actEv = Convert.ToInt32(actConfig["ikt_ev"]);
            // The year is set from the config row before the main file is read, and
            // loadAlszamTables then uses it to pick that year's sub-entry files.
            b_convertTextToDataTable(workDir + "\\" + actConfig["foszam"].ToString(), '\t', TabImp);

            TableTrimer(TabImp);

            // The first sub-entry file present (normally -t1) defines the extra columns below; a
            // missing file leaves its slot null.
            loadAlszamTables(b_actEv);
            DataTable alszamMinta = Array.Find(TabsAlszamok, t => t != null) ?? new DataTable();

            // If no sub-entry file exists at all, this empty template adds no columns, no row gets
            // a sub-number, and every row is later skipped as an error.
            foreach (DataColumn col in alszamMinta.Columns)
            {
                if (col.ColumnName == "Sorszám")
                {
                    continue;
                }
                // Sub-entry columns are added as strings. A name the main file already has would
                // make Columns.Add throw DuplicateNameException.
                TabImp.Columns.Add(col.ColumnName, System.Type.GetType("System.String"));
            }
            // Stays DBNull on any main row that no -t1 entry reaches.
            TabImp.Columns.Add("alszam", System.Type.GetType("System.Int32"));

            TabImp.AcceptChanges();

            baseWriteStatusz("Alszám táblák összekapcsolása a főszámokkal...");
            for (int i = 1; i <= 8; i++)
            {
                if (TabsAlszamok[i] != null)
                {
                    baseWriteStatusz("Alszám " + i + "...");

                    foreach (DataRow row in TabsAlszamok[i].Rows)
                    {
                        // Entries are matched to main rows by Sorszám as text, and only the first
                        // match is used; an entry with no main row is dropped.
                        DataRow[] actrows = TabImp.Select("Sorszám='" + row["Sorszám"] + "'");
                        
                        if (actrows.Length ==0) {
                            continue;
                        }

                        // Entry 1 fills the main row itself. Later entries are added as copies of
                        // the matched row with their own sub-number and entry fields. For example,
                        // main 17 with -t1 and -t2 entries ends as rows 17/1 and 17/2.
                        if (i == 1)
                        {
                            actrows[0].BeginEdit();
                            actrows[0]["alszam"] = 1;
                            actrows[0]["Érkezett"] = row["Érkezett"];
                            actrows[0]["Beküldő_neve"] = row["Beküldő_neve"];
                            actrows[0]["Az_irat_száma"] = row["Az_irat_száma"];
                            actrows[0]["Mellékletek_darabszáma"] = row["Mellékletek_darabszáma"];
                            actrows[0]["Kezelési_feljegyzések"] = row["Kezelési_feljegyzések"];
                            actrows[0]["Határidő"] = row["Határidő"];

                            actrows[0].EndEdit();
                        }
                        else
                        {
                            DataRow newRow = TabImp.NewRow();

                            C.copyAllFieldForOtherDataRow(actrows[0], newRow );
                            
                            newRow["alszam"] = i;
                            newRow["Érkezett"] = row["Érkezett"];
                            newRow["Beküldő_neve"] = row["Beküldő_neve"];
                            newRow["Az_irat_száma"] = row["Az_irat_száma"];
                            newRow["Mellékletek_darabszáma"] = row["Mellékletek_darabszáma"];
                            newRow["Kezelési_feljegyzések"] = row["Kezelési_feljegyzések"];
                            newRow["Határidő"] = row["Határidő"];

                            TabImp.Rows.Add(newRow);
                        }
                    }

                    TabImp.AcceptChanges();

                }
            }

        }


        /// <summary>
        /// Looks for "&lt;year&gt;-t1.txt" to "&lt;year&gt;-t8.txt" in workDir, e.g. 2003-t3.txt
        /// for slot 3. Each file found is read as tab-separated text and quote-stripped. Each
        /// missing one is reported in the status and skipped.
        /// </summary>
        private void loadAlszamTables(int ev)
        {
            TabsAlszamok = new DataTable[9];
            String fname = "";

            for (int i = 1; i <= 8; i++)
            {
                fname = workDir + "\\" + ev.ToString() + "-t" + i.ToString() + ".txt";
                if (!File.Exists(fname))
                {
                    baseWriteStatusz("Alszám file hiányzik: " + fname);
                    continue;
                }

                TabsAlszamok[i] = new DataTable("Alszam" + i.ToString());
                b_convertTextToDataTable(fname, '\t', TabsAlszamok[i]);
                TableTrimer(TabsAlszamok[i]);
            }
        }


        /// <summary>
        /// Removes double quotes from both ends of every column name and cell, e.g. "\"Tárgy\""
        /// becomes Tárgy, and writes every value back in its string form. Column names are later
        /// matched unquoted, so this runs before any lookup by name.
        /// </summary>
        private void TableTrimer(DataTable table)
        {
            foreach (DataColumn col in table.Columns)
            {
                col.ColumnName = col.ColumnName.Trim(new char[] { '"' });
                foreach (DataRow row in table.Rows)
                {
                    row[col] = row[col].ToString().Trim(new char[] { '"' });
                }
            }
        }






        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer-held components only when called with disposing true, then lets
        /// the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Designer layout: places the inherited controls, hides the status list and progress bar,
        /// and sets up gridMain as a non-editable, single-row-select grid docked at the top.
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
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(691, 179);
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(16, 183);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(16, 219);
            // 
            // listboxStatus
            // 
            this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.listboxStatus.Location = new System.Drawing.Point(854, 481);
            this.listboxStatus.Size = new System.Drawing.Size(23, 52);
            this.listboxStatus.Visible = false;
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Iktat2001 Laton Bt. Borland DBE";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(858, 544);
            this.ProgressBarStatus.Size = new System.Drawing.Size(21, 23);
            this.ProgressBarStatus.Visible = false;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.r" +
                "tf";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(16, 251);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(771, 291);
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
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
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
            this.gridMain.Size = new System.Drawing.Size(882, 133);
            this.gridMain.TabIndex = 11;
            this.gridMain.Text = "ultraGrid1";
            // 
            // ctrlIktatas2001LatonMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridMain);
            this.Name = "ctrlIktatas2001LatonMigrator";
            this.Load += new System.EventHandler(this.ctrlIktatas2001LatonMigrator_Load);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
