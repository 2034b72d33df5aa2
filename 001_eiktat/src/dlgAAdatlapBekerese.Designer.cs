namespace e_iktat
{
    partial class dlgAAdatlapBekerese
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
            this.lblIrat = new System.Windows.Forms.Label();
            this.panelMezok = new System.Windows.Forms.FlowLayoutPanel();
            this.lblIrattariJel = new System.Windows.Forms.Label();
            this.irattari_jel = new System.Windows.Forms.TextBox();
            this.lblDatum = new System.Windows.Forms.Label();
            this.datum = new System.Windows.Forms.DateTimePicker();
            this.lblAlairo = new System.Windows.Forms.Label();
            this.alairo_user_id = new ctrlUsersSelector();
            this.lblHiba = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIrat
            // 
            this.lblIrat.Location = new System.Drawing.Point(10, 8);
            this.lblIrat.Name = "lblIrat";
            this.lblIrat.Size = new System.Drawing.Size(560, 20);
            // 
            // panelMezok
            // 
            this.panelMezok.Location = new System.Drawing.Point(10, 32);
            this.panelMezok.Name = "panelMezok";
            this.panelMezok.Size = new System.Drawing.Size(520, 112);
            this.panelMezok.TabIndex = 0;
            // 
            // lblIrattariJel
            // 
            this.lblIrattariJel.Location = new System.Drawing.Point(10, 153);
            this.lblIrattariJel.Name = "lblIrattariJel";
            this.lblIrattariJel.Size = new System.Drawing.Size(100, 20);
            this.lblIrattariJel.Text = "Irattári jel:";
            // 
            // irattari_jel
            // 
            this.irattari_jel.Location = new System.Drawing.Point(110, 150);
            this.irattari_jel.Name = "irattari_jel";
            this.irattari_jel.Size = new System.Drawing.Size(150, 20);
            this.irattari_jel.TabIndex = 1;
            // 
            // lblDatum
            // 
            this.lblDatum.Location = new System.Drawing.Point(280, 153);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(60, 20);
            this.lblDatum.Text = "Dátum:";
            // 
            // datum
            // 
            this.datum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datum.Location = new System.Drawing.Point(340, 150);
            this.datum.Name = "datum";
            this.datum.Size = new System.Drawing.Size(120, 20);
            this.datum.TabIndex = 2;
            // 
            // lblAlairo
            // 
            this.lblAlairo.Location = new System.Drawing.Point(10, 183);
            this.lblAlairo.Name = "lblAlairo";
            this.lblAlairo.Size = new System.Drawing.Size(100, 20);
            this.lblAlairo.Text = "Aláíró:";
            // 
            // alairo_user_id
            // 
            this.alairo_user_id.Location = new System.Drawing.Point(110, 178);
            this.alairo_user_id.Name = "alairo_user_id";
            this.alairo_user_id.Size = new System.Drawing.Size(350, 28);
            this.alairo_user_id.TabIndex = 3;
            // 
            // lblHiba
            // 
            this.lblHiba.ForeColor = System.Drawing.Color.Red;
            this.lblHiba.Location = new System.Drawing.Point(10, 218);
            this.lblHiba.Name = "lblHiba";
            this.lblHiba.Size = new System.Drawing.Size(320, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(340, 215);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "Mentés";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(460, 215);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 5;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgAAdatlapBekerese
            // 
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(580, 250);
            this.Controls.Add(this.lblIrat);
            this.Controls.Add(this.panelMezok);
            this.Controls.Add(this.lblIrattariJel);
            this.Controls.Add(this.irattari_jel);
            this.Controls.Add(this.lblDatum);
            this.Controls.Add(this.datum);
            this.Controls.Add(this.lblAlairo);
            this.Controls.Add(this.alairo_user_id);
            this.Controls.Add(this.lblHiba);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAAdatlapBekerese";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "A adatlap";
            this.Load += new System.EventHandler(this.dlgAAdatlapBekerese_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblIrat;
        private System.Windows.Forms.FlowLayoutPanel panelMezok;
        private System.Windows.Forms.Label lblIrattariJel;
        private System.Windows.Forms.TextBox irattari_jel;
        private System.Windows.Forms.Label lblDatum;
        private System.Windows.Forms.DateTimePicker datum;
        private System.Windows.Forms.Label lblAlairo;
        private ctrlUsersSelector alairo_user_id;
        private System.Windows.Forms.Label lblHiba;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
