namespace e_iktat
{
    partial class FmSysAdatImport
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbBelepes = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlHelpViewerMain = new ctrlHelpViewer();
            this.gbSelector = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPass = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSelect = new Infragistics.Win.Misc.UltraButton();
            this.optionForras = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.gbElokeszultek = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnDelTeljesAdatbazis = new Infragistics.Win.Misc.UltraButton();
            this.btnDelIratokIktatokonyvek = new Infragistics.Win.Misc.UltraButton();
            this.btnDelIratok = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBelepes)).BeginInit();
            this.gbBelepes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSelector)).BeginInit();
            this.gbSelector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionForras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbElokeszultek)).BeginInit();
            this.gbElokeszultek.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.gbMain.Controls.Add(this.gbBelepes);
            this.gbMain.Controls.Add(this.gbSelector);
            this.gbMain.Controls.Add(this.gbElokeszultek);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.gbMain.Location = new System.Drawing.Point(5, 5);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(964, 641);
            this.gbMain.TabIndex = 0;
            // 
            // gbBelepes
            // 
            this.gbBelepes.Controls.Add(this.ctrlHelpViewerMain);
            this.gbBelepes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbBelepes.Location = new System.Drawing.Point(3, 503);
            this.gbBelepes.Name = "gbBelepes";
            this.gbBelepes.Size = new System.Drawing.Size(958, 135);
            this.gbBelepes.TabIndex = 2;
            // 
            // ctrlHelpViewerMain
            // 
            this.ctrlHelpViewerMain.ACT_EndLabel = "#-20";
            this.ctrlHelpViewerMain.ACT_HelpfilePath = "";
            this.ctrlHelpViewerMain.ACT_StartLabel = "#20";
            this.ctrlHelpViewerMain.BackColor = System.Drawing.Color.Transparent;
            this.ctrlHelpViewerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlHelpViewerMain.Location = new System.Drawing.Point(3, 0);
            this.ctrlHelpViewerMain.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlHelpViewerMain.Name = "ctrlHelpViewerMain";
            this.ctrlHelpViewerMain.Size = new System.Drawing.Size(952, 132);
            this.ctrlHelpViewerMain.TabIndex = 0;
            // 
            // gbSelector
            // 
            this.gbSelector.Controls.Add(this.ultraLabel1);
            this.gbSelector.Controls.Add(this.txtPass);
            this.gbSelector.Controls.Add(this.btnSelect);
            this.gbSelector.Controls.Add(this.optionForras);
            this.gbSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSelector.Location = new System.Drawing.Point(3, 63);
            this.gbSelector.Name = "gbSelector";
            this.gbSelector.Size = new System.Drawing.Size(958, 433);
            this.gbSelector.TabIndex = 1;
            this.gbSelector.Text = "Forrás kiválasztása:";
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 404);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 17);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Konvertálási jelszó:";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(128, 403);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(165, 24);
            this.txtPass.TabIndex = 2;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(299, 404);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "Tovább";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // optionForras
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.FontData.SizeInPoints = 9F;
            this.optionForras.Appearance = appearance2;
            this.optionForras.BackColor = System.Drawing.Color.Transparent;
            this.optionForras.BackColorInternal = System.Drawing.Color.Transparent;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Netteam regiszter 1.19r5.06 (MySql)";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Netteam Kontroller 1.0.4. (Firebird)";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "+Netteam Kontroller 1.1. (MS SQL)";
            valueListItem4.DataValue = 4;
            valueListItem4.DisplayText = "Iktatás 2000 ";
            valueListItem5.DataValue = 21;
            valueListItem5.DisplayText = "Iktatás 2000 V 2.";
            valueListItem6.DataValue = 5;
            valueListItem6.DisplayText = "Pelvedex iktató";
            valueListItem7.DataValue = 6;
            valueListItem7.DisplayText = "+KIMERA falu (excel)";
            valueListItem8.DataValue = 22;
            valueListItem8.DisplayText = "Kiméra-Iktatás 3.X FOX DBF";
            valueListItem9.DataValue = 7;
            valueListItem9.DisplayText = "Winiktat- interface (rtf 18 TAB)";
            valueListItem10.DataValue = 16;
            valueListItem10.DisplayText = "Winiktat- interface (rtf 24 TAB)";
            valueListItem11.DataValue = 8;
            valueListItem11.DisplayText = "IQtató™ 2000 (DBase)";
            valueListItem12.DataValue = 9;
            valueListItem12.DisplayText = "Opticomp (text)";
            valueListItem13.DataValue = 28;
            valueListItem13.DisplayText = "Opticomp (text) V2";
            valueListItem14.DataValue = 10;
            valueListItem14.DisplayText = "WinIOP (Excel)";
            valueListItem15.DataValue = 20;
            valueListItem15.DisplayText = "+WIKT 1.0 és 6.0 MAGÓ BT. (MS ACCES)";
            valueListItem16.DataValue = 11;
            valueListItem16.DisplayText = "+WIKT 1.5 verzió MAGÓ BT. (MS SQL)";
            valueListItem17.DataValue = 23;
            valueListItem17.DisplayText = "Közikt 5.1 (Magó Bt)-DOS -txt V3 jav:2009.08.19 ";
            valueListItem18.DataValue = 12;
            valueListItem18.DisplayText = "PHÜIR 6.xx (ACUTENESS Bt.)  -DBase";
            valueListItem19.DataValue = 13;
            valueListItem19.DisplayText = "+Colibri Forte (MSSql) ";
            valueListItem20.DataValue = 14;
            valueListItem20.DisplayText = "Sellalin iktató (txt)";
            valueListItem21.DataValue = 26;
            valueListItem21.DisplayText = "iktato 2.01 DOS Riskcont Bt (DBF)";
            valueListItem22.DataValue = 15;
            valueListItem22.DisplayText = "WsIktató 2.4/RiskCont Bt.";
            valueListItem23.DataValue = 17;
            valueListItem23.DisplayText = "+SZ.I.R. Számítógépes Iktató Rendszer. verzió: 1.11  - txt ";
            valueListItem24.DataValue = 18;
            valueListItem24.DisplayText = "Szegvár IKTATÁS (txt)";
            valueListItem25.DataValue = 19;
            valueListItem25.DisplayText = "Magic Miktato 386 5.61-txt (MAGICSOFTVARE)";
            valueListItem26.DataValue = 24;
            valueListItem26.DisplayText = "Iktat2001 Laton Bt. Borland DBE";
            valueListItem27.DataValue = 25;
            valueListItem27.DisplayText = "IKTATÁS 2.1 (CYNERIX) DBF ";
            valueListItem28.DataValue = 27;
            valueListItem28.DisplayText = "+Webiktat 2008 (MS-SQL)";
            valueListItem29.DataValue = 29;
            valueListItem29.DisplayText = "IKTA 91 (DBF) ";
            valueListItem30.DataValue = 30;
            valueListItem30.DisplayText = "+WinIksz Iktató-Szofterház MS-SQL";
            valueListItem31.DataValue = 31;
            valueListItem31.DisplayText = "TriDocGov Iktató (excel)";
            valueListItem32.DataValue = 50;
            valueListItem32.DisplayText = "E-iktat to E-iktat (Excel)";
            valueListItem33.DataValue = 51;
            valueListItem33.DisplayText = "Ügyfél törzs export, import (Excel)";
            valueListItem34.DataValue = 52;
            valueListItem34.DisplayText = "EiktatWeb-EiktatWin konverter";
            valueListItem35.DataValue = 53;
            valueListItem35.DisplayText = "+IKTA 95 (DBF)";
            valueListItem36.DataValue = 54;
            valueListItem36.DisplayText = "+IDOK (Mintaváros, txt)";
            valueListItem37.DataValue = 55;
            valueListItem37.DisplayText = "+HumanSoft (MS-SQL)";
            valueListItem38.DataValue = 56;
            valueListItem38.DisplayText = "+Mintafalui Kist.";
            valueListItem39.DataValue = 57;
            valueListItem39.DisplayText = "+Pilisi Kistérség Excel";
            valueListItem40.DataValue = 58;
            valueListItem40.DisplayText = "+Dravoliovár (DBF)";
            valueListItem41.DataValue = 59;
            valueListItem41.DisplayText = "+ Irma (MSSql)";
            valueListItem42.DataValue = 60;
            valueListItem42.DisplayText = "+Wikt7";
            valueListItem43.DataValue = 61;
            valueListItem43.DisplayText = "+eWiniktat-kimera";
            valueListItem44.DataValue = 62;
            valueListItem44.DisplayText = "Gyöngyös Excel";
            valueListItem45.DataValue = 63;
            valueListItem45.DisplayText = "Govsys";
            valueListItem46.DataValue = 64;
            valueListItem46.DisplayText = "Aquis";
            this.optionForras.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28,
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32,
            valueListItem33,
            valueListItem34,
            valueListItem35,
            valueListItem36,
            valueListItem37,
            valueListItem38,
            valueListItem39,
            valueListItem40,
            valueListItem41,
            valueListItem42,
            valueListItem43,
            valueListItem44,
            valueListItem45,
            valueListItem46});
            this.optionForras.ItemSpacingHorizontal = 10;
            this.optionForras.ItemSpacingVertical = 10;
            this.optionForras.Location = new System.Drawing.Point(6, 22);
            this.optionForras.Name = "optionForras";
            this.optionForras.Size = new System.Drawing.Size(946, 376);
            this.optionForras.TabIndex = 0;
            // 
            // gbElokeszultek
            // 
            this.gbElokeszultek.Controls.Add(this.btnDelTeljesAdatbazis);
            this.gbElokeszultek.Controls.Add(this.btnDelIratokIktatokonyvek);
            this.gbElokeszultek.Controls.Add(this.btnDelIratok);
            this.gbElokeszultek.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbElokeszultek.Location = new System.Drawing.Point(3, 5);
            this.gbElokeszultek.Name = "gbElokeszultek";
            this.gbElokeszultek.Size = new System.Drawing.Size(958, 58);
            this.gbElokeszultek.TabIndex = 0;
            this.gbElokeszultek.Text = "Konvertálás elötti teendők (nem kötelező):";
            // 
            // btnDelTeljesAdatbazis
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.Red;
            this.btnDelTeljesAdatbazis.Appearance = appearance3;
            this.btnDelTeljesAdatbazis.Location = new System.Drawing.Point(762, 22);
            this.btnDelTeljesAdatbazis.Name = "btnDelTeljesAdatbazis";
            this.btnDelTeljesAdatbazis.Size = new System.Drawing.Size(170, 31);
            this.btnDelTeljesAdatbazis.TabIndex = 2;
            this.btnDelTeljesAdatbazis.Text = "Mindhárom törlése";
            this.btnDelTeljesAdatbazis.Click += new System.EventHandler(this.btnDelTeljesAdatbazis_Click);
            // 
            // btnDelIratokIktatokonyvek
            // 
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.Red;
            this.btnDelIratokIktatokonyvek.Appearance = appearance4;
            this.btnDelIratokIktatokonyvek.Location = new System.Drawing.Point(362, 22);
            this.btnDelIratokIktatokonyvek.Name = "btnDelIratokIktatokonyvek";
            this.btnDelIratokIktatokonyvek.Size = new System.Drawing.Size(394, 31);
            this.btnDelIratokIktatokonyvek.TabIndex = 1;
            this.btnDelIratokIktatokonyvek.Text = "Iratok és iktatókönyvek törlése, ügyintézők maradnak";
            this.btnDelIratokIktatokonyvek.Click += new System.EventHandler(this.btnDelIratokIktatokonyvek_Click);
            // 
            // btnDelIratok
            // 
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.Red;
            this.btnDelIratok.Appearance = appearance5;
            this.btnDelIratok.Location = new System.Drawing.Point(6, 22);
            this.btnDelIratok.Name = "btnDelIratok";
            this.btnDelIratok.Size = new System.Drawing.Size(350, 31);
            this.btnDelIratok.TabIndex = 0;
            this.btnDelIratok.Text = "Iratok törlése, ügyintézők, iktatókönyvek maradnak";
            this.btnDelIratok.Click += new System.EventHandler(this.btnDelIratok_Click);
            // 
            // FmSysAdatImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.gbMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmSysAdatImport";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adat import";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysAdatImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBelepes)).EndInit();
            this.gbBelepes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbSelector)).EndInit();
            this.gbSelector.ResumeLayout(false);
            this.gbSelector.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionForras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbElokeszultek)).EndInit();
            this.gbElokeszultek.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraGroupBox gbBelepes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPass;
        private Infragistics.Win.Misc.UltraGroupBox gbSelector;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optionForras;
        private Infragistics.Win.Misc.UltraButton btnSelect;
        private Infragistics.Win.Misc.UltraGroupBox gbElokeszultek;
        private Infragistics.Win.Misc.UltraButton btnDelIratok;
        private Infragistics.Win.Misc.UltraButton btnDelTeljesAdatbazis;
        private Infragistics.Win.Misc.UltraButton btnDelIratokIktatokonyvek;
        private ctrlHelpViewer ctrlHelpViewerMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
