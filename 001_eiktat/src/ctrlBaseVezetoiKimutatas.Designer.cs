namespace e_iktat
{
    partial class ctrlBaseVezetoiKimutatas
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
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tol = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ig = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.iktatokonyv_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnLekerdez = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iktatokonyv_id)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.ultraLabel1);
            this.gbMain.Controls.Add(this.tol);
            this.gbMain.Controls.Add(this.ultraLabel2);
            this.gbMain.Controls.Add(this.ig);
            this.gbMain.Controls.Add(this.ultraLabel3);
            this.gbMain.Controls.Add(this.iktatokonyv_id);
            this.gbMain.Controls.Add(this.btnLekerdez);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(252, 220);
            this.gbMain.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(240, 18);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Időszak kezdete:";
            // 
            // tol
            // 
            this.tol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tol.Location = new System.Drawing.Point(6, 44);
            this.tol.Name = "tol";
            this.tol.Size = new System.Drawing.Size(240, 26);
            this.tol.TabIndex = 1;
            this.tol.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.tol.MaskInput = "{date}";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 76);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(240, 18);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Időszak vége:";
            // 
            // ig
            // 
            this.ig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ig.Location = new System.Drawing.Point(6, 96);
            this.ig.Name = "ig";
            this.ig.Size = new System.Drawing.Size(240, 26);
            this.ig.TabIndex = 3;
            this.ig.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.ig.MaskInput = "{date}";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 128);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(240, 18);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Iktatókönyv (üres: mind):";
            // 
            // iktatokonyv_id
            // 
            this.iktatokonyv_id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iktatokonyv_id.Location = new System.Drawing.Point(6, 148);
            this.iktatokonyv_id.Name = "iktatokonyv_id";
            this.iktatokonyv_id.Size = new System.Drawing.Size(240, 26);
            this.iktatokonyv_id.TabIndex = 5;
            this.iktatokonyv_id.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.iktatokonyv_id.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // btnLekerdez
            // 
            this.btnLekerdez.Location = new System.Drawing.Point(6, 184);
            this.btnLekerdez.Name = "btnLekerdez";
            this.btnLekerdez.Size = new System.Drawing.Size(120, 27);
            this.btnLekerdez.TabIndex = 6;
            this.btnLekerdez.Text = "Lekérdezés";
            this.btnLekerdez.Click += new System.EventHandler(this.btnLekerdez_Click);
            // 
            // ctrlBaseVezetoiKimutatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlBaseVezetoiKimutatas";
            this.Size = new System.Drawing.Size(252, 220);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iktatokonyv_id)).EndInit();
            this.ResumeLayout(false);
        }

        protected Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected Infragistics.Win.UltraWinEditors.UltraDateTimeEditor tol;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ig;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor iktatokonyv_id;
        protected Infragistics.Win.Misc.UltraButton btnLekerdez;
    }
}
