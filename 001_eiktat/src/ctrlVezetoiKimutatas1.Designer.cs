namespace e_iktat
{
    partial class ctrlVezetoiKimutatas1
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
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.osztaly_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osztaly_id)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.ultraLabel4);
            this.gbMain.Controls.Add(this.osztaly_id);
            this.gbMain.Size = new System.Drawing.Size(252, 272);
            this.gbMain.Text = "Iratok megoszlása ügyintézők között";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 180);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(240, 18);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Szervezeti egység (üres: mind):";
            // 
            // osztaly_id
            // 
            this.osztaly_id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.osztaly_id.Location = new System.Drawing.Point(6, 200);
            this.osztaly_id.Name = "osztaly_id";
            this.osztaly_id.Size = new System.Drawing.Size(240, 26);
            this.osztaly_id.TabIndex = 7;
            this.osztaly_id.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.osztaly_id.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // btnLekerdez
            // 
            this.btnLekerdez.Location = new System.Drawing.Point(6, 236);
            this.btnLekerdez.TabIndex = 8;
            // 
            // ctrlVezetoiKimutatas1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlVezetoiKimutatas1";
            this.Size = new System.Drawing.Size(252, 272);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.osztaly_id)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor osztaly_id;
    }
}
