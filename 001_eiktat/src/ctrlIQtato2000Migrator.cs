/*
 * Imports records from one or more dBase tables into the e-iktat data tables. The user first
 * builds a list of dbf file, register name and year in TabConfig, using the browse, add and delete
 * buttons, and the grid shows that list. Start then runs DO_CONVERT, which opens the ODBC layer,
 * prepares the target database and calls doALL. For each configured file, doALL loads the file,
 * resolves its register and maps every valid source row onto a new TabEiktat_iratok row. Rows are
 * saved in batches of 5000 and again at the end of each file. Row validation in
 * chkAndSetAlapKriteriumok also sets the shared b_actFoszam and b_actAlszam fields, which the
 * mapping loop reads straight afterwards.
 */
using System;
using System.Data.Odbc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using System.Data;
using System.Collections;


namespace e_iktat
{
    class ctrlIQtato2000Migrator : ctrlBaseMigrator
    {

        /// <summary>
        /// Holds the import configuration, one row per dBase file with columns ssz, dbf, ikt_konyv
        /// and ikt_ev; doALL walks its rows in table order.
        /// </summary>
        private DataTable TabConfig;
        /// <summary>
        /// View over TabConfig sorted by ssz; it is the grid's data source, so each grid row's
        /// ListObject is a DataRowView.
        /// </summary>
        private DataView ViewConfig;

        /// <summary>
        /// The currently loaded source table, taken from b_odbc_set.Tables["IQ"] and disposed
        /// before the next file is loaded.
        /// </summary>
        private DataTable TabActIQTable;
        /// <summary>
        /// Counts source rows rejected by chkAndSetAlapKriteriumok; only ever incremented, and
        /// reported in the batch status message.
        /// </summary>
        private int ERRRowsNum;

        private Infragistics.Win.Misc.UltraGroupBox gbSet;
        private Infragistics.Win.Misc.UltraButton btnDel;
        private Infragistics.Win.Misc.UltraButton btnTallozDbf;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIktEv;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIkatokonyvNev;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDbase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
       
