namespace e_iktat
{
    partial class FmGridSelector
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
            this.lblCim = new System.Windows.Forms.Label();
            this.grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panelGombok = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.panelGombok.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCim
            // 
            this.lblCim.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCim.Name = "lblCim";
            this.lblCim.Size = new System.Drawing.Size(500, 40);
            this.lblCim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.TabIndex = 0;
            this.grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            // 
            // panelGombok
            // 
            this.panelGombok.Controls.Add(this.btnOK);
            this.panelGombok.Controls.Add(this.btnMegse);
            this.panelGombok.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelGombok.Name = "panelGombok";
            this.panelGombok.Size = new System.Drawing.Size(500, 34);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Kiválaszt";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 2;
            this.btnMegse.Text = "Mégse";
            // 
            // FmGridSelector
            // 
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lblCim);
            this.Controls.Add(this.panelGombok);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmGridSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kiválasztás";
            this.Load += new System.EventHandler(this.FmGridSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.panelGombok.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblCim;
        private Infragistics.Win.UltraWinGrid.UltraGrid grid;
        private System.Windows.Forms.FlowLayoutPanel panelGombok;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
