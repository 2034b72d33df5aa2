namespace e_iktat
{
    partial class ctrlVezetoiKimutatas3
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
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Text = "Havi forgalmi statisztika";
            // 
            // ctrlVezetoiKimutatas3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlVezetoiKimutatas3";
            this.ResumeLayout(false);
        }
    }
}
