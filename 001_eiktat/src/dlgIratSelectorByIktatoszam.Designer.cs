namespace e_iktat
{
    partial class dlgIratSelectorByIktatoszam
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
            this.lblIktatoszam = new System.Windows.Forms.Label();
            this.txtIktatoszam = new System.Windows.Forms.TextBox();
            this.listIratok = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIktatoszam
            // 
            this.lblIktatoszam.Location = new System.Drawing.Point(10, 13);
            this.lblIktatoszam.Name = "lblIktatoszam";
            this.lblIktatoszam.Size = new System.Drawing.Size(80, 20);
            this.lblIktatoszam.Text = "Iktatószám:";
            // 
            // txtIktatoszam
            // 
            this.txtIktatoszam.Location = new System.Drawing.Point(90, 10);
            this.txtIktatoszam.Name = "txtIktatoszam";
            this.txtIktatoszam.Size = new System.Drawing.Size(200, 20);
            this.txtIktatoszam.TabIndex = 0;
            this.txtIktatoszam.TextChanged += new System.EventHandler(this.txtIktatoszam_TextChanged);
            // 
            // listIratok
            // 
            this.listIratok.Location = new System.Drawing.Point(10, 40);
            this.listIratok.Name = "listIratok";
            this.listIratok.Size = new System.Drawing.Size(280, 200);
            this.listIratok.TabIndex = 1;
            this.listIratok.DoubleClick += new System.EventHandler(this.listIratok_DoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(90, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(195, 250);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(95, 25);
            this.btnMegse.TabIndex = 3;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgIratSelectorByIktatoszam
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(300, 285);
            this.Controls.Add(this.lblIktatoszam);
            this.Controls.Add(this.txtIktatoszam);
            this.Controls.Add(this.listIratok);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgIratSelectorByIktatoszam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Irat kiválasztása";
            this.Load += new System.EventHandler(this.dlgIratSelectorByIktatoszam_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblIktatoszam;
        private System.Windows.Forms.TextBox txtIktatoszam;
        private System.Windows.Forms.ListBox listIratok;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
