namespace e_iktat
{
    partial class dlgAddKulcsEsAzonosito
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblFelhAzon = new System.Windows.Forms.Label();
            this.txtFelhAzon = new System.Windows.Forms.TextBox();
            this.lblRegSzam = new System.Windows.Forms.Label();
            this.txtRegSzam = new System.Windows.Forms.TextBox();
            this.lblHiba = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(10, 8);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(400, 32);
            this.lblInfo.Text = "A funkció használatához adja meg a felhasználói azonosítót és a regisztrációs kulcsot!";
            // 
            // lblFelhAzon
            // 
            this.lblFelhAzon.Location = new System.Drawing.Point(10, 48);
            this.lblFelhAzon.Name = "lblFelhAzon";
            this.lblFelhAzon.Size = new System.Drawing.Size(150, 20);
            this.lblFelhAzon.Text = "Felhasználói azonosító:";
            // 
            // txtFelhAzon
            // 
            this.txtFelhAzon.Location = new System.Drawing.Point(160, 45);
            this.txtFelhAzon.Name = "txtFelhAzon";
            this.txtFelhAzon.Size = new System.Drawing.Size(250, 20);
            this.txtFelhAzon.TabIndex = 0;
            // 
            // lblRegSzam
            // 
            this.lblRegSzam.Location = new System.Drawing.Point(10, 78);
            this.lblRegSzam.Name = "lblRegSzam";
            this.lblRegSzam.Size = new System.Drawing.Size(150, 20);
            this.lblRegSzam.Text = "Regisztrációs kulcs:";
            // 
            // txtRegSzam
            // 
            this.txtRegSzam.Location = new System.Drawing.Point(160, 75);
            this.txtRegSzam.Name = "txtRegSzam";
            this.txtRegSzam.Size = new System.Drawing.Size(250, 20);
            this.txtRegSzam.TabIndex = 1;
            // 
            // lblHiba
            // 
            this.lblHiba.ForeColor = System.Drawing.Color.Red;
            this.lblHiba.Location = new System.Drawing.Point(10, 103);
            this.lblHiba.Name = "lblHiba";
            this.lblHiba.Size = new System.Drawing.Size(400, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(180, 128);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Mentés";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(300, 128);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 3;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgAddKulcsEsAzonosito
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(420, 163);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblFelhAzon);
            this.Controls.Add(this.txtFelhAzon);
            this.Controls.Add(this.lblRegSzam);
            this.Controls.Add(this.txtRegSzam);
            this.Controls.Add(this.lblHiba);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAddKulcsEsAzonosito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Felhasználói azonosító és kulcs";
            this.Load += new System.EventHandler(this.dlgAddKulcsEsAzonosito_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblFelhAzon;
        private System.Windows.Forms.TextBox txtFelhAzon;
        private System.Windows.Forms.Label lblRegSzam;
        private System.Windows.Forms.TextBox txtRegSzam;
        private System.Windows.Forms.Label lblHiba;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
