namespace e_iktat
{
    partial class FmDetailsBejovoIrat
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
            this.btnSaveAndDialogOK = new Infragistics.Win.Misc.UltraButton();
            this.btnModosit = new Infragistics.Win.Misc.UltraButton();
            this.ctrlDetailsBejovoIrat1 = new ctrlDetailsBejovoIrat();
            this.SuspendLayout();
            // 
            // btnSaveAndDialogOK
            // 
            this.btnSaveAndDialogOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSaveAndDialogOK.Location = new System.Drawing.Point(0, 361);
            this.btnSaveAndDialogOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveAndDialogOK.Name = "btnSaveAndDialogOK";
            this.btnSaveAndDialogOK.Size = new System.Drawing.Size(750, 28);
            this.btnSaveAndDialogOK.TabIndex = 2;
            this.btnSaveAndDialogOK.Text = "Mentés";
            this.btnSaveAndDialogOK.Click += new System.EventHandler(this.btnSaveAndDialogOK_Click);
            // 
            // btnModosit
            // 
            this.btnModosit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnModosit.Location = new System.Drawing.Point(0, 333);
            this.btnModosit.Margin = new System.Windows.Forms.Padding(4);
            this.btnModosit.Name = "btnModosit";
            this.btnModosit.Size = new System.Drawing.Size(750, 28);
            this.btnModosit.TabIndex = 1;
            this.btnModosit.Text = "Adatok módosítása";
            this.btnModosit.Click += new System.EventHandler(this.btnModosit_Click);
            // 
            // ctrlDetailsBejovoIrat1
            // 
            this.ctrlDetailsBejovoIrat1.ACT_IRAT = null;
            this.ctrlDetailsBejovoIrat1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlDetailsBejovoIrat1.Location = new System.Drawing.Point(0, 0);
            this.ctrlDetailsBejovoIrat1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlDetailsBejovoIrat1.MYDB = null;
            this.ctrlDetailsBejovoIrat1.Name = "ctrlDetailsBejovoIrat1";
            this.ctrlDetailsBejovoIrat1.Size = new System.Drawing.Size(750, 325);
            this.ctrlDetailsBejovoIrat1.TabIndex = 0;
            // 
            // FmDetailsBejovoIrat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 389);
            this.Controls.Add(this.ctrlDetailsBejovoIrat1);
            this.Controls.Add(this.btnModosit);
            this.Controls.Add(this.btnSaveAndDialogOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmDetailsBejovoIrat";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bejövő irat adatai";
            this.Load += new System.EventHandler(this.FmDetailsBejovoIrat_Load);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton btnSaveAndDialogOK;
        private Infragistics.Win.Misc.UltraButton btnModosit;
        protected internal ctrlDetailsBejovoIrat ctrlDetailsBejovoIrat1;
    }
}
