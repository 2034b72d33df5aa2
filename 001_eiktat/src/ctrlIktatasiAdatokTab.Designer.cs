namespace e_iktat
{
    partial class ctrlIktatasiAdatokTab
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabIratok = new System.Windows.Forms.TabPage();
            this.ultraGridIratok = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabAadatlap = new System.Windows.Forms.TabPage();
            this.gridAadatlap = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabControl.SuspendLayout();
            this.tabIratok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridIratok)).BeginInit();
            this.tabAadatlap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAadatlap)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabIratok);
            this.tabControl.Controls.Add(this.tabAadatlap);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(958, 257);
            this.tabControl.TabIndex = 0;
            // 
            // tabIratok
            // 
            this.tabIratok.Controls.Add(this.ultraGridIratok);
            this.tabIratok.Name = "tabIratok";
            this.tabIratok.TabIndex = 0;
            this.tabIratok.Text = "Iratok";
            // 
            // ultraGridIratok
            // 
            this.ultraGridIratok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridIratok.Name = "ultraGridIratok";
            this.ultraGridIratok.TabIndex = 0;
            // 
            // tabAadatlap
            // 
            this.tabAadatlap.Controls.Add(this.gridAadatlap);
            this.tabAadatlap.Name = "tabAadatlap";
            this.tabAadatlap.TabIndex = 1;
            this.tabAadatlap.Text = "A adatlapok";
            // 
            // gridAadatlap
            // 
            this.gridAadatlap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAadatlap.Name = "gridAadatlap";
            this.gridAadatlap.TabIndex = 0;
            // 
            // ctrlIktatasiAdatokTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlIktatasiAdatokTab";
            this.Size = new System.Drawing.Size(958, 257);
            this.tabControl.ResumeLayout(false);
            this.tabIratok.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridIratok)).EndInit();
            this.tabAadatlap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAadatlap)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabIratok;
        private System.Windows.Forms.TabPage tabAadatlap;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid ultraGridIratok;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridAadatlap;
    }
}
