namespace e_iktat
{
    partial class ctrlKeresIktatottIratokDLG
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtOCRKeresoSzo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.lblRowCountInfo = new Infragistics.Win.Misc.UltraLabel();
            this._iktatokony_ev = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._irat_jellege = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._irat_iranya = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._beerkezes_idopontja_high = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._beerkezes_idopontja_low = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this._irat_tipusa_id_torzsadatok = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.storno = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.nyitott = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._elozoEvek = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._targyev = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ugyirat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._targyszavak_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._iktatokonyv_nev = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.cimzett = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.kuldo_adatai_nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.vonalkod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.erkeztetesi_azonosito = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this._idegen_iktatoszam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.iktatoszam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this._osztaly_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._ugyintezo_user_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ugyfel_nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._ugyfel_adat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this._birtoklo_user_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnShowVerticalGRid = new Infragistics.Win.Misc.UltraButton();
            this._irattari_tetel_id = new e_iktat.ctrlAgazati_irattari_selector();
            this.ctrlWinIratHelyeFunkcio1 = new e_iktat.ctrlWinIratHelyeFunkcio();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCRKeresoSzo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._iktatokony_ev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._irat_jellege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._irat_iranya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_high)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._irat_tipusa_id_torzsadatok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyirat_targya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._targyszavak_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._iktatokonyv_nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cimzett)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kuldo_adatai_nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vonalkod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erkeztetesi_azonosito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._idegen_iktatoszam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iktatoszam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ugyintezo_user_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyfel_nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ugyfel_adat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._birtoklo_user_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.txtOCRKeresoSzo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.lblRowCountInfo);
            this.ultraGroupBox1.Controls.Add(this._iktatokony_ev);
            this.ultraGroupBox1.Controls.Add(this._irat_jellege);
            this.ultraGroupBox1.Controls.Add(this._irat_iranya);
            this.ultraGroupBox1.Controls.Add(this._beerkezes_idopontja_high);
            this.ultraGroupBox1.Controls.Add(this._beerkezes_idopontja_low);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel42);
            this.ultraGroupBox1.Controls.Add(this.panel3);
            this.ultraGroupBox1.Controls.Add(this._irat_tipusa_id_torzsadatok);
            this.ultraGroupBox1.Controls.Add(this.storno);
            this.ultraGroupBox1.Controls.Add(this.nyitott);
            this.ultraGroupBox1.Controls.Add(this._elozoEvek);
            this.ultraGroupBox1.Controls.Add(this._targyev);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ugyirat_targya);
            this.ultraGroupBox1.Controls.Add(this._targyszavak_id);
            this.ultraGroupBox1.Controls.Add(this._iktatokonyv_nev);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel41);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel39);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel37);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel35);
            this.ultraGroupBox1.Controls.Add(this.cimzett);
            this.ultraGroupBox1.Controls.Add(this.kuldo_adatai_nev);
            this.ultraGroupBox1.Controls.Add(this.vonalkod);
            this.ultraGroupBox1.Controls.Add(this.megjegyzes);
            this.ultraGroupBox1.Controls.Add(this.erkeztetesi_azonosito);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel40);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel38);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel36);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel34);
            this.ultraGroupBox1.Controls.Add(this._idegen_iktatoszam);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.iktatoszam);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox4);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(376, 575);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "adatok:";
            // 
            // txtOCRKeresoSzo
            // 
            this.txtOCRKeresoSzo.Location = new System.Drawing.Point(109, 521);
            this.txtOCRKeresoSzo.Margin = new System.Windows.Forms.Padding(4);
            this.txtOCRKeresoSzo.Name = "txtOCRKeresoSzo";
            this.txtOCRKeresoSzo.Size = new System.Drawing.Size(173, 24);
            this.txtOCRKeresoSzo.TabIndex = 77;
            // 
            // ultraLabel11
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance1;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(4, 525);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(103, 17);
            this.ultraLabel11.TabIndex = 76;
            this.ultraLabel11.Text = "OCR keresőszó:";
            // 
            // lblRowCountInfo
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Red;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblRowCountInfo.Appearance = appearance2;
            this.lblRowCountInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblRowCountInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRowCountInfo.Location = new System.Drawing.Point(3, 528);
            this.lblRowCountInfo.Margin = new System.Windows.Forms.Padding(4);
            this.lblRowCountInfo.Name = "lblRowCountInfo";
            this.lblRowCountInfo.Size = new System.Drawing.Size(370, 44);
            this.lblRowCountInfo.TabIndex = 1;
            this.lblRowCountInfo.Text = "-";
            // 
            // _iktatokony_ev
            // 
            this._iktatokony_ev.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._iktatokony_ev.DropDownListWidth = -1;
            this._iktatokony_ev.Location = new System.Drawing.Point(282, 23);
            this._iktatokony_ev.Margin = new System.Windows.Forms.Padding(4);
            this._iktatokony_ev.Name = "_iktatokony_ev";
            this._iktatokony_ev.ShowOverflowIndicator = true;
            this._iktatokony_ev.Size = new System.Drawing.Size(76, 24);
            this._iktatokony_ev.SortStyle = Infragistics.Win.ValueListSortStyle.Descending;
            this._iktatokony_ev.TabIndex = 75;
            this._iktatokony_ev.ValueChanged += new System.EventHandler(_iktatokony_ev_ValueChanged);
            this._iktatokony_ev.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // _irat_jellege
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this._irat_jellege.Appearance = appearance3;
            this._irat_jellege.BackColor = System.Drawing.Color.Transparent;
            this._irat_jellege.BackColorInternal = System.Drawing.Color.Transparent;
            this._irat_jellege.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DisplayText = "Mind";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "Papír";
            valueListItem3.DataValue = true;
            valueListItem3.DisplayText = "Elekt.";
            this._irat_jellege.Items.Add(valueListItem1);
            this._irat_jellege.Items.Add(valueListItem2);
            this._irat_jellege.Items.Add(valueListItem3);
            this._irat_jellege.Location = new System.Drawing.Point(61, 429);
            this._irat_jellege.Name = "_irat_jellege";
            this._irat_jellege.Size = new System.Drawing.Size(157, 19);
            this._irat_jellege.TabIndex = 74;
            // 
            // _irat_iranya
            // 
            this._irat_iranya.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem4.DisplayText = "Mindegy";
            valueListItem5.DataValue = 1;
            valueListItem5.DisplayText = "Be";
            valueListItem6.DataValue = 2;
            valueListItem6.DisplayText = "Ki";
            this._irat_iranya.Items.Add(valueListItem4);
            this._irat_iranya.Items.Add(valueListItem5);
            this._irat_iranya.Items.Add(valueListItem6);
            this._irat_iranya.Location = new System.Drawing.Point(61, 403);
            this._irat_iranya.Name = "_irat_iranya";
            this._irat_iranya.Size = new System.Drawing.Size(146, 20);
            this._irat_iranya.TabIndex = 73;
            // 
            // _beerkezes_idopontja_high
            // 
            this._beerkezes_idopontja_high.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._beerkezes_idopontja_high.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this._beerkezes_idopontja_high.Location = new System.Drawing.Point(185, 492);
            this._beerkezes_idopontja_high.Margin = new System.Windows.Forms.Padding(4);
            this._beerkezes_idopontja_high.Name = "_beerkezes_idopontja_high";
            this._beerkezes_idopontja_high.Size = new System.Drawing.Size(97, 24);
            this._beerkezes_idopontja_high.TabIndex = 36;
            this._beerkezes_idopontja_high.Value = null;
            // 
            // _beerkezes_idopontja_low
            // 
            this._beerkezes_idopontja_low.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this._beerkezes_idopontja_low.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._beerkezes_idopontja_low.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this._beerkezes_idopontja_low.Location = new System.Drawing.Point(76, 492);
            this._beerkezes_idopontja_low.Margin = new System.Windows.Forms.Padding(4);
            this._beerkezes_idopontja_low.Name = "_beerkezes_idopontja_low";
            this._beerkezes_idopontja_low.Size = new System.Drawing.Size(97, 24);
            this._beerkezes_idopontja_low.TabIndex = 35;
            this._beerkezes_idopontja_low.Value = null;
            // 
            // ultraLabel42
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel42.Appearance = appearance15;
            this.ultraLabel42.AutoSize = true;
            this.ultraLabel42.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel42.Location = new System.Drawing.Point(7, 488);
            this.ultraLabel42.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(63, 32);
            this.ultraLabel42.TabIndex = 34;
            this.ultraLabel42.Text = "Be/ki \r\nidőpontja:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.InfoText;
            this.panel3.Location = new System.Drawing.Point(-2, 323);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(374, 5);
            this.panel3.TabIndex = 17;
            // 
            // _irat_tipusa_id_torzsadatok
            // 
            this._irat_tipusa_id_torzsadatok.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._irat_tipusa_id_torzsadatok.DropDownListWidth = -1;
            this._irat_tipusa_id_torzsadatok.Location = new System.Drawing.Point(76, 372);
            this._irat_tipusa_id_torzsadatok.Margin = new System.Windows.Forms.Padding(4);
            this._irat_tipusa_id_torzsadatok.Name = "_irat_tipusa_id_torzsadatok";
            this._irat_tipusa_id_torzsadatok.ShowOverflowIndicator = true;
            this._irat_tipusa_id_torzsadatok.Size = new System.Drawing.Size(131, 24);
            this._irat_tipusa_id_torzsadatok.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this._irat_tipusa_id_torzsadatok.TabIndex = 23;
            this._irat_tipusa_id_torzsadatok.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboEditors_KeyDown);
            this._irat_tipusa_id_torzsadatok.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // storno
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.storno.Appearance = appearance4;
            this.storno.BackColor = System.Drawing.Color.Transparent;
            this.storno.BackColorInternal = System.Drawing.Color.Transparent;
            this.storno.Location = new System.Drawing.Point(243, 296);
            this.storno.Margin = new System.Windows.Forms.Padding(4);
            this.storno.Name = "storno";
            this.storno.Size = new System.Drawing.Size(63, 23);
            this.storno.TabIndex = 15;
            this.storno.Text = "Téves";
            // 
            // nyitott
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.nyitott.Appearance = appearance5;
            this.nyitott.BackColor = System.Drawing.Color.Transparent;
            this.nyitott.BackColorInternal = System.Drawing.Color.Transparent;
            this.nyitott.Location = new System.Drawing.Point(180, 296);
            this.nyitott.Margin = new System.Windows.Forms.Padding(4);
            this.nyitott.Name = "nyitott";
            this.nyitott.Size = new System.Drawing.Size(63, 23);
            this.nyitott.TabIndex = 14;
            this.nyitott.Text = "Nyitott";
            // 
            // _elozoEvek
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this._elozoEvek.Appearance = appearance6;
            this._elozoEvek.BackColor = System.Drawing.Color.Transparent;
            this._elozoEvek.BackColorInternal = System.Drawing.Color.Transparent;
            this._elozoEvek.Location = new System.Drawing.Point(82, 296);
            this._elozoEvek.Margin = new System.Windows.Forms.Padding(4);
            this._elozoEvek.Name = "_elozoEvek";
            this._elozoEvek.Size = new System.Drawing.Size(98, 23);
            this._elozoEvek.TabIndex = 13;
            this._elozoEvek.Text = "Előző évek";
            // 
            // _targyev
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this._targyev.Appearance = appearance7;
            this._targyev.BackColor = System.Drawing.Color.Transparent;
            this._targyev.BackColorInternal = System.Drawing.Color.Transparent;
            this._targyev.Location = new System.Drawing.Point(7, 296);
            this._targyev.Margin = new System.Windows.Forms.Padding(4);
            this._targyev.Name = "_targyev";
            this._targyev.Size = new System.Drawing.Size(75, 23);
            this._targyev.TabIndex = 12;
            this._targyev.Text = "Tárgyév";
            // 
            // ultraLabel10
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance8;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel10.Location = new System.Drawing.Point(216, 171);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(41, 32);
            this.ultraLabel10.TabIndex = 9;
            this.ultraLabel10.Text = "Tárgy\r\nmegj.:";
            // 
            // ultraLabel9
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance9;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel9.Location = new System.Drawing.Point(7, 171);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(64, 17);
            this.ultraLabel9.TabIndex = 7;
            this.ultraLabel9.Text = "Tárgyszó:";
            // 
            // ultraLabel6
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance10;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(3, 53);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(76, 17);
            this.ultraLabel6.TabIndex = 4;
            this.ultraLabel6.Text = "Iktatókönyv:";
            // 
            // ugyirat_targya
            // 
            this.ugyirat_targya.Location = new System.Drawing.Point(265, 171);
            this.ugyirat_targya.Margin = new System.Windows.Forms.Padding(4);
            this.ugyirat_targya.Name = "ugyirat_targya";
            this.ugyirat_targya.Size = new System.Drawing.Size(99, 24);
            this.ugyirat_targya.TabIndex = 10;
            // 
            // _targyszavak_id
            // 
            this._targyszavak_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._targyszavak_id.DropDownListWidth = -1;
            this._targyszavak_id.Location = new System.Drawing.Point(81, 171);
            this._targyszavak_id.Margin = new System.Windows.Forms.Padding(4);
            this._targyszavak_id.Name = "_targyszavak_id";
            this._targyszavak_id.ShowOverflowIndicator = true;
            this._targyszavak_id.Size = new System.Drawing.Size(130, 24);
            this._targyszavak_id.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this._targyszavak_id.TabIndex = 8;
            this._targyszavak_id.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboEditors_KeyDown);
            this._targyszavak_id.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // _iktatokonyv_nev
            // 
            this._iktatokonyv_nev.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._iktatokonyv_nev.DropDownListWidth = -1;
            this._iktatokonyv_nev.Location = new System.Drawing.Point(81, 50);
            this._iktatokonyv_nev.Margin = new System.Windows.Forms.Padding(4);
            this._iktatokonyv_nev.Name = "_iktatokonyv_nev";
            this._iktatokonyv_nev.ShowOverflowIndicator = true;
            this._iktatokonyv_nev.Size = new System.Drawing.Size(277, 24);
            this._iktatokonyv_nev.TabIndex = 5;
            this._iktatokonyv_nev.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboEditors_KeyDown);
            this._iktatokonyv_nev.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // ultraLabel3
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance11;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(186, 23);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(94, 17);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Iktatókönyv év:";
            // 
            // ultraLabel1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(4, 466);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(50, 17);
            this.ultraLabel1.TabIndex = 32;
            this.ultraLabel1.Text = "Címzett";
            // 
            // ultraLabel41
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel41.Appearance = appearance13;
            this.ultraLabel41.AutoSize = true;
            this.ultraLabel41.Location = new System.Drawing.Point(231, 435);
            this.ultraLabel41.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(43, 17);
            this.ultraLabel41.TabIndex = 32;
            this.ultraLabel41.Text = "Küldő:";
            // 
            // ultraLabel39
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.TextHAlignAsString = "Left";
            appearance38.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance38;
            this.ultraLabel39.AutoSize = true;
            this.ultraLabel39.Location = new System.Drawing.Point(217, 408);
            this.ultraLabel39.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(65, 17);
            this.ultraLabel39.TabIndex = 28;
            this.ultraLabel39.Text = "Ragszám:";
            // 
            // ultraLabel37
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel37.Appearance = appearance14;
            this.ultraLabel37.AutoSize = true;
            this.ultraLabel37.Location = new System.Drawing.Point(217, 372);
            this.ultraLabel37.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(43, 32);
            this.ultraLabel37.TabIndex = 24;
            this.ultraLabel37.Text = "Tárgy, \r\nmegj.:";
            // 
            // ultraLabel35
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Left";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel35.Appearance = appearance16;
            this.ultraLabel35.AutoSize = true;
            this.ultraLabel35.Location = new System.Drawing.Point(216, 332);
            this.ultraLabel35.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(71, 32);
            this.ultraLabel35.TabIndex = 20;
            this.ultraLabel35.Text = "Érkeztetési\r\nazonosító:";
            // 
            // cimzett
            // 
            this.cimzett.Location = new System.Drawing.Point(62, 460);
            this.cimzett.Margin = new System.Windows.Forms.Padding(4);
            this.cimzett.Name = "cimzett";
            this.cimzett.Size = new System.Drawing.Size(309, 24);
            this.cimzett.TabIndex = 33;
            // 
            // kuldo_adatai_nev
            // 
            this.kuldo_adatai_nev.Location = new System.Drawing.Point(282, 435);
            this.kuldo_adatai_nev.Margin = new System.Windows.Forms.Padding(4);
            this.kuldo_adatai_nev.Name = "kuldo_adatai_nev";
            this.kuldo_adatai_nev.Size = new System.Drawing.Size(90, 24);
            this.kuldo_adatai_nev.TabIndex = 33;
            // 
            // vonalkod
            // 
            this.vonalkod.Location = new System.Drawing.Point(282, 404);
            this.vonalkod.Margin = new System.Windows.Forms.Padding(4);
            this.vonalkod.Name = "vonalkod";
            this.vonalkod.Size = new System.Drawing.Size(90, 24);
            this.vonalkod.TabIndex = 29;
            // 
            // megjegyzes
            // 
            this.megjegyzes.Location = new System.Drawing.Point(268, 372);
            this.megjegyzes.Margin = new System.Windows.Forms.Padding(4);
            this.megjegyzes.Name = "megjegyzes";
            this.megjegyzes.Size = new System.Drawing.Size(104, 24);
            this.megjegyzes.TabIndex = 25;
            // 
            // erkeztetesi_azonosito
            // 
            this.erkeztetesi_azonosito.Location = new System.Drawing.Point(290, 332);
            this.erkeztetesi_azonosito.Margin = new System.Windows.Forms.Padding(4);
            this.erkeztetesi_azonosito.Name = "erkeztetesi_azonosito";
            this.erkeztetesi_azonosito.Size = new System.Drawing.Size(82, 24);
            this.erkeztetesi_azonosito.TabIndex = 21;
            // 
            // ultraLabel40
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel40.Appearance = appearance17;
            this.ultraLabel40.AutoSize = true;
            this.ultraLabel40.Location = new System.Drawing.Point(4, 426);
            this.ultraLabel40.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(57, 32);
            this.ultraLabel40.TabIndex = 30;
            this.ultraLabel40.Text = "Adat \r\nhordozó:";
            // 
            // ultraLabel38
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel38.Appearance = appearance18;
            this.ultraLabel38.AutoSize = true;
            this.ultraLabel38.Location = new System.Drawing.Point(4, 403);
            this.ultraLabel38.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(38, 17);
            this.ultraLabel38.TabIndex = 26;
            this.ultraLabel38.Text = "Irány:";
            // 
            // ultraLabel36
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Left";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel36.Appearance = appearance19;
            this.ultraLabel36.AutoSize = true;
            this.ultraLabel36.Location = new System.Drawing.Point(3, 372);
            this.ultraLabel36.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(67, 17);
            this.ultraLabel36.TabIndex = 22;
            this.ultraLabel36.Text = "Irat típusa:";
            // 
            // ultraLabel34
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel34.Appearance = appearance20;
            this.ultraLabel34.AutoSize = true;
            this.ultraLabel34.Location = new System.Drawing.Point(1, 332);
            this.ultraLabel34.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(73, 32);
            this.ultraLabel34.TabIndex = 18;
            this.ultraLabel34.Text = "Idegen\r\niktatószám:";
            // 
            // _idegen_iktatoszam
            // 
            this._idegen_iktatoszam.Location = new System.Drawing.Point(76, 332);
            this._idegen_iktatoszam.Margin = new System.Windows.Forms.Padding(4);
            this._idegen_iktatoszam.Name = "_idegen_iktatoszam";
            this._idegen_iktatoszam.Size = new System.Drawing.Size(132, 24);
            this._idegen_iktatoszam.TabIndex = 19;
            // 
            // ultraLabel2
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance21;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 23);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(73, 17);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Iktatószám:";
            // 
            // iktatoszam
            // 
            this.iktatoszam.Location = new System.Drawing.Point(81, 23);
            this.iktatoszam.Margin = new System.Windows.Forms.Padding(4);
            this.iktatoszam.Name = "iktatoszam";
            this.iktatoszam.Size = new System.Drawing.Size(97, 24);
            this.iktatoszam.TabIndex = 1;
            // 
            // ultraGroupBox3
            // 
            appearance22.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ultraGroupBox3.Appearance = appearance22;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.ultraGroupBox3.Controls.Add(this._osztaly_id);
            this.ultraGroupBox3.Controls.Add(this._ugyintezo_user_id);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.ugyfel_nev);
            this.ultraGroupBox3.Controls.Add(this._ugyfel_adat);
            this.ultraGroupBox3.Location = new System.Drawing.Point(4, 86);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(368, 73);
            this.ultraGroupBox3.TabIndex = 6;
            this.ultraGroupBox3.UseAppStyling = false;
            // 
            // _osztaly_id
            // 
            this._osztaly_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._osztaly_id.DropDownListWidth = -1;
            this._osztaly_id.Location = new System.Drawing.Point(84, 8);
            this._osztaly_id.Margin = new System.Windows.Forms.Padding(4);
            this._osztaly_id.Name = "_osztaly_id";
            this._osztaly_id.ShowOverflowIndicator = true;
            this._osztaly_id.Size = new System.Drawing.Size(130, 24);
            this._osztaly_id.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this._osztaly_id.TabIndex = 1;
            this._osztaly_id.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboEditors_KeyDown);
            this._osztaly_id.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // _ugyintezo_user_id
            // 
            this._ugyintezo_user_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._ugyintezo_user_id.DropDownListWidth = -1;
            this._ugyintezo_user_id.Location = new System.Drawing.Point(84, 41);
            this._ugyintezo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this._ugyintezo_user_id.Name = "_ugyintezo_user_id";
            this._ugyintezo_user_id.ShowOverflowIndicator = true;
            this._ugyintezo_user_id.Size = new System.Drawing.Size(130, 24);
            this._ugyintezo_user_id.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this._ugyintezo_user_id.TabIndex = 5;
            this._ugyintezo_user_id.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboEditors_KeyDown);
            this._ugyintezo_user_id.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // ultraLabel5
            // 
            appearance24.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            appearance24.TextHAlignAsString = "Left";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance24;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel5.Location = new System.Drawing.Point(219, 8);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(44, 17);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "ügyfél:";
            this.ultraLabel5.UseAppStyling = false;
            // 
            // ultraLabel7
            // 
            appearance25.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            appearance25.TextHAlignAsString = "Left";
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance25;
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel7.Location = new System.Drawing.Point(9, 48);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(68, 17);
            this.ultraLabel7.TabIndex = 4;
            this.ultraLabel7.Text = "Ügyintéző:";
            this.ultraLabel7.UseAppStyling = false;
            // 
            // ultraLabel8
            // 
            appearance26.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            appearance26.TextHAlignAsString = "Left";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance26;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel8.Location = new System.Drawing.Point(219, 34);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(41, 32);
            this.ultraLabel8.TabIndex = 6;
            this.ultraLabel8.Text = "ügyfél\r\nadat:";
            this.ultraLabel8.UseAppStyling = false;
            // 
            // ultraLabel4
            // 
            appearance27.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance27;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(9, 8);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(67, 32);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Szervezeti \r\negység:";
            this.ultraLabel4.UseAppStyling = false;
            // 
            // ugyfel_nev
            // 
            this.ugyfel_nev.Location = new System.Drawing.Point(265, 8);
            this.ugyfel_nev.Margin = new System.Windows.Forms.Padding(4);
            this.ugyfel_nev.Name = "ugyfel_nev";
            this.ugyfel_nev.Size = new System.Drawing.Size(99, 24);
            this.ugyfel_nev.TabIndex = 3;
            // 
            // _ugyfel_adat
            // 
            this._ugyfel_adat.Location = new System.Drawing.Point(265, 41);
            this._ugyfel_adat.Margin = new System.Windows.Forms.Padding(4);
            this._ugyfel_adat.Name = "_ugyfel_adat";
            this._ugyfel_adat.Size = new System.Drawing.Size(99, 24);
            this._ugyfel_adat.TabIndex = 7;
            this._ugyfel_adat.Tag = "ugyfel adatai osszefuzve like";
            // 
            // ultraGroupBox4
            // 
            appearance28.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ultraGroupBox4.Appearance = appearance28;
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.ultraGroupBox4.Controls.Add(this.ctrlWinIratHelyeFunkcio1);
            this.ultraGroupBox4.Controls.Add(this._irattari_tetel_id);
            this.ultraGroupBox4.Controls.Add(this._birtoklo_user_id);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox4.Location = new System.Drawing.Point(4, 210);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(368, 84);
            this.ultraGroupBox4.TabIndex = 11;
            this.ultraGroupBox4.UseAppStyling = false;
            // 
            // _birtoklo_user_id
            // 
            this._birtoklo_user_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this._birtoklo_user_id.DropDownListWidth = -1;
            this._birtoklo_user_id.Location = new System.Drawing.Point(260, 43);
            this._birtoklo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this._birtoklo_user_id.Name = "_birtoklo_user_id";
            this._birtoklo_user_id.ShowOverflowIndicator = true;
            this._birtoklo_user_id.Size = new System.Drawing.Size(107, 24);
            this._birtoklo_user_id.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this._birtoklo_user_id.TabIndex = 6;
            this._birtoklo_user_id.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboEditors_KeyDown);
            this._birtoklo_user_id.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // ultraLabel14
            // 
            appearance29.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            appearance29.TextHAlignAsString = "Left";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance29;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel14.Location = new System.Drawing.Point(202, 46);
            this.ultraLabel14.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(60, 17);
            this.ultraLabel14.TabIndex = 5;
            this.ultraLabel14.Text = "Személy:";
            this.ultraLabel14.UseAppStyling = false;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.gridResult);
            this.ultraGroupBox2.Controls.Add(this.btnShowVerticalGRid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(376, 0);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(414, 575);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "keresési találatok";
            // 
            // gridResult
            // 
            this.gridResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            ultraGridBand1.Header.Appearance = appearance23;
            this.gridResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridResult.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.gridResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridResult.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.gridResult.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ExtendFirstColumn;
            this.gridResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridResult.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridResult.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridResult.Location = new System.Drawing.Point(3, 19);
            this.gridResult.Name = "gridResult";
            this.gridResult.Size = new System.Drawing.Size(408, 530);
            this.gridResult.TabIndex = 0;
            this.gridResult.AfterRowExpanded += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGridResult_AfterRowExpanded);
            this.gridResult.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.gridResult_AfterSelectChange);
            this.gridResult.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridResult_ClickCell);
            this.gridResult.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridResult_DoubleClickRow);
            // 
            // btnShowVerticalGRid
            // 
            this.btnShowVerticalGRid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnShowVerticalGRid.Location = new System.Drawing.Point(3, 549);
            this.btnShowVerticalGRid.Name = "btnShowVerticalGRid";
            this.btnShowVerticalGRid.Size = new System.Drawing.Size(408, 23);
            this.btnShowVerticalGRid.TabIndex = 1;
            this.btnShowVerticalGRid.Text = "Kiválasztott-> részletes adatok";
            this.btnShowVerticalGRid.Click += new System.EventHandler(this.btnShowVerticalGRid_Click);
            // 
            // _irattari_tetel_id
            // 
            this._irattari_tetel_id.ACT_OsztalyTempIrattari = new System.Guid("00000000-0000-0000-0000-000000000000");
            this._irattari_tetel_id.ACT_UgyintezoUserIrattariTemp = new System.Guid("00000000-0000-0000-0000-000000000000");
            this._irattari_tetel_id.BackColor = System.Drawing.Color.Transparent;
            this._irattari_tetel_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._irattari_tetel_id.Location = new System.Drawing.Point(6, 7);
            this._irattari_tetel_id.Margin = new System.Windows.Forms.Padding(4);
            this._irattari_tetel_id.MYDB = null;
            this._irattari_tetel_id.Name = "_irattari_tetel_id";
            this._irattari_tetel_id.Size = new System.Drawing.Size(194, 71);
            this._irattari_tetel_id.TabIndex = 7;
            // 
            // ctrlWinIratHelyeFunkcio1
            // 
            this.ctrlWinIratHelyeFunkcio1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlWinIratHelyeFunkcio1.CIMKE = "Funkció:";
            this.ctrlWinIratHelyeFunkcio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlWinIratHelyeFunkcio1.Location = new System.Drawing.Point(202, 7);
            this.ctrlWinIratHelyeFunkcio1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlWinIratHelyeFunkcio1.Name = "ctrlWinIratHelyeFunkcio1";
            this.ctrlWinIratHelyeFunkcio1.Size = new System.Drawing.Size(163, 24);
            this.ctrlWinIratHelyeFunkcio1.TabIndex = 8;
            // 
            // ctrlKeresIktatottIratokDLG
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlKeresIktatottIratokDLG";
            this.Size = new System.Drawing.Size(790, 575);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCRKeresoSzo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._iktatokony_ev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._irat_jellege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._irat_iranya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_high)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._irat_tipusa_id_torzsadatok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyirat_targya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._targyszavak_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._iktatokonyv_nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cimzett)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kuldo_adatai_nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vonalkod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erkeztetesi_azonosito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._idegen_iktatoszam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iktatoszam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ugyintezo_user_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyfel_nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ugyfel_adat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._birtoklo_user_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton btnShowVerticalGRid;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor storno;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor nyitott;
        protected internal Infragistics.Win.UltraWinEditors.UltraCheckEditor _elozoEvek;
        protected internal Infragistics.Win.UltraWinEditors.UltraCheckEditor _targyev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _idegen_iktatoszam;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ugyirat_targya;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _targyszavak_id;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor _iktatokonyv_nev;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _osztaly_id;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _ugyintezo_user_id;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _ugyfel_adat;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ugyfel_nev;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _birtoklo_user_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid gridResult;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet _irat_jellege;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet _irat_iranya;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.Misc.UltraLabel lblRowCountInfo;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor _iktatokony_ev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel42;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _beerkezes_idopontja_low;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _beerkezes_idopontja_high;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _irat_tipusa_id_torzsadatok;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor iktatoszam;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor vonalkod;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor megjegyzes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor erkeztetesi_azonosito;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cimzett;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor kuldo_adatai_nev;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private ctrlWinIratHelyeFunkcio ctrlWinIratHelyeFunkcio1;
        protected internal ctrlAgazati_irattari_selector _irattari_tetel_id;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOCRKeresoSzo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    }
}
