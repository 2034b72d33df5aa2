namespace e_iktat
{
    partial class FmFelulvizsgalat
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.targya = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.PrintGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.btnFrissit = new Infragistics.Win.Misc.UltraButton();
            this.gbGrid = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnAddorUpDataBase = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbGrid)).BeginInit();
            this.gbGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxCim.Controls.Add(this.targya);
            this.ultraGroupBoxCim.Controls.Add(this.PrintGrid);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxCim.Controls.Add(this.ultraButton2);
            this.ultraGroupBoxCim.Controls.Add(this.ultraButton1);
            this.ultraGroupBoxCim.Controls.Add(this.btnFrissit);
            this.ultraGroupBoxCim.Controls.Add(this.gbGrid);
            this.ultraGroupBoxCim.Controls.Add(this.btnAddorUpDataBase);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(593, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(321, 83);
            this.ultraLabel1.TabIndex = 75;
            this.ultraLabel1.Text = "Módosítsa a \"Halasztás\" oszlopot, amennyiben késleltetni kívánja a végrehajtást. A végrehajtás a mentés és nyomtatás után a Selejtezés / Levéltárba adás menüpontban történik.";
            this.ultraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // targya
            // 
            this.targya.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.targya.CheckedIndex = 0;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Selejtezés";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Levéltárba adás";
            this.targya.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.targya.Location = new System.Drawing.Point(154, 22);
            this.targya.Name = "targya";
            this.targya.Size = new System.Drawing.Size(214, 20);
            this.targya.TabIndex = 74;
            this.targya.Text = "Selejtezés";
            this.targya.ValueChanged += new System.EventHandler(this.btnFrissit_Click);
            // 
            // PrintGrid
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.PrintGrid.DisplayLayout.Appearance = appearance2;
            this.PrintGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PrintGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.PrintGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PrintGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.PrintGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PrintGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.PrintGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.PrintGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PrintGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.PrintGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.PrintGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.PrintGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.PrintGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.PrintGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.PrintGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.PrintGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.PrintGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.PrintGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.PrintGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.PrintGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.PrintGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.PrintGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PrintGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.PrintGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.PrintGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.PrintGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.PrintGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PrintGrid.Location = new System.Drawing.Point(643, 8);
            this.PrintGrid.Name = "PrintGrid";
            this.PrintGrid.Size = new System.Drawing.Size(302, 80);
            this.PrintGrid.TabIndex = 41;
            this.PrintGrid.Text = "ultraGrid1";
            this.PrintGrid.Visible = false;
            // 
            // ultraLabel5
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance14;
            this.ultraLabel5.Location = new System.Drawing.Point(11, 22);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(134, 23);
            this.ultraLabel5.TabIndex = 40;
            this.ultraLabel5.Text = "Felülvizsgálat tárgya:";
            this.ultraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(376, 57);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(172, 33);
            this.ultraButton2.TabIndex = 38;
            this.ultraButton2.Text = "Nyomtatás";
            this.ultraButton2.Click += new System.EventHandler(this.btnNyomtat_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(11, 57);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(337, 33);
            this.ultraButton1.TabIndex = 37;
            this.ultraButton1.Text = "Mentés";
            this.ultraButton1.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnFrissit
            // 
            this.btnFrissit.Location = new System.Drawing.Point(376, 12);
            this.btnFrissit.Margin = new System.Windows.Forms.Padding(5);
            this.btnFrissit.Name = "btnFrissit";
            this.btnFrissit.Size = new System.Drawing.Size(172, 33);
            this.btnFrissit.TabIndex = 14;
            this.btnFrissit.Text = "Frissít!";
            this.btnFrissit.Click += new System.EventHandler(this.btnFrissit_Click);
            // 
            // gbGrid
            // 
            this.gbGrid.Controls.Add(this.gridMain);
            this.gbGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbGrid.Location = new System.Drawing.Point(3, 109);
            this.gbGrid.Name = "gbGrid";
            this.gbGrid.Size = new System.Drawing.Size(958, 529);
            this.gbGrid.TabIndex = 2;
            // 
            // gridMain
            // 
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridMain.Location = new System.Drawing.Point(3, 3);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(952, 523);
            this.gridMain.TabIndex = 0;
            this.gridMain.Text = "ultraGrid1";
            this.gridMain.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.CellUpdate);
            // 
            // btnAddorUpDataBase
            // 
            this.btnAddorUpDataBase.Location = new System.Drawing.Point(3, 590);
            this.btnAddorUpDataBase.Name = "btnAddorUpDataBase";
            this.btnAddorUpDataBase.Size = new System.Drawing.Size(958, 48);
            this.btnAddorUpDataBase.TabIndex = 3;
            this.btnAddorUpDataBase.Text = "Módosítások mentése";
            // 
            // FmFelulvizsgalat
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
            this.Name = "FmFelulvizsgalat";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmFelulvizsgalat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.targya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbGrid)).EndInit();
            this.gbGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox gbGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraButton btnFrissit;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton btnAddorUpDataBase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraGrid PrintGrid;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet targya;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
