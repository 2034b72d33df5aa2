namespace e_iktat
{
    partial class ctrlIratBetekintoFeljec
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.lblCimkeUgyirat = new Infragistics.Win.Misc.UltraLabel();
            this.ugyirat = new Infragistics.Win.Misc.UltraLabel();
            this.lblCimkeUgyfel = new Infragistics.Win.Misc.UltraLabel();
            this.ugyfel = new Infragistics.Win.Misc.UltraLabel();
            this.lblCimkeIrattar = new Infragistics.Win.Misc.UltraLabel();
            this.irattar = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // lblCimkeUgyirat
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblCimkeUgyirat.Appearance = appearance1;
            this.lblCimkeUgyirat.AutoSize = true;
            this.lblCimkeUgyirat.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCimkeUgyirat.Name = "lblCimkeUgyirat";
            this.lblCimkeUgyirat.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCimkeUgyirat.TabIndex = 0;
            this.lblCimkeUgyirat.Text = "Ügyirat:";
            // 
            // ugyirat
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            appearance2.FontData.BoldAsString = "True";
            this.ugyirat.Appearance = appearance2;
            this.ugyirat.AutoSize = true;
            this.ugyirat.Dock = System.Windows.Forms.DockStyle.Left;
            this.ugyirat.Name = "ugyirat";
            this.ugyirat.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ugyirat.TabIndex = 1;
            this.ugyirat.Text = "-";
            // 
            // lblCimkeUgyfel
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblCimkeUgyfel.Appearance = appearance3;
            this.lblCimkeUgyfel.AutoSize = true;
            this.lblCimkeUgyfel.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCimkeUgyfel.Name = "lblCimkeUgyfel";
            this.lblCimkeUgyfel.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCimkeUgyfel.TabIndex = 2;
            this.lblCimkeUgyfel.Text = "Ügyfél:";
            // 
            // ugyfel
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            appearance4.FontData.BoldAsString = "True";
            this.ugyfel.Appearance = appearance4;
            this.ugyfel.AutoSize = true;
            this.ugyfel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ugyfel.Name = "ugyfel";
            this.ugyfel.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ugyfel.TabIndex = 3;
            this.ugyfel.Text = "-";
            // 
            // lblCimkeIrattar
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblCimkeIrattar.Appearance = appearance5;
            this.lblCimkeIrattar.AutoSize = true;
            this.lblCimkeIrattar.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCimkeIrattar.Name = "lblCimkeIrattar";
            this.lblCimkeIrattar.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCimkeIrattar.TabIndex = 4;
            this.lblCimkeIrattar.Text = "Irattár:";
            // 
            // irattar
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            appearance6.FontData.BoldAsString = "True";
            this.irattar.Appearance = appearance6;
            this.irattar.AutoSize = true;
            this.irattar.Dock = System.Windows.Forms.DockStyle.Left;
            this.irattar.Name = "irattar";
            this.irattar.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.irattar.TabIndex = 5;
            this.irattar.Text = "-";
            // 
            // ctrlIratBetekintoFeljec
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.irattar);
            this.Controls.Add(this.lblCimkeIrattar);
            this.Controls.Add(this.ugyfel);
            this.Controls.Add(this.lblCimkeUgyfel);
            this.Controls.Add(this.ugyirat);
            this.Controls.Add(this.lblCimkeUgyirat);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlIratBetekintoFeljec";
            this.Size = new System.Drawing.Size(958, 31);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected internal Infragistics.Win.Misc.UltraLabel lblCimkeUgyirat;
        protected internal Infragistics.Win.Misc.UltraLabel ugyirat;
        protected internal Infragistics.Win.Misc.UltraLabel lblCimkeUgyfel;
        protected internal Infragistics.Win.Misc.UltraLabel ugyfel;
        protected internal Infragistics.Win.Misc.UltraLabel lblCimkeIrattar;
        protected internal Infragistics.Win.Misc.UltraLabel irattar;
    }
}
