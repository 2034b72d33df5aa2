/*
 * Imports fixed-width text exports of a document register into the e-iktat tables, with one source
 * file for each register book and year. Choosing a folder fills TabConfig with each *.txt file
 * whose name splits into a year and a book name. The start button is enabled only when at least
 * one file qualifies. Start loads the target tables through base class helpers, then DO_CONVERT
 * walks TabConfig, parses each file into TabImpIratok with convertTextToDataTable and maps its
 * rows onto new TabEiktat_iratok rows. The b_ counters and scratch fields inherited from
 * ctrlBaseMigrator are shared between these steps, so parsing must finish before each file's
 * mapping loop starts.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Collections;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Itenso.Rtf;
using System.Data.Common;

using Infragistics.Win.UltraWinGrid;
using iParam = System.Data.SqlClient;

using Microsoft.Win32;
using e_iktat;

namespace e_iktat
{
    /// <summary>
    /// Migration control built on ctrlBaseMigrator. Its designer part adds a config grid and a
    /// folder picker group to the inherited layout.
    /// </summary>
    public class ctrlBelleviaIktatoMigrator : ctrlBaseMigrator
    {

        /// <summary>
        /// Windows-1250 encoding kept as a field. Reading uses code page 852 instead, created
        /// locally in convertTextToDataTable.
        /// </summary>
        System.Text.Encoding enc = System.Text.Encoding.GetEncoding(1250);

        public ctrlBelleviaIktatoMigrator()
        {
            InitializeComponent();
        }

        
         
              
     

        #region init
        /// <summary>
        /// Points the help viewer at the section between the #37 and #-37 labels and builds the
        /// empty config grid. This ensures TabConfig exists before any folder is picked, which
        /// fillConfigTable relies on.
        /// </summary>
        private void ctrlSZIRMigrator_Load(object sender, EventArgs e)
        {
           
            ctrlHelpViewer1.ACT_StartLabel = "#37";
            ctrlHelpViewer1.ACT_EndLabel = "#-37";
            ctrlHelpViewer1.SET_HELP();
            initConfigTable();
           
        }

     
        

        #endregion

        /// <summary>
        /// One row per source file, holding its name, register book name and year. It is filled by
        /// fillConfigTable and walked in order by DO_CONVERT.
        /// </summary>
        DataTable TabConfig;
        /// <summary>
        /// Sorted by id so the grid lists files in the order they were accepted.
        /// </summary>
        DataView ViewConfig;
        /// <summary>
        /// Parsed lines of the file being converted, replaced for each file. Its columns are named
        /// "0" to "12" and hold strings.
        /// </summary>
        DataTable TabImpIratok;
        /// <summary>
        /// Folder chosen in the browser. Source files are read from it directly, without
        /// subfolders.
        /// </summary>
        string rootDir;

        /// <summary>
        /// Rebuilds the file list from the chosen folder. A cancelled dialog leaves the previous
        /// folder, list and button state as they were.
        /// </summary>
        private void btnTallozRtf_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // The path is also shown in the inherited backup file text box.
            this.rootDir = txtBackupFile.Text = folderBrowserDialog1.SelectedPath;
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
        /// Runs the import in a fixed order. Base loading of the existing tables must come before
        /// DO_CONVERT, which looks up and adds users, books and address entries in them, and the
        /// after-convert step runs last. The success status is written once the calls return.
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
        /// For each configured file, parses it and turns each parsed row into a closed, incoming,
        /// non-storno iratok row in that file's register book and year. Rows with main number or
        /// subnumber 0 are counted as errors and skipped.
        /// </summary>
        private void DO_CONVERT()
        {
            ctrlHelpViewer1.rtfMain.Text = "";
            foreach (DataRow r in TabConfig.Rows)
            {
                convertTextToDataTable(r["txt"].ToString(), (int)r["ikt_ev"]);

                b_actEv = (int)r["ikt_ev"];

                // b_sz counts rows added since the last batch save. convertTextToDataTable also
                // uses it while parsing, so it is reset after that call.
                b_sz = 0;

                foreach (DataRow r2 in TabImpIratok.Rows)
                {
                    // Columns 0 and 1 hold the main number and subnumber as text; for example
                    // "123" and "2" give 123/2.
                    b_actFoszam = Convert.ToInt32(r2[0]);
                    b_actAlszam = Convert.ToInt32(r2[1]);

                    if (b_actFoszam == 0 || b_actAlszam == 0)
                    {
                        b_ERRRowsNum++;
                    }
                    else
                    {
                        b_sz++;
                        b_actIrat_id = Guid.NewGuid();

                        // Resolved for each row from the config row's book name and year.
                        b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(r["ikt_konyv"].ToString(), b_actEv);

                        DataRow ri = TabEiktat_iratok.NewRow();

                        ri["id"] = b_actIrat_id;
                        ri["city_id"] = b_city_id;
                        ri["iktatokonyv_id"] = b_actIktatokonyv_id;
                        ri["irat_iranya"] = 1;

                        ri["foszam"] = b_actFoszam;
                        ri["alszam"] = b_actAlszam;

                        ri["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);
                        ri["lezarva"] = true;
                        ri["is_gyujto_stilus"] = false;
                        ri["storno"] = false;

                        // Column 11 is the location text from the subnumber line. Its first three
                        // letters choose the location id: IRA gives 4, HAT gives 5 and ÜGY gives
                        // 1. Texts of length 4 or less, and any other prefix, leave the field
                        // unset.
                        b_tmpStr1 = r2[11].ToString();

                        if (b_tmpStr1.Length>4)
                        {
                            if (b_tmpStr1.Substring(0,3)=="IRA")
                            {
                                ri["win_irat_helye_id"] = 4;
                            }
                            if (b_tmpStr1.Substring(0,3)=="HAT")
                            {
                                ri["win_irat_helye_id"] = 5;
                            }
                            if (b_tmpStr1.Substring(0,3)=="ÜGY")
                            {
                                ri["win_irat_helye_id"] = 1;
                            }
                        }

                       

                        

                        // The person named in column 3, with parentheses removed during parsing,
                        // becomes the registering, holding, receiving and handling user alike. An
                        // empty name leaves all four fields unset.
                        if ((b_actUserNev = r2[3].ToString()) != "")
                        {
                            b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                            ri["erkezteto_user_id"] = b_actUserId;
                            ri["iktato"] = b_actUserId;
                            ri["birtoklo_user_id"] = b_actUserId;
                            ri["ugyintezo_user_id"] = b_actUserId;
                        }

                        // The column 9 date fills both registration and arrival time, and column
                        // 10 fills settlement time. A value the helper returns as DBNull leaves
                        // the field unset.
                        if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r2[9])) != DBNull.Value)
                        {
                            ri["iktatas_idopontja"] = b_tmpObj1;
                            ri["beerkezes_idopontja"] = b_tmpObj1;
                        }

                        if ((b_tmpObj2 = C.convertDateTimeForSqlRetObject(r2[10])) != DBNull.Value)
                        {
                            ri["elintezes_idopontja"] = b_tmpObj2;
                        }



                        // Column 5 holds a combined code, but only a five-character value is
                        // split. For example, "12345" gives archive item "123" and sector mark
                        // "45"; other lengths set neither. Each part is stored only when its
                        // lookup returns a non-empty Guid.
                        if ((b_tmpStr1 = r2[5].ToString().Trim()) != "")
                        {
                            b_irattari_ugykorszam = "";
                            b_agazati_jel = "";

                            if (b_tmpStr1.Length == 5)
                            {
                                b_irattari_ugykorszam = b_tmpStr1.Substring(0, 3);
                                b_agazati_jel = b_tmpStr1.Substring(3, 2);
                            }

                            if (b_irattari_ugykorszam != "")
                            {
                                b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                                if (System.Guid.Empty != b_irattari_id)
                                {
                                    ri["irattari_tetel_id"] = b_irattari_id;
                                }
                            }
                            if (b_agazati_jel != "")
                            {
                                b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                                if (System.Guid.Empty != b_agazati_id)
                                {

                                    ri["agazati_besorolas_id"] = b_agazati_id;

                                }
                            }

                        }


                        // Column 4 is the earlier registration number, copied as text.
                        if ((b_tmpStr1 = r2[4].ToString()) != "")
                        {
                            ri["eloirat_iktatoszam"] = b_tmpStr1;
                        }

                        // Case subject joins the main line's subject in column 2 with the
                        // subnumber line's text in column 6, separated by one space.
                        ri["ugyirat_targya"] = r2[2].ToString() + " " + r2[6].ToString();
                        
                        ri["irat_targya"] = r2[8].ToString();

                        

                        // The sender name from column 7 is stored as text. It is also linked to an
                        // address book entry found or added by name alone, with every other
                        // address field empty.
                        if ((b_actKuldoNev = r2[7].ToString()) != "")
                        {
                            ri["kuldo_adatai_nev"] = b_actKuldoNev;
                            ri["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all,
                                b_actKuldoNev,
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "");

                        }




                        TabEiktat_iratok.Rows.Add(ri);

                        // b_sz reaches 5000 after the 5000th row. The save order puts users,
                        // books, lookup data and addresses before iratok, so the rows they refer
                        // to are written first. The counter then restarts and the multiplier
                        // grows.
                        if (b_sz > 4999)
                        {
                            baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + 5000 * b_otezresSzorzo + ")");
                            baseSaveOrUpdateEiktatTable("users");
                            baseSaveOrUpdateEiktatTable("iktatokonyvek");
                            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                            baseSaveOrUpdateEiktatTable("torzsadatok");
                            baseSaveOrUpdateEiktatTable("cimjegyzek");
                            baseSaveOrUpdateEiktatTable("iratok");

                            b_sz = 0;
                            b_otezresSzorzo++;

                            baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                        }


                    }
                   
                }   // a foreach r2 vége

                // Flushes whatever remains of this file's rows below the 5000 threshold, in the
                // same table order.
                baseSaveOrUpdateEiktatTable("users");
                baseSaveOrUpdateEiktatTable("iktatokonyvek");
                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                baseSaveOrUpdateEiktatTable("torzsadatok");
                baseSaveOrUpdateEiktatTable("cimjegyzek");
                baseSaveOrUpdateEiktatTable("iratok");

            }

        }

        
        /// <summary>
        /// Builds the empty config table and binds the grid to it through a view. The helper call
        /// sets column visibility, captions and widths, then the grid is made read-only.
        /// </summary>
        private void initConfigTable()
        {
            TabConfig = new DataTable();
           
            TabConfig.Columns.Add("id", Type.GetType("System.Int32"));
            TabConfig.Columns.Add("txt", Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_konyv", Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_ev", Type.GetType("System.Int32"));
            TabConfig.Columns.Add("isGyujto", Type.GetType("System.Boolean"));

            
            TabConfig.AcceptChanges();
            ViewConfig = new DataView(TabConfig);
            ViewConfig.Sort = "id";

            gridMain.DataSource = ViewConfig;

            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
                new ArrayList { "id", "txt", "ikt_ev", "ikt_konyv" },      //hideCols
                new ArrayList { "ssz", "txt file", "ikt. éve", "Ikt.könyv neve" },      //captions
                new ArrayList { 30, 300, 50, 200, 150 });

            C.ultraGridReadonly(gridMain);
            
        }

        /// <summary>
        /// Lists *.txt files in rootDir only. The name without its extension must split on '-' into
        /// exactly two parts, year then book name; for example, "2009-Altalanos.txt" gives ikt_ev
        /// 2009 and ikt_konyv "Altalanos". Names with no dash or with more dashes are warned about
        /// and skipped.
        /// </summary>
        private void fillConfigTable()
        {
            TabConfig.Rows.Clear();

            string[] files = Directory.GetFiles(rootDir, "*.txt");


            b_sz = 0;
            foreach (string actFile in files)
            {
                FileInfo ifiles = new FileInfo(actFile);

                string[] tmpp = ifiles.Name.Replace(ifiles.Extension, "").Split('-');

                if (tmpp.Length != 2)
                {
                    C.warningMsg("Haba a fájl megnevezésben (nem megfelelő számu választó): " + ifiles.Name + " nem lesz feldolgozva!");
                    continue;
                }

                // Assigning a non-numeric year to the Int32 column throws. The exception is
                // caught, so the file is warned about and left out.
                try
                {
                    

                    DataRow r = TabConfig.NewRow();

                    r["id"] = b_sz;
                    r["txt"] = ifiles.Name;
                    r["ikt_ev"] = tmpp[0];
                    r["ikt_konyv"] = tmpp[1];

                    TabConfig.Rows.Add(r);

                   
                }
                catch (Exception)
                {
                    C.warningMsg("Hiba a fájl megnevezésben: " + ifiles.Name + " nem lesz feldolgozva!");
                }
                // id advances for every file that passed the dash check, including ones rejected
                // by the year conversion, so ids can have gaps.
                b_sz++;
            }

          
        }

       

        private string[] SOR_VALUES;

        /// <summary>
        /// Reads one export file as code page 852 text and keeps only lines whose first 11
        /// characters form a number after trimming. A number ending in '.' marks a subnumber line,
        /// which yields a row. Any other number marks a main number line, whose fields are kept in
        /// b_record for the subnumber lines that follow it.
        /// </summary>
        private void convertTextToDataTable(string txtFile, int iktEv)
        {
            
            string path = rootDir + "\\" + txtFile;
            FileInfo ifiles = new FileInfo(path);
            baseWriteStatusz(ifiles.Name + "  előfeldolgozása...");
            
            
            #region feldolgozó tábla datatable

            // Releases the previous file's table before building a fresh one named after this
            // file.
            if (TabImpIratok!=null)
            {
                TabImpIratok.Dispose();
            }


            TabImpIratok = new DataTable(ifiles.Name);

            // Thirteen string columns, "0" to "12". b_record has only twelve slots, so column 12
            // gets no value.
            for (int i = 0; i <= 12; i++)
            {
                TabImpIratok.Columns.Add(i.ToString(), Type.GetType("System.String"));
            }

            #endregion

           



            System.Text.Encoding myDosEnc = System.Text.Encoding.GetEncoding(852);
            StreamReader fileInput = new StreamReader(path, myDosEnc);

            b_sz = 0;

            string actStr = "";

           

            b_actFoszam = 1;
            b_actAlszam = 1;

            bool THROWIT = false;
            
            // One record is shared across lines: a main line fills slots 0 and 2 to 5, and each
            // subnumber line fills slots 1 and 6 to 11. Rows.Add copies the values into a new row,
            // so main line values repeat on every subnumber row that follows.
            string[] b_record = new string[12];

            while ((actStr = fileInput.ReadLine()) != null)
            {
                if (actStr.Length < 11)
                {
                    continue;
                }
                // Number test: "   12." becomes "12". A slash is read as 1, so a lone "/" parses
                // as 1.
                b_tmpStr1 = actStr.Substring(0, 11).Trim().TrimEnd(new char[] {'.'});

                b_tmpStr1 = b_tmpStr1.Replace("/", "1");

                try
                {
                    b_tmpInt1 = Convert.ToInt32(b_tmpStr1);
                }
                catch (Exception)
                {
                    continue;
                }

                // Re-reads the field with its dots kept, because the trailing dot decides the line
                // kind.
                b_tmpStr1 = actStr.Substring(0, 11).Trim();


                
              


                //ALSZAM OK
                if (b_tmpStr1[b_tmpStr1.Length - 1] == '.' || b_tmpStr1 == "/") 
                {

                    // Fields come from fixed character positions of the export layout. Slots 9 and
                    // 10 are the dates converted later in DO_CONVERT.
                    b_actAlszam = b_tmpInt1;
                    THROWIT = false;

                    b_record[1] = b_actAlszam.ToString();
                    b_record[6] = b_stringGetReszStringAndTrim(actStr, 13, 39);
                    b_record[7] = b_stringGetReszStringAndTrim(actStr, 39, 60);
                    b_record[8] = b_stringGetReszStringAndTrim(actStr, 60, 83);
                    b_record[9] = b_stringGetReszStringAndTrim(actStr, 84, 95); //date
                    b_record[10] = b_stringGetReszStringAndTrim(actStr, 95, 107); // date
                    b_record[11] = b_stringGetReszStringAndTrim(actStr, 118, -1);

                   

                }
                else //FOSZAM ALSZAMTAL EGYÜTT
                {
                    // A new main number resets the subnumber to 1, and no row is added for this
                    // line itself.
                    b_actFoszam = b_tmpInt1;
                    b_actAlszam = 1;
                    THROWIT = true;

                    b_record[0] = b_actFoszam.ToString();
                    b_record[2] = b_stringGetReszStringAndTrim(actStr, 11, 38) + " " + b_stringGetReszStringAndTrim(actStr, 39, 63);
                    // Parentheses are stripped from the person name in slot 3.
                    b_record[3] = b_stringGetReszStringAndTrim(actStr, 63, 87).Replace("(","").Replace(")","");
                    b_record[4] = b_stringGetReszStringAndTrim(actStr, 94, 106);
                    b_record[5] = b_stringGetReszStringAndTrim(actStr, 125, 131);
                    

                }

                if (!THROWIT)
                {
                    TabImpIratok.Rows.Add(b_record);
                    b_sz++;
                }
                
            }
            // Marks parsed rows unchanged. The status then reports how many subnumber rows were
            // kept.
            TabImpIratok.AcceptChanges();
           
            baseWriteStatusz(ifiles.Name + "  irat sorok száma:" + b_sz);
            fileInput.Close();
            
        }

        /// <summary>
        /// Shows SOR_VALUES in a message box, one entry per line as index and value between bars,
        /// for example "0. |abc|".
        /// </summary>
        private void showValues()
        {
            int i = 0;
            string s = "szeparálva:\n";

            foreach (string ss in SOR_VALUES)
            { s += i + ". |" + ss + "|\n";
                i++;
            }

            C.msg(s);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraGroupBox gbSet;
        private Infragistics.Win.Misc.UltraButton btnTallozRtf;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRtfDir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        /// <summary>
        /// Standard designer dispose: releases the component container, then lets the base control
        /// dispose itself.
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
        /// Designer layout: disables and shrinks the inherited backup file, status and progress
        /// controls and places the start button and help viewer. It also adds the config grid and
        /// the folder selection group, wiring the browse button to btnTallozRtf_Click and Load to
        /// ctrlSZIRMigrator_Load.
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
            this.lblFejlec.Text = "Szegvár Iktatás  konverter";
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
            // ctrlBelleviaIktatoMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.gridMain);
            this.Name = "ctrlBelleviaIktatoMigrator";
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

        #endregion
        
    }
}
