namespace e_iktat
{
    partial class ctrlEiktatWebToEiktatWinMigrator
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
            this.txtDBinportServerName = new System.Windows.Forms.TextBox();
            this.txtDBInportDBName = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFromSQL = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtSelectedCity = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Enabled = false;
            this.btnTallozBackup.Location = new System.Drawing.Point(690, 522);
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(5, 522);
            this.txtBackupFile.Visible = false;

            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(15, 290);
            // 
            // listboxStatus
            // 
            this.listboxStatus.Size = new System.Drawing.Size(882, 20);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Eiktat WEB-Eiktat WIN konverter";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(14, 324);
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(15, 364);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(755, 128);
            // 
            // txtDBinportServerName
            // 
            this.txtDBinportServerName.Location = new System.Drawing.Point(121, 69);
            this.txtDBinportServerName.Name = "txtDBinportServerName";
            this.txtDBinportServerName.Size = new System.Drawing.Size(211, 22);
            this.txtDBinportServerName.TabIndex = 13;
            // 
            // txtDBInportDBName
            // 
            this.txtDBInportDBName.Location = new System.Drawing.Point(459, 69);
            this.txtDBInportDBName.Name = "txtDBInportDBName";
            this.txtDBInportDBName.Size = new System.Drawing.Size(206, 22);
            this.txtDBInportDBName.TabIndex = 12;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(5, 71);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 14;
            this.ultraLabel1.Text = "SQL serv. neve:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(348, 71);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(95, 33);
            this.ultraLabel2.TabIndex = 14;
            this.ultraLabel2.Text = "Webes adatb. neve:";
            // 
            // btnFromSQL
            // 
            this.btnFromSQL.Location = new System.Drawing.Point(671, 71);
            this.btnFromSQL.Name = "btnFromSQL";
            this.btnFromSQL.Size = new System.Drawing.Size(124, 23);
            this.btnFromSQL.TabIndex = 15;
            this.btnFromSQL.Text = "SQL betölt";
            this.btnFromSQL.Click += new System.EventHandler(this.btnFromSQL_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(5, 100);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(168, 23);
            this.ultraLabel3.TabIndex = 16;
            this.ultraLabel3.Text = "Városok,válasszon egyet!";
            // 
            // gridMain
            // 
            this.gridMain.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridMain.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMain.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridMain.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridMain.Location = new System.Drawing.Point(5, 120);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(860, 139);
            this.gridMain.TabIndex = 17;
            this.gridMain.Text = "ultraGrid1";
            this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridMain_DoubleClickRow);
            // 
            // txtSelectedCity
            // 
            this.txtSelectedCity.Location = new System.Drawing.Point(14, 261);
            this.txtSelectedCity.Name = "txtSelectedCity";
            this.txtSelectedCity.Size = new System.Drawing.Size(621, 22);
            this.txtSelectedCity.TabIndex = 12;
            // 
            // ctrlEiktatWebToEiktatWinMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.btnFromSQL);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtDBinportServerName);
            this.Controls.Add(this.txtSelectedCity);
            this.Controls.Add(this.txtDBInportDBName);
            this.Name = "ctrlEiktatWebToEiktatWinMigrator";
            this.Load += new System.EventHandler(this.ctrlWbIktat2008Migrator_Load);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.txtDBInportDBName, 0);
            this.Controls.SetChildIndex(this.txtSelectedCity, 0);
            this.Controls.SetChildIndex(this.txtDBinportServerName, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.btnFromSQL, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtDBinportServerName;
        private System.Windows.Forms.TextBox txtDBInportDBName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btnFromSQL;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private System.Windows.Forms.TextBox txtSelectedCity;
    }
}
