namespace e_iktat
{
    partial class dlgDataTableShowerAndSaveXmlTxt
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
            this.panelGombok = new System.Windows.Forms.FlowLayoutPanel();
            this.btnXml = new System.Windows.Forms.Button();
            this.btnTxt = new System.Windows.Forms.Button();
            this.btnBezar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.panelGombok.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.TabIndex = 0;
            // 
            // panelGombok
            // 
            this.panelGombok.Controls.Add(this.btnXml);
            this.panelGombok.Controls.Add(this.btnTxt);
            this.panelGombok.Controls.Add(this.btnBezar);
            this.panelGombok.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelGombok.Name = "panelGombok";
            this.panelGombok.Size = new System.Drawing.Size(700, 34);
            // 
            // btnXml
            // 
            this.btnXml.Name = "btnXml";
            this.btnXml.Size = new System.Drawing.Size(120, 25);
            this.btnXml.TabIndex = 1;
            this.btnXml.Text = "Mentés XML-be";
            this.btnXml.Click += new System.EventHandler(this.btnXml_Click);
            // 
            // btnTxt
            // 
            this.btnTxt.Name = "btnTxt";
            this.btnTxt.Size = new System.Drawing.Size(120, 25);
            this.btnTxt.TabIndex = 2;
            this.btnTxt.Text = "Mentés TXT-be";
            this.btnTxt.Click += new System.EventHandler(this.btnTxt_Click);
            // 
            // btnBezar
            // 
            this.btnBezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBezar.Name = "btnBezar";
            this.btnBezar.Size = new System.Drawing.Size(120, 25);
            this.btnBezar.TabIndex = 3;
            this.btnBezar.Text = "Bezár";
            // 
            // dlgDataTableShowerAndSaveXmlTxt
            // 
            this.CancelButton = this.btnBezar;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelGombok);
            this.Name = "dlgDataTableShowerAndSaveXmlTxt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adatok";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.panelGombok.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.FlowLayoutPanel panelGombok;
        private System.Windows.Forms.Button btnXml;
        private System.Windows.Forms.Button btnTxt;
        private System.Windows.Forms.Button btnBezar;
    }
}
