using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using Infragistics.Win.UltraWinGrid;
namespace e_iktat
{
    partial class ctrlCimjegyzekSelectorOptData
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("add");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance("add");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("up");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance("up");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("del");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance("del");
            Infragistics.Win.UltraWinEditors.StateEditorButton stateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton("aktiv");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("reload");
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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.combo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblTipus = new Infragistics.Win.Misc.UltraLabel();
            this.lblAdatok = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.combo)).BeginInit();
            this.SuspendLayout();
            // 
            // combo
            // 
            this.combo.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.combo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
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
            appearance4.Image = global::e_iktat.Properties.Resources.reload;
            editorButton4.Appearance = appearance4;
            editorButton4.Key = "reload";
            this.combo.ButtonsRight.Add(editorButton1);
            this.combo.ButtonsRight.Add(editorButton2);
            this.combo.ButtonsRight.Add(editorButton3);
            this.combo.ButtonsRight.Add(stateEditorButton1);
            this.combo.ButtonsRight.Add(editorButton4);
            this.combo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.combo.DisplayLayout.Appearance = appearance5;
            this.combo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.combo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.combo.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.combo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.combo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
			this.combo.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.combo.DisplayLayout.MaxColScrollRegions = 1;
            this.combo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.combo.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.combo.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.combo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.combo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.combo.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.combo.DisplayLayout.Override.CellAppearance = appearance12;
            this.combo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.combo.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.combo.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.combo.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.combo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.combo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.combo.DisplayLayout.Override.RowAppearance = appearance15;
            this.combo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.combo.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.combo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.combo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.combo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.combo.Dock = System.Windows.Forms.DockStyle.Top;
            this.combo.Location = new System.Drawing.Point(59, 0);
            this.combo.Margin = new System.Windows.Forms.Padding(4);
			this.combo.MaxDropDownItems = 20;
            this.combo.Name = "combo";
            this.combo.Size = new System.Drawing.Size(360, 25);
            this.combo.TabIndex = 1;
			this.combo.Enter += new System.EventHandler(this.combo_Enter);
			this.combo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ugyfel_cimjegyzek_id_EditorButtonClick);
            this.combo.Leave += new System.EventHandler(this.combo_Leave);
            this.combo.ValueChanged += new System.EventHandler(this.combo_ValueChanged);
            this.combo.KeyUp += new KeyEventHandler(combo_KeyUp);
            // 
            // lblTipus
            // 
			appearance17.BackColor = System.Drawing.Color.Transparent;
			this.lblTipus.Appearance = appearance17;
            this.lblTipus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTipus.Location = new System.Drawing.Point(0, 0);
            this.lblTipus.Margin = new System.Windows.Forms.Padding(4);
            this.lblTipus.Name = "lblTipus";
            this.lblTipus.Size = new System.Drawing.Size(59, 39);
            this.lblTipus.TabIndex = 0;
            this.lblTipus.Text = "Ügyfél:";
            // 
            // lblAdatok
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.lblAdatok.Appearance = appearance18;
            this.lblAdatok.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAdatok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAdatok.Location = new System.Drawing.Point(59, 25);
            this.lblAdatok.Name = "lblAdatok";
            this.lblAdatok.Size = new System.Drawing.Size(360, 12);
            this.lblAdatok.TabIndex = 3;
            this.lblAdatok.Text = "-";

            // 
            // ctrlCimjegyzekSelectorOptData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblAdatok);
            this.Controls.Add(this.combo);
            this.Controls.Add(this.lblTipus);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlCimjegyzekSelectorOptData";
            this.Size = new System.Drawing.Size(419, 39);
            this.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.ctrlCimjegyzekSelectorOptData_ControlRemoved);
            ((System.ComponentModel.ISupportInitialize)(this.combo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected internal Infragistics.Win.UltraWinGrid.UltraCombo combo;
        private Infragistics.Win.Misc.UltraLabel lblTipus;
        private Infragistics.Win.Misc.UltraLabel lblAdatok;
    }
}
