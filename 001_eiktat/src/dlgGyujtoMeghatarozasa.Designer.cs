namespace e_iktat
{
    partial class dlgGyujtoMeghatarozasa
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ctrlIktatokonyvGyujtoSelector1
            // 
            this.ctrlIktatokonyvGyujtoSelector1.ACT_EvszuroEnabled1 = false;
            this.ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = e_iktat.ctrlIktatokonyvGyujtoSelector.igy.gyujtok;
            this.ctrlIktatokonyvGyujtoSelector1.ACT_showINaktiv = false;
            this.ctrlIktatokonyvGyujtoSelector1.Location = new System.Drawing.Point(10, 10);
            this.ctrlIktatokonyvGyujtoSelector1.Name = "ctrlIktatokonyvGyujtoSelector1";
            this.ctrlIktatokonyvGyujtoSelector1.Size = new System.Drawing.Size(420, 30);
            this.ctrlIktatokonyvGyujtoSelector1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(200, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(320, 50);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 2;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgGyujtoMeghatarozasa
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(440, 85);
            this.Controls.Add(this.ctrlIktatokonyvGyujtoSelector1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGyujtoMeghatarozasa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gyűjtő meghatározása";
            this.Load += new System.EventHandler(this.dlgGyujtoMeghatarozasa_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.dlgGyujtoMeghatarozasa_FormClosed);
            this.ResumeLayout(false);
        }

        private ctrlIktatokonyvGyujtoSelector ctrlIktatokonyvGyujtoSelector1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
