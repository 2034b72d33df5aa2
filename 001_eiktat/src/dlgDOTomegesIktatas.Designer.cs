namespace e_iktat
{
    partial class dlgDOTomegesIktatas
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.btnKilep = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridTomegesIktAdatok = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnNyomtat = new Infragistics.Win.Misc.UltraButton();
            this.gbElozetesAdatok = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnDoTomegesIktatas = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMaxFoszamAlszam = new Infragistics.Win.Misc.UltraLabel();
            this.txtIratMenny = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMaxFoszamAlszam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblMinFoszamAlszam = new Infragistics.Win.Misc.UltraLabel();
            this.txtMinFoszamAlszam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblIktKonyv = new Infragistics.Win.Misc.UltraLabel();
            this.txtIktKonyv = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.lblAlszamos = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTomegesIktAdatok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbElozetesAdatok)).BeginInit();
            this.gbElozetesAdatok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIratMenny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxFoszamAlszam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinFoszamAlszam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktKonyv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKilep
            // 
            this.btnKilep.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnKilep.Location = new System.Drawing.Point(0, 530);
            this.btnKilep.Margin = new System.Windows.Forms.Padding(5);
            this.btnKilep.Name = "btnKilep";
            this.btnKilep.Size = new System.Drawing.Size(784, 34);
            this.btnKilep.TabIndex = 2;
            this.btnKilep.Text = "KILÉPÉS";
            this.btnKilep.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox1.Controls.Add(this.gbElozetesAdatok);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(784, 530);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.gridTomegesIktAdatok);
            this.ultraGroupBox2.Controls.Add(this.btnNyomtat);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 165);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(778, 323);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Tömeges iktatás végeredménye:";
            // 
            // gridTomegesIktAdatok
            // 
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridTomegesIktAdatok.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridTomegesIktAdatok.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridTomegesIktAdatok.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridTomegesIktAdatok.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.HeadersOnly;
            this.gridTomegesIktAdatok.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridTomegesIktAdatok.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridTomegesIktAdatok.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridTomegesIktAdatok.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.gridTomegesIktAdatok.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.RowSelectorsOnly;
            this.gridTomegesIktAdatok.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridTomegesIktAdatok.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridTomegesIktAdatok.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridTomegesIktAdatok.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridTomegesIktAdatok.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTomegesIktAdatok.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridTomegesIktAdatok.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridTomegesIktAdatok.Location = new System.Drawing.Point(6, 19);
            this.gridTomegesIktAdatok.Margin = new System.Windows.Forms.Padding(0);
            this.gridTomegesIktAdatok.Name = "gridTomegesIktAdatok";
            this.gridTomegesIktAdatok.Size = new System.Drawing.Size(753, 264);
            this.gridTomegesIktAdatok.TabIndex = 10;
            // 
            // btnNyomtat
            // 
            appearance1.Image = global::e_iktat.Properties.Resources.Nyomtatás;
            this.btnNyomtat.Appearance = appearance1;
            this.btnNyomtat.Location = new System.Drawing.Point(6, 286);
            this.btnNyomtat.Name = "btnNyomtat";
            this.btnNyomtat.Size = new System.Drawing.Size(201, 24);
            this.btnNyomtat.TabIndex = 9;
            this.btnNyomtat.Text = "Eredmény nyomtatása";
            this.btnNyomtat.Click += new System.EventHandler(this.btnNyomtat_Click);
            // 
            // gbElozetesAdatok
            // 
            this.gbElozetesAdatok.Controls.Add(this.lblAlszamos);
            this.gbElozetesAdatok.Controls.Add(this.btnDoTomegesIktatas);
            this.gbElozetesAdatok.Controls.Add(this.ultraLabel1);
            this.gbElozetesAdatok.Controls.Add(this.ultraLabel2);
            this.gbElozetesAdatok.Controls.Add(this.lblMaxFoszamAlszam);
            this.gbElozetesAdatok.Controls.Add(this.txtIratMenny);
            this.gbElozetesAdatok.Controls.Add(this.txtMaxFoszamAlszam);
            this.gbElozetesAdatok.Controls.Add(this.lblMinFoszamAlszam);
            this.gbElozetesAdatok.Controls.Add(this.txtMinFoszamAlszam);
            this.gbElozetesAdatok.Controls.Add(this.lblIktKonyv);
            this.gbElozetesAdatok.Controls.Add(this.txtIktKonyv);
            this.gbElozetesAdatok.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbElozetesAdatok.Location = new System.Drawing.Point(3, 0);
            this.gbElozetesAdatok.Name = "gbElozetesAdatok";
            this.gbElozetesAdatok.Size = new System.Drawing.Size(778, 165);
            this.gbElozetesAdatok.TabIndex = 0;
            this.gbElozetesAdatok.Text = "Tömeges iktatás előzetes információk:";
            // 
            // btnDoTomegesIktatas
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.Red;
            this.btnDoTomegesIktatas.Appearance = appearance2;
            this.btnDoTomegesIktatas.Location = new System.Drawing.Point(206, 114);
            this.btnDoTomegesIktatas.Name = "btnDoTomegesIktatas";
            this.btnDoTomegesIktatas.Size = new System.Drawing.Size(233, 37);
            this.btnDoTomegesIktatas.TabIndex = 9;
            this.btnDoTomegesIktatas.Text = "Tömeges iktatás végrehajtása!";
            this.btnDoTomegesIktatas.UseAppStyling = false;
            this.btnDoTomegesIktatas.Click += new System.EventHandler(this.btnDoTomegesIktatas_Click);
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(206, 58);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(431, 40);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "A főszám,alszám adatok tájékoztató jellegűek, ha közben más gépről iktatnak az iktatókönyvbe akkor változhatnak!";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(10, 118);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(118, 34);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "Iktatásra kerülő irat mennyiség:";
            // 
            // lblMaxFoszamAlszam
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.lblMaxFoszamAlszam.Appearance = appearance5;
            this.lblMaxFoszamAlszam.ImageSize = new System.Drawing.Size(16, 21);
            this.lblMaxFoszamAlszam.Location = new System.Drawing.Point(10, 90);
            this.lblMaxFoszamAlszam.Margin = new System.Windows.Forms.Padding(4);
            this.lblMaxFoszamAlszam.Name = "lblMaxFoszamAlszam";
            this.lblMaxFoszamAlszam.Size = new System.Drawing.Size(118, 17);
            this.lblMaxFoszamAlszam.TabIndex = 4;
            this.lblMaxFoszamAlszam.Text = "-:";
            // 
            // txtIratMenny
            // 
            this.txtIratMenny.Enabled = false;
            this.txtIratMenny.Location = new System.Drawing.Point(136, 122);
            this.txtIratMenny.Margin = new System.Windows.Forms.Padding(4);
            this.txtIratMenny.Name = "txtIratMenny";
            this.txtIratMenny.ReadOnly = true;
            this.txtIratMenny.Size = new System.Drawing.Size(62, 24);
            this.txtIratMenny.TabIndex = 7;
            // 
            // txtMaxFoszamAlszam
            // 
            this.txtMaxFoszamAlszam.Enabled = false;
            this.txtMaxFoszamAlszam.Location = new System.Drawing.Point(136, 90);
            this.txtMaxFoszamAlszam.Margin = new System.Windows.Forms.Padding(4);
            this.txtMaxFoszamAlszam.Name = "txtMaxFoszamAlszam";
            this.txtMaxFoszamAlszam.ReadOnly = true;
            this.txtMaxFoszamAlszam.Size = new System.Drawing.Size(62, 24);
            this.txtMaxFoszamAlszam.TabIndex = 5;
            // 
            // lblMinFoszamAlszam
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.lblMinFoszamAlszam.Appearance = appearance6;
            this.lblMinFoszamAlszam.ImageSize = new System.Drawing.Size(16, 21);
            this.lblMinFoszamAlszam.Location = new System.Drawing.Point(10, 58);
            this.lblMinFoszamAlszam.Margin = new System.Windows.Forms.Padding(4);
            this.lblMinFoszamAlszam.Name = "lblMinFoszamAlszam";
            this.lblMinFoszamAlszam.Size = new System.Drawing.Size(118, 17);
            this.lblMinFoszamAlszam.TabIndex = 2;
            this.lblMinFoszamAlszam.Text = "-:";
            // 
            // txtMinFoszamAlszam
            // 
            this.txtMinFoszamAlszam.Enabled = false;
            this.txtMinFoszamAlszam.Location = new System.Drawing.Point(136, 58);
            this.txtMinFoszamAlszam.Margin = new System.Windows.Forms.Padding(4);
            this.txtMinFoszamAlszam.Name = "txtMinFoszamAlszam";
            this.txtMinFoszamAlszam.ReadOnly = true;
            this.txtMinFoszamAlszam.Size = new System.Drawing.Size(62, 24);
            this.txtMinFoszamAlszam.TabIndex = 3;
            // 
            // lblIktKonyv
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.lblIktKonyv.Appearance = appearance7;
            this.lblIktKonyv.ImageSize = new System.Drawing.Size(16, 21);
            this.lblIktKonyv.Location = new System.Drawing.Point(10, 23);
            this.lblIktKonyv.Margin = new System.Windows.Forms.Padding(4);
            this.lblIktKonyv.Name = "lblIktKonyv";
            this.lblIktKonyv.Size = new System.Drawing.Size(118, 17);
            this.lblIktKonyv.TabIndex = 0;
            this.lblIktKonyv.Text = "-:";
            // 
            // txtIktKonyv
            // 
            this.txtIktKonyv.Enabled = false;
            this.txtIktKonyv.Location = new System.Drawing.Point(136, 23);
            this.txtIktKonyv.Margin = new System.Windows.Forms.Padding(4);
            this.txtIktKonyv.Name = "txtIktKonyv";
            this.txtIktKonyv.ReadOnly = true;
            this.txtIktKonyv.Size = new System.Drawing.Size(355, 24);
            this.txtIktKonyv.TabIndex = 1;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.gridTomegesIktAdatok;
            this.ultraGridPrintDocument1.Header.TextCenter = "Tömeges iktatás eredménye\r\n\r\n";
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            // 
            // lblAlszamos
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.ForeColor = System.Drawing.Color.Red;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.lblAlszamos.Appearance = appearance8;
            this.lblAlszamos.ImageSize = new System.Drawing.Size(16, 21);
            this.lblAlszamos.Location = new System.Drawing.Point(210, 95);
            this.lblAlszamos.Margin = new System.Windows.Forms.Padding(4);
            this.lblAlszamos.Name = "lblAlszamos";
            this.lblAlszamos.Size = new System.Drawing.Size(480, 17);
            this.lblAlszamos.TabIndex = 10;
            this.lblAlszamos.Text = "-";
            // 
            // dlgDOTomegesIktatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.btnKilep);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDOTomegesIktatas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tömeges iktatás végrehajtása";
            this.Load += new System.EventHandler(this.dlgDOTomegesIktatas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTomegesIktAdatok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbElozetesAdatok)).EndInit();
            this.gbElozetesAdatok.ResumeLayout(false);
            this.gbElozetesAdatok.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIratMenny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxFoszamAlszam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinFoszamAlszam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktKonyv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnKilep;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox gbElozetesAdatok;
        private Infragistics.Win.Misc.UltraLabel lblIktKonyv;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtIktKonyv;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblMinFoszamAlszam;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMinFoszamAlszam;
        private Infragistics.Win.Misc.UltraLabel lblMaxFoszamAlszam;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMaxFoszamAlszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtIratMenny;
        private Infragistics.Win.Misc.UltraButton btnDoTomegesIktatas;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraButton btnNyomtat;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridTomegesIktAdatok;
        private Infragistics.Win.Misc.UltraLabel lblAlszamos;
    }
}
