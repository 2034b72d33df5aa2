/*
 * A WinForms control that imports records from Excel workbooks into the e-iktat tables. The user
 * first builds a list of import rows in a read-only grid, each holding a workbook path, a book
 * name, a year and a flag. Start runs the base-class preparation and then doALL. doALL loads each
 * workbook, picks one of two column layouts by checking its headers, validates each row, and adds
 * a record to TabEiktat_iratok. It saves after every 1000 accepted rows and at the end of each
 * workbook. Validation sets shared b_ fields that doALL then reads, so it must run before each
 * record is built.
 */
namespace e_iktat
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;

    public class ctrlWinIopMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Import list, one row per workbook; doALL walks its Rows in table order, while the grid
        /// shows the ssz-sorted view.
        /// </summary>
        private System.Data.DataTable TabConfig;
        private System.Data.DataView ViewConfig;
        /// <summary>
        /// Contents of the workbook being processed; it is replaced for every import row.
        /// </summary>
        private System.Data.DataTable TabActWinOIPTable;
        /// <summary>
        /// Rows rejected by chkAndSetAlapKriteriumok; it is only ever incremented, so the count
        /// shown in status keeps growing across workbooks and runs.
        /// </summary>
        private int ERRRowsNum;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraGroupBox gbSet;
        private Infragistics.Win.Misc.UltraButton btnDel;
        private Infragistics.Win.Misc.UltraButton btnTallozExcel;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIktEv;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtExcelFile;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIkatokonyvNev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsGyujto;

        public ctrlWinIopMigrator()
        {
            InitializeComponent();
        }

        #region Base Func
        /// <summary>
        /// TabConfig stays null until this runs, so btnAdd_Click and doALL depend on the Load event
        /// having fired.
        /// </summary>
        private void ctrlWinIopMigrator_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#30";
            ctrlHelpViewer1.ACT_EndLabel = "#-30";
            ctrlHelpViewer1.SET_HELP();

            initConfigTable();
        }

        /// <summary>
        /// ssz is a 1-based sequence set by btnAdd_Click, and the view sorts on it for display.
        /// </summary>
        private void initConfigTable()
        {
            TabConfig = new System.Data.DataTable();

            TabConfig.Columns.Add("ssz", System.Type.GetType("System.Int32"));
            TabConfig.Columns.Add("excel", System.Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_konyv", System.Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_ev", System.Type.GetType("System.Int32"));
            TabConfig.Columns.Add("is_gyujto", System.Type.GetType("System.Boolean"));

            TabConfig.AcceptChanges();

            ViewConfig = new DataView(TabConfig);
            ViewConfig.Sort = "ssz";

            gridMain.DataSource = ViewConfig;

            // The three lists are parallel: column names, captions and widths are matched by
            // position.
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
             new System.Collections.ArrayList() {"ssz", "excel", "ikt_konyv", "ikt_ev", "is_gyujto" },
             new System.Collections.ArrayList() {"ssz", "Excel", "Ikt könyv", "Iktatás éve", "Gyüjtős?" },
             new System.Collections.ArrayList() { 40, 400, 200, 60, 60 });

            C.ultraGridReadonly(gridMain);
        }
        #endregion Base Func

        #region Events
        /// <summary>
        /// Fills the book name from the year, so 2010 gives "Iktatókönyv 2010."; clearing the year
        /// leaves the old name in place.
        /// </summary>
        private void txtIktEv_TextChanged(object sender, EventArgs e)
        {
            if (txtIktEv.Text != "")
            {
                txtIkatokonyvNev.Text = "Iktatókönyv " + txtIktEv.Text + ".";
            }
        }

        /// <summary>
        /// An empty return, such as a cancelled dialog, leaves the path box unchanged.
        /// </summary>
        private void btnTallozExcel_Click(object sender, EventArgs e)
        {
            string rval = "";
            if ((rval = C.OpenAFileByOpenFileDialog("xls")) != "")
            {
                txtExcelFile.Text = rval;
            }
        }
        #endregion Events

        /// <summary>
        /// Nothing is added if C.chkTextsEmpty returns false for the group box fields.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!C.chkTextsEmpty(gbSet))
            {
                return;
            }

            // ssz is the row count plus one, so with 2 rows the next is 3; ikt_ev is later cast
            // with (int), so txtIktEv.Value must box an Int32.
            TabConfig.Rows.Add(new object[] { TabConfig.Rows.Count + 1, txtExcelFile.Text, txtIkatokonyvNev.Text, txtIktEv.Value, chkIsGyujto.Checked });
            TabConfig.AcceptChanges();

            // setup
            txtExcelFile.Text = txtIkatokonyvNev.Text = txtIktEv.Text = "";
            // Clears the inputs for the next entry and enables Start once an import row exists.
            chkIsGyujto.Checked = false;
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Only the first selected row is removed, and the grid allows single selection.
        /// AcceptChanges drops the deleted row physically; otherwise doALL would meet a
        /// Deleted-state row, whose values throw when read.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (gridMain.Selected.Rows.Count == 0)
            {
                return;
            }

            ((DataRowView)gridMain.Selected.Rows[0].ListObject).Delete();
            TabConfig.AcceptChanges();
        }

        /// <summary>
        /// Start button handler inherited from the base migrator.
        /// </summary>
        public override void baseBtnStart_Click(Object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        /// <summary>
        /// MSG_Start comes first, then preparation, then the import. If doALL reports failure, a
        /// failure status line is written.
        /// </summary>
        private void DO_CONVERT()
        {
            Program.MSG_Start();

            if (!doElkoszuletek())
            {
                return;
            }

            if (!doALL())
            {
                baseWriteStatusz("KONVERTÁLÁS SIKERTELEN!");
            }

            Program.MSG_Stop();
        }

        /// <summary>
        /// DBeiktat must exist before the base tables are loaded, since doALL appends to those
        /// tables and the base save calls write them back.
        /// </summary>
        private bool doElkoszuletek()
        {
            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();

            baseDeleteQuestion();

            // -- Init. base tables --
            baseINIT_and_load_eiktat();
            return true;
        }

        private bool doALL()
        {
            baseWriteStatusz("Iratok komplex importálása...");

            // allPieceWinIopActTable is the row count of the current workbook. actIOPWinNum counts
            // saved 1000-row batches and is not reset per workbook.
            int allPieceWinIopActTable = 0;
            int actIOPWinNum = 0;

            bool isGyujto = false;
            bool sikerFullChk = false;

            foreach (DataRow actConfigRow in TabConfig.Rows)
            {
                // Split Impotálás 1000 as rows napjában:

                TabActWinOIPTable = C.getDataTableFromExcel(actConfigRow["excel"].ToString());
                allPieceWinIopActTable = TabActWinOIPTable.Rows.Count;

                baseWriteStatusz(actConfigRow["excel"].ToString() + " feldolgozása... ügyiratszám:(" + allPieceWinIopActTable + ")");

                // -- Iktatókönyvek létrehozása --
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(actConfigRow["ikt_konyv"].ToString(), (int)actConfigRow["ikt_ev"]);
                baseSaveOrUpdateEiktatTable("iktatokonyvek");
                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");

                // Olvássa a header elemeket és beolvassa a megfelelő beálítás esetben
                // ha a bejövő fájl nem megfelelő akkor a végén a sorok nem lesznek importálva!
                sikerFullChk = false;
                // Collection layout. "Megnevezés:" and "megnevezés:" differ only in case and are
                // read as two separate columns.
                if (b_chkTableSchema(TabActWinOIPTable, new String[] { "Gyűjtő:", "Év:", "Megnevezés:", "Elintézési idő:", "Irattári jel:", "megnevezés:" }))
                {
                    isGyujto = true;
                    sikerFullChk = true;
                }

                // This check runs after the first one, so a table matching both header sets ends
                // with isGyujto false.
                if (b_chkTableSchema(TabActWinOIPTable, new String[] { "Főszám:", "Év:", "Tárgy:", "Ügyfél:", "Ügytípus:" }))
                {
                    isGyujto = false;
                    sikerFullChk = true;
                }

                // When neither layout matches, the workbook is skipped with a warning, but its
                // book was already saved above.
                if (!sikerFullChk)
                {
                    C.warningMsg("Nem megfelelő mezők a forrás fájlban: " + actConfigRow["excel"].ToString() + "\n nem lesz iportálva!");
                    continue;
                }

                // Counts accepted rows since the last save; it restarts for each workbook.
                b_sz = 0;
                foreach (DataRow actImpRow in TabActWinOIPTable.Rows)
                {
                    // Rejected rows are skipped and already counted in ERRRowsNum.
                    if (!chkAndSetAlapKriteriumok(actImpRow, isGyujto))
                    {
                        continue;
                    }

                    b_sz++;

                    // iratok row létrehozása
                    b_actIrat_id = Guid.NewGuid();

                    DataRow newRowEiratok = TabEiktat_iratok.NewRow();

                    newRowEiratok["id"] = b_actIrat_id;
                    newRowEiratok["city_id"] = b_city_id;
                    newRowEiratok["iktatokonyv_id"] = b_actIktatokonyv_id;
                    newRowEiratok["foszam"] = b_actFoszam;
                    // Every imported record becomes sub-number 1 under the main number read from
                    // the row.
                    newRowEiratok["alszam"] = 1;

                    // The registry number is built from the book id, the main number and
                    // sub-number 1, using DBeiktat.
                    newRowEiratok["iktatoszam"]
                        = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(
                        b_actIktatokonyv_id, b_actFoszam, 1, DBeiktat);

                    newRowEiratok["irat_iranya"] = 1;

                    // All three dates are Jan 1 of the row's year as a string, so year 2009 gives
                    // "2009/01/01".
                    newRowEiratok["beerkezes_idopontja"]
                        = b_actEv.ToString() + "/01/01";
                    newRowEiratok["iktatas_idopontja"]
                        = b_actEv.ToString() + "/01/01";
                    newRowEiratok["elintezes_idopontja"]
                        = b_actEv.ToString() + "/01/01";

                    // Imported records are stored as closed and not cancelled.
                    newRowEiratok["lezarva"] = true;
                    newRowEiratok["storno"] = false;
                    newRowEiratok["win_irat_helye_id"] = 1;

                    // Setup IDs
                    newRowEiratok["ugyintezo_user_id"] = Program.g_Settings.actUser_id;
                    newRowEiratok["birtoklo_user_id"] = Program.g_Settings.actUser_id;
                    newRowEiratok["iktato"] = Program.g_Settings.actUser_id;

                    newRowEiratok["is_gyujto_stilus"] = isGyujto;

                    // Ha lesz új rendszerfájl ami nem gyűjtő akkor az ügyirat ITT lesz
                    if (!isGyujto)
                    {
                        // An empty Tárgy: value leaves both subject columns unset.
                        if ((b_actUgyirat_targya = actImpRow["Tárgy:"].ToString()) != "")
                        {
                            newRowEiratok["irat_targya"] = b_actUgyirat_targya;
                            newRowEiratok["ugyirat_targya"] = b_actUgyirat_targya;
                        }

                        if ((b_actUgyfelNev = actImpRow["Ügyfél:"].ToString()) != "")
                        {
                            // The customer is found or added in the address book by name only;
                            // every other argument is empty or null.
                            b_actUgyfelCimjegyzekId 
                                = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid(
                                cimjegyzekTipus.all,
                                b_actUgyfelNev, "", "", "", null, null, null, null, null, null, null, null, null);

                            newRowEiratok["ugyfel_nev"] = b_actUgyfelNev;
                            newRowEiratok["ugyfel_cimjegyzek_id"] = b_actUgyfelCimjegyzekId;
                        }

                        if ((b_actTargyszo_nev = actImpRow["Ügytípus:"].ToString()) != "")
                        {
                            // The case type is found or added in the "Tárgyszavak" master list,
                            // and its id is linked to the record.
                            b_actTargyszo_id = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak",
                                    b_actTargyszo_nev);

                            newRowEiratok["targyszavak_id"] = b_actTargyszo_id;
                        }
                    }

                    if (isGyujto == true)
                    {
                        if ((b_actUgyirat_targya = actImpRow["Megnevezés:"].ToString()) != "")
                        {
                            newRowEiratok["ugyirat_targya"] = b_actUgyirat_targya;
                        }

                        if ((b_actIrat_targya = actImpRow["megnevezés:"].ToString()) != "")
                        {
                            newRowEiratok["irat_targya"] = b_actIrat_targya;
                        }

                        String tmpIrJel = "";

                        // Irattári jel:    A11.  13.  B    TÁRGYÉVES      UGYKOR
                        // Irattári jel:    B01   52A  C    TÁRGYÉVEK NÉLKÜLI  MELLEKLET
                        if ((tmpIrJel = actImpRow["Irattári jel:"].ToString()) != "" && tmpIrJel.Length == 6)
                        {
                            b_agazati_jel = tmpIrJel.Substring(0, 3);
                            b_irattari_ugykorszam = tmpIrJel.Substring(3, 2);

                            // Guid.Empty means no match, and the column is then left unset.
                            if ((b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel)) != Guid.Empty)
                            {
                                newRowEiratok["agazati_besorolas_id"] = b_agazati_id;
                            }

                            if ((b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam)) != Guid.Empty)
                            {
                                newRowEiratok["irattari_tetel_id"] = b_irattari_id;
                            }
                        }
                    }

                    // It is necessary!!!
                    TabEiktat_iratok.Rows.Add(newRowEiratok);

                    // The batch is flushed when b_sz reaches 1000. Master data and the address
                    // book are saved before records because records reference them. The status
                    // shows the rows saved in earlier batches, for example 1000 during the second
                    // flush.
                    if (b_sz > 999)
                    {
                        baseWriteStatusz("1000 irat mentése (" + allPieceWinIopActTable + "/" +
                            (1000 * actIOPWinNum) + ") Hibás sorok száma:" + ERRRowsNum);

                        // Save torzsadat references
                        baseSaveOrUpdateEiktatTable("torzsadatok");

                        // Create and save cimjegyzek refereces
                        baseSaveOrUpdateEiktatTable("cimjegyzek");

                        // Save iratok
                        baseSaveOrUpdateEiktatTable("iratok");

                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count);

                        b_sz = 0;
                        actIOPWinNum++;
                    }
                }   // foreach (DataRow actImpRow in TabActWinOIPTable.Rows)

                // Save torzsadat references
                baseSaveOrUpdateEiktatTable("torzsadatok");

                // Create and save cimjegyzek refereces
                baseSaveOrUpdateEiktatTable("cimjegyzek");

                // Save iratok
                baseSaveOrUpdateEiktatTable("iratok");
            }   // foreach (DataRow actConfigRow in TabConfig.Rows)

            return true;
        }

        /// <summary>
        /// The main-number column is chosen by layout. A value that fails Convert.ToInt32, such as
        /// an empty string or DBNull, is rejected, and so is a value below 1, such as "0"; each
        /// rejection increments ERRRowsNum. On success b_actFoszam and b_actEv hold the values
        /// doALL uses for the record.
        /// </summary>
        private bool chkAndSetAlapKriteriumok(DataRow actImpRow, Boolean isGyujto)
        {
            string foszamStringName = "";
            if (!isGyujto)
            {
                foszamStringName = "Főszám:";
            }

            if (isGyujto)
            {
                foszamStringName = "Gyűjtő:";
            }

            try
            {
                b_actFoszam = Convert.ToInt32(actImpRow[foszamStringName]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }

            if (b_actFoszam < 1)
            {
                ERRRowsNum++;
                return false;
            }

            try
            {
                b_actEv = Convert.ToInt32(actImpRow["Év:"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }

            if (b_actEv < 1)
            {
                ERRRowsNum++;
                return false;
            }

            return true;
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container, if one was created, and then the base control.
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
        /// Besides laying out this control, it moves the inherited backup, progress and status
        /// controls into a small strip near the bottom. The help start label set here is later
        /// overwritten by the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gbSet = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkIsGyujto = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtIkatokonyvNev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnDel = new Infragistics.Win.Misc.UltraButton();
            this.btnTallozExcel = new Infragistics.Win.Misc.UltraButton();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.txtIktEv = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtExcelFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSet)).BeginInit();
            this.gbSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkatokonyvNev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(873, 653);
            this.btnTallozBackup.Size = new System.Drawing.Size(20, 28);
            this.btnTallozBackup.TabIndex = 8;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(735, 653);
            this.txtBackupFile.Size = new System.Drawing.Size(15, 24);
            this.txtBackupFile.TabIndex = 6;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(-1, 332);
            this.btnStart.Size = new System.Drawing.Size(909, 37);
            this.btnStart.TabIndex = 3;
            // 
            // listboxStatus
            // 
            this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.listboxStatus.Location = new System.Drawing.Point(835, 653);
            this.listboxStatus.Size = new System.Drawing.Size(29, 20);
            this.listboxStatus.TabIndex = 7;
            // 
            // lblFejlec
            // 
            this.lblFejlec.Size = new System.Drawing.Size(913, 43);
            this.lblFejlec.Text = "Adatok átvétele Win IOP  programból (Excel)";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(658, 653);
            this.ProgressBarStatus.Size = new System.Drawing.Size(31, 23);
            this.ProgressBarStatus.TabIndex = 5;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help.rtf";
            this.ctrlHelpViewer1.ACT_StartLabel = "#20";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(-1, 377);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(909, 257);
            // 
            // gridMain
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMain.DisplayLayout.Appearance = appearance2;
            this.gridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMain.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMain.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMain.DisplayLayout.Override.CellAppearance = appearance9;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridMain.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.gridMain.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.gridMain.DisplayLayout.Override.RowAppearance = appearance12;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridMain.Location = new System.Drawing.Point(0, 43);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(913, 172);
            this.gridMain.TabIndex = 1;
            this.gridMain.Text = "ultraGrid1";
            // 
            // gbSet
            // 
            this.gbSet.Controls.Add(this.chkIsGyujto);
            this.gbSet.Controls.Add(this.txtIkatokonyvNev);
            this.gbSet.Controls.Add(this.ultraLabel3);
            this.gbSet.Controls.Add(this.btnDel);
            this.gbSet.Controls.Add(this.btnTallozExcel);
            this.gbSet.Controls.Add(this.btnAdd);
            this.gbSet.Controls.Add(this.txtIktEv);
            this.gbSet.Controls.Add(this.txtExcelFile);
            this.gbSet.Controls.Add(this.ultraLabel4);
            this.gbSet.Controls.Add(this.ultraLabel2);
            this.gbSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSet.Location = new System.Drawing.Point(0, 215);
            this.gbSet.Name = "gbSet";
            this.gbSet.Size = new System.Drawing.Size(913, 110);
            this.gbSet.TabIndex = 2;
            this.gbSet.Text = "Iktatókönyv konfiguráció összeállítása";
            // 
            // chkIsGyujto
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.chkIsGyujto.Appearance = appearance14;
            this.chkIsGyujto.BackColor = System.Drawing.Color.Transparent;
            this.chkIsGyujto.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIsGyujto.Location = new System.Drawing.Point(576, 51);
            this.chkIsGyujto.Name = "chkIsGyujto";
            this.chkIsGyujto.Size = new System.Drawing.Size(103, 20);
            this.chkIsGyujto.TabIndex = 7;
            this.chkIsGyujto.Text = "Gyűjtős?";
            // 
            // txtIkatokonyvNev
            // 
            this.txtIkatokonyvNev.Location = new System.Drawing.Point(350, 50);
            this.txtIkatokonyvNev.Name = "txtIkatokonyvNev";
            this.txtIkatokonyvNev.Size = new System.Drawing.Size(220, 24);
            this.txtIkatokonyvNev.TabIndex = 6;
            // 
            // ultraLabel3
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance15;
            this.ultraLabel3.Location = new System.Drawing.Point(236, 51);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(108, 23);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Iktatókönyv név:";
            // 
            // btnDel
            // 
            appearance16.Image = global::e_iktat.Properties.Resources.edit_del;
            this.btnDel.Appearance = appearance16;
            this.btnDel.Location = new System.Drawing.Point(685, 54);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(103, 31);
            this.btnDel.TabIndex = 9;
            this.btnDel.Text = "Töröl";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnTallozExcel
            // 
            this.btnTallozExcel.Location = new System.Drawing.Point(576, 17);
            this.btnTallozExcel.Name = "btnTallozExcel";
            this.btnTallozExcel.Size = new System.Drawing.Size(103, 24);
            this.btnTallozExcel.TabIndex = 2;
            this.btnTallozExcel.Text = "Tallóz";
            this.btnTallozExcel.Click += new System.EventHandler(this.btnTallozExcel_Click);
            // 
            // btnAdd
            // 
            appearance17.Image = global::e_iktat.Properties.Resources.edit_add;
            this.btnAdd.Appearance = appearance17;
            this.btnAdd.Location = new System.Drawing.Point(685, 17);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(103, 31);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Hozzáad";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtIktEv
            // 
            this.txtIktEv.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtIktEv.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtIktEv.InputMask = "nnnn";
            this.txtIktEv.Location = new System.Drawing.Point(130, 51);
            this.txtIktEv.Name = "txtIktEv";
            this.txtIktEv.PromptChar = ' ';
            this.txtIktEv.Size = new System.Drawing.Size(100, 22);
            this.txtIktEv.TabIndex = 4;
            this.txtIktEv.Text = "ultraMaskedEdit1";
            this.txtIktEv.TextChanged += new System.EventHandler(this.txtIktEv_TextChanged);
            // 
            // txtExcelFile
            // 
            this.txtExcelFile.Location = new System.Drawing.Point(130, 17);
            this.txtExcelFile.Name = "txtExcelFile";
            this.txtExcelFile.Size = new System.Drawing.Size(440, 24);
            this.txtExcelFile.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance20;
            this.ultraLabel4.Location = new System.Drawing.Point(40, 51);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Iktatás éve:";
            // 
            // ultraLabel2
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance22;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(118, 23);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Excel állomány:";
            // 
            // ctrlWinIopMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.gridMain);
            this.Name = "ctrlWinIopMigrator";
            this.Size = new System.Drawing.Size(913, 652);
            this.Load += new System.EventHandler(this.ctrlWinIopMigrator_Load);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.gbSet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSet)).EndInit();
            this.gbSet.ResumeLayout(false);
            this.gbSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkatokonyvNev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
