namespace e_iktat
{
    partial class dlgUpTomIktAdat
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
            this.ctrlUgyfelek = new ctrlCimjegyzekSelectorOptData();
            this.lblTargy = new System.Windows.Forms.Label();
            this.txtTomIktAdatTargy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ctrlUgyfelek
            // 
            this.ctrlUgyfelek.Location = new System.Drawing.Point(10, 10);
            this.ctrlUgyfelek.Name = "ctrlUgyfelek";
            this.ctrlUgyfelek.Size = new System.Drawing.Size(520, 30);
            this.ctrlUgyfelek.TabIndex = 0;
            // 
            // lblTargy
            // 
            this.lblTargy.Location = new System.Drawing.Point(10, 50);
            this.lblTargy.Name = "lblTargy";
            this.lblTargy.Size = new System.Drawing.Size(60, 20);
            this.lblTargy.Text = "Tárgy:";
            // 
            // txtTomIktAdatTargy
            // 
            this.txtTomIktAdatTargy.Location = new System.Drawing.Point(70, 47);
            this.txtTomIktAdatTargy.Name = "txtTomIktAdatTargy";
            this.txtTomIktAdatTargy.Size = new System.Drawing.Size(460, 22);
            this.txtTomIktAdatTargy.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(300, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(420, 80);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 3;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgUpTomIktAdat
            // 
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(540, 115);
            this.Controls.Add(this.ctrlUgyfelek);
            this.Controls.Add(this.lblTargy);
            this.Controls.Add(this.txtTomIktAdatTargy);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgUpTomIktAdat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tömeges iktatás tétele";
            this.Load += new System.EventHandler(this.dlgUpTomIktAdat_Load);
            this.ResumeLayout(false);
        }

        protected internal ctrlCimjegyzekSelectorOptData ctrlUgyfelek;
        private System.Windows.Forms.Label lblTargy;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtTomIktAdatTargy;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
