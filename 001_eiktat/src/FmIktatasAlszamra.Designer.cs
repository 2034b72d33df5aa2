namespace e_iktat
{
    partial class FmIktatasAlszamra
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
            this.ctrlIratBetekintoFeljec1 = new ctrlIratBetekintoFeljec();
            this.gbIratAdatok = new System.Windows.Forms.GroupBox();
            this.lblErkAzon = new System.Windows.Forms.Label();
            this.erkeztetesi_azonosito = new System.Windows.Forms.Label();
            this.lblBeerkezes = new System.Windows.Forms.Label();
            this.beerkezes_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblModja = new System.Windows.Forms.Label();
            this.beerkezes_modja_id = new ctrlTorzsadatSelectorAndAdd();
            this.lblIratTipusa = new System.Windows.Forms.Label();
            this.ctrlIratTipusa = new ctrlTorzsadatSelectorAndAdd();
            this.lblTargy = new System.Windows.Forms.Label();
            this.irat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblMegjegyzes = new System.Windows.Forms.Label();
            this.megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ctrlErkeztetesRedukalt1 = new ctrlErkeztetesRedukalt();
            this.ctrlUgyiratJellemzok3Helye1 = new ctrlUgyiratJellemzok3Helye();
            this.btnMentes = new System.Windows.Forms.Button();
            this.btnKilep = new System.Windows.Forms.Button();
            this.gbIratAdatok.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrlIratBetekintoFeljec1
            // 
            this.ctrlIratBetekintoFeljec1.Location = new System.Drawing.Point(3, 5);
            this.ctrlIratBetekintoFeljec1.Name = "ctrlIratBetekintoFeljec1";
            this.ctrlIratBetekintoFeljec1.Size = new System.Drawing.Size(958, 31);
            // 
            // gbIratAdatok
            // 
            this.gbIratAdatok.Controls.Add(this.lblErkAzon);
            this.gbIratAdatok.Controls.Add(this.erkeztetesi_azonosito);
            this.gbIratAdatok.Controls.Add(this.lblBeerkezes);
            this.gbIratAdatok.Controls.Add(this.beerkezes_idopontja);
            this.gbIratAdatok.Controls.Add(this.lblModja);
            this.gbIratAdatok.Controls.Add(this.beerkezes_modja_id);
            this.gbIratAdatok.Controls.Add(this.lblIratTipusa);
            this.gbIratAdatok.Controls.Add(this.ctrlIratTipusa);
            this.gbIratAdatok.Controls.Add(this.lblTargy);
            this.gbIratAdatok.Controls.Add(this.irat_targya);
            this.gbIratAdatok.Controls.Add(this.lblMegjegyzes);
            this.gbIratAdatok.Controls.Add(this.megjegyzes);
            this.gbIratAdatok.Location = new System.Drawing.Point(10, 41);
            this.gbIratAdatok.Name = "gbIratAdatok";
            this.gbIratAdatok.Size = new System.Drawing.Size(600, 230);
            this.gbIratAdatok.TabIndex = 0;
            this.gbIratAdatok.Text = "Irat adatai";
            // 
            // lblErkAzon
            // 
            this.lblErkAzon.Location = new System.Drawing.Point(10, 25);
            this.lblErkAzon.Name = "lblErkAzon";
            this.lblErkAzon.Size = new System.Drawing.Size(120, 20);
            this.lblErkAzon.Text = "Érkeztetési azon.:";
            // 
            // erkeztetesi_azonosito
            // 
            this.erkeztetesi_azonosito.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.erkeztetesi_azonosito.Location = new System.Drawing.Point(130, 25);
            this.erkeztetesi_azonosito.Name = "erkeztetesi_azonosito";
            this.erkeztetesi_azonosito.Size = new System.Drawing.Size(200, 20);
            // 
            // lblBeerkezes
            // 
            this.lblBeerkezes.Location = new System.Drawing.Point(10, 58);
            this.lblBeerkezes.Name = "lblBeerkezes";
            this.lblBeerkezes.Size = new System.Drawing.Size(120, 20);
            this.lblBeerkezes.Text = "Beérkezés ideje:";
            // 
            // beerkezes_idopontja
            // 
            this.beerkezes_idopontja.Location = new System.Drawing.Point(130, 55);
            this.beerkezes_idopontja.Name = "beerkezes_idopontja";
            this.beerkezes_idopontja.Size = new System.Drawing.Size(150, 22);
            this.beerkezes_idopontja.TabIndex = 0;
            // 
            // lblModja
            // 
            this.lblModja.Location = new System.Drawing.Point(10, 91);
            this.lblModja.Name = "lblModja";
            this.lblModja.Size = new System.Drawing.Size(120, 20);
            this.lblModja.Text = "Beérkezés módja:";
            // 
            // beerkezes_modja_id
            // 
            this.beerkezes_modja_id.Location = new System.Drawing.Point(130, 86);
            this.beerkezes_modja_id.Name = "beerkezes_modja_id";
            this.beerkezes_modja_id.Size = new System.Drawing.Size(300, 26);
            this.beerkezes_modja_id.TabIndex = 1;
            // 
            // lblIratTipusa
            // 
            this.lblIratTipusa.Location = new System.Drawing.Point(10, 124);
            this.lblIratTipusa.Name = "lblIratTipusa";
            this.lblIratTipusa.Size = new System.Drawing.Size(120, 20);
            this.lblIratTipusa.Text = "Irat típusa:";
            // 
            // ctrlIratTipusa
            // 
            this.ctrlIratTipusa.Location = new System.Drawing.Point(130, 119);
            this.ctrlIratTipusa.Name = "ctrlIratTipusa";
            this.ctrlIratTipusa.Size = new System.Drawing.Size(300, 26);
            this.ctrlIratTipusa.TabIndex = 2;
            // 
            // lblTargy
            // 
            this.lblTargy.Location = new System.Drawing.Point(10, 157);
            this.lblTargy.Name = "lblTargy";
            this.lblTargy.Size = new System.Drawing.Size(120, 20);
            this.lblTargy.Text = "Tárgy:";
            // 
            // irat_targya
            // 
            this.irat_targya.Location = new System.Drawing.Point(130, 154);
            this.irat_targya.Name = "irat_targya";
            this.irat_targya.Size = new System.Drawing.Size(460, 22);
            this.irat_targya.TabIndex = 3;
            // 
            // lblMegjegyzes
            // 
            this.lblMegjegyzes.Location = new System.Drawing.Point(10, 190);
            this.lblMegjegyzes.Name = "lblMegjegyzes";
            this.lblMegjegyzes.Size = new System.Drawing.Size(120, 20);
            this.lblMegjegyzes.Text = "Megjegyzés:";
            // 
            // megjegyzes
            // 
            this.megjegyzes.Location = new System.Drawing.Point(130, 187);
            this.megjegyzes.Name = "megjegyzes";
            this.megjegyzes.Size = new System.Drawing.Size(460, 22);
            this.megjegyzes.TabIndex = 4;
            // 
            // ctrlErkeztetesRedukalt1
            // 
            this.ctrlErkeztetesRedukalt1.Location = new System.Drawing.Point(10, 277);
            this.ctrlErkeztetesRedukalt1.Name = "ctrlErkeztetesRedukalt1";
            this.ctrlErkeztetesRedukalt1.Size = new System.Drawing.Size(342, 276);
            this.ctrlErkeztetesRedukalt1.TabIndex = 1;
            // 
            // ctrlUgyiratJellemzok3Helye1
            // 
            this.ctrlUgyiratJellemzok3Helye1.Location = new System.Drawing.Point(620, 41);
            this.ctrlUgyiratJellemzok3Helye1.Name = "ctrlUgyiratJellemzok3Helye1";
            this.ctrlUgyiratJellemzok3Helye1.Size = new System.Drawing.Size(260, 169);
            this.ctrlUgyiratJellemzok3Helye1.TabIndex = 2;
            // 
            // btnMentes
            // 
            this.btnMentes.Location = new System.Drawing.Point(620, 520);
            this.btnMentes.Name = "btnMentes";
            this.btnMentes.Size = new System.Drawing.Size(200, 30);
            this.btnMentes.TabIndex = 3;
            this.btnMentes.Text = "Mentés (iktatás)";
            this.btnMentes.Click += new System.EventHandler(this.btnMentes_Click);
            // 
            // btnKilep
            // 
            this.btnKilep.Location = new System.Drawing.Point(830, 520);
            this.btnKilep.Name = "btnKilep";
            this.btnKilep.Size = new System.Drawing.Size(120, 30);
            this.btnKilep.TabIndex = 4;
            this.btnKilep.Text = "Kilépés";
            this.btnKilep.Click += new System.EventHandler(this.btnKilep_Click);
            // 
            // FmIktatasAlszamra
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(964, 562);
            this.Controls.Add(this.ctrlIratBetekintoFeljec1);
            this.Controls.Add(this.gbIratAdatok);
            this.Controls.Add(this.ctrlErkeztetesRedukalt1);
            this.Controls.Add(this.ctrlUgyiratJellemzok3Helye1);
            this.Controls.Add(this.btnMentes);
            this.Controls.Add(this.btnKilep);
            this.Name = "FmIktatasAlszamra";
            this.Text = "Iktatás alszámra";
            this.Load += new System.EventHandler(this.FmIktatasAlszamra_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmIktatasAlszamra_FormClosing);
            this.gbIratAdatok.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ctrlIratBetekintoFeljec ctrlIratBetekintoFeljec1;
        private System.Windows.Forms.GroupBox gbIratAdatok;
        private System.Windows.Forms.Label lblErkAzon;
        private System.Windows.Forms.Label erkeztetesi_azonosito;
        private System.Windows.Forms.Label lblBeerkezes;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor beerkezes_idopontja;
        private System.Windows.Forms.Label lblModja;
        private ctrlTorzsadatSelectorAndAdd beerkezes_modja_id;
        private System.Windows.Forms.Label lblIratTipusa;
        private ctrlTorzsadatSelectorAndAdd ctrlIratTipusa;
        private System.Windows.Forms.Label lblTargy;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor irat_targya;
        private System.Windows.Forms.Label lblMegjegyzes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor megjegyzes;
        private ctrlErkeztetesRedukalt ctrlErkeztetesRedukalt1;
        private ctrlUgyiratJellemzok3Helye ctrlUgyiratJellemzok3Helye1;
        private System.Windows.Forms.Button btnMentes;
        private System.Windows.Forms.Button btnKilep;
    }
}
