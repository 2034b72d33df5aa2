namespace e_iktat
{
    partial class ctrlWikt7DorterixMsSqlMigrator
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
            this.textEvtol = new System.Windows.Forms.TextBox();
            this.textEvig = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textKozbenso = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(761, 100);
            this.btnTallozBackup.Size = new System.Drawing.Size(10, 23);
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.ReadOnly = false;
            this.txtBackupFile.Size = new System.Drawing.Size(632, 24);
            // 
            // btnStart
            // 
            this.btnStart.Enabled = true;
            this.btnStart.Size = new System.Drawing.Size(632, 30);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Adatok átvétele a WIKT\uF0E27 verzió Magó BT. (MSSQL) programból";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Size = new System.Drawing.Size(633, 23);
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            // 
            // textEvtol
            // 
            this.textEvtol.Location = new System.Drawing.Point(673, 123);
            this.textEvtol.Name = "textEvtol";
            this.textEvtol.Size = new System.Drawing.Size(56, 22);
            this.textEvtol.TabIndex = 24;
            // 
            // textEvig
            // 
            this.textEvig.Location = new System.Drawing.Point(761, 123);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new System.Drawing.Size(56, 22);
            this.textEvig.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(670, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 16);
            this.label2.TabIndex = 22;
            this.label2.Text = "Mely évek (üres=mind)";
            // 
            // textKozbenso
            // 
            this.textKozbenso.Location = new System.Drawing.Point(761, 167);
            this.textKozbenso.Name = "textKozbenso";
            this.textKozbenso.Size = new System.Drawing.Size(56, 22);
            this.textKozbenso.TabIndex = 25;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(639, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 16);
            this.label1.TabIndex = 26;
            this.label1.Text = "Közbenső migráció? (üres=nem)";
            // 
            // ctrlWikt7DorterixMsSqlMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textKozbenso);
            this.Controls.Add(this.textEvtol);
            this.Controls.Add(this.textEvig);
            this.Controls.Add(this.label2);
            this.Name = "ctrlWikt7DorterixMsSqlMigrator";
            this.Load += new System.EventHandler(this.ctrlWiktDorterixSoftMigrator_Load);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.textEvig, 0);
            this.Controls.SetChildIndex(this.textEvtol, 0);
            this.Controls.SetChildIndex(this.textKozbenso, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textEvtol;
        private System.Windows.Forms.TextBox textEvig;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textKozbenso;
        private System.Windows.Forms.Label label1;
    }
}
