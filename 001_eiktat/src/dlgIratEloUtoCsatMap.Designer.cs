namespace e_iktat
{
    partial class dlgIratEloUtoCsatMap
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
            this.treeMap = new System.Windows.Forms.TreeView();
            this.btnBezar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeMap
            // 
            this.treeMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMap.Name = "treeMap";
            this.treeMap.TabIndex = 0;
            // 
            // btnBezar
            // 
            this.btnBezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBezar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnBezar.Name = "btnBezar";
            this.btnBezar.Size = new System.Drawing.Size(450, 28);
            this.btnBezar.TabIndex = 1;
            this.btnBezar.Text = "Bezár";
            // 
            // dlgIratEloUtoCsatMap
            // 
            this.CancelButton = this.btnBezar;
            this.ClientSize = new System.Drawing.Size(450, 350);
            this.Controls.Add(this.treeMap);
            this.Controls.Add(this.btnBezar);
            this.Name = "dlgIratEloUtoCsatMap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Irat kapcsolatai";
            this.Load += new System.EventHandler(this.dlgIratEloUtoCsatMap_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.dlgIratEloUtoCsatMap_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView treeMap;
        private System.Windows.Forms.Button btnBezar;
    }
}
