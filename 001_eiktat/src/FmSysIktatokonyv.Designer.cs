namespace e_iktat
{
    partial class FmSysIktatokonyv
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
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlSelector = new e_iktat.ctrlIktatokonyvGyujtoSelector();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlIktatokonyvGyujtoExtendedProps1 = new e_iktat.ctrlIktatokonyvGyujtoExtendedProps();
            this.btnJogosultsagBeall = new Infragistics.Win.Misc.UltraButton();
            this.ctrlUI_UsersToIktatokonyv1 = new e_iktat.ctrlUI_UsersToIktatokonyv();
            this.ctrlModBtnset1 = new e_iktat.CtrlModBtnset();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.CtrlIktatasi_hely_id = new e_iktat.ctrlIktatasiHelySelAndAdd();
            this.aktiv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.hatosagi_statba = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.maxsorszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ev = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.kezdosorszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.egyedi_azon = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.sorszam = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.egyedi_azon)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.ctrlSelector);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel11);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlIktatokonyvGyujtoExtendedProps1);
            this.ultraGroupBoxCim.Controls.Add(this.btnJogosultsagBeall);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlUI_UsersToIktatokonyv1);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlModBtnset1);
            this.ultraGroupBoxCim.Controls.Add(this.gbMain);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // ctrlSelector
            // 
            this.ctrlSelector.ACT_EvszuroEnabled1 = true;
            this.ctrlSelector.ACT_KATEGORIA = e_iktat.ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;
            this.ctrlSelector.ACT_showINaktiv = true;
            this.ctrlSelector.BackColor = System.Drawing.Color.Transparent;
            this.ctrlSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlSelector.Location = new System.Drawing.Point(17, 34);
            this.ctrlSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlSelector.MYDB = null;
            this.ctrlSelector.Name = "ctrlSelector";
            this.ctrlSelector.Size = new System.Drawing.Size(492, 24);
            this.ctrlSelector.TabIndex = 7;
            // 
            // ultraLabel11
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance21;
            this.ultraLabel11.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel11.Location = new System.Drawing.Point(15, 65);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(494, 17);
            this.ultraLabel11.TabIndex = 0;
            this.ultraLabel11.Text = "Iktatószám képzés: [Osztott iktatóhely] / [Főszám] - [Alszám] / [Évszám] /[Jele]";
            // 
            // ctrlIktatokonyvGyujtoExtendedProps1
            // 
            this.ctrlIktatokonyvGyujtoExtendedProps1.ACT_AGAZATI_SELECTOR_ENABLE = true;
            this.ctrlIktatokonyvGyujtoExtendedProps1.ACT_IKT_ROW = null;
            this.ctrlIktatokonyvGyujtoExtendedProps1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIktatokonyvGyujtoExtendedProps1.Enabled = false;
            this.ctrlIktatokonyvGyujtoExtendedProps1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIktatokonyvGyujtoExtendedProps1.Location = new System.Drawing.Point(541, 28);
            this.ctrlIktatokonyvGyujtoExtendedProps1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIktatokonyvGyujtoExtendedProps1.MYDB = null;
            this.ctrlIktatokonyvGyujtoExtendedProps1.Name = "ctrlIktatokonyvGyujtoExtendedProps1";
            this.ctrlIktatokonyvGyujtoExtendedProps1.Size = new System.Drawing.Size(379, 606);
            this.ctrlIktatokonyvGyujtoExtendedProps1.TabIndex = 6;
            // 
            // btnJogosultsagBeall
            // 
            this.btnJogosultsagBeall.Location = new System.Drawing.Point(412, 219);
            this.btnJogosultsagBeall.Name = "btnJogosultsagBeall";
            this.btnJogosultsagBeall.Size = new System.Drawing.Size(97, 49);
            this.btnJogosultsagBeall.TabIndex = 5;
            this.btnJogosultsagBeall.Text = "Jogosultság \r\nbeállítás";
            this.btnJogosultsagBeall.Click += new System.EventHandler(this.btnJogosultsagBeall_Click);
            // 
            // ctrlUI_UsersToIktatokonyv1
            // 
            this.ctrlUI_UsersToIktatokonyv1.ACT_cim = "Iktatókönyv Jogosultságok:";
            this.ctrlUI_UsersToIktatokonyv1.ACT_IKT_KONYV_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlUI_UsersToIktatokonyv1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUI_UsersToIktatokonyv1.Enabled = false;
            this.ctrlUI_UsersToIktatokonyv1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUI_UsersToIktatokonyv1.Location = new System.Drawing.Point(15, 377);
            this.ctrlUI_UsersToIktatokonyv1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUI_UsersToIktatokonyv1.Name = "ctrlUI_UsersToIktatokonyv1";
            this.ctrlUI_UsersToIktatokonyv1.Size = new System.Drawing.Size(518, 257);
            this.ctrlUI_UsersToIktatokonyv1.TabIndex = 4;
            // 
            // ctrlModBtnset1
            // 
            this.ctrlModBtnset1.AutoSize = true;
            this.ctrlModBtnset1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlModBtnset1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlModBtnset1.Location = new System.Drawing.Point(413, 90);
            this.ctrlModBtnset1.Name = "ctrlModBtnset1";
            this.ctrlModBtnset1.NAME = "Szerkesztés";
            this.ctrlModBtnset1.SHOWDEL = false;
            this.ctrlModBtnset1.Size = new System.Drawing.Size(97, 125);
            this.ctrlModBtnset1.STARTMODE = e_iktat.CtrlModBtnset.startmodes.normal;
            this.ctrlModBtnset1.TabIndex = 2;
            this.ctrlModBtnset1.TARGET_GROUP1 = this.gbMain;
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.ultraLabel3);
            this.gbMain.Controls.Add(this.CtrlIktatasi_hely_id);
            this.gbMain.Controls.Add(this.aktiv);
            this.gbMain.Controls.Add(this.hatosagi_statba);
            this.gbMain.Controls.Add(this.maxsorszam);
            this.gbMain.Controls.Add(this.ev);
            this.gbMain.Controls.Add(this.kezdosorszam);
            this.gbMain.Controls.Add(this.ultraLabel1);
            this.gbMain.Controls.Add(this.nev);
            this.gbMain.Controls.Add(this.ultraLabel4);
            this.gbMain.Controls.Add(this.egyedi_azon);
            this.gbMain.Controls.Add(this.ultraLabel8);
            this.gbMain.Controls.Add(this.ultraLabel7);
            this.gbMain.Controls.Add(this.ultraLabel2);
            this.gbMain.Controls.Add(this.sorszam);
            this.gbMain.Controls.Add(this.ultraLabel10);
            this.gbMain.Controls.Add(this.ultraLabel5);
            this.gbMain.Controls.Add(this.ultraLabel9);
            this.gbMain.Controls.Add(this.ultraLabel6);
            this.gbMain.Location = new System.Drawing.Point(15, 90);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(392, 245);
            this.gbMain.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance22;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 90);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 32);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Osztott iktatóhely:";
            // 
            // CtrlIktatasi_hely_id
            // 
            this.CtrlIktatasi_hely_id.BackColor = System.Drawing.Color.Transparent;
            this.CtrlIktatasi_hely_id.ENABLE_ADD = true;
            this.CtrlIktatasi_hely_id.Enabled = false;
            this.CtrlIktatasi_hely_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtrlIktatasi_hely_id.Location = new System.Drawing.Point(154, 93);
            this.CtrlIktatasi_hely_id.Margin = new System.Windows.Forms.Padding(4);
            this.CtrlIktatasi_hely_id.Name = "CtrlIktatasi_hely_id";
            this.CtrlIktatasi_hely_id.Size = new System.Drawing.Size(197, 25);
            this.CtrlIktatasi_hely_id.TabIndex = 7;
            // 
            // aktiv
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.aktiv.Appearance = appearance23;
            this.aktiv.BackColor = System.Drawing.Color.Transparent;
            this.aktiv.BackColorInternal = System.Drawing.Color.Transparent;
            this.aktiv.Location = new System.Drawing.Point(259, 215);
            this.aktiv.Name = "aktiv";
            this.aktiv.Size = new System.Drawing.Size(30, 20);
            this.aktiv.TabIndex = 18;
            // 
            // hatosagi_statba
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.hatosagi_statba.Appearance = appearance25;
            this.hatosagi_statba.BackColor = System.Drawing.Color.Transparent;
            this.hatosagi_statba.BackColorInternal = System.Drawing.Color.Transparent;
            this.hatosagi_statba.Location = new System.Drawing.Point(154, 194);
            this.hatosagi_statba.Name = "hatosagi_statba";
            this.hatosagi_statba.Size = new System.Drawing.Size(30, 20);
            this.hatosagi_statba.TabIndex = 16;
            // 
            // maxsorszam
            // 
            this.maxsorszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Number;
            this.maxsorszam.Location = new System.Drawing.Point(251, 159);
            this.maxsorszam.Name = "maxsorszam";
            this.maxsorszam.PromptChar = ' ';
            this.maxsorszam.ReadOnly = true;
            this.maxsorszam.Size = new System.Drawing.Size(85, 22);
            this.maxsorszam.TabIndex = 14;
            this.maxsorszam.Text = "ultraMaskedEdit1";
            // 
            // ev
            // 
            this.ev.AutoSize = false;
            this.ev.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Number;
            this.ev.Location = new System.Drawing.Point(155, 63);
            this.ev.Name = "ev";
            this.ev.PromptChar = ' ';
            this.ev.ReadOnly = true;
            this.ev.Size = new System.Drawing.Size(85, 22);
            this.ev.TabIndex = 5;
            this.ev.Text = "ultraMaskedEdit1";
            // 
            // kezdosorszam
            // 
            this.kezdosorszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Number;
            this.kezdosorszam.Location = new System.Drawing.Point(116, 159);
            this.kezdosorszam.MinValue = 1;
            this.kezdosorszam.Name = "kezdosorszam";
            this.kezdosorszam.PromptChar = ' ';
            this.kezdosorszam.ReadOnly = true;
            this.kezdosorszam.Size = new System.Drawing.Size(85, 22);
            this.kezdosorszam.TabIndex = 12;
            this.kezdosorszam.Text = "ultraMaskedEdit1";
            // 
            // ultraLabel1
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance18;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(147, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Iktatókönyv megn.:";
            // 
            // nev
            // 
            this.nev.Location = new System.Drawing.Point(155, 5);
            this.nev.Margin = new System.Windows.Forms.Padding(4);
            this.nev.Name = "nev";
            this.nev.ReadOnly = true;
            this.nev.Size = new System.Drawing.Size(197, 24);
            this.nev.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Left";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(8, 37);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(147, 17);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Iktatókönyv jele:";
            // 
            // egyedi_azon
            // 
            this.egyedi_azon.Location = new System.Drawing.Point(155, 34);
            this.egyedi_azon.Margin = new System.Windows.Forms.Padding(4);
            this.egyedi_azon.MaxLength = 5;
            this.egyedi_azon.Name = "egyedi_azon";
            this.egyedi_azon.ReadOnly = true;
            this.egyedi_azon.Size = new System.Drawing.Size(85, 24);
            this.egyedi_azon.TabIndex = 3;
            // 
            // ultraLabel8
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance20;
            this.ultraLabel8.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel8.Location = new System.Drawing.Point(208, 159);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(36, 17);
            this.ultraLabel8.TabIndex = 13;
            this.ultraLabel8.Text = "Max:";
            // 
            // ultraLabel7
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance17;
            this.ultraLabel7.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel7.Location = new System.Drawing.Point(8, 162);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(101, 17);
            this.ultraLabel7.TabIndex = 11;
            this.ultraLabel7.Text = "Kezdő sorszám:";
            // 
            // ultraLabel2
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Left";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance16;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(8, 66);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(147, 17);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Évszám:";
            // 
            // sorszam
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextHAlignAsString = "Left";
            appearance26.TextVAlignAsString = "Middle";
            this.sorszam.Appearance = appearance26;
            this.sorszam.ImageSize = new System.Drawing.Size(16, 21);
            this.sorszam.Location = new System.Drawing.Point(155, 137);
            this.sorszam.Margin = new System.Windows.Forms.Padding(4);
            this.sorszam.Name = "sorszam";
            this.sorszam.Size = new System.Drawing.Size(197, 17);
            this.sorszam.TabIndex = 10;
            this.sorszam.Text = "-";
            // 
            // ultraLabel10
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Left";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance24;
            this.ultraLabel10.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel10.Location = new System.Drawing.Point(155, 119);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(169, 17);
            this.ultraLabel10.TabIndex = 8;
            this.ultraLabel10.Text = "pl. körj.-nél a település jele)";
            // 
            // ultraLabel5
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance27;
            this.ultraLabel5.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel5.Location = new System.Drawing.Point(8, 137);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(147, 17);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Iktatókönyv azonosítója:";
            // 
            // ultraLabel9
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance15;
            this.ultraLabel9.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel9.Location = new System.Drawing.Point(192, 194);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(177, 20);
            this.ultraLabel9.TabIndex = 17;
            this.ultraLabel9.Text = "Lezárva?";
            // 
            // ultraLabel6
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextHAlignAsString = "Left";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance28;
            this.ultraLabel6.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel6.Location = new System.Drawing.Point(7, 189);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(177, 42);
            this.ultraLabel6.TabIndex = 15;
            this.ultraLabel6.Text = "Hatósági statisztikában \r\nszerepeljen?";
            // 
            // FmSysIktatokonyv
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
            this.Name = "FmSysIktatokonyv";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysIktatokonyv_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmSysIktatokonyv_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.egyedi_azon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor egyedi_azon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private CtrlModBtnset ctrlModBtnset1;
        private Infragistics.Win.Misc.UltraLabel sorszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit kezdosorszam;        
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit maxsorszam;        
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor hatosagi_statba;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ev;        
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor aktiv;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ctrlUI_UsersToIktatokonyv ctrlUI_UsersToIktatokonyv1;
        private Infragistics.Win.Misc.UltraButton btnJogosultsagBeall;
        private ctrlIktatokonyvGyujtoExtendedProps ctrlIktatokonyvGyujtoExtendedProps1;
        private ctrlIktatasiHelySelAndAdd CtrlIktatasi_hely_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ctrlIktatokonyvGyujtoSelector ctrlSelector;
    }
}
