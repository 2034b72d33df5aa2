namespace e_iktat
{
    partial class FmSysMentesBetoltesFrissites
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSysMentesBetoltesFrissites));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbFrissit = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.linkLabelHomepage = new System.Windows.Forms.LinkLabel();
            this.ultraButton_StartUpdate = new Infragistics.Win.Misc.UltraButton();
            this.gbBetolt = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.btnTallozBetolt = new Infragistics.Win.Misc.UltraButton();
            this.txtBetoltPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.gbMent = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.chkSaveOverwite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.btnTomoritt = new Infragistics.Win.Misc.UltraButton();
            this.btnMent = new Infragistics.Win.Misc.UltraButton();
            this.txtPathMent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbFrissit)).BeginInit();
            this.gbFrissit.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBetolt)).BeginInit();
            this.gbBetolt.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetoltPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMent)).BeginInit();
            this.gbMent.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPathMent)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.gbFrissit);
            this.ultraGroupBoxCim.Controls.Add(this.gbBetolt);
            this.ultraGroupBoxCim.Controls.Add(this.gbMent);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // gbFrissit
            // 
            this.gbFrissit.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.gbFrissit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFrissit.ExpandedSize = new System.Drawing.Size(958, 308);
            this.gbFrissit.Location = new System.Drawing.Point(3, 312);
            this.gbFrissit.Name = "gbFrissit";
            this.gbFrissit.Size = new System.Drawing.Size(958, 308);
            this.gbFrissit.TabIndex = 2;
            this.gbFrissit.Text = "Program,adatbázis frissítése";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel11);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel6);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel4);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.linkLabelHomepage);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraButton_StartUpdate);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(952, 286);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // ultraLabel11
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance1;
            this.ultraLabel11.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel11.Location = new System.Drawing.Point(23, 220);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(630, 17);
            this.ultraLabel11.TabIndex = 15;
            this.ultraLabel11.Text = "Figyelem! Az egyes lépések között a gép  sokáig dolgozhat! Kérjük türelmét!";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(6, 36);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(154, 23);
            this.ultraLabel6.TabIndex = 12;
            this.ultraLabel6.Text = "Frissítés és letöltés oldal:";
            // 
            // ultraLabel3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel3.Location = new System.Drawing.Point(23, 122);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(758, 46);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(23, 97);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(630, 17);
            this.ultraLabel4.TabIndex = 11;
            this.ultraLabel4.Text = "Amennyiben ezen a gépen van internet elérés, közvetlenül kattinthat a \"Start\" gombra";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(-3, 72);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(630, 17);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "Frissítés végrehajtása:";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(6, 16);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(630, 17);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Az E-Iktat program honlapja (aktuális információk, programfrissítés)";
            // 
            // linkLabelHomepage
            // 
            this.linkLabelHomepage.AutoSize = true;
            this.linkLabelHomepage.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelHomepage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelHomepage.Location = new System.Drawing.Point(166, 36);
            this.linkLabelHomepage.Name = "linkLabelHomepage";
            this.linkLabelHomepage.Size = new System.Drawing.Size(188, 16);
            this.linkLabelHomepage.TabIndex = 6;
            this.linkLabelHomepage.TabStop = true;
            this.linkLabelHomepage.Text = "www.updates.example";
            this.linkLabelHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHomepage_Open);
            // 
            // ultraButton_StartUpdate
            // 
            this.ultraButton_StartUpdate.Location = new System.Drawing.Point(408, 175);
            this.ultraButton_StartUpdate.Name = "ultraButton_StartUpdate";
            this.ultraButton_StartUpdate.Size = new System.Drawing.Size(134, 23);
            this.ultraButton_StartUpdate.TabIndex = 5;
            this.ultraButton_StartUpdate.Text = "Start";
            this.ultraButton_StartUpdate.Click += new System.EventHandler(this.ultraButton_StartUpdate_Click);
            // 
            // gbBetolt
            // 
            this.gbBetolt.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.gbBetolt.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBetolt.Expanded = false;
            this.gbBetolt.ExpandedSize = new System.Drawing.Size(958, 308);
            this.gbBetolt.Location = new System.Drawing.Point(3, 291);
            this.gbBetolt.Name = "gbBetolt";
            this.gbBetolt.Size = new System.Drawing.Size(958, 21);
            this.gbBetolt.TabIndex = 1;
            this.gbBetolt.Text = "Adatbázis betöltése";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.btnTallozBetolt);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtBetoltPath);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel9);
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(952, 286);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel2.Visible = false;
            // 
            // btnTallozBetolt
            // 
            this.btnTallozBetolt.Location = new System.Drawing.Point(13, 78);
            this.btnTallozBetolt.Name = "btnTallozBetolt";
            this.btnTallozBetolt.Size = new System.Drawing.Size(134, 23);
            this.btnTallozBetolt.TabIndex = 3;
            this.btnTallozBetolt.Text = "Tallóz/Betölt";
            this.btnTallozBetolt.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // txtBetoltPath
            // 
            this.txtBetoltPath.Location = new System.Drawing.Point(13, 48);
            this.txtBetoltPath.Name = "txtBetoltPath";
            this.txtBetoltPath.ReadOnly = true;
            this.txtBetoltPath.Size = new System.Drawing.Size(569, 24);
            this.txtBetoltPath.TabIndex = 2;
            // 
            // ultraLabel9
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance6;
            this.ultraLabel9.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel9.Location = new System.Drawing.Point(13, 24);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(519, 17);
            this.ultraLabel9.TabIndex = 10;
            this.ultraLabel9.Text = "Adatbázis csak akkor tud visszatölteni ha az ön gépe a Szerver!";
            // 
            // gbMent
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.gbMent.Appearance = appearance7;
            this.gbMent.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.gbMent.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMent.ExpandedSize = new System.Drawing.Size(958, 286);
            this.gbMent.Location = new System.Drawing.Point(3, 5);
            this.gbMent.Name = "gbMent";
            this.gbMent.Size = new System.Drawing.Size(958, 286);
            this.gbMent.TabIndex = 0;
            this.gbMent.Text = "Adatbázis mentése";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkSaveOverwite);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel8);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.btnTomoritt);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.btnMent);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtPathMent);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(952, 264);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // chkSaveOverwite
            // 
            this.chkSaveOverwite.BackColor = System.Drawing.Color.Transparent;
            this.chkSaveOverwite.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSaveOverwite.Checked = true;
            this.chkSaveOverwite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveOverwite.Location = new System.Drawing.Point(154, 110);
            this.chkSaveOverwite.Name = "chkSaveOverwite";
            this.chkSaveOverwite.Size = new System.Drawing.Size(302, 20);
            this.chkSaveOverwite.TabIndex = 12;
            this.chkSaveOverwite.Text = "A korábbi mentést (/Data/e-iktat.bak) irja felül";
            // 
            // ultraLabel5
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel5.Location = new System.Drawing.Point(323, 4);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(458, 72);
            this.ultraLabel5.TabIndex = 11;
            this.ultraLabel5.Text = resources.GetString("ultraLabel5.Text");
            // 
            // ultraLabel8
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance9;
            this.ultraLabel8.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel8.Location = new System.Drawing.Point(13, 84);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(519, 17);
            this.ultraLabel8.TabIndex = 10;
            this.ultraLabel8.Text = "Adatbázis csak akkor tud menteni, ha az ön gépe a Szerver!";
            // 
            // ultraLabel7
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance10;
            this.ultraLabel7.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel7.Location = new System.Drawing.Point(20, 138);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(263, 17);
            this.ultraLabel7.TabIndex = 10;
            this.ultraLabel7.Text = "Elmentett állomány neve,vagy hiba üzenet:";
            // 
            // btnTomoritt
            // 
            this.btnTomoritt.Location = new System.Drawing.Point(13, 3);
            this.btnTomoritt.Name = "btnTomoritt";
            this.btnTomoritt.Size = new System.Drawing.Size(303, 23);
            this.btnTomoritt.TabIndex = 1;
            this.btnTomoritt.Text = "Adatbázis töredezettség mentesítése,tömörítése";
            this.btnTomoritt.Click += new System.EventHandler(this.btnTomoritt_Click);
            // 
            // btnMent
            // 
            this.btnMent.Location = new System.Drawing.Point(13, 108);
            this.btnMent.Name = "btnMent";
            this.btnMent.Size = new System.Drawing.Size(134, 23);
            this.btnMent.TabIndex = 1;
            this.btnMent.Text = "Adatbázis mentése";
            this.btnMent.Click += new System.EventHandler(this.btnMent_Click);
            // 
            // txtPathMent
            // 
            this.txtPathMent.AutoSize = false;
            this.txtPathMent.Location = new System.Drawing.Point(13, 162);
            this.txtPathMent.Name = "txtPathMent";
            this.txtPathMent.ReadOnly = true;
            this.txtPathMent.Size = new System.Drawing.Size(569, 84);
            this.txtPathMent.TabIndex = 0;
            // 
            // FmSysMentesBetoltesFrissites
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
            this.Name = "FmSysMentesBetoltesFrissites";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adatbázis mentése, visszatöltése, programfrissítés";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysMentesBetoltesFrissites_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbFrissit)).EndInit();
            this.gbFrissit.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBetolt)).EndInit();
            this.gbBetolt.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetoltPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMent)).EndInit();
            this.gbMent.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPathMent)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbMent;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbFrissit;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbBetolt;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.Misc.UltraButton btnMent;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPathMent;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.Misc.UltraButton btnTallozBetolt;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBetoltPath;
        private Infragistics.Win.Misc.UltraButton ultraButton_StartUpdate;
        private System.Windows.Forms.LinkLabel linkLabelHomepage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton btnTomoritt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSaveOverwite;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    }
}
