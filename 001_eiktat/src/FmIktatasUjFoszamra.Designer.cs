namespace e_iktat
{
    partial class FmIktatasUjFoszamra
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
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlUgyiratJellemzok3Helye1 = new ctrlUgyiratJellemzok3Helye();
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1 = new ctrlUgyiratJellemzok2EloratCsatoltIrat();
            this.ctrlUgyiratJellemzok11 = new ctrlUgyiratJellemzok1();
            this.label1 = new System.Windows.Forms.Label();
            this.ctrlErkeztetesRedukalt1 = new ctrlErkeztetesRedukalt();
            this.ctrlIratBetekintoFeljec1 = new ctrlIratBetekintoFeljec();
            this.btnKilep = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonMentes = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxAlszamAdatok1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alszam_elintezes_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.btnOpenElIrat = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIrany = new Infragistics.Win.Misc.UltraLabel();
            this.beerkezes_modja_id = new ctrlTorzsadatSelectorAndAdd();
            this.beerkezes_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ctrlIratTipusa = new ctrlTorzsadatSelectorAndAdd();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.erkeztetesi_azonosito = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.irat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAlszamAdatok1)).BeginInit();
            this.ultraGroupBoxAlszamAdatok1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alszam_elintezes_idopontja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beerkezes_idopontja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_targya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.ctrlUgyiratJellemzok3Helye1);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlUgyiratJellemzok2EloratCsatoltIrat1);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlUgyiratJellemzok11);
            this.ultraGroupBoxCim.Controls.Add(this.label1);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlErkeztetesRedukalt1);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlIratBetekintoFeljec1);
            this.ultraGroupBoxCim.Controls.Add(this.btnKilep);
            this.ultraGroupBoxCim.Controls.Add(this.ultraButtonMentes);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBoxAlszamAdatok1);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // ctrlUgyiratJellemzok3Helye1
            // 
            this.ctrlUgyiratJellemzok3Helye1.ACT_IRAT = null;
            this.ctrlUgyiratJellemzok3Helye1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyiratJellemzok3Helye1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyiratJellemzok3Helye1.Location = new System.Drawing.Point(541, 167);
            this.ctrlUgyiratJellemzok3Helye1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyiratJellemzok3Helye1.MYDB = null;
            this.ctrlUgyiratJellemzok3Helye1.Name = "ctrlUgyiratJellemzok3Helye1";
            this.ctrlUgyiratJellemzok3Helye1.Size = new System.Drawing.Size(260, 169);
            this.ctrlUgyiratJellemzok3Helye1.TabIndex = 2;
            // 
            // ctrlUgyiratJellemzok2EloratCsatoltIrat1
            // 
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_EnableToEdit = true;
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_iktatoszamLesz_UJ = "";
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_IRAT = null;
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Location = new System.Drawing.Point(539, 41);
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.MYDB = null;
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Name = "ctrlUgyiratJellemzok2EloratCsatoltIrat1";
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Size = new System.Drawing.Size(262, 118);
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.TabIndex = 1;
            // 
            // ctrlUgyiratJellemzok11
            // 
            this.ctrlUgyiratJellemzok11.ACT_IRAT = null;
            this.ctrlUgyiratJellemzok11.ActOnModositon = false;
            this.ctrlUgyiratJellemzok11.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyiratJellemzok11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyiratJellemzok11.Location = new System.Drawing.Point(10, 41);
            this.ctrlUgyiratJellemzok11.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyiratJellemzok11.MYDB = null;
            this.ctrlUgyiratJellemzok11.Name = "ctrlUgyiratJellemzok11";
            this.ctrlUgyiratJellemzok11.Size = new System.Drawing.Size(521, 305);
            this.ctrlUgyiratJellemzok11.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(858, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 26);
            this.label1.TabIndex = 6;
            this.label1.Text = "Új főszám";
            // 
            // ctrlErkeztetesRedukalt1
            // 
            this.ctrlErkeztetesRedukalt1.ACT_IRAT_ROW = null;
            this.ctrlErkeztetesRedukalt1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlErkeztetesRedukalt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlErkeztetesRedukalt1.Location = new System.Drawing.Point(459, 348);
            this.ctrlErkeztetesRedukalt1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlErkeztetesRedukalt1.MYDB = null;
            this.ctrlErkeztetesRedukalt1.Name = "ctrlErkeztetesRedukalt1";
            this.ctrlErkeztetesRedukalt1.Size = new System.Drawing.Size(342, 276);
            this.ctrlErkeztetesRedukalt1.TabIndex = 4;
            // 
            // ctrlIratBetekintoFeljec1
            // 
            this.ctrlIratBetekintoFeljec1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIratBetekintoFeljec1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlIratBetekintoFeljec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIratBetekintoFeljec1.Location = new System.Drawing.Point(3, 5);
            this.ctrlIratBetekintoFeljec1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlIratBetekintoFeljec1.MYVIEW = null;
            this.ctrlIratBetekintoFeljec1.Name = "ctrlIratBetekintoFeljec1";
            this.ctrlIratBetekintoFeljec1.Size = new System.Drawing.Size(958, 31);
            this.ctrlIratBetekintoFeljec1.TabIndex = 0;
            // 
            // btnKilep
            // 
            this.btnKilep.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnKilep.Location = new System.Drawing.Point(817, 75);
            this.btnKilep.Name = "btnKilep";
            this.btnKilep.Size = new System.Drawing.Size(73, 23);
            this.btnKilep.TabIndex = 6;
            this.btnKilep.Text = "Kilépés";
            this.btnKilep.Click += new System.EventHandler(this.btnKilep_Click);
            // 
            // ultraButtonMentes
            // 
            this.ultraButtonMentes.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonMentes.Location = new System.Drawing.Point(817, 46);
            this.ultraButtonMentes.Name = "ultraButtonMentes";
            this.ultraButtonMentes.Size = new System.Drawing.Size(73, 23);
            this.ultraButtonMentes.TabIndex = 5;
            this.ultraButtonMentes.Text = "Mentés";
            this.ultraButtonMentes.Click += new System.EventHandler(this.ultraButtonMentes_Click);
            // 
            // ultraGroupBoxAlszamAdatok1
            // 
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.alszam_elintezes_idopontja);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.btnOpenElIrat);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel30);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.lblIrany);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.beerkezes_modja_id);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.beerkezes_idopontja);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ctrlIratTipusa);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel17);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel15);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.erkeztetesi_azonosito);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel18);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel20);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.irat_targya);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel19);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.megjegyzes);
            this.ultraGroupBoxAlszamAdatok1.Location = new System.Drawing.Point(10, 354);
            this.ultraGroupBoxAlszamAdatok1.Name = "ultraGroupBoxAlszamAdatok1";
            this.ultraGroupBoxAlszamAdatok1.Size = new System.Drawing.Size(442, 270);
            this.ultraGroupBoxAlszamAdatok1.TabIndex = 3;
            // 
            // alszam_elintezes_idopontja
            // 
            this.alszam_elintezes_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.alszam_elintezes_idopontja.Location = new System.Drawing.Point(101, 232);
            this.alszam_elintezes_idopontja.MaskInput = "{date}";
            this.alszam_elintezes_idopontja.Name = "alszam_elintezes_idopontja";
            this.alszam_elintezes_idopontja.Size = new System.Drawing.Size(101, 24);
            this.alszam_elintezes_idopontja.TabIndex = 15;
            this.alszam_elintezes_idopontja.Value = null;
            // 
            // ultraLabel10
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance1;
            this.ultraLabel10.Location = new System.Drawing.Point(28, 239);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(67, 17);
            this.ultraLabel10.TabIndex = 14;
            this.ultraLabel10.Text = "Elintézve:";
            // 
            // btnOpenElIrat
            // 
            this.btnOpenElIrat.Location = new System.Drawing.Point(208, 234);
            this.btnOpenElIrat.Name = "btnOpenElIrat";
            this.btnOpenElIrat.Size = new System.Drawing.Size(216, 23);
            this.btnOpenElIrat.TabIndex = 16;
            this.btnOpenElIrat.Text = "Elektronikus irat megnyitása";
            this.btnOpenElIrat.Click += new System.EventHandler(this.btnOpenElIrat_Click);
            // 
            // ultraLabel30
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel30.Appearance = appearance2;
            this.ultraLabel30.Location = new System.Drawing.Point(13, 3);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(46, 17);
            this.ultraLabel30.TabIndex = 0;
            this.ultraLabel30.Text = "Irány:";
            // 
            // lblIrany
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.lblIrany.Appearance = appearance3;
            this.lblIrany.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIrany.Location = new System.Drawing.Point(72, 3);
            this.lblIrany.Name = "lblIrany";
            this.lblIrany.Size = new System.Drawing.Size(120, 17);
            this.lblIrany.TabIndex = 1;
            this.lblIrany.Text = "BE";
            // 
            // beerkezes_modja_id
            // 
            this.beerkezes_modja_id.ACT_tipusStr = null;
            this.beerkezes_modja_id.ENABLE_ADD = true;
            this.beerkezes_modja_id.Enabled = false;
            this.beerkezes_modja_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beerkezes_modja_id.Location = new System.Drawing.Point(141, 52);
            this.beerkezes_modja_id.Margin = new System.Windows.Forms.Padding(4);
            this.beerkezes_modja_id.MYDB = null;
            this.beerkezes_modja_id.Name = "beerkezes_modja_id";
            this.beerkezes_modja_id.Size = new System.Drawing.Size(283, 26);
            this.beerkezes_modja_id.TabIndex = 5;
            // 
            // beerkezes_idopontja
            // 
            this.beerkezes_idopontja.Enabled = false;
            this.beerkezes_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.beerkezes_idopontja.Location = new System.Drawing.Point(141, 26);
            this.beerkezes_idopontja.MaskInput = "{date}    {time}";
            this.beerkezes_idopontja.Name = "beerkezes_idopontja";
            this.beerkezes_idopontja.Size = new System.Drawing.Size(156, 24);
            this.beerkezes_idopontja.TabIndex = 3;
            this.beerkezes_idopontja.ValueChanged += new System.EventHandler(this.beerkezes_idopontja_ValueChanged);
            // 
            // ctrlIratTipusa
            // 
            this.ctrlIratTipusa.ACT_tipusStr = null;
            this.ctrlIratTipusa.ENABLE_ADD = true;
            this.ctrlIratTipusa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIratTipusa.Location = new System.Drawing.Point(100, 97);
            this.ctrlIratTipusa.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIratTipusa.MYDB = null;
            this.ctrlIratTipusa.Name = "ctrlIratTipusa";
            this.ctrlIratTipusa.Size = new System.Drawing.Size(185, 26);
            this.ctrlIratTipusa.TabIndex = 9;
            // 
            // ultraLabel17
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance = appearance4;
            this.ultraLabel17.Location = new System.Drawing.Point(13, 32);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(141, 17);
            this.ultraLabel17.TabIndex = 2;
            this.ultraLabel17.Text = "Beérkezés időpontja:";
            // 
            // ultraLabel15
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance5;
            this.ultraLabel15.Location = new System.Drawing.Point(13, 54);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(141, 17);
            this.ultraLabel15.TabIndex = 4;
            this.ultraLabel15.Text = "Beérkezés módja:";
            // 
            // ultraLabel13
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance6;
            this.ultraLabel13.Location = new System.Drawing.Point(13, 76);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(141, 17);
            this.ultraLabel13.TabIndex = 6;
            this.ultraLabel13.Text = "Érkeztetési azonosító:";
            // 
            // erkeztetesi_azonosito
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.erkeztetesi_azonosito.Appearance = appearance7;
            this.erkeztetesi_azonosito.Location = new System.Drawing.Point(159, 76);
            this.erkeztetesi_azonosito.Name = "erkeztetesi_azonosito";
            this.erkeztetesi_azonosito.Size = new System.Drawing.Size(120, 17);
            this.erkeztetesi_azonosito.TabIndex = 7;
            this.erkeztetesi_azonosito.Text = "-";
            // 
            // ultraLabel18
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance8;
            this.ultraLabel18.Location = new System.Drawing.Point(13, 101);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(82, 17);
            this.ultraLabel18.TabIndex = 8;
            this.ultraLabel18.Text = "Irat típusa:";
            // 
            // ultraLabel20
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Appearance = appearance9;
            this.ultraLabel20.Location = new System.Drawing.Point(13, 142);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(82, 17);
            this.ultraLabel20.TabIndex = 10;
            this.ultraLabel20.Text = "Irat tárgya:";
            // 
            // irat_targya
            // 
            this.irat_targya.Location = new System.Drawing.Point(100, 127);
            this.irat_targya.Multiline = true;
            this.irat_targya.Name = "irat_targya";
            this.irat_targya.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.irat_targya.ShowOverflowIndicator = true;
            this.irat_targya.Size = new System.Drawing.Size(324, 48);
            this.irat_targya.TabIndex = 11;
            // 
            // ultraLabel19
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance10;
            this.ultraLabel19.Location = new System.Drawing.Point(13, 195);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(82, 17);
            this.ultraLabel19.TabIndex = 12;
            this.ultraLabel19.Text = "Megjegyzés:";
            // 
            // megjegyzes
            // 
            this.megjegyzes.Location = new System.Drawing.Point(100, 180);
            this.megjegyzes.Multiline = true;
            this.megjegyzes.Name = "megjegyzes";
            this.megjegyzes.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.megjegyzes.ShowOverflowIndicator = true;
            this.megjegyzes.Size = new System.Drawing.Size(324, 48);
            this.megjegyzes.TabIndex = 13;
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager1.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // FmIktatasUjFoszamra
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
            this.Name = "FmIktatasUjFoszamra";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmIktatasUjFoszamra_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmIktatasUjFoszamra_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAlszamAdatok1)).EndInit();
            this.ultraGroupBoxAlszamAdatok1.ResumeLayout(false);
            this.ultraGroupBoxAlszamAdatok1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alszam_elintezes_idopontja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beerkezes_idopontja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_targya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAlszamAdatok1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel erkeztetesi_azonosito;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor megjegyzes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor irat_targya;
        private Infragistics.Win.Misc.UltraButton ultraButtonMentes;
        private ctrlIratBetekintoFeljec ctrlIratBetekintoFeljec1;
        private ctrlErkeztetesRedukalt ctrlErkeztetesRedukalt1;
        private ctrlTorzsadatSelectorAndAdd ctrlIratTipusa;
        private Infragistics.Win.Misc.UltraButton btnKilep;
        private System.Windows.Forms.Label label1;
        private ctrlUgyiratJellemzok1 ctrlUgyiratJellemzok11;
        private ctrlUgyiratJellemzok2EloratCsatoltIrat ctrlUgyiratJellemzok2EloratCsatoltIrat1;
        private ctrlUgyiratJellemzok3Helye ctrlUgyiratJellemzok3Helye1;
        private ctrlTorzsadatSelectorAndAdd beerkezes_modja_id;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor beerkezes_idopontja;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel lblIrany;
        private Infragistics.Win.Misc.UltraButton btnOpenElIrat;
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor alszam_elintezes_idopontja;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    }
}