        public ctrlIQtato2000Migrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the layout. The inherited backup controls, status list and progress bar are
        /// shrunk, moved to the bottom corner and hidden, so only the header, grid, configuration
        /// group, start button and help viewer stay visible.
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gbSet = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnDel = new Infragistics.Win.Misc.UltraButton();
            this.btnTallozDbf = new Infragistics.Win.Misc.UltraButton();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.txtIktEv = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtIkatokonyvNev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDbase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSet)).BeginInit();
            this.gbSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkatokonyvNev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbase)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(832, 643);
            this.btnTallozBackup.Size = new System.Drawing.Size(35, 28);
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(781, 643);
            this.txtBackupFile.Size = new System.Drawing.Size(14, 24);
            this.txtBackupFile.Visible = false;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(0, 373);
            this.btnStart.Size = new System.Drawing.Size(913, 41);
            this.btnStart.TabIndex = 2;
            // 
            // listboxStatus
            // 
            this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.listboxStatus.Location = new System.Drawing.Point(748, 643);
            this.listboxStatus.Size = new System.Drawing.Size(24, 20);
            this.listboxStatus.Visible = false;
            // 
            // lblFejlec
            // 
            this.lblFejlec.Size = new System.Drawing.Size(913, 43);
            this.lblFejlec.Text = "Adatok átvétele IQtató™ 2000 programból (Dbase)";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(802, 643);
            this.ProgressBarStatus.Size = new System.Drawing.Size(23, 23);
            this.ProgressBarStatus.Visible = false;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help.rtf";
            this.ctrlHelpViewer1.ACT_StartLabel = "#20";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(0, 422);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(909, 249);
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
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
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
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gridMain.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridMain.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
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
            this.gridMain.TabIndex = 0;
            this.gridMain.Text = "ultraGrid1";
            // 
            // gbSet
            // 
            this.gbSet.Controls.Add(this.btnDel);
            this.gbSet.Controls.Add(this.btnTallozDbf);
            this.gbSet.Controls.Add(this.btnAdd);
            this.gbSet.Controls.Add(this.txtIktEv);
            this.gbSet.Controls.Add(this.txtIkatokonyvNev);
            this.gbSet.Controls.Add(this.txtDbase);
            this.gbSet.Controls.Add(this.ultraLabel4);
            this.gbSet.Controls.Add(this.ultraLabel3);
            this.gbSet.Controls.Add(this.ultraLabel2);
            this.gbSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSet.Location = new System.Drawing.Point(0, 265);
            this.gbSet.Name = "gbSet";
            this.gbSet.Size = new System.Drawing.Size(913, 110);
            this.gbSet.TabIndex = 1;
            this.gbSet.Text = "Iktatókönyv konfiguráció összeállítása";
            // 
            // btnDel
            // 
            appearance13.Image = global::e_iktat.Properties.Resources.edit_del;
            this.btnDel.Appearance = appearance13;
            this.btnDel.Location = new System.Drawing.Point(685, 54);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(103, 31);
            this.btnDel.TabIndex = 8;
            this.btnDel.Text = "Töröl";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnTallozDbf
            // 
            this.btnTallozDbf.Location = new System.Drawing.Point(576, 17);
            this.btnTallozDbf.Name = "btnTallozDbf";
            this.btnTallozDbf.Size = new System.Drawing.Size(103, 24);
            this.btnTallozDbf.TabIndex = 2;
            this.btnTallozDbf.Text = "Tallóz";
            this.btnTallozDbf.Click += new System.EventHandler(this.btnTallozDbf_Click);
            // 
            // btnAdd
            // 
            appearance14.Image = global::e_iktat.Properties.Resources.edit_add;
            this.btnAdd.Appearance = appearance14;
            this.btnAdd.Location = new System.Drawing.Point(685, 17);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(103, 31);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "Hozzáad";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtIktEv
            // 
            this.txtIktEv.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtIktEv.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtIktEv.InputMask = "nnnn";
            this.txtIktEv.Location = new System.Drawing.Point(470, 47);
            this.txtIktEv.Name = "txtIktEv";
            this.txtIktEv.PromptChar = ' ';
            this.txtIktEv.Size = new System.Drawing.Size(100, 22);
            this.txtIktEv.TabIndex = 6;
            this.txtIktEv.Text = "ultraMaskedEdit1";
            // 
            // txtIkatokonyvNev
            // 
            this.txtIkatokonyvNev.Location = new System.Drawing.Point(130, 47);
            this.txtIkatokonyvNev.Name = "txtIkatokonyvNev";
            this.txtIkatokonyvNev.Size = new System.Drawing.Size(245, 24);
            this.txtIkatokonyvNev.TabIndex = 4;
            // 
            // txtDbase
            // 
            this.txtDbase.Location = new System.Drawing.Point(130, 17);
            this.txtDbase.Name = "txtDbase";
            this.txtDbase.Size = new System.Drawing.Size(440, 24);
            this.txtDbase.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance15;
            this.ultraLabel4.Location = new System.Drawing.Point(380, 47);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "Iktatás éve:";
            // 
            // ultraLabel3
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance16;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 51);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(108, 23);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Iktatókönyv név:";
            // 
            // ultraLabel2
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance17;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(118, 23);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Dbase állomány:";
            // 
            // ctrlIQtato2000Migrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.gridMain);
            this.Name = "ctrlIQtato2000Migrator";
            this.Size = new System.Drawing.Size(913, 685);
            this.Load += new System.EventHandler(this.ctrlIQtato2000Migrator_Load);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtDbase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Points the help viewer at its own label pair before SET_HELP, then creates the
        /// configuration table, which must exist before the add button is used.
        /// </summary>
        private void ctrlIQtato2000Migrator_Load(object sender, EventArgs e)
        {    
            ctrlHelpViewer1.ACT_StartLabel = "#28";
            ctrlHelpViewer1.ACT_EndLabel = "#-28";
            ctrlHelpViewer1.SET_HELP();

            initConfigTable();

        }

        private void btnTallozDbf_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "(Dbase fájlok)|*.dbf";
            if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            txtDbase.Text = openFileDialog.FileName;
            // Takes the four characters just before the last four of the path, so
            // "C:\data\IQ2015.dbf" gives "2015". That value fills both the suggested register name
            // and the year.
            string evStr = openFileDialog.FileName.Substring(openFileDialog.FileName.Length - 8, 4);
            txtIkatokonyvNev.Text = "Iktatókönyv " + evStr;           
            txtIktEv.Text = evStr;
        }

        private void initConfigTable()
        {

            TabConfig = new DataTable();

            TabConfig.Columns.Add("ssz", typeof(Int32));
            TabConfig.Columns.Add("dbf", typeof(System.String));
            TabConfig.Columns.Add("ikt_konyv", typeof(System.String));
            TabConfig.Columns.Add("ikt_ev", typeof(Int32));
            TabConfig.AcceptChanges();

            // Binding through a view keeps grid order on ssz rather than on insertion order.
            ViewConfig = new DataView(TabConfig);
            ViewConfig.Sort = "ssz";
            gridMain.DataSource = ViewConfig;           
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
                                     new ArrayList() { "ssz", "dbf", "ikt_konyv", "ikt_ev" },
                                     new ArrayList() { "ssz", "adatbázis", "Ikt könyv", "Iktatás éve" },
                                     new ArrayList() { 40, 400, 200, 60 });
            C.ultraGridReadonly(gridMain);

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!C.chkTextsEmpty(gbSet))
            {
                return;
            }
            // ssz is the current row count plus one, so the third row added gets 3; txtIktEv edits
            // as an integer in raw mode, so its Value is a number fit for the Int32 column.
            TabConfig.Rows.Add(TabConfig.Rows.Count + 1, txtDbase.Text,
                               txtIkatokonyvNev.Text, txtIktEv.Value);
            TabConfig.AcceptChanges();
            txtDbase.Text = txtIkatokonyvNev.Text = txtIktEv.Text = "";
            // Start becomes usable once at least one configuration row exists.
            btnStart.Enabled = true; 
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (gridMain.Selected.Rows.Count == 0)
            {
                return;
            }
            ((DataRowView)gridMain.Selected.Rows[0].ListObject).Delete();
            // Delete only marks an unchanged row as deleted; AcceptChanges then removes it from
            // the table, so doALL never sees it.
            TabConfig.AcceptChanges();             
        }

        /// <summary>
        /// Replaces the base start handler. It clears the help text area and then runs the whole
        /// conversion directly on the calling thread.
        /// </summary>
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            ctrlHelpViewer1.rtfMain.Text = "";
            DO_CONVERT();
        }

        /// <summary>
        /// Runs the steps in order: message start, ODBC init, target preparation, import,
        /// after-convert work and ODBC dispose. A failed import skips b_DO_AFTER_CONVERT but still
        /// disposes the ODBC layer.
        /// </summary>
        private void DO_CONVERT()
        {

            Program.MSG_Start();

            b_DBASE_ODBC_initing();

            // doElkoszuletek returns true on every path shown, so this return is not taken here.
            if (!doElkoszuletek()) return;
           
                if (!doALL())
                {
                    baseWriteStatusz("KONVERTÁLÁS SIKERTELEN!");
                    b_DBASE_ODBC_Dispose();
                    return;
                }
            

            b_DO_AFTER_CONVERT(true); 
            b_DBASE_ODBC_Dispose();
            baseWriteStatusz("KONVERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!!");
         
        }

        /// <summary>
        /// Creates DBeiktat from Program.g_ConnectionString and calls mySetCreate before the base
        /// load. doALL needs this first, because it passes DBeiktat to the iktatoszam generator and
        /// adds rows to TabEiktat_iratok.
        /// </summary>
        private bool doElkoszuletek()
        {

            DBeiktat = new DynmyDB(Program.g_ConnectionString,false);
            DBeiktat.mySetCreate();

            baseINIT_and_load_eiktat();
            
            return true;

        }

        private bool doALL()
        {

            baseWriteStatusz("Iratok komplex importálása...");

            string upperLez;
            int rowsNum = 0;
            int act5000Piece = 0;

            foreach (DataRow t in TabConfig.Rows)
            {

                if (TabActIQTable != null) TabActIQTable.Dispose();
                
                // A load failure aborts the whole import with false; tables already saved for
                // earlier files stay saved.
                if (!b_DBASE_ODBC_LoadTable(t["dbf"].ToString(), "IQ"))
                {
                    return false;
                }

                TabActIQTable = b_odbc_set.Tables["IQ"];
                baseWriteStatusz("Iratszám: " + TabActIQTable.Rows.Count);
               
                // The register id and year are set per file, and every row mapped below uses them.
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(t["ikt_konyv"].ToString(), (int)t["ikt_ev"]);             
                b_actEv = (int)t["ikt_ev"];               
              

                // The register and its user links are saved before any document row of this file.
                baseSaveOrUpdateEiktatTable("iktatokonyvek");
                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");

                // b_sz counts rows added since the last batch save, not the total for the file.
                b_sz = 0; // Importált rekordok száma
                rowsNum = TabActIQTable.Rows.Count;
                foreach (DataRow actImpRow in TabActIQTable.Rows)
                {

                    // Rows failing the number checks are skipped and counted in ERRRowsNum.
                    if (!chkAndSetAlapKriteriumok(actImpRow)) continue;

                    b_sz++;

                    // Irat GUID létrehozása
                    b_actIrat_id = Guid.NewGuid();
                    DataRow actEiktatRow = TabEiktat_iratok.NewRow();
                    actEiktatRow["id"] = b_actIrat_id;
                    actEiktatRow["city_id"] = b_city_id;

                    actEiktatRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                    actEiktatRow["foszam"] = b_actFoszam;
                    actEiktatRow["alszam"] = b_actAlszam;
                    actEiktatRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, DBeiktat);
                    // "KI", in any letter case, maps to direction 2; anything else, empty
                    // included, maps to 1.
                    if (actImpRow["IRANY"].ToString().ToUpper() == "KI")
                    {
                        actEiktatRow["irat_iranya"] = 2;
                    }
                    else
                    {
                        actEiktatRow["irat_iranya"] = 1;
                    }


                    // IDŐPONT MEZŐK
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actImpRow["DATUM"].ToString().TrimEnd('.'))) != DBNull.Value)
                    {
                        actEiktatRow["beerkezes_idopontja"] = b_tmpObj1;
                        actEiktatRow["iktatas_idopontja"] = b_tmpObj1;
                        actEiktatRow["elintezes_idopontja"] = b_tmpObj1;
                    }
                    // Every imported document is marked closed, whatever its dates.
                    actEiktatRow["lezarva"] = true;
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actImpRow["HAT_IDO"].ToString().TrimEnd('.'))) != DBNull.Value)
                    {
                        actEiktatRow["hatarido"] = b_tmpObj1;
                        actEiktatRow["ugyintezesi_hatarido"] = b_tmpObj1;
                    }


                    // ÜGYFÉL MEZŐK
                    if (!actImpRow.IsNull("PARTNER"))
                    {
                        b_actUgyfelCimjegyzekId = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                                                            cimjegyzekTipus.all,
                                                            b_ConvDosStr(actImpRow["PARTNER"]),
                                                            b_ConvDosStr(actImpRow["P_VAROS"]),
                                                            actImpRow["P_IRSZ"].ToString(),
                                                            b_ConvDosStr(actImpRow["P_CIM"]),
                                                            null, null, null, null, null, null, null, null, null);

                        actEiktatRow["ugyfel_nev"] = b_ConvDosStr(actImpRow["PARTNER"]);
                        actEiktatRow["ugyfel_utca_hsz"] = b_ConvDosStr(actImpRow["P_CIM"]);
                        actEiktatRow["ugyfel_cimjegyzek_id"] = b_actUgyfelCimjegyzekId;
                    }


                    // The subject joins TARGY_1 and TARGY_2 with two spaces, then HELYSZIN with
                    // one space; document and case subject get the same text.
                    b_actIrat_targya = b_ConvDosStr(actImpRow["TARGY_1"]) + "  " + b_ConvDosStr(actImpRow["TARGY_2"]) + " " + b_ConvDosStr(actImpRow["HELYSZIN"]);
                    actEiktatRow["irat_targya"] = b_actIrat_targya;
                    actEiktatRow["ugyirat_targya"] = b_actIrat_targya;


                    // IRATTÁRI TÉTEL ÉS ÁGAZATI BESOROLÁS IRATNÁL!!!
                    upperLez = "";
                    // Reset per row so ids found for an earlier row cannot carry over.
                    b_agazati_id = b_irattari_id = Guid.Empty;
                    if (actImpRow["IT_JEL"].ToString().Trim() != "")
                    {
                        upperLez = actImpRow["IT_JEL"].ToString().Trim();
                        // Codes shorter than 4 characters are ignored, even for years that use
                        // only 3. For "A123x", year 2011 looks up "A123" with the year, while year
                        // 2008 looks up "A12".
                        if (upperLez.Length >= 4)
                        {
                            if (b_actEv > 2009)
                            {
                                // 2010-es rendelettel új iratt-tári jelek
                                b_getAgazatiIrattiGuidFromIrattariJel(upperLez.Substring(0, 4), b_actEv.ToString());
                            }
                            else
                            {
                                b_getAgazatiIrattiGuidFromIrattariJel(upperLez.Substring(0, 3));
                            }
                            // The lookup sets b_irattari_id and b_agazati_id; Guid.Empty means
                            // nothing was found, so the column stays unset.
                            if (b_irattari_id != Guid.Empty)
                                actEiktatRow["irattari_tetel_id"] = b_irattari_id;
                            if (b_agazati_id != Guid.Empty)
                                actEiktatRow["agazati_besorolas_id"] = b_agazati_id;
                        }
                    }


                    // Ügyintéző és birtokló beállítása
                    b_actUserId = Guid.Empty;
                    if (actImpRow["UGYINTEZO"].ToString().Trim() != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(
                                                        b_ConvDosStr(actImpRow["UGYINTEZO"]),
                                                        b_ConvDosStr(actImpRow["UGYINTEZO"]), "");                        
                        actEiktatRow["ugyintezo_user_id"] = b_actUserId;
                        actEiktatRow["birtoklo_user_id"] = b_actUserId;
                        actEiktatRow["iktato"] = b_actUserId;
                    }


                    // Only the exact uppercase string "IGAZ" marks the row as cancelled.
                    if (actImpRow["STORNO"].ToString() != "IGAZ")
                    {
                        actEiktatRow["storno"] = false;
                    }
                    else
                    {
                        actEiktatRow["storno"] = true;
                    }




                    // Előirat iktatószáma
                    if (!actImpRow.IsNull("ELO_SZAM") && !actImpRow.IsNull("ELO_ALSZAM"))
                    {
                        int eloSzam = 0;
                        int eloAlSzam = 0;
                        int eloEv = 0;
                        
                        try
                        {
                            eloSzam = System.Convert.ToInt32(actImpRow["ELO_SZAM"]);
                            eloAlSzam = System.Convert.ToInt32(actImpRow["ELO_ALSZAM"]);
                            eloEv = System.Convert.ToInt32(actImpRow["ELO_UTOTAG"].ToString().Replace("/", ""));
                            actEiktatRow["eloirat_iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(eloEv, eloSzam, eloAlSzam);
                        }
                        catch (Exception)
                        {
                        }

                    }


                    TabEiktat_iratok.Rows.Add(actEiktatRow);

                    // Saves after 5000 rows are added, in the order reference data, address list,
                    // users, documents. act5000Piece is printed before it is incremented and is
                    // not reset between files.
                    if (b_sz > 4999)
                    {
                        baseWriteStatusz("5000 irat mentése (" + rowsNum + "/" + (5000 * act5000Piece) + ") Hibás sorok száma:" + ERRRowsNum.ToString());
                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("users");
                        baseSaveOrUpdateEiktatTable("iratok");
                        b_sz = 0;
                        act5000Piece++;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                    }

                }

                // Saves the rows left over from the last partial batch of this file, in the same
                // table order.
                baseSaveOrUpdateEiktatTable("torzsadatok");
                baseSaveOrUpdateEiktatTable("cimjegyzek");
                baseSaveOrUpdateEiktatTable("users");
                baseSaveOrUpdateEiktatTable("iratok");
            }

            return true;

        }

        /// <summary>
        /// Returns false and counts an error when I_SZAM or I_ALSZAM fails Int32 conversion (a
        /// DBNull value also throws) or is below 1. For example, I_SZAM 7 with I_ALSZAM 0 is
        /// rejected. On success it leaves both numbers in the shared fields for the caller.
        /// </summary>
        private bool chkAndSetAlapKriteriumok(DataRow actImpRow)
        {
            // FŐSZÁM
            try
            {
                b_actFoszam = System.Convert.ToInt32(actImpRow["I_SZAM"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }


            // FŐSZÁM
            if (b_actFoszam < 1)
            {
                ERRRowsNum++;
                return false;
            }


            // ALSZÁM
            try
            {
                b_actAlszam = System.Convert.ToInt32(actImpRow["I_ALSZAM"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }


            // ALSZÁM
            if (b_actAlszam < 1)
            {
                ERRRowsNum++;
                return false;
            }
            return true;
        }
    }
}
