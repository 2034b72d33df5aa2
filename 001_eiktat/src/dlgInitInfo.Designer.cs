namespace e_iktat
{
    partial class dlgInitInfo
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInitInfo));
            this.progressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.lbMain = new System.Windows.Forms.ListBox();
            this.lblConInfo = new Infragistics.Win.Misc.UltraLabel();
            this.txtConnInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSetConn = new Infragistics.Win.Misc.UltraButton();
            this.chkPause = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 231);
            this.progressBar.Maximum = 200;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(785, 23);
            this.progressBar.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.SegmentedPartial;
            this.progressBar.TabIndex = 1;
            this.progressBar.Text = "[Formatted]";
            this.progressBar.ValueChanged += new System.EventHandler(this.progressBar_ValueChanged);
            // 
            // lbMain
            // 
            this.lbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMain.ForeColor = System.Drawing.Color.DarkRed;
            this.lbMain.FormattingEnabled = true;
            this.lbMain.ItemHeight = 16;
            this.lbMain.Location = new System.Drawing.Point(0, 0);
            this.lbMain.Name = "lbMain";
            this.lbMain.Size = new System.Drawing.Size(785, 228);
            this.lbMain.TabIndex = 0;
            // 
            // lblConInfo
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Top";
            this.lblConInfo.Appearance = appearance1;
            this.lblConInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblConInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblConInfo.Location = new System.Drawing.Point(0, 349);
            this.lblConInfo.Name = "lblConInfo";
            this.lblConInfo.Size = new System.Drawing.Size(785, 20);
            this.lblConInfo.TabIndex = 2;
            this.lblConInfo.Text = "Adatbázis kapcsolódás információk:";
            // 
            // txtConnInfo
            // 
            appearance2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtConnInfo.Appearance = appearance2;
            this.txtConnInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtConnInfo.Location = new System.Drawing.Point(0, 254);
            this.txtConnInfo.Multiline = true;
            this.txtConnInfo.Name = "txtConnInfo";
            this.txtConnInfo.ReadOnly = true;
            this.txtConnInfo.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.txtConnInfo.ShowOverflowIndicator = true;
            this.txtConnInfo.Size = new System.Drawing.Size(785, 95);
            this.txtConnInfo.TabIndex = 3;
            // 
            // btnSetConn
            // 
            this.btnSetConn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSetConn.Location = new System.Drawing.Point(0, 369);
            this.btnSetConn.Name = "btnSetConn";
            this.btnSetConn.Size = new System.Drawing.Size(785, 23);
            this.btnSetConn.TabIndex = 4;
            this.btnSetConn.Text = "kapcsolat beállítása";
            this.btnSetConn.Visible = false;
            // 
            // chkPause
            // 
            appearance3.TextHAlignAsString = "Center";
            this.chkPause.Appearance = appearance3;
            this.chkPause.Location = new System.Drawing.Point(749, 329);
            this.chkPause.Name = "chkPause";
            this.chkPause.Size = new System.Drawing.Size(36, 20);
            this.chkPause.Style = Infragistics.Win.EditCheckStyle.Button;
            this.chkPause.TabIndex = 5;
            this.chkPause.Text = "||";
            this.chkPause.CheckedChanged += new System.EventHandler(this.chkPause_CheckedChanged);
            // 
            // dlgInitInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 392);
            this.ControlBox = false;
            this.Controls.Add(this.chkPause);
            this.Controls.Add(this.lbMain);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.txtConnInfo);
            this.Controls.Add(this.lblConInfo);
            this.Controls.Add(this.btnSetConn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgInitInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-iktat inincializálása folyamatban...";
            this.Load += new System.EventHandler(this.dlgHianyzoAdatok_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgInitInfo_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.txtConnInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar;
        private System.Windows.Forms.ListBox lbMain;
        private Infragistics.Win.Misc.UltraLabel lblConInfo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtConnInfo;
        private Infragistics.Win.Misc.UltraButton btnSetConn;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPause;
    }
}
