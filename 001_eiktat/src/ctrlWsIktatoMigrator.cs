/*
 * Imports registry records from a folder of .xls workbooks into the e-iktat tables as closed
 * incoming documents. Picking a folder fills TabConfig with one row per workbook whose name starts
 * with a four-digit year, and the grid shows those rows through ViewConfig. Start loads the
 * e-iktat data, then DO_CONVERT walks TabConfig in row order. For each workbook it resolves the
 * register, lets fillImpTable parse the sheet into TabImp, and maps each TabImp row to a new
 * TabEiktat_iratok row. The b_ prefixed fields carry the loop state between these steps, and both
 * tables must be built on Load before Browse or Start is used.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// A migration screen whose source is spreadsheet exports rather than a database backup, so the
    /// backup file controls are hidden and a folder picker fills the configuration grid.
    /// </summary>
    public class ctrlWsIktatoMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Holds the parsed entries of the workbook being converted, one row per two-row sheet
        /// entry; it is cleared and refilled for each workbook.
        /// </summary>
        private DataTable TabImp = null;
        /// <summary>
        /// One row per accepted workbook: running number, full path, register name and year, all
        /// taken from the file name.
        /// </summary>
        private DataTable TabConfig = null;
        /// <summary>
        /// Sorted by ssz and bound to gridMain, so the grid lists workbooks in the order they were
        /// found.
        /// </summary>
        private DataView ViewConfig = null;
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraGroupBox gbSet;
        private Infragistics.Win.Misc.UltraButton btnTallozExcelDir;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtExcelFile;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private FolderBrowserDialog folderBrowserDialog1;

        public ctrlWsIktatoMigrator() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// The help viewer is given its start and end labels before SET_HELP loads the text.
        /// initConfigTable binds gridMain, so it relies on InitializeComponent having already run
        /// in the constructor.
        /// </summary>
        private void ctrlWsIktatoMigrator_Load(object sender, EventArgs e) 
        {
            ctrlHelpViewer1.ACT_StartLabel = "#35";
            ctrlHelpViewer1.ACT_EndLabel = "#-35";
            ctrlHelpViewer1.SET_HELP();
            initConfigTable();
            initImpTable();
        }


        /// <summary>
        /// Start is enabled only when at least one workbook passed the name check. A cancelled
        /// dialog leaves the previous TabConfig rows in place.
        /// </summary>
        private void btnTallozDbf_Click(object sender, EventArgs e) 
        {

            doExcelFilesForConfigTable();
            if (TabConfig.Rows.Count == 0) btnStart.Enabled = false;
            else btnStart.Enabled = true;
        }

        /// <summary>
        /// The steps run in a fixed order: the e-iktat tables are loaded before conversion, and the
        /// two follow-up passes run only after every workbook has been imported, because they work
        /// on the finished record set.
        /// </summary>
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            Program.MSG_Start();
            this.ctrlHelpViewer1.rtfMain.Text = "";
            baseINIT_and_load_eiktat();
            DO_CONVERT();
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            b_ErkeztetesiSazmlaloKitolteseCitiesben();
            baseWriteStatusz("KONVERTÁLÁS KÉSZ!");

        }

        private void DO_CONVERT()
        {
            

            //TABCONFIG VEZERLESE for
            foreach (DataRow rowActConfig in TabConfig.Rows)
            {
                // Every record from this workbook is filed under the register found or created
                // from the name and year that the file name gave.
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(rowActConfig["ikt_konyv"].ToString(), (int)rowActConfig["ikt_ev"]);

                FileInfo actExcel = new FileInfo(rowActConfig["excel"].ToString());
                // If the workbook cannot be opened, fillImpTable returns with TabImp already
                // cleared, so the inner loop does nothing and only the saves below run.
                fillImpTable(rowActConfig["excel"].ToString());
                // b_sz counts rows since the last save, and b_otezresSzorzo numbers the 5000-row
                // batches for the status text. Both restart with each workbook.
                b_rowNum = TabImp.Rows.Count;
                b_sz = 0;
                b_otezresSzorzo = 1;
                baseWriteStatusz(actExcel.Name + " elő feldolgozása (" + b_rowNum + ") kész...");
                //TABIMP FOR

                foreach (DataRow rowActImp in TabImp.Rows)
                {
                    b_sz++;
                    //irat ids
                    b_actIrat_id = System.Guid.NewGuid();
                    b_actFoszam = (int)rowActImp["foszam"];
                    b_actAlszam = (int)rowActImp["alszam"];


                    //e-IKTAT IRAT new row
                    DataRow rowEiktatIratok = TabEiktat_iratok.NewRow();
                    rowEiktatIratok["id"] = b_actIrat_id;
                    rowEiktatIratok["city_id"] = b_city_id;
                    rowEiktatIratok["iktatokonyv_id"] = b_actIktatokonyv_id;
                    rowEiktatIratok["irat_iranya"] = 1; // beérkezett iktatás
                    rowEiktatIratok["foszam"] = b_actFoszam;
                    rowEiktatIratok["alszam"] = b_actAlszam;
                    // The full registry number is built from the register id, main number and
                    // sub-number of this row.
                    rowEiktatIratok["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, DBeiktat);
                    rowEiktatIratok["is_gyujto_stilus"] = false;
                    rowEiktatIratok["win_irat_helye_id"] = 4;//ELINTEZETT
                    rowEiktatIratok["lezarva"] = true;//ELINTEZETT
                    //eiktat_iratok-ba cisak lezart konvertálunk:ugyirat adatai = irat adatai
                   
                    if (!rowActImp.IsNull("ido"))
                    {
                        b_tmpObj1 = rowActImp["ido"];
                        rowEiktatIratok["iktatas_idopontja"] = b_tmpObj1; 
                        rowEiktatIratok["beerkezes_idopontja"] = b_tmpObj1; 
                        rowEiktatIratok["elintezes_idopontja"] = b_tmpObj1;
                    

                    }
                    if (!rowActImp.IsNull("hatarido"))
                    {
                        b_tmpObj1 = rowActImp["hatarido"];
                        rowEiktatIratok["hatarido"] = b_tmpObj1;
                        rowEiktatIratok["ugyintezesi_hatarido"] = b_tmpObj1; 
                    }
                    // A blank clerk leaves all four user columns unset. Otherwise one user, found
                    // or created by full name, fills the receiving, registering, holding and
                    // handling roles.
                    if ((b_actUserNev = rowActImp["eloado"].ToString().Trim()) != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        rowEiktatIratok["erkezteto_user_id"] = b_actUserId;
                        rowEiktatIratok["iktato"] = b_actUserId;
                        rowEiktatIratok["birtoklo_user_id"] = b_actUserId;
                        rowEiktatIratok["ugyintezo_user_id"] = b_actUserId;

                    }
                    if ((b_actUgyfelNev = rowActImp["ugyfel_nev"].ToString().Trim()) != "")
                    {
                        // The client is looked up in, or added to, the address book from name,
                        // city, postcode and street. The remaining fields are passed as empty
                        // strings.
                        rowEiktatIratok["ugyfel_cimjegyzek_id"]= baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all, b_actUgyfelNev,
                        rowActImp["ugyfel_varos"].ToString(), rowActImp["ugyfel_iranyitoszam"].ToString(), rowActImp["ugyfel_cim"].ToString(), "", "", "", "", "", "", "", "", "");
                        rowEiktatIratok["ugyfel_nev"] = b_actUgyfelNev;
                        
                        // A postcode that is not a plain integer, such as an empty cell or
                        // "H-1234", throws here and leaves ugyfel_irsz unset while the rest of the
                        // row is kept.
                        try
                        {
                            rowEiktatIratok["ugyfel_irsz"] = Convert.ToInt32(rowActImp["ugyfel_iranyitoszam"]);
                        }
                        catch (Exception ex)
                        {
                            
                        }
                        
                        rowEiktatIratok["ugyfel_utca_hsz"] =rowActImp["ugyfel_cim"];
                    }
                    // Only codes of length 3 or 5 are used. "123" gives just the filing item, and
                    // "12345" splits into filing code "123" and sector code "45". Any other length
                    // is ignored, and a code with no match (Guid.Empty) leaves its column unset.
                    if ((b_tmpStr1 = rowActImp["irattari_jel"].ToString().Trim()) != "")
                    {
                        if (b_tmpStr1.Length == 3)
                        {
                            b_irattari_id = b_getItattariGuidFromIrattariJel(b_tmpStr1);
                            if (b_irattari_id != System.Guid.Empty) rowEiktatIratok["irattari_tetel_id"] = b_irattari_id;
                        } 
                        if (b_tmpStr1.Length == 5)
                        {
                            b_irattari_ugykorszam = b_tmpStr1.Substring(0, 3);
                            b_agazati_jel = b_tmpStr1.Substring(3, 2);
                            b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                            if (b_irattari_id != System.Guid.Empty) rowEiktatIratok["irattari_tetel_id"] = b_irattari_id;
                            b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                            if (b_agazati_id != System.Guid.Empty) rowEiktatIratok["agazati_besorolas_id"] = b_agazati_id;
                        }
                    }
                    // The subject fills both the case subject and the document subject.
                    rowEiktatIratok["ugyirat_targya"] = rowActImp["targy"];
                    rowEiktatIratok["irat_targya"] = rowActImp["targy"];
                    rowEiktatIratok["eloirat_iktatoszam"] = rowActImp["eloirat_iktatoszam"];
                    TabEiktat_iratok.Rows.Add(rowEiktatIratok);
                    
                    // Every 5000 rows the tables are flushed. The lookup tables are written before
                    // iratok, whose rows hold their ids. The status shows the total rows against
                    // the batch ceiling, so the second batch of a 12000-row workbook reads
                    // "(12000/10000)".
                    if (b_sz > 4999)
                    {
                        baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + 5000 * b_otezresSzorzo + ")");
                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("users");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("iratok");
                        b_sz = 0;
                        b_otezresSzorzo++;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                    }
                }
                // This final save after each workbook writes the rows left over after the last
                // full batch, for example the last 2000 of 12000.
                baseSaveOrUpdateEiktatTable("torzsadatok");
                baseSaveOrUpdateEiktatTable("cimjegyzek");
                baseSaveOrUpdateEiktatTable("users");
                baseSaveOrUpdateEiktatTable("iktatokonyvek");
                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                baseSaveOrUpdateEiktatTable("iratok");
            }
        }

        private void doExcelFilesForConfigTable()
        {
            // Only files directly in the chosen folder are scanned, and Cancel changes nothing.
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                TabConfig.Clear();
                string[] Files;
                Files = System.IO.Directory.GetFiles(this.folderBrowserDialog1.SelectedPath); //összes fájl név visszaadása 

                int sz = 1;
                foreach (string actExcelFile in Files)
                {
                    FileInfo fi = new FileInfo(actExcelFile);
                    // ToUpper makes the extension check case-insensitive. Only ".xls" matches, so
                    // ".xlsx" files are skipped.
                    if (fi.Extension.ToUpper() == ".XLS")
                    {
                        int ev = 0;
                        try
                        {
                            // A name shorter than four characters or not starting with digits
                            // throws here. It is then reported and skipped without getting a
                            // running number.
                            ev = Convert.ToInt32(fi.Name.Substring(0, 4));

                        }
                        catch (Exception ex)
                        {
                            C.warningMsg("Nem megfelelő fájl megnevezés!\n" + fi.Name);
                            continue;
                        }
                       
                            // For "2012-Altalanos.xls": the year is 2012, Remove(0,4) leaves
                            // "-Altalanos.xls", dropping the hyphen gives "Altalanos.xls", and
                            // removing the extension gives the register name "Altalanos". Every
                            // hyphen in the name is removed, not just the separator.
                            TabConfig.Rows.Add(new object[]{
                        sz,
                        fi.FullName,
                        fi.Name.Remove(0, 4).Replace("-", "").Replace(fi.Extension, ""),
                        ev});
                        sz++;
                        
                        
                        
                    }
                }
                TabConfig.AcceptChanges();
            }
        }

       
       
        /// <summary>
        /// Reads only the first worksheet. Each entry spans two sheet rows: the first has "/" in
        /// column "3" and the one after it carries the continuation fields.
        /// </summary>
        private void fillImpTable(string actExcelFile)
        {
            TabImp.Clear();
            Spire.Xls.Workbook workbook = new Spire.Xls.Workbook();
            try
            {
                workbook.LoadFromFile(actExcelFile);
            }
            catch (Exception ex)
            {
                C.msg(ex.Message);
                return;
            }

            Spire.Xls.Worksheet sheet = workbook.Worksheets[0];
            int rowNum = sheet.Rows.Length;
            int sz = 0;
            System.Data.DataTable dt = (System.Data.DataTable)((Spire.Xls.Core.Spreadsheet.XlsWorksheet)sheet).ExportDataTable();
            // Row ids are set by hand in sheet order, starting at 0, so that "id=n+1" below finds
            // the row that physically follows row n.
            dt.Columns.Add("id", System.Type.GetType("System.Int32"));
            dt.Columns["id"].AutoIncrement = true;
            int id = 0;
            foreach (DataRow tmpR in dt.Rows)
            {
                tmpR.BeginEdit();
                tmpR["id"] = id;
                tmpR.EndEdit();
                id++;
            }
            dt.AcceptChanges();
            if (Program.debugMode) C.msg(dt);
            // Sorting the selection by id walks the rows in sheet order.
            foreach (DataRow actRow in dt.Select("","id"))
            {
                sz++;
                // Rows without "/" are skipped, which drops headers and the continuation rows
                // themselves.
                if (actRow["3"].ToString() != "/")
                {
                    continue;
                }
                // Ids were given in sheet order, so id + 1 is the entry's second row. It carries
                // the rest of the clerk name, the client postcode, city and street. If a "/" row
                // is the last row of the sheet, the Select returns nothing and an empty,
                // unattached row stands in for the second row.
                b_tmpInt1 = (int)actRow["id"];
                b_tmpInt1++;
                DataRow[] alapRows = dt.Select("id=" + b_tmpInt1);
                DataRow alapRow = alapRows.Length > 0 ? alapRows[0] : dt.NewRow();
                DataRow nrow = TabImp.NewRow();
                nrow["foszam"] = actRow["2"];
                
                // The sub-number must be an integer after trimming. A non-numeric cell throws
                // here, and nothing in this method catches it.
                nrow["alszam"] = Convert.ToInt32(actRow["4"].ToString().Trim());

                // An unparseable or empty date yields DBNull, which leaves ido null so DO_CONVERT
                // skips the date columns.
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actRow["5"])) != DBNull.Value) nrow["ido"] = b_tmpObj1;

                // The clerk name is split across both rows. An empty second half leaves a trailing
                // space, which DO_CONVERT trims off.
                nrow["eloado"] = actRow["6"].ToString() + " "+ alapRow["6"].ToString();
                nrow["ugyfel_nev"] = actRow["7"];
                nrow["ugyfel_iranyitoszam"] = alapRow["7"];
                nrow["ugyfel_varos"] = alapRow["8"];
                nrow["ugyfel_cim"] = alapRow["9"];
                nrow["irattari_jel"] = actRow["9"];
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actRow["10"])) != DBNull.Value) nrow["hatarido"] = b_tmpObj1;
                
                nrow["targy"] = actRow["11"];
                // The preceding registry number is rebuilt from space-separated parts, dropping
                // empty and "0" parts. The first kept part goes after a "/" and each later part is
                // put in front. "12 3 0" gives "/12", then "3/12", and the "0" is skipped. "0 0"
                // stores an empty string.
                if ((b_tmpStr1 = actRow["17"].ToString().Trim()) != "")
                {
                    string[] workStringArray;
                    workStringArray = b_tmpStr1.Split(' ');
                    bool isFirstInfo = false;
                    b_tmpStr2 = "";
                    foreach (string actPart in workStringArray)
                    {
                        if (actPart == "" || actPart == "0") continue;
                        if (!isFirstInfo)
                        {
                            b_tmpStr2 = "/" + actPart;
                            isFirstInfo = true;
                        }
                        else
                        {
                            b_tmpStr2 = actPart + b_tmpStr2;
                        }
                    }
                    nrow["eloirat_iktatoszam"] = b_tmpStr2.Trim();
                }
            
                TabImp.Rows.Add(nrow);
            }
            TabImp.AcceptChanges();
            if (Program.debugMode) C.msg(TabImp);

        }

       

       

        /// <summary>
        /// The column types decide conversion on assignment, so the text values from the sheet for
        /// foszam, alszam and the two dates are converted when fillImpTable stores them.
        /// </summary>
        private void initImpTable()
        {
            TabImp = new DataTable("imp");
            TabImp.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
            TabImp.Columns["id"].AutoIncrement = true;
            TabImp.Columns["id"].AutoIncrementSeed = 0;
            TabImp.Columns["id"].AutoIncrementStep = 1;
            TabImp.Columns.Add(new DataColumn("foszam", System.Type.GetType("System.Int32")));
            TabImp.Columns.Add(new DataColumn("alszam", System.Type.GetType("System.Int32")));
            TabImp.Columns.Add(new DataColumn("ido", System.Type.GetType("System.DateTime")));
            TabImp.Columns.Add(new DataColumn("eloado", System.Type.GetType("System.String")));
            TabImp.Columns.Add(new DataColumn("ugyfel_nev", System.Type.GetType("System.String")));
            TabImp.Columns.Add(new DataColumn("ugyfel_iranyitoszam", System.Type.GetType("System.String")));
            TabImp.Columns.Add(new DataColumn("ugyfel_varos", System.Type.GetType("System.String")));
            TabImp.Columns.Add(new DataColumn("ugyfel_cim", System.Type.GetType("System.String")));
            TabImp.Columns.Add(new DataColumn("irattari_jel", System.Type.GetType("System.String")));
            TabImp.Columns.Add(new DataColumn("hatarido", System.Type.GetType("System.DateTime")));
            TabImp.Columns.Add(new DataColumn("targy", System.Type.GetType("System.String")));
            TabImp.Columns.Add(new DataColumn("eloirat_iktatoszam", System.Type.GetType("System.String")));
            TabImp.AcceptChanges();
        }

        /// <summary>
        /// Builds the empty configuration table, binds the grid to it through the ssz-sorted view,
        /// and sets column order, captions and widths. The grid is read-only, so the rows can only
        /// change through the folder picker.
        /// </summary>
        private void initConfigTable()
        {
            TabConfig = new DataTable();
            TabConfig.Columns.Add(new DataColumn("ssz", System.Type.GetType("System.Int32")));

            TabConfig.Columns.Add(new DataColumn("excel", System.Type.GetType("System.String")));
            TabConfig.Columns.Add(new DataColumn("ikt_konyv", System.Type.GetType("System.String")));
            TabConfig.Columns.Add(new DataColumn("ikt_ev", System.Type.GetType("System.Int32")));
            TabConfig.AcceptChanges();

            ViewConfig = new DataView(TabConfig);
            ViewConfig.Sort = "ssz";
            gridMain.DataSource = ViewConfig;
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
                new ArrayList { "ssz", "excel", "ikt_konyv", "ikt_ev" },
                new ArrayList { "ssz", "Excel", "Ikt. könyv neve", "Iktatás éve" },
                new ArrayList { 40, 500, 200, 50 });

            C.ultraGridReadonly(gridMain);
        }

        /// <summary>
        /// Disposes the designer's component container when disposing from code, then lets the base
        /// class release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.btnTallozExcelDir = new Infragistics.Win.Misc.UltraButton();
            this.txtExcelFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSet)).BeginInit();
            this.gbSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(683, 634);
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(798, 634);
            this.txtBackupFile.Size = new System.Drawing.Size(29, 24);
            this.txtBackupFile.Visible = false;
            // 
            // btnStart
            // 
            this.btnStart.Enabled = true;
            this.btnStart.Location = new System.Drawing.Point(10, 362);
            this.btnStart.Size = new System.Drawing.Size(893, 30);
            // 
            // listboxStatus
            // 
            this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.listboxStatus.Location = new System.Drawing.Point(836, 634);
            this.listboxStatus.Size = new System.Drawing.Size(19, 52);
            this.listboxStatus.Visible = false;
            // 
            // lblFejlec
            // 
            this.lblFejlec.Size = new System.Drawing.Size(913, 43);
            this.lblFejlec.Text = "Adatok átvétele WsIktató 2.4/RiskCont Bt. programból";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(634, 639);
            this.ProgressBarStatus.Size = new System.Drawing.Size(42, 23);
            this.ProgressBarStatus.Visible = false;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(10, 399);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(893, 259);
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
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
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
            this.gridMain.Size = new System.Drawing.Size(913, 222);
            this.gridMain.TabIndex = 9;
            this.gridMain.Text = "ultraGrid1";
            // 
            // gbSet
            // 
            this.gbSet.Controls.Add(this.btnTallozExcelDir);
            this.gbSet.Controls.Add(this.txtExcelFile);
            this.gbSet.Controls.Add(this.ultraLabel2);
            this.gbSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSet.Location = new System.Drawing.Point(0, 265);
            this.gbSet.Name = "gbSet";
            this.gbSet.Size = new System.Drawing.Size(913, 90);
            this.gbSet.TabIndex = 10;
            this.gbSet.Text = "Iktatókönyv konfiguráció összeállítása";
            // 
            // btnTallozExcelDir
            // 
            this.btnTallozExcelDir.Location = new System.Drawing.Point(798, 17);
            this.btnTallozExcelDir.Name = "btnTallozExcelDir";
            this.btnTallozExcelDir.Size = new System.Drawing.Size(103, 24);
            this.btnTallozExcelDir.TabIndex = 2;
            this.btnTallozExcelDir.Text = "Tallóz";
            this.btnTallozExcelDir.Click += new System.EventHandler(this.btnTallozDbf_Click);
            // 
            // txtExcelFile
            // 
            this.txtExcelFile.Location = new System.Drawing.Point(130, 17);
            this.txtExcelFile.Name = "txtExcelFile";
            this.txtExcelFile.Size = new System.Drawing.Size(662, 24);
            this.txtExcelFile.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(118, 23);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Excel file";
            // 
            // ctrlWsIktatoMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.gridMain);
            this.Name = "ctrlWsIktatoMigrator";
            this.Size = new System.Drawing.Size(913, 685);
            this.Load += new System.EventHandler(this.ctrlWsIktatoMigrator_Load);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            this.Controls.SetChildIndex(this.gbSet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSet)).EndInit();
            this.gbSet.ResumeLayout(false);
            this.gbSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
