namespace e_iktat
{
    partial class dlgMigracioFeloldas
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
            this.lblKulcs = new System.Windows.Forms.Label();
            this.txtKulcs = new System.Windows.Forms.TextBox();
            this.lblHiba = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblKulcs
            // 
            this.lblKulcs.Location = new System.Drawing.Point(10, 10);
            this.lblKulcs.Name = "lblKulcs";
            this.lblKulcs.Size = new System.Drawing.Size(400, 20);
            this.lblKulcs.Text = "A migráció feloldásához adja meg a kulcsot:";
            // 
            // txtKulcs
            // 
            this.txtKulcs.Location = new System.Drawing.Point(10, 33);
            this.txtKulcs.Multiline = true;
            this.txtKulcs.Name = "txtKulcs";
            this.txtKulcs.Size = new System.Drawing.Size(400, 60);
            this.txtKulcs.TabIndex = 0;
            // 
            // lblHiba
            // 
            this.lblHiba.ForeColor = System.Drawing.Color.Red;
            this.lblHiba.Location = new System.Drawing.Point(10, 100);
            this.lblHiba.Name = "lblHiba";
            this.lblHiba.Size = new System.Drawing.Size(400, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(180, 125);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Feloldás";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(300, 125);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 2;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgMigracioFeloldas
            // 
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.lblKulcs);
            this.Controls.Add(this.txtKulcs);
            this.Controls.Add(this.lblHiba);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMigracioFeloldas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Migráció feloldása";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblKulcs;
        private System.Windows.Forms.TextBox txtKulcs;
        private System.Windows.Forms.Label lblHiba;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
