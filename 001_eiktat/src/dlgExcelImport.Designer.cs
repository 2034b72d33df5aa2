namespace e_iktat
{
    partial class dlgExcelImport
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
            this.gridEllenorzes = new System.Windows.Forms.DataGridView();
            this.panelGombok = new System.Windows.Forms.FlowLayoutPanel();
            this.btnImportFile = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridEllenorzes)).BeginInit();
            this.panelGombok.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridEllenorzes
            // 
            this.gridEllenorzes.AllowUserToAddRows = false;
            this.gridEllenorzes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEllenorzes.Name = "gridEllenorzes";
            this.gridEllenorzes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEllenorzes.TabIndex = 0;
            // 
            // panelGombok
            // 
            this.panelGombok.Controls.Add(this.btnImportFile);
            this.panelGombok.Controls.Add(this.btnDel);
            this.panelGombok.Controls.Add(this.btnOK);
            this.panelGombok.Controls.Add(this.btnMegse);
            this.panelGombok.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGombok.Name = "panelGombok";
            this.panelGombok.Size = new System.Drawing.Size(784, 34);
            // 
            // btnImportFile
            // 
            this.btnImportFile.Name = "btnImportFile";
            this.btnImportFile.Size = new System.Drawing.Size(160, 25);
            this.btnImportFile.TabIndex = 1;
            this.btnImportFile.Text = "Excel fájl betöltése...";
            this.btnImportFile.Click += new System.EventHandler(this.btnImportFile_Click);
            // 
            // btnDel
            // 
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(160, 25);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "Kijelölt sorok törlése";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(160, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "ADATOK ÁTTÖLTÉSE";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 4;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgExcelImport
            // 
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(784, 481);
            this.Controls.Add(this.gridEllenorzes);
            this.Controls.Add(this.panelGombok);
            this.Name = "dlgExcelImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tömeges iktatás: importálás Excel fájlból";
            ((System.ComponentModel.ISupportInitialize)(this.gridEllenorzes)).EndInit();
            this.panelGombok.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView gridEllenorzes;
        private System.Windows.Forms.FlowLayoutPanel panelGombok;
        private System.Windows.Forms.Button btnImportFile;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
