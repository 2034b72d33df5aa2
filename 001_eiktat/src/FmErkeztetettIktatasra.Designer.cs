using System.Windows.Forms;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class FmErkeztetettIktatasra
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ERKIKTATIKTATASRA", -1);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.gbFilters = new Infragistics.Win.Misc.UltraGroupBox();
            this.kuldo_adatai_nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugyfel_nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._osztaly_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this._hivatalon_belluli_cimzett = new e_iktat.ctrlUsersSelector();
            this.status = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.erkeztetesi_azonosito = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.vonalkod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.kuldo_iktatoszama = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._beerkezes_idopontja_high = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this._beerkezes_idopontja_low = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._beerkezes_modja_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.Mittegyek = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.gbFilters)).BeginInit();
            this.gbFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kuldo_adatai_nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyfel_nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erkeztetesi_azonosito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vonalkod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kuldo_iktatoszama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_high)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._beerkezes_modja_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mittegyek)).BeginInit();
            this.SuspendLayout();
            // 
            // gbFilters
            // 
            this.gbFilters.Controls.Add(this.Mittegyek);
            this.gbFilters.Controls.Add(this.kuldo_adatai_nev);
            this.gbFilters.Controls.Add(this.ugyfel_nev);
            this.gbFilters.Controls.Add(this._osztaly_id);
            this.gbFilters.Controls.Add(this.ultraLabel4);
            this.gbFilters.Controls.Add(this.ultraLabel3);
            this.gbFilters.Controls.Add(this.ultraLabel1);
            this.gbFilters.Controls.Add(this.ultraButton1);
            this.gbFilters.Controls.Add(this._hivatalon_belluli_cimzett);
            this.gbFilters.Controls.Add(this.status);
            this.gbFilters.Controls.Add(this.erkeztetesi_azonosito);
            this.gbFilters.Controls.Add(this.vonalkod);
            this.gbFilters.Controls.Add(this.kuldo_iktatoszama);
            this.gbFilters.Controls.Add(this._beerkezes_idopontja_high);
            this.gbFilters.Controls.Add(this.ultraLabel23);
            this.gbFilters.Controls.Add(this._beerkezes_idopontja_low);
            this.gbFilters.Controls.Add(this.ultraLabel20);
            this.gbFilters.Controls.Add(this.ultraLabel19);
            this.gbFilters.Controls.Add(this.ultraLabel17);
            this.gbFilters.Controls.Add(this.ultraLabel2);
            this.gbFilters.Controls.Add(this._beerkezes_modja_id);
            this.gbFilters.Controls.Add(this.ultraLabel16);
            this.gbFilters.Controls.Add(this.ultraLabel15);
            this.gbFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFilters.Location = new System.Drawing.Point(0, 0);
            this.gbFilters.Margin = new System.Windows.Forms.Padding(4);
            this.gbFilters.Name = "gbFilters";
            this.gbFilters.Size = new System.Drawing.Size(782, 233);
            this.gbFilters.TabIndex = 0;
            this.gbFilters.Text = "adatok:";
            // 
            // kuldo_adatai_nev
            // 
            this.kuldo_adatai_nev.Location = new System.Drawing.Point(526, 30);
            this.kuldo_adatai_nev.Margin = new System.Windows.Forms.Padding(4);
            this.kuldo_adatai_nev.Name = "kuldo_adatai_nev";
            this.kuldo_adatai_nev.Size = new System.Drawing.Size(176, 24);
            this.kuldo_adatai_nev.TabIndex = 34;
            // 
            // ugyfel_nev
            // 
            this.ugyfel_nev.Location = new System.Drawing.Point(526, 61);
            this.ugyfel_nev.Margin = new System.Windows.Forms.Padding(4);
            this.ugyfel_nev.Name = "ugyfel_nev";
            this.ugyfel_nev.Size = new System.Drawing.Size(176, 24);
            this.ugyfel_nev.TabIndex = 4;
            // 
            // _osztaly_id
            // 
            this._osztaly_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this._osztaly_id.Location = new System.Drawing.Point(526, 151);
            this._osztaly_id.Margin = new System.Windows.Forms.Padding(4);
            this._osztaly_id.Name = "_osztaly_id";
            this._osztaly_id.ShowOverflowIndicator = true;
            this._osztaly_id.Size = new System.Drawing.Size(176, 24);
            this._osztaly_id.TabIndex = 33;
            // 
            // ultraLabel4
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(408, 158);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(53, 17);
            this.ultraLabel4.TabIndex = 32;
            this.ultraLabel4.Text = "Osztály:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(549, 182);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(227, 33);
            this.ultraLabel3.TabIndex = 30;
            this.ultraLabel3.Text = "Kiválasztáshoz kattintson duplán a sorra!";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(15, 65);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(130, 17);
            this.ultraLabel1.TabIndex = 29;
            this.ultraLabel1.Text = "Beérkezés időpontja:";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(410, 182);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(133, 33);
            this.ultraButton1.TabIndex = 28;
            this.ultraButton1.Text = "Keres";
            this.ultraButton1.Click += new System.EventHandler(this.doKeres);
            // 
            // _hivatalon_belluli_cimzett
            // 
            this._hivatalon_belluli_cimzett.ACT_MYVIEW = null;
            this._hivatalon_belluli_cimzett.BackColor = System.Drawing.Color.Transparent;
            this._hivatalon_belluli_cimzett.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._hivatalon_belluli_cimzett.Location = new System.Drawing.Point(526, 122);
            this._hivatalon_belluli_cimzett.Margin = new System.Windows.Forms.Padding(4);
            this._hivatalon_belluli_cimzett.MYDB = null;
            this._hivatalon_belluli_cimzett.Name = "_hivatalon_belluli_cimzett";
            this._hivatalon_belluli_cimzett.Size = new System.Drawing.Size(176, 26);
            this._hivatalon_belluli_cimzett.TabIndex = 27;
            // 
            // status
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.status.Appearance = appearance3;
            this.status.BackColor = System.Drawing.Color.Transparent;
            this.status.BackColorInternal = System.Drawing.Color.Transparent;
            this.status.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.status.CheckedIndex = 0;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Csak érkeztetett";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Nem kell iktatni jelű";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Iktatott";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "Mind";
            this.status.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem1, valueListItem2, valueListItem3, valueListItem4});
            this.status.Location = new System.Drawing.Point(15, 188);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(389, 22);
            this.status.TabIndex = 12;
            this.status.Text = "Csak érkeztetett";
            // 
            // erkeztetesi_azonosito
            // 
            this.erkeztetesi_azonosito.Location = new System.Drawing.Point(166, 26);
            this.erkeztetesi_azonosito.Margin = new System.Windows.Forms.Padding(4);
            this.erkeztetesi_azonosito.Name = "erkeztetesi_azonosito";
            this.erkeztetesi_azonosito.Size = new System.Drawing.Size(176, 24);
            this.erkeztetesi_azonosito.TabIndex = 22;
            // 
            // vonalkod
            // 
            this.vonalkod.Location = new System.Drawing.Point(165, 124);
            this.vonalkod.Margin = new System.Windows.Forms.Padding(4);
            this.vonalkod.Name = "vonalkod";
            this.vonalkod.Size = new System.Drawing.Size(176, 24);
            this.vonalkod.TabIndex = 16;
            // 
            // kuldo_iktatoszama
            // 
            this.kuldo_iktatoszama.Location = new System.Drawing.Point(166, 90);
            this.kuldo_iktatoszama.Margin = new System.Windows.Forms.Padding(4);
            this.kuldo_iktatoszama.Name = "kuldo_iktatoszama";
            this.kuldo_iktatoszama.Size = new System.Drawing.Size(176, 24);
            this.kuldo_iktatoszama.TabIndex = 14;
            // 
            // _beerkezes_idopontja_high
            // 
            this._beerkezes_idopontja_high.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._beerkezes_idopontja_high.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this._beerkezes_idopontja_high.Location = new System.Drawing.Point(272, 58);
            this._beerkezes_idopontja_high.Margin = new System.Windows.Forms.Padding(4);
            this._beerkezes_idopontja_high.Name = "_beerkezes_idopontja_high";
            this._beerkezes_idopontja_high.Size = new System.Drawing.Size(98, 24);
            this._beerkezes_idopontja_high.TabIndex = 2;
            this._beerkezes_idopontja_high.Value = null;
            // 
            // ultraLabel23
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel23.Appearance = appearance11;
            this.ultraLabel23.AutoSize = true;
            this.ultraLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel23.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel23.Location = new System.Drawing.Point(15, 33);
            this.ultraLabel23.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(142, 17);
            this.ultraLabel23.TabIndex = 21;
            this.ultraLabel23.Text = "Érkeztetési azonosító:";
            // 
            // _beerkezes_idopontja_low
            // 
            this._beerkezes_idopontja_low.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this._beerkezes_idopontja_low.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._beerkezes_idopontja_low.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this._beerkezes_idopontja_low.Location = new System.Drawing.Point(165, 58);
            this._beerkezes_idopontja_low.Margin = new System.Windows.Forms.Padding(4);
            this._beerkezes_idopontja_low.Name = "_beerkezes_idopontja_low";
            this._beerkezes_idopontja_low.Size = new System.Drawing.Size(99, 24);
            this._beerkezes_idopontja_low.TabIndex = 1;
            this._beerkezes_idopontja_low.Value = null;
            // 
            // ultraLabel20
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel20.Appearance = appearance12;
            this.ultraLabel20.AutoSize = true;
            this.ultraLabel20.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel20.Location = new System.Drawing.Point(12, 131);
            this.ultraLabel20.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(65, 17);
            this.ultraLabel20.TabIndex = 15;
            this.ultraLabel20.Text = "Ragszám:";
            // 
            // ultraLabel19
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel19.Appearance = appearance13;
            this.ultraLabel19.AutoSize = true;
            this.ultraLabel19.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel19.Location = new System.Drawing.Point(13, 97);
            this.ultraLabel19.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(118, 17);
            this.ultraLabel19.TabIndex = 13;
            this.ultraLabel19.Text = "Küldő iktatószáma:";
            // 
            // ultraLabel17
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance14;
            this.ultraLabel17.AutoSize = true;
            this.ultraLabel17.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel17.Location = new System.Drawing.Point(408, 122);
            this.ultraLabel17.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(96, 32);
            this.ultraLabel17.TabIndex = 7;
            this.ultraLabel17.Text = "Hivatalon belüli \r\ncímzett:";
            // 
            // ultraLabel2
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance15;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(410, 65);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(47, 17);
            this.ultraLabel2.TabIndex = 25;
            this.ultraLabel2.Text = "Ügyfél:";
            // 
            // _beerkezes_modja_id
            // 
            this._beerkezes_modja_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this._beerkezes_modja_id.Location = new System.Drawing.Point(526, 90);
            this._beerkezes_modja_id.Margin = new System.Windows.Forms.Padding(4);
            this._beerkezes_modja_id.Name = "_beerkezes_modja_id";
            this._beerkezes_modja_id.ShowOverflowIndicator = true;
            this._beerkezes_modja_id.Size = new System.Drawing.Size(176, 24);
            this._beerkezes_modja_id.TabIndex = 4;
            this._beerkezes_modja_id.Leave += new System.EventHandler(this.combos_Leave);
            // 
            // ultraLabel16
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Left";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance16;
            this.ultraLabel16.AutoSize = true;
            this.ultraLabel16.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel16.Location = new System.Drawing.Point(409, 34);
            this.ultraLabel16.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(43, 17);
            this.ultraLabel16.TabIndex = 5;
            this.ultraLabel16.Text = "Küldő:";
            // 
            // ultraLabel15
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance17;
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel15.Location = new System.Drawing.Point(408, 97);
            this.ultraLabel15.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(112, 17);
            this.ultraLabel15.TabIndex = 3;
            this.ultraLabel15.Text = "Beérkezés módja:";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.gridResult);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 233);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(782, 290);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "keresési találatok (max. 100 db)";
            // 
            // gridResult
            // 
            this.gridResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            ultraGridBand1.Header.Appearance = appearance18;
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
            this.gridResult.Size = new System.Drawing.Size(776, 268);
            this.gridResult.TabIndex = 1;
            this.gridResult.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.gridResult_AfterSelectChange);
            this.gridResult.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridResult_DoubleClickRow);
            // 
            // Mittegyek
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.Mittegyek.Appearance = appearance19;
            this.Mittegyek.BackColor = System.Drawing.Color.Transparent;
            this.Mittegyek.BackColorInternal = System.Drawing.Color.Transparent;
            this.Mittegyek.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.Mittegyek.CheckedIndex = 0;
            valueListItem5.DataValue = 0;
            valueListItem5.DisplayText = "Iktatás";
            valueListItem6.DataValue = 1;
            valueListItem6.DisplayText = "Módosítás";
            this.Mittegyek.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem5, valueListItem6});
            this.Mittegyek.Location = new System.Drawing.Point(618, 204);
            this.Mittegyek.Name = "Mittegyek";
            this.Mittegyek.Size = new System.Drawing.Size(152, 22);
            this.Mittegyek.TabIndex = 35;
            this.Mittegyek.Text = "Iktatás";
            // 
            // FmErkeztetettIktatasra
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(782, 523);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.gbFilters);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FmErkeztetettIktatasra";
            this.Text = "Érkeztetett iktatása";
            this.Load += new System.EventHandler(this.FmErkeztetettIktatasra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbFilters)).EndInit();
            this.gbFilters.ResumeLayout(false);
            this.gbFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kuldo_adatai_nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyfel_nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erkeztetesi_azonosito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vonalkod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kuldo_iktatoszama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_high)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._beerkezes_idopontja_low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._beerkezes_modja_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mittegyek)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region FORM ELEMENTS

        private Infragistics.Win.Misc.UltraGroupBox gbFilters;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;

        #endregion
        private Infragistics.Win.UltraWinEditors.UltraTextEditor erkeztetesi_azonosito;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor vonalkod;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor kuldo_iktatoszama;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _beerkezes_idopontja_high;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _beerkezes_idopontja_low;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _beerkezes_modja_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid gridResult;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet status;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ctrlUsersSelector _hivatalon_belluli_cimzett;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _osztaly_id;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ugyfel_nev;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor kuldo_adatai_nev;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet Mittegyek;
    }
}
