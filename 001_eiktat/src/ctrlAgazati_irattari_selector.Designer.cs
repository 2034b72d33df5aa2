namespace e_iktat
{
    partial class ctrlAgazati_irattari_selector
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
            this.ultraGroupBoxMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.irattari_tetelszam = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.agazati_besorolas = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMain)).BeginInit();
            this.ultraGroupBoxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irattari_tetelszam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agazati_besorolas)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxMain
            // 
            this.ultraGroupBoxMain.Controls.Add(this.irattari_tetelszam);
            this.ultraGroupBoxMain.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxMain.Controls.Add(this.agazati_besorolas);
            this.ultraGroupBoxMain.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxMain.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxMain.Name = "ultraGroupBoxMain";
            this.ultraGroupBoxMain.Size = new System.Drawing.Size(380, 62);
            this.ultraGroupBoxMain.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(140, 20);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Ágazati besorolás:";
            // 
            // agazati_besorolas
            // 
            this.agazati_besorolas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.agazati_besorolas.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.agazati_besorolas.Location = new System.Drawing.Point(146, 3);
            this.agazati_besorolas.Name = "agazati_besorolas";
            this.agazati_besorolas.Size = new System.Drawing.Size(230, 24);
            this.agazati_besorolas.TabIndex = 1;
            this.agazati_besorolas.ValueChanged += new System.EventHandler(this.agazati_besorolas_ValueChanged);
            this.agazati_besorolas.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 36);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(140, 20);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Irattári tételszám:";
            // 
            // irattari_tetelszam
            // 
            this.irattari_tetelszam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.irattari_tetelszam.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.irattari_tetelszam.Location = new System.Drawing.Point(146, 33);
            this.irattari_tetelszam.Name = "irattari_tetelszam";
            this.irattari_tetelszam.Size = new System.Drawing.Size(230, 24);
            this.irattari_tetelszam.TabIndex = 3;
            this.irattari_tetelszam.ValueChanged += new System.EventHandler(this.irattari_tetelszam_ValueChanged);
            this.irattari_tetelszam.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // ctrlAgazati_irattari_selector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlAgazati_irattari_selector";
            this.Size = new System.Drawing.Size(380, 62);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMain)).EndInit();
            this.ultraGroupBoxMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.irattari_tetelszam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agazati_besorolas)).EndInit();
            this.ResumeLayout(false);
        }

        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxMain;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor agazati_besorolas;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor irattari_tetelszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
