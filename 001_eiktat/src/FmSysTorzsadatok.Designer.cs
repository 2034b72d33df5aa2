namespace e_iktat
{
    partial class FmSysTorzsadatok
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
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.comboTipusSelect = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnAddorUpDataBase = new Infragistics.Win.Misc.UltraButton();
            this.gbGrid = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridTorzsadatok = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblNoUp = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboTipusSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbGrid)).BeginInit();
            this.gbGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTorzsadatok)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.lblNoUp);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel4);
            this.ultraGroupBoxCim.Controls.Add(this.comboTipusSelect);
            this.ultraGroupBoxCim.Controls.Add(this.gbGrid);
            this.ultraGroupBoxCim.Controls.Add(this.btnAddorUpDataBase);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(438, 20);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "A törzsadatok egy részét csak megtekintheti, nem módosíthatja!";
            // 
            // ultraLabel4
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(6, 50);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(43, 17);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Típus: ";
            // 
            // comboTipusSelect
            // 
            this.comboTipusSelect.AutoComplete = true;
            this.comboTipusSelect.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.comboTipusSelect.Location = new System.Drawing.Point(56, 47);
            this.comboTipusSelect.Name = "comboTipusSelect";
            this.comboTipusSelect.ShowOverflowIndicator = true;
            this.comboTipusSelect.Size = new System.Drawing.Size(738, 24);
            this.comboTipusSelect.SyncWithCurrencyManager = false;
            this.comboTipusSelect.TabIndex = 1;
            this.comboTipusSelect.ValueChanged += new System.EventHandler(this.comboTipusSelect_ValueChanged);
            // 
            // btnAddorUpDataBase
            // 
            this.btnAddorUpDataBase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAddorUpDataBase.Location = new System.Drawing.Point(3, 590);
            this.btnAddorUpDataBase.Name = "btnAddorUpDataBase";
            this.btnAddorUpDataBase.Size = new System.Drawing.Size(958, 48);
            this.btnAddorUpDataBase.TabIndex = 3;
            this.btnAddorUpDataBase.Text = "Módosítások mentése";
            this.btnAddorUpDataBase.Click += new System.EventHandler(this.btnAddorUpDataBase_Click);
            // 
            // gbGrid
            // 
            this.gbGrid.Controls.Add(this.gridTorzsadatok);
            this.gbGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbGrid.Location = new System.Drawing.Point(3, 98);
            this.gbGrid.Name = "gbGrid";
            this.gbGrid.Size = new System.Drawing.Size(958, 492);
            this.gbGrid.TabIndex = 2;
            // 
            // gridTorzsadatok
            // 
            this.gridTorzsadatok.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridTorzsadatok.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridTorzsadatok.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridTorzsadatok.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridTorzsadatok.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridTorzsadatok.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridTorzsadatok.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridTorzsadatok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTorzsadatok.Location = new System.Drawing.Point(3, 0);
            this.gridTorzsadatok.Name = "gridTorzsadatok";
            this.gridTorzsadatok.Size = new System.Drawing.Size(952, 489);
            this.gridTorzsadatok.TabIndex = 0;
            this.gridTorzsadatok.Text = "ultraGrid1";
            this.gridTorzsadatok.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.gridTorzsadatok_BeforeExitEditMode);
            // 
            // lblNoUp
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.Color.Red;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.lblNoUp.Appearance = appearance3;
            this.lblNoUp.Location = new System.Drawing.Point(10, 72);
            this.lblNoUp.Name = "lblNoUp";
            this.lblNoUp.Size = new System.Drawing.Size(438, 20);
            this.lblNoUp.TabIndex = 4;
            this.lblNoUp.Text = "-";
            // 
            // FmSysTorzsadatok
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
            this.Name = "FmSysTorzsadatok";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysTorzsadatok_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboTipusSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbGrid)).EndInit();
            this.gbGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTorzsadatok)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox gbGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridTorzsadatok;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboTipusSelect;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton btnAddorUpDataBase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblNoUp;
    }
}
