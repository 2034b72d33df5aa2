namespace e_iktat
{
    partial class dlgErkeztetesiAdatokModositasa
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
            this.lblErkAzon = new System.Windows.Forms.Label();
            this.ctrlErkeztetesModositas1 = new ctrlErkeztetesModositas();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblErkAzon
            // 
            this.lblErkAzon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblErkAzon.Location = new System.Drawing.Point(10, 8);
            this.lblErkAzon.Name = "lblErkAzon";
            this.lblErkAzon.Size = new System.Drawing.Size(400, 20);
            // 
            // ctrlErkeztetesModositas1
            // 
            this.ctrlErkeztetesModositas1.Location = new System.Drawing.Point(5, 30);
            this.ctrlErkeztetesModositas1.Name = "ctrlErkeztetesModositas1";
            this.ctrlErkeztetesModositas1.Size = new System.Drawing.Size(409, 360);
            this.ctrlErkeztetesModositas1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(184, 398);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Mentés";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(304, 398);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 2;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgErkeztetesiAdatokModositasa
            // 
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(420, 432);
            this.Controls.Add(this.lblErkAzon);
            this.Controls.Add(this.ctrlErkeztetesModositas1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgErkeztetesiAdatokModositasa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Érkeztetési adatok módosítása";
            this.Load += new System.EventHandler(this.dlgErkeztetesiAdatokModositasa_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblErkAzon;
        private ctrlErkeztetesModositas ctrlErkeztetesModositas1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
