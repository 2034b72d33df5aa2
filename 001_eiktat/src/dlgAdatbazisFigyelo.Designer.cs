namespace e_iktat
{
    partial class dlgAdatbazisFigyelo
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
            this.components = new System.ComponentModel.Container();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIratszam = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCimjegyzek = new Infragistics.Win.Misc.UltraLabel();
            this.prgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(81, 21);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Irat szám:";
            // 
            // lblIratszam
            // 
            this.lblIratszam.AutoSize = true;
            this.lblIratszam.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblIratszam.Location = new System.Drawing.Point(0, 21);
            this.lblIratszam.Name = "lblIratszam";
            this.lblIratszam.Size = new System.Drawing.Size(12, 21);
            this.lblIratszam.TabIndex = 1;
            this.lblIratszam.Text = "-";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(141, 21);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "cimjegyzék szám:";
            // 
            // lblCimjegyzek
            // 
            this.lblCimjegyzek.AutoSize = true;
            this.lblCimjegyzek.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCimjegyzek.Location = new System.Drawing.Point(0, 63);
            this.lblCimjegyzek.Name = "lblCimjegyzek";
            this.lblCimjegyzek.Size = new System.Drawing.Size(12, 21);
            this.lblCimjegyzek.TabIndex = 3;
            this.lblCimjegyzek.Text = "-";
            // 
            // prgressBar
            // 
            this.prgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prgressBar.Location = new System.Drawing.Point(0, 89);
            this.prgressBar.Name = "prgressBar";
            this.prgressBar.Size = new System.Drawing.Size(285, 23);
            this.prgressBar.TabIndex = 4;
            this.prgressBar.Text = "[Formatted]";
            this.prgressBar.TextVisible = false;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 5000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // dlgAdatbazisFigyelo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 112);
            this.Controls.Add(this.prgressBar);
            this.Controls.Add(this.lblCimjegyzek);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.lblIratszam);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAdatbazisFigyelo";
            this.Opacity = 0.6D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Adatbázis figyelő";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.dlgAdatbazisFigyelo_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgAdatbazisFigyelo_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblIratszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblCimjegyzek;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar prgressBar;
        private System.Windows.Forms.Timer timerRefresh;
    }
}
