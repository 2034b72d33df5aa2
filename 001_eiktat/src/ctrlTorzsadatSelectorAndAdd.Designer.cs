namespace e_iktat
{
    partial class ctrlTorzsadatSelectorAndAdd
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.combo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.popupAdd = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ctrlTorzsadatAdd1 = new e_iktat.ctrlTorzsadatAdd();
            ((System.ComponentModel.ISupportInitialize)(this.combo)).BeginInit();
            this.SuspendLayout();
            // 
            // combo
            // 
            this.combo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance1.Image = global::e_iktat.Properties.Resources.edit_add;
            editorButton1.Appearance = appearance1;
            this.combo.ButtonsRight.Add(editorButton1);
            this.combo.Dock = System.Windows.Forms.DockStyle.Top;
            this.combo.Location = new System.Drawing.Point(0, 0);
            this.combo.Name = "combo";
            this.combo.ShowOverflowIndicator = true;
            this.combo.Size = new System.Drawing.Size(200, 24);
            this.combo.TabIndex = 0;
            this.combo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.combo_EditorButtonClick);
            this.combo.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // popupAdd
            // 
            this.popupAdd.PopupControl = this.ctrlTorzsadatAdd1;
            // 
            // ctrlTorzsadatAdd1
            // 
            this.ctrlTorzsadatAdd1.Location = new System.Drawing.Point(0, 30);
            this.ctrlTorzsadatAdd1.Name = "ctrlTorzsadatAdd1";
            this.ctrlTorzsadatAdd1.Size = new System.Drawing.Size(176, 88);
            this.ctrlTorzsadatAdd1.TabIndex = 1;
            this.ctrlTorzsadatAdd1.Visible = false;
            // 
            // ctrlTorzsadatSelectorAndAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.combo);
            this.Controls.Add(this.ctrlTorzsadatAdd1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlTorzsadatSelectorAndAdd";
            this.Size = new System.Drawing.Size(200, 26);
            ((System.ComponentModel.ISupportInitialize)(this.combo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor combo;
        private Infragistics.Win.Misc.UltraPopupControlContainer popupAdd;
        private ctrlTorzsadatAdd ctrlTorzsadatAdd1;
    }
}
