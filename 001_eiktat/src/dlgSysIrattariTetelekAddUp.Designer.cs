namespace e_iktat
{
    partial class dlgSysIrattariTetelekAddUp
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
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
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
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.irattari_jel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.torolve = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.szignalas_koteles = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._ugyintezo_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._osztaly_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.iktatas_ideje = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.leveltarba_adhatasi_beallitas = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.selejtezhetosegi_kod = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLevelTarazasi = new Infragistics.Win.Misc.UltraLabel();
            this.lblSelejtezhetoseg = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUgykorszam = new Infragistics.Win.Misc.UltraLabel();
            this.sorszam = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_agazati_jel_id = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugykorszam = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irattari_jel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ugyintezo_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iktatas_ideje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leveltarba_adhatasi_beallitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selejtezhetosegi_kod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agazati_jel_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugykorszam)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 333);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(784, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.ugykorszam);
            this.gbMain.Controls.Add(this.txt_agazati_jel_id);
            this.gbMain.Controls.Add(this.irattari_jel);
            this.gbMain.Controls.Add(this.torolve);
            this.gbMain.Controls.Add(this.szignalas_koteles);
            this.gbMain.Controls.Add(this.nev);
            this.gbMain.Controls.Add(this._ugyintezo_id);
            this.gbMain.Controls.Add(this._osztaly_id);
            this.gbMain.Controls.Add(this.iktatas_ideje);
            this.gbMain.Controls.Add(this.leveltarba_adhatasi_beallitas);
            this.gbMain.Controls.Add(this.selejtezhetosegi_kod);
            this.gbMain.Controls.Add(this.lblLevelTarazasi);
            this.gbMain.Controls.Add(this.lblSelejtezhetoseg);
            this.gbMain.Controls.Add(this.ultraLabel3);
            this.gbMain.Controls.Add(this.lblUgykorszam);
            this.gbMain.Controls.Add(this.sorszam);
            this.gbMain.Controls.Add(this.ultraLabel1);
            this.gbMain.Controls.Add(this.ultraLabel8);
            this.gbMain.Controls.Add(this.ultraLabel10);
            this.gbMain.Controls.Add(this.ultraLabel9);
            this.gbMain.Controls.Add(this.ultraLabel7);
            this.gbMain.Controls.Add(this.ultraLabel6);
            this.gbMain.Controls.Add(this.ultraLabel5);
            this.gbMain.Controls.Add(this.ultraLabel4);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(784, 333);
            this.gbMain.TabIndex = 0;
            // 
            // irattari_jel
            // 
            this.irattari_jel.Location = new System.Drawing.Point(134, 102);
            this.irattari_jel.Margin = new System.Windows.Forms.Padding(4);
            this.irattari_jel.Name = "irattari_jel";
            this.irattari_jel.ReadOnly = true;
            this.irattari_jel.Size = new System.Drawing.Size(173, 24);
            this.irattari_jel.TabIndex = 5;
            // 
            // torolve
            // 
            this.torolve.Location = new System.Drawing.Point(338, 302);
            this.torolve.Name = "torolve";
            this.torolve.Size = new System.Drawing.Size(130, 20);
            this.torolve.TabIndex = 21;
            this.torolve.Text = "törölt?(inaktív)";
            // 
            // szignalas_koteles
            // 
            this.szignalas_koteles.Location = new System.Drawing.Point(158, 266);
            this.szignalas_koteles.Name = "szignalas_koteles";
            this.szignalas_koteles.Size = new System.Drawing.Size(130, 20);
            this.szignalas_koteles.TabIndex = 18;
            this.szignalas_koteles.Text = "szignálás köteles ";
            this.szignalas_koteles.Visible = false;
            // 
            // nev
            // 
            this.nev.Location = new System.Drawing.Point(405, 67);
            this.nev.Multiline = true;
            this.nev.Name = "nev";
            this.nev.Size = new System.Drawing.Size(350, 76);
            this.nev.TabIndex = 3;
            // 
            // _ugyintezo_id
            // 
            this._ugyintezo_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._ugyintezo_id.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this._ugyintezo_id.Location = new System.Drawing.Point(518, 205);
            this._ugyintezo_id.Name = "_ugyintezo_id";
            this._ugyintezo_id.ShowOverflowIndicator = true;
            this._ugyintezo_id.Size = new System.Drawing.Size(219, 24);
            this._ugyintezo_id.TabIndex = 15;
            // 
            // _osztaly_id
            // 
            this._osztaly_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._osztaly_id.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this._osztaly_id.Location = new System.Drawing.Point(518, 175);
            this._osztaly_id.Name = "_osztaly_id";
            this._osztaly_id.ShowOverflowIndicator = true;
            this._osztaly_id.Size = new System.Drawing.Size(219, 24);
            this._osztaly_id.TabIndex = 11;
            // 
            // iktatas_ideje
            // 
            this.iktatas_ideje.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.iktatas_ideje.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DisplayText = "NINCS";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Szignálás elött";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Szignálás után";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "Két szignálás között";
            this.iktatas_ideje.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.iktatas_ideje.Location = new System.Drawing.Point(158, 235);
            this.iktatas_ideje.Name = "iktatas_ideje";
            this.iktatas_ideje.NullText = "???";
            this.iktatas_ideje.ShowOverflowIndicator = true;
            this.iktatas_ideje.Size = new System.Drawing.Size(198, 24);
            this.iktatas_ideje.SortStyle = Infragistics.Win.ValueListSortStyle.AscendingByValue;
            this.iktatas_ideje.TabIndex = 17;
            this.iktatas_ideje.Visible = false;
            // 
            // leveltarba_adhatasi_beallitas
            // 
            this.leveltarba_adhatasi_beallitas.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.leveltarba_adhatasi_beallitas.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem5.DisplayText = "HN";
            valueListItem6.DataValue = 1;
            valueListItem6.DisplayText = "Köv. év márc. 31";
            valueListItem7.DataValue = 2;
            valueListItem7.DisplayText = "90 nap";
            valueListItem8.DataValue = 3;
            valueListItem8.DisplayText = "15 év";
            valueListItem9.DataValue = 5;
            valueListItem9.DisplayText = "5 év";
            valueListItem10.DataValue = 10;
            valueListItem10.DisplayText = "10 év";
            valueListItem11.DataValue = 50;
            valueListItem11.DisplayText = "50 év";
            this.leveltarba_adhatasi_beallitas.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11});
            this.leveltarba_adhatasi_beallitas.Location = new System.Drawing.Point(208, 175);
            this.leveltarba_adhatasi_beallitas.Name = "leveltarba_adhatasi_beallitas";
            this.leveltarba_adhatasi_beallitas.NullText = "???";
            this.leveltarba_adhatasi_beallitas.ShowOverflowIndicator = true;
            this.leveltarba_adhatasi_beallitas.Size = new System.Drawing.Size(148, 24);
            this.leveltarba_adhatasi_beallitas.TabIndex = 9;
            this.leveltarba_adhatasi_beallitas.ValueChanged += new System.EventHandler(this.leveltarba_adhatasi_beallitas_ValueChanged);
            // 
            // selejtezhetosegi_kod
            // 
            this.selejtezhetosegi_kod.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            valueListItem12.DataValue = 0;
            valueListItem12.DisplayText = "SOHA";
            valueListItem13.DataValue = 10;
            valueListItem13.DisplayText = "1 év";
            valueListItem14.DataValue = 1;
            valueListItem14.DisplayText = "2 év";
            valueListItem15.DataValue = 11;
            valueListItem15.DisplayText = "3 év";
            valueListItem16.DataValue = 2;
            valueListItem16.DisplayText = "5 év";
            valueListItem17.DataValue = 12;
            valueListItem17.DisplayText = "6 év";
            valueListItem18.DataValue = 8;
            valueListItem18.DisplayText = "8 év";
            valueListItem19.DataValue = 3;
            valueListItem19.DisplayText = "10 év";
            valueListItem20.DataValue = 4;
            valueListItem20.DisplayText = "15 év";
            valueListItem21.DataValue = 20;
            valueListItem21.DisplayText = "20 év";
            valueListItem22.DataValue = 25;
            valueListItem22.DisplayText = "25 év";
            valueListItem23.DataValue = 5;
            valueListItem23.DisplayText = "30 év";
            valueListItem24.DataValue = 50;
            valueListItem24.DisplayText = "50 év";
            valueListItem25.DataValue = 6;
            valueListItem25.DisplayText = "75 év";
            this.selejtezhetosegi_kod.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25});
            this.selejtezhetosegi_kod.Location = new System.Drawing.Point(47, 175);
            this.selejtezhetosegi_kod.Name = "selejtezhetosegi_kod";
            this.selejtezhetosegi_kod.ShowOverflowIndicator = true;
            this.selejtezhetosegi_kod.Size = new System.Drawing.Size(128, 24);
            this.selejtezhetosegi_kod.TabIndex = 8;
            this.selejtezhetosegi_kod.ValueChanged += new System.EventHandler(this._selejtezes_idopontja_ValueChanged);
            // 
            // lblLevelTarazasi
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblLevelTarazasi.Appearance = appearance1;
            this.lblLevelTarazasi.ImageSize = new System.Drawing.Size(16, 21);
            this.lblLevelTarazasi.Location = new System.Drawing.Point(208, 205);
            this.lblLevelTarazasi.Margin = new System.Windows.Forms.Padding(4);
            this.lblLevelTarazasi.Name = "lblLevelTarazasi";
            this.lblLevelTarazasi.Size = new System.Drawing.Size(128, 17);
            this.lblLevelTarazasi.TabIndex = 13;
            this.lblLevelTarazasi.Text = "-";
            // 
            // lblSelejtezhetoseg
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblSelejtezhetoseg.Appearance = appearance2;
            this.lblSelejtezhetoseg.ImageSize = new System.Drawing.Size(16, 21);
            this.lblSelejtezhetoseg.Location = new System.Drawing.Point(47, 205);
            this.lblSelejtezhetoseg.Margin = new System.Windows.Forms.Padding(4);
            this.lblSelejtezhetoseg.Name = "lblSelejtezhetoseg";
            this.lblSelejtezhetoseg.Size = new System.Drawing.Size(128, 17);
            this.lblSelejtezhetoseg.TabIndex = 12;
            this.lblSelejtezhetoseg.Text = "-";
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel3.Location = new System.Drawing.Point(405, 49);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Megnevezés:";
            // 
            // lblUgykorszam
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.lblUgykorszam.Appearance = appearance4;
            this.lblUgykorszam.ImageSize = new System.Drawing.Size(16, 21);
            this.lblUgykorszam.Location = new System.Drawing.Point(28, 64);
            this.lblUgykorszam.Margin = new System.Windows.Forms.Padding(4);
            this.lblUgykorszam.Name = "lblUgykorszam";
            this.lblUgykorszam.Size = new System.Drawing.Size(97, 17);
            this.lblUgykorszam.TabIndex = 1;
            this.lblUgykorszam.Text = "Ügykörszám:";
            // 
            // sorszam
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.sorszam.Appearance = appearance5;
            this.sorszam.AutoSize = true;
            this.sorszam.ImageSize = new System.Drawing.Size(16, 21);
            this.sorszam.Location = new System.Drawing.Point(116, 303);
            this.sorszam.Margin = new System.Windows.Forms.Padding(4);
            this.sorszam.Name = "sorszam";
            this.sorszam.Size = new System.Drawing.Size(9, 17);
            this.sorszam.TabIndex = 20;
            this.sorszam.Text = "-";
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(13, 106);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(113, 17);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Irattári tételszám*:";
            // 
            // ultraLabel8
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance7;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel8.Location = new System.Drawing.Point(47, 238);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(104, 17);
            this.ultraLabel8.TabIndex = 16;
            this.ultraLabel8.Text = "Mikor kell iktatni:";
            this.ultraLabel8.Visible = false;
            // 
            // ultraLabel10
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance8;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel10.Location = new System.Drawing.Point(47, 303);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(61, 17);
            this.ultraLabel10.TabIndex = 19;
            this.ultraLabel10.Text = "Sorszám:";
            // 
            // ultraLabel9
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance9;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel9.Location = new System.Drawing.Point(447, 205);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(68, 17);
            this.ultraLabel9.TabIndex = 14;
            this.ultraLabel9.Text = "Ügyintéző: ";
            // 
            // ultraLabel7
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance10;
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel7.Location = new System.Drawing.Point(387, 175);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(124, 17);
            this.ultraLabel7.TabIndex = 10;
            this.ultraLabel7.Text = "Szervezet / Osztály:";
            // 
            // ultraLabel6
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance11;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel6.Location = new System.Drawing.Point(518, 151);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(130, 17);
            this.ultraLabel6.TabIndex = 7;
            this.ultraLabel6.Text = "Automatikus kijelölés";
            // 
            // ultraLabel5
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance12;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel5.Location = new System.Drawing.Point(47, 151);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(317, 17);
            this.ultraLabel5.TabIndex = 6;
            this.ultraLabel5.Text = "Selejtezhetőség időpontja   Levéltárazási információ:";
            // 
            // ultraLabel4
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance13;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(3, 0);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(778, 17);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Ágazati besorolás:";
            // 
            // txt_agazati_jel_id
            // 
            this.txt_agazati_jel_id.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_agazati_jel_id.Location = new System.Drawing.Point(3, 17);
            this.txt_agazati_jel_id.Margin = new System.Windows.Forms.Padding(4);
            this.txt_agazati_jel_id.Name = "txt_agazati_jel_id";
            this.txt_agazati_jel_id.ReadOnly = true;
            this.txt_agazati_jel_id.Size = new System.Drawing.Size(778, 24);
            this.txt_agazati_jel_id.TabIndex = 0;
            // 
            // ugykorszam
            // 
            this.ugykorszam.Enabled = false;
            this.ugykorszam.Location = new System.Drawing.Point(134, 62);
            this.ugykorszam.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.ugykorszam.Name = "ugykorszam";
            this.ugykorszam.Size = new System.Drawing.Size(120, 22);
            this.ugykorszam.TabIndex = 22;
            // 
            // dlgSysIrattariTetelekAddUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.gbMain);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSysIrattariTetelekAddUp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Irattári tétel szerkesztése:";
            this.Load += new System.EventHandler(this.dlgSysIrattariTetelekAddUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irattari_jel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ugyintezo_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iktatas_ideje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leveltarba_adhatasi_beallitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selejtezhetosegi_kod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agazati_jel_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugykorszam)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor szignalas_koteles;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nev;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _ugyintezo_id;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _osztaly_id;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor iktatas_ideje;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor leveltarba_adhatasi_beallitas;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor selejtezhetosegi_kod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblUgykorszam;
        private Infragistics.Win.Misc.UltraLabel sorszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblLevelTarazasi;
        private Infragistics.Win.Misc.UltraLabel lblSelejtezhetoseg;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor torolve;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor irattari_jel;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txt_agazati_jel_id;
        private System.Windows.Forms.NumericUpDown ugykorszam;
    }
}
