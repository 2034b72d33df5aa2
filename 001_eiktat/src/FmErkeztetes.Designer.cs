namespace e_iktat
{
    partial class FmErkeztetes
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
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnSaveAndScan = new Infragistics.Win.Misc.UltraButton();
            this.btnScan = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.btnNapiErkeztetoJegyzek = new Infragistics.Win.Misc.UltraButton();
            this.btnNemKellIktatni = new Infragistics.Win.Misc.UltraButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.GroupBoxMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._osztaly_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.beerkezes_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.kezbesites_prioritasa = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.irat_jellege = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mellekletek_szama = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.vonalkod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.bontassal_kapcsolatos_megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnMentesBef = new Infragistics.Win.Misc.UltraButton();
            this.btnMegse = new Infragistics.Win.Misc.UltraButton();
            this.btnTovabbIktatasra = new Infragistics.Win.Misc.UltraButton();
            this.btnKovBontasa = new Infragistics.Win.Misc.UltraButton();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ctrlUgyfel = new e_iktat.ctrlCimjegyzekSelectorOptData();
            this.ctrlKuldo = new e_iktat.ctrlCimjegyzekSelectorOptData();
            this.kuldo_iktatoszama = new e_iktat.ctrlKuldoIktatoszamDistinct();
            this._hivatalon_beluli_cimzett = new e_iktat.ctrlUsersSelector();
            this.irat_tipusa_id = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this.beerkezes_modja_id = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this.lblErkAz = new System.Windows.Forms.Label();
            this.lblErkeztetesiAzonositoValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxMain)).BeginInit();
            this.GroupBoxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beerkezes_idopontja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kezbesites_prioritasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_jellege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vonalkod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bontassal_kapcsolatos_megjegyzes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            this.ultraGroupBoxCim.Controls.Add(this.lblErkeztetesiAzonositoValue);
            this.ultraGroupBoxCim.Controls.Add(this.lblErkAz);
            this.ultraGroupBoxCim.Controls.Add(this.btnSaveAndScan);
            this.ultraGroupBoxCim.Controls.Add(this.btnScan);
            this.ultraGroupBoxCim.Controls.Add(this.ultraButton1);
            this.ultraGroupBoxCim.Controls.Add(this.btnNapiErkeztetoJegyzek);
            this.ultraGroupBoxCim.Controls.Add(this.btnNemKellIktatni);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGrid1);
            this.ultraGroupBoxCim.Controls.Add(this.pictureBox1);
            this.ultraGroupBoxCim.Controls.Add(this.GroupBoxMain);
            this.ultraGroupBoxCim.Controls.Add(this.btnMentesBef);
            this.ultraGroupBoxCim.Controls.Add(this.btnMegse);
            this.ultraGroupBoxCim.Controls.Add(this.btnTovabbIktatasra);
            this.ultraGroupBoxCim.Controls.Add(this.btnKovBontasa);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Margin = new System.Windows.Forms.Padding(5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // btnSaveAndScan
            // 
            this.btnSaveAndScan.Location = new System.Drawing.Point(567, 505);
            this.btnSaveAndScan.Name = "btnSaveAndScan";
            this.btnSaveAndScan.Size = new System.Drawing.Size(200, 53);
            this.btnSaveAndScan.TabIndex = 31;
            this.btnSaveAndScan.Text = "Mentés és dokumentum csatolás/szkennelés";
            this.btnSaveAndScan.Click += new System.EventHandler(this.btnSaveAndScan_Click);
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(135, 514);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(297, 23);
            this.btnScan.TabIndex = 30;
            this.btnScan.Text = "További dokumentum csatolása / Szkennelés";
            this.btnScan.Visible = false;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(567, 451);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(200, 48);
            this.ultraButton1.TabIndex = 28;
            this.ultraButton1.Text = "Tértivevény érkeztetése";
            this.ultraButton1.Click += new System.EventHandler(this.btnTertiveveny_Click);
            // 
            // btnNapiErkeztetoJegyzek
            // 
            this.btnNapiErkeztetoJegyzek.Location = new System.Drawing.Point(567, 395);
            this.btnNapiErkeztetoJegyzek.Name = "btnNapiErkeztetoJegyzek";
            this.btnNapiErkeztetoJegyzek.Size = new System.Drawing.Size(200, 50);
            this.btnNapiErkeztetoJegyzek.TabIndex = 27;
            this.btnNapiErkeztetoJegyzek.Text = "Napi érkeztető jegyzék nyomtatása";
            this.btnNapiErkeztetoJegyzek.Click += new System.EventHandler(this.btnNapiErkeztetoJegyzek_Click);
            // 
            // btnNemKellIktatni
            // 
            this.btnNemKellIktatni.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnNemKellIktatni.Location = new System.Drawing.Point(567, 337);
            this.btnNemKellIktatni.Name = "btnNemKellIktatni";
            this.btnNemKellIktatni.Size = new System.Drawing.Size(200, 23);
            this.btnNemKellIktatni.TabIndex = 4;
            this.btnNemKellIktatni.Text = "Nem kell iktatni";
            this.btnNemKellIktatni.Click += new System.EventHandler(this.btnNemKellIktatni_Click);
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Location = new System.Drawing.Point(16, 534);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(942, 101);
            this.ultraGrid1.TabIndex = 26;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::e_iktat.Properties.Resources.e_iktat_nevjegy;
            this.pictureBox1.Location = new System.Drawing.Point(567, 46);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // GroupBoxMain
            // 
            this.GroupBoxMain.Controls.Add(this.ultraLabel4);
            this.GroupBoxMain.Controls.Add(this._osztaly_id);
            this.GroupBoxMain.Controls.Add(this.ctrlUgyfel);
            this.GroupBoxMain.Controls.Add(this.ctrlKuldo);
            this.GroupBoxMain.Controls.Add(this.kuldo_iktatoszama);
            this.GroupBoxMain.Controls.Add(this._hivatalon_beluli_cimzett);
            this.GroupBoxMain.Controls.Add(this.irat_tipusa_id);
            this.GroupBoxMain.Controls.Add(this.beerkezes_modja_id);
            this.GroupBoxMain.Controls.Add(this.ultraLabel1);
            this.GroupBoxMain.Controls.Add(this.beerkezes_idopontja);
            this.GroupBoxMain.Controls.Add(this.ultraLabel2);
            this.GroupBoxMain.Controls.Add(this.ultraLabel13);
            this.GroupBoxMain.Controls.Add(this.kezbesites_prioritasa);
            this.GroupBoxMain.Controls.Add(this.ultraLabel5);
            this.GroupBoxMain.Controls.Add(this.ultraLabel3);
            this.GroupBoxMain.Controls.Add(this.irat_jellege);
            this.GroupBoxMain.Controls.Add(this.ultraLabel6);
            this.GroupBoxMain.Controls.Add(this.ultraLabel8);
            this.GroupBoxMain.Controls.Add(this.mellekletek_szama);
            this.GroupBoxMain.Controls.Add(this.ultraLabel9);
            this.GroupBoxMain.Controls.Add(this.ultraLabel10);
            this.GroupBoxMain.Controls.Add(this.vonalkod);
            this.GroupBoxMain.Controls.Add(this.ultraLabel11);
            this.GroupBoxMain.Controls.Add(this.bontassal_kapcsolatos_megjegyzes);
            this.GroupBoxMain.Location = new System.Drawing.Point(16, 41);
            this.GroupBoxMain.Name = "GroupBoxMain";
            this.GroupBoxMain.Size = new System.Drawing.Size(505, 467);
            this.GroupBoxMain.TabIndex = 0;
            // 
            // ultraLabel4
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance20;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 234);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(149, 17);
            this.ultraLabel4.TabIndex = 35;
            this.ultraLabel4.Text = "Osztály:";
            // 
            // _osztaly_id
            // 
            this._osztaly_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._osztaly_id.Location = new System.Drawing.Point(163, 230);
            this._osztaly_id.Margin = new System.Windows.Forms.Padding(4);
            this._osztaly_id.Name = "_osztaly_id";
            this._osztaly_id.ShowOverflowIndicator = true;
            this._osztaly_id.Size = new System.Drawing.Size(298, 24);
            this._osztaly_id.TabIndex = 34;
            // 
            // ultraLabel1
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance17;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(149, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Beérkezés időpontja";
            // 
            // beerkezes_idopontja
            // 
            this.beerkezes_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.beerkezes_idopontja.Location = new System.Drawing.Point(162, 5);
            this.beerkezes_idopontja.MaskInput = "{date}    {time}";
            this.beerkezes_idopontja.Name = "beerkezes_idopontja";
            this.beerkezes_idopontja.Size = new System.Drawing.Size(144, 24);
            this.beerkezes_idopontja.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(149, 17);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Beérkezés módja:";
            // 
            // ultraLabel13
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance19;
            this.ultraLabel13.Location = new System.Drawing.Point(8, 63);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(149, 17);
            this.ultraLabel13.TabIndex = 4;
            this.ultraLabel13.Text = "Kézbesítés prioritása:";
            // 
            // kezbesites_prioritasa
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.kezbesites_prioritasa.Appearance = appearance24;
            this.kezbesites_prioritasa.BackColor = System.Drawing.Color.Transparent;
            this.kezbesites_prioritasa.BackColorInternal = System.Drawing.Color.Transparent;
            this.kezbesites_prioritasa.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.kezbesites_prioritasa.CheckedIndex = 0;
            valueListItem1.DataValue = false;
            valueListItem1.DisplayText = "Normál";
            valueListItem2.DataValue = true;
            valueListItem2.DisplayText = "Sürgős";
            this.kezbesites_prioritasa.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.kezbesites_prioritasa.Location = new System.Drawing.Point(162, 63);
            this.kezbesites_prioritasa.Name = "kezbesites_prioritasa";
            this.kezbesites_prioritasa.Size = new System.Drawing.Size(144, 20);
            this.kezbesites_prioritasa.TabIndex = 5;
            this.kezbesites_prioritasa.Text = "Normál";
            // 
            // ultraLabel5
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance16;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 202);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(149, 17);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Hivatalon belüli címzett:";
            // 
            // ultraLabel3
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance22;
            this.ultraLabel3.Location = new System.Drawing.Point(10, 262);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(149, 17);
            this.ultraLabel3.TabIndex = 10;
            this.ultraLabel3.Text = "Adathordozó típusa:";
            // 
            // irat_jellege
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.irat_jellege.Appearance = appearance13;
            this.irat_jellege.BackColor = System.Drawing.Color.Transparent;
            this.irat_jellege.BackColorInternal = System.Drawing.Color.Transparent;
            this.irat_jellege.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.irat_jellege.CheckedIndex = 0;
            valueListItem3.DataValue = false;
            valueListItem3.DisplayText = "Papíralapú";
            valueListItem4.DataValue = true;
            valueListItem4.DisplayText = "Elektronikus";
            this.irat_jellege.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.irat_jellege.Location = new System.Drawing.Point(164, 261);
            this.irat_jellege.Name = "irat_jellege";
            this.irat_jellege.Size = new System.Drawing.Size(180, 20);
            this.irat_jellege.TabIndex = 11;
            this.irat_jellege.Text = "Papíralapú";
            // 
            // ultraLabel6
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance21;
            this.ultraLabel6.Location = new System.Drawing.Point(10, 289);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(149, 17);
            this.ultraLabel6.TabIndex = 12;
            this.ultraLabel6.Text = "Irat típusa:";
            // 
            // ultraLabel8
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance23;
            this.ultraLabel8.Location = new System.Drawing.Point(10, 317);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(149, 17);
            this.ultraLabel8.TabIndex = 14;
            this.ultraLabel8.Text = "Mellékletek száma:";
            // 
            // mellekletek_szama
            // 
            this.mellekletek_szama.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.mellekletek_szama.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.mellekletek_szama.Location = new System.Drawing.Point(164, 315);
            this.mellekletek_szama.Name = "mellekletek_szama";
            this.mellekletek_szama.PromptChar = ' ';
            this.mellekletek_szama.Size = new System.Drawing.Size(45, 22);
            this.mellekletek_szama.TabIndex = 15;
            // 
            // ultraLabel9
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance14;
            this.ultraLabel9.Location = new System.Drawing.Point(10, 347);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(149, 17);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "Küldő iktatószáma:";
            // 
            // ultraLabel10
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance15;
            this.ultraLabel10.Location = new System.Drawing.Point(10, 384);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(149, 17);
            this.ultraLabel10.TabIndex = 18;
            this.ultraLabel10.Text = "Ragszám:";
            // 
            // vonalkod
            // 
            this.vonalkod.Location = new System.Drawing.Point(164, 377);
            this.vonalkod.Name = "vonalkod";
            this.vonalkod.Size = new System.Drawing.Size(298, 24);
            this.vonalkod.TabIndex = 19;
            // 
            // ultraLabel11
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance25;
            this.ultraLabel11.Location = new System.Drawing.Point(10, 415);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(149, 40);
            this.ultraLabel11.TabIndex = 20;
            this.ultraLabel11.Text = "Bontással kapcsolatos\r\nmegjegyzés:";
            // 
            // bontassal_kapcsolatos_megjegyzes
            // 
            this.bontassal_kapcsolatos_megjegyzes.Location = new System.Drawing.Point(164, 407);
            this.bontassal_kapcsolatos_megjegyzes.Multiline = true;
            this.bontassal_kapcsolatos_megjegyzes.Name = "bontassal_kapcsolatos_megjegyzes";
            this.bontassal_kapcsolatos_megjegyzes.Size = new System.Drawing.Size(298, 48);
            this.bontassal_kapcsolatos_megjegyzes.TabIndex = 21;
            // 
            // btnMentesBef
            // 
            this.btnMentesBef.Location = new System.Drawing.Point(567, 311);
            this.btnMentesBef.Name = "btnMentesBef";
            this.btnMentesBef.Size = new System.Drawing.Size(200, 23);
            this.btnMentesBef.TabIndex = 3;
            this.btnMentesBef.Text = "Mentés és befejezés";
            this.btnMentesBef.Click += new System.EventHandler(this.btnMentesBef_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.Location = new System.Drawing.Point(567, 366);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(200, 23);
            this.btnMegse.TabIndex = 5;
            this.btnMegse.Text = "Mégse";
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // btnTovabbIktatasra
            // 
            this.btnTovabbIktatasra.Location = new System.Drawing.Point(567, 282);
            this.btnTovabbIktatasra.Name = "btnTovabbIktatasra";
            this.btnTovabbIktatasra.Size = new System.Drawing.Size(200, 23);
            this.btnTovabbIktatasra.TabIndex = 2;
            this.btnTovabbIktatasra.Text = "Tovább iktatásra";
            this.btnTovabbIktatasra.Click += new System.EventHandler(this.btnTovabbIktatasra_Click);
            // 
            // btnKovBontasa
            // 
            this.btnKovBontasa.Location = new System.Drawing.Point(567, 253);
            this.btnKovBontasa.Name = "btnKovBontasa";
            this.btnKovBontasa.Size = new System.Drawing.Size(200, 23);
            this.btnKovBontasa.TabIndex = 1;
            this.btnKovBontasa.Text = "Következő érkeztetése";
            this.btnKovBontasa.Click += new System.EventHandler(this.btnKovErkeztetese_Click);
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager1.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // ctrlUgyfel
            // 
            this.ctrlUgyfel.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyfel.ENABLE_AKTIV_INAKTIV = false;
            this.ctrlUgyfel.ENABLE_DEL = false;
            this.ctrlUgyfel.ENABLE_UP = true;
            this.ctrlUgyfel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyfel.KATEGORIA = e_iktat.ctrlCimjegyzekSelectorOptData.k.ugyfel;
            this.ctrlUgyfel.Location = new System.Drawing.Point(10, 138);
            this.ctrlUgyfel.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyfel.Name = "ctrlUgyfel";
            this.ctrlUgyfel.Size = new System.Drawing.Size(451, 49);
            this.ctrlUgyfel.TabIndex = 7;
            // 
            // ctrlKuldo
            // 
            this.ctrlKuldo.BackColor = System.Drawing.Color.Transparent;
            this.ctrlKuldo.ENABLE_AKTIV_INAKTIV = false;
            this.ctrlKuldo.ENABLE_DEL = false;
            this.ctrlKuldo.ENABLE_UP = true;
            this.ctrlKuldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlKuldo.KATEGORIA = e_iktat.ctrlCimjegyzekSelectorOptData.k.kuldo;
            this.ctrlKuldo.Location = new System.Drawing.Point(10, 87);
            this.ctrlKuldo.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlKuldo.Name = "ctrlKuldo";
            this.ctrlKuldo.Size = new System.Drawing.Size(451, 43);
            this.ctrlKuldo.TabIndex = 6;
            // 
            // kuldo_iktatoszama
            // 
            this.kuldo_iktatoszama.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.kuldo_iktatoszama.Location = new System.Drawing.Point(164, 347);
            this.kuldo_iktatoszama.MYDB = null;
            this.kuldo_iktatoszama.Name = "kuldo_iktatoszama";
            this.kuldo_iktatoszama.Size = new System.Drawing.Size(298, 24);
            this.kuldo_iktatoszama.TabIndex = 17;
            // 
            // _hivatalon_beluli_cimzett
            // 
            this._hivatalon_beluli_cimzett.ACT_MYVIEW = null;
            this._hivatalon_beluli_cimzett.BackColor = System.Drawing.Color.Transparent;
            this._hivatalon_beluli_cimzett.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._hivatalon_beluli_cimzett.Location = new System.Drawing.Point(163, 195);
            this._hivatalon_beluli_cimzett.Margin = new System.Windows.Forms.Padding(4);
            this._hivatalon_beluli_cimzett.MYDB = null;
            this._hivatalon_beluli_cimzett.Name = "_hivatalon_beluli_cimzett";
            this._hivatalon_beluli_cimzett.Size = new System.Drawing.Size(298, 26);
            this._hivatalon_beluli_cimzett.TabIndex = 9;
            // 
            // irat_tipusa_id
            // 
            this.irat_tipusa_id.ACT_tipusStr = null;
            this.irat_tipusa_id.ENABLE_ADD = true;
            this.irat_tipusa_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.irat_tipusa_id.Location = new System.Drawing.Point(165, 284);
            this.irat_tipusa_id.Margin = new System.Windows.Forms.Padding(4);
            this.irat_tipusa_id.MYDB = null;
            this.irat_tipusa_id.Name = "irat_tipusa_id";
            this.irat_tipusa_id.Size = new System.Drawing.Size(300, 26);
            this.irat_tipusa_id.TabIndex = 13;
            // 
            // beerkezes_modja_id
            // 
            this.beerkezes_modja_id.ACT_tipusStr = null;
            this.beerkezes_modja_id.ENABLE_ADD = true;
            this.beerkezes_modja_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beerkezes_modja_id.Location = new System.Drawing.Point(161, 36);
            this.beerkezes_modja_id.Margin = new System.Windows.Forms.Padding(4);
            this.beerkezes_modja_id.MYDB = null;
            this.beerkezes_modja_id.Name = "beerkezes_modja_id";
            this.beerkezes_modja_id.Size = new System.Drawing.Size(300, 26);
            this.beerkezes_modja_id.TabIndex = 3;
            // 
            // lblErkAz
            // 
            this.lblErkAz.AutoSize = true;
            this.lblErkAz.Location = new System.Drawing.Point(21, 22);
            this.lblErkAz.Name = "lblErkAz";
            this.lblErkAz.Size = new System.Drawing.Size(138, 16);
            this.lblErkAz.TabIndex = 32;
            this.lblErkAz.Text = "Érkeztetési azonosító:";
            this.lblErkAz.Visible = false;
            // 
            // lblErkeztetesiAzonositoValue
            // 
            this.lblErkeztetesiAzonositoValue.AutoSize = true;
            this.lblErkeztetesiAzonositoValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErkeztetesiAzonositoValue.Location = new System.Drawing.Point(165, 22);
            this.lblErkeztetesiAzonositoValue.Name = "lblErkeztetesiAzonositoValue";
            this.lblErkeztetesiAzonositoValue.Size = new System.Drawing.Size(0, 16);
            this.lblErkeztetesiAzonositoValue.TabIndex = 33;
            // 
            // FmErkeztetes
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
            this.Name = "FmErkeztetes";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmErkeztetes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxMain)).EndInit();
            this.GroupBoxMain.ResumeLayout(false);
            this.GroupBoxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beerkezes_idopontja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kezbesites_prioritasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_jellege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vonalkod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bontassal_kapcsolatos_megjegyzes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor beerkezes_idopontja;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor bontassal_kapcsolatos_megjegyzes;
        private Infragistics.Win.Misc.UltraButton btnKovBontasa;
        private Infragistics.Win.Misc.UltraGroupBox GroupBoxMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;

        private Infragistics.Win.UltraWinEditors.UltraOptionSet kezbesites_prioritasa;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.Misc.UltraButton btnMegse;
        private Infragistics.Win.Misc.UltraButton btnTovabbIktatasra;
        private Infragistics.Win.Misc.UltraButton btnMentesBef;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor vonalkod;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mellekletek_szama;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet irat_jellege;
        private Infragistics.Win.Misc.UltraButton btnNemKellIktatni;
        private ctrlTorzsadatSelectorAndAdd irat_tipusa_id;
        private ctrlTorzsadatSelectorAndAdd beerkezes_modja_id;
        private ctrlUsersSelector _hivatalon_beluli_cimzett;
        private ctrlKuldoIktatoszamDistinct kuldo_iktatoszama;
        private ctrlCimjegyzekSelectorOptData ctrlUgyfel;
        private Infragistics.Win.Misc.UltraButton btnNapiErkeztetoJegyzek;
        protected internal ctrlCimjegyzekSelectorOptData ctrlKuldo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _osztaly_id;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton btnScan;
        private Infragistics.Win.Misc.UltraButton btnSaveAndScan;
        private System.Windows.Forms.Label lblErkeztetesiAzonositoValue;
        private System.Windows.Forms.Label lblErkAz;
    }
}
