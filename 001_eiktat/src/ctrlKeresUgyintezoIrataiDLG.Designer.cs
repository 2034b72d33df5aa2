namespace e_iktat
{
    partial class ctrlKeresUgyintezoIrataiDLG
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.gbFilters = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblRowCountInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ugyirat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.iktatas_idopontja_high = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.iktatas_idopontja_low = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.optionElintezetlenekMind = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ctrlUser = new ctrlUsersSelector();
            this.lblTargy = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gbFilters)).BeginInit();
            this.gbFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugyirat_targya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iktatas_idopontja_high)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iktatas_idopontja_low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionElintezetlenekMind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            this.SuspendLayout();
            // 
            // gbFilters
            // 
            this.gbFilters.Controls.Add(this.lblRowCountInfo);
            this.gbFilters.Controls.Add(this.ultraLabel10);
            this.gbFilters.Controls.Add(this.ugyirat_targya);
            this.gbFilters.Controls.Add(this.iktatas_idopontja_high);
            this.gbFilters.Controls.Add(this.iktatas_idopontja_low);
            this.gbFilters.Controls.Add(this.optionElintezetlenekMind);
            this.gbFilters.Controls.Add(this.ctrlUser);
            this.gbFilters.Controls.Add(this.lblTargy);
            this.gbFilters.Controls.Add(this.ultraLabel1);
            this.gbFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbFilters.Location = new System.Drawing.Point(0, 0);
            this.gbFilters.Margin = new System.Windows.Forms.Padding(4);
            this.gbFilters.Name = "gbFilters";
            this.gbFilters.Size = new System.Drawing.Size(263, 463);
            this.gbFilters.TabIndex = 0;
            this.gbFilters.Text = "adatok:";
            // 
            // lblRowCountInfo
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Red;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblRowCountInfo.Appearance = appearance1;
            this.lblRowCountInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblRowCountInfo.Location = new System.Drawing.Point(3, 410);
            this.lblRowCountInfo.Margin = new System.Windows.Forms.Padding(4);
            this.lblRowCountInfo.Name = "lblRowCountInfo";
            this.lblRowCountInfo.Size = new System.Drawing.Size(257, 50);
            this.lblRowCountInfo.TabIndex = 8;
            this.lblRowCountInfo.Text = "-";
            // 
            // ultraLabel10
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance2;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel10.Location = new System.Drawing.Point(7, 82);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(92, 17);
            this.ultraLabel10.TabIndex = 2;
            this.ultraLabel10.Text = "Ügyirat tárgya:";
            // 
            // ugyirat_targya
            // 
            this.ugyirat_targya.Location = new System.Drawing.Point(7, 107);
            this.ugyirat_targya.Margin = new System.Windows.Forms.Padding(4);
            this.ugyirat_targya.Name = "ugyirat_targya";
            this.ugyirat_targya.Size = new System.Drawing.Size(248, 24);
            this.ugyirat_targya.TabIndex = 3;
            // 
            // iktatas_idopontja_high
            // 
            this.iktatas_idopontja_high.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.iktatas_idopontja_high.Location = new System.Drawing.Point(142, 196);
            this.iktatas_idopontja_high.Margin = new System.Windows.Forms.Padding(4);
            this.iktatas_idopontja_high.Name = "iktatas_idopontja_high";
            this.iktatas_idopontja_high.Size = new System.Drawing.Size(97, 24);
            this.iktatas_idopontja_high.TabIndex = 7;
            this.iktatas_idopontja_high.Value = null;
            // 
            // iktatas_idopontja_low
            // 
            this.iktatas_idopontja_low.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.iktatas_idopontja_low.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.iktatas_idopontja_low.Location = new System.Drawing.Point(7, 196);
            this.iktatas_idopontja_low.Margin = new System.Windows.Forms.Padding(4);
            this.iktatas_idopontja_low.Name = "iktatas_idopontja_low";
            this.iktatas_idopontja_low.Size = new System.Drawing.Size(97, 24);
            this.iktatas_idopontja_low.TabIndex = 6;
            this.iktatas_idopontja_low.Value = null;
            // 
            // optionElintezetlenekMind
            // 
            this.optionElintezetlenekMind.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optionElintezetlenekMind.CheckedIndex = 0;
            valueListItem1.DataValue = 2;
            valueListItem1.DisplayText = "Mind";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Elintézetlenek";
            this.optionElintezetlenekMind.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optionElintezetlenekMind.Location = new System.Drawing.Point(7, 144);
            this.optionElintezetlenekMind.Name = "optionElintezetlenekMind";
            this.optionElintezetlenekMind.Size = new System.Drawing.Size(243, 20);
            this.optionElintezetlenekMind.TabIndex = 4;
            this.optionElintezetlenekMind.Text = "Mind";
            // 
            // ctrlUser
            // 
            this.ctrlUser.ACT_MYVIEW = null;
            this.ctrlUser.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUser.Location = new System.Drawing.Point(7, 48);
            this.ctrlUser.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUser.MYDB = null;
            this.ctrlUser.Name = "ctrlUser";
            this.ctrlUser.Size = new System.Drawing.Size(248, 26);
            this.ctrlUser.TabIndex = 1;
            // 
            // lblTargy
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.lblTargy.Appearance = appearance3;
            this.lblTargy.ImageSize = new System.Drawing.Size(16, 21);
            this.lblTargy.Location = new System.Drawing.Point(7, 171);
            this.lblTargy.Margin = new System.Windows.Forms.Padding(4);
            this.lblTargy.Name = "lblTargy";
            this.lblTargy.Size = new System.Drawing.Size(243, 17);
            this.lblTargy.TabIndex = 5;
            this.lblTargy.Text = "Iktatás időpontja:";
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(7, 23);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(84, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Ügyintéző:";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.gridResult);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(263, 0);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(535, 463);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "keresési találatok";
            // 
            // gridResult
            // 
            this.gridResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridResult.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridResult.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridResult.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridResult.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridResult.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResult.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridResult.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResult.Location = new System.Drawing.Point(3, 19);
            this.gridResult.Name = "gridResult";
            this.gridResult.Size = new System.Drawing.Size(529, 441);
            this.gridResult.TabIndex = 2;
            this.gridResult.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridResult_AfterSelectChange);
            this.gridResult.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridResult_DoubleClickRow);
            // 
            // ctrlKeresUgyintezoIrataiDLG
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.gbFilters);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlKeresUgyintezoIrataiDLG";
            this.Size = new System.Drawing.Size(798, 463);
            ((System.ComponentModel.ISupportInitialize)(this.gbFilters)).EndInit();
            this.gbFilters.ResumeLayout(false);
            this.gbFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugyirat_targya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iktatas_idopontja_high)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iktatas_idopontja_low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionElintezetlenekMind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox gbFilters;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ctrlUsersSelector ctrlUser;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optionElintezetlenekMind;
        private Infragistics.Win.Misc.UltraLabel lblTargy;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor iktatas_idopontja_high;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor iktatas_idopontja_low;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ugyirat_targya;
        protected internal Infragistics.Win.Misc.UltraLabel lblRowCountInfo;
        public Infragistics.Win.UltraWinGrid.UltraGrid gridResult;
    }
}
