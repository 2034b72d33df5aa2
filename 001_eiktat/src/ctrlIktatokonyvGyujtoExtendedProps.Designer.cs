namespace e_iktat
{
    partial class ctrlIktatokonyvGyujtoExtendedProps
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlAgazatiIrattariSelector = new e_iktat.ctrlAgazati_irattari_selector();
            this._osztaly_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.is_expido_equal_iktido = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.is_iktatas_utan_elintezett = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._ugyintezo_user_id = new e_iktat.ctrlUsersSelector();
            this._expedialo_user_id = new e_iktat.ctrlUsersSelector();
            this._kiadmanyozo_user_id = new e_iktat.ctrlUsersSelector();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.irat_jellege = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.hatarido_napok = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mellekletek_szama = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this._irat_tipusa_id = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this._expedialas_modja_id = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this._beerkezes_modja_id = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this._targyszavak_id = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this._kuldo_adatai_cimjegyzek_id = new e_iktat.ctrlCimjegyzekSelector();
            this._ugyfel_cimjegyzek_id = new e_iktat.ctrlCimjegyzekSelector();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_jellege)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ctrlAgazatiIrattariSelector);
            this.ultraGroupBox1.Controls.Add(this._osztaly_id);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.is_expido_equal_iktido);
            this.ultraGroupBox1.Controls.Add(this.is_iktatas_utan_elintezett);
            this.ultraGroupBox1.Controls.Add(this._ugyintezo_user_id);
            this.ultraGroupBox1.Controls.Add(this._expedialo_user_id);
            this.ultraGroupBox1.Controls.Add(this._kiadmanyozo_user_id);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.irat_jellege);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.hatarido_napok);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.mellekletek_szama);
            this.ultraGroupBox1.Controls.Add(this._irat_tipusa_id);
            this.ultraGroupBox1.Controls.Add(this._expedialas_modja_id);
            this.ultraGroupBox1.Controls.Add(this._beerkezes_modja_id);
            this.ultraGroupBox1.Controls.Add(this._targyszavak_id);
            this.ultraGroupBox1.Controls.Add(this._kuldo_adatai_cimjegyzek_id);
            this.ultraGroupBox1.Controls.Add(this._ugyfel_cimjegyzek_id);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(379, 599);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "SABLON. Amennyiben megadja a következő adatokat, az iktatáskor a  program  automatikusan beállítja (módosítható).  A változtatásának nincs hatása a már rögzített iktatásra.";
            // 
            // ctrlAgazatiIrattariSelector
            // 
            this.ctrlAgazatiIrattariSelector.BackColor = System.Drawing.Color.Transparent;
            this.ctrlAgazatiIrattariSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlAgazatiIrattariSelector.Location = new System.Drawing.Point(5, 528);
            this.ctrlAgazatiIrattariSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlAgazatiIrattariSelector.MYDB = null;
            this.ctrlAgazatiIrattariSelector.Name = "ctrlAgazatiIrattariSelector";
            this.ctrlAgazatiIrattariSelector.Size = new System.Drawing.Size(367, 63);
            this.ctrlAgazatiIrattariSelector.TabIndex = 27;
            this.ctrlAgazatiIrattariSelector.Visible = false;
            // 
            // _osztaly_id
            // 
            this._osztaly_id.AutoComplete = true;
            this._osztaly_id.Location = new System.Drawing.Point(104, 311);
            this._osztaly_id.Name = "_osztaly_id";
            this._osztaly_id.ShowOverflowIndicator = true;
            this._osztaly_id.Size = new System.Drawing.Size(265, 24);
            this._osztaly_id.TabIndex = 26;
            this._osztaly_id.ValueChanged += new System.EventHandler(this._osztaly_id_ValueChanged);
            this._osztaly_id.Leave += new System.EventHandler(this.comos_Leave);
            // 
            // ultraLabel7
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance1;
            this.ultraLabel7.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel7.Location = new System.Drawing.Point(6, 315);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(126, 17);
            this.ultraLabel7.TabIndex = 14;
            this.ultraLabel7.Text = "Szerv. egység:";
            // 
            // is_expido_equal_iktido
            // 
            this.is_expido_equal_iktido.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.is_expido_equal_iktido.Location = new System.Drawing.Point(207, 474);
            this.is_expido_equal_iktido.Name = "is_expido_equal_iktido";
            this.is_expido_equal_iktido.Size = new System.Drawing.Size(162, 47);
            this.is_expido_equal_iktido.TabIndex = 25;
            this.is_expido_equal_iktido.Text = "Expediálás idopontja legyen az iktatás idopontja ?";
            // 
            // is_iktatas_utan_elintezett
            // 
            this.is_iktatas_utan_elintezett.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.is_iktatas_utan_elintezett.Location = new System.Drawing.Point(6, 474);
            this.is_iktatas_utan_elintezett.Name = "is_iktatas_utan_elintezett";
            this.is_iktatas_utan_elintezett.Size = new System.Drawing.Size(162, 47);
            this.is_iktatas_utan_elintezett.TabIndex = 24;
            this.is_iktatas_utan_elintezett.Text = "Az irat iktatás után azonnal elintézett legyen?";
            // 
            // _ugyintezo_user_id
            // 
            this._ugyintezo_user_id.BackColor = System.Drawing.Color.Transparent;
            this._ugyintezo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ugyintezo_user_id.Location = new System.Drawing.Point(104, 342);
            this._ugyintezo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this._ugyintezo_user_id.MYDB = null;
            this._ugyintezo_user_id.Name = "_ugyintezo_user_id";
            this._ugyintezo_user_id.Size = new System.Drawing.Size(265, 26);
            this._ugyintezo_user_id.TabIndex = 17;
            this._ugyintezo_user_id.Leave += new System.EventHandler(this.comos_Leave);
            // 
            // _expedialo_user_id
            // 
            this._expedialo_user_id.BackColor = System.Drawing.Color.Transparent;
            this._expedialo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._expedialo_user_id.Location = new System.Drawing.Point(103, 404);
            this._expedialo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this._expedialo_user_id.MYDB = null;
            this._expedialo_user_id.Name = "_expedialo_user_id";
            this._expedialo_user_id.Size = new System.Drawing.Size(266, 26);
            this._expedialo_user_id.TabIndex = 21;
            this._expedialo_user_id.Leave += new System.EventHandler(this.comos_Leave);
            // 
            // _kiadmanyozo_user_id
            // 
            this._kiadmanyozo_user_id.BackColor = System.Drawing.Color.Transparent;
            this._kiadmanyozo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._kiadmanyozo_user_id.Location = new System.Drawing.Point(103, 375);
            this._kiadmanyozo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this._kiadmanyozo_user_id.MYDB = null;
            this._kiadmanyozo_user_id.Name = "_kiadmanyozo_user_id";
            this._kiadmanyozo_user_id.Size = new System.Drawing.Size(266, 26);
            this._kiadmanyozo_user_id.TabIndex = 19;
            this._kiadmanyozo_user_id.Leave += new System.EventHandler(this.comos_Leave);
            // 
            // ultraLabel3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Location = new System.Drawing.Point(4, 196);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Adathordozó típusa:";
            // 
            // irat_jellege
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.irat_jellege.Appearance = appearance3;
            this.irat_jellege.BackColor = System.Drawing.Color.Transparent;
            this.irat_jellege.BackColorInternal = System.Drawing.Color.Transparent;
            this.irat_jellege.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.irat_jellege.CheckedIndex = 0;
            valueListItem1.DataValue = false;
            valueListItem1.DisplayText = "Papíralapú";
            valueListItem2.DataValue = true;
            valueListItem2.DisplayText = "Elektronikus";
            this.irat_jellege.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.irat_jellege.Location = new System.Drawing.Point(160, 193);
            this.irat_jellege.Margin = new System.Windows.Forms.Padding(4);
            this.irat_jellege.Name = "irat_jellege";
            this.irat_jellege.Size = new System.Drawing.Size(182, 25);
            this.irat_jellege.TabIndex = 7;
            this.irat_jellege.Text = "Papíralapú";
            // 
            // ultraLabel10
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance4;
            this.ultraLabel10.Location = new System.Drawing.Point(4, 246);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(149, 34);
            this.ultraLabel10.TabIndex = 10;
            this.ultraLabel10.Text = "Intézési határidő napok száma:";
            // 
            // hatarido_napok
            // 
            this.hatarido_napok.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.hatarido_napok.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.hatarido_napok.Location = new System.Drawing.Point(160, 252);
            this.hatarido_napok.Margin = new System.Windows.Forms.Padding(4);
            this.hatarido_napok.Name = "hatarido_napok";
            this.hatarido_napok.PromptChar = ' ';
            this.hatarido_napok.Size = new System.Drawing.Size(60, 22);
            this.hatarido_napok.TabIndex = 11;
            // 
            // ultraLabel8
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance5;
            this.ultraLabel8.Location = new System.Drawing.Point(4, 225);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel8.TabIndex = 8;
            this.ultraLabel8.Text = "Mellékletek száma:";
            // 
            // mellekletek_szama
            // 
            this.mellekletek_szama.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.mellekletek_szama.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.mellekletek_szama.Location = new System.Drawing.Point(160, 223);
            this.mellekletek_szama.Margin = new System.Windows.Forms.Padding(4);
            this.mellekletek_szama.Name = "mellekletek_szama";
            this.mellekletek_szama.PromptChar = ' ';
            this.mellekletek_szama.Size = new System.Drawing.Size(60, 22);
            this.mellekletek_szama.TabIndex = 9;
            // 
            // _irat_tipusa_id
            // 
            this._irat_tipusa_id.ENABLE_ADD = true;
            this._irat_tipusa_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._irat_tipusa_id.Location = new System.Drawing.Point(98, 152);
            this._irat_tipusa_id.Margin = new System.Windows.Forms.Padding(5);
            this._irat_tipusa_id.MYDB = null;
            this._irat_tipusa_id.Name = "_irat_tipusa_id";
            this._irat_tipusa_id.Size = new System.Drawing.Size(271, 32);
            this._irat_tipusa_id.TabIndex = 5;
            this._irat_tipusa_id.ACT_tipusStr = null;
            // 
            // _expedialas_modja_id
            // 
            this._expedialas_modja_id.ENABLE_ADD = true;
            this._expedialas_modja_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._expedialas_modja_id.Location = new System.Drawing.Point(104, 434);
            this._expedialas_modja_id.Margin = new System.Windows.Forms.Padding(5);
            this._expedialas_modja_id.MYDB = null;
            this._expedialas_modja_id.Name = "_expedialas_modja_id";
            this._expedialas_modja_id.Size = new System.Drawing.Size(265, 32);
            this._expedialas_modja_id.TabIndex = 23;
            this._expedialas_modja_id.ACT_tipusStr = null;
            // 
            // _beerkezes_modja_id
            // 
            this._beerkezes_modja_id.ENABLE_ADD = true;
            this._beerkezes_modja_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._beerkezes_modja_id.Location = new System.Drawing.Point(104, 283);
            this._beerkezes_modja_id.Margin = new System.Windows.Forms.Padding(5);
            this._beerkezes_modja_id.MYDB = null;
            this._beerkezes_modja_id.Name = "_beerkezes_modja_id";
            this._beerkezes_modja_id.Size = new System.Drawing.Size(265, 32);
            this._beerkezes_modja_id.TabIndex = 13;
            this._beerkezes_modja_id.ACT_tipusStr = null;
            // 
            // _targyszavak_id
            // 
            this._targyszavak_id.ENABLE_ADD = true;
            this._targyszavak_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._targyszavak_id.Location = new System.Drawing.Point(98, 121);
            this._targyszavak_id.Margin = new System.Windows.Forms.Padding(5);
            this._targyszavak_id.MYDB = null;
            this._targyszavak_id.Name = "_targyszavak_id";
            this._targyszavak_id.Size = new System.Drawing.Size(271, 32);
            this._targyszavak_id.TabIndex = 3;
            this._targyszavak_id.ACT_tipusStr = null;
            // 
            // _kuldo_adatai_cimjegyzek_id
            // 
            this._kuldo_adatai_cimjegyzek_id.BackColor = System.Drawing.Color.Transparent;
            this._kuldo_adatai_cimjegyzek_id.ENABLE_AKTIV = false;
            this._kuldo_adatai_cimjegyzek_id.ENABLE_DEL = false;
            this._kuldo_adatai_cimjegyzek_id.ENABLE_UP = false;
            this._kuldo_adatai_cimjegyzek_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._kuldo_adatai_cimjegyzek_id.Location = new System.Drawing.Point(5, 89);
            this._kuldo_adatai_cimjegyzek_id.Margin = new System.Windows.Forms.Padding(5);
            this._kuldo_adatai_cimjegyzek_id.MYDB = null;
            this._kuldo_adatai_cimjegyzek_id.Name = "_kuldo_adatai_cimjegyzek_id";
            this._kuldo_adatai_cimjegyzek_id.Size = new System.Drawing.Size(364, 32);
            this._kuldo_adatai_cimjegyzek_id.TabIndex = 1;
            // 
            // _ugyfel_cimjegyzek_id
            // 
            this._ugyfel_cimjegyzek_id.BackColor = System.Drawing.Color.Transparent;
            this._ugyfel_cimjegyzek_id.ENABLE_AKTIV = false;
            this._ugyfel_cimjegyzek_id.ENABLE_DEL = false;
            this._ugyfel_cimjegyzek_id.ENABLE_UP = false;
            this._ugyfel_cimjegyzek_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ugyfel_cimjegyzek_id.Location = new System.Drawing.Point(5, 57);
            this._ugyfel_cimjegyzek_id.Margin = new System.Windows.Forms.Padding(5);
            this._ugyfel_cimjegyzek_id.MYDB = null;
            this._ugyfel_cimjegyzek_id.Name = "_ugyfel_cimjegyzek_id";
            this._ugyfel_cimjegyzek_id.Size = new System.Drawing.Size(364, 32);
            this._ugyfel_cimjegyzek_id.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel5.Location = new System.Drawing.Point(5, 406);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(99, 21);
            this.ultraLabel5.TabIndex = 20;
            this.ultraLabel5.Text = "Expediáló:";
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(5, 152);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(83, 21);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Irat típusa:";
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(5, 377);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(99, 21);
            this.ultraLabel4.TabIndex = 18;
            this.ultraLabel4.Text = "Kiadmányozó:";
            // 
            // ultraLabel6
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel6.Location = new System.Drawing.Point(5, 437);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(89, 21);
            this.ultraLabel6.TabIndex = 22;
            this.ultraLabel6.Text = "Exp. módja:";
            // 
            // ultraLabel9
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance10;
            this.ultraLabel9.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel9.Location = new System.Drawing.Point(5, 341);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(89, 21);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "Ügyintéző:";
            // 
            // ultraLabel2
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(5, 286);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(89, 21);
            this.ultraLabel2.TabIndex = 12;
            this.ultraLabel2.Text = "Beérk. módja:";
            // 
            // ultraLabel11
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance12;
            this.ultraLabel11.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel11.Location = new System.Drawing.Point(5, 121);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(83, 21);
            this.ultraLabel11.TabIndex = 2;
            this.ultraLabel11.Text = "Tárgyszó";
            // 
            // ctrlIktatokonyvGyujtoExtendedProps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlIktatokonyvGyujtoExtendedProps";
            this.Size = new System.Drawing.Size(379, 599);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_jellege)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private ctrlUsersSelector _expedialo_user_id;
        private ctrlUsersSelector _kiadmanyozo_user_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet irat_jellege;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mellekletek_szama;
        private ctrlTorzsadatSelectorAndAdd _irat_tipusa_id;
        private ctrlTorzsadatSelectorAndAdd _expedialas_modja_id;
        private ctrlTorzsadatSelectorAndAdd _beerkezes_modja_id;
        private ctrlTorzsadatSelectorAndAdd _targyszavak_id;
        private ctrlCimjegyzekSelector _kuldo_adatai_cimjegyzek_id;
        private ctrlCimjegyzekSelector _ugyfel_cimjegyzek_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ctrlUsersSelector _ugyintezo_user_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit hatarido_napok;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor is_expido_equal_iktido;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor is_iktatas_utan_elintezett;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _osztaly_id;
        private ctrlAgazati_irattari_selector ctrlAgazatiIrattariSelector;
    }
}
