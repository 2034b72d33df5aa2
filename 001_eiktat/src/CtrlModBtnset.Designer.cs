namespace e_iktat
{
    partial class CtrlModBtnset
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
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnDel = new Infragistics.Win.Misc.UltraButton();
            this.btnUp = new Infragistics.Win.Misc.UltraButton();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.btnCancel);
            this.gbMain.Controls.Add(this.btnDel);
            this.gbMain.Controls.Add(this.btnUp);
            this.gbMain.Controls.Add(this.btnAdd);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(97, 125);
            this.gbMain.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Mégse";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDel
            // 
            this.btnDel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(91, 24);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "Törlés";
            // 
            // btnUp
            // 
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(91, 24);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "Módosítás";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(91, 24);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Új";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // CtrlModBtnset
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbMain);
            this.Name = "CtrlModBtnset";
            this.Size = new System.Drawing.Size(97, 125);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        protected internal Infragistics.Win.Misc.UltraButton btnAdd;
        protected internal Infragistics.Win.Misc.UltraButton btnUp;
        protected internal Infragistics.Win.Misc.UltraButton btnDel;
        protected internal Infragistics.Win.Misc.UltraButton btnCancel;
    }
}
