namespace e_iktat
{
    partial class FmKimenoIktatoSzamMeghatarozasa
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnNemKellIktatni = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.GroupBoxMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gbErkeztetesiAdatok = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnIratCsatolasMegnyitasa = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._irat_tipusa_id = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.irat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.beerkezes_idopontja = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.erkeztetesi_azonosito = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.MODbeerkezes_modja_id = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.MODkezbesites_prioritasa = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.MODkuldo_neve_cime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.hivatalon_beluli_cimzett = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ugyfel_nev = new Infragistics.Win.Misc.UltraLabel();
            this.bontassal_kapcsolatos_megjegyzes = new Infragistics.Win.Misc.UltraLabel();
            this.btnGyujtoreIktatas = new Infragistics.Win.Misc.UltraButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnAlszamraIktatas = new Infragistics.Win.Misc.UltraButton();
            this.btnIktatasUjFoszamra = new Infragistics.Win.Misc.UltraButton();
            this.btnElozmenykereses = new Infragistics.Win.Misc.UltraButton();
            this.popupUgyfelAdd = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.optionIrany = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ctrlUgyfel = new ctrlCimjegyzekSelectorOptData();
            this.ctrlAgazati_irattari_selector1 = new ctrlAgazati_irattari_selector();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxMain)).BeginInit();
            this.GroupBoxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbErkeztetesiAdatok)).BeginInit();
            this.gbErkeztetesiAdatok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irat_targya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionIrany)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.btnNemKellIktatni);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBoxCim.Controls.Add(this.btnGyujtoreIktatas);
            this.ultraGroupBoxCim.Controls.Add(this.pictureBox1);
            this.ultraGroupBoxCim.Controls.Add(this.btnAlszamraIktatas);
            this.ultraGroupBoxCim.Controls.Add(this.btnIktatasUjFoszamra);
            this.ultraGroupBoxCim.Controls.Add(this.btnElozmenykereses);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Margin = new System.Windows.Forms.Padding(5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // btnNemKellIktatni
            // 
            this.btnNemKellIktatni.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnNemKellIktatni.Location = new System.Drawing.Point(584, 285);
            this.btnNemKellIktatni.Name = "btnNemKellIktatni";
            this.btnNemKellIktatni.Size = new System.Drawing.Size(137, 23);
            this.btnNemKellIktatni.TabIndex = 5;
            this.btnNemKellIktatni.Text = "Nem kell iktatni";
            this.btnNemKellIktatni.Click += new System.EventHandler(this.btnNemKellIktatni_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.GroupBoxMain);
            this.ultraGroupBox1.Controls.Add(this.gbErkeztetesiAdatok);
            this.ultraGroupBox1.Location = new System.Drawing.Point(6, 8);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(572, 546);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // GroupBoxMain
            // 
            this.GroupBoxMain.Controls.Add(this.ultraLabel11);
            this.GroupBoxMain.Controls.Add(this.optionIrany);
            this.GroupBoxMain.Controls.Add(this.ctrlUgyfel);
            this.GroupBoxMain.Controls.Add(this.ultraLabel1);
            this.GroupBoxMain.Controls.Add(this.ctrlAgazati_irattari_selector1);
            this.GroupBoxMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxMain.Location = new System.Drawing.Point(3, 343);
            this.GroupBoxMain.Name = "GroupBoxMain";
            this.GroupBoxMain.Size = new System.Drawing.Size(566, 197);
            this.GroupBoxMain.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 34);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(473, 17);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Nem kötelező az alábbi adatokat megadni, de ha megadja, tárolásra kerülnek:";
            // 
            // gbErkeztetesiAdatok
            // 
            this.gbErkeztetesiAdatok.Controls.Add(this.btnIratCsatolasMegnyitasa);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel3);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel5);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel10);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel8);
            this.gbErkeztetesiAdatok.Controls.Add(this._irat_tipusa_id);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel2);
            this.gbErkeztetesiAdatok.Controls.Add(this.irat_targya);
            this.gbErkeztetesiAdatok.Controls.Add(this.beerkezes_idopontja);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel4);
            this.gbErkeztetesiAdatok.Controls.Add(this.megjegyzes);
            this.gbErkeztetesiAdatok.Controls.Add(this.erkeztetesi_azonosito);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel7);
            this.gbErkeztetesiAdatok.Controls.Add(this.MODbeerkezes_modja_id);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel9);
            this.gbErkeztetesiAdatok.Controls.Add(this.MODkezbesites_prioritasa);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel12);
            this.gbErkeztetesiAdatok.Controls.Add(this.MODkuldo_neve_cime);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel14);
            this.gbErkeztetesiAdatok.Controls.Add(this.hivatalon_beluli_cimzett);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel6);
            this.gbErkeztetesiAdatok.Controls.Add(this.ultraLabel15);
            this.gbErkeztetesiAdatok.Controls.Add(this.ugyfel_nev);
            this.gbErkeztetesiAdatok.Controls.Add(this.bontassal_kapcsolatos_megjegyzes);
            this.gbErkeztetesiAdatok.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbErkeztetesiAdatok.Location = new System.Drawing.Point(3, 0);
            this.gbErkeztetesiAdatok.Name = "gbErkeztetesiAdatok";
            this.gbErkeztetesiAdatok.Size = new System.Drawing.Size(566, 343);
            this.gbErkeztetesiAdatok.TabIndex = 0;
            this.gbErkeztetesiAdatok.Visible = false;
            // 
            // btnIratCsatolasMegnyitasa
            // 
            this.btnIratCsatolasMegnyitasa.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnIratCsatolasMegnyitasa.Enabled = false;
            this.btnIratCsatolasMegnyitasa.Location = new System.Drawing.Point(22, 313);
            this.btnIratCsatolasMegnyitasa.Name = "btnIratCsatolasMegnyitasa";
            this.btnIratCsatolasMegnyitasa.Size = new System.Drawing.Size(505, 24);
            this.btnIratCsatolasMegnyitasa.TabIndex = 23;
            this.btnIratCsatolasMegnyitasa.Text = "Elektronikus irat megnyitása";
            this.btnIratCsatolasMegnyitasa.Click += new System.EventHandler(this.btnIratCsatolasMegnyitasa_Click);
            // 
            // ultraLabel3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(560, 17);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Érkeztetési adatok:";
            // 
            // ultraLabel5
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Location = new System.Drawing.Point(22, 138);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(221, 17);
            this.ultraLabel5.TabIndex = 11;
            this.ultraLabel5.Text = "Irat típusa:";
            // 
            // ultraLabel10
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance4;
            this.ultraLabel10.Location = new System.Drawing.Point(22, 229);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(89, 17);
            this.ultraLabel10.TabIndex = 19;
            this.ultraLabel10.Text = "Irat tárgya:";
            // 
            // ultraLabel8
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance5;
            this.ultraLabel8.Location = new System.Drawing.Point(270, 229);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(89, 17);
            this.ultraLabel8.TabIndex = 20;
            this.ultraLabel8.Text = "Megjegyzés:";
            // 
            // _irat_tipusa_id
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this._irat_tipusa_id.Appearance = appearance6;
            this._irat_tipusa_id.Location = new System.Drawing.Point(248, 138);
            this._irat_tipusa_id.Name = "_irat_tipusa_id";
            this._irat_tipusa_id.Size = new System.Drawing.Size(221, 17);
            this._irat_tipusa_id.TabIndex = 12;
            this._irat_tipusa_id.Text = "-";
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Location = new System.Drawing.Point(22, 27);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(221, 17);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Beérkezés időpontja:";
            // 
            // irat_targya
            // 
            this.irat_targya.Location = new System.Drawing.Point(22, 252);
            this.irat_targya.Multiline = true;
            this.irat_targya.Name = "irat_targya";
            this.irat_targya.ReadOnly = true;
            this.irat_targya.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.irat_targya.ShowOverflowIndicator = true;
            this.irat_targya.Size = new System.Drawing.Size(241, 55);
            this.irat_targya.TabIndex = 21;
            // 
            // beerkezes_idopontja
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.beerkezes_idopontja.Appearance = appearance8;
            this.beerkezes_idopontja.Location = new System.Drawing.Point(248, 27);
            this.beerkezes_idopontja.Name = "beerkezes_idopontja";
            this.beerkezes_idopontja.Size = new System.Drawing.Size(221, 17);
            this.beerkezes_idopontja.TabIndex = 2;
            this.beerkezes_idopontja.Text = "-";
            // 
            // ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Location = new System.Drawing.Point(22, 49);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(221, 17);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Érkeztetési azonosító:";
            // 
            // megjegyzes
            // 
            this.megjegyzes.Location = new System.Drawing.Point(270, 252);
            this.megjegyzes.Multiline = true;
            this.megjegyzes.Name = "megjegyzes";
            this.megjegyzes.ReadOnly = true;
            this.megjegyzes.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.megjegyzes.ShowOverflowIndicator = true;
            this.megjegyzes.Size = new System.Drawing.Size(257, 55);
            this.megjegyzes.TabIndex = 22;
            // 
            // erkeztetesi_azonosito
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.erkeztetesi_azonosito.Appearance = appearance10;
            this.erkeztetesi_azonosito.Location = new System.Drawing.Point(248, 49);
            this.erkeztetesi_azonosito.Name = "erkeztetesi_azonosito";
            this.erkeztetesi_azonosito.Size = new System.Drawing.Size(221, 17);
            this.erkeztetesi_azonosito.TabIndex = 4;
            this.erkeztetesi_azonosito.Text = "-";
            // 
            // ultraLabel7
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance11;
            this.ultraLabel7.Location = new System.Drawing.Point(22, 71);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(221, 17);
            this.ultraLabel7.TabIndex = 5;
            this.ultraLabel7.Text = "Beérkeztetés módja:";
            // 
            // MODbeerkezes_modja_id
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.MODbeerkezes_modja_id.Appearance = appearance12;
            this.MODbeerkezes_modja_id.Location = new System.Drawing.Point(248, 71);
            this.MODbeerkezes_modja_id.Name = "MODbeerkezes_modja_id";
            this.MODbeerkezes_modja_id.Size = new System.Drawing.Size(221, 17);
            this.MODbeerkezes_modja_id.TabIndex = 6;
            this.MODbeerkezes_modja_id.Text = "-";
            // 
            // ultraLabel9
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance13;
            this.ultraLabel9.Location = new System.Drawing.Point(22, 93);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(221, 17);
            this.ultraLabel9.TabIndex = 7;
            this.ultraLabel9.Text = "Kézbesítés prioritása:";
            // 
            // MODkezbesites_prioritasa
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.MODkezbesites_prioritasa.Appearance = appearance14;
            this.MODkezbesites_prioritasa.Location = new System.Drawing.Point(248, 93);
            this.MODkezbesites_prioritasa.Name = "MODkezbesites_prioritasa";
            this.MODkezbesites_prioritasa.Size = new System.Drawing.Size(221, 17);
            this.MODkezbesites_prioritasa.TabIndex = 8;
            this.MODkezbesites_prioritasa.Text = "-";
            // 
            // ultraLabel12
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance15;
            this.ultraLabel12.Location = new System.Drawing.Point(22, 115);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(221, 17);
            this.ultraLabel12.TabIndex = 9;
            this.ultraLabel12.Text = "Küldő neve, címe:";
            // 
            // MODkuldo_neve_cime
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.MODkuldo_neve_cime.Appearance = appearance16;
            this.MODkuldo_neve_cime.Location = new System.Drawing.Point(248, 115);
            this.MODkuldo_neve_cime.Name = "MODkuldo_neve_cime";
            this.MODkuldo_neve_cime.Size = new System.Drawing.Size(221, 17);
            this.MODkuldo_neve_cime.TabIndex = 10;
            this.MODkuldo_neve_cime.Text = "-";
            // 
            // ultraLabel14
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance17;
            this.ultraLabel14.Location = new System.Drawing.Point(22, 161);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(221, 17);
            this.ultraLabel14.TabIndex = 13;
            this.ultraLabel14.Text = "Hivatalon belüli címzett:";
            // 
            // hivatalon_beluli_cimzett
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.hivatalon_beluli_cimzett.Appearance = appearance18;
            this.hivatalon_beluli_cimzett.Location = new System.Drawing.Point(248, 161);
            this.hivatalon_beluli_cimzett.Name = "hivatalon_beluli_cimzett";
            this.hivatalon_beluli_cimzett.Size = new System.Drawing.Size(221, 17);
            this.hivatalon_beluli_cimzett.TabIndex = 14;
            this.hivatalon_beluli_cimzett.Text = "-";
            // 
            // ultraLabel6
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance19;
            this.ultraLabel6.Location = new System.Drawing.Point(22, 206);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(221, 17);
            this.ultraLabel6.TabIndex = 17;
            this.ultraLabel6.Text = "Ügyfél:";
            // 
            // ultraLabel15
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance20;
            this.ultraLabel15.Location = new System.Drawing.Point(22, 183);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(221, 17);
            this.ultraLabel15.TabIndex = 15;
            this.ultraLabel15.Text = "Bontással kapcsolatos megjegyzés:";
            // 
            // ugyfel_nev
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ugyfel_nev.Appearance = appearance21;
            this.ugyfel_nev.Location = new System.Drawing.Point(248, 206);
            this.ugyfel_nev.Name = "ugyfel_nev";
            this.ugyfel_nev.Size = new System.Drawing.Size(221, 17);
            this.ugyfel_nev.TabIndex = 18;
            this.ugyfel_nev.Text = "-";
            // 
            // bontassal_kapcsolatos_megjegyzes
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.bontassal_kapcsolatos_megjegyzes.Appearance = appearance22;
            this.bontassal_kapcsolatos_megjegyzes.Location = new System.Drawing.Point(248, 183);
            this.bontassal_kapcsolatos_megjegyzes.Name = "bontassal_kapcsolatos_megjegyzes";
            this.bontassal_kapcsolatos_megjegyzes.Size = new System.Drawing.Size(221, 17);
            this.bontassal_kapcsolatos_megjegyzes.TabIndex = 16;
            this.bontassal_kapcsolatos_megjegyzes.Text = "-";
            // 
            // btnGyujtoreIktatas
            // 
            this.btnGyujtoreIktatas.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnGyujtoreIktatas.Location = new System.Drawing.Point(584, 256);
            this.btnGyujtoreIktatas.Name = "btnGyujtoreIktatas";
            this.btnGyujtoreIktatas.Size = new System.Drawing.Size(137, 23);
            this.btnGyujtoreIktatas.TabIndex = 4;
            this.btnGyujtoreIktatas.Text = "Gyűjtőre iktatás";
            this.btnGyujtoreIktatas.Click += new System.EventHandler(this.btnGyujtoreIktatas_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::e_iktat.Properties.Resources.e_iktat_nevjegy;
            this.pictureBox1.Location = new System.Drawing.Point(584, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // btnAlszamraIktatas
            // 
            this.btnAlszamraIktatas.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAlszamraIktatas.Location = new System.Drawing.Point(584, 227);
            this.btnAlszamraIktatas.Name = "btnAlszamraIktatas";
            this.btnAlszamraIktatas.Size = new System.Drawing.Size(137, 23);
            this.btnAlszamraIktatas.TabIndex = 3;
            this.btnAlszamraIktatas.Text = "Alszámra iktatás";
            this.btnAlszamraIktatas.Click += new System.EventHandler(this.btnAlszamraIktatas_Click);
            // 
            // btnIktatasUjFoszamra
            // 
            this.btnIktatasUjFoszamra.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnIktatasUjFoszamra.Location = new System.Drawing.Point(584, 198);
            this.btnIktatasUjFoszamra.Name = "btnIktatasUjFoszamra";
            this.btnIktatasUjFoszamra.Size = new System.Drawing.Size(137, 23);
            this.btnIktatasUjFoszamra.TabIndex = 2;
            this.btnIktatasUjFoszamra.Text = "Új főszám iktatás";
            this.btnIktatasUjFoszamra.Click += new System.EventHandler(this.btnIktatasUjFoszamra_Click);
            // 
            // btnElozmenykereses
            // 
            this.btnElozmenykereses.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnElozmenykereses.Location = new System.Drawing.Point(584, 169);
            this.btnElozmenykereses.Name = "btnElozmenykereses";
            this.btnElozmenykereses.Size = new System.Drawing.Size(137, 23);
            this.btnElozmenykereses.TabIndex = 1;
            this.btnElozmenykereses.Text = "Előzménykeresés";
            this.btnElozmenykereses.Click += new System.EventHandler(this.btnElozmenykereses_Click);
            // 
            // ultraLabel11
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance23;
            this.ultraLabel11.Location = new System.Drawing.Point(7, 11);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(68, 17);
            this.ultraLabel11.TabIndex = 0;
            this.ultraLabel11.Text = "Irat iránya:";
            // 
            // optionIrany
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.optionIrany.Appearance = appearance24;
            this.optionIrany.BackColor = System.Drawing.Color.Transparent;
            this.optionIrany.BackColorInternal = System.Drawing.Color.Transparent;
            this.optionIrany.CheckedIndex = 0;
            valueListItem1.DataValue = "kimeno";
            valueListItem1.DisplayText = "Kimenő";
            valueListItem2.DataValue = "belso";
            valueListItem2.DisplayText = "Belső";
            this.optionIrany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optionIrany.Location = new System.Drawing.Point(113, 9);
            this.optionIrany.Name = "optionIrany";
            this.optionIrany.Size = new System.Drawing.Size(130, 19);
            this.optionIrany.TabIndex = 1;
            this.optionIrany.Text = "Kimenő";
            // 
            // ctrlUgyfel
            // 
            this.ctrlUgyfel.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyfel.ENABLE_AKTIV_INAKTIV = false;
            this.ctrlUgyfel.ENABLE_DEL = false;
            this.ctrlUgyfel.ENABLE_UP = true;
            this.ctrlUgyfel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyfel.KATEGORIA = ctrlCimjegyzekSelectorOptData.k.ugyfel;
            this.ctrlUgyfel.Location = new System.Drawing.Point(7, 58);
            this.ctrlUgyfel.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyfel.Name = "ctrlUgyfel";
            this.ctrlUgyfel.Size = new System.Drawing.Size(469, 39);
            this.ctrlUgyfel.TabIndex = 3;
            // 
            // ctrlAgazati_irattari_selector1
            // 
            this.ctrlAgazati_irattari_selector1.ACT_OsztalyTempIrattari = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlAgazati_irattari_selector1.ACT_UgyintezoUserIrattariTemp = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlAgazati_irattari_selector1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlAgazati_irattari_selector1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlAgazati_irattari_selector1.Location = new System.Drawing.Point(6, 105);
            this.ctrlAgazati_irattari_selector1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlAgazati_irattari_selector1.MYDB = null;
            this.ctrlAgazati_irattari_selector1.Name = "ctrlAgazati_irattari_selector1";
            this.ctrlAgazati_irattari_selector1.Size = new System.Drawing.Size(468, 75);
            this.ctrlAgazati_irattari_selector1.TabIndex = 4;
            // 
            // FmKimenoIktatoSzamMeghatarozasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmKimenoIktatoSzamMeghatarozasa";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmKimenoIktatoSzamMeghatarozasa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxMain)).EndInit();
            this.GroupBoxMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbErkeztetesiAdatok)).EndInit();
            this.gbErkeztetesiAdatok.ResumeLayout(false);
            this.gbErkeztetesiAdatok.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irat_targya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionIrany)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraButton btnElozmenykereses;
        private Infragistics.Win.Misc.UltraGroupBox GroupBoxMain;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.Misc.UltraButton btnAlszamraIktatas;
        private Infragistics.Win.Misc.UltraButton btnIktatasUjFoszamra;
        private Infragistics.Win.Misc.UltraPopupControlContainer popupUgyfelAdd;
        private ctrlAgazati_irattari_selector ctrlAgazati_irattari_selector1;
        private Infragistics.Win.Misc.UltraButton btnGyujtoreIktatas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ctrlCimjegyzekSelectorOptData ctrlUgyfel;
        private Infragistics.Win.Misc.UltraGroupBox gbErkeztetesiAdatok;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel _irat_tipusa_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel beerkezes_idopontja;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel erkeztetesi_azonosito;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel MODbeerkezes_modja_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel MODkezbesites_prioritasa;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel MODkuldo_neve_cime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel hivatalon_beluli_cimzett;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel bontassal_kapcsolatos_megjegyzes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ugyfel_nev;
        private Infragistics.Win.Misc.UltraButton btnNemKellIktatni;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor megjegyzes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor irat_targya;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraButton btnIratCsatolasMegnyitasa;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optionIrany;
    }
}
