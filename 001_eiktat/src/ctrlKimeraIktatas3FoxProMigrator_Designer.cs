namespace e_iktat
{
    partial class ctrlKimeraIktatas3FoxProMigrator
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
            // The components container exists only when the designer created it, so it may be
            // null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is always disposed, even when there are no components to release.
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
            // lblFejlec
            // 
            this.lblFejlec.Text = "Kiméra-Iktatás 3.X FOX DBF";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(803, 109);
            this.ProgressBarStatus.Size = new System.Drawing.Size(29, 23);
            this.ProgressBarStatus.Visible = false;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = @"C:\Program Files\Microsoft Visual Studio 9.0\Common7\IDE\Data\help_konverter.rtf";
            // 
            // ctrlKimeraIktatas3FoxProMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlKimeraIktatas3FoxProMigrator";
            this.Load += new System.EventHandler(this.ctrlKimeraIktatas3FoxProMigrator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
