namespace e_iktat
{
    partial class ctrlVezetoiKimutatas2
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
            this.gbMain.Text = "Iratok megoszlása ágazati jelenként";
            // 
            // ctrlVezetoiKimutatas2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlVezetoiKimutatas2";
            this.ResumeLayout(false);
        }
    }
}
