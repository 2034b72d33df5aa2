/*
 * Imports registry-book RTF files from a chosen folder into the e-iktat tables. On load, a config
 * table is built and bound to the grid; the browse button fills it with one row per RTF file whose
 * name starts with a four-digit year. Start runs DO_CONVERT, which prepares the database through
 * the base class and then, for each config row, selects or creates the registry book, converts the
 * RTF to a plain-text file and reads it line by line into iratok rows, saving in batches. The
 * current line and its parsed values pass between the per-line methods through shared fields, so
 * those methods must run in the order doALL calls them.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using Itenso.Rtf.Converter.Text;
using Itenso.Rtf.Support;

namespace e_iktat
{
    public partial class ctrInterfaceWinIktatRtfMigrator18 : ctrlBaseMigrator
    {
        string rtfFilePath = ""; 
        /// <summary>
        /// One row per accepted RTF file; ViewConfig below is the sorted view bound to the grid.
        /// </summary>
        DataTable TabConfig;
        DataView ViewConfig;
        string txtOutFilePath;
        /// <summary>
        /// Opened by RtfConvertToText and read to the end, then closed, by doALL.
        /// </summary>
        StreamReader WinIktatStream;
        /// <summary>
        /// Current text line; IsSorHasznosAdat splits it into SOR_VALUES for the checks and mapping
        /// that follow.
        /// </summary>
        string sor = "";
        string tmp = "";

        /// <summary>
        /// Code page 1250 is used both to read the RTF and to write and re-read the text file, so
        /// the round trip keeps the same characters.
        /// </summary>
        Encoding enc = Encoding.GetEncoding(1250);
        string[] SOR_VALUES;
        object tmpObject;
        /// <summary>
        /// Counts lines rejected by chkAndSetAlapKriteriumok and is shown in the status messages.
        /// </summary>
        int ERRRowsNum;

        public ctrInterfaceWinIktatRtfMigrator18()
        {
            InitializeComponent();
        }

        private void ctrInterfaceWinIktatRtfMigrator_Load(object sender, EventArgs e)
        {
            // The labels must be set before SET_HELP so the viewer loads help section #27.
            this.ctrlHelpViewer1.ACT_StartLabel = "#27";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-27";
            this.ctrlHelpViewer1.SET_HELP();

            // Both the browse and start handlers read TabConfig, so it has to exist before either
            // runs.
            initConfigTable();
        }

        private void btnTallozRtf_Click(object sender, EventArgs e)
        {
            doRtfFilesForConfigTable();

            // Start is enabled only when at least one file passed the name checks.
            if (TabConfig.Rows.Count != 0)
            {
                this.btnStart.Enabled = true;
            }
            else
            {
                C.warningMsg("Nincs egyetelen feldolgozható állomány sem a könyvtárban!\n Kiterjesztés hiányzik?");
                this.btnStart.Enabled = false;
            }
        }

        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            if (TabConfig.Rows.Count == 0)
            {
                C.warningMsg("Nincs egyetelen sáv konfiguráció sem!");
                return;
            }

            DO_CONVERT();
        }

        #region RTF CONVERT LOOP

        private void doRtfFilesForConfigTable()
        {
            // On cancel the previous list stays untouched.
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // A new folder choice replaces the previous list instead of adding to it.
            TabConfig.Clear();

            string[] files = Directory.GetFiles(folderBrowserDialog1.SelectedPath);

            int i = 1;
            foreach (string fileURL in files)
            {
                FileInfo fi = new FileInfo(fileURL);
                // The extension is compared in upper case, so ".rtf" and ".Rtf" are both accepted;
                // other files are skipped without a warning.
                if (fi.Extension.ToUpper() != ".RTF") continue;

                int ev = 0;
                try
                {
                    // The first four characters must be the year, for example "2009-Titkarsag.rtf"
                    // gives 2009; names that are shorter or not numeric are warned about and
                    // skipped.
                    ev = Convert.ToInt32(fi.Name.Substring(0, 4));
                }
                catch (Exception ex)
                {
                    C.warningMsg("Nem megfelelő fájl megnevezés!\n" + fi.Name);
                    continue;
                }

                // The book name drops the four year characters, every hyphen and the extension:
                // "2009-Titkarsag.rtf" becomes "Titkarsag"; ssz numbers only the accepted files,
                // starting at 1.
                TabConfig.Rows.Add(new object[] { i, fi.FullName, fi.Name.Remove(0, 4).Replace("-", "").Replace(fi.Extension, ""), ev});
                i++;
            }

            TabConfig.AcceptChanges();
        }

        private void initConfigTable()
        {
            //ita int tipus mert sorbarendezés kell
            TabConfig = new DataTable();
            TabConfig.Columns.Add("ssz", Type.GetType("System.Int32"));
            TabConfig.Columns.Add("rtf", Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_konyv", Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_ev", Type.GetType("System.Int32"));
            TabConfig.AcceptChanges();

            ViewConfig = new DataView(TabConfig);
            // Keeps the grid in the order the files were accepted.
            ViewConfig.Sort = "ssz";

            this.gridMain.DataSource = ViewConfig;

            // The three lists line up by position: column name, caption, width.
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain
                , new ArrayList() { "ssz", "rtf", "ikt_konyv", "ikt_ev" }
              , new ArrayList() { "ssz", "rtf", "Ikt. könyv neve", "Iktatás éve" }
              , new ArrayList() { 40,   500,      200,              50});
            C.ultraGridReadonly(this.gridMain);


        }

        private void DO_CONVERT()
        {
            Program.MSG_Start();

            this.ctrlHelpViewer1.rtfMain.Text = "";

            if (!doElkoszuletek()) return;

            doALL();

            // Runs once after all files are imported, so it works on the whole imported set.
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            b_ErkeztetesiSazmlaloKitolteseCitiesben();
            Program.MSG_Stop();
        }

        private bool doElkoszuletek()
        {
            // A fresh connection is built for every run, before the base class asks about deletion
            // and loads the e-iktat tables.
            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();

            this.baseDeleteQuestion();
            this.baseINIT_and_load_eiktat();

            C.WAIT(5);

            return true;
        }

        private void doALL()
        {
            this.baseWriteStatusz("Iratok komplex importálása...");

            DataRow Datarow;

            foreach (DataRow mRow in TabConfig.Rows)
            {
                //CREAT ITKATKONYV
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(mRow["ikt_konyv"].ToString(), (int)mRow["ikt_ev"]);
                // The book rows are saved before any of its documents, so the saved iratok rows
                // can reference b_actIktatokonyv_id.
                this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
                this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");


                //PARSE IRATOKRA
                this.baseWriteStatusz("Konvertálás előkészítése...");

                // Sets WinIktatStream, which the loop below reads.
                RtfConvertToText(mRow["rtf"].ToString());

                this.baseWriteStatusz(mRow["rtf"].ToString() + " Rtf betöltve");

                // Counts rows since the last save, not the total for the file.
                b_sz = 0;
                while ((sor = WinIktatStream.ReadLine()) != null)
                {
                    // IsSorHasznosAdat must run first because it fills SOR_VALUES; thanks to the
                    // short-circuit, lines without exactly 18 fields are skipped without counting
                    // as errors.
                    if (IsSorHasznosAdat() && chkAndSetAlapKriteriumok())
                    {
                        b_sz += 1;
                        b_actIrat_id = Guid.NewGuid();

                        Datarow = TabEiktat_iratok.NewRow();

                        //FOBB MEZOK
                        Datarow["id"] = b_actIrat_id;
                        Datarow["city_id"] = b_city_id;
                        Datarow["iktatokonyv_id"] = b_actIktatokonyv_id;
                        Datarow["irat_iranya"] = 1;
                        Datarow["foszam"] = b_actFoszam;
                        Datarow["alszam"] = b_actAlszam;
                        // Built from the book, the main number and the sub number validated just
                        // before.
                        Datarow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, DBeiktat);
                        //iktatoszam mező képzése

                        //ERKEZES
                        if (C.convertDateTimeForSqlRetObject(SOR_VALUES[4].TrimEnd('.')) != DBNull.Value)
                        {
                            // The trailing dot is trimmed first, e.g. "2009.03.15." becomes
                            // "2009.03.15"; one date fills both arrival and filing time.
                            tmpObject = C.convertDateTimeForSqlRetObject(SOR_VALUES[4].TrimEnd('.'));
                            Datarow["beerkezes_idopontja"] = tmpObject;
                            Datarow["iktatas_idopontja"] = tmpObject;
                        }

                        //IRATELINTEZES
                        if (C.convertDateTimeForSqlRetObject(SOR_VALUES[5].TrimEnd('.')) != DBNull.Value)
                        {
                            tmpObject = C.convertDateTimeForSqlRetObject(SOR_VALUES[5].TrimEnd('.'));
                            Datarow["elintezes_idopontja"] = tmpObject;
                            // A row counts as closed only when the settlement date in field 5
                            // converts.
                            Datarow["lezarva"] = 1;
                        }




                        //IRATTARIJEL
                        if (SOR_VALUES[6].Trim() != "" &&
                            b_getItattariGuidFromIrattariJel(SOR_VALUES[6].Trim()) != Guid.Empty)
                        {
                            // Filled only when the code is non-empty and the lookup finds a
                            // non-empty Guid.
                            Datarow["irattari_tetel_id"] = b_getItattariGuidFromIrattariJel(SOR_VALUES[6].Trim());
                        }


                        //AGAZATI JEL + JEL1 
                        if (SOR_VALUES[7].Trim() != "")
                        {
                            tmp = SOR_VALUES[7].Trim();
                            // The sector code is joined with field 8, or with "0" when that is
                            // empty: "A" and "3" give "A3", "A" and "" give "A0".
                            if (SOR_VALUES[8].Trim() != "") 
                            { 
                                tmp += SOR_VALUES[8].Trim(); 
                            }
                            else
                            {
                                tmp += "0";
                            }


                            if (b_getAgazatiGuidFromAgazatiJel(tmp) != Guid.Empty)
                            {
                                Datarow["agazati_besorolas_id"] = b_getAgazatiGuidFromAgazatiJel(tmp);
                            }
                        }


                        // Both subjects are reset per row, so text never carries over from the
                        // previous line.
                        b_actUgyirat_targya = b_actIrat_targya = "";

                        //MEGNEVEZÉS
                        if (SOR_VALUES[10].Trim() != "")
                        {
                            b_actUgyirat_targya += SOR_VALUES[10].Trim();
                        }
                        //FÖÖSSZIRAT
                        if (SOR_VALUES[11].Trim() != "")
                        {
                            // Fields 10 to 13 are joined with single spaces; when field 10 is
                            // empty the result starts with a space, e.g. "" and "Level" give "
                            // Level".
                            b_actUgyirat_targya = b_actUgyirat_targya + " " + SOR_VALUES[11].Trim();
                        }
                        //SZÖVEGREF
                        if (SOR_VALUES[12].Trim() != "")
                        {
                            b_actUgyirat_targya = b_actUgyirat_targya + " " + SOR_VALUES[12].Trim();
                        }
                        //MEGJEGYZÉS
                        if (SOR_VALUES[13].Trim() != "")
                        {
                            b_actUgyirat_targya = b_actUgyirat_targya + " " + SOR_VALUES[13].Trim();
                        }

                        if (b_actUgyirat_targya != "")
                        {
                            Datarow["ugyirat_targya"] = b_actUgyirat_targya;
                            Datarow["irat_targya"] = b_actUgyirat_targya;
                        }




                        //ELOIRAT MEZO
                        if (SOR_VALUES[14].Trim() != "" && SOR_VALUES[16].Trim() != "")
                        {
                            // Field 14 is read as the year and field 16 as the main number, with
                            // sub number 1; if either is not numeric, the exception is swallowed
                            // and the field stays empty.
                            try
                            {
                                b_actEloEv = Convert.ToInt32(SOR_VALUES[14].Trim());
                                b_actEloFoszam = Convert.ToInt32(SOR_VALUES[16].Trim());
                                Datarow["eloirat_iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEloEv, b_actEloFoszam, 1);
                            }
                            catch (Exception ex) { }
                        }


                        TabEiktat_iratok.Rows.Add(Datarow);

                        // Every 1000 rows the pending iratok and cimjegyzek rows are written and
                        // the batch counter restarts.
                        if (b_sz > 999)
                        {
                            this.baseSaveOrUpdateEiktatTable("iratok");
                            this.baseSaveOrUpdateEiktatTable("cimjegyzek");

                            this.b_sz = 0;
                            this.baseWriteStatusz("Importálva:" + this.b_sz + " nem át vett" + this.ERRRowsNum);
                        }

                    }


                }

                // Closed before the final save; the rows left over from the last partial batch are
                // saved right after.
                WinIktatStream.Close();

                this.baseWriteStatusz("Importálva:" + this.b_sz + " nem át vett" + this.ERRRowsNum);
                this.baseSaveOrUpdateEiktatTable("iratok");
                this.baseSaveOrUpdateEiktatTable("cimjegyzek");
                this.baseWriteStatusz(rtfFilePath + " feldolgozva!");
            }

        }


        private bool IsSorHasznosAdat()
        {
            // Only lines with exactly 18 tab-separated fields are data rows; blank or heading
            // lines split into fewer.
            SOR_VALUES = sor.Split('\t');
            if (SOR_VALUES.Length == 18) return true;
            return false;
        }

        private bool chkAndSetAlapKriteriumok()
        {
            //FOSZAM
            try
            {
                // Field 1 is the main number and field 2 the sub number; each must be an integer
                // of at least 1, so "0", "" or "12a" reject the line and raise ERRRowsNum.
                b_actFoszam = Convert.ToInt32(SOR_VALUES[1]);
            }
            catch (Exception ex)
            { 
                ERRRowsNum++;
                return false; 
            }
            if (b_actFoszam < 1)
            {
                ERRRowsNum++;
                return false;
            }

            //ALSZAM
            try
            {
                b_actAlszam = Convert.ToInt32(SOR_VALUES[2]);
            }
            catch (Exception ex)
            {
                ERRRowsNum++;
                return false;
            }
            if (b_actAlszam < 1)
            {
                ERRRowsNum++;
                return false;
            }





            return true;
        }

        private void showValues()
        {
            int i = 0;
            string msg = "";
            foreach (string ertek in SOR_VALUES)
            {
                // Lists each field as "index. |value|" so leading and trailing blanks stay
                // visible.
                msg += i + ". |" + ertek + "|\n";
                i++;
            }

            C.msg(msg);
        }

        private void RtfConvertToText(string rtfPath)
        {
            // The Itenso interpreter reads the RTF and collects plain text, with "-" as bullet
            // text.
            StreamReader rtfStream = new StreamReader(rtfPath, enc);

            //RTF CLASS
            RtfTextConverter rtfTextConverter = new RtfTextConverter(new RtfTextConvertSettings
            {
                BulletText = "-"
            });

            RtfInterpreterTool.Interpret(rtfStream, rtfTextConverter);

            //TXT OUT
            FileInfo fi = new FileInfo(rtfPath);
            // The text copy goes under Backup beside the executable, named after the RTF plus
            // ".txt", e.g. "2009-A.rtf.txt"; any earlier copy is deleted first.
            this.txtOutFilePath = Application.StartupPath + @"\Backup\" + fi.Name + ".txt";
            if (File.Exists(this.txtOutFilePath)) File.Delete(this.txtOutFilePath);
            File.WriteAllText(this.txtOutFilePath, rtfTextConverter.PlainText, this.enc);

            // The reader stays open here; doALL closes it after reading the last line.
            this.WinIktatStream = new StreamReader(txtOutFilePath, this.enc);

        }

        #endregion RTF CONVERT LOOP

    }
}
