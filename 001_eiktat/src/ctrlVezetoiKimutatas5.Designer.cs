namespace e_iktat
{
    partial class ctrlVezetoiKimutatas5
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
            this.ugyintezo_user_id = new e_iktat.ctrlUsersSelector();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.ultraLabel4);
            this.gbMain.Controls.Add(this.ugyintezo_user_id);
            this.gbMain.Size = new System.Drawing.Size(252, 272);
            this.gbMain.Text = "Egy ügyintéző iratai";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 180);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(240, 18);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Ügyintéző:";
            // 
            // ugyintezo_user_id
            // 
            this.ugyintezo_user_id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ugyintezo_user_id.Location = new System.Drawing.Point(6, 200);
            this.ugyintezo_user_id.Name = "ugyintezo_user_id";
            this.ugyintezo_user_id.Size = new System.Drawing.Size(240, 26);
            this.ugyintezo_user_id.TabIndex = 7;
            this.ugyintezo_user_id.ACT_MYVIEW = null;
            this.ugyintezo_user_id.MYDB = null;
            // 
            // btnLekerdez
            // 
            this.btnLekerdez.Location = new System.Drawing.Point(6, 236);
            this.btnLekerdez.TabIndex = 8;
            // 
            // ctrlVezetoiKimutatas5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlVezetoiKimutatas5";
            this.Size = new System.Drawing.Size(252, 272);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ctrlUsersSelector ugyintezo_user_id;
    }
}
