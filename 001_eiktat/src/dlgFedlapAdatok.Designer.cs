namespace e_iktat
{
    partial class dlgFedlapAdatok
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
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.o_torzsszam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.o_stat_fotevekenyseg = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.o_megye = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_megye_kod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.szervezet_neve = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.o_varos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.o_jovahagyo_vezeto_nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_kitolto_nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_jovahagyo_vezeto_beosztas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_jovahagyo_vezeto_fax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_kitolto_fax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_jovahagyo_vezeto_tel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_kitolto_tel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_jovahagyo_vezeto_mail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_kitolto_mail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_utca = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_hsz = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.o_megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.o_torzsszam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_stat_fotevekenyseg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_megye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_megye_kod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szervezet_neve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_varos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_jovahagyo_vezeto_nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_kitolto_nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_jovahagyo_vezeto_beosztas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_jovahagyo_vezeto_fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_kitolto_fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_jovahagyo_vezeto_tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_kitolto_tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_jovahagyo_vezeto_mail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_kitolto_mail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_utca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_hsz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_megjegyzes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 505);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(670, 34);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "MENTÉS";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.o_megjegyzes);
            this.gbMain.Controls.Add(this.o_hsz);
            this.gbMain.Controls.Add(this.o_utca);
            this.gbMain.Controls.Add(this.o_kitolto_mail);
            this.gbMain.Controls.Add(this.o_jovahagyo_vezeto_mail);
            this.gbMain.Controls.Add(this.o_kitolto_tel);
            this.gbMain.Controls.Add(this.o_jovahagyo_vezeto_tel);
            this.gbMain.Controls.Add(this.o_kitolto_fax);
            this.gbMain.Controls.Add(this.o_jovahagyo_vezeto_fax);
            this.gbMain.Controls.Add(this.o_jovahagyo_vezeto_beosztas);
            this.gbMain.Controls.Add(this.o_kitolto_nev);
            this.gbMain.Controls.Add(this.o_jovahagyo_vezeto_nev);
            this.gbMain.Controls.Add(this.ultraLabel20);
            this.gbMain.Controls.Add(this.o_varos);
            this.gbMain.Controls.Add(this.ultraLabel17);
            this.gbMain.Controls.Add(this.ultraLabel15);
            this.gbMain.Controls.Add(this.ultraLabel19);
            this.gbMain.Controls.Add(this.szervezet_neve);
            this.gbMain.Controls.Add(this.o_megye_kod);
            this.gbMain.Controls.Add(this.o_megye);
            this.gbMain.Controls.Add(this.ultraLabel13);
            this.gbMain.Controls.Add(this.ultraLabel18);
            this.gbMain.Controls.Add(this.o_stat_fotevekenyseg);
            this.gbMain.Controls.Add(this.ultraLabel12);
            this.gbMain.Controls.Add(this.o_torzsszam);
            this.gbMain.Controls.Add(this.ultraLabel11);
            this.gbMain.Controls.Add(this.ultraLabel16);
            this.gbMain.Controls.Add(this.ultraLabel7);
            this.gbMain.Controls.Add(this.ultraLabel10);
            this.gbMain.Controls.Add(this.ultraLabel6);
            this.gbMain.Controls.Add(this.ultraLabel5);
            this.gbMain.Controls.Add(this.ultraLabel14);
            this.gbMain.Controls.Add(this.ultraLabel9);
            this.gbMain.Controls.Add(this.ultraLabel4);
            this.gbMain.Controls.Add(this.ultraLabel3);
            this.gbMain.Controls.Add(this.ultraLabel2);
            this.gbMain.Controls.Add(this.ultraLabel1);
            this.gbMain.Controls.Add(this.ultraLabel8);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(3, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(664, 481);
            this.gbMain.TabIndex = 0;
            // 
            // ultraLabel8
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance1;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(36, 12);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(74, 17);
            this.ultraLabel8.TabIndex = 1;
            this.ultraLabel8.Text = "Törzsszám:";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(243, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(163, 17);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Statisztikai főtevékenység:";
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(61, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(49, 17);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Megye:";
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(331, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(74, 17);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Megye kód:";
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 81);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(101, 17);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "Szervezet neve:";
            // 
            // ultraLabel9
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance6;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(19, 207);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(223, 17);
            this.ultraLabel9.TabIndex = 17;
            this.ultraLabel9.Text = "A kérdőívet jóváhagyó vezető adatai:";
            // 
            // ultraLabel14
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance7;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Location = new System.Drawing.Point(365, 207);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(96, 17);
            this.ultraLabel14.TabIndex = 28;
            this.ultraLabel14.Text = "A kitöltő adatai:";
            // 
            // ultraLabel5
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(61, 160);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(44, 17);
            this.ultraLabel5.TabIndex = 11;
            this.ultraLabel5.Text = "Város:";
            // 
            // ultraLabel6
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(280, 160);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(18, 17);
            this.ultraLabel6.TabIndex = 13;
            this.ultraLabel6.Text = "U:";
            // 
            // ultraLabel10
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance10;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(19, 237);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(40, 17);
            this.ultraLabel10.TabIndex = 18;
            this.ultraLabel10.Text = "Neve:";
            // 
            // ultraLabel7
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance11;
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(507, 161);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(38, 17);
            this.ultraLabel7.TabIndex = 15;
            this.ultraLabel7.Text = "H.Sz:";
            // 
            // ultraLabel16
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance12;
            this.ultraLabel16.AutoSize = true;
            this.ultraLabel16.Location = new System.Drawing.Point(365, 237);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(40, 17);
            this.ultraLabel16.TabIndex = 29;
            this.ultraLabel16.Text = "Neve:";
            // 
            // ultraLabel11
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance13;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(19, 267);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(71, 17);
            this.ultraLabel11.TabIndex = 20;
            this.ultraLabel11.Text = "Beosztása:";
            // 
            // o_torzsszam
            // 
            this.o_torzsszam.Location = new System.Drawing.Point(115, 12);
            this.o_torzsszam.Name = "o_torzsszam";
            this.o_torzsszam.Size = new System.Drawing.Size(100, 24);
            this.o_torzsszam.TabIndex = 2;
            // 
            // ultraLabel12
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance14;
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Location = new System.Drawing.Point(19, 297);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(70, 17);
            this.ultraLabel12.TabIndex = 22;
            this.ultraLabel12.Text = "fax-száma:";
            // 
            // o_stat_fotevekenyseg
            // 
            this.o_stat_fotevekenyseg.Location = new System.Drawing.Point(412, 12);
            this.o_stat_fotevekenyseg.Name = "o_stat_fotevekenyseg";
            this.o_stat_fotevekenyseg.Size = new System.Drawing.Size(232, 24);
            this.o_stat_fotevekenyseg.TabIndex = 4;
            // 
            // ultraLabel18
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance15;
            this.ultraLabel18.AutoSize = true;
            this.ultraLabel18.Location = new System.Drawing.Point(365, 267);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(70, 17);
            this.ultraLabel18.TabIndex = 31;
            this.ultraLabel18.Text = "fax-száma:";
            // 
            // ultraLabel13
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance16;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(19, 327);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(88, 17);
            this.ultraLabel13.TabIndex = 24;
            this.ultraLabel13.Text = "telefonszáma:";
            // 
            // o_megye
            // 
            this.o_megye.Location = new System.Drawing.Point(115, 42);
            this.o_megye.Name = "o_megye";
            this.o_megye.Size = new System.Drawing.Size(159, 24);
            this.o_megye.TabIndex = 6;
            // 
            // o_megye_kod
            // 
            this.o_megye_kod.Location = new System.Drawing.Point(412, 42);
            this.o_megye_kod.Name = "o_megye_kod";
            this.o_megye_kod.Size = new System.Drawing.Size(232, 24);
            this.o_megye_kod.TabIndex = 8;
            // 
            // szervezet_neve
            // 
            this.szervezet_neve.Location = new System.Drawing.Point(116, 81);
            this.szervezet_neve.Multiline = true;
            this.szervezet_neve.Name = "szervezet_neve";
            this.szervezet_neve.Size = new System.Drawing.Size(528, 60);
            this.szervezet_neve.TabIndex = 10;
            // 
            // ultraLabel19
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance17;
            this.ultraLabel19.AutoSize = true;
            this.ultraLabel19.Location = new System.Drawing.Point(365, 297);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(88, 17);
            this.ultraLabel19.TabIndex = 33;
            this.ultraLabel19.Text = "telefonszáma:";
            // 
            // ultraLabel15
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance18;
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Location = new System.Drawing.Point(19, 357);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel15.TabIndex = 26;
            this.ultraLabel15.Text = "e-mail címe:";
            // 
            // ultraLabel17
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance = appearance19;
            this.ultraLabel17.AutoSize = true;
            this.ultraLabel17.Location = new System.Drawing.Point(19, 380);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(391, 17);
            this.ultraLabel17.TabIndex = 37;
            this.ultraLabel17.Text = "Az adatszolgáltatással kapcsolatos egyéb szöveges megjegyzés:";
            // 
            // o_varos
            // 
            this.o_varos.Location = new System.Drawing.Point(115, 160);
            this.o_varos.Name = "o_varos";
            this.o_varos.Size = new System.Drawing.Size(159, 24);
            this.o_varos.TabIndex = 12;
            // 
            // ultraLabel20
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Appearance = appearance20;
            this.ultraLabel20.AutoSize = true;
            this.ultraLabel20.Location = new System.Drawing.Point(365, 327);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel20.TabIndex = 35;
            this.ultraLabel20.Text = "e-mail címe:";
            // 
            // o_jovahagyo_vezeto_nev
            // 
            this.o_jovahagyo_vezeto_nev.Location = new System.Drawing.Point(115, 230);
            this.o_jovahagyo_vezeto_nev.Name = "o_jovahagyo_vezeto_nev";
            this.o_jovahagyo_vezeto_nev.Size = new System.Drawing.Size(192, 24);
            this.o_jovahagyo_vezeto_nev.TabIndex = 19;
            // 
            // o_kitolto_nev
            // 
            this.o_kitolto_nev.Location = new System.Drawing.Point(461, 230);
            this.o_kitolto_nev.Name = "o_kitolto_nev";
            this.o_kitolto_nev.Size = new System.Drawing.Size(192, 24);
            this.o_kitolto_nev.TabIndex = 30;
            // 
            // o_jovahagyo_vezeto_beosztas
            // 
            this.o_jovahagyo_vezeto_beosztas.Location = new System.Drawing.Point(115, 260);
            this.o_jovahagyo_vezeto_beosztas.Name = "o_jovahagyo_vezeto_beosztas";
            this.o_jovahagyo_vezeto_beosztas.Size = new System.Drawing.Size(192, 24);
            this.o_jovahagyo_vezeto_beosztas.TabIndex = 21;
            // 
            // o_jovahagyo_vezeto_fax
            // 
            this.o_jovahagyo_vezeto_fax.Location = new System.Drawing.Point(115, 290);
            this.o_jovahagyo_vezeto_fax.Name = "o_jovahagyo_vezeto_fax";
            this.o_jovahagyo_vezeto_fax.Size = new System.Drawing.Size(192, 24);
            this.o_jovahagyo_vezeto_fax.TabIndex = 23;
            // 
            // o_kitolto_fax
            // 
            this.o_kitolto_fax.Location = new System.Drawing.Point(461, 260);
            this.o_kitolto_fax.Name = "o_kitolto_fax";
            this.o_kitolto_fax.Size = new System.Drawing.Size(192, 24);
            this.o_kitolto_fax.TabIndex = 32;
            // 
            // o_jovahagyo_vezeto_tel
            // 
            this.o_jovahagyo_vezeto_tel.Location = new System.Drawing.Point(115, 320);
            this.o_jovahagyo_vezeto_tel.Name = "o_jovahagyo_vezeto_tel";
            this.o_jovahagyo_vezeto_tel.Size = new System.Drawing.Size(192, 24);
            this.o_jovahagyo_vezeto_tel.TabIndex = 25;
            // 
            // o_kitolto_tel
            // 
            this.o_kitolto_tel.Location = new System.Drawing.Point(461, 290);
            this.o_kitolto_tel.Name = "o_kitolto_tel";
            this.o_kitolto_tel.Size = new System.Drawing.Size(192, 24);
            this.o_kitolto_tel.TabIndex = 34;
            // 
            // o_jovahagyo_vezeto_mail
            // 
            this.o_jovahagyo_vezeto_mail.Location = new System.Drawing.Point(115, 350);
            this.o_jovahagyo_vezeto_mail.Name = "o_jovahagyo_vezeto_mail";
            this.o_jovahagyo_vezeto_mail.Size = new System.Drawing.Size(192, 24);
            this.o_jovahagyo_vezeto_mail.TabIndex = 27;
            // 
            // o_kitolto_mail
            // 
            this.o_kitolto_mail.Location = new System.Drawing.Point(461, 320);
            this.o_kitolto_mail.Name = "o_kitolto_mail";
            this.o_kitolto_mail.Size = new System.Drawing.Size(192, 24);
            this.o_kitolto_mail.TabIndex = 36;
            // 
            // o_utca
            // 
            this.o_utca.Location = new System.Drawing.Point(304, 160);
            this.o_utca.Name = "o_utca";
            this.o_utca.Size = new System.Drawing.Size(197, 24);
            this.o_utca.TabIndex = 14;
            // 
            // o_hsz
            // 
            this.o_hsz.Location = new System.Drawing.Point(546, 160);
            this.o_hsz.Name = "o_hsz";
            this.o_hsz.Size = new System.Drawing.Size(98, 24);
            this.o_hsz.TabIndex = 16;
            // 
            // o_megjegyzes
            // 
            this.o_megjegyzes.Location = new System.Drawing.Point(19, 403);
            this.o_megjegyzes.Multiline = true;
            this.o_megjegyzes.Name = "o_megjegyzes";
            this.o_megjegyzes.Size = new System.Drawing.Size(634, 60);
            this.o_megjegyzes.TabIndex = 37;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.gbMain);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(670, 505);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // dlgFedlapAdatok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 539);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgFedlapAdatok";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fedlap adatok beállítása";
            this.Load += new System.EventHandler(this.dlgFedlapAdatok_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.o_torzsszam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_stat_fotevekenyseg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_megye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_megye_kod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szervezet_neve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_varos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_jovahagyo_vezeto_nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_kitolto_nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_jovahagyo_vezeto_beosztas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_jovahagyo_vezeto_fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_kitolto_fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_jovahagyo_vezeto_tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_kitolto_tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_jovahagyo_vezeto_mail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_kitolto_mail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_utca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_hsz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o_megjegyzes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_megjegyzes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_hsz;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_utca;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_kitolto_mail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_jovahagyo_vezeto_mail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_kitolto_tel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_jovahagyo_vezeto_tel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_kitolto_fax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_jovahagyo_vezeto_fax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_jovahagyo_vezeto_beosztas;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_kitolto_nev;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_jovahagyo_vezeto_nev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_varos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor szervezet_neve;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_megye_kod;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_megye;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_stat_fotevekenyseg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor o_torzsszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    }
}
