namespace e_iktat
{
    partial class FmmainForm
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
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.mnuIktatas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuErkeztetes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuErkeztetettIktatasa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGyorsiktatas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKimenoIktatas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIktatasModositasa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTertiveveny = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEmailErkeztetes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOCR = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTomeges = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTomegesIktatas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTomegesAadatlap = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTomegesIrattarazas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTomegesNyomtatas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKereses = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKeresesModositas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIratjegyzek = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNyilvantartasok = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIktatokonyv = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMutatokonyv = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtadokonyv = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNapiAtadolista = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUgyiratforgalmi = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHataridok = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHatralekosLista = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHataridobeHelyezett = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIntezkedesiLista = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuElszamoltatas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIrattar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFelulvizsgalat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatisztika = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatUgyirat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatUgyiratGyors = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatUgyiratTeljes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatAllami = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatAllamiGyors = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatOnkormanyzati = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatOnkormanyzatiGyors = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatSzocialis = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatUgyforgalmi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFedlapAdatok = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAadatlapok = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVezetoiInformacio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRendszer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlapadatok = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIktatokonyvek = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGyujtokonyvek = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIrattariTetelek = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTorzsadatok = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUgyfelek = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUgyintezok = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSzervezetiRendszer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNaptar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnalitika = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdatImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMentes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBetoltes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFrissites = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEvzaras = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdatbazisFigyelo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFejlesztoiMunkak = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuKilepes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAblak = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.lblFelhasznalo = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblEv = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSzervezet = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblEmail = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerIdozitett = new System.Windows.Forms.Timer(this.components);
            this.menuStripMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIktatas,
            this.mnuTomeges,
            this.mnuKereses,
            this.mnuNyilvantartasok,
            this.mnuHataridok,
            this.mnuIrattar,
            this.mnuStatisztika,
            this.mnuRendszer,
            this.mnuAblak});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.MdiWindowListItem = this.mnuAblak;
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1016, 24);
            this.menuStripMain.TabIndex = 0;
            // 
            // mnuIktatas
            // 
            this.mnuIktatas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuErkeztetes,
            this.mnuErkeztetettIktatasa,
            this.mnuGyorsiktatas,
            this.mnuKimenoIktatas,
            this.mnuIktatasModositasa,
            this.mnuTertiveveny,
            this.toolStripSeparator1,
            this.mnuEmailErkeztetes,
            this.mnuOCR});
            this.mnuIktatas.Name = "mnuIktatas";
            this.mnuIktatas.Text = "&Iktatás";
            // 
            // mnuErkeztetes
            // 
            this.mnuErkeztetes.Image = global::e_iktat.Properties.Resources.Érkeztetés;
            this.mnuErkeztetes.Name = "mnuErkeztetes";
            this.mnuErkeztetes.Text = "Érkeztetés";
            this.mnuErkeztetes.Click += new System.EventHandler(this.mnuErkeztetes_Click);
            // 
            // mnuErkeztetettIktatasa
            // 
            this.mnuErkeztetettIktatasa.Image = global::e_iktat.Properties.Resources.Érkeztetett_iktatása;
            this.mnuErkeztetettIktatasa.Name = "mnuErkeztetettIktatasa";
            this.mnuErkeztetettIktatasa.Text = "Érkeztetett iratok iktatása";
            this.mnuErkeztetettIktatasa.Click += new System.EventHandler(this.mnuErkeztetettIktatasa_Click);
            // 
            // mnuGyorsiktatas
            // 
            this.mnuGyorsiktatas.Image = global::e_iktat.Properties.Resources.gyorsiktatas;
            this.mnuGyorsiktatas.Name = "mnuGyorsiktatas";
            this.mnuGyorsiktatas.Text = "Gyorsiktatás";
            this.mnuGyorsiktatas.Click += new System.EventHandler(this.mnuGyorsiktatas_Click);
            // 
            // mnuKimenoIktatas
            // 
            this.mnuKimenoIktatas.Image = global::e_iktat.Properties.Resources.Kimeno_iktatás;
            this.mnuKimenoIktatas.Name = "mnuKimenoIktatas";
            this.mnuKimenoIktatas.Text = "Kimenő irat iktatása";
            this.mnuKimenoIktatas.Click += new System.EventHandler(this.mnuKimenoIktatas_Click);
            // 
            // mnuIktatasModositasa
            // 
            this.mnuIktatasModositasa.Image = global::e_iktat.Properties.Resources.Iktatás_módosítása;
            this.mnuIktatasModositasa.Name = "mnuIktatasModositasa";
            this.mnuIktatasModositasa.Text = "Iktatás módosítása";
            this.mnuIktatasModositasa.Click += new System.EventHandler(this.mnuIktatasModositasa_Click);
            // 
            // mnuTertiveveny
            // 
            this.mnuTertiveveny.Image = global::e_iktat.Properties.Resources.Tértivevény;
            this.mnuTertiveveny.Name = "mnuTertiveveny";
            this.mnuTertiveveny.Text = "Tértivevények";
            this.mnuTertiveveny.Click += new System.EventHandler(this.mnuTertiveveny_Click);
            // 
            // mnuEmailErkeztetes
            // 
            this.mnuEmailErkeztetes.Image = global::e_iktat.Properties.Resources.Email;
            this.mnuEmailErkeztetes.Name = "mnuEmailErkeztetes";
            this.mnuEmailErkeztetes.Text = "E-mailek érkeztetése";
            this.mnuEmailErkeztetes.Click += new System.EventHandler(this.mnuEmailErkeztetes_Click);
            // 
            // mnuOCR
            // 
            this.mnuOCR.Image = global::e_iktat.Properties.Resources.OCR;
            this.mnuOCR.Name = "mnuOCR";
            this.mnuOCR.Text = "OCR mappa feldolgozása";
            this.mnuOCR.Click += new System.EventHandler(this.mnuOCR_Click);
            // 
            // mnuTomeges
            // 
            this.mnuTomeges.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTomegesIktatas,
            this.mnuTomegesAadatlap,
            this.mnuTomegesIrattarazas,
            this.mnuTomegesNyomtatas});
            this.mnuTomeges.Name = "mnuTomeges";
            this.mnuTomeges.Text = "&Tömeges";
            // 
            // mnuTomegesIktatas
            // 
            this.mnuTomegesIktatas.Image = global::e_iktat.Properties.Resources.tomeges_iktatas;
            this.mnuTomegesIktatas.Name = "mnuTomegesIktatas";
            this.mnuTomegesIktatas.Text = "Tömeges iktatás";
            this.mnuTomegesIktatas.Click += new System.EventHandler(this.mnuTomegesIktatas_Click);
            // 
            // mnuTomegesAadatlap
            // 
            this.mnuTomegesAadatlap.Image = global::e_iktat.Properties.Resources.tomeges_adatlap;
            this.mnuTomegesAadatlap.Name = "mnuTomegesAadatlap";
            this.mnuTomegesAadatlap.Text = "Tömeges A-adatlap felvitel";
            this.mnuTomegesAadatlap.Click += new System.EventHandler(this.mnuTomegesAadatlap_Click);
            // 
            // mnuTomegesIrattarazas
            // 
            this.mnuTomegesIrattarazas.Image = global::e_iktat.Properties.Resources.tomeges_irattar;
            this.mnuTomegesIrattarazas.Name = "mnuTomegesIrattarazas";
            this.mnuTomegesIrattarazas.Text = "Tömeges irattározás";
            this.mnuTomegesIrattarazas.Click += new System.EventHandler(this.mnuTomegesIrattarazas_Click);
            // 
            // mnuTomegesNyomtatas
            // 
            this.mnuTomegesNyomtatas.Image = global::e_iktat.Properties.Resources.tomeges_nyomtat;
            this.mnuTomegesNyomtatas.Name = "mnuTomegesNyomtatas";
            this.mnuTomegesNyomtatas.Text = "Tömeges előadói ív nyomtatás";
            this.mnuTomegesNyomtatas.Click += new System.EventHandler(this.mnuTomegesNyomtatas_Click);
            // 
            // mnuKereses
            // 
            this.mnuKereses.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuKeresesModositas,
            this.mnuIratjegyzek});
            this.mnuKereses.Name = "mnuKereses";
            this.mnuKereses.Text = "&Keresés";
            // 
            // mnuKeresesModositas
            // 
            this.mnuKeresesModositas.Image = global::e_iktat.Properties.Resources.Keresés;
            this.mnuKeresesModositas.Name = "mnuKeresesModositas";
            this.mnuKeresesModositas.Text = "Keresés, módosítás";
            this.mnuKeresesModositas.Click += new System.EventHandler(this.mnuKeresesModositas_Click);
            // 
            // mnuIratjegyzek
            // 
            this.mnuIratjegyzek.Image = global::e_iktat.Properties.Resources.Nyomtatás;
            this.mnuIratjegyzek.Name = "mnuIratjegyzek";
            this.mnuIratjegyzek.Text = "Iratjegyzék";
            this.mnuIratjegyzek.Click += new System.EventHandler(this.mnuIratjegyzek_Click);
            // 
            // mnuNyilvantartasok
            // 
            this.mnuNyilvantartasok.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIktatokonyv,
            this.mnuMutatokonyv,
            this.mnuAtadokonyv,
            this.mnuNapiAtadolista,
            this.mnuUgyiratforgalmi});
            this.mnuNyilvantartasok.Name = "mnuNyilvantartasok";
            this.mnuNyilvantartasok.Text = "&Nyilvántartások";
            // 
            // mnuIktatokonyv
            // 
            this.mnuIktatokonyv.Image = global::e_iktat.Properties.Resources.Iktatókönyv;
            this.mnuIktatokonyv.Name = "mnuIktatokonyv";
            this.mnuIktatokonyv.Text = "Iktatókönyv";
            this.mnuIktatokonyv.Click += new System.EventHandler(this.mnuIktatokonyv_Click);
            // 
            // mnuMutatokonyv
            // 
            this.mnuMutatokonyv.Image = global::e_iktat.Properties.Resources.mutato_konyv;
            this.mnuMutatokonyv.Name = "mnuMutatokonyv";
            this.mnuMutatokonyv.Text = "Mutatókönyv";
            this.mnuMutatokonyv.Click += new System.EventHandler(this.mnuMutatokonyv_Click);
            // 
            // mnuAtadokonyv
            // 
            this.mnuAtadokonyv.Image = global::e_iktat.Properties.Resources.Atadókönyv;
            this.mnuAtadokonyv.Name = "mnuAtadokonyv";
            this.mnuAtadokonyv.Text = "Átadókönyv";
            this.mnuAtadokonyv.Click += new System.EventHandler(this.mnuAtadokonyv_Click);
            // 
            // mnuNapiAtadolista
            // 
            this.mnuNapiAtadolista.Image = global::e_iktat.Properties.Resources.Napi_átadólista;
            this.mnuNapiAtadolista.Name = "mnuNapiAtadolista";
            this.mnuNapiAtadolista.Text = "Napi átadólista";
            this.mnuNapiAtadolista.Click += new System.EventHandler(this.mnuNapiAtadolista_Click);
            // 
            // mnuUgyiratforgalmi
            // 
            this.mnuUgyiratforgalmi.Image = global::e_iktat.Properties.Resources.ügyiratforgalmi;
            this.mnuUgyiratforgalmi.Name = "mnuUgyiratforgalmi";
            this.mnuUgyiratforgalmi.Text = "Ügyiratforgalmi kimutatás";
            this.mnuUgyiratforgalmi.Click += new System.EventHandler(this.mnuUgyiratforgalmi_Click);
            // 
            // mnuHataridok
            // 
            this.mnuHataridok.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHatralekosLista,
            this.mnuHataridobeHelyezett,
            this.mnuIntezkedesiLista,
            this.mnuElszamoltatas});
            this.mnuHataridok.Name = "mnuHataridok";
            this.mnuHataridok.Text = "&Határidők";
            // 
            // mnuHatralekosLista
            // 
            this.mnuHatralekosLista.Image = global::e_iktat.Properties.Resources.Határidoslista;
            this.mnuHatralekosLista.Name = "mnuHatralekosLista";
            this.mnuHatralekosLista.Text = "Hátralékos lista";
            this.mnuHatralekosLista.Click += new System.EventHandler(this.mnuHatralekosLista_Click);
            // 
            // mnuHataridobeHelyezett
            // 
            this.mnuHataridobeHelyezett.Image = global::e_iktat.Properties.Resources.Határidobe_helyezett_iratok;
            this.mnuHataridobeHelyezett.Name = "mnuHataridobeHelyezett";
            this.mnuHataridobeHelyezett.Text = "Határidőbe helyezett iratok";
            this.mnuHataridobeHelyezett.Click += new System.EventHandler(this.mnuHataridobeHelyezett_Click);
            // 
            // mnuIntezkedesiLista
            // 
            this.mnuIntezkedesiLista.Image = global::e_iktat.Properties.Resources.intézkedésilista;
            this.mnuIntezkedesiLista.Name = "mnuIntezkedesiLista";
            this.mnuIntezkedesiLista.Text = "Intézkedési határidős lista";
            this.mnuIntezkedesiLista.Click += new System.EventHandler(this.mnuIntezkedesiLista_Click);
            // 
            // mnuElszamoltatas
            // 
            this.mnuElszamoltatas.Image = global::e_iktat.Properties.Resources.Elszámoltat;
            this.mnuElszamoltatas.Name = "mnuElszamoltatas";
            this.mnuElszamoltatas.Text = "Elszámoltatás";
            this.mnuElszamoltatas.Click += new System.EventHandler(this.mnuElszamoltatas_Click);
            // 
            // mnuIrattar
            // 
            this.mnuIrattar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFelulvizsgalat});
            this.mnuIrattar.Name = "mnuIrattar";
            this.mnuIrattar.Text = "I&rattár";
            // 
            // mnuFelulvizsgalat
            // 
            this.mnuFelulvizsgalat.Image = global::e_iktat.Properties.Resources.Felülvizsgál;
            this.mnuFelulvizsgalat.Name = "mnuFelulvizsgalat";
            this.mnuFelulvizsgalat.Text = "Felülvizsgálat";
            this.mnuFelulvizsgalat.Click += new System.EventHandler(this.mnuFelulvizsgalat_Click);
            // 
            // mnuStatisztika
            // 
            this.mnuStatisztika.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStatUgyirat,
            this.mnuStatUgyiratGyors,
            this.mnuStatUgyiratTeljes,
            this.mnuStatAllami,
            this.mnuStatAllamiGyors,
            this.mnuStatOnkormanyzati,
            this.mnuStatOnkormanyzatiGyors,
            this.mnuStatSzocialis,
            this.mnuStatUgyforgalmi,
            this.toolStripSeparator2,
            this.mnuFedlapAdatok,
            this.mnuAadatlapok,
            this.mnuVezetoiInformacio});
            this.mnuStatisztika.Name = "mnuStatisztika";
            this.mnuStatisztika.Text = "&Statisztika";
            // 
            // mnuStatUgyirat
            // 
            this.mnuStatUgyirat.Image = global::e_iktat.Properties.Resources.Statisztika;
            this.mnuStatUgyirat.Name = "mnuStatUgyirat";
            this.mnuStatUgyirat.Text = "Ügyirat-statisztika";
            this.mnuStatUgyirat.Click += new System.EventHandler(this.mnuStatUgyirat_Click);
            // 
            // mnuStatUgyiratGyors
            // 
            this.mnuStatUgyiratGyors.Image = global::e_iktat.Properties.Resources.Statisztika;
            this.mnuStatUgyiratGyors.Name = "mnuStatUgyiratGyors";
            this.mnuStatUgyiratGyors.Text = "Ügyirat-statisztika (gyors)";
            this.mnuStatUgyiratGyors.Click += new System.EventHandler(this.mnuStatUgyiratGyors_Click);
            // 
            // mnuStatUgyiratTeljes
            // 
            this.mnuStatUgyiratTeljes.Image = global::e_iktat.Properties.Resources.Statisztika;
            this.mnuStatUgyiratTeljes.Name = "mnuStatUgyiratTeljes";
            this.mnuStatUgyiratTeljes.Text = "Ügyirat-statisztika (teljes)";
            this.mnuStatUgyiratTeljes.Click += new System.EventHandler(this.mnuStatUgyiratTeljes_Click);
            // 
            // mnuStatAllami
            // 
            this.mnuStatAllami.Image = global::e_iktat.Properties.Resources.Statisztika;
            this.mnuStatAllami.Name = "mnuStatAllami";
            this.mnuStatAllami.Text = "Államigazgatási hatósági statisztika";
            this.mnuStatAllami.Click += new System.EventHandler(this.mnuStatAllami_Click);
            // 
            // mnuStatAllamiGyors
            // 
            this.mnuStatAllamiGyors.Image = global::e_iktat.Properties.Resources.Statisztika;
            this.mnuStatAllamiGyors.Name = "mnuStatAllamiGyors";
            this.mnuStatAllamiGyors.Text = "Államigazgatási hatósági statisztika (gyors)";
            this.mnuStatAllamiGyors.Click += new System.EventHandler(this.mnuStatAllamiGyors_Click);
            // 
            // mnuStatOnkormanyzati
            // 
            this.mnuStatOnkormanyzati.Image = global::e_iktat.Properties.Resources.Statisztika;
            this.mnuStatOnkormanyzati.Name = "mnuStatOnkormanyzati";
            this.mnuStatOnkormanyzati.Text = "Önkormányzati hatósági statisztika";
            this.mnuStatOnkormanyzati.Click += new System.EventHandler(this.mnuStatOnkormanyzati_Click);
            // 
            // mnuStatOnkormanyzatiGyors
            // 
            this.mnuStatOnkormanyzatiGyors.Image = global::e_iktat.Properties.Resources.Statisztika;
            this.mnuStatOnkormanyzatiGyors.Name = "mnuStatOnkormanyzatiGyors";
            this.mnuStatOnkormanyzatiGyors.Text = "Önkormányzati hatósági statisztika (gyors)";
            this.mnuStatOnkormanyzatiGyors.Click += new System.EventHandler(this.mnuStatOnkormanyzatiGyors_Click);
            // 
            // mnuStatSzocialis
            // 
            this.mnuStatSzocialis.Image = global::e_iktat.Properties.Resources.Statisztika;
            this.mnuStatSzocialis.Name = "mnuStatSzocialis";
            this.mnuStatSzocialis.Text = "Szociális statisztika";
            this.mnuStatSzocialis.Click += new System.EventHandler(this.mnuStatSzocialis_Click);
            // 
            // mnuStatUgyforgalmi
            // 
            this.mnuStatUgyforgalmi.Image = global::e_iktat.Properties.Resources.Statisztika;
            this.mnuStatUgyforgalmi.Name = "mnuStatUgyforgalmi";
            this.mnuStatUgyforgalmi.Text = "Ügyforgalmi statisztika";
            this.mnuStatUgyforgalmi.Click += new System.EventHandler(this.mnuStatUgyforgalmi_Click);
            // 
            // mnuFedlapAdatok
            // 
            this.mnuFedlapAdatok.Image = global::e_iktat.Properties.Resources.Statisztika_rogzito;
            this.mnuFedlapAdatok.Name = "mnuFedlapAdatok";
            this.mnuFedlapAdatok.Text = "Fedlap adatok";
            this.mnuFedlapAdatok.Click += new System.EventHandler(this.mnuFedlapAdatok_Click);
            // 
            // mnuAadatlapok
            // 
            this.mnuAadatlapok.Image = global::e_iktat.Properties.Resources.Aadatlapok;
            this.mnuAadatlapok.Name = "mnuAadatlapok";
            this.mnuAadatlapok.Text = "A-adatlapok";
            this.mnuAadatlapok.Click += new System.EventHandler(this.mnuAadatlapok_Click);
            // 
            // mnuVezetoiInformacio
            // 
            this.mnuVezetoiInformacio.Image = global::e_iktat.Properties.Resources.Vezetoi_információ;
            this.mnuVezetoiInformacio.Name = "mnuVezetoiInformacio";
            this.mnuVezetoiInformacio.Text = "Vezetői információk";
            this.mnuVezetoiInformacio.Click += new System.EventHandler(this.mnuVezetoiInformacio_Click);
            // 
            // mnuRendszer
            // 
            this.mnuRendszer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAlapadatok,
            this.mnuIktatokonyvek,
            this.mnuGyujtokonyvek,
            this.mnuIrattariTetelek,
            this.mnuTorzsadatok,
            this.mnuUgyfelek,
            this.mnuUgyintezok,
            this.mnuSzervezetiRendszer,
            this.mnuNaptar,
            this.mnuAnalitika,
            this.mnuAdatImport,
            this.toolStripSeparator3,
            this.mnuMentes,
            this.mnuBetoltes,
            this.mnuFrissites,
            this.mnuEvzaras,
            this.mnuAdatbazisFigyelo,
            this.toolStripSeparator4,
            this.mnuDebug,
            this.mnuFejlesztoiMunkak,
            this.toolStripSeparator5,
            this.mnuKilepes});
            this.mnuRendszer.Name = "mnuRendszer";
            this.mnuRendszer.Text = "&Rendszer";
            // 
            // mnuAlapadatok
            // 
            this.mnuAlapadatok.Image = global::e_iktat.Properties.Resources.Alapadatok;
            this.mnuAlapadatok.Name = "mnuAlapadatok";
            this.mnuAlapadatok.Text = "Alapadatok";
            this.mnuAlapadatok.Click += new System.EventHandler(this.mnuAlapadatok_Click);
            // 
            // mnuIktatokonyvek
            // 
            this.mnuIktatokonyvek.Image = global::e_iktat.Properties.Resources.Iktatókönyv;
            this.mnuIktatokonyvek.Name = "mnuIktatokonyvek";
            this.mnuIktatokonyvek.Text = "Iktatókönyvek";
            this.mnuIktatokonyvek.Click += new System.EventHandler(this.mnuIktatokonyvek_Click);
            // 
            // mnuGyujtokonyvek
            // 
            this.mnuGyujtokonyvek.Image = global::e_iktat.Properties.Resources.gyujtokonyv;
            this.mnuGyujtokonyvek.Name = "mnuGyujtokonyvek";
            this.mnuGyujtokonyvek.Text = "Gyűjtőkönyvek";
            this.mnuGyujtokonyvek.Click += new System.EventHandler(this.mnuGyujtokonyvek_Click);
            // 
            // mnuIrattariTetelek
            // 
            this.mnuIrattariTetelek.Image = global::e_iktat.Properties.Resources.Irattári_tételek;
            this.mnuIrattariTetelek.Name = "mnuIrattariTetelek";
            this.mnuIrattariTetelek.Text = "Irattári tételek";
            this.mnuIrattariTetelek.Click += new System.EventHandler(this.mnuIrattariTetelek_Click);
            // 
            // mnuTorzsadatok
            // 
            this.mnuTorzsadatok.Image = global::e_iktat.Properties.Resources.Törzsadatok;
            this.mnuTorzsadatok.Name = "mnuTorzsadatok";
            this.mnuTorzsadatok.Text = "Törzsadatok";
            this.mnuTorzsadatok.Click += new System.EventHandler(this.mnuTorzsadatok_Click);
            // 
            // mnuUgyfelek
            // 
            this.mnuUgyfelek.Image = global::e_iktat.Properties.Resources.Ügyfelek;
            this.mnuUgyfelek.Name = "mnuUgyfelek";
            this.mnuUgyfelek.Text = "Ügyfelek, partnerek";
            this.mnuUgyfelek.Click += new System.EventHandler(this.mnuUgyfelek_Click);
            // 
            // mnuUgyintezok
            // 
            this.mnuUgyintezok.Image = global::e_iktat.Properties.Resources.Ügyintézok;
            this.mnuUgyintezok.Name = "mnuUgyintezok";
            this.mnuUgyintezok.Text = "Ügyintézők";
            this.mnuUgyintezok.Click += new System.EventHandler(this.mnuUgyintezok_Click);
            // 
            // mnuSzervezetiRendszer
            // 
            this.mnuSzervezetiRendszer.Image = global::e_iktat.Properties.Resources.Szervezeti_rendszer;
            this.mnuSzervezetiRendszer.Name = "mnuSzervezetiRendszer";
            this.mnuSzervezetiRendszer.Text = "Szervezeti rendszer";
            this.mnuSzervezetiRendszer.Click += new System.EventHandler(this.mnuSzervezetiRendszer_Click);
            // 
            // mnuNaptar
            // 
            this.mnuNaptar.Image = global::e_iktat.Properties.Resources.Naptár;
            this.mnuNaptar.Name = "mnuNaptar";
            this.mnuNaptar.Text = "Naptár";
            this.mnuNaptar.Click += new System.EventHandler(this.mnuNaptar_Click);
            // 
            // mnuAnalitika
            // 
            this.mnuAnalitika.Image = global::e_iktat.Properties.Resources.Anal;
            this.mnuAnalitika.Name = "mnuAnalitika";
            this.mnuAnalitika.Text = "Analitika kezelése";
            this.mnuAnalitika.Click += new System.EventHandler(this.mnuAnalitika_Click);
            // 
            // mnuAdatImport
            // 
            this.mnuAdatImport.Image = global::e_iktat.Properties.Resources.adat_import;
            this.mnuAdatImport.Name = "mnuAdatImport";
            this.mnuAdatImport.Text = "Adat import";
            this.mnuAdatImport.Click += new System.EventHandler(this.mnuAdatImport_Click);
            // 
            // mnuMentes
            // 
            this.mnuMentes.Image = global::e_iktat.Properties.Resources.ment;
            this.mnuMentes.Name = "mnuMentes";
            this.mnuMentes.Text = "Adatbázis mentése";
            this.mnuMentes.Click += new System.EventHandler(this.mnuMentes_Click);
            // 
            // mnuBetoltes
            // 
            this.mnuBetoltes.Image = global::e_iktat.Properties.Resources.betolt;
            this.mnuBetoltes.Name = "mnuBetoltes";
            this.mnuBetoltes.Text = "Adatbázis visszatöltése";
            this.mnuBetoltes.Click += new System.EventHandler(this.mnuBetoltes_Click);
            // 
            // mnuFrissites
            // 
            this.mnuFrissites.Image = global::e_iktat.Properties.Resources.frissit;
            this.mnuFrissites.Name = "mnuFrissites";
            this.mnuFrissites.Text = "Programfrissítés";
            this.mnuFrissites.Click += new System.EventHandler(this.mnuFrissites_Click);
            // 
            // mnuEvzaras
            // 
            this.mnuEvzaras.Image = global::e_iktat.Properties.Resources.Évzárás;
            this.mnuEvzaras.Name = "mnuEvzaras";
            this.mnuEvzaras.Text = "Évzárás";
            this.mnuEvzaras.Click += new System.EventHandler(this.mnuEvzaras_Click);
            // 
            // mnuAdatbazisFigyelo
            // 
            this.mnuAdatbazisFigyelo.Image = global::e_iktat.Properties.Resources.refresh;
            this.mnuAdatbazisFigyelo.Name = "mnuAdatbazisFigyelo";
            this.mnuAdatbazisFigyelo.Text = "Adatbázis figyelő";
            this.mnuAdatbazisFigyelo.Click += new System.EventHandler(this.mnuAdatbazisFigyelo_Click);
            // 
            // mnuDebug
            // 
            this.mnuDebug.Name = "mnuDebug";
            this.mnuDebug.Text = "Debug";
            this.mnuDebug.Click += new System.EventHandler(this.mnuDebug_Click);
            // 
            // mnuFejlesztoiMunkak
            // 
            this.mnuFejlesztoiMunkak.Name = "mnuFejlesztoiMunkak";
            this.mnuFejlesztoiMunkak.Text = "Fejlesztői munkák";
            this.mnuFejlesztoiMunkak.Click += new System.EventHandler(this.mnuFejlesztoiMunkak_Click);
            // 
            // mnuKilepes
            // 
            this.mnuKilepes.Image = global::e_iktat.Properties.Resources.Kilépés;
            this.mnuKilepes.Name = "mnuKilepes";
            this.mnuKilepes.Text = "Kilépés";
            this.mnuKilepes.Click += new System.EventHandler(this.mnuKilepes_Click);
            // 
            // mnuAblak
            // 
            this.mnuAblak.Name = "mnuAblak";
            this.mnuAblak.Text = "&Ablak";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblFelhasznalo,
            this.lblEv,
            this.lblSzervezet,
            this.lblEmail});
            this.statusStripMain.Location = new System.Drawing.Point(0, 708);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(1016, 22);
            this.statusStripMain.TabIndex = 1;
            // 
            // lblFelhasznalo
            // 
            this.lblFelhasznalo.Name = "lblFelhasznalo";
            this.lblFelhasznalo.Text = "-";
            // 
            // lblEv
            // 
            this.lblEv.Name = "lblEv";
            this.lblEv.Text = "-";
            // 
            // lblSzervezet
            // 
            this.lblSzervezet.Name = "lblSzervezet";
            this.lblSzervezet.Text = "-";
            // 
            // lblEmail
            // 
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Spring = true;
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timerIdozitett
            // 
            this.timerIdozitett.Interval = 300000;
            this.timerIdozitett.Tick += new System.EventHandler(this.timerIdozitett_Tick);
            // 
            // FmmainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 730);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FmmainForm";
            this.Text = "e-iktat";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmmainForm_Load);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem mnuIktatas;
        private System.Windows.Forms.ToolStripMenuItem mnuErkeztetes;
        private System.Windows.Forms.ToolStripMenuItem mnuErkeztetettIktatasa;
        private System.Windows.Forms.ToolStripMenuItem mnuGyorsiktatas;
        private System.Windows.Forms.ToolStripMenuItem mnuKimenoIktatas;
        private System.Windows.Forms.ToolStripMenuItem mnuIktatasModositasa;
        private System.Windows.Forms.ToolStripMenuItem mnuTertiveveny;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuEmailErkeztetes;
        private System.Windows.Forms.ToolStripMenuItem mnuOCR;
        private System.Windows.Forms.ToolStripMenuItem mnuTomeges;
        private System.Windows.Forms.ToolStripMenuItem mnuTomegesIktatas;
        private System.Windows.Forms.ToolStripMenuItem mnuTomegesAadatlap;
        private System.Windows.Forms.ToolStripMenuItem mnuTomegesIrattarazas;
        private System.Windows.Forms.ToolStripMenuItem mnuTomegesNyomtatas;
        private System.Windows.Forms.ToolStripMenuItem mnuKereses;
        private System.Windows.Forms.ToolStripMenuItem mnuKeresesModositas;
        private System.Windows.Forms.ToolStripMenuItem mnuIratjegyzek;
        private System.Windows.Forms.ToolStripMenuItem mnuNyilvantartasok;
        private System.Windows.Forms.ToolStripMenuItem mnuIktatokonyv;
        private System.Windows.Forms.ToolStripMenuItem mnuMutatokonyv;
        private System.Windows.Forms.ToolStripMenuItem mnuAtadokonyv;
        private System.Windows.Forms.ToolStripMenuItem mnuNapiAtadolista;
        private System.Windows.Forms.ToolStripMenuItem mnuUgyiratforgalmi;
        private System.Windows.Forms.ToolStripMenuItem mnuHataridok;
        private System.Windows.Forms.ToolStripMenuItem mnuHatralekosLista;
        private System.Windows.Forms.ToolStripMenuItem mnuHataridobeHelyezett;
        private System.Windows.Forms.ToolStripMenuItem mnuIntezkedesiLista;
        private System.Windows.Forms.ToolStripMenuItem mnuElszamoltatas;
        private System.Windows.Forms.ToolStripMenuItem mnuIrattar;
        private System.Windows.Forms.ToolStripMenuItem mnuFelulvizsgalat;
        private System.Windows.Forms.ToolStripMenuItem mnuStatisztika;
        private System.Windows.Forms.ToolStripMenuItem mnuStatUgyirat;
        private System.Windows.Forms.ToolStripMenuItem mnuStatUgyiratGyors;
        private System.Windows.Forms.ToolStripMenuItem mnuStatUgyiratTeljes;
        private System.Windows.Forms.ToolStripMenuItem mnuStatAllami;
        private System.Windows.Forms.ToolStripMenuItem mnuStatAllamiGyors;
        private System.Windows.Forms.ToolStripMenuItem mnuStatOnkormanyzati;
        private System.Windows.Forms.ToolStripMenuItem mnuStatOnkormanyzatiGyors;
        private System.Windows.Forms.ToolStripMenuItem mnuStatSzocialis;
        private System.Windows.Forms.ToolStripMenuItem mnuStatUgyforgalmi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuFedlapAdatok;
        private System.Windows.Forms.ToolStripMenuItem mnuAadatlapok;
        private System.Windows.Forms.ToolStripMenuItem mnuVezetoiInformacio;
        private System.Windows.Forms.ToolStripMenuItem mnuRendszer;
        private System.Windows.Forms.ToolStripMenuItem mnuAlapadatok;
        private System.Windows.Forms.ToolStripMenuItem mnuIktatokonyvek;
        private System.Windows.Forms.ToolStripMenuItem mnuGyujtokonyvek;
        private System.Windows.Forms.ToolStripMenuItem mnuIrattariTetelek;
        private System.Windows.Forms.ToolStripMenuItem mnuTorzsadatok;
        private System.Windows.Forms.ToolStripMenuItem mnuUgyfelek;
        private System.Windows.Forms.ToolStripMenuItem mnuUgyintezok;
        private System.Windows.Forms.ToolStripMenuItem mnuSzervezetiRendszer;
        private System.Windows.Forms.ToolStripMenuItem mnuNaptar;
        private System.Windows.Forms.ToolStripMenuItem mnuAnalitika;
        private System.Windows.Forms.ToolStripMenuItem mnuAdatImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuMentes;
        private System.Windows.Forms.ToolStripMenuItem mnuBetoltes;
        private System.Windows.Forms.ToolStripMenuItem mnuFrissites;
        private System.Windows.Forms.ToolStripMenuItem mnuEvzaras;
        private System.Windows.Forms.ToolStripMenuItem mnuAdatbazisFigyelo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuDebug;
        private System.Windows.Forms.ToolStripMenuItem mnuFejlesztoiMunkak;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuKilepes;
        private System.Windows.Forms.ToolStripMenuItem mnuAblak;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel lblFelhasznalo;
        private System.Windows.Forms.ToolStripStatusLabel lblEv;
        private System.Windows.Forms.ToolStripStatusLabel lblSzervezet;
        private System.Windows.Forms.ToolStripStatusLabel lblEmail;
        private System.Windows.Forms.Timer timerIdozitett;
    }
}
