namespace e_iktat
{
    partial class FmKimenoIktatasUjFoszamraAndAlszamra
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
            this.ctrlUgyiratJellemzok11 = new ctrlUgyiratJellemzok1();
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1 = new ctrlUgyiratJellemzok2EloratCsatoltIrat();
            this.ctrlUgyiratJellemzok3Helye1 = new ctrlUgyiratJellemzok3Helye();
            this.gbIratAdatok = new System.Windows.Forms.GroupBox();
            this.lblIrany = new System.Windows.Forms.Label();
            this.lblIratTipusa = new System.Windows.Forms.Label();
            this.ctrlIratTipusa = new ctrlTorzsadatSelectorAndAdd();
            this.lblTargy = new System.Windows.Forms.Label();
            this.irat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblMegjegyzes = new System.Windows.Forms.Label();
            this.megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ctrlGyujtoPropertiesKimeno1 = new ctrlGyujtoPropertiesKimeno();
            this.btnCimzettAdd = new System.Windows.Forms.Button();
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
            // ctrlUgyiratJellemzok11
            // 
            this.ctrlUgyiratJellemzok11.Location = new System.Drawing.Point(10, 41);
            this.ctrlUgyiratJellemzok11.Name = "ctrlUgyiratJellemzok11";
            this.ctrlUgyiratJellemzok11.Size = new System.Drawing.Size(521, 346);
            this.ctrlUgyiratJellemzok11.TabIndex = 0;
            // 
            // ctrlUgyiratJellemzok2EloratCsatoltIrat1
            // 
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Location = new System.Drawing.Point(539, 41);
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Name = "ctrlUgyiratJellemzok2EloratCsatoltIrat1";
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Size = new System.Drawing.Size(262, 118);
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.TabIndex = 1;
            // 
            // ctrlUgyiratJellemzok3Helye1
            // 
            this.ctrlUgyiratJellemzok3Helye1.Location = new System.Drawing.Point(541, 167);
            this.ctrlUgyiratJellemzok3Helye1.Name = "ctrlUgyiratJellemzok3Helye1";
            this.ctrlUgyiratJellemzok3Helye1.Size = new System.Drawing.Size(260, 169);
            this.ctrlUgyiratJellemzok3Helye1.TabIndex = 2;
            // 
            // gbIratAdatok
            // 
            this.gbIratAdatok.Controls.Add(this.lblIrany);
            this.gbIratAdatok.Controls.Add(this.lblIratTipusa);
            this.gbIratAdatok.Controls.Add(this.ctrlIratTipusa);
            this.gbIratAdatok.Controls.Add(this.lblTargy);
            this.gbIratAdatok.Controls.Add(this.irat_targya);
            this.gbIratAdatok.Controls.Add(this.lblMegjegyzes);
            this.gbIratAdatok.Controls.Add(this.megjegyzes);
            this.gbIratAdatok.Location = new System.Drawing.Point(10, 392);
            this.gbIratAdatok.Name = "gbIratAdatok";
            this.gbIratAdatok.Size = new System.Drawing.Size(791, 128);
            this.gbIratAdatok.TabIndex = 3;
            this.gbIratAdatok.Text = "Irat adatai";
            // 
            // lblIrany
            // 
            this.lblIrany.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIrany.Location = new System.Drawing.Point(560, 22);
            this.lblIrany.Name = "lblIrany";
            this.lblIrany.Size = new System.Drawing.Size(220, 20);
            // 
            // lblIratTipusa
            // 
            this.lblIratTipusa.Location = new System.Drawing.Point(10, 25);
            this.lblIratTipusa.Name = "lblIratTipusa";
            this.lblIratTipusa.Size = new System.Drawing.Size(90, 20);
            this.lblIratTipusa.Text = "Irat típusa:";
            // 
            // ctrlIratTipusa
            // 
            this.ctrlIratTipusa.Location = new System.Drawing.Point(100, 20);
            this.ctrlIratTipusa.Name = "ctrlIratTipusa";
            this.ctrlIratTipusa.Size = new System.Drawing.Size(300, 26);
            this.ctrlIratTipusa.TabIndex = 0;
            // 
            // lblTargy
            // 
            this.lblTargy.Location = new System.Drawing.Point(10, 58);
            this.lblTargy.Name = "lblTargy";
            this.lblTargy.Size = new System.Drawing.Size(90, 20);
            this.lblTargy.Text = "Tárgy:";
            // 
            // irat_targya
            // 
            this.irat_targya.Location = new System.Drawing.Point(100, 55);
            this.irat_targya.Name = "irat_targya";
            this.irat_targya.Size = new System.Drawing.Size(680, 22);
            this.irat_targya.TabIndex = 1;
            // 
            // lblMegjegyzes
            // 
            this.lblMegjegyzes.Location = new System.Drawing.Point(10, 91);
            this.lblMegjegyzes.Name = "lblMegjegyzes";
            this.lblMegjegyzes.Size = new System.Drawing.Size(90, 20);
            this.lblMegjegyzes.Text = "Megjegyzés:";
            // 
            // megjegyzes
            // 
            this.megjegyzes.Location = new System.Drawing.Point(100, 88);
            this.megjegyzes.Name = "megjegyzes";
            this.megjegyzes.Size = new System.Drawing.Size(680, 22);
            this.megjegyzes.TabIndex = 2;
            // 
            // ctrlGyujtoPropertiesKimeno1
            // 
            this.ctrlGyujtoPropertiesKimeno1.Location = new System.Drawing.Point(10, 526);
            this.ctrlGyujtoPropertiesKimeno1.Name = "ctrlGyujtoPropertiesKimeno1";
            this.ctrlGyujtoPropertiesKimeno1.Size = new System.Drawing.Size(769, 280);
            this.ctrlGyujtoPropertiesKimeno1.TabIndex = 4;
            // 
            // btnCimzettAdd
            // 
            this.btnCimzettAdd.Location = new System.Drawing.Point(785, 526);
            this.btnCimzettAdd.Name = "btnCimzettAdd";
            this.btnCimzettAdd.Size = new System.Drawing.Size(150, 27);
            this.btnCimzettAdd.TabIndex = 5;
            this.btnCimzettAdd.Text = "Címzett hozzáadása";
            this.btnCimzettAdd.Click += new System.EventHandler(this.btnCimzettAdd_Click);
            // 
            // btnMentes
            // 
            this.btnMentes.Location = new System.Drawing.Point(10, 815);
            this.btnMentes.Name = "btnMentes";
            this.btnMentes.Size = new System.Drawing.Size(200, 30);
            this.btnMentes.TabIndex = 6;
            this.btnMentes.Text = "Mentés (iktatás)";
            this.btnMentes.Click += new System.EventHandler(this.btnMentes_Click);
            // 
            // btnKilep
            // 
            this.btnKilep.Location = new System.Drawing.Point(220, 815);
            this.btnKilep.Name = "btnKilep";
            this.btnKilep.Size = new System.Drawing.Size(120, 30);
            this.btnKilep.TabIndex = 7;
            this.btnKilep.Text = "Kilépés";
            this.btnKilep.Click += new System.EventHandler(this.btnKilep_Click);
            // 
            // FmKimenoIktatasUjFoszamraAndAlszamra
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 680);
            this.Controls.Add(this.ctrlIratBetekintoFeljec1);
            this.Controls.Add(this.ctrlUgyiratJellemzok11);
            this.Controls.Add(this.ctrlUgyiratJellemzok2EloratCsatoltIrat1);
            this.Controls.Add(this.ctrlUgyiratJellemzok3Helye1);
            this.Controls.Add(this.gbIratAdatok);
            this.Controls.Add(this.ctrlGyujtoPropertiesKimeno1);
            this.Controls.Add(this.btnCimzettAdd);
            this.Controls.Add(this.btnMentes);
            this.Controls.Add(this.btnKilep);
            this.Name = "FmKimenoIktatasUjFoszamraAndAlszamra";
            this.Text = "Kimenő iktatás";
            this.Load += new System.EventHandler(this.FmKimenoIktatasUjFoszamraAndAlszamra_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmKimenoIktatasUjFoszamraAndAlszamra_FormClosing);
            this.gbIratAdatok.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ctrlIratBetekintoFeljec ctrlIratBetekintoFeljec1;
        private ctrlUgyiratJellemzok1 ctrlUgyiratJellemzok11;
        private ctrlUgyiratJellemzok2EloratCsatoltIrat ctrlUgyiratJellemzok2EloratCsatoltIrat1;
        private ctrlUgyiratJellemzok3Helye ctrlUgyiratJellemzok3Helye1;
        private System.Windows.Forms.GroupBox gbIratAdatok;
        private System.Windows.Forms.Label lblIrany;
        private System.Windows.Forms.Label lblIratTipusa;
        private ctrlTorzsadatSelectorAndAdd ctrlIratTipusa;
        private System.Windows.Forms.Label lblTargy;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor irat_targya;
        private System.Windows.Forms.Label lblMegjegyzes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor megjegyzes;
        private ctrlGyujtoPropertiesKimeno ctrlGyujtoPropertiesKimeno1;
        private System.Windows.Forms.Button btnCimzettAdd;
        private System.Windows.Forms.Button btnMentes;
        private System.Windows.Forms.Button btnKilep;
    }
}
