namespace e_iktat
{
    partial class FmSysNaptar
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraButton btnDatumRemove;
        private Infragistics.Win.Misc.UltraButton btnDatumAdd;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calendarAddMunkaszunetiNap;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboEv;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calendarTorlendo;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.comboEv = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.calendarAddMunkaszunetiNap = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.btnDatumAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnDatumRemove = new Infragistics.Win.Misc.UltraButton();
            this.calendarTorlendo = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarAddMunkaszunetiNap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarTorlendo)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.btnDatumRemove);
            this.ultraGroupBoxCim.Controls.Add(this.btnDatumAdd);
            this.ultraGroupBoxCim.Controls.Add(this.calendarTorlendo);
            this.ultraGroupBoxCim.Controls.Add(this.calendarAddMunkaszunetiNap);
            this.ultraGroupBoxCim.Controls.Add(this.comboEv);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxCim.Controls.Add(this.gridMain);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(948, 605);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // gridMain
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMain.DisplayLayout.Appearance = appearance1;
            this.gridMain.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMain.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMain.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMain.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridMain.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gridMain.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridMain.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Location = new System.Drawing.Point(6, 91);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(550, 492);
            this.gridMain.TabIndex = 0;
            this.gridMain.Text = "ultraGrid1";
            // 
            // ultraLabel1
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(332, 51);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "A programnak  tudnia kell munkaszüneti napokat (pl a határidő számításakor). Itt tudja módosítani a munkaszüneti napok listáját,egyedi igény szerint";
            // 
            // ultraLabel2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 65);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(89, 19);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "szűrés évre:";
            // 
            // comboEv
            // 
            this.comboEv.Location = new System.Drawing.Point(101, 61);
            this.comboEv.Name = "comboEv";
            this.comboEv.Size = new System.Drawing.Size(116, 24);
            this.comboEv.TabIndex = 3;
            this.comboEv.ValueChanged += new System.EventHandler(this.comboEv_ValueChanged);
            // 
            // calendarAddMunkaszunetiNap
            // 
            this.calendarAddMunkaszunetiNap.BackColor = System.Drawing.SystemColors.Window;
            this.calendarAddMunkaszunetiNap.DateButtons.Add(dateButton1);
            this.calendarAddMunkaszunetiNap.Format = "D";
            this.calendarAddMunkaszunetiNap.Location = new System.Drawing.Point(562, 91);
            this.calendarAddMunkaszunetiNap.Name = "calendarAddMunkaszunetiNap";
            this.calendarAddMunkaszunetiNap.NonAutoSizeHeight = 21;
            this.calendarAddMunkaszunetiNap.NullDateLabel = "-";
            this.calendarAddMunkaszunetiNap.Size = new System.Drawing.Size(145, 21);
            this.calendarAddMunkaszunetiNap.TabIndex = 4;
            this.calendarAddMunkaszunetiNap.Value = "";
            // 
            // btnDatumAdd
            // 
            this.btnDatumAdd.Location = new System.Drawing.Point(713, 91);
            this.btnDatumAdd.Name = "btnDatumAdd";
            this.btnDatumAdd.Size = new System.Drawing.Size(75, 23);
            this.btnDatumAdd.TabIndex = 5;
            this.btnDatumAdd.Text = "Hozzáad";
            this.btnDatumAdd.Click += new System.EventHandler(this.btnDatumAdd_Click);
            // 
            // btnDatumRemove
            // 
            this.btnDatumRemove.Location = new System.Drawing.Point(713, 118);
            this.btnDatumRemove.Name = "btnDatumRemove";
            this.btnDatumRemove.Size = new System.Drawing.Size(75, 23);
            this.btnDatumRemove.TabIndex = 6;
            this.btnDatumRemove.Text = "Töröl";
            this.btnDatumRemove.Click += new System.EventHandler(this.btnDatumRemove_Click);
            // 
            // calendarTorlendo
            // 
            this.calendarTorlendo.BackColor = System.Drawing.SystemColors.Window;
            this.calendarTorlendo.DateButtons.Add(dateButton2);
            this.calendarTorlendo.Format = "D";
            this.calendarTorlendo.Location = new System.Drawing.Point(562, 118);
            this.calendarTorlendo.Name = "calendarTorlendo";
            this.calendarTorlendo.NonAutoSizeHeight = 21;
            this.calendarTorlendo.NullDateLabel = "-";
            this.calendarTorlendo.ReadOnly = true;
            this.calendarTorlendo.Size = new System.Drawing.Size(145, 21);
            this.calendarTorlendo.TabIndex = 4;
            this.calendarTorlendo.Value = "";
            // 
            // FmSysNaptar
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
            this.Name = "FmSysNaptar";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Naptár";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysNaptar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarAddMunkaszunetiNap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarTorlendo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
