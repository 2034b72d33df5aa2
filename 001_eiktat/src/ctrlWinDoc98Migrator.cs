/*
 * A migrator control for dbf files. Its browse handler takes a file path and runs
 * b_DBASE_ODBC_initing. It then loads the file into a table named tmp with b_DBASE_ODBC_LoadTable
 * and passes b_odbc_lastLoadedTable to C.msg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace e_iktat
{
    #region WinDoc98 imp
    public class ctrlWinDoc98Migrator : ctrlBaseMigrator
    {
        private System.ComponentModel.IContainer components;
        
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Adatok átvétele a WinDoc98 programból (DBase)";
            // 
            // ctrlWinDoc98Migrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlWinDoc98Migrator";
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public ctrlWinDoc98Migrator()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
            string tmp = "";
            // An empty path returns before any ODBC setup.
            if ((tmp = C.OpenAFileByOpenFileDialog("dbf")) == "") return;
            b_DBASE_ODBC_initing();
            b_DBASE_ODBC_LoadTable(tmp, "tmp");
            C.msg(b_odbc_lastLoadedTable);
        }
        #endregion
    }
}
