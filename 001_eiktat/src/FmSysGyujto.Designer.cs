namespace e_iktat
{
    partial class FmSysGyujto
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

        #region Windows Form Designer generated code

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
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.btnJogosultsagBeall = new Infragistics.Win.Misc.UltraButton();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.egyedi_azon = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hatosagi_statba = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.aktualis_foszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ev = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlGyujtoSelector = new e_iktat.ctrlIktatokonyvGyujtoSelector();
            this.ctrlIktatokonyvGyujtoExtendedProps1 = new e_iktat.ctrlIktatokonyvGyujtoExtendedProps();
            this.ctrlUI_UsersToIktatokonyv1 = new e_iktat.ctrlUI_UsersToIktatokonyv();
            this.ctrlModBtnset1 = new e_iktat.CtrlModBtnset();
            this.CtrlIktatasi_hely_id = new e_iktat.ctrlIktatasiHelySelAndAdd();
            this.ctrlAgazatiIrattariSelector = new e_iktat.ctrlAgazati_irattari_selector();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.egyedi_azon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel7);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlGyujtoSelector);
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
            // ultraLabel11
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance1;
            this.ultraLabel11.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel11.Location = new System.Drawing.Point(15, 59);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(494, 17);
            this.ultraLabel11.TabIndex = 1;
            this.ultraLabel11.Text = "Gyüjtőszám képzés: [Osztott iktatóhely] / [Főszám] - [Alszám] / [Évszám] /[Jele]";
            // 
            // btnJogosultsagBeall
            // 
            this.btnJogosultsagBeall.Location = new System.Drawing.Point(411, 230);
            this.btnJogosultsagBeall.Name = "btnJogosultsagBeall";
            this.btnJogosultsagBeall.Size = new System.Drawing.Size(97, 47);
            this.btnJogosultsagBeall.TabIndex = 5;
            this.btnJogosultsagBeall.Text = "Jogosultság \r\nbeállítás";
            this.btnJogosultsagBeall.Click += new System.EventHandler(this.btnJogosultsagBeall_Click);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.ultraLabel3);
            this.gbMain.Controls.Add(this.CtrlIktatasi_hely_id);
            this.gbMain.Controls.Add(this.ultraLabel10);
            this.gbMain.Controls.Add(this.ultraLabel4);
            this.gbMain.Controls.Add(this.egyedi_azon);
            this.gbMain.Controls.Add(this.ctrlAgazatiIrattariSelector);
            this.gbMain.Controls.Add(this.hatosagi_statba);
            this.gbMain.Controls.Add(this.aktualis_foszam);
            this.gbMain.Controls.Add(this.ev);
            this.gbMain.Controls.Add(this.ultraLabel1);
            this.gbMain.Controls.Add(this.nev);
            this.gbMain.Controls.Add(this.ultraLabel5);
            this.gbMain.Controls.Add(this.ultraLabel2);
            this.gbMain.Controls.Add(this.ultraLabel6);
            this.gbMain.Location = new System.Drawing.Point(15, 82);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(392, 284);
            this.gbMain.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 86);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 32);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Osztott iktatóhely:";
            // 
            // ultraLabel10
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance3;
            this.ultraLabel10.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel10.Location = new System.Drawing.Point(155, 115);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(169, 17);
            this.ultraLabel10.TabIndex = 8;
            this.ultraLabel10.Text = "pl. körj.-nél a település jele)";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(8, 34);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(158, 17);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Gyűjtős iktatókönyv jele:";
            // 
            // egyedi_azon
            // 
            this.egyedi_azon.Location = new System.Drawing.Point(174, 30);
            this.egyedi_azon.Margin = new System.Windows.Forms.Padding(4);
            this.egyedi_azon.MaxLength = 5;
            this.egyedi_azon.Name = "egyedi_azon";
            this.egyedi_azon.ReadOnly = true;
            this.egyedi_azon.Size = new System.Drawing.Size(85, 24);
            this.egyedi_azon.TabIndex = 3;
            // 
            // hatosagi_statba
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.hatosagi_statba.Appearance = appearance5;
            this.hatosagi_statba.BackColor = System.Drawing.Color.Transparent;
            this.hatosagi_statba.BackColorInternal = System.Drawing.Color.Transparent;
            this.hatosagi_statba.Location = new System.Drawing.Point(167, 235);
            this.hatosagi_statba.Name = "hatosagi_statba";
            this.hatosagi_statba.Size = new System.Drawing.Size(30, 20);
            this.hatosagi_statba.TabIndex = 13;
            // 
            // aktualis_foszam
            // 
            this.aktualis_foszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.aktualis_foszam.Location = new System.Drawing.Point(174, 141);
            this.aktualis_foszam.Name = "aktualis_foszam";
            this.aktualis_foszam.PromptChar = ' ';
            this.aktualis_foszam.ReadOnly = true;
            this.aktualis_foszam.Size = new System.Drawing.Size(85, 22);
            this.aktualis_foszam.TabIndex = 10;
            this.aktualis_foszam.Text = "ultraMaskedEdit1";
            // 
            // ev
            // 
            this.ev.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ev.Location = new System.Drawing.Point(174, 58);
            this.ev.Name = "ev";
            this.ev.PromptChar = ' ';
            this.ev.ReadOnly = true;
            this.ev.Size = new System.Drawing.Size(125, 22);
            this.ev.TabIndex = 5;
            this.ev.Text = "ultraMaskedEdit1";
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(147, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Gyűjtőszám megn.:";
            // 
            // nev
            // 
            this.nev.Location = new System.Drawing.Point(174, 4);
            this.nev.Margin = new System.Windows.Forms.Padding(4);
            this.nev.Name = "nev";
            this.nev.ReadOnly = true;
            this.nev.Size = new System.Drawing.Size(197, 24);
            this.nev.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel5.Location = new System.Drawing.Point(8, 145);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(147, 17);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Gyűjtő sorszáma:";
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(8, 62);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(147, 17);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Évszám:";
            // 
            // ultraLabel6
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel6.Location = new System.Drawing.Point(8, 235);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(152, 42);
            this.ultraLabel6.TabIndex = 12;
            this.ultraLabel6.Text = "Hatósági statisztikában \r\nszerepeljen?";
            // 
            // ultraLabel7
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.Red;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Top";
            this.ultraLabel7.Appearance = appearance10;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ultraLabel7.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel7.Location = new System.Drawing.Point(541, 28);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(370, 68);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Gyűjtőkönyvek használata nem ajánlott! \r\nHelyette bármely főszám átalakítható gyűjtő stílusúvá az iktatás módosítás funkcióban.";
            // 
            // ctrlGyujtoSelector
            // 
            this.ctrlGyujtoSelector.ACT_EvszuroEnabled1 = true;
            this.ctrlGyujtoSelector.ACT_KATEGORIA = e_iktat.ctrlIktatokonyvGyujtoSelector.igy.gyujtok;
            this.ctrlGyujtoSelector.ACT_showINaktiv = true;
            this.ctrlGyujtoSelector.BackColor = System.Drawing.Color.Transparent;
            this.ctrlGyujtoSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlGyujtoSelector.Location = new System.Drawing.Point(15, 28);
            this.ctrlGyujtoSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlGyujtoSelector.MYDB = null;
            this.ctrlGyujtoSelector.Name = "ctrlGyujtoSelector";
            this.ctrlGyujtoSelector.Size = new System.Drawing.Size(470, 24);
            this.ctrlGyujtoSelector.TabIndex = 7;
            // 
            // ctrlIktatokonyvGyujtoExtendedProps1
            // 
            this.ctrlIktatokonyvGyujtoExtendedProps1.ACT_AGAZATI_SELECTOR_ENABLE = false;
            this.ctrlIktatokonyvGyujtoExtendedProps1.ACT_IKT_ROW = null;
            this.ctrlIktatokonyvGyujtoExtendedProps1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIktatokonyvGyujtoExtendedProps1.Enabled = false;
            this.ctrlIktatokonyvGyujtoExtendedProps1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIktatokonyvGyujtoExtendedProps1.Location = new System.Drawing.Point(541, 104);
            this.ctrlIktatokonyvGyujtoExtendedProps1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIktatokonyvGyujtoExtendedProps1.MYDB = null;
            this.ctrlIktatokonyvGyujtoExtendedProps1.Name = "ctrlIktatokonyvGyujtoExtendedProps1";
            this.ctrlIktatokonyvGyujtoExtendedProps1.Size = new System.Drawing.Size(379, 529);
            this.ctrlIktatokonyvGyujtoExtendedProps1.TabIndex = 6;
            // 
            // ctrlUI_UsersToIktatokonyv1
            // 
            this.ctrlUI_UsersToIktatokonyv1.ACT_cim = "Gyűjtő Jogosultságok:";
            this.ctrlUI_UsersToIktatokonyv1.ACT_IKT_KONYV_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlUI_UsersToIktatokonyv1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUI_UsersToIktatokonyv1.Enabled = false;
            this.ctrlUI_UsersToIktatokonyv1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUI_UsersToIktatokonyv1.Location = new System.Drawing.Point(15, 373);
            this.ctrlUI_UsersToIktatokonyv1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUI_UsersToIktatokonyv1.Name = "ctrlUI_UsersToIktatokonyv1";
            this.ctrlUI_UsersToIktatokonyv1.Size = new System.Drawing.Size(518, 261);
            this.ctrlUI_UsersToIktatokonyv1.TabIndex = 3;
            // 
            // ctrlModBtnset1
            // 
            this.ctrlModBtnset1.AutoSize = true;
            this.ctrlModBtnset1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlModBtnset1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlModBtnset1.Location = new System.Drawing.Point(412, 104);
            this.ctrlModBtnset1.Name = "ctrlModBtnset1";
            this.ctrlModBtnset1.NAME = "Szerkesztés";
            this.ctrlModBtnset1.SHOWDEL = false;
            this.ctrlModBtnset1.Size = new System.Drawing.Size(97, 125);
            this.ctrlModBtnset1.STARTMODE = e_iktat.CtrlModBtnset.startmodes.normal;
            this.ctrlModBtnset1.TabIndex = 4;
            this.ctrlModBtnset1.TARGET_GROUP1 = this.gbMain;
            // 
            // CtrlIktatasi_hely_id
            // 
            this.CtrlIktatasi_hely_id.BackColor = System.Drawing.Color.Transparent;
            this.CtrlIktatasi_hely_id.ENABLE_ADD = true;
            this.CtrlIktatasi_hely_id.Enabled = false;
            this.CtrlIktatasi_hely_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtrlIktatasi_hely_id.Location = new System.Drawing.Point(174, 87);
            this.CtrlIktatasi_hely_id.Margin = new System.Windows.Forms.Padding(4);
            this.CtrlIktatasi_hely_id.Name = "CtrlIktatasi_hely_id";
            this.CtrlIktatasi_hely_id.Size = new System.Drawing.Size(197, 25);
            this.CtrlIktatasi_hely_id.TabIndex = 7;
            // 
            // ctrlAgazatiIrattariSelector
            // 
            this.ctrlAgazatiIrattariSelector.ACT_OsztalyTempIrattari = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlAgazatiIrattariSelector.ACT_UgyintezoUserIrattariTemp = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlAgazatiIrattariSelector.BackColor = System.Drawing.Color.Transparent;
            this.ctrlAgazatiIrattariSelector.Enabled = false;
            this.ctrlAgazatiIrattariSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlAgazatiIrattariSelector.Location = new System.Drawing.Point(8, 170);
            this.ctrlAgazatiIrattariSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlAgazatiIrattariSelector.MYDB = null;
            this.ctrlAgazatiIrattariSelector.Name = "ctrlAgazatiIrattariSelector";
            this.ctrlAgazatiIrattariSelector.Size = new System.Drawing.Size(377, 63);
            this.ctrlAgazatiIrattariSelector.TabIndex = 11;
            // 
            // FmSysGyujto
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
            this.Name = "FmSysGyujto";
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
            ((System.ComponentModel.ISupportInitialize)(this.egyedi_azon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private CtrlModBtnset ctrlModBtnset1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor hatosagi_statba;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ctrlUI_UsersToIktatokonyv ctrlUI_UsersToIktatokonyv1;
        private Infragistics.Win.Misc.UltraButton btnJogosultsagBeall;
        private ctrlIktatokonyvGyujtoExtendedProps ctrlIktatokonyvGyujtoExtendedProps1;
        private ctrlAgazati_irattari_selector ctrlAgazatiIrattariSelector;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit aktualis_foszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor egyedi_azon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ctrlIktatasiHelySelAndAdd CtrlIktatasi_hely_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private ctrlIktatokonyvGyujtoSelector ctrlGyujtoSelector;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    }
}
