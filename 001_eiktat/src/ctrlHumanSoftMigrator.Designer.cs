namespace e_iktat
{
    partial class ctrlHumanSoftMigrator
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.textEvig = new System.Windows.Forms.TextBox();
            this.textKonyvNev = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(736, 507);
            this.btnTallozBackup.Size = new System.Drawing.Size(24, 28);
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(0, 117);
            this.txtBackupFile.Multiline = true;
            this.txtBackupFile.ReadOnly = false;
            this.txtBackupFile.Size = new System.Drawing.Size(576, 40);
            // 
            // btnStart
            // 
            this.btnStart.Enabled = true;
            this.btnStart.Location = new System.Drawing.Point(-1, 165);
            this.btnStart.Size = new System.Drawing.Size(765, 30);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "HumanSoft (MSSql) importálás";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(713, 512);
            this.ProgressBarStatus.Size = new System.Drawing.Size(16, 23);
            this.ProgressBarStatus.Visible = false;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(5, 199);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(755, 294);
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 98);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(152, 17);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Forrás connection string:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(580, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "Melyik évig vissza (üres=mind)";
            // 
            // textEvig
            // 
            this.textEvig.Location = new System.Drawing.Point(770, 95);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new System.Drawing.Size(56, 22);
            this.textEvig.TabIndex = 20;
            // 
            // textKonyvNev
            // 
            this.textKonyvNev.Location = new System.Drawing.Point(583, 135);
            this.textKonyvNev.Name = "textKonyvNev";
            this.textKonyvNev.Size = new System.Drawing.Size(243, 22);
            this.textKonyvNev.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(580, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 16);
            this.label1.TabIndex = 22;
            this.label1.Text = "Új iktatókönyv neve:";
            // 
            // ctrlHumanSoftMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textKonyvNev);
            this.Controls.Add(this.textEvig);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "ctrlHumanSoftMigrator";
            this.Load += new System.EventHandler(this.ctrlHumanSoftMigrator_Load);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.textEvig, 0);
            this.Controls.SetChildIndex(this.textKonyvNev, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textEvig;
        private System.Windows.Forms.TextBox textKonyvNev;
        private System.Windows.Forms.Label label1;
    }
}
