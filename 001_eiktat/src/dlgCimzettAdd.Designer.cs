namespace e_iktat
{
    partial class dlgCimzettAdd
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
            this.ctrlCimzett = new ctrlCimjegyzekSelectorOptData();
            this.btnHozzaad = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.tertiveveny = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // ctrlCimzett
            // 
            this.ctrlCimzett.Location = new System.Drawing.Point(10, 10);
            this.ctrlCimzett.Name = "ctrlCimzett";
            this.ctrlCimzett.Size = new System.Drawing.Size(520, 30);
            this.ctrlCimzett.TabIndex = 0;
            // 
            // tertiveveny
            // 
            this.tertiveveny.Location = new System.Drawing.Point(10, 52);
            this.tertiveveny.Name = "tertiveveny";
            this.tertiveveny.Size = new System.Drawing.Size(200, 22);
            this.tertiveveny.TabIndex = 3;
            this.tertiveveny.Text = "Tértivevényes";
            // 
            // btnHozzaad
            // 
            this.btnHozzaad.Location = new System.Drawing.Point(300, 50);
            this.btnHozzaad.Name = "btnHozzaad";
            this.btnHozzaad.Size = new System.Drawing.Size(110, 25);
            this.btnHozzaad.TabIndex = 1;
            this.btnHozzaad.Text = "Hozzáad";
            this.btnHozzaad.Click += new System.EventHandler(this.btnHozzaad_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(420, 50);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 2;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgCimzettAdd
            // 
            this.AcceptButton = this.btnHozzaad;
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(540, 85);
            this.Controls.Add(this.ctrlCimzett);
            this.Controls.Add(this.btnHozzaad);
            this.Controls.Add(this.btnMegse);
            this.Controls.Add(this.tertiveveny);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgCimzettAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Címzett hozzáadása";
            this.Load += new System.EventHandler(this.dlgCimzettAdd_Load);
            this.ResumeLayout(false);
        }

        private ctrlCimjegyzekSelectorOptData ctrlCimzett;
        private System.Windows.Forms.Button btnHozzaad;
        private System.Windows.Forms.Button btnMegse;
        private System.Windows.Forms.CheckBox tertiveveny;
    }
}
