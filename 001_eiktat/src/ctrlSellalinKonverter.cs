/*
 * Imports a register from a folder of tab-separated text exports and dBase files into the e-iktat
 * document tables. Picking a folder scans its .txt files, whose names must read
 * year-book-dbf-flag, into a config table shown read-only in the grid. Start reloads the target
 * data, rebuilds that config, then handles each config row in turn. Each text file is parsed into
 * a 20-column string table, and each valid line becomes one document row. The row's clerk is
 * looked up in the matching DBF table. Rows are saved every 5000 and at the end of each file, and
 * two shared fill-in passes then run over the result.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Data.Odbc;
using System.IO;

namespace e_iktat
{
    public partial class ctrlSellalinKonverter : ctrlBaseMigrator
    {
        #region Private vars

        /// <summary>
        /// Source folder; every config file name is joined to it with a backslash.
        /// </summary>
        private string dirRoot = "";
        private string fileDBF;
        /// <summary>
        /// Clerk table loaded from the current config row's DBF file; replaced for each file.
        /// </summary>
        System.Data.DataTable TabUgyintezo = null;
        /// <summary>
        /// Lines of the current text file, with string columns named "1" to "20"; disposed and
        /// rebuilt for each file.
        /// </summary>
        System.Data.DataTable TabImpIratok = null;
        /// <summary>
        /// One row per accepted source text file, filled by fillConfigTable and walked in order by
        /// DO_CONVERT.
        /// </summary>
        System.Data.DataTable TabConfig = null;
        System.Data.DataView ViewConfig = null;

        #endregion
        public ctrlSellalinKonverter()
        {
            InitializeComponent();
        }

        private void ctrlSellalinKonverter_Load(object sender, EventArgs e)
        {
            // Sets the start and end markers of the help section to show, then loads it with
            // SET_HELP.
            ctrlHelpViewer1.ACT_StartLabel = "#34";
            ctrlHelpViewer1.ACT_EndLabel = "#-34";
            ctrlHelpViewer1.SET_HELP();
        }

        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog disables Start, so a conversion cannot run without a chosen
            // folder.
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                btnStart.Enabled = false;
                return;
            }
            // The folder goes to both the text box and dirRoot, and doIniting reads it back from
            // the text box to list its files.
            dirRoot = txtBackupFile.Text = folderBrowserDialog1.SelectedPath;
            doIniting();
            btnStart.Enabled = true;
        }

        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            // Target data is loaded before the config is rebuilt, so the folder is rescanned on
            // every run. The two fill-in passes run only after every file has been converted and
            // saved.
            Program.MSG_Start();
            baseINIT_and_load_eiktat();
            doIniting();
            DO_CONVERT();
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            b_ErkeztetesiSazmlaloKitolteseCitiesben();
            baseWriteStatusz("KONVERTÁLÁS KÉSZ!");
        }

        private void DO_CONVERT()
        {
            // Clears the help viewer's text.
            ctrlHelpViewer1.rtfMain.Text = "";
            b_DBASE_ODBC_initing();

            bool isGyujto;
            foreach (DataRow row in TabConfig.Rows)
            {
                // Year, collector flag, book name and file names all come from the config row, so
                // every document of one text file shares them.
                b_actEv = (int)row["ikt_ev"];
                isGyujto = (bool)row["isGyujto"];
                convertTextToDataTable(dirRoot + "\\" + row["txt"].ToString());
                fileDBF = row["dbf"].ToString();
                b_DBASE_ODBC_LoadTable(dirRoot + "\\" + fileDBF, fileDBF);
                // The shared b_odbc_lastLoadedTable is read right after the load, before any other
                // load can replace it.
                TabUgyintezo = b_odbc_lastLoadedTable;

                // convertTextToDataTable already used b_sz as a line counter, so it is reset here
                // to count documents toward the 5000-row batch.
                b_rowNum = TabImpIratok.Rows.Count;
                b_sz = 0;
                b_otezresSzorzo = 1;
                baseWriteStatusz(b_rowNum.ToString() + " db.");

                foreach (DataRow sourceRow in TabImpIratok.Rows)
                {
                    // These columns already parsed as integers when the file was read. Rows whose
                    // main or sub number is zero are counted as errors and skipped.
                    b_actFoszam = Convert.ToInt32(sourceRow["1"]);
                    b_actAlszam = Convert.ToInt32(sourceRow["2"]);
                    if (b_actFoszam == 0 || b_actAlszam == 0)
                    {
                        b_ERRRowsNum++;
                        continue;
                    }
                    b_sz++;
                    // Irat mentése
                    b_actIrat_id = Guid.NewGuid();
                    // Looks up or adds the register book by the config row's book name and year.
                    // It runs for each document, with the same arguments throughout one file.
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(row["ikt_konyv"].ToString(), b_actEv);

                    DataRow destRow = TabEiktat_iratok.NewRow();
                    destRow["id"] = b_actIrat_id;
                    destRow["city_id"] = b_city_id;
                    destRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                    destRow["irat_iranya"] = 1;
                    destRow["foszam"] = b_actFoszam;
                    destRow["alszam"] = b_actAlszam;
                    // The register number is built from year, main number and sub number.
                    destRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);
                    destRow["win_irat_helye_id"] = 4;
                    destRow["lezarva"] = true;
                    destRow["is_gyujto_stilus"] = isGyujto;
                    // A value of "8" in column 13 marks the document as cancelled; any other
                    // value, including an empty one, does not.
                    if (sourceRow["13"].ToString() == "8")
                    {
                        destRow["storno"] = true;
                    }
                    else
                    {
                        destRow["storno"] = false;
                    }
                    

                    // Each date is written only when the converter does not return DBNull, so
                    // unusable dates leave the target fields unset. Column 9 fills both
                    // registration and arrival times, and column 11 fills both deadlines.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(sourceRow["9"])) != System.DBNull.Value)
                    {
                        destRow["iktatas_idopontja"] = b_tmpObj1;
                        destRow["beerkezes_idopontja"] = b_tmpObj1;
                    }
                    if ((b_tmpObj2 = C.convertDateTimeForSqlRetObject(sourceRow["10"])) != System.DBNull.Value)
                    {
                        destRow["elintezes_idopontja"] = b_tmpObj2;
                    }
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(sourceRow["11"])) != System.DBNull.Value)
                    {
                        destRow["hatarido"] = b_tmpObj1;
                        destRow["ugyintezesi_hatarido"] = b_tmpObj1;
                    }
                    
                    // Columns 3, 4 and 6 are trimmed and joined with single spaces. Empty parts
                    // still leave their spaces, so "A", "" and "B" give "A  B".
                    b_actUgyirat_targya = sourceRow["3"].ToString().Trim() + " " + sourceRow["4"].ToString().Trim() + " " +  sourceRow["6"].ToString().Trim();
                    destRow["irat_targya"] = b_actUgyirat_targya;
                    destRow["ugyirat_targya"] = b_actUgyirat_targya;

                    // Dots and commas are removed before conversion, so "12.345," becomes "12345".
                    // An empty result leaves the earlier-document number unset.
                    if ((b_tmpStr1 = sourceRow["5"].ToString().Trim().Replace(".","").Replace(",","")) != "")
                    {
                        destRow["eloirat_iktatoszam"] = b_ConvDosStr(b_tmpStr1);
                    }
                    if ((b_tmpStr1 = sourceRow["7"].ToString().Trim()) != "")
                    {
                        destRow["kuldo_iktatoszama"] = b_tmpStr1;
                        destRow["megjegyzes"] = b_tmpStr1;
                    }
                    // Leading zeros are trimmed from the filing code. A 5-digit
                    // remainder splits 3+2 and a 4-digit one splits 2+2, so "12345" becomes item
                    // "123" and sector "45". Any other length sets neither.
                    if ((b_tmpStr1 = (sourceRow["8"].ToString().Trim().TrimStart(new char[] { '0' }))) != "")
                    {
                        b_irattari_ugykorszam = "";
                        b_agazati_jel = "";
                        if (b_tmpStr1.Length == 5)
                        {
                            b_irattari_ugykorszam = b_tmpStr1.Substring(0, 3);
                            b_agazati_jel = b_tmpStr1.Substring(3, 2);
                        }
                        if (b_tmpStr1.Length == 4)
                        {
                            b_irattari_ugykorszam = b_tmpStr1.Substring(0, 2);
                            b_agazati_jel = b_tmpStr1.Substring(2, 2);
                        }
                        // A Guid.Empty result means no match, and the reference is then left
                        // unset.
                        if (b_irattari_ugykorszam != "")
                        {
                            b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                            if (b_irattari_id != Guid.Empty)
                            {
                                destRow["irattari_tetel_id"] = b_irattari_id;
                            }
                        }
                        if (b_agazati_jel != "")
                        {
                            b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                            if (b_agazati_id != Guid.Empty)
                            {
                                destRow["agazati_besorolas_id"] = b_agazati_id;
                            }
                        }
                    }
                    // Finds the first DBF row whose SZAK and UGY equal columns 14 and 15. Single
                    // quotes are doubled for the filter syntax. With no match, indexing [0] throws
                    // and the catch leaves all four user fields unset.
                    if ((b_tmpStr1 = (sourceRow["14"].ToString())) != "")
                    {
                        try
                        {
                            b_actUserNev = TabUgyintezo.Select("SZAK='" + sourceRow["14"].ToString().Replace("'", "''") + "' AND UGY='" + sourceRow["15"].ToString().Replace("'", "''") + "'")[0]["NEV"].ToString();
                            // The name found is passed as both name arguments. The lookup either
                            // returns an existing user or adds one.
                            b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");

                            destRow["erkezteto_user_id"] = b_actUserId;
                            destRow["iktato"] = b_actUserId;
                            destRow["birtoklo_user_id"] = b_actUserId;
                            destRow["ugyintezo_user_id"] = b_actUserId;
                        }
                        catch (Exception) { ;}
                    }
                    TabEiktat_iratok.Rows.Add(destRow);

                // b_sz above 4999 means 5000 documents since the last save. The multiplier only
                // feeds the status text, so after the second batch it reads "(rowNum/10000)".
                if (b_sz > 4999)
                {
                    baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo)+")");
                    // Tables are saved in the same order here and after each file, and the
                    // document table comes last.
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("iratok");
                    b_sz = 0;
                    b_otezresSzorzo++;
                    baseWriteStatusz("Importált irat szám jelenleg:"+TabEiktat_iratok.Rows.Count.ToString());
                }
                }
                // Saves whatever remains of the file after the last full batch of 5000.
                baseSaveOrUpdateEiktatTable("torzsadatok");
                baseSaveOrUpdateEiktatTable("cimjegyzek");
                baseSaveOrUpdateEiktatTable("users");
                baseSaveOrUpdateEiktatTable("iktatokonyvek");
                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                baseSaveOrUpdateEiktatTable("iratok");
            }
            b_DBASE_OLEDB_Dispose();
        }

        /// <summary>
        /// Reads the file as Windows-1250 text, one tab-split line per row. The first and second
        /// fields must parse as integers, or the line is counted in b_ERRRowsNum and skipped.
        /// Fields past the end of a short line stay null.
        /// </summary>
        private void convertTextToDataTable(string txtFulpath)
        {
            FileInfo file = new FileInfo(txtFulpath);
            baseWriteStatusz(file.Name + "előfeldolgozása...");
            Thread.Sleep(1000);
            // Releases the previous file's table before a new one is built under the same field.
            if (TabImpIratok != null)
            {
                TabImpIratok.Dispose();
            }

            TabImpIratok = new DataTable(file.Name);
            Encoding encoding = Encoding.GetEncoding(1250);
            StreamReader streamReader = new StreamReader(txtFulpath, encoding);
            // The error counter is reset here, so it covers only this file, plus zero-number rows
            // DO_CONVERT adds later.
            b_ERRRowsNum = 0;
            b_sz = 0;
            string streamString = "";
            string[] streamStringArray;
            char[] tabCharArray = { '\t' };

            for (int c = 1; c <= 20; c++)
            {
                // Columns are named "1" to "20", which DO_CONVERT uses as field positions; values
                // are added by position, field 0 going into column "1".
                TabImpIratok.Columns.Add(c.ToString(), Type.GetType("System.String"));
            }
            TabImpIratok.AcceptChanges();

            while ((streamString = streamReader.ReadLine()) != null)
            {
                streamStringArray = streamString.Split(tabCharArray);

                try
                {
                    b_actFoszam = Convert.ToInt32(streamStringArray[0]);
                    b_actAlszam = Convert.ToInt32(streamStringArray[1]);
                }
                catch (Exception)
                {
                    b_ERRRowsNum++;
                    continue;
                }
                b_sz++;
                // The main and sub numbers read by DO_CONVERT are fields 0 and 1, which land in
                // columns "1" and "2".
                TabImpIratok.Rows.Add(streamStringArray);
            }
            TabImpIratok.AcceptChanges();
            baseWriteStatusz(file.Name + "  irat sorok száma:" + b_sz + " nem irat sorok száma:" + b_ERRRowsNum);
            Thread.Sleep(1000);
            streamReader.Close();
        }

        private void doIniting()
        {
            // Reads the folder from the text box, so a path typed by hand is also used.
            dirRoot = txtBackupFile.Text;
            initConfigTable();
            fillConfigTable();
        }

        private void initConfigTable()
        {
            TabConfig = new DataTable();
            TabConfig.Columns.Add("id", Type.GetType("System.Int32"));
            TabConfig.Columns.Add("txt", Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_konyv", Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_ev", Type.GetType("System.Int32"));
            TabConfig.Columns.Add("isGyujto", Type.GetType("System.Boolean"));
            TabConfig.Columns.Add("dbf", Type.GetType("System.String"));
            TabConfig.AcceptChanges();
            ViewConfig = new DataView(TabConfig);
            // The grid shows the view sorted by id, which is the order the files were scanned in.
            ViewConfig.Sort = "id";
            gridMain.DataSource = ViewConfig;

            // Grid beállítások
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain
                , new ArrayList { "id", "txt", "ikt_ev", "ikt_konyv", "isGyujto", "dbf" }
                , new ArrayList { "ssz", "txt file", "ikt. éve", "Ikt.könyv neve", "győjtő stílus?", "dbf file(ügyintézők)" }
                , new ArrayList { 30, 300, 50, 200, 30, 150 });

            C.ultraGridReadonly(gridMain);
        }

        private void fillConfigTable()
        {
            // Only .txt files directly in the root folder are taken as sources.
            string[] Files = Directory.GetFiles(dirRoot, "*.txt");
            b_sz = 0;
            foreach (string item in Files)
            {
                FileInfo file = new FileInfo(item);
                bool dbfOk = false;
                bool gyujto = false;
                // Splits the bare name on '-' and needs four parts: year, book name, DBF base name
                // and flag. "2010-Alt-ugy-GY.txt" gives year 2010, book "Alt", file "ugy.dbf" and
                // collector style. A name with the wrong count is warned about and skipped, and
                // skipping does not advance the id counter.
                string[] confElements = file.Name.Replace(file.Extension, "").Split(new char[] { '-' });
                if (confElements.Length != 4)
                {
                    C.warningMsg("Haba a fájl megnevezésben (nem megfelelő számu választó): " + file.Name + " nem lesz feldolgozva!");
                    continue;
                }

                // A missing DBF only triggers a warning. The row is still added with an empty dbf
                // column.
                if (!File.Exists(dirRoot + "\\" + confElements[2] + ".dbf"))
                {
                    C.warningMsg("Nem található a : " + file.Name + " hez tartozó dbf file: " + confElements[2] + ".dbf nem lesznek eaz ugyintézők feldolgozva!");
                    dbfOk = false;
                }
                else
                {
                    dbfOk = true;
                }
                // The flag is compared case-insensitively, so "gy" and "GY" both mark collector
                // style; any other text means ordinary style.
                if (confElements[3].ToUpper() == "GY")
                {
                    gyujto = true;
                }

                else
                {
                    gyujto = false;
                }

                try
                {
                    DataRow newRow = TabConfig.NewRow();
                    newRow["id"] = b_sz;
                    newRow["txt"] = file.Name;
                    // A year that is not a number cannot be stored in the Int32 column. The throw
                    // is caught, the file is warned about and no row is added, but the id counter
                    // still advances.
                    newRow["ikt_ev"] = confElements[0];
                    newRow["ikt_konyv"] = confElements[1];
                    newRow["isGyujto"] = gyujto;
                    if (dbfOk)
                    {
                        newRow["dbf"] = confElements[2] + ".dbf";
                    }
                    TabConfig.Rows.Add(newRow);

                }
                catch (Exception)
                {
                    C.warningMsg("Hiba a fájl megnevezésben: " + file.Name + " nem lesz feldolgozva!");
                }
                b_sz++;
            }
        }
    }
}
