namespace e_iktat
{
    partial class dlgBejelentkezes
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
            this.lblLoginNev = new System.Windows.Forms.Label();
            this.txtLoginNev = new System.Windows.Forms.TextBox();
            this.lblJelszo = new System.Windows.Forms.Label();
            this.txtJelszo = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLoginNev
            // 
            this.lblLoginNev.AutoSize = true;
            this.lblLoginNev.Location = new System.Drawing.Point(12, 15);
            this.lblLoginNev.Name = "lblLoginNev";
            this.lblLoginNev.Text = "Felhasználónév:";
            // 
            // txtLoginNev
            // 
            this.txtLoginNev.Location = new System.Drawing.Point(120, 12);
            this.txtLoginNev.Name = "txtLoginNev";
            this.txtLoginNev.Size = new System.Drawing.Size(180, 20);
            this.txtLoginNev.TabIndex = 0;
            // 
            // lblJelszo
            // 
            this.lblJelszo.AutoSize = true;
            this.lblJelszo.Location = new System.Drawing.Point(12, 45);
            this.lblJelszo.Name = "lblJelszo";
            this.lblJelszo.Text = "Jelszó:";
            // 
            // txtJelszo
            // 
            this.txtJelszo.Location = new System.Drawing.Point(120, 42);
            this.txtJelszo.Name = "txtJelszo";
            this.txtJelszo.PasswordChar = '*';
            this.txtJelszo.Size = new System.Drawing.Size(180, 20);
            this.txtJelszo.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(120, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Belépés";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(215, 75);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(85, 25);
            this.btnMegse.TabIndex = 3;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgBejelentkezes
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(314, 112);
            this.Controls.Add(this.lblLoginNev);
            this.Controls.Add(this.txtLoginNev);
            this.Controls.Add(this.lblJelszo);
            this.Controls.Add(this.txtJelszo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBejelentkezes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "e-iktat bejelentkezés";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblLoginNev;
        protected internal System.Windows.Forms.TextBox txtLoginNev;
        private System.Windows.Forms.Label lblJelszo;
        protected internal System.Windows.Forms.TextBox txtJelszo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
