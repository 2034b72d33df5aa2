namespace e_iktat
{
    partial class dlgCsoportosAtadasUjUgyintezonek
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
            this.lblRegi = new System.Windows.Forms.Label();
            this.comboRegi = new System.Windows.Forms.ComboBox();
            this.lblUj = new System.Windows.Forms.Label();
            this.ujUgyintezo = new ctrlUsersSelector();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblRegi
            // 
            this.lblRegi.Location = new System.Drawing.Point(10, 15);
            this.lblRegi.Name = "lblRegi";
            this.lblRegi.Size = new System.Drawing.Size(130, 20);
            this.lblRegi.Text = "Átadó ügyintéző:";
            // 
            // comboRegi
            // 
            this.comboRegi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRegi.Location = new System.Drawing.Point(140, 12);
            this.comboRegi.Name = "comboRegi";
            this.comboRegi.Size = new System.Drawing.Size(280, 21);
            this.comboRegi.TabIndex = 0;
            // 
            // lblUj
            // 
            this.lblUj.Location = new System.Drawing.Point(10, 48);
            this.lblUj.Name = "lblUj";
            this.lblUj.Size = new System.Drawing.Size(130, 20);
            this.lblUj.Text = "Új ügyintéző:";
            // 
            // ujUgyintezo
            // 
            this.ujUgyintezo.Location = new System.Drawing.Point(140, 43);
            this.ujUgyintezo.Name = "ujUgyintezo";
            this.ujUgyintezo.Size = new System.Drawing.Size(280, 28);
            this.ujUgyintezo.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(190, 82);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Átadás";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(310, 82);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 3;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgCsoportosAtadasUjUgyintezonek
            // 
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(430, 117);
            this.Controls.Add(this.lblRegi);
            this.Controls.Add(this.comboRegi);
            this.Controls.Add(this.lblUj);
            this.Controls.Add(this.ujUgyintezo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgCsoportosAtadasUjUgyintezonek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Csoportos átadás új ügyintézőnek";
            this.Load += new System.EventHandler(this.dlgCsoportosAtadasUjUgyintezonek_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblRegi;
        private System.Windows.Forms.ComboBox comboRegi;
        private System.Windows.Forms.Label lblUj;
        private ctrlUsersSelector ujUgyintezo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
