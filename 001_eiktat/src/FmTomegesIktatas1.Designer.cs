namespace e_iktat
{
    partial class FmTomegesIktatas1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmTomegesIktatas1));
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.comboMode3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMode3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnPrintMultiSablon = new Infragistics.Win.Misc.UltraButton();
            this.btnMode3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboMode2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnMode2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnMode1 = new Infragistics.Win.Misc.UltraButton();
            this.txtMode1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gb1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboMode3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMode3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboMode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb1)).BeginInit();
            this.gb1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBoxCim.Controls.Add(this.gb1);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            this.ultraGroupBoxCim.Text = "Tömeges iktatás első lépése";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.txtMode3);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox3.Controls.Add(this.btnMode3);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox3.Controls.Add(this.comboMode3);
            this.ultraGroupBox3.Controls.Add(this.btnPrintMultiSablon);
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance1;
            this.ultraGroupBox3.Location = new System.Drawing.Point(18, 472);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(800, 140);
            this.ultraGroupBox3.TabIndex = 3;
            this.ultraGroupBox3.Text = "Körlevél készítése és új iktatás előkészítése a korábban végrehajtott iktatás tételeinek  felhasználásával";
            // 
            // ultraLabel6
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel6.Location = new System.Drawing.Point(517, 42);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(268, 54);
            this.ultraLabel6.TabIndex = 3;
            this.ultraLabel6.Text = "Itt lehetősége van a képzett iratokat egy tetszés szerint kiválaszott sablonra(rtf) nyomtatni";
            // 
            // ultraLabel5
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel5.Location = new System.Drawing.Point(7, 23);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(446, 15);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Régi azonosító:";
            // 
            // comboMode3
            // 
            this.comboMode3.AutoComplete = true;
            this.comboMode3.Location = new System.Drawing.Point(6, 42);
            this.comboMode3.Name = "comboMode3";
            this.comboMode3.ShowOverflowIndicator = true;
            this.comboMode3.Size = new System.Drawing.Size(276, 24);
            this.comboMode3.TabIndex = 1;
            this.comboMode3.Leave += new System.EventHandler(this.comos_Leave);
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(7, 73);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(409, 15);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Új azonosító:";
            // 
            // txtMode3
            // 
            this.txtMode3.Location = new System.Drawing.Point(7, 93);
            this.txtMode3.Margin = new System.Windows.Forms.Padding(4);
            this.txtMode3.Name = "txtMode3";
            this.txtMode3.Size = new System.Drawing.Size(275, 24);
            this.txtMode3.TabIndex = 5;
            // 
            // btnPrintMultiSablon
            // 
            this.btnPrintMultiSablon.Location = new System.Drawing.Point(289, 41);
            this.btnPrintMultiSablon.Name = "btnPrintMultiSablon";
            this.btnPrintMultiSablon.Size = new System.Drawing.Size(221, 25);
            this.btnPrintMultiSablon.TabIndex = 2;
            this.btnPrintMultiSablon.Text = "Körlevél készítése";
            this.btnPrintMultiSablon.Click += new System.EventHandler(this.btnPrintMultiSablon_Click);
            // 
            // btnMode3
            // 
            this.btnMode3.Location = new System.Drawing.Point(289, 93);
            this.btnMode3.Name = "btnMode3";
            this.btnMode3.Size = new System.Drawing.Size(123, 25);
            this.btnMode3.TabIndex = 6;
            this.btnMode3.Text = "Másolás indítása";
            this.btnMode3.Click += new System.EventHandler(this.btnMode3_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.comboMode2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.btnMode2);
            appearance5.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance5;
            this.ultraGroupBox2.Location = new System.Drawing.Point(18, 391);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(800, 75);
            this.ultraGroupBox2.TabIndex = 2;
            this.ultraGroupBox2.Text = "Megkezdett tömeges iktatás folytatása";
            // 
            // comboMode2
            // 
            this.comboMode2.AutoComplete = true;
            this.comboMode2.Location = new System.Drawing.Point(6, 41);
            this.comboMode2.Name = "comboMode2";
            this.comboMode2.ShowOverflowIndicator = true;
            this.comboMode2.Size = new System.Drawing.Size(276, 24);
            this.comboMode2.TabIndex = 1;
            this.comboMode2.Leave += new System.EventHandler(this.comos_Leave);
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(3, 19);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(794, 15);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Válassza ki az azonosítót:";
            // 
            // btnMode2
            // 
            this.btnMode2.Location = new System.Drawing.Point(289, 41);
            this.btnMode2.Name = "btnMode2";
            this.btnMode2.Size = new System.Drawing.Size(123, 25);
            this.btnMode2.TabIndex = 2;
            this.btnMode2.Text = "Indítás";
            this.btnMode2.Click += new System.EventHandler(this.btnMode2_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.btnMode1);
            this.ultraGroupBox1.Controls.Add(this.txtMode1);
            appearance7.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance7;
            this.ultraGroupBox1.Location = new System.Drawing.Point(18, 291);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(800, 94);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "Új tömeges iktatás indítása:";
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(3, 19);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(794, 32);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Adjon meg egy azonosító nevet, ami alapján később hivatkozni fog rá (pl. \r\ngépjárműadó 2008.02.)";
            // 
            // btnMode1
            // 
            this.btnMode1.Location = new System.Drawing.Point(289, 59);
            this.btnMode1.Name = "btnMode1";
            this.btnMode1.Size = new System.Drawing.Size(123, 25);
            this.btnMode1.TabIndex = 2;
            this.btnMode1.Text = "Indítás";
            this.btnMode1.Click += new System.EventHandler(this.btnMode1_Click);
            // 
            // txtMode1
            // 
            this.txtMode1.Location = new System.Drawing.Point(7, 59);
            this.txtMode1.Margin = new System.Windows.Forms.Padding(4);
            this.txtMode1.Name = "txtMode1";
            this.txtMode1.Size = new System.Drawing.Size(275, 24);
            this.txtMode1.TabIndex = 1;
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.ultraLabel3);
            this.gb1.Location = new System.Drawing.Point(15, 38);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(803, 235);
            this.gb1.TabIndex = 0;
            this.gb1.Text = "A tömeges iktatás lépései:";
            // 
            // ultraLabel3
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel3.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel3.Location = new System.Drawing.Point(3, 19);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(797, 213);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
            // 
            // FmTomegesIktatas1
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
            this.Name = "FmTomegesIktatas1";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tömeges iktatás első lépése";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmTomegesIktatas1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboMode3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMode3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboMode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb1)).EndInit();
            this.gb1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox gb1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton btnMode1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMode1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btnMode2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboMode2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboMode3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton btnMode3;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMode3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton btnPrintMultiSablon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    }
}
