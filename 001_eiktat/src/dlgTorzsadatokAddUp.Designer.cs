namespace e_iktat
{
    partial class dlgTorzsadatokAddUp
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
            this.nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.kod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.aktiv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ertek = new System.Windows.Forms.NumericUpDown();
            this.megjegyzes = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ertek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).BeginInit();
            this.SuspendLayout();
            // 
            // nev
            // 
            this.nev.Location = new System.Drawing.Point(13, 31);
            this.nev.Multiline = true;
            this.nev.Name = "nev";
            this.nev.Size = new System.Drawing.Size(350, 76);
            this.nev.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel3.Location = new System.Drawing.Point(13, 13);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Megnevezés:";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(13, 161);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Ügykörszám alsó";
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(129, 161);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Ügykörszám felső";
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 247);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(382, 28);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(13, 114);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Kód:";
            // 
            // kod
            // 
            this.kod.Location = new System.Drawing.Point(13, 131);
            this.kod.Margin = new System.Windows.Forms.Padding(4);
            this.kod.Name = "kod";
            this.kod.Size = new System.Drawing.Size(92, 22);
            this.kod.TabIndex = 3;
            // 
            // aktiv
            // 
            this.aktiv.Location = new System.Drawing.Point(13, 215);
            this.aktiv.Name = "aktiv";
            this.aktiv.Size = new System.Drawing.Size(130, 20);
            this.aktiv.TabIndex = 8;
            this.aktiv.Text = "Aktív?";
            this.aktiv.Visible = false;
            // 
            // ertek
            // 
            this.ertek.Location = new System.Drawing.Point(13, 185);
            this.ertek.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.ertek.Name = "ertek";
            this.ertek.Size = new System.Drawing.Size(92, 21);
            this.ertek.TabIndex = 23;
            // 
            // megjegyzes
            // 
            this.megjegyzes.Location = new System.Drawing.Point(129, 185);
            this.megjegyzes.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.megjegyzes.Name = "megjegyzes";
            this.megjegyzes.Size = new System.Drawing.Size(92, 21);
            this.megjegyzes.TabIndex = 23;
            // 
            // dlgTorzsadatokAddUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 275);
            this.Controls.Add(this.megjegyzes);
            this.Controls.Add(this.ertek);
            this.Controls.Add(this.aktiv);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.kod);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.nev);
            this.Controls.Add(this.ultraLabel3);
            this.Name = "dlgTorzsadatokAddUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ágazati besorolás szerkesztése";
            this.Load += new System.EventHandler(this.dlgTorzsadatokAddUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ertek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor nev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor kod;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor aktiv;
        private System.Windows.Forms.NumericUpDown ertek;
        private System.Windows.Forms.NumericUpDown megjegyzes;
    }
}
