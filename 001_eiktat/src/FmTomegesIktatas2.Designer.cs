namespace e_iktat
{
    partial class FmTomegesIktatas2
    {
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnKilep = new Infragistics.Win.Misc.UltraButton();
            this.btnDOiktatas = new Infragistics.Win.Misc.UltraButton();
            this.btnNyomtatas = new Infragistics.Win.Misc.UltraButton();
            this.gbTomIktAdatok = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlUgyfelek = new e_iktat.ctrlCimjegyzekSelectorOptData();
            this.lblTargy = new Infragistics.Win.Misc.UltraLabel();
            this.btnModosit = new Infragistics.Win.Misc.UltraButton();
            this.btnTomIktAdatDel = new Infragistics.Win.Misc.UltraButton();
            this.gridTomegesIktAdatok = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtTomIktAdatTargy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnTomIktAdatAdd = new Infragistics.Win.Misc.UltraButton();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblAlszamos = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.minta_irat_iktatoszam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSetMintaIrat = new Infragistics.Win.Misc.UltraButton();
            this.lblTomIktAzon = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnDelAllTomIktAdat = new Infragistics.Win.Misc.UltraButton();
            this.btnImportOnkAdo = new Infragistics.Win.Misc.UltraButton();
            this.btnExcelImport = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbTomIktAdatok)).BeginInit();
            this.gbTomIktAdatok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTomegesIktAdatok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTomIktAdatTargy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minta_irat_iktatoszam)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.btnKilep);
            this.ultraGroupBoxCim.Controls.Add(this.btnDOiktatas);
            this.ultraGroupBoxCim.Controls.Add(this.btnNyomtatas);
            this.ultraGroupBoxCim.Controls.Add(this.gbTomIktAdatok);
            this.ultraGroupBoxCim.Controls.Add(this.gbMain);
            this.ultraGroupBoxCim.Controls.Add(this.btnDelAllTomIktAdat);
            this.ultraGroupBoxCim.Controls.Add(this.btnImportOnkAdo);
            this.ultraGroupBoxCim.Controls.Add(this.btnExcelImport);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            this.ultraGroupBoxCim.Text = "Tömeges iktatás változó adatok szerkesztése";
            // 
            // btnKilep
            // 
            this.btnKilep.Location = new System.Drawing.Point(6, 595);
            this.btnKilep.Name = "btnKilep";
            this.btnKilep.Size = new System.Drawing.Size(219, 27);
            this.btnKilep.TabIndex = 8;
            this.btnKilep.TabStop = false;
            this.btnKilep.Text = "Mentés és kilépés iktatás nélkül";
            this.btnKilep.Click += new System.EventHandler(this.btnKilep_Click);
            // 
            // btnDOiktatas
            // 
            this.btnDOiktatas.Location = new System.Drawing.Point(416, 595);
            this.btnDOiktatas.Name = "btnDOiktatas";
            this.btnDOiktatas.Size = new System.Drawing.Size(179, 27);
            this.btnDOiktatas.TabIndex = 7;
            this.btnDOiktatas.TabStop = false;
            this.btnDOiktatas.Text = "Iktatás végrehajtása";
            this.btnDOiktatas.Click += new System.EventHandler(this.btnDOiktatas_Click);
            // 
            // btnNyomtatas
            // 
            this.btnNyomtatas.Location = new System.Drawing.Point(231, 595);
            this.btnNyomtatas.Name = "btnNyomtatas";
            this.btnNyomtatas.Size = new System.Drawing.Size(179, 27);
            this.btnNyomtatas.TabIndex = 7;
            this.btnNyomtatas.TabStop = false;
            this.btnNyomtatas.Text = "Nyomtatás";
            this.btnNyomtatas.Click += new System.EventHandler(this.btnNyomtatas_Click);
            // 
            // gbTomIktAdatok
            // 
            this.gbTomIktAdatok.Controls.Add(this.ctrlUgyfelek);
            this.gbTomIktAdatok.Controls.Add(this.lblTargy);
            this.gbTomIktAdatok.Controls.Add(this.btnModosit);
            this.gbTomIktAdatok.Controls.Add(this.btnTomIktAdatDel);
            this.gbTomIktAdatok.Controls.Add(this.gridTomegesIktAdatok);
            this.gbTomIktAdatok.Controls.Add(this.txtTomIktAdatTargy);
            this.gbTomIktAdatok.Controls.Add(this.btnTomIktAdatAdd);
            this.gbTomIktAdatok.Location = new System.Drawing.Point(6, 115);
            this.gbTomIktAdatok.Name = "gbTomIktAdatok";
            this.gbTomIktAdatok.Size = new System.Drawing.Size(815, 474);
            this.gbTomIktAdatok.TabIndex = 5;
            this.gbTomIktAdatok.Text = "Adja meg tömeges iktatás változó adatait,Az irat tárgyát a program képzi: Ügyfél neve + (címe) + tárgy:";
            // 
            // ctrlUgyfelek
            // 
            this.ctrlUgyfelek.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyfelek.ENABLE_AKTIV_INAKTIV = false;
            this.ctrlUgyfelek.ENABLE_DEL = false;
            this.ctrlUgyfelek.ENABLE_UP = false;
            this.ctrlUgyfelek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyfelek.KATEGORIA = e_iktat.ctrlCimjegyzekSelectorOptData.k.ugyfel;
            this.ctrlUgyfelek.Location = new System.Drawing.Point(12, 23);
            this.ctrlUgyfelek.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyfelek.Name = "ctrlUgyfelek";
            this.ctrlUgyfelek.Size = new System.Drawing.Size(594, 39);
            this.ctrlUgyfelek.TabIndex = 0;
            // 
            // lblTargy
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblTargy.Appearance = appearance1;
            this.lblTargy.ImageSize = new System.Drawing.Size(16, 21);
            this.lblTargy.Location = new System.Drawing.Point(9, 77);
            this.lblTargy.Margin = new System.Windows.Forms.Padding(4);
            this.lblTargy.Name = "lblTargy";
            this.lblTargy.Size = new System.Drawing.Size(57, 17);
            this.lblTargy.TabIndex = 1;
            this.lblTargy.Text = "Tárgy:";
            // 
            // btnModosit
            // 
            appearance2.Image = global::e_iktat.Properties.Resources.edit_up;
            this.btnModosit.Appearance = appearance2;
            this.btnModosit.Location = new System.Drawing.Point(712, 24);
            this.btnModosit.Name = "btnModosit";
            this.btnModosit.Size = new System.Drawing.Size(95, 25);
            this.btnModosit.TabIndex = 4;
            this.btnModosit.TabStop = false;
            this.btnModosit.Text = "Módosít";
            this.btnModosit.Click += new System.EventHandler(this.btnModosit_Click);
            // 
            // btnTomIktAdatDel
            // 
            appearance3.Image = global::e_iktat.Properties.Resources.edit_del;
            this.btnTomIktAdatDel.Appearance = appearance3;
            this.btnTomIktAdatDel.Location = new System.Drawing.Point(712, 55);
            this.btnTomIktAdatDel.Name = "btnTomIktAdatDel";
            this.btnTomIktAdatDel.Size = new System.Drawing.Size(95, 25);
            this.btnTomIktAdatDel.TabIndex = 5;
            this.btnTomIktAdatDel.TabStop = false;
            this.btnTomIktAdatDel.Text = "Töröl";
            this.btnTomIktAdatDel.Click += new System.EventHandler(this.btnTomIktAdatDel_Click);
            // 
            // gridTomegesIktAdatok
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridTomegesIktAdatok.DisplayLayout.Appearance = appearance4;
            this.gridTomegesIktAdatok.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridTomegesIktAdatok.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTomegesIktAdatok.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTomegesIktAdatok.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridTomegesIktAdatok.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTomegesIktAdatok.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridTomegesIktAdatok.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridTomegesIktAdatok.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridTomegesIktAdatok.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridTomegesIktAdatok.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.gridTomegesIktAdatok.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridTomegesIktAdatok.DisplayLayout.Override.CellAppearance = appearance11;
            this.gridTomegesIktAdatok.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridTomegesIktAdatok.DisplayLayout.Override.CellPadding = 0;
            this.gridTomegesIktAdatok.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridTomegesIktAdatok.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTomegesIktAdatok.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.gridTomegesIktAdatok.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.gridTomegesIktAdatok.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridTomegesIktAdatok.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.gridTomegesIktAdatok.DisplayLayout.Override.RowAppearance = appearance14;
            this.gridTomegesIktAdatok.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridTomegesIktAdatok.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridTomegesIktAdatok.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridTomegesIktAdatok.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridTomegesIktAdatok.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridTomegesIktAdatok.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.gridTomegesIktAdatok.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridTomegesIktAdatok.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTomegesIktAdatok.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridTomegesIktAdatok.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridTomegesIktAdatok.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridTomegesIktAdatok.Location = new System.Drawing.Point(3, 107);
            this.gridTomegesIktAdatok.Margin = new System.Windows.Forms.Padding(4);
            this.gridTomegesIktAdatok.Name = "gridTomegesIktAdatok";
            this.gridTomegesIktAdatok.Size = new System.Drawing.Size(809, 364);
            this.gridTomegesIktAdatok.TabIndex = 6;
            this.gridTomegesIktAdatok.TabStop = false;
            this.gridTomegesIktAdatok.Text = "ultraGrid1";
            this.gridTomegesIktAdatok.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridTomegesIktAdatok_DoubleClickRow);
            // 
            // txtTomIktAdatTargy
            // 
            this.txtTomIktAdatTargy.Location = new System.Drawing.Point(68, 75);
            this.txtTomIktAdatTargy.Margin = new System.Windows.Forms.Padding(4);
            this.txtTomIktAdatTargy.Name = "txtTomIktAdatTargy";
            this.txtTomIktAdatTargy.Size = new System.Drawing.Size(538, 24);
            this.txtTomIktAdatTargy.TabIndex = 2;
            this.txtTomIktAdatTargy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ugyfelekcombo_KeyDown);
            // 
            // btnTomIktAdatAdd
            // 
            appearance16.Image = global::e_iktat.Properties.Resources.edit_add;
            this.btnTomIktAdatAdd.Appearance = appearance16;
            this.btnTomIktAdatAdd.Location = new System.Drawing.Point(611, 24);
            this.btnTomIktAdatAdd.Name = "btnTomIktAdatAdd";
            this.btnTomIktAdatAdd.Size = new System.Drawing.Size(95, 25);
            this.btnTomIktAdatAdd.TabIndex = 3;
            this.btnTomIktAdatAdd.Text = "Hozzáad";
            this.btnTomIktAdatAdd.Click += new System.EventHandler(this.btnTomIktAdatAdd_Click);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.lblAlszamos);
            this.gbMain.Controls.Add(this.ultraLabel1);
            this.gbMain.Controls.Add(this.minta_irat_iktatoszam);
            this.gbMain.Controls.Add(this.btnSetMintaIrat);
            this.gbMain.Controls.Add(this.lblTomIktAzon);
            this.gbMain.Controls.Add(this.ultraLabel3);
            this.gbMain.Location = new System.Drawing.Point(15, 27);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(943, 34);
            this.gbMain.TabIndex = 0;
            // 
            // lblAlszamos
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.ForeColor = System.Drawing.Color.Red;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.lblAlszamos.Appearance = appearance17;
            this.lblAlszamos.ImageSize = new System.Drawing.Size(16, 21);
            this.lblAlszamos.Location = new System.Drawing.Point(703, 4);
            this.lblAlszamos.Margin = new System.Windows.Forms.Padding(4);
            this.lblAlszamos.Name = "lblAlszamos";
            this.lblAlszamos.Size = new System.Drawing.Size(233, 17);
            this.lblAlszamos.TabIndex = 7;
            this.lblAlszamos.Text = "-";
            // 
            // ultraLabel1
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance18;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(291, 3);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 17);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Minta irat:";
            // 
            // minta_irat_iktatoszam
            // 
            this.minta_irat_iktatoszam.Enabled = false;
            this.minta_irat_iktatoszam.Location = new System.Drawing.Point(364, 4);
            this.minta_irat_iktatoszam.Margin = new System.Windows.Forms.Padding(4);
            this.minta_irat_iktatoszam.Name = "minta_irat_iktatoszam";
            this.minta_irat_iktatoszam.ReadOnly = true;
            this.minta_irat_iktatoszam.Size = new System.Drawing.Size(197, 24);
            this.minta_irat_iktatoszam.TabIndex = 6;
            this.minta_irat_iktatoszam.TabStop = false;
            // 
            // btnSetMintaIrat
            // 
            this.btnSetMintaIrat.Location = new System.Drawing.Point(568, 3);
            this.btnSetMintaIrat.Name = "btnSetMintaIrat";
            this.btnSetMintaIrat.Size = new System.Drawing.Size(123, 25);
            this.btnSetMintaIrat.TabIndex = 5;
            this.btnSetMintaIrat.TabStop = false;
            this.btnSetMintaIrat.Text = "Irat kiválasztás";
            this.btnSetMintaIrat.Click += new System.EventHandler(this.btnSetMintaIrat_Click);
            // 
            // lblTomIktAzon
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.FontData.BoldAsString = "True";
            this.lblTomIktAzon.Appearance = appearance19;
            this.lblTomIktAzon.AutoSize = true;
            this.lblTomIktAzon.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTomIktAzon.ImageSize = new System.Drawing.Size(16, 21);
            this.lblTomIktAzon.Location = new System.Drawing.Point(70, 0);
            this.lblTomIktAzon.Margin = new System.Windows.Forms.Padding(4);
            this.lblTomIktAzon.Name = "lblTomIktAzon";
            this.lblTomIktAzon.Size = new System.Drawing.Size(10, 17);
            this.lblTomIktAzon.TabIndex = 1;
            this.lblTomIktAzon.Text = "-";
            // 
            // ultraLabel3
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance20;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel3.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel3.Location = new System.Drawing.Point(3, 0);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(67, 17);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Azonosító:";
            // 
            // btnDelAllTomIktAdat
            // 
            this.btnDelAllTomIktAdat.Location = new System.Drawing.Point(276, 78);
            this.btnDelAllTomIktAdat.Name = "btnDelAllTomIktAdat";
            this.btnDelAllTomIktAdat.Size = new System.Drawing.Size(157, 25);
            this.btnDelAllTomIktAdat.TabIndex = 5;
            this.btnDelAllTomIktAdat.TabStop = false;
            this.btnDelAllTomIktAdat.Text = "Minden tétel törlése";
            this.btnDelAllTomIktAdat.Click += new System.EventHandler(this.btnDelAllTomIktAdat_Click);
            // 
            // btnImportOnkAdo
            // 
            this.btnImportOnkAdo.Location = new System.Drawing.Point(147, 78);
            this.btnImportOnkAdo.Name = "btnImportOnkAdo";
            this.btnImportOnkAdo.Size = new System.Drawing.Size(123, 25);
            this.btnImportOnkAdo.TabIndex = 5;
            this.btnImportOnkAdo.TabStop = false;
            this.btnImportOnkAdo.Text = "ÖNKADO import";
            this.btnImportOnkAdo.Click += new System.EventHandler(this.btnImportOnkAdo_Click);
            // 
            // btnExcelImport
            // 
            this.btnExcelImport.Location = new System.Drawing.Point(18, 78);
            this.btnExcelImport.Name = "btnExcelImport";
            this.btnExcelImport.Size = new System.Drawing.Size(123, 25);
            this.btnExcelImport.TabIndex = 5;
            this.btnExcelImport.TabStop = false;
            this.btnExcelImport.Text = "Excel import";
            this.btnExcelImport.Click += new System.EventHandler(this.btnExcelImport_Click);
            // 
            // FmTomegesIktatas2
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
            this.Name = "FmTomegesIktatas2";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tömeges iktatás változó adatok szerkesztése";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmTomegesIktatas2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbTomIktAdatok)).EndInit();
            this.gbTomIktAdatok.ResumeLayout(false);
            this.gbTomIktAdatok.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTomegesIktAdatok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTomIktAdatTargy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minta_irat_iktatoszam)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblTomIktAzon;
        private Infragistics.Win.Misc.UltraButton btnSetMintaIrat;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor minta_irat_iktatoszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox gbTomIktAdatok;
        private Infragistics.Win.Misc.UltraLabel lblTargy;
        private Infragistics.Win.Misc.UltraButton btnModosit;
        private Infragistics.Win.Misc.UltraButton btnTomIktAdatDel;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid gridTomegesIktAdatok;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtTomIktAdatTargy;
        private Infragistics.Win.Misc.UltraButton btnTomIktAdatAdd;
        private Infragistics.Win.Misc.UltraButton btnDelAllTomIktAdat;
        private Infragistics.Win.Misc.UltraButton btnExcelImport;
        private Infragistics.Win.Misc.UltraButton btnKilep;
        private Infragistics.Win.Misc.UltraButton btnNyomtatas;
        private Infragistics.Win.Misc.UltraButton btnDOiktatas;
        private Infragistics.Win.Misc.UltraButton btnImportOnkAdo;
        private Infragistics.Win.Misc.UltraLabel lblAlszamos;
        private ctrlCimjegyzekSelectorOptData ctrlUgyfelek;
    }
}
