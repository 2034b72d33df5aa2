namespace e_iktat
{
    partial class ctrlIktatoDosValbenixMigrator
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
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(538, 47);
            this.btnTallozBackup.Size = new System.Drawing.Size(237, 28);
            this.btnTallozBackup.Text = "Adja meg az alk. könyvtárat";
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(4, 47);
            this.txtBackupFile.Size = new System.Drawing.Size(526, 24);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(4, 75);
            // 
            // listboxStatus
            // 
            this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.listboxStatus.Location = new System.Drawing.Point(841, 468);
            this.listboxStatus.Size = new System.Drawing.Size(15, 52);
            this.listboxStatus.Visible = false;
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "iktato 2.01 DOS Torrirel Bt -DBF";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(841, 527);
            this.ProgressBarStatus.Size = new System.Drawing.Size(24, 23);
            this.ProgressBarStatus.Visible = false;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf"
           ;
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(16, 119);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(755, 401);
            // 
            // ctrlIktatoDosValbenixMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlIktatoDosValbenixMigrator";
            this.Load += new System.EventHandler(this.ctrlIktatasCyneRixMigrator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
