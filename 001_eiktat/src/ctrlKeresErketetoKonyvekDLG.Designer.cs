namespace e_iktat
{
  partial class ctrlKeresErketetoKonyvekDLG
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
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      this.gbFilters = new Infragistics.Win.Misc.UltraGroupBox();
      this._hivatalon_belluli_cimzett = new e_iktat.ctrlUsersSelector();
      this._irat_jellege = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
      this.erkeztetesi_azonosito = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.bontassal_kapcsolatos_megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.vonalkod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.kuldo_iktatoszama = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this._beerkezes_idopontja_high = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
      this._beerkezes_idopontja_low = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
      this._erkezteto_user_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this._iktatas_statusza = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this._beerkezes_modja_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
      this.gridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.kuldo_adatai_nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ugyfel_nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      ((System.ComponentModel.ISupportInitialize)(this.gbFilters)).BeginInit();
      this.gbFilters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._irat_jellege)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.erkeztetesi_azonosito)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bontassal_kapcsolatos_megjegyzes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.vonalkod)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kuldo_iktatoszama)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_high)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_low)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._erkezteto_user_id)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._iktatas_statusza)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._beerkezes_modja_id)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
      this.ultraGroupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kuldo_adatai_nev)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ugyfel_nev)).BeginInit();
      this.SuspendLayout();
      // 
      // gbFilters
      // 
      this.gbFilters.Controls.Add(this.ugyfel_nev);
      this.gbFilters.Controls.Add(this.kuldo_adatai_nev);
      this.gbFilters.Controls.Add(this._hivatalon_belluli_cimzett);
      this.gbFilters.Controls.Add(this._irat_jellege);
      this.gbFilters.Controls.Add(this.ultraLabel40);
      this.gbFilters.Controls.Add(this.erkeztetesi_azonosito);
      this.gbFilters.Controls.Add(this.bontassal_kapcsolatos_megjegyzes);
      this.gbFilters.Controls.Add(this.vonalkod);
      this.gbFilters.Controls.Add(this.kuldo_iktatoszama);
      this.gbFilters.Controls.Add(this._beerkezes_idopontja_high);
      this.gbFilters.Controls.Add(this.ultraLabel23);
      this.gbFilters.Controls.Add(this.ultraLabel21);
      this.gbFilters.Controls.Add(this._beerkezes_idopontja_low);
      this.gbFilters.Controls.Add(this.ultraLabel20);
      this.gbFilters.Controls.Add(this.ultraLabel19);
      this.gbFilters.Controls.Add(this.ultraLabel24);
      this.gbFilters.Controls.Add(this.ultraLabel22);
      this.gbFilters.Controls.Add(this._erkezteto_user_id);
      this.gbFilters.Controls.Add(this._iktatas_statusza);
      this.gbFilters.Controls.Add(this.ultraLabel17);
      this.gbFilters.Controls.Add(this.ultraLabel2);
      this.gbFilters.Controls.Add(this._beerkezes_modja_id);
      this.gbFilters.Controls.Add(this.ultraLabel16);
      this.gbFilters.Controls.Add(this.ultraLabel15);
      this.gbFilters.Controls.Add(this.ultraLabel1);
      this.gbFilters.Dock = System.Windows.Forms.DockStyle.Left;
      this.gbFilters.Location = new System.Drawing.Point(0, 0);
      this.gbFilters.Margin = new System.Windows.Forms.Padding(4);
      this.gbFilters.Name = "gbFilters";
      this.gbFilters.Size = new System.Drawing.Size(345, 483);
      this.gbFilters.TabIndex = 0;
      this.gbFilters.Text = "adatok:";
      // 
      // _hivatalon_belluli_cimzett
      // 
      this._hivatalon_belluli_cimzett.ACT_MYVIEW = null;
      this._hivatalon_belluli_cimzett.BackColor = System.Drawing.Color.Transparent;
      this._hivatalon_belluli_cimzett.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._hivatalon_belluli_cimzett.Location = new System.Drawing.Point(154, 122);
      this._hivatalon_belluli_cimzett.Margin = new System.Windows.Forms.Padding(4);
      this._hivatalon_belluli_cimzett.MYDB = null;
      this._hivatalon_belluli_cimzett.Name = "_hivatalon_belluli_cimzett";
      this._hivatalon_belluli_cimzett.Size = new System.Drawing.Size(176, 26);
      this._hivatalon_belluli_cimzett.TabIndex = 27;
      // 
      // _irat_jellege
      // 
      appearance1.BackColor = System.Drawing.Color.Transparent;
      this._irat_jellege.Appearance = appearance1;
      this._irat_jellege.BackColor = System.Drawing.Color.Transparent;
      this._irat_jellege.BackColorInternal = System.Drawing.Color.Transparent;
      this._irat_jellege.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      valueListItem1.DisplayText = "Mindegy";
      valueListItem2.DataValue = false;
      valueListItem2.DisplayText = "Papíralapú";
      valueListItem3.DataValue = true;
      valueListItem3.DisplayText = "Elektronikus";
      this._irat_jellege.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
      this._irat_jellege.Location = new System.Drawing.Point(77, 165);
      this._irat_jellege.Name = "_irat_jellege";
      this._irat_jellege.Size = new System.Drawing.Size(253, 22);
      this._irat_jellege.TabIndex = 12;
      this._irat_jellege.Text = "Mindegy";
      // 
      // ultraLabel40
      // 
      appearance2.BackColor = System.Drawing.Color.Transparent;
      appearance2.TextHAlignAsString = "Left";
      appearance2.TextVAlignAsString = "Middle";
      this.ultraLabel40.Appearance = appearance2;
      this.ultraLabel40.AutoSize = true;
      this.ultraLabel40.Location = new System.Drawing.Point(13, 160);
      this.ultraLabel40.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel40.Name = "ultraLabel40";
      this.ultraLabel40.Size = new System.Drawing.Size(57, 32);
      this.ultraLabel40.TabIndex = 11;
      this.ultraLabel40.Text = "Adat \r\nhordozó:";
      // 
      // erkeztetesi_azonosito
      // 
      this.erkeztetesi_azonosito.Location = new System.Drawing.Point(154, 331);
      this.erkeztetesi_azonosito.Margin = new System.Windows.Forms.Padding(4);
      this.erkeztetesi_azonosito.Name = "erkeztetesi_azonosito";
      this.erkeztetesi_azonosito.Size = new System.Drawing.Size(176, 24);
      this.erkeztetesi_azonosito.TabIndex = 22;
      // 
      // bontassal_kapcsolatos_megjegyzes
      // 
      this.bontassal_kapcsolatos_megjegyzes.Location = new System.Drawing.Point(154, 261);
      this.bontassal_kapcsolatos_megjegyzes.Margin = new System.Windows.Forms.Padding(4);
      this.bontassal_kapcsolatos_megjegyzes.Name = "bontassal_kapcsolatos_megjegyzes";
      this.bontassal_kapcsolatos_megjegyzes.Size = new System.Drawing.Size(176, 24);
      this.bontassal_kapcsolatos_megjegyzes.TabIndex = 18;
      // 
      // vonalkod
      // 
      this.vonalkod.Location = new System.Drawing.Point(154, 228);
      this.vonalkod.Margin = new System.Windows.Forms.Padding(4);
      this.vonalkod.Name = "vonalkod";
      this.vonalkod.Size = new System.Drawing.Size(176, 24);
      this.vonalkod.TabIndex = 16;
      // 
      // kuldo_iktatoszama
      // 
      this.kuldo_iktatoszama.Location = new System.Drawing.Point(154, 194);
      this.kuldo_iktatoszama.Margin = new System.Windows.Forms.Padding(4);
      this.kuldo_iktatoszama.Name = "kuldo_iktatoszama";
      this.kuldo_iktatoszama.Size = new System.Drawing.Size(176, 24);
      this.kuldo_iktatoszama.TabIndex = 14;
      // 
      // _beerkezes_idopontja_high
      // 
      this._beerkezes_idopontja_high.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
      this._beerkezes_idopontja_high.Location = new System.Drawing.Point(233, 23);
      this._beerkezes_idopontja_high.Margin = new System.Windows.Forms.Padding(4);
      this._beerkezes_idopontja_high.Name = "_beerkezes_idopontja_high";
      this._beerkezes_idopontja_high.Size = new System.Drawing.Size(98, 24);
      this._beerkezes_idopontja_high.TabIndex = 2;
      this._beerkezes_idopontja_high.Value = null;
      // 
      // ultraLabel23
      // 
      appearance3.BackColor = System.Drawing.Color.Transparent;
      appearance3.TextHAlignAsString = "Left";
      appearance3.TextVAlignAsString = "Middle";
      this.ultraLabel23.Appearance = appearance3;
      this.ultraLabel23.AutoSize = true;
      this.ultraLabel23.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel23.Location = new System.Drawing.Point(13, 338);
      this.ultraLabel23.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel23.Name = "ultraLabel23";
      this.ultraLabel23.Size = new System.Drawing.Size(136, 17);
      this.ultraLabel23.TabIndex = 21;
      this.ultraLabel23.Text = "Érkeztetési azonosító:";
      // 
      // ultraLabel21
      // 
      appearance4.BackColor = System.Drawing.Color.Transparent;
      appearance4.TextHAlignAsString = "Left";
      appearance4.TextVAlignAsString = "Middle";
      this.ultraLabel21.Appearance = appearance4;
      this.ultraLabel21.AutoSize = true;
      this.ultraLabel21.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel21.Location = new System.Drawing.Point(13, 268);
      this.ultraLabel21.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel21.Name = "ultraLabel21";
      this.ultraLabel21.Size = new System.Drawing.Size(138, 32);
      this.ultraLabel21.TabIndex = 17;
      this.ultraLabel21.Text = "Bontással kapcsolatos\r\nmegjegyzés:";
      // 
      // _beerkezes_idopontja_low
      // 
      this._beerkezes_idopontja_low.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
      this._beerkezes_idopontja_low.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
      this._beerkezes_idopontja_low.Location = new System.Drawing.Point(126, 23);
      this._beerkezes_idopontja_low.Margin = new System.Windows.Forms.Padding(4);
      this._beerkezes_idopontja_low.Name = "_beerkezes_idopontja_low";
      this._beerkezes_idopontja_low.Size = new System.Drawing.Size(99, 24);
      this._beerkezes_idopontja_low.TabIndex = 1;
      this._beerkezes_idopontja_low.Value = null;
      // 
      // ultraLabel20
      // 
      appearance5.BackColor = System.Drawing.Color.Transparent;
      appearance5.TextHAlignAsString = "Left";
      appearance5.TextVAlignAsString = "Middle";
      this.ultraLabel20.Appearance = appearance5;
      this.ultraLabel20.AutoSize = true;
      this.ultraLabel20.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel20.Location = new System.Drawing.Point(13, 235);
      this.ultraLabel20.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel20.Name = "ultraLabel20";
      this.ultraLabel20.Size = new System.Drawing.Size(65, 17);
      this.ultraLabel20.TabIndex = 15;
      this.ultraLabel20.Text = "Ragszám:";
      // 
      // ultraLabel19
      // 
      appearance6.BackColor = System.Drawing.Color.Transparent;
      appearance6.TextHAlignAsString = "Left";
      appearance6.TextVAlignAsString = "Middle";
      this.ultraLabel19.Appearance = appearance6;
      this.ultraLabel19.AutoSize = true;
      this.ultraLabel19.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel19.Location = new System.Drawing.Point(13, 201);
      this.ultraLabel19.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel19.Name = "ultraLabel19";
      this.ultraLabel19.Size = new System.Drawing.Size(118, 17);
      this.ultraLabel19.TabIndex = 13;
      this.ultraLabel19.Text = "Küldő iktatószáma:";
      // 
      // ultraLabel24
      // 
      appearance7.BackColor = System.Drawing.Color.Transparent;
      appearance7.TextHAlignAsString = "Left";
      appearance7.TextVAlignAsString = "Middle";
      this.ultraLabel24.Appearance = appearance7;
      this.ultraLabel24.AutoSize = true;
      this.ultraLabel24.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel24.Location = new System.Drawing.Point(13, 369);
      this.ultraLabel24.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel24.Name = "ultraLabel24";
      this.ultraLabel24.Size = new System.Drawing.Size(65, 17);
      this.ultraLabel24.TabIndex = 23;
      this.ultraLabel24.Text = "Érkeztető:";
      // 
      // ultraLabel22
      // 
      appearance8.BackColor = System.Drawing.Color.Transparent;
      appearance8.TextHAlignAsString = "Left";
      appearance8.TextVAlignAsString = "Middle";
      this.ultraLabel22.Appearance = appearance8;
      this.ultraLabel22.AutoSize = true;
      this.ultraLabel22.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel22.Location = new System.Drawing.Point(13, 305);
      this.ultraLabel22.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel22.Name = "ultraLabel22";
      this.ultraLabel22.Size = new System.Drawing.Size(101, 17);
      this.ultraLabel22.TabIndex = 19;
      this.ultraLabel22.Text = "Iktatás státusza:";
      // 
      // _erkezteto_user_id
      // 
      this._erkezteto_user_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      this._erkezteto_user_id.Location = new System.Drawing.Point(154, 362);
      this._erkezteto_user_id.Margin = new System.Windows.Forms.Padding(4);
      this._erkezteto_user_id.Name = "_erkezteto_user_id";
      this._erkezteto_user_id.ShowOverflowIndicator = true;
      this._erkezteto_user_id.Size = new System.Drawing.Size(176, 24);
      this._erkezteto_user_id.TabIndex = 24;
      this._erkezteto_user_id.Leave += new System.EventHandler(this.combos_Leave);
      // 
      // _iktatas_statusza
      // 
      this._iktatas_statusza.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      valueListItem4.DataValue = 1;
      valueListItem4.DisplayText = "iktatva";
      valueListItem5.DataValue = 2;
      valueListItem5.DisplayText = "nem kell iktatni";
      valueListItem6.DataValue = 3;
      valueListItem6.DisplayText = "téves iktatás";
      this._iktatas_statusza.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
      this._iktatas_statusza.Location = new System.Drawing.Point(154, 298);
      this._iktatas_statusza.Margin = new System.Windows.Forms.Padding(4);
      this._iktatas_statusza.Name = "_iktatas_statusza";
      this._iktatas_statusza.ShowOverflowIndicator = true;
      this._iktatas_statusza.Size = new System.Drawing.Size(176, 24);
      this._iktatas_statusza.TabIndex = 20;
      this._iktatas_statusza.Leave += new System.EventHandler(this.combos_Leave);
      // 
      // ultraLabel17
      // 
      appearance9.BackColor = System.Drawing.Color.Transparent;
      appearance9.TextHAlignAsString = "Left";
      appearance9.TextVAlignAsString = "Middle";
      this.ultraLabel17.Appearance = appearance9;
      this.ultraLabel17.AutoSize = true;
      this.ultraLabel17.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel17.Location = new System.Drawing.Point(14, 120);
      this.ultraLabel17.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel17.Name = "ultraLabel17";
      this.ultraLabel17.Size = new System.Drawing.Size(96, 32);
      this.ultraLabel17.TabIndex = 7;
      this.ultraLabel17.Text = "Hivatalon belüli \r\ncímzett:";
      // 
      // ultraLabel2
      // 
      appearance10.BackColor = System.Drawing.Color.Transparent;
      appearance10.TextHAlignAsString = "Left";
      appearance10.TextVAlignAsString = "Middle";
      this.ultraLabel2.Appearance = appearance10;
      this.ultraLabel2.AutoSize = true;
      this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel2.Location = new System.Drawing.Point(13, 402);
      this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(47, 17);
      this.ultraLabel2.TabIndex = 25;
      this.ultraLabel2.Text = "Ügyfél:";
      // 
      // _beerkezes_modja_id
      // 
      this._beerkezes_modja_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      this._beerkezes_modja_id.Location = new System.Drawing.Point(155, 58);
      this._beerkezes_modja_id.Margin = new System.Windows.Forms.Padding(4);
      this._beerkezes_modja_id.Name = "_beerkezes_modja_id";
      this._beerkezes_modja_id.ShowOverflowIndicator = true;
      this._beerkezes_modja_id.Size = new System.Drawing.Size(176, 24);
      this._beerkezes_modja_id.TabIndex = 4;
      this._beerkezes_modja_id.Leave += new System.EventHandler(this.combos_Leave);
      // 
      // ultraLabel16
      // 
      appearance11.BackColor = System.Drawing.Color.Transparent;
      appearance11.TextHAlignAsString = "Left";
      appearance11.TextVAlignAsString = "Middle";
      this.ultraLabel16.Appearance = appearance11;
      this.ultraLabel16.AutoSize = true;
      this.ultraLabel16.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel16.Location = new System.Drawing.Point(14, 98);
      this.ultraLabel16.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel16.Name = "ultraLabel16";
      this.ultraLabel16.Size = new System.Drawing.Size(43, 17);
      this.ultraLabel16.TabIndex = 5;
      this.ultraLabel16.Text = "Küldő:";
      // 
      // ultraLabel15
      // 
      appearance12.BackColor = System.Drawing.Color.Transparent;
      appearance12.TextHAlignAsString = "Left";
      appearance12.TextVAlignAsString = "Middle";
      this.ultraLabel15.Appearance = appearance12;
      this.ultraLabel15.AutoSize = true;
      this.ultraLabel15.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel15.Location = new System.Drawing.Point(14, 65);
      this.ultraLabel15.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel15.Name = "ultraLabel15";
      this.ultraLabel15.Size = new System.Drawing.Size(112, 17);
      this.ultraLabel15.TabIndex = 3;
      this.ultraLabel15.Text = "Beérkezés módja:";
      // 
      // ultraLabel1
      // 
      appearance13.BackColor = System.Drawing.Color.Transparent;
      appearance13.TextHAlignAsString = "Left";
      appearance13.TextVAlignAsString = "Middle";
      this.ultraLabel1.Appearance = appearance13;
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel1.Location = new System.Drawing.Point(13, 20);
      this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(68, 32);
      this.ultraLabel1.TabIndex = 0;
      this.ultraLabel1.Text = "Beérkezés \r\nidőpontja:";
      // 
      // ultraGroupBox2
      // 
      this.ultraGroupBox2.Controls.Add(this.gridResult);
      this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraGroupBox2.Location = new System.Drawing.Point(345, 0);
      this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(4);
      this.ultraGroupBox2.Name = "ultraGroupBox2";
      this.ultraGroupBox2.Size = new System.Drawing.Size(453, 483);
      this.ultraGroupBox2.TabIndex = 1;
      this.ultraGroupBox2.Text = "keresési találatok";
      // 
      // gridResult
      // 
      this.gridResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      ultraGridBand1.Header.Appearance = appearance14;
      this.gridResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.gridResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.gridResult.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
      this.gridResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.gridResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.gridResult.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
      this.gridResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.gridResult.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
      this.gridResult.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
      this.gridResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      this.gridResult.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
      this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridResult.Location = new System.Drawing.Point(3, 19);
      this.gridResult.Name = "gridResult";
      this.gridResult.Size = new System.Drawing.Size(447, 461);
      this.gridResult.TabIndex = 1;
      this.gridResult.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.gridResult_AfterSelectChange);
      this.gridResult.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridResult_DoubleClickRow);
      // 
      // kuldo_adatai_nev
      // 
      this.kuldo_adatai_nev.Location = new System.Drawing.Point(154, 90);
      this.kuldo_adatai_nev.Margin = new System.Windows.Forms.Padding(4);
      this.kuldo_adatai_nev.Name = "kuldo_adatai_nev";
      this.kuldo_adatai_nev.Size = new System.Drawing.Size(176, 24);
      this.kuldo_adatai_nev.TabIndex = 34;
      // 
      // ugyfel_nev
      // 
      this.ugyfel_nev.Location = new System.Drawing.Point(154, 398);
      this.ugyfel_nev.Margin = new System.Windows.Forms.Padding(4);
      this.ugyfel_nev.Name = "ugyfel_nev";
      this.ugyfel_nev.Size = new System.Drawing.Size(175, 24);
      this.ugyfel_nev.TabIndex = 35;
      // 
      // ctrlKeresErketetoKonyvekDLG
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoSize = true;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.ultraGroupBox2);
      this.Controls.Add(this.gbFilters);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "ctrlKeresErketetoKonyvekDLG";
      this.Size = new System.Drawing.Size(798, 483);
      ((System.ComponentModel.ISupportInitialize)(this.gbFilters)).EndInit();
      this.gbFilters.ResumeLayout(false);
      this.gbFilters.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._irat_jellege)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.erkeztetesi_azonosito)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bontassal_kapcsolatos_megjegyzes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.vonalkod)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kuldo_iktatoszama)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_high)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_low)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._erkezteto_user_id)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._iktatas_statusza)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._beerkezes_modja_id)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
      this.ultraGroupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kuldo_adatai_nev)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ugyfel_nev)).EndInit();
      this.ResumeLayout(false);

    }

    private Infragistics.Win.Misc.UltraGroupBox gbFilters;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor erkeztetesi_azonosito;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor bontassal_kapcsolatos_megjegyzes;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor vonalkod;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor kuldo_iktatoszama;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _beerkezes_idopontja_high;
    private Infragistics.Win.Misc.UltraLabel ultraLabel23;
    private Infragistics.Win.Misc.UltraLabel ultraLabel21;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _beerkezes_idopontja_low;
    private Infragistics.Win.Misc.UltraLabel ultraLabel20;
    private Infragistics.Win.Misc.UltraLabel ultraLabel19;
    private Infragistics.Win.Misc.UltraLabel ultraLabel24;
    private Infragistics.Win.Misc.UltraLabel ultraLabel22;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _erkezteto_user_id;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _iktatas_statusza;
    private Infragistics.Win.Misc.UltraLabel ultraLabel17;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _beerkezes_modja_id;
    private Infragistics.Win.Misc.UltraLabel ultraLabel16;
    private Infragistics.Win.Misc.UltraLabel ultraLabel15;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    protected internal Infragistics.Win.UltraWinGrid.UltraGrid gridResult;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet _irat_jellege;
    private Infragistics.Win.Misc.UltraLabel ultraLabel40;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private ctrlUsersSelector _hivatalon_belluli_cimzett;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor kuldo_adatai_nev;
    protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ugyfel_nev;
  }
}
