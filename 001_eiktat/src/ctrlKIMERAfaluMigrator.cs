using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;


namespace e_iktat
{
    public class ctrlKIMERAfaluMigrator : ctrlBaseMigrator
    {        
        int intAlszampluszegy;
        private int intKihagyott;
        System.Data.DataTable TabConfig;
        System.Data.DataView ViewConfig;
        System.Data.DataTable TabImp;
        string rootDir;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textAlszamPlusz;
        private System.Windows.Forms.TextBox textDatumformatum;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraGroupBox gbSet;
        private Infragistics.Win.Misc.UltraButton btnTallozRtf;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRtfDir;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox textBox1;

        public ctrlKIMERAfaluMigrator()
        {
            InitializeComponent();
            initConfigTable();
        }

        private void initConfigTable()
        {
            TabConfig = new System.Data.DataTable();
            TabConfig.Columns.Add("nev", System.Type.GetType("System.String"));

            TabConfig.AcceptChanges();
            ViewConfig = new System.Data.DataView(TabConfig);
            ViewConfig.Sort = "nev";
            this.gridMain.DataSource = ViewConfig;

            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain, new System.Collections.ArrayList() { "nev" },
            new System.Collections.ArrayList() { "Név" },
            new System.Collections.ArrayList() { 300 });
            C.ultraGridReadonly(gridMain);

        }

        /// <summary>
        /// Code page 1250 is the Windows Central European encoding.
        /// </summary>
        private Encoding enc = System.Text.Encoding.GetEncoding(1250);
        private void fillConfigTable()
        {
            TabConfig.Rows.Clear();


            // Only files with the extension typed in the box are listed. They are sorted by path,
            // and DO_CONVERT processes them in that row order.
            String[] strFiles = Directory.GetFiles(rootDir, "*." + this.textBox1.Text);
            Array.Sort(strFiles);

            b_sz = 0;
            foreach (String strFile in strFiles)
            {

                FileInfo fi = new FileInfo(strFile);
                try
                {
                    DataRow rowConfig = TabConfig.NewRow();
                    rowConfig["nev"] = fi.Name;
                    TabConfig.Rows.Add(rowConfig);
                }
                catch (Exception Ex)
                {
                    // A file whose name cannot be added is listed as skipped and does not stop the
                    // scan.
                    C.warningMsg("Hiba a fájl megnevezésben: " + fi.Name + " nem lesz feldolgozva!");
                }
                b_sz++;
            }
        }

