namespace e_iktat
{
    partial class dlgVarjon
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVarjon));
            this.lblInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Appearance = appearance1;
            this.lblInfo.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblInfo.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(496, 118);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "-";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBar1.Location = new System.Drawing.Point(0, 121);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(496, 23);
            this.ProgressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Segmented;
            this.ProgressBar1.TabIndex = 3;
            this.ProgressBar1.Text = "[Formatted]";
            this.ProgressBar1.TextVisible = false;
            // 
            // timerProgress
            // 
            this.timerProgress.Enabled = true;
            this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
            // 
            // dlgVarjon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(496, 144);
            this.ControlBox = false;
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.lblInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgVarjon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kérem várjon!";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.dlgVarjon_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgVarjon_FormClosing);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel lblInfo;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ProgressBar1;
        private System.Windows.Forms.Timer timerProgress;
    }
}
