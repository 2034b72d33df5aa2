namespace e_iktat
{
    partial class dlgIntezkedes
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
            this.lblFeladat = new System.Windows.Forms.Label();
            this.lblUgyintezo = new System.Windows.Forms.Label();
            this.lblBeerkezes = new System.Windows.Forms.Label();
            this.lblHatarido = new System.Windows.Forms.Label();
            this.lblElintezes = new System.Windows.Forms.Label();
            this.feladat = new System.Windows.Forms.TextBox();
            this.ugyintezo_user_id = new ctrlUsersSelector();
            this.beerkezes_datuma = new System.Windows.Forms.DateTimePicker();
            this.hatarido_datum = new System.Windows.Forms.DateTimePicker();
            this.elintezes_datuma = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIrat
            // 
            this.lblIrat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIrat.Location = new System.Drawing.Point(10, 10);
            this.lblIrat.Name = "lblIrat";
            this.lblIrat.Size = new System.Drawing.Size(450, 20);
            // 
            // lblFeladat
            // 
            this.lblFeladat.Location = new System.Drawing.Point(10, 45);
            this.lblFeladat.Name = "lblFeladat";
            this.lblFeladat.Size = new System.Drawing.Size(95, 20);
            this.lblFeladat.Text = "Feladat:";
            // 
            // lblUgyintezo
            // 
            this.lblUgyintezo.Location = new System.Drawing.Point(10, 128);
            this.lblUgyintezo.Name = "lblUgyintezo";
            this.lblUgyintezo.Size = new System.Drawing.Size(95, 20);
            this.lblUgyintezo.Text = "Ügyintéző:";
            // 
            // lblBeerkezes
            // 
            this.lblBeerkezes.Location = new System.Drawing.Point(10, 163);
            this.lblBeerkezes.Name = "lblBeerkezes";
            this.lblBeerkezes.Size = new System.Drawing.Size(95, 20);
            this.lblBeerkezes.Text = "Indítva:";
            // 
            // lblHatarido
            // 
            this.lblHatarido.Location = new System.Drawing.Point(10, 193);
            this.lblHatarido.Name = "lblHatarido";
            this.lblHatarido.Size = new System.Drawing.Size(95, 20);
            this.lblHatarido.Text = "Határidő:";
            // 
            // lblElintezes
            // 
            this.lblElintezes.Location = new System.Drawing.Point(10, 223);
            this.lblElintezes.Name = "lblElintezes";
            this.lblElintezes.Size = new System.Drawing.Size(95, 20);
            this.lblElintezes.Text = "Elintézve:";
            // 
            // feladat
            // 
            this.feladat.Multiline = true;
            this.feladat.Location = new System.Drawing.Point(110, 42);
            this.feladat.Name = "feladat";
            this.feladat.Size = new System.Drawing.Size(350, 75);
            this.feladat.TabIndex = 0;
            // 
            // ugyintezo_user_id
            // 
            this.ugyintezo_user_id.Location = new System.Drawing.Point(110, 123);
            this.ugyintezo_user_id.Name = "ugyintezo_user_id";
            this.ugyintezo_user_id.Size = new System.Drawing.Size(350, 28);
            this.ugyintezo_user_id.TabIndex = 1;
            // 
            // beerkezes_datuma
            // 
            this.beerkezes_datuma.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.beerkezes_datuma.ShowCheckBox = true;
            this.beerkezes_datuma.Location = new System.Drawing.Point(110, 160);
            this.beerkezes_datuma.Name = "beerkezes_datuma";
            this.beerkezes_datuma.Size = new System.Drawing.Size(150, 20);
            this.beerkezes_datuma.TabIndex = 2;
            // 
            // hatarido_datum
            // 
            this.hatarido_datum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.hatarido_datum.ShowCheckBox = true;
            this.hatarido_datum.Location = new System.Drawing.Point(110, 190);
            this.hatarido_datum.Name = "hatarido_datum";
            this.hatarido_datum.Size = new System.Drawing.Size(150, 20);
            this.hatarido_datum.TabIndex = 3;
            // 
            // elintezes_datuma
            // 
            this.elintezes_datuma.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.elintezes_datuma.ShowCheckBox = true;
            this.elintezes_datuma.Location = new System.Drawing.Point(110, 220);
            this.elintezes_datuma.Name = "elintezes_datuma";
            this.elintezes_datuma.Size = new System.Drawing.Size(150, 20);
            this.elintezes_datuma.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(230, 255);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "Mentés";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(350, 255);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(110, 25);
            this.btnMegse.TabIndex = 6;
            this.btnMegse.Text = "Mégse";
            // 
            // dlgIntezkedes
            // 
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(470, 290);
            this.Controls.Add(this.lblIrat);
            this.Controls.Add(this.lblFeladat);
            this.Controls.Add(this.lblUgyintezo);
            this.Controls.Add(this.lblBeerkezes);
            this.Controls.Add(this.lblHatarido);
            this.Controls.Add(this.lblElintezes);
            this.Controls.Add(this.feladat);
            this.Controls.Add(this.ugyintezo_user_id);
            this.Controls.Add(this.beerkezes_datuma);
            this.Controls.Add(this.hatarido_datum);
            this.Controls.Add(this.elintezes_datuma);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgIntezkedes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Intézkedés";
            this.Load += new System.EventHandler(this.dlgIntezkedes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblIrat;
        private System.Windows.Forms.Label lblFeladat;
        private System.Windows.Forms.Label lblUgyintezo;
        private System.Windows.Forms.Label lblBeerkezes;
        private System.Windows.Forms.Label lblHatarido;
        private System.Windows.Forms.Label lblElintezes;
        private System.Windows.Forms.TextBox feladat;
        private ctrlUsersSelector ugyintezo_user_id;
        private System.Windows.Forms.DateTimePicker beerkezes_datuma;
        private System.Windows.Forms.DateTimePicker hatarido_datum;
        private System.Windows.Forms.DateTimePicker elintezes_datuma;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnMegse;
    }
}
