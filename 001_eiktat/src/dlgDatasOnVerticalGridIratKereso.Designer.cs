namespace e_iktat
{
    partial class dlgDatasOnVerticalGridIratKereso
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
            this.grid = new System.Windows.Forms.DataGridView();
            this.colMezo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colErtek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBezar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colMezo, this.colErtek });
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.TabIndex = 0;
            // 
            // colMezo
            // 
            this.colMezo.HeaderText = "Adat";
            this.colMezo.Name = "colMezo";
            this.colMezo.Width = 160;
            // 
            // colErtek
            // 
            this.colErtek.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colErtek.HeaderText = "Érték";
            this.colErtek.Name = "colErtek";
            // 
            // btnBezar
            // 
            this.btnBezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBezar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnBezar.Name = "btnBezar";
            this.btnBezar.Size = new System.Drawing.Size(500, 28);
            this.btnBezar.TabIndex = 1;
            this.btnBezar.Text = "Bezár";
            // 
            // dlgDatasOnVerticalGridIratKereso
            // 
            this.CancelButton = this.btnBezar;
            this.ClientSize = new System.Drawing.Size(500, 450);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btnBezar);
            this.Name = "dlgDatasOnVerticalGridIratKereso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.dlgDatasOnVerticalGridIratKereso_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMezo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErtek;
        private System.Windows.Forms.Button btnBezar;
    }
}
