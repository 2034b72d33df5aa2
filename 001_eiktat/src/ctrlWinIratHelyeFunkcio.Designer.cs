namespace e_iktat
{
    partial class ctrlWinIratHelyeFunkcio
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
            this.lblCimke = new Infragistics.Win.Misc.UltraLabel();
            this.win_irat_helye_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.win_irat_helye_id)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCimke
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.lblCimke.Appearance = appearance1;
            this.lblCimke.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCimke.Location = new System.Drawing.Point(0, 0);
            this.lblCimke.Name = "lblCimke";
            this.lblCimke.Size = new System.Drawing.Size(80, 26);
            this.lblCimke.TabIndex = 0;
            this.lblCimke.Text = "Funkció:";
            // 
            // win_irat_helye_id
            // 
            this.win_irat_helye_id.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.win_irat_helye_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.win_irat_helye_id.Location = new System.Drawing.Point(80, 0);
            this.win_irat_helye_id.Name = "win_irat_helye_id";
            this.win_irat_helye_id.Size = new System.Drawing.Size(150, 24);
            this.win_irat_helye_id.TabIndex = 1;
            this.win_irat_helye_id.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // ctrlWinIratHelyeFunkcio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.win_irat_helye_id);
            this.Controls.Add(this.lblCimke);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlWinIratHelyeFunkcio";
            this.Size = new System.Drawing.Size(230, 26);
            ((System.ComponentModel.ISupportInitialize)(this.win_irat_helye_id)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel lblCimke;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor win_irat_helye_id;
    }
}
