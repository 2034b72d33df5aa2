namespace e_iktat
{
    partial class dlgIratSelectorFromiktFoszamAlszam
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
            this.ctrlIktatokonyvGyujtoSelector1 = new ctrlIktatokonyvGyujtoSelector();
            this.lblFoszam = new System.Windows.Forms.Label();
            this.txtFoszam = new System.Windows.Forms.TextBox();
            this.lblAlszam = new System.Windows.Forms.Label();
            this.txtAlszam = new System.Windows.Forms.TextBox();
            this.lblError = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ctrlIktatokonyvGyujtoSelector1
            // 
            this.ctrlIktatokonyvGyujtoSelector1.ACT_EvszuroEnabled1 = true;
            this.ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = e_iktat.ctrlIktatokonyvGyujtoSelector.igy.all;
            this.ctrlIktatokonyvGyujtoSelector1.ACT_showINaktiv = true;
            this.ctrlIktatokonyvGyujtoSelector1.Location = new System.Drawing.Point(10, 10);
            this.ctrlIktatokonyvGyujtoSelector1.Name = "ctrlIktatokonyvGyujtoSelector1";
            this.ctrlIktatokonyvGyujtoSelector1.Size = new System.Drawing.Size(520, 30);
            this.ctrlIktatokonyvGyujtoSelector1.TabIndex = 0;
            // 
            // lblFoszam
            // 
            this.lblFoszam.Location = new System.Drawing.Point(10, 50);
            this.lblFoszam.Name = "lblFoszam";
            this.lblFoszam.Size = new System.Drawing.Size(100, 20);
            this.lblFoszam.Text = "Főszám:";
            // 
            // txtFoszam
            // 
            this.txtFoszam.Location = new System.Drawing.Point(110, 47);
            this.txtFoszam.Name = "txtFoszam";
            this.txtFoszam.Size = new System.Drawing.Size(100, 20);
            this.txtFoszam.TabIndex = 1;
            // 
            // lblAlszam
            // 
            this.lblAlszam.Location = new System.Drawing.Point(230, 50);
            this.lblAlszam.Name = "lblAlszam";
            this.lblAlszam.Size = new System.Drawing.Size(80, 20);
            this.lblAlszam.Text = "Alszám:";
            // 
            // txtAlszam
            // 
            this.txtAlszam.Location = new System.Drawing.Point(310, 47);
            this.txtAlszam.Name = "txtAlszam";
            this.txtAlszam.Size = new System.Drawing.Size(100, 20);
            this.txtAlszam.TabIndex = 2;
            // 
            // lblError
            // 
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(10, 75);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(520, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(300, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(420, 100);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 4;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgIratSelectorFromiktFoszamAlszam
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(540, 135);
            this.Controls.Add(this.ctrlIktatokonyvGyujtoSelector1);
            this.Controls.Add(this.lblFoszam);
            this.Controls.Add(this.txtFoszam);
            this.Controls.Add(this.lblAlszam);
            this.Controls.Add(this.txtAlszam);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgIratSelectorFromiktFoszamAlszam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Irat kiválasztása iktatószám alapján";
            this.Load += new System.EventHandler(this.dlgIratSelectorFromiktFoszamAlszam_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.dlgIratSelectorFromiktFoszamAlszam_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ctrlIktatokonyvGyujtoSelector ctrlIktatokonyvGyujtoSelector1;
        private System.Windows.Forms.Label lblFoszam;
        private System.Windows.Forms.TextBox txtFoszam;
        private System.Windows.Forms.Label lblAlszam;
        private System.Windows.Forms.TextBox txtAlszam;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
