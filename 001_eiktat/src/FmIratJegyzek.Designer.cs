namespace e_iktat
{
    partial class FmIratJegyzek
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
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnLista = new Infragistics.Win.Misc.UltraButton();
            this.btnNyomtat = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxLayout = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtKezdoFoszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCim = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.selectIktatokonyv = new e_iktat.ctrlIktatokonyvGyujtoSelector();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayout)).BeginInit();
            this.ultraGroupBoxLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCim)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            this.ultraGroupBoxCim.Controls.Add(this.txtCim);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBoxCim.Controls.Add(this.btnLista);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxCim.Controls.Add(this.btnNyomtat);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBoxLayout);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(948, 605);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.gridResult);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 187);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(941, 412);
            this.ultraGroupBox1.TabIndex = 6;
            this.ultraGroupBox1.Text = "Lista";
            // 
            // gridResult
            // 
            this.gridResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridResult.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridResult.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridResult.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.gridResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridResult.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ExtendFirstColumn;
            this.gridResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridResult.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.gridResult.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.EntireRow;
            this.gridResult.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridResult.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridResult.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResult.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridResult.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResult.Location = new System.Drawing.Point(3, 19);
            this.gridResult.Margin = new System.Windows.Forms.Padding(0);
            this.gridResult.Name = "gridResult";
            this.gridResult.Size = new System.Drawing.Size(935, 390);
            this.gridResult.TabIndex = 0;
            // 
            // btnLista
            // 
            this.btnLista.Location = new System.Drawing.Point(458, 8);
            this.btnLista.Name = "btnLista";
            this.btnLista.Size = new System.Drawing.Size(145, 53);
            this.btnLista.TabIndex = 5;
            this.btnLista.Text = "Lista!";
            this.btnLista.Click += new System.EventHandler(this.btnLista_Click);
            // 
            // btnNyomtat
            // 
            this.btnNyomtat.Location = new System.Drawing.Point(609, 8);
            this.btnNyomtat.Name = "btnNyomtat";
            this.btnNyomtat.Size = new System.Drawing.Size(145, 53);
            this.btnNyomtat.TabIndex = 4;
            this.btnNyomtat.Text = "Nyomtatás";
            this.btnNyomtat.Click += new System.EventHandler(this.btnNyomtat_Click);
            // 
            // ultraGroupBoxLayout
            // 
            this.ultraGroupBoxLayout.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBoxLayout.Controls.Add(this.selectIktatokonyv);
            this.ultraGroupBoxLayout.Controls.Add(this.txtKezdoFoszam);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxLayout.Location = new System.Drawing.Point(6, 8);
            this.ultraGroupBoxLayout.Name = "ultraGroupBoxLayout";
            this.ultraGroupBoxLayout.Size = new System.Drawing.Size(446, 67);
            this.ultraGroupBoxLayout.TabIndex = 1;
            // 
            // txtKezdoFoszam
            // 
            this.txtKezdoFoszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtKezdoFoszam.Location = new System.Drawing.Point(110, 37);
            this.txtKezdoFoszam.Name = "txtKezdoFoszam";
            this.txtKezdoFoszam.PromptChar = ' ';
            this.txtKezdoFoszam.Size = new System.Drawing.Size(100, 22);
            this.txtKezdoFoszam.TabIndex = 3;
            // 
            // ultraLabel5
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 42);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(93, 17);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "Főszám:";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 81);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(210, 17);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Nyomtatás fejléce (módosítható)";
            // 
            // txtCim
            // 
            this.txtCim.Location = new System.Drawing.Point(12, 104);
            this.txtCim.Multiline = true;
            this.txtCim.Name = "txtCim";
            this.txtCim.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.txtCim.ShowOverflowIndicator = true;
            this.txtCim.Size = new System.Drawing.Size(929, 77);
            this.txtCim.TabIndex = 7;
            // 
            // selectIktatokonyv
            // 
            this.selectIktatokonyv.ACT_EvszuroEnabled1 = true;
            this.selectIktatokonyv.ACT_KATEGORIA = e_iktat.ctrlIktatokonyvGyujtoSelector.igy.all;
            this.selectIktatokonyv.ACT_showINaktiv = true;
            this.selectIktatokonyv.BackColor = System.Drawing.Color.Transparent;
            this.selectIktatokonyv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectIktatokonyv.Location = new System.Drawing.Point(6, 11);
            this.selectIktatokonyv.Margin = new System.Windows.Forms.Padding(4);
            this.selectIktatokonyv.MYDB = null;
            this.selectIktatokonyv.Name = "selectIktatokonyv";
            this.selectIktatokonyv.Size = new System.Drawing.Size(426, 24);
            this.selectIktatokonyv.TabIndex = 1;
            // 
            // FmIratJegyzek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(958, 615);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmIratJegyzek";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Iratjegyzék";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmIratJegyzek_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayout)).EndInit();
            this.ultraGroupBoxLayout.ResumeLayout(false);
            this.ultraGroupBoxLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCim)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLayout;
        private ctrlIktatokonyvGyujtoSelector selectIktatokonyv;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtKezdoFoszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton btnNyomtat;
        private Infragistics.Win.Misc.UltraButton btnLista;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridResult;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCim;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
