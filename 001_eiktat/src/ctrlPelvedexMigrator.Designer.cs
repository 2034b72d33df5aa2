namespace e_iktat
{
    partial class ctrlPelvedexMigrator
    {
        private System.ComponentModel.IContainer components;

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
            this.rbV1 = new System.Windows.Forms.RadioButton();
            this.rbV2 = new System.Windows.Forms.RadioButton();
            this.textEvtol = new System.Windows.Forms.TextBox();
            this.textEvig = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(375, 127);
            this.btnTallozBackup.Size = new System.Drawing.Size(104, 28);
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(16, 131);
            this.txtBackupFile.ReadOnly = false;
            this.txtBackupFile.Size = new System.Drawing.Size(463, 24);
            // 
            // btnStart
            // 
            this.btnStart.Enabled = true;
            this.btnStart.Location = new System.Drawing.Point(16, 158);
            this.btnStart.Size = new System.Drawing.Size(463, 30);
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Pelvedex import";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(797, 516);
            this.ProgressBarStatus.Size = new System.Drawing.Size(35, 23);
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "#-20";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help.rtf";
            this.ctrlHelpViewer1.ACT_StartLabel = "#20";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(16, 229);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(768, 310);
            // 
            // rbV1
            // 
            this.rbV1.AutoSize = true;
            this.rbV1.Checked = true;
            this.rbV1.Location = new System.Drawing.Point(16, 103);
            this.rbV1.Name = "rbV1";
            this.rbV1.Size = new System.Drawing.Size(42, 20);
            this.rbV1.TabIndex = 9;
            this.rbV1.TabStop = true;
            this.rbV1.Text = "V1";
            this.rbV1.UseVisualStyleBackColor = true;
            this.rbV1.CheckedChanged += new System.EventHandler(this.VER_CheckedChanged);
            // 
            // rbV2
            // 
            this.rbV2.AutoSize = true;
            this.rbV2.Location = new System.Drawing.Point(64, 103);
            this.rbV2.Name = "rbV2";
            this.rbV2.Size = new System.Drawing.Size(42, 20);
            this.rbV2.TabIndex = 9;
            this.rbV2.Text = "V2";
            this.rbV2.UseVisualStyleBackColor = true;
            this.rbV2.CheckedChanged += new System.EventHandler(this.VER_CheckedChanged);
            // 
            // textEvtol
            // 
            this.textEvtol.Location = new System.Drawing.Point(529, 159);
            this.textEvtol.Name = "textEvtol";
            this.textEvtol.Size = new System.Drawing.Size(56, 22);
            this.textEvtol.TabIndex = 27;
            // 
            // textEvig
            // 
            this.textEvig.Location = new System.Drawing.Point(617, 159);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new System.Drawing.Size(56, 22);
            this.textEvig.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(526, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(294, 16);
            this.label2.TabIndex = 25;
            this.label2.Text = "Mely évek (üres=mind, gyűjtőszámosra nem hat)";
            // 
            // ctrlPelvedexMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.textEvtol);
            this.Controls.Add(this.textEvig);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rbV1);
            this.Controls.Add(this.rbV2);
            this.Name = "ctrlPelvedexMigrator";
            this.Load += new System.EventHandler(this.ctrlPelvedexMigrator_Load);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.rbV2, 0);
            this.Controls.SetChildIndex(this.rbV1, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.textEvig, 0);
            this.Controls.SetChildIndex(this.textEvtol, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbV1;
        private System.Windows.Forms.RadioButton rbV2;
        private System.Windows.Forms.TextBox textEvtol;
        private System.Windows.Forms.TextBox textEvig;
        private System.Windows.Forms.Label label2;
    }
}