        public override void baseBtnTallozBackup_Click(System.Object sender, System.EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                rootDir = this.txtBackupFile.Text = folderBrowserDialog1.SelectedPath;
                fillConfigTable();
                // With no matching files, Start stays disabled so a conversion cannot begin on an
                // empty list.
                if (TabConfig.Rows.Count == 0)
                {
                    btnStart.Enabled = false;
                    C.warningMsg("Nincs egyetlen feldolgozható állomány sem!");
                    return;
                }
                btnStart.Enabled = true;
                C.msg("Kezdheti a konvertálást a Start gomb megnyomásával");
            }
            else
                return;
        }

        public override void baseBtnStart_Click(System.Object sender, System.EventArgs e)
        {
            DO_CONVERT();
        }

        private void ctrlKIMERAfaluMigrator_Load(object sender, EventArgs e)
        {
            this.ctrlHelpViewer1.ACT_StartLabel = "#26";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-26";
            this.ctrlHelpViewer1.SET_HELP();
            // Defaults: no sub-number shift, date format "1", spreadsheet input.
            this.textAlszamPlusz.Text = "0";
            this.textDatumformatum.Text = "1";
            this.textBox1.Text = "XLS";
        }

        private void DO_CONVERT()
        {
            this.ctrlHelpViewer1.rtfMain.Text = "";
            Program.MSG_Start();
            intKihagyott = 0;
            if (!doElkoszuletek())
            {
                return;
            }


            this.ctrlHelpViewer1.rtfMain.Text = "";

            
            foreach (DataRow row in TabConfig.Rows)
            {
                doEgyExcel(this.rootDir + "\\" + row["nev"].ToString());
            }


            b_DO_AFTER_CONVERT(true);
            baseWriteStatusz("KONVERTÁLÁS SIKERES!");
            if (intKihagyott > 0)
                C.warningMsg("Hibás iktatószám miatt kimaradt sorok száma: " + intKihagyott);
            C.msg("KONVERTÁLÁS SIKERES!");
            Program.MSG_Stop();

        }

        private bool doElkoszuletek()
        {
            baseWriteStatusz("Konvertálás előkészítése...");
            // Only "1" turns on the +1 shift. That choice also sets the sub-number mode stored in
            // the settings to the opposite value, 0 or 1.
            if (textAlszamPlusz.Text == "1")
            {
                this.intAlszampluszegy = 1;
                Program.g_Settings.actAlszamkepzes = 0;
            }
            else
            {
                this.intAlszampluszegy = 0;
                Program.g_Settings.actAlszamkepzes = 1;
            }


            // The flag is false only while the base data loads, then true for the import.
            iratbetoltesis = false;
            baseINIT_and_load_eiktat();
            iratbetoltesis = true;


            return true;
        }


        private void doEgyExcel(string ExcelFile)
        {
            string[] import;
            string datum_formatum = this.textDatumformatum.Text;
            string doszam = "";
            string ev = "";
            string helyvan = "";
            // Only the exact text "XLS" reads a spreadsheet. Any other extension is parsed as
            // semicolon-separated text.
            if (this.textBox1.Text == "XLS")
            {
                TabImp = C.getDataTableFromExcel(ExcelFile);
            }
            else
            {
                TabImp = new DataTable("imp");
                b_convertTextToDataTable(ExcelFile, ';', TabImp);
            }
            // A file that could not be read is skipped, and the files after it are still
            // processed.
            if (TabImp == null)
                return;


            baseWriteStatusz("Excel:" + ExcelFile);
            baseWriteStatusz("KOMPLEX IMPORTÁLÁS " + TabImp.Rows.Count + " db.");
                

            
            b_sz = 0;
            baseWriteStatusz("Iratok komplex importálása (" + TabImp.Rows.Count + ") db.");
            foreach (System.Data.DataRow row in TabImp.Rows)
            {
                if (!getAlszamFoszamEv(row))
                {
                    continue;
                }
                

                // These ids are reset for each row so that a previous row's ids cannot carry over.
                b_actKuldoCimjegyzekId = b_actUgyfelCimjegyzekId = Guid.Empty;


                b_sz++;
                DataRow actScanRow = TabEiktat_iratok.NewRow();


                b_actIrat_id = System.Guid.NewGuid();
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon("Iktatókönyv " + b_actIktatokonyv_egyedi_azon + "-" + b_actEv, b_actIktatokonyv_egyedi_azon, b_actEv);
                b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(row["eloado"].ToString(), "", "");
                b_actUgyfelCimjegyzekId = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, row["nev"].ToString().Trim(), "","",row["cim"].ToString().Trim(), null, null, null, null, null, null, null, null, null);
                b_actKuldoCimjegyzekId = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, row["bekuldo"].ToString(), "", "", null, null, null, null, null, null, null, null,null, null);


                actScanRow["id"] = b_actIrat_id;
                actScanRow["city_id"] = b_city_id;
                actScanRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                // Only a trimmed "2" sets direction 2. Every other value, including empty, sets 1.
                if (row["al_bevki"].ToString().Trim() == "2")
                    actScanRow["irat_iranya"] = 2;

                else
                    actScanRow["irat_iranya"] = 1;


                

                actScanRow["foszam"] = b_actFoszam;
                actScanRow["alszam"] = b_actAlszam;
                actScanRow["iktatoszam"] = b_actIktatoszam;
                actScanRow["is_gyujto_stilus"] = false;


                actScanRow["lezarva"] = true;

                // References of 4 characters or fewer are ignored. Longer ones have spaces removed
                // and '-' turned into '/', so "K-15/2019" becomes "K/15/2019".
                if (row["elozmeny"].ToString().Length > 4)
                {
                    actScanRow["eloirat_iktatoszam"] = row["elozmeny"].ToString().Replace(" ", "").Replace("-", "/");

                }

                // The arrival date is tried in the chosen date format first. Only when that yields
                // DBNull is the value read as a time-span style date.
                b_tmpObj1 = C.convertDateTimeValtozoFormat(datum_formatum, row["erkezett"]);
                if (b_tmpObj1 == DBNull.Value)
                {
                    b_tmpObj1 = C.convertDateTime_FromTimeSpan_RetSqlDateTimeObject(row["erkezett"]);
                }
                actScanRow["beerkezes_idopontja"] = b_tmpObj1;


                actScanRow["iktatas_idopontja"] = C.convertDateTime_FromTimeSpan_RetSqlDateTimeObject(row["iktatva"]);

                // Client fields are filled only when an address entry was found or created for the
                // row.
                if (b_actUgyfelCimjegyzekId != Guid.Empty)
                {
                    actScanRow["ugyfel_nev"] = row["nev"];
                    actScanRow["ugyfel_utca_hsz"] = row["cim"];
                    actScanRow["ugyfel_cimjegyzek_id"] = b_actUgyfelCimjegyzekId;
                }

                // The non-empty fields are joined with ", " in this fixed order, and empty ones
                // are skipped without leaving a stray separator.
                string megjegyzes = "";

                if (row["akulcs1"].ToString() != "")
                {
                    if (megjegyzes != "")
                        megjegyzes += ", ";
                    megjegyzes += row["akulcs1"].ToString();

                }

                if (row["hrsz"].ToString() != "")
                {
                    if (megjegyzes != "")
                        megjegyzes += ", ";
                    megjegyzes += row["hrsz"].ToString();

                }

                if (row["idegen"].ToString() != "")
                {
                    if (megjegyzes != "")
                        megjegyzes += ", ";
                    megjegyzes += row["idegen"].ToString();

                }
                if (row["megj"].ToString() != "")
                {
                    if (megjegyzes != "")
                        megjegyzes += ", ";
                    megjegyzes += row["megj"].ToString();

                }
                actScanRow["megjegyzes"] = megjegyzes;
                actScanRow["ugyintezesi_hatarido"] = C.convertDateTimeValtozoFormat(datum_formatum, row["hatarido"]);
                actScanRow["elintezes_idopontja"] = C.convertDateTimeValtozoFormat(datum_formatum, row["elintezes"]);
                actScanRow["irattarba_vetel_idopontja"] = C.convertDateTimeValtozoFormat(datum_formatum, row["irattarba"]);


                if (b_actKuldoCimjegyzekId != Guid.Empty)
                {
                    actScanRow["kuldo_adatai_nev"] = row["bekuldo"];
                    actScanRow["kuldo_adatai_cimjegyzek_id"] = b_actKuldoCimjegyzekId;
                }
                
                actScanRow["ugyirat_targya"] = row["fotart"].ToString(); ;
                actScanRow["irat_targya"] = row["tartalom"].ToString();


                // The same user is set as case handler, holder and filer. When no user resolved,
                // all three are left unset.
                if (b_actUserId != Guid.Empty)
                {
                    actScanRow["ugyintezo_user_id"] = b_actUserId;
                    actScanRow["birtoklo_user_id"] = b_actUserId;
                    actScanRow["iktato"] = b_actUserId;
                }
                // Only the exact trimmed text "IGAZ" marks the record as cancelled.
                if (row["fstorno"].ToString().Trim() == "IGAZ")
                    actScanRow["storno"] = true;
                else
                    actScanRow["storno"] = false;

                
                if (row["ijel"].ToString() != "")
                {

                    import = row["ijel"].ToString().Trim().Split('-');
                    if (import[0].Length == 4)
                    {

                        ev = import[0];
                        b_getAgazatiIrattiGuidFromIrattariJel(ev, b_actEv.ToString());
                        if (b_irattari_id != Guid.Empty)
                        {
                            actScanRow["irattari_tetel_id"] = b_irattari_id;
                        }
                        if (b_agazati_id != Guid.Empty)
                        {
                            actScanRow["agazati_besorolas_id"] = b_agazati_id;
                        }

                    }
                    else if (import.Length > 2)
                    {
                        
                        // The first part becomes the archive item code, and the second and third
                        // parts are joined to form the sector code. For example, "12-3-4" gives
                        // "12" and "34".
                        ev = import[0];
                        doszam = import[1] + import[2];

                        b_irattari_id = b_getItattariGuidFromIrattariJel(ev);
                        b_agazati_id = b_getAgazatiGuidFromAgazatiJel(doszam);
                        if (b_irattari_id != Guid.Empty)
                        {
                            actScanRow["irattari_tetel_id"] = b_irattari_id;
                        }
                        if (b_agazati_id != Guid.Empty)
                        {
                            actScanRow["agazati_besorolas_id"] = b_agazati_id;
                        }

                    }
                }

                if (TabImp.Columns.Contains("holvan"))
                {
                    if (row["holvan"].ToString() != "" )
                    
                    {
                        // The value is padded with spaces so the fixed-length Substring calls
                        // below never run past the end, since the longest prefix checked is 12
                        // characters.
                        helyvan = row["holvan"].ToString().Trim() + "                   ";
                    
                        // The checks run in sequence, so when more than one prefix matches, the
                        // last matching block wins. A non-empty value that matches none leaves the
                        // column unset.
                        if (helyvan.Substring(0, 10) == "Irattárban" || helyvan.Substring(0, 10) == "Az ügyirat")
                        {
                            actScanRow["win_irat_helye_id"] = 4; // irattárban
                        }
                        if (helyvan.Substring(0, 7) == "Határid")
                        {
                            actScanRow["win_irat_helye_id"] = 5; // lejárt határidejű
                        }
                        if (helyvan.Substring(0, 4) == "Lásd" || helyvan.Substring(0, 8) == "Csatolva" )
                        {
                            actScanRow["win_irat_helye_id"] = 15; // csatolva
                        }
                        if (helyvan.Substring(0, 12) == "Ügyintézőnél" || helyvan.Substring(0, 5) == "Egyéb" )
                        {
                            actScanRow["win_irat_helye_id"] = 1;
                        }
                    }
                }
                else
                {
                    // Sources without a "holvan" column mark every record as being in the archive
                    // (4).
                    actScanRow["win_irat_helye_id"] = 4; // irattárban
                }
                


                if (row["fotart"].ToString() != "")
                {
                    actScanRow["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", row["fotart"].ToString().Trim());
                }
                

                TabEiktat_iratok.Rows.Add(actScanRow);

                // b_sz counts only the rows that parsed, and it is reset after each batch and at
                // the start of each file. So a batch is flushed after just over 10000 records.
                if (b_sz > 10000)
                {

                    // The lookup tables are written before "iratok", so the books, users, address
                    // entries and keywords created for this batch are stored along with the
                    // records that use them.
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseADDEiktatTable("iratok");
                    b_sz = 0;
                    baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());


                    // Refilling with "top 0" empties the in-memory table while keeping its schema,
                    // so later batches add only new rows.
                    DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                    TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
                }
            }

            // The last partial batch of the file is flushed the same way, so each file is fully
            // saved before the next one is read.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseADDEiktatTable("iratok");
            DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
            TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];



        }

        private bool getAlszamFoszamEv(DataRow actImpIrat)
        {


            try
            {
                b_tmpStr1 = actImpIrat["iktato"].ToString().Replace(" ", "");

                // Spaces are stripped first, and the last four characters must be the year. For
                // example, "K-15/2019" gives year 2019, book code "K" (the text before the first
                // '-') and main number 15 (the text between '-' and '/').
                b_actEv = Convert.ToInt32(b_tmpStr1.Substring(b_tmpStr1.Length - 4, 4));
                int ix1;
                int ix2;
                ix1 = b_tmpStr1.IndexOf("-");

                ix2 = b_tmpStr1.IndexOf("/");
                b_actIktatokonyv_egyedi_azon = (string)b_tmpStr1.Substring(0, ix1);
                // This needs a '-' before a '/'. If either is missing, or a piece is not numeric,
                // the exception is caught and the row is skipped.
                b_actFoszam = Convert.ToInt32(b_tmpStr1.Substring(ix1 + 1, (ix2 - 1 - ix1)));


                // When the option is "1", every sub-number is shifted up by one, so a source value
                // of 0 becomes 1.
                b_actAlszam = Convert.ToInt32(actImpIrat["alszam"]) + this.intAlszampluszegy;
                // Sub-number 1 omits the sub part. With "K", 15 and 2019, sub-number 1 gives
                // "K/15/2019" and sub-number 3 gives "K/15-3/2019".
                if (b_actAlszam == 1)
                {
                    b_actIktatoszam = b_actIktatokonyv_egyedi_azon + "/" + b_actFoszam.ToString() + "/" + b_actEv.ToString();
                }
                else
                {
                    b_actIktatoszam = b_actIktatokonyv_egyedi_azon + "/" + b_actFoszam.ToString() + "-" + b_actAlszam.ToString() + "/" + b_actEv.ToString();
                }



            }
            catch (Exception Ex1)
            {
                // Any parse failure makes the caller skip the row; the row is logged and counted.
                intKihagyott++;
                baseWriteStatusz("Hibás iktatószám, a sor kimaradt (" + (actImpIrat.Table.Rows.IndexOf(actImpIrat) + 1) + ". sor): " + Ex1.Message);
                return false;
            }


            return true;

        }

        private void doEloiratUtoiratKorrekcio()
        {
            baseWriteStatusz("Importált adatok finom hangolása...");

            string tmpStr1 = "";
            Guid tmpGuid1 = Guid.Empty;
            DataRow actIratRow = null;
            DataRow actEloIratRow = null;
            DataRow irat_iratRow = null;
            int iNum;
            





            // Each record with a predecessor reference is linked both ways: the predecessor id and
            // number are set on it, and its own number is set as the successor on the predecessor.
            foreach (DataRow impIratRow in TabImp.Select("elozmeny is not null AND elozmeny<>''"))
            {
                tmpStr1 = impIratRow["elozmeny"].ToString();
                if (tmpStr1.Length <= 4)
                {
                    continue;
                }

                try
                {

                    // If the predecessor is not among the imported rows, or either id is missing,
                    // the exception is swallowed and the record stays unlinked.
                    actEloIratRow = TabImp.Select("iktato='" + tmpStr1.Replace("'", "''") + "'")[0];
                    irat_iratRow = TabEiktat_iratok.Select("id='" + dictIratokIds[(int)actEloIratRow["id"]] + "'")[0];

                    actIratRow = TabEiktat_iratok.Select("id='" + dictIratokIds[(int)impIratRow["id"]] + "'")[0];
                    
                    actIratRow.BeginEdit();
                    actIratRow["eloirat_id"] = irat_iratRow["id"];
                    actIratRow["eloirat_iktatoszam"] = irat_iratRow["iktatoszam"];

                    actIratRow.EndEdit();

                    irat_iratRow.BeginEdit();
                    irat_iratRow["utoirat"] = actIratRow["iktatoszam"];
                    irat_iratRow.EndEdit();

                    
                }
                catch (Exception Ex)
                {

                }
            }


            DBeiktat.mySetUpdateRow("iratok", false, false);


            baseWriteStatusz("Előirat Utóirat korrekció kész!");

            DateTime actMinDat = new DateTime(Program.g_Settings.actEv, 01, 01);
            DBeiktat.doSQL("Select Count(id) from iratok where  erkeztetesi_azonosito is not null AND Ido>'" + actMinDat.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "'" +
                                                        " AND (city_id='" + b_city_id + "' OR city_id is null)", 2);
            // The next arrival number is set one past the count of this city's numbered records
            // after January 1 of the current year, plus those with no city.
            iNum = DBeiktat.eredmenyInt + 1;

            DBeiktat.doSQL("Update cities SET act_erkeztetesi_azon="+iNum+" Where id='" + b_city_id + "' ", 1);
            DBeiktat.doSQL("Update cities SET alszamkepzes=" + Program.g_Settings.actAlszamkepzes + " Where id='" + b_city_id + "' ", 1);


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.textAlszamPlusz = new System.Windows.Forms.TextBox();
            this.textDatumformatum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.gbSet = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnTallozRtf = new Infragistics.Win.Misc.UltraButton();
            this.txtRtfDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSet)).BeginInit();
            this.gbSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRtfDir)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(614, 103);
            this.btnTallozBackup.Size = new System.Drawing.Size(153, 28);
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Size = new System.Drawing.Size(610, 24);
            this.txtBackupFile.Visible = false;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(-1, 380);
            this.btnStart.Size = new System.Drawing.Size(767, 30);
            // 
            // listboxStatus
            // 
            this.listboxStatus.Visible = false;
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "KIMERA falu, CSV, könyvtárból";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(0, 417);
            this.ProgressBarStatus.Size = new System.Drawing.Size(771, 23);
            this.ProgressBarStatus.TabIndex = 5;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(16, 463);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(755, 286);
            this.ctrlHelpViewer1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 360);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(461, 16);
            this.label1.TabIndex = 17;
            this.label1.Text = "Alszámhoz hozzáadjak 1-et (ha az alszám oszlopban 0 van.) (1-igen, 0-nem)?";
            // 
            // textAlszamPlusz
            // 
            this.textAlszamPlusz.Location = new System.Drawing.Point(495, 357);
            this.textAlszamPlusz.Name = "textAlszamPlusz";
            this.textAlszamPlusz.Size = new System.Drawing.Size(47, 22);
            this.textAlszamPlusz.TabIndex = 18;
            // 
            // textDatumformatum
            // 
            this.textDatumformatum.Location = new System.Drawing.Point(708, 357);
            this.textDatumformatum.Name = "textDatumformatum";
            this.textDatumformatum.Size = new System.Drawing.Size(47, 22);
            this.textDatumformatum.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(597, 361);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 16);
            this.label2.TabIndex = 20;
            this.label2.Text = "Dátumformátum:";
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
            this.gridMain.Location = new System.Drawing.Point(0, 164);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(882, 162);
            this.gridMain.TabIndex = 21;
            this.gridMain.Text = "ultraGrid1";
            // 
            // ultraLabel2
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(243, 41);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Adja meg azt a könyvtárat, ahol az összes forrás csv/xls található:";
            // 
            // gbSet
            // 
            this.gbSet.Controls.Add(this.textBox1);
            this.gbSet.Controls.Add(this.btnTallozRtf);
            this.gbSet.Controls.Add(this.txtRtfDir);
            this.gbSet.Controls.Add(this.ultraLabel2);
            this.gbSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSet.Location = new System.Drawing.Point(0, 95);
            this.gbSet.Name = "gbSet";
            this.gbSet.Size = new System.Drawing.Size(882, 69);
            this.gbSet.TabIndex = 22;
            this.gbSet.Text = "Iktatókönyv konfiguráció összeállítása";
            // 
            // btnTallozRtf
            // 
            this.btnTallozRtf.Location = new System.Drawing.Point(799, 17);
            this.btnTallozRtf.Name = "btnTallozRtf";
            this.btnTallozRtf.Size = new System.Drawing.Size(103, 24);
            this.btnTallozRtf.TabIndex = 2;
            this.btnTallozRtf.Text = "Tallóz";
            this.btnTallozRtf.Click += new System.EventHandler(this.baseBtnTallozBackup_Click);
            // 
            // txtRtfDir
            // 
            this.txtRtfDir.Location = new System.Drawing.Point(255, 17);
            this.txtRtfDir.Name = "txtRtfDir";
            this.txtRtfDir.Size = new System.Drawing.Size(530, 24);
            this.txtRtfDir.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(255, 41);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(47, 22);
            this.textBox1.TabIndex = 23;
            this.textBox1.Text = "XLS";
            // 
            // ctrlKIMERAfaluMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textDatumformatum);
            this.Controls.Add(this.textAlszamPlusz);
            this.Controls.Add(this.label1);
            this.Name = "ctrlKIMERAfaluMigrator";
            this.Load += new System.EventHandler(this.ctrlKIMERAfaluMigrator_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.textAlszamPlusz, 0);
            this.Controls.SetChildIndex(this.textDatumformatum, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.gbSet, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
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
