namespace e_iktat
{
    partial class dlgEdokumentumAdd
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
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnTalloz = new System.Windows.Forms.Button();
            this.lblCim = new System.Windows.Forms.Label();
            this.txtCim = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.btnSzkenneles = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(10, 15);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(80, 20);
            this.lblFile.Text = "Fájl:";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(90, 12);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(330, 20);
            this.txtFile.TabIndex = 0;
            // 
            // btnTalloz
            // 
            this.btnTalloz.Location = new System.Drawing.Point(430, 10);
            this.btnTalloz.Name = "btnTalloz";
            this.btnTalloz.Size = new System.Drawing.Size(80, 24);
            this.btnTalloz.TabIndex = 1;
            this.btnTalloz.Text = "Tallóz...";
            this.btnTalloz.Click += new System.EventHandler(this.btnTalloz_Click);
            // 
            // lblCim
            // 
            this.lblCim.Location = new System.Drawing.Point(10, 45);
            this.lblCim.Name = "lblCim";
            this.lblCim.Size = new System.Drawing.Size(80, 20);
            this.lblCim.Text = "Megnevezés:";
            // 
            // txtCim
            // 
            this.txtCim.Location = new System.Drawing.Point(90, 42);
            this.txtCim.Name = "txtCim";
            this.txtCim.Size = new System.Drawing.Size(420, 20);
            this.txtCim.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(280, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "Csatolás";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(400, 75);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 4;
            this.btnMegse.Text = "Mégse";
            // 
            // btnSzkenneles
            // 
            this.btnSzkenneles.Location = new System.Drawing.Point(10, 75);
            this.btnSzkenneles.Name = "btnSzkenneles";
            this.btnSzkenneles.Size = new System.Drawing.Size(110, 25);
            this.btnSzkenneles.TabIndex = 5;
            this.btnSzkenneles.Text = "Szkennelés";
            this.btnSzkenneles.Click += new System.EventHandler(this.btnSzkenneles_Click);
            // 
            // dlgEdokumentumAdd
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(520, 110);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnTalloz);
            this.Controls.Add(this.lblCim);
            this.Controls.Add(this.txtCim);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.Controls.Add(this.btnSzkenneles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgEdokumentumAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Elektronikus dokumentum csatolása";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button btnTalloz;
        private System.Windows.Forms.Label lblCim;
        private System.Windows.Forms.TextBox txtCim;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
        private System.Windows.Forms.Button btnSzkenneles;
    }
}
