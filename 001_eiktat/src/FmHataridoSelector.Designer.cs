namespace e_iktat
{
    partial class FmHataridoSelector
    {
        private System.ComponentModel.IContainer components;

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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            this.comboHataridoNapok = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.comboHataridoNapok)).BeginInit();
            this.SuspendLayout();
            // 
            // comboHataridoNapok
            // 
            this.comboHataridoNapok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboHataridoNapok.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = 3;
            valueListItem1.DisplayText = "3 nap";
            valueListItem2.DataValue = 5;
            valueListItem2.DisplayText = "5 nap";
            valueListItem3.DataValue = 8;
            valueListItem3.DisplayText = "8 nap";
            valueListItem4.DataValue = 10;
            valueListItem4.DisplayText = "10 nap";
            valueListItem5.DataValue = 15;
            valueListItem5.DisplayText = "15 nap";
            valueListItem6.DataValue = 20;
            valueListItem6.DisplayText = "20 nap";
            valueListItem7.DataValue = 21;
            valueListItem7.DisplayText = "21 nap";
            valueListItem8.DataValue = 25;
            valueListItem8.DisplayText = "25 nap";
            valueListItem9.DataValue = 30;
            valueListItem9.DisplayText = "30 nap";
            valueListItem10.DataValue = 35;
            valueListItem10.DisplayText = "35 nap";
            valueListItem11.DataValue = 40;
            valueListItem11.DisplayText = "40 nap";
            valueListItem12.DataValue = 45;
            valueListItem12.DisplayText = "45 nap";
            valueListItem13.DataValue = 50;
            valueListItem13.DisplayText = "50 nap";
            valueListItem14.DataValue = 75;
            valueListItem14.DisplayText = "75 nap";
            valueListItem15.DataValue = 60;
            valueListItem15.DisplayText = "2 hónap";
            valueListItem16.DataValue = 90;
            valueListItem16.DisplayText = "3 hónap";
            this.comboHataridoNapok.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16});
            this.comboHataridoNapok.Location = new System.Drawing.Point(0, 0);
            this.comboHataridoNapok.Name = "comboHataridoNapok";
            this.comboHataridoNapok.Size = new System.Drawing.Size(120, 23);
            this.comboHataridoNapok.TabIndex = 0;
            this.comboHataridoNapok.ValueChanged += new System.EventHandler(this.comboHataridoNapok_ValueChanged);
            // 
            // FmHataridoSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(120, 29);
            this.Controls.Add(this.comboHataridoNapok);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmHataridoSelector";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Hat.i.:";
            this.Load += new System.EventHandler(this.FmHataridoSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboHataridoNapok)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboHataridoNapok;
    }
}
