namespace e_iktat
{
    partial class ctrlCimjegyzekSelector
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("add");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance("add");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("up");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance("up");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("del");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance("del");
            Infragistics.Win.UltraWinEditors.StateEditorButton stateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton("aktiv");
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
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.combo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblTipus = new Infragistics.Win.Misc.UltraLabel();
            this.popupUgyfelAddUp = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.GroupBoxUgyfelAdd = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlCimjegyzekAddExtended1 = new e_iktat.ctrlCimjegyzekAddUpExtended();
            ((System.ComponentModel.ISupportInitialize)(this.combo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxUgyfelAdd)).BeginInit();
            this.GroupBoxUgyfelAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // combo
            // 
            this.combo.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            appearance1.Image = global::e_iktat.Properties.Resources.edit_add;
            editorButton1.Appearance = appearance1;
            editorButton1.Key = "add";
            appearance2.Image = global::e_iktat.Properties.Resources.edit_up;
            editorButton2.Appearance = appearance2;
            editorButton2.Key = "up";
            editorButton2.Visible = false;
            appearance3.Image = global::e_iktat.Properties.Resources.edit_del;
            editorButton3.Appearance = appearance3;
            editorButton3.Key = "del";
            editorButton3.Visible = false;
            stateEditorButton1.Key = "aktiv";
            stateEditorButton1.Text = "Aktiv";
            stateEditorButton1.Visible = false;
            this.combo.ButtonsRight.Add(editorButton1);
            this.combo.ButtonsRight.Add(editorButton2);
            this.combo.ButtonsRight.Add(editorButton3);
            this.combo.ButtonsRight.Add(stateEditorButton1);
            this.combo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.combo.DisplayLayout.Appearance = appearance4;
            this.combo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.combo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.combo.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.combo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.combo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.combo.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.combo.DisplayLayout.MaxColScrollRegions = 1;
            this.combo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.combo.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.combo.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.combo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.combo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.combo.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.combo.DisplayLayout.Override.CellAppearance = appearance11;
            this.combo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.combo.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.combo.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.combo.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.combo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.combo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.combo.DisplayLayout.Override.RowAppearance = appearance14;
            this.combo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.combo.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.combo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.combo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.combo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.combo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.combo.Dock = System.Windows.Forms.DockStyle.Top;
            this.combo.LimitToList = true;
            this.combo.Location = new System.Drawing.Point(59, 0);
            this.combo.Margin = new System.Windows.Forms.Padding(4);
            this.combo.Name = "combo";
            this.combo.Size = new System.Drawing.Size(360, 25);
            this.combo.TabIndex = 4;
            this.combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo_KeyDown);
            this.combo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ugyfel_cimjegyzek_id_EditorButtonClick);
            this.combo.Leave += new System.EventHandler(this.combo_Leave);
            this.combo.ValueChanged += new System.EventHandler(this.combo_ValueChanged);
            // 
            // lblTipus
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.lblTipus.Appearance = appearance16;
            this.lblTipus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTipus.Location = new System.Drawing.Point(0, 0);
            this.lblTipus.Margin = new System.Windows.Forms.Padding(4);
            this.lblTipus.Name = "lblTipus";
            this.lblTipus.Size = new System.Drawing.Size(59, 26);
            this.lblTipus.TabIndex = 6;
            this.lblTipus.Text = "Ügyfél:";
            // 
            // popupUgyfelAddUp
            // 
            this.popupUgyfelAddUp.PopupControl = this.GroupBoxUgyfelAdd;
            // 
            // GroupBoxUgyfelAdd
            // 
            this.GroupBoxUgyfelAdd.Controls.Add(this.ctrlCimjegyzekAddExtended1);
            this.GroupBoxUgyfelAdd.Location = new System.Drawing.Point(8, 13);
            this.GroupBoxUgyfelAdd.Name = "GroupBoxUgyfelAdd";
            this.GroupBoxUgyfelAdd.Size = new System.Drawing.Size(386, 431);
            this.GroupBoxUgyfelAdd.TabIndex = 32;
            this.GroupBoxUgyfelAdd.Visible = false;
            // 
            // ctrlCimjegyzekAddExtended1
            // 
            this.ctrlCimjegyzekAddExtended1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlCimjegyzekAddExtended1.COMBOVIEW = null;
            this.ctrlCimjegyzekAddExtended1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCimjegyzekAddExtended1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlCimjegyzekAddExtended1.Location = new System.Drawing.Point(3, 0);
            this.ctrlCimjegyzekAddExtended1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlCimjegyzekAddExtended1.MODE = e_iktat.ctrlCimjegyzekAddUpExtended.m.add;
            this.ctrlCimjegyzekAddExtended1.MYDB = null;
            this.ctrlCimjegyzekAddExtended1.Name = "ctrlCimjegyzekAddExtended1";
            this.ctrlCimjegyzekAddExtended1.Size = new System.Drawing.Size(380, 428);
            this.ctrlCimjegyzekAddExtended1.TabIndex = 0;
            // 
            // ctrlCimjegyzekSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBoxUgyfelAdd);
            this.Controls.Add(this.combo);
            this.Controls.Add(this.lblTipus);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlCimjegyzekSelector";
            this.Size = new System.Drawing.Size(419, 26);
            ((System.ComponentModel.ISupportInitialize)(this.combo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxUgyfelAdd)).EndInit();
            this.GroupBoxUgyfelAdd.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel lblTipus;
        private Infragistics.Win.Misc.UltraPopupControlContainer popupUgyfelAddUp;
        private Infragistics.Win.Misc.UltraGroupBox GroupBoxUgyfelAdd;
        protected internal Infragistics.Win.UltraWinGrid.UltraCombo combo;
        private ctrlCimjegyzekAddUpExtended ctrlCimjegyzekAddExtended1;
    }
}
