namespace e_iktat
{
    partial class dlgIratIranyValto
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
            this.rbBejovo = new System.Windows.Forms.RadioButton();
            this.rbKimeno = new System.Windows.Forms.RadioButton();
            this.rbBelso = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rbBejovo
            // 
            this.rbBejovo.Location = new System.Drawing.Point(15, 12);
            this.rbBejovo.Name = "rbBejovo";
            this.rbBejovo.Size = new System.Drawing.Size(200, 22);
            this.rbBejovo.TabIndex = 0;
            this.rbBejovo.Text = "Bejövő";
            // 
            // rbKimeno
            // 
            this.rbKimeno.Location = new System.Drawing.Point(15, 38);
            this.rbKimeno.Name = "rbKimeno";
            this.rbKimeno.Size = new System.Drawing.Size(200, 22);
            this.rbKimeno.TabIndex = 1;
            this.rbKimeno.Text = "Kimenő";
            // 
            // rbBelso
            // 
            this.rbBelso.Location = new System.Drawing.Point(15, 64);
            this.rbBelso.Name = "rbBelso";
            this.rbBelso.Size = new System.Drawing.Size(200, 22);
            this.rbBelso.TabIndex = 2;
            this.rbBelso.Text = "Belső";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(15, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(120, 98);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(95, 25);
            this.btnMegse.TabIndex = 4;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgIratIranyValto
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(230, 135);
            this.Controls.Add(this.rbBejovo);
            this.Controls.Add(this.rbKimeno);
            this.Controls.Add(this.rbBelso);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgIratIranyValto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Irat iránya";
            this.Load += new System.EventHandler(this.dlgIratIranyValto_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rbBejovo;
        private System.Windows.Forms.RadioButton rbKimeno;
        private System.Windows.Forms.RadioButton rbBelso;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
