namespace e_iktat
{
    partial class FmDownLoader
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
            this.lblCim = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCim
            // 
            this.lblCim.Location = new System.Drawing.Point(10, 10);
            this.lblCim.Name = "lblCim";
            this.lblCim.Size = new System.Drawing.Size(420, 20);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 35);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(420, 22);
            // 
            // btnMegse
            // 
            this.btnMegse.Location = new System.Drawing.Point(320, 65);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 0;
            this.btnMegse.Text = "Mégse";
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // FmDownLoader
            // 
            this.ClientSize = new System.Drawing.Size(440, 100);
            this.ControlBox = false;
            this.Controls.Add(this.lblCim);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FmDownLoader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frissítés letöltése";
            this.Shown += new System.EventHandler(this.FmDownLoader_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblCim;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnMegse;
    }
}
