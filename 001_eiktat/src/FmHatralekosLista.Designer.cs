namespace e_iktat
{
    partial class FmHatralekosLista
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkAlszam = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._ugyintezo_user_id = new ctrlUsersSelector();
            this.btnListaFrissit = new Infragistics.Win.Misc.UltraButton();
            this.ugyintezesi_hatarido = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnPrintGrid = new Infragistics.Win.Misc.UltraButton();
            this.lblDB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkUtoirat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugyintezesi_hatarido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            this.ultraGroupBoxCim.Controls.Add(this.chkUtoirat);
            this.ultraGroupBoxCim.Controls.Add(this.chkAlszam);
            this.ultraGroupBoxCim.Controls.Add(this._ugyintezo_user_id);
            this.ultraGroupBoxCim.Controls.Add(this.btnListaFrissit);
            this.ultraGroupBoxCim.Controls.Add(this.ugyintezesi_hatarido);
            this.ultraGroupBoxCim.Controls.Add(this.gbMain);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel4);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // chkAlszam
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.chkAlszam.Appearance = appearance1;
            this.chkAlszam.BackColor = System.Drawing.Color.Transparent;
            this.chkAlszam.Location = new System.Drawing.Point(224, 59);
            this.chkAlszam.Name = "chkAlszam";
            this.chkAlszam.Size = new System.Drawing.Size(117, 20);
            this.chkAlszam.TabIndex = 2;
            this.chkAlszam.Text = "Alszámokat is";
            // 
            // _ugyintezo_user_id
            // 
            this._ugyintezo_user_id.ACT_MYVIEW = null;
            this._ugyintezo_user_id.BackColor = System.Drawing.Color.Transparent;
            this._ugyintezo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this._ugyintezo_user_id.Location = new System.Drawing.Point(117, 87);
            this._ugyintezo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this._ugyintezo_user_id.MYDB = null;
            this._ugyintezo_user_id.Name = "_ugyintezo_user_id";
            this._ugyintezo_user_id.Size = new System.Drawing.Size(298, 26);
            this._ugyintezo_user_id.TabIndex = 4;
            // 
            // btnListaFrissit
            // 
            appearance2.ForeColor = System.Drawing.Color.Red;
            this.btnListaFrissit.Appearance = appearance2;
            this.btnListaFrissit.Location = new System.Drawing.Point(444, 59);
            this.btnListaFrissit.Name = "btnListaFrissit";
            this.btnListaFrissit.Size = new System.Drawing.Size(175, 50);
            this.btnListaFrissit.TabIndex = 5;
            this.btnListaFrissit.Text = "LISTA";
            this.btnListaFrissit.Click += new System.EventHandler(this.btnListaFrissit_Click);
            // 
            // ugyintezesi_hatarido
            // 
            this.ugyintezesi_hatarido.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.ugyintezesi_hatarido.Location = new System.Drawing.Point(117, 58);
            this.ugyintezesi_hatarido.MaskInput = "";
            this.ugyintezesi_hatarido.Name = "ugyintezesi_hatarido";
            this.ugyintezesi_hatarido.Size = new System.Drawing.Size(101, 24);
            this.ugyintezesi_hatarido.TabIndex = 1;
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.gridMain);
            this.gbMain.Controls.Add(this.btnPrintGrid);
            this.gbMain.Controls.Add(this.lblDB);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbMain.Location = new System.Drawing.Point(3, 119);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(958, 519);
            this.gbMain.TabIndex = 1;
            // 
            // gridMain
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            ultraGridBand2.Header.Appearance = appearance3;
            this.gridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMain.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.gridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gridMain.Location = new System.Drawing.Point(3, 32);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(949, 461);
            this.gridMain.TabIndex = 2;
            this.gridMain.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.gridIrattariTetelek_AfterSelectChange);
            this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridIrattariTetelek_DoubleClickRow);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Location = new System.Drawing.Point(6, 3);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(75, 23);
            this.btnPrintGrid.TabIndex = 1;
            this.btnPrintGrid.Text = "Nyomtat";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // lblDB
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.lblDB.Appearance = appearance8;
            this.lblDB.ImageSize = new System.Drawing.Size(16, 21);
            this.lblDB.Location = new System.Drawing.Point(4, 495);
            this.lblDB.Margin = new System.Windows.Forms.Padding(4);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(107, 17);
            this.lblDB.TabIndex = 0;
            this.lblDB.Text = "-";
            // 
            // ultraLabel2
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance9;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(11, 12);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(376, 42);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "A lista azokat az iratokat mutatja meg, amelyek ügyintézési határideje a megadott" +
    " napon vagy már korábban lejárt.";
            // 
            // ultraLabel1
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(11, 62);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(107, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Lejárati határidő:";
            // 
            // ultraLabel4
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance13;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(8, 89);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(102, 17);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Ügyintéző:";
            // 
            // chkUtoirat
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.chkUtoirat.Appearance = appearance17;
            this.chkUtoirat.BackColor = System.Drawing.Color.Transparent;
            this.chkUtoirat.Location = new System.Drawing.Point(336, 58);
            this.chkUtoirat.Name = "chkUtoirat";
            this.chkUtoirat.Size = new System.Drawing.Size(102, 20);
            this.chkUtoirat.TabIndex = 6;
            this.chkUtoirat.Text = "Utóiratost is";
            // 
            // FmHatralekosLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmHatralekosLista";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysHataridoslista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugyintezesi_hatarido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton btnPrintGrid;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ugyintezesi_hatarido;
        private ctrlUsersSelector _ugyintezo_user_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraButton btnListaFrissit;
        private Infragistics.Win.Misc.UltraLabel lblDB;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlszam;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUtoirat;
    }
}
