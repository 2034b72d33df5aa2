namespace e_iktat
{
    partial class FmNyAtadokonyv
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnNyomtatAtvevokent = new Infragistics.Win.Misc.UltraButton();
            this.btnNyomtat = new Infragistics.Win.Misc.UltraButton();
            this.btnNezet = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxLayout = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkAlszamPrint = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.comboAtvevoUgyintezo = new e_iktat.ctrlUsersSelector();
            this.comboAtadoUgyintezo = new e_iktat.ctrlUsersSelector();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.keltMin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.keltMax = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayout)).BeginInit();
            this.ultraGroupBoxLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keltMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMax)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBoxCim.Controls.Add(this.btnNyomtatAtvevokent);
            this.ultraGroupBoxCim.Controls.Add(this.btnNyomtat);
            this.ultraGroupBoxCim.Controls.Add(this.btnNezet);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBoxLayout);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.gridResult);
            this.ultraGroupBox1.Location = new System.Drawing.Point(8, 198);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(937, 408);
            this.ultraGroupBox1.TabIndex = 11;
            this.ultraGroupBox1.Text = "Nézet";
            // 
            // gridResult
            // 
            this.gridResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridResult.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridResult.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridResult.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridResult.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.gridResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridResult.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridResult.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.gridResult.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridResult.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridResult.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResult.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResult.Location = new System.Drawing.Point(3, 19);
            this.gridResult.Name = "gridResult";
            this.gridResult.Size = new System.Drawing.Size(931, 386);
            this.gridResult.TabIndex = 3;
            this.gridResult.Text = "ultraGrid1";
            this.gridResult.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridResult_InitializeLayout);
            this.gridResult.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridResult_DoubleClickRow);
            // 
            // btnNyomtatAtvevokent
            // 
            this.btnNyomtatAtvevokent.Location = new System.Drawing.Point(505, 119);
            this.btnNyomtatAtvevokent.Name = "btnNyomtatAtvevokent";
            this.btnNyomtatAtvevokent.Size = new System.Drawing.Size(233, 23);
            this.btnNyomtatAtvevokent.TabIndex = 10;
            this.btnNyomtatAtvevokent.Text = "Átvevőként külön lapra nyomtatás";
            this.btnNyomtatAtvevokent.Click += new System.EventHandler(this.btnNyomtatAtvevokent_Click);
            // 
            // btnNyomtat
            // 
            this.btnNyomtat.Location = new System.Drawing.Point(505, 92);
            this.btnNyomtat.Name = "btnNyomtat";
            this.btnNyomtat.Size = new System.Drawing.Size(145, 23);
            this.btnNyomtat.TabIndex = 10;
            this.btnNyomtat.Text = "Nyomtatás";
            this.btnNyomtat.Click += new System.EventHandler(this.btnNyomtat_Click);
            // 
            // btnNezet
            // 
            this.btnNezet.Location = new System.Drawing.Point(505, 29);
            this.btnNezet.Name = "btnNezet";
            this.btnNezet.Size = new System.Drawing.Size(181, 52);
            this.btnNezet.TabIndex = 10;
            this.btnNezet.Text = "Nézet,frissít";
            this.btnNezet.Click += new System.EventHandler(this.btnNezet_Click);
            // 
            // ultraGroupBoxLayout
            // 
            this.ultraGroupBoxLayout.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBoxLayout.Controls.Add(this.chkAlszamPrint);
            this.ultraGroupBoxLayout.Controls.Add(this.comboAtvevoUgyintezo);
            this.ultraGroupBoxLayout.Controls.Add(this.comboAtadoUgyintezo);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxLayout.Controls.Add(this.keltMin);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxLayout.Controls.Add(this.keltMax);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel3);
            this.ultraGroupBoxLayout.Location = new System.Drawing.Point(8, 27);
            this.ultraGroupBoxLayout.Name = "ultraGroupBoxLayout";
            this.ultraGroupBoxLayout.Size = new System.Drawing.Size(491, 147);
            this.ultraGroupBoxLayout.TabIndex = 0;
            // 
            // chkAlszamPrint
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.chkAlszamPrint.Appearance = appearance1;
            this.chkAlszamPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkAlszamPrint.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkAlszamPrint.Location = new System.Drawing.Point(7, 124);
            this.chkAlszamPrint.Name = "chkAlszamPrint";
            this.chkAlszamPrint.Size = new System.Drawing.Size(459, 20);
            this.chkAlszamPrint.TabIndex = 8;
            this.chkAlszamPrint.Text = "Az alszámokat is listázza?";
            this.chkAlszamPrint.Visible = false;
            this.chkAlszamPrint.CheckedChanged += new System.EventHandler(this.chkAlszamPrint_CheckedChanged);
            // 
            // comboAtvevoUgyintezo
            // 
            this.comboAtvevoUgyintezo.ACT_MYVIEW = null;
            this.comboAtvevoUgyintezo.BackColor = System.Drawing.Color.Transparent;
            this.comboAtvevoUgyintezo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboAtvevoUgyintezo.Location = new System.Drawing.Point(120, 92);
            this.comboAtvevoUgyintezo.Margin = new System.Windows.Forms.Padding(4);
            this.comboAtvevoUgyintezo.MYDB = null;
            this.comboAtvevoUgyintezo.Name = "comboAtvevoUgyintezo";
            this.comboAtvevoUgyintezo.Size = new System.Drawing.Size(346, 26);
            this.comboAtvevoUgyintezo.TabIndex = 7;
            // 
            // comboAtadoUgyintezo
            // 
            this.comboAtadoUgyintezo.ACT_MYVIEW = null;
            this.comboAtadoUgyintezo.BackColor = System.Drawing.Color.Transparent;
            this.comboAtadoUgyintezo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboAtadoUgyintezo.Location = new System.Drawing.Point(120, 65);
            this.comboAtadoUgyintezo.Margin = new System.Windows.Forms.Padding(4);
            this.comboAtadoUgyintezo.MYDB = null;
            this.comboAtadoUgyintezo.Name = "comboAtadoUgyintezo";
            this.comboAtadoUgyintezo.Size = new System.Drawing.Size(346, 26);
            this.comboAtadoUgyintezo.TabIndex = 5;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(108, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Keresés kezdete:";
            // 
            // keltMin
            // 
            this.keltMin.Location = new System.Drawing.Point(120, 5);
            this.keltMin.MaskInput = "{date} {time}";
            this.keltMin.Name = "keltMin";
            this.keltMin.Size = new System.Drawing.Size(143, 24);
            this.keltMin.TabIndex = 1;
            this.keltMin.Value = null;
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 37);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(108, 17);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Keresés vége: ";
            // 
            // keltMax
            // 
            this.keltMax.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.keltMax.Location = new System.Drawing.Point(120, 34);
            this.keltMax.MaskInput = "{date} {time}";
            this.keltMax.Name = "keltMax";
            this.keltMax.Size = new System.Drawing.Size(143, 24);
            this.keltMax.TabIndex = 3;
            // 
            // ultraLabel5
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.Location = new System.Drawing.Point(7, 66);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(108, 17);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Átadó ügyintéző:";
            // 
            // ultraLabel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(7, 95);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(108, 17);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Átvevő ügyintéző:";
            // 
            // FmNyAtadokonyv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmNyAtadokonyv";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmTmpChild_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayout)).EndInit();
            this.ultraGroupBoxLayout.ResumeLayout(false);
            this.ultraGroupBoxLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keltMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMax)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor keltMax;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLayout;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor keltMin;
        private Infragistics.Win.Misc.UltraButton btnNezet;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton btnNyomtat;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridResult;
        private ctrlUsersSelector comboAtadoUgyintezo;
        private ctrlUsersSelector comboAtvevoUgyintezo;
        private Infragistics.Win.Misc.UltraButton btnNyomtatAtvevokent;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlszamPrint;
    }
}
