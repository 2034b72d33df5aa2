namespace e_iktat
{
    partial class ctrlKeresIktatoKonyvekDLG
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.gbFilters = new Infragistics.Win.Misc.UltraGroupBox();
            this.sorszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.aktiv = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._hatosagi_statba = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ev = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.nev = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._osztaly_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._iktatasi_hely_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.egyedi_azon = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gbFilters)).BeginInit();
            this.gbFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._hatosagi_statba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._iktatasi_hely_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.egyedi_azon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            this.SuspendLayout();
            // 
            // gbFilters
            // 
            this.gbFilters.Controls.Add(this.sorszam);
            this.gbFilters.Controls.Add(this.aktiv);
            this.gbFilters.Controls.Add(this._hatosagi_statba);
            this.gbFilters.Controls.Add(this.ultraLabel33);
            this.gbFilters.Controls.Add(this.ultraLabel32);
            this.gbFilters.Controls.Add(this.ultraLabel31);
            this.gbFilters.Controls.Add(this.ultraLabel29);
            this.gbFilters.Controls.Add(this.ultraLabel27);
            this.gbFilters.Controls.Add(this.ultraLabel2);
            this.gbFilters.Controls.Add(this.ultraLabel1);
            this.gbFilters.Controls.Add(this.ultraLabel30);
            this.gbFilters.Controls.Add(this.ev);
            this.gbFilters.Controls.Add(this.ultraLabel26);
            this.gbFilters.Controls.Add(this.nev);
            this.gbFilters.Controls.Add(this._osztaly_id);
            this.gbFilters.Controls.Add(this._iktatasi_hely_id);
            this.gbFilters.Controls.Add(this.egyedi_azon);
            this.gbFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbFilters.Location = new System.Drawing.Point(0, 0);
            this.gbFilters.Margin = new System.Windows.Forms.Padding(4);
            this.gbFilters.Name = "gbFilters";
            this.gbFilters.Size = new System.Drawing.Size(345, 463);
            this.gbFilters.TabIndex = 0;
            this.gbFilters.Text = "adatok:";
            // 
            // sorszam
            // 
            this.sorszam.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.sorszam.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.sorszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.sorszam.Location = new System.Drawing.Point(107, 122);
            this.sorszam.Name = "sorszam";
            this.sorszam.PromptChar = ' ';
            this.sorszam.Size = new System.Drawing.Size(38, 22);
            this.sorszam.TabIndex = 18;
            this.sorszam.Text = "ultraMaskedEdit1";
            // 
            // aktiv
            // 
            valueListItem1.DisplayText = "Mindegy";
            valueListItem2.DataValue = true;
            valueListItem2.DisplayText = "Igen";
            valueListItem3.DataValue = false;
            valueListItem3.DisplayText = "Nem";
            this.aktiv.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.aktiv.Location = new System.Drawing.Point(107, 267);
            this.aktiv.Name = "aktiv";
            this.aktiv.Size = new System.Drawing.Size(176, 22);
            this.aktiv.TabIndex = 16;
            // 
            // _hatosagi_statba
            // 
            valueListItem4.DisplayText = "Mindegy";
            valueListItem5.DataValue = true;
            valueListItem5.DisplayText = "Igen";
            valueListItem6.DataValue = false;
            valueListItem6.DisplayText = "Nem";
            this._hatosagi_statba.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this._hatosagi_statba.Location = new System.Drawing.Point(107, 228);
            this._hatosagi_statba.Name = "_hatosagi_statba";
            this._hatosagi_statba.Size = new System.Drawing.Size(176, 22);
            this._hatosagi_statba.TabIndex = 14;
            // 
            // ultraLabel33
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel33.Appearance = appearance1;
            this.ultraLabel33.AutoSize = true;
            this.ultraLabel33.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel33.Location = new System.Drawing.Point(43, 272);
            this.ultraLabel33.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(56, 17);
            this.ultraLabel33.TabIndex = 15;
            this.ultraLabel33.Text = "Lezárva:";
            // 
            // ultraLabel32
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel32.Appearance = appearance2;
            this.ultraLabel32.AutoSize = true;
            this.ultraLabel32.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel32.Location = new System.Drawing.Point(13, 216);
            this.ultraLabel32.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(86, 46);
            this.ultraLabel32.TabIndex = 13;
            this.ultraLabel32.Text = "Hatósági \r\nstatisztikában \r\nszerepeljen?";
            // 
            // ultraLabel31
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel31.Appearance = appearance3;
            this.ultraLabel31.AutoSize = true;
            this.ultraLabel31.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel31.Location = new System.Drawing.Point(46, 191);
            this.ultraLabel31.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(53, 17);
            this.ultraLabel31.TabIndex = 11;
            this.ultraLabel31.Text = "Osztály:";
            // 
            // ultraLabel29
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel29.Appearance = appearance4;
            this.ultraLabel29.AutoSize = true;
            this.ultraLabel29.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel29.Location = new System.Drawing.Point(23, 120);
            this.ultraLabel29.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(76, 32);
            this.ultraLabel29.TabIndex = 7;
            this.ultraLabel29.Text = "Iktatókönyv \r\nazonosítója:  ";
            // 
            // ultraLabel27
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel27.Appearance = appearance5;
            this.ultraLabel27.AutoSize = true;
            this.ultraLabel27.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel27.Location = new System.Drawing.Point(4, 92);
            this.ultraLabel27.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(101, 17);
            this.ultraLabel27.TabIndex = 5;
            this.ultraLabel27.Text = "Iktatókönyv jele:";
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(201, 29);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "tárgyéven belűl:";
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(39, 29);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Tárgy év:";
            // 
            // ultraLabel30
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance8;
            this.ultraLabel30.AutoSize = true;
            this.ultraLabel30.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel30.Location = new System.Drawing.Point(7, 54);
            this.ultraLabel30.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(92, 32);
            this.ultraLabel30.TabIndex = 3;
            this.ultraLabel30.Text = "Iktatókönyv \r\nmegnevezése:";
            // 
            // ev
            // 
            this.ev.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.ev.DropDownListWidth = -1;
            this.ev.Location = new System.Drawing.Point(107, 22);
            this.ev.Margin = new System.Windows.Forms.Padding(4);
            this.ev.Name = "ev";
            this.ev.ShowOverflowIndicator = true;
            this.ev.Size = new System.Drawing.Size(86, 24);
            this.ev.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ev.TabIndex = 1;
            this.ev.ValueChanged += new System.EventHandler(this.ev_ValueChanged);
            this.ev.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // ultraLabel26
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel26.Appearance = appearance9;
            this.ultraLabel26.AutoSize = true;
            this.ultraLabel26.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel26.Location = new System.Drawing.Point(20, 158);
            this.ultraLabel26.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(79, 17);
            this.ultraLabel26.TabIndex = 9;
            this.ultraLabel26.Text = "Iktatási hely:";
            // 
            // nev
            // 
            this.nev.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.nev.DropDownListWidth = -1;
            this.nev.Location = new System.Drawing.Point(107, 59);
            this.nev.Margin = new System.Windows.Forms.Padding(4);
            this.nev.Name = "nev";
            this.nev.ShowOverflowIndicator = true;
            this.nev.Size = new System.Drawing.Size(231, 24);
            this.nev.TabIndex = 4;
            this.nev.Leave += new System.EventHandler(this.combosLeaveEvent);
            this.nev.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboEditors_KeyDown);
            // 
            // _osztaly_id
            // 
            this._osztaly_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._osztaly_id.DropDownListWidth = -1;
            this._osztaly_id.Location = new System.Drawing.Point(107, 188);
            this._osztaly_id.Margin = new System.Windows.Forms.Padding(4);
            this._osztaly_id.Name = "_osztaly_id";
            this._osztaly_id.ShowOverflowIndicator = true;
            this._osztaly_id.Size = new System.Drawing.Size(231, 24);
            this._osztaly_id.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this._osztaly_id.TabIndex = 12;
            this._osztaly_id.Leave += new System.EventHandler(this.combosLeaveEvent);
            this._osztaly_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboEditors_KeyDown);
            // 
            // _iktatasi_hely_id
            // 
            this._iktatasi_hely_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._iktatasi_hely_id.DropDownListWidth = -1;
            this._iktatasi_hely_id.Location = new System.Drawing.Point(107, 151);
            this._iktatasi_hely_id.Margin = new System.Windows.Forms.Padding(4);
            this._iktatasi_hely_id.Name = "_iktatasi_hely_id";
            this._iktatasi_hely_id.ShowOverflowIndicator = true;
            this._iktatasi_hely_id.Size = new System.Drawing.Size(231, 24);
            this._iktatasi_hely_id.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this._iktatasi_hely_id.TabIndex = 10;
            this._iktatasi_hely_id.Leave += new System.EventHandler(this.combosLeaveEvent);
            this._iktatasi_hely_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboEditors_KeyDown);
            // 
            // egyedi_azon
            // 
            this.egyedi_azon.Location = new System.Drawing.Point(107, 91);
            this.egyedi_azon.Margin = new System.Windows.Forms.Padding(4);
            this.egyedi_azon.Name = "egyedi_azon";
            this.egyedi_azon.Size = new System.Drawing.Size(176, 24);
            this.egyedi_azon.TabIndex = 6;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.gridResult);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(345, 0);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(453, 463);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "keresési találatok";
            // 
            // gridResult
            // 
            this.gridResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridResult.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridResult.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ExtendFirstColumn;
            this.gridResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridResult.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridResult.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridResult.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResult.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridResult.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResult.Location = new System.Drawing.Point(3, 19);
            this.gridResult.Name = "gridResult";
            this.gridResult.Size = new System.Drawing.Size(447, 441);
            this.gridResult.TabIndex = 2;
            // 
            // ctrlKeresIktatoKonyvekDLG
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.gbFilters);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlKeresIktatoKonyvekDLG";
            this.Size = new System.Drawing.Size(798, 463);
            ((System.ComponentModel.ISupportInitialize)(this.gbFilters)).EndInit();
            this.gbFilters.ResumeLayout(false);
            this.gbFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._hatosagi_statba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._iktatasi_hely_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.egyedi_azon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox gbFilters;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet aktiv;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet _hatosagi_statba;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor nev;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _osztaly_id;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _iktatasi_hely_id;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor egyedi_azon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit sorszam;
        public Infragistics.Win.UltraWinGrid.UltraGrid gridResult;
    }
}
