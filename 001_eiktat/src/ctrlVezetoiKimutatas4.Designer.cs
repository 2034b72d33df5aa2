namespace e_iktat
{
    partial class ctrlVezetoiKimutatas4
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
            this.gbMain.Text = "Elintézési idők statisztikája";
            // 
            // ctrlVezetoiKimutatas4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlVezetoiKimutatas4";
            this.ResumeLayout(false);
        }
    }
}
