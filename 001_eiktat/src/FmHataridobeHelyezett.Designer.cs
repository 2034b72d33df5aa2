namespace e_iktat {
    partial class FmHataridobeHelyezett {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.hatarido = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnKiadasUgyintezonek = new Infragistics.Win.Misc.UltraButton();
            this.btnPrintGrid = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hatarido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.hatarido);
            this.ultraGroupBoxCim.Controls.Add(this.gbMain);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            this.ultraGroupBoxCim.Text = "cim";
            // 
            // hatarido
            // 
            this.hatarido.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.hatarido.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.hatarido.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.hatarido.Location = new System.Drawing.Point(7, 28);
            this.hatarido.Margin = new System.Windows.Forms.Padding(4);
            this.hatarido.Name = "hatarido";
            this.hatarido.Size = new System.Drawing.Size(97, 24);
            this.hatarido.TabIndex = 38;
            this.hatarido.Value = null;
            this.hatarido.ValueChanged += new System.EventHandler(this.hatarido_ValueChanged);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.gridMain);
            this.gbMain.Controls.Add(this.btnKiadasUgyintezonek);
            this.gbMain.Controls.Add(this.btnPrintGrid);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbMain.Location = new System.Drawing.Point(3, 59);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(958, 579);
            this.gbMain.TabIndex = 2;
            // 
            // gridMain
            // 
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.Location = new System.Drawing.Point(3, 1);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(949, 239);
            this.gridMain.TabIndex = 4;
            this.gridMain.Text = "ultraGrid1";
            // 
            // btnKiadasUgyintezonek
            // 
            this.btnKiadasUgyintezonek.Location = new System.Drawing.Point(8, 246);
            this.btnKiadasUgyintezonek.Name = "btnKiadasUgyintezonek";
            this.btnKiadasUgyintezonek.Size = new System.Drawing.Size(157, 23);
            this.btnKiadasUgyintezonek.TabIndex = 3;
            this.btnKiadasUgyintezonek.Text = "Kiadás ügyintézőnek";
            this.btnKiadasUgyintezonek.Click += new System.EventHandler(this.btnKiadasUgyintezonek_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Location = new System.Drawing.Point(8, 275);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(75, 23);
            this.btnPrintGrid.TabIndex = 1;
            this.btnPrintGrid.Text = "Nyomtat";
            this.btnPrintGrid.Visible = false;
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(112, 32);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(107, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "-ig";
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.DocumentName = "Határidős lista";
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.RowProperties = ((Infragistics.Win.UltraWinGrid.RowPropertyCategories)(2037));
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            // 
            // FmHataridobeHelyezett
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
            this.Name = "FmHataridobeHelyezett";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmHataridobeHelyezett_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hatarido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraButton btnPrintGrid;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor hatarido;
        private Infragistics.Win.Misc.UltraButton btnKiadasUgyintezonek;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
    }
}
