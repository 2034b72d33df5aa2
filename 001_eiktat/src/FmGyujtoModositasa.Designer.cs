namespace e_iktat
{
    partial class FmGyujtoModositasa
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
            this.gridIratok = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panelGombok = new System.Windows.Forms.FlowLayoutPanel();
            this.btnIratModositas = new System.Windows.Forms.Button();
            this.btnFoszamAdatok = new System.Windows.Forms.Button();
            this.btnBezar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridIratok)).BeginInit();
            this.panelGombok.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCim
            // 
            this.lblCim.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCim.Name = "lblCim";
            this.lblCim.Size = new System.Drawing.Size(800, 28);
            this.lblCim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridIratok
            // 
            this.gridIratok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIratok.Name = "gridIratok";
            this.gridIratok.TabIndex = 0;
            this.gridIratok.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridIratok_DoubleClickRow);
            // 
            // panelGombok
            // 
            this.panelGombok.Controls.Add(this.btnIratModositas);
            this.panelGombok.Controls.Add(this.btnFoszamAdatok);
            this.panelGombok.Controls.Add(this.btnBezar);
            this.panelGombok.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelGombok.Name = "panelGombok";
            this.panelGombok.Size = new System.Drawing.Size(800, 36);
            // 
            // btnIratModositas
            // 
            this.btnIratModositas.Name = "btnIratModositas";
            this.btnIratModositas.Size = new System.Drawing.Size(200, 27);
            this.btnIratModositas.TabIndex = 1;
            this.btnIratModositas.Text = "Kijelölt irat módosítása";
            this.btnIratModositas.Click += new System.EventHandler(this.btnIratModositas_Click);
            // 
            // btnFoszamAdatok
            // 
            this.btnFoszamAdatok.Name = "btnFoszamAdatok";
            this.btnFoszamAdatok.Size = new System.Drawing.Size(200, 27);
            this.btnFoszamAdatok.TabIndex = 2;
            this.btnFoszamAdatok.Text = "Főszám adatainak módosítása";
            this.btnFoszamAdatok.Click += new System.EventHandler(this.btnFoszamAdatok_Click);
            // 
            // btnBezar
            // 
            this.btnBezar.Name = "btnBezar";
            this.btnBezar.Size = new System.Drawing.Size(120, 27);
            this.btnBezar.TabIndex = 3;
            this.btnBezar.Text = "Bezár";
            this.btnBezar.Click += new System.EventHandler(this.btnBezar_Click);
            // 
            // FmGyujtoModositasa
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.gridIratok);
            this.Controls.Add(this.lblCim);
            this.Controls.Add(this.panelGombok);
            this.Name = "FmGyujtoModositasa";
            this.Text = "Gyűjtő módosítása";
            this.Load += new System.EventHandler(this.FmGyujtoModositasa_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmGyujtoModositasa_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridIratok)).EndInit();
            this.panelGombok.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblCim;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridIratok;
        private System.Windows.Forms.FlowLayoutPanel panelGombok;
        private System.Windows.Forms.Button btnIratModositas;
        private System.Windows.Forms.Button btnFoszamAdatok;
        private System.Windows.Forms.Button btnBezar;
    }
}
