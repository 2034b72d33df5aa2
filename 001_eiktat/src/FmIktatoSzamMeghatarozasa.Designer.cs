namespace e_iktat
{
    partial class FmIktatoSzamMeghatarozasa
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
            this.lblErkeztetes = new System.Windows.Forms.Label();
            this.btnUjFoszamra = new System.Windows.Forms.Button();
            this.btnAlszamra = new System.Windows.Forms.Button();
            this.btnElozmenyre = new System.Windows.Forms.Button();
            this.btnGyujtore = new System.Windows.Forms.Button();
            this.btnNemKellIktatni = new System.Windows.Forms.Button();
            this.btnCsatoltIrat = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblErkeztetes
            // 
            this.lblErkeztetes.Location = new System.Drawing.Point(10, 10);
            this.lblErkeztetes.Name = "lblErkeztetes";
            this.lblErkeztetes.Size = new System.Drawing.Size(420, 75);
            // 
            // btnUjFoszamra
            // 
            this.btnUjFoszamra.Location = new System.Drawing.Point(10, 95);
            this.btnUjFoszamra.Name = "btnUjFoszamra";
            this.btnUjFoszamra.Size = new System.Drawing.Size(420, 28);
            this.btnUjFoszamra.TabIndex = 0;
            this.btnUjFoszamra.Text = "Iktatás új főszámra";
            this.btnUjFoszamra.Click += new System.EventHandler(this.btnUjFoszamra_Click);
            // 
            // btnAlszamra
            // 
            this.btnAlszamra.Location = new System.Drawing.Point(10, 129);
            this.btnAlszamra.Name = "btnAlszamra";
            this.btnAlszamra.Size = new System.Drawing.Size(420, 28);
            this.btnAlszamra.TabIndex = 1;
            this.btnAlszamra.Text = "Iktatás alszámra";
            this.btnAlszamra.Click += new System.EventHandler(this.btnAlszamra_Click);
            // 
            // btnElozmenyre
            // 
            this.btnElozmenyre.Location = new System.Drawing.Point(10, 163);
            this.btnElozmenyre.Name = "btnElozmenyre";
            this.btnElozmenyre.Size = new System.Drawing.Size(420, 28);
            this.btnElozmenyre.TabIndex = 2;
            this.btnElozmenyre.Text = "Iktatás előzmény keresésével";
            this.btnElozmenyre.Click += new System.EventHandler(this.btnElozmenyre_Click);
            // 
            // btnGyujtore
            // 
            this.btnGyujtore.Location = new System.Drawing.Point(10, 197);
            this.btnGyujtore.Name = "btnGyujtore";
            this.btnGyujtore.Size = new System.Drawing.Size(420, 28);
            this.btnGyujtore.TabIndex = 3;
            this.btnGyujtore.Text = "Iktatás gyűjtőre";
            this.btnGyujtore.Click += new System.EventHandler(this.btnGyujtore_Click);
            // 
            // btnNemKellIktatni
            // 
            this.btnNemKellIktatni.Location = new System.Drawing.Point(10, 231);
            this.btnNemKellIktatni.Name = "btnNemKellIktatni";
            this.btnNemKellIktatni.Size = new System.Drawing.Size(420, 28);
            this.btnNemKellIktatni.TabIndex = 4;
            this.btnNemKellIktatni.Text = "Nem kell iktatni";
            this.btnNemKellIktatni.Click += new System.EventHandler(this.btnNemKellIktatni_Click);
            // 
            // btnCsatoltIrat
            // 
            this.btnCsatoltIrat.Location = new System.Drawing.Point(10, 265);
            this.btnCsatoltIrat.Name = "btnCsatoltIrat";
            this.btnCsatoltIrat.Size = new System.Drawing.Size(420, 28);
            this.btnCsatoltIrat.TabIndex = 5;
            this.btnCsatoltIrat.Text = "Csatolt irat megnyitása";
            this.btnCsatoltIrat.Click += new System.EventHandler(this.btnCsatoltIrat_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.Location = new System.Drawing.Point(10, 299);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(420, 28);
            this.btnMegse.TabIndex = 6;
            this.btnMegse.Text = "Mégse";
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // FmIktatoSzamMeghatarozasa
            // 
            this.ClientSize = new System.Drawing.Size(440, 339);
            this.Controls.Add(this.lblErkeztetes);
            this.Controls.Add(this.btnUjFoszamra);
            this.Controls.Add(this.btnAlszamra);
            this.Controls.Add(this.btnElozmenyre);
            this.Controls.Add(this.btnGyujtore);
            this.Controls.Add(this.btnNemKellIktatni);
            this.Controls.Add(this.btnCsatoltIrat);
            this.Controls.Add(this.btnMegse);
            this.Name = "FmIktatoSzamMeghatarozasa";
            this.Text = "Iktatószám meghatározása";
            this.Load += new System.EventHandler(this.FmIktatoSzamMeghatarozasa_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmIktatoSzamMeghatarozasa_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblErkeztetes;
        private System.Windows.Forms.Button btnUjFoszamra;
        private System.Windows.Forms.Button btnAlszamra;
        private System.Windows.Forms.Button btnElozmenyre;
        private System.Windows.Forms.Button btnGyujtore;
        private System.Windows.Forms.Button btnNemKellIktatni;
        private System.Windows.Forms.Button btnCsatoltIrat;
        private System.Windows.Forms.Button btnMegse;
    }
}
