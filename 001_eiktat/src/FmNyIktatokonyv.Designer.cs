namespace e_iktat
{
    partial class FmNyIktatokonyv
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboAdattartalom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gridColumnChoser = new Infragistics.Win.UltraWinGrid.UltraGridColumnChooser();
            this.gridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.comboBetumeret = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnSaveSettings = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnNyomtatAllEvi = new Infragistics.Win.Misc.UltraButton();
            this.btnNyomtat = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblBetoltInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxLayout = new Infragistics.Win.Misc.UltraGroupBox();
            this._irattari_tetel_id = new e_iktat.ctrlAgazati_irattari_selector();
            this.ugyintezo_user_id = new e_iktat.ctrlUsersSelector();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.keltMin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.keltMax = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.selectIktatokonyv = new e_iktat.ctrlIktatokonyvGyujtoSelector();
            this.txtZaroFoszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtKezdoFoszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnNezet = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboAdattartalom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumnChoser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBetumeret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayout)).BeginInit();
            this.ultraGroupBoxLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keltMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMax)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBoxCim.Controls.Add(this.btnNyomtatAllEvi);
            this.ultraGroupBoxCim.Controls.Add(this.btnNyomtat);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBoxCim.Controls.Add(this.lblBetoltInfo);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBoxLayout);
            this.ultraGroupBoxCim.Controls.Add(this.btnNezet);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomInsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.comboAdattartalom);
            this.ultraGroupBox2.Controls.Add(this.gridColumnChoser);
            this.ultraGroupBox2.Controls.Add(this.comboBetumeret);
            this.ultraGroupBox2.Controls.Add(this.btnSaveSettings);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Location = new System.Drawing.Point(524, 30);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(431, 259);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Lista beállításai nyomtatáshoz:";
            // 
            // comboAdattartalom
            // 
            this.comboAdattartalom.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "legszükségesebb adatokkal";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "minden (előírt) adattal";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "elmentett adatokkal (ha már volt ilyen)";
            this.comboAdattartalom.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.comboAdattartalom.Location = new System.Drawing.Point(115, 22);
            this.comboAdattartalom.Name = "comboAdattartalom";
            this.comboAdattartalom.Nullable = false;
            this.comboAdattartalom.Size = new System.Drawing.Size(310, 24);
            this.comboAdattartalom.TabIndex = 6;
            this.comboAdattartalom.ValueChanged += new System.EventHandler(this.comboAdattartalom_ValueChanged);
            // 
            // gridColumnChoser
            // 
            this.gridColumnChoser.ColumnDisplayOrder = Infragistics.Win.UltraWinGrid.ColumnDisplayOrder.SameAsGrid;
            this.gridColumnChoser.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridColumnChoser.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridColumnChoser.DisplayLayout.MaxColScrollRegions = 1;
            this.gridColumnChoser.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridColumnChoser.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridColumnChoser.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridColumnChoser.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            this.gridColumnChoser.DisplayLayout.Override.AllowRowLayoutLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            this.gridColumnChoser.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridColumnChoser.DisplayLayout.Override.CellPadding = 2;
            this.gridColumnChoser.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
            this.gridColumnChoser.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.gridColumnChoser.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridColumnChoser.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            this.gridColumnChoser.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridColumnChoser.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridColumnChoser.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridColumnChoser.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.gridColumnChoser.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridColumnChoser.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridColumnChoser.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridColumnChoser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnChoser.Location = new System.Drawing.Point(11, 98);
            this.gridColumnChoser.Name = "gridColumnChoser";
            this.gridColumnChoser.Size = new System.Drawing.Size(414, 134);
            this.gridColumnChoser.SourceGrid = this.gridResult;
            this.gridColumnChoser.Style = Infragistics.Win.UltraWinGrid.ColumnChooserStyle.AllColumnsWithCheckBoxes;
            this.gridColumnChoser.StyleLibraryName = "";
            this.gridColumnChoser.StyleSetName = "";
            this.gridColumnChoser.TabIndex = 3;
            this.gridColumnChoser.Text = "ultraGridColumnChooser1";
            // 
            // gridResult
            // 
            this.gridResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridResult.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.gridResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridResult.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridResult.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.HeadersOnly;
            this.gridResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridResult.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ExtendFirstColumn;
            this.gridResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridResult.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.gridResult.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.RowSelectorsOnly;
            this.gridResult.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridResult.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridResult.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResult.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridResult.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridResult.Location = new System.Drawing.Point(3, 19);
            this.gridResult.Margin = new System.Windows.Forms.Padding(0);
            this.gridResult.Name = "gridResult";
            this.gridResult.Size = new System.Drawing.Size(935, 315);
            this.gridResult.TabIndex = 0;
            // 
            // comboBetumeret
            // 
            this.comboBetumeret.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.comboBetumeret.Location = new System.Drawing.Point(375, 71);
            this.comboBetumeret.Name = "comboBetumeret";
            this.comboBetumeret.Size = new System.Drawing.Size(50, 24);
            this.comboBetumeret.TabIndex = 2;
            this.comboBetumeret.ValueChanged += new System.EventHandler(this.comboBetumeret_ValueChanged);
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSaveSettings.Location = new System.Drawing.Point(3, 233);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(425, 23);
            this.btnSaveSettings.TabIndex = 5;
            this.btnSaveSettings.Text = "Lista beállítások mentése";
            this.btnSaveSettings.Visible = false;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // ultraLabel3
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Location = new System.Drawing.Point(11, 75);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(186, 17);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Megjelenitendő oszlopok:";
            // 
            // ultraLabel7
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Location = new System.Drawing.Point(11, 22);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(98, 17);
            this.ultraLabel7.TabIndex = 0;
            this.ultraLabel7.Text = "Adattartalom:";
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(298, 75);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(71, 17);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Betüméret:";
            // 
            // btnNyomtatAllEvi
            // 
            this.btnNyomtatAllEvi.Location = new System.Drawing.Point(318, 186);
            this.btnNyomtatAllEvi.Name = "btnNyomtatAllEvi";
            this.btnNyomtatAllEvi.Size = new System.Drawing.Size(200, 53);
            this.btnNyomtatAllEvi.TabIndex = 3;
            this.btnNyomtatAllEvi.Text = "Az összes kiválasztott évű iktatókönyv nyomtatása";
            this.btnNyomtatAllEvi.Click += new System.EventHandler(this.btnNyomtatAllEvi_Click);
            // 
            // btnNyomtat
            // 
            this.btnNyomtat.Location = new System.Drawing.Point(167, 186);
            this.btnNyomtat.Name = "btnNyomtat";
            this.btnNyomtat.Size = new System.Drawing.Size(145, 53);
            this.btnNyomtat.TabIndex = 3;
            this.btnNyomtat.Text = "Nyomtatás";
            this.btnNyomtat.Click += new System.EventHandler(this.btnNyomtat_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.gridResult);
            this.ultraGroupBox1.Location = new System.Drawing.Point(17, 283);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(941, 337);
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.Text = "Nézet (huzza a fejléceket szét,össze az oszlopszélességek beállításához!)";
            // 
            // lblBetoltInfo
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.lblBetoltInfo.Appearance = appearance3;
            this.lblBetoltInfo.Location = new System.Drawing.Point(787, 8);
            this.lblBetoltInfo.Name = "lblBetoltInfo";
            this.lblBetoltInfo.Size = new System.Drawing.Size(171, 26);
            this.lblBetoltInfo.TabIndex = 4;
            // 
            // ultraGroupBoxLayout
            // 
            this.ultraGroupBoxLayout.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularRaisedSoft;
            this.ultraGroupBoxLayout.Controls.Add(this._irattari_tetel_id);
            this.ultraGroupBoxLayout.Controls.Add(this.ugyintezo_user_id);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel6);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel4);
            this.ultraGroupBoxLayout.Controls.Add(this.keltMin);
            this.ultraGroupBoxLayout.Controls.Add(this.keltMax);
            this.ultraGroupBoxLayout.Controls.Add(this.selectIktatokonyv);
            this.ultraGroupBoxLayout.Controls.Add(this.txtZaroFoszam);
            this.ultraGroupBoxLayout.Controls.Add(this.txtKezdoFoszam);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxLayout.Location = new System.Drawing.Point(17, 31);
            this.ultraGroupBoxLayout.Name = "ultraGroupBoxLayout";
            this.ultraGroupBoxLayout.Size = new System.Drawing.Size(501, 149);
            this.ultraGroupBoxLayout.TabIndex = 0;
            // 
            // _irattari_tetel_id
            // 
            this._irattari_tetel_id.ACT_OsztalyTempIrattari = new System.Guid("00000000-0000-0000-0000-000000000000");
            this._irattari_tetel_id.ACT_UgyintezoUserIrattariTemp = new System.Guid("00000000-0000-0000-0000-000000000000");
            this._irattari_tetel_id.BackColor = System.Drawing.Color.Transparent;
            this._irattari_tetel_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._irattari_tetel_id.Location = new System.Drawing.Point(301, 66);
            this._irattari_tetel_id.Margin = new System.Windows.Forms.Padding(4);
            this._irattari_tetel_id.MYDB = null;
            this._irattari_tetel_id.Name = "_irattari_tetel_id";
            this._irattari_tetel_id.Size = new System.Drawing.Size(194, 71);
            this._irattari_tetel_id.TabIndex = 10;
            // 
            // ugyintezo_user_id
            // 
            this.ugyintezo_user_id.ACT_MYVIEW = null;
            this.ugyintezo_user_id.BackColor = System.Drawing.Color.Transparent;
            this.ugyintezo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugyintezo_user_id.Location = new System.Drawing.Point(84, 104);
            this.ugyintezo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this.ugyintezo_user_id.MYDB = null;
            this.ugyintezo_user_id.Name = "ugyintezo_user_id";
            this.ugyintezo_user_id.Size = new System.Drawing.Size(211, 26);
            this.ugyintezo_user_id.TabIndex = 9;
            // 
            // ultraLabel6
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance4;
            this.ultraLabel6.Location = new System.Drawing.Point(6, 104);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(108, 17);
            this.ultraLabel6.TabIndex = 6;
            this.ultraLabel6.Text = "ügyintézõ:";
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 65);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(72, 33);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Iktatás időpontja:";
            // 
            // keltMin
            // 
            this.keltMin.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.keltMin.Location = new System.Drawing.Point(84, 74);
            this.keltMin.MaskInput = "{date}";
            this.keltMin.Name = "keltMin";
            this.keltMin.Size = new System.Drawing.Size(102, 24);
            this.keltMin.TabIndex = 7;
            this.keltMin.Value = null;
            // 
            // keltMax
            // 
            this.keltMax.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.keltMax.Location = new System.Drawing.Point(192, 74);
            this.keltMax.MaskInput = "{date} ";
            this.keltMax.Name = "keltMax";
            this.keltMax.Size = new System.Drawing.Size(102, 24);
            this.keltMax.TabIndex = 8;
            this.keltMax.Value = null;
            // 
            // selectIktatokonyv
            // 
            this.selectIktatokonyv.ACT_EvszuroEnabled1 = true;
            this.selectIktatokonyv.ACT_KATEGORIA = e_iktat.ctrlIktatokonyvGyujtoSelector.igy.all;
            this.selectIktatokonyv.ACT_showINaktiv = true;
            this.selectIktatokonyv.BackColor = System.Drawing.Color.Transparent;
            this.selectIktatokonyv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectIktatokonyv.Location = new System.Drawing.Point(6, 7);
            this.selectIktatokonyv.Margin = new System.Windows.Forms.Padding(4);
            this.selectIktatokonyv.MYDB = null;
            this.selectIktatokonyv.Name = "selectIktatokonyv";
            this.selectIktatokonyv.Size = new System.Drawing.Size(426, 24);
            this.selectIktatokonyv.TabIndex = 1;
            this.selectIktatokonyv.Load += new System.EventHandler(this.selectIktatokonyv_Load);
            // 
            // txtZaroFoszam
            // 
            this.txtZaroFoszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtZaroFoszam.Location = new System.Drawing.Point(314, 37);
            this.txtZaroFoszam.Name = "txtZaroFoszam";
            this.txtZaroFoszam.PromptChar = ' ';
            this.txtZaroFoszam.Size = new System.Drawing.Size(100, 22);
            this.txtZaroFoszam.TabIndex = 5;
            // 
            // txtKezdoFoszam
            // 
            this.txtKezdoFoszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtKezdoFoszam.Location = new System.Drawing.Point(110, 37);
            this.txtKezdoFoszam.Name = "txtKezdoFoszam";
            this.txtKezdoFoszam.PromptChar = ' ';
            this.txtKezdoFoszam.Size = new System.Drawing.Size(100, 22);
            this.txtKezdoFoszam.TabIndex = 3;
            // 
            // ultraLabel5
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 42);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(93, 17);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "Kezdő főszám:";
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(228, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(93, 17);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Záró főszám:";
            // 
            // btnNezet
            // 
            this.btnNezet.Location = new System.Drawing.Point(16, 186);
            this.btnNezet.Name = "btnNezet";
            this.btnNezet.Size = new System.Drawing.Size(145, 53);
            this.btnNezet.TabIndex = 2;
            this.btnNezet.Text = "Nézet";
            this.btnNezet.Click += new System.EventHandler(this.btnNezet_Click);
            // 
            // FmNyIktatokonyv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmNyIktatokonyv";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmNyIktatokonyv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboAdattartalom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumnChoser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBetumeret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayout)).EndInit();
            this.ultraGroupBoxLayout.ResumeLayout(false);
            this.ultraGroupBoxLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keltMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMax)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLayout;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnNezet;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtZaroFoszam;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtKezdoFoszam;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridResult;
        private Infragistics.Win.Misc.UltraButton btnNyomtat;
        private Infragistics.Win.Misc.UltraButton btnSaveSettings;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboBetumeret;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraGridColumnChooser gridColumnChoser;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblBetoltInfo;
        private ctrlIktatokonyvGyujtoSelector selectIktatokonyv;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor keltMin;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor keltMax;
        private Infragistics.Win.Misc.UltraButton btnNyomtatAllEvi;
        private ctrlUsersSelector ugyintezo_user_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboAdattartalom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected internal ctrlAgazati_irattari_selector _irattari_tetel_id;
    }
}
