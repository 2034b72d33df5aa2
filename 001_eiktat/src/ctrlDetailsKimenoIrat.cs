/*
 * A WinForms control that shows and edits one outgoing or internal registry row (actIrat) through
 * a shared DynmyDB. ACT_IRAT and MYDB must be set before setCtrl, because setCtrl reads the row,
 * fills the labels and editors, reloads this row's recipients and builds a working copy of them.
 * That copy is what the list box and the add and delete buttons act on. UPDATECtrl writes every
 * editor back, clearing empty fields, saves the "iratok" table and merges the copy into the shared
 * recipient table. saveCtrl only writes non-empty values into the row and calls nothing on myDB.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;

namespace e_iktat
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;


    public class ctrlDetailsKimenoIrat : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The row being displayed; every method below reads or writes its columns by name, and
        /// setCtrl throws if it is null.
        /// </summary>
        private DataRow actIrat;
        public DataRow ACT_IRAT
        {
            set { actIrat = value; }
            get { return actIrat; }
        }

        /// <summary>
        /// Shared data access object; its mySet holds the "cimzettek" table that setCtrl binds and
        /// copies.
        /// </summary>
        private DynmyDB myDB;
        public DynmyDB MYDB
        {
            set { myDB = value; }
            get { return myDB; }
        }




        /// <summary>
        /// Working copy of the recipient table, created in setCtrl; the add dialog and the list box
        /// share this instance, so it is null until setCtrl has run.
        /// </summary>
        private System.Data.DataTable cimzettekVirtualTable;





        #region Windows Form létrehozó kód
        public ctrlDetailsKimenoIrat()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two group boxes, one for registry data and recipients, one for delivery
        /// data. In irat_jellege, the option data value false shows Papíralapú and true shows
        /// Elektronikus, with index 0 checked by default. mellekletek_szama edits its value as an
        /// integer.
        /// </summary>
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.gbKimenoAdatok1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIktatas_idopontja = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.elintezes_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.irat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._irat_tipusa_id = new ctrlTorzsadatSelectorAndAdd();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.listBoxCimzettek = new System.Windows.Forms.ListBox();
            this.btnCimzettDel = new Infragistics.Win.Misc.UltraButton();
            this.btnCimAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIrany = new Infragistics.Win.Misc.UltraLabel();
            this.lblIktatoszam = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gbKimenoAdatok2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.expedialo_user_id = new ctrlUsersSelector();
            this.kiadmanyozo_user_id = new ctrlUsersSelector();
            this.expedialas_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.kezelesi_feljegyzesek = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._expedialas_modja_id = new ctrlTorzsadatSelectorAndAdd();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mellekletek_szama = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.irat_jellege = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.gbKimenoAdatok1)).BeginInit();
            this.gbKimenoAdatok1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elintezes_idopontja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_targya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbKimenoAdatok2)).BeginInit();
            this.gbKimenoAdatok2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expedialas_idopontja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kezelesi_feljegyzesek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_jellege)).BeginInit();
            this.SuspendLayout();
            // 
            // gbKimenoAdatok1
            // 
            this.gbKimenoAdatok1.Controls.Add(this.ultraLabel3);
            this.gbKimenoAdatok1.Controls.Add(this.lblIktatas_idopontja);
            this.gbKimenoAdatok1.Controls.Add(this.ultraLabel9);
            this.gbKimenoAdatok1.Controls.Add(this.elintezes_idopontja);
            this.gbKimenoAdatok1.Controls.Add(this.ultraLabel19);
            this.gbKimenoAdatok1.Controls.Add(this.megjegyzes);
            this.gbKimenoAdatok1.Controls.Add(this.ultraLabel20);
            this.gbKimenoAdatok1.Controls.Add(this.irat_targya);
            this.gbKimenoAdatok1.Controls.Add(this._irat_tipusa_id);
            this.gbKimenoAdatok1.Controls.Add(this.ultraLabel18);
            this.gbKimenoAdatok1.Controls.Add(this.listBoxCimzettek);
            this.gbKimenoAdatok1.Controls.Add(this.btnCimzettDel);
            this.gbKimenoAdatok1.Controls.Add(this.btnCimAdd);
            this.gbKimenoAdatok1.Controls.Add(this.ultraLabel21);
            this.gbKimenoAdatok1.Controls.Add(this.lblIrany);
            this.gbKimenoAdatok1.Controls.Add(this.lblIktatoszam);
            this.gbKimenoAdatok1.Controls.Add(this.ultraLabel1);
            this.gbKimenoAdatok1.Location = new System.Drawing.Point(0, 0);
            this.gbKimenoAdatok1.Margin = new System.Windows.Forms.Padding(4);
            this.gbKimenoAdatok1.Name = "gbKimenoAdatok1";
            this.gbKimenoAdatok1.Size = new System.Drawing.Size(392, 345);
            this.gbKimenoAdatok1.TabIndex = 0;
            // 
            // ultraLabel3
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Location = new System.Drawing.Point(210, 17);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(113, 21);
            this.ultraLabel3.TabIndex = 14;
            this.ultraLabel3.Text = "Iktatás időpontja:";
            // 
            // lblIktatas_idopontja
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.FontData.BoldAsString = "True";
            this.lblIktatas_idopontja.Appearance = appearance2;
            this.lblIktatas_idopontja.Location = new System.Drawing.Point(210, 40);
            this.lblIktatas_idopontja.Margin = new System.Windows.Forms.Padding(4);
            this.lblIktatas_idopontja.Name = "lblIktatas_idopontja";
            this.lblIktatas_idopontja.Size = new System.Drawing.Size(171, 21);
            this.lblIktatas_idopontja.TabIndex = 15;
            this.lblIktatas_idopontja.Text = "-";
            // 
            // ultraLabel9
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance3;
            this.ultraLabel9.Location = new System.Drawing.Point(22, 310);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(67, 17);
            this.ultraLabel9.TabIndex = 12;
            this.ultraLabel9.Text = "Elintézve:";
            // 
            // elintezes_idopontja
            // 
            this.elintezes_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.elintezes_idopontja.Location = new System.Drawing.Point(138, 306);
            this.elintezes_idopontja.MaskInput = "{date}";
            this.elintezes_idopontja.Name = "elintezes_idopontja";
            this.elintezes_idopontja.Size = new System.Drawing.Size(101, 24);
            this.elintezes_idopontja.TabIndex = 13;
            this.elintezes_idopontja.Value = null;
            // 
            // ultraLabel19
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance4;
            this.ultraLabel19.Location = new System.Drawing.Point(8, 247);
            this.ultraLabel19.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(109, 21);
            this.ultraLabel19.TabIndex = 10;
            this.ultraLabel19.Text = "megjegyzés:";
            // 
            // megjegyzes
            // 
            this.megjegyzes.Location = new System.Drawing.Point(140, 249);
            this.megjegyzes.Margin = new System.Windows.Forms.Padding(4);
            this.megjegyzes.Multiline = true;
            this.megjegyzes.Name = "megjegyzes";
            this.megjegyzes.Size = new System.Drawing.Size(225, 50);
            this.megjegyzes.TabIndex = 11;
            // 
            // ultraLabel20
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Appearance = appearance5;
            this.ultraLabel20.Location = new System.Drawing.Point(8, 183);
            this.ultraLabel20.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(109, 21);
            this.ultraLabel20.TabIndex = 8;
            this.ultraLabel20.Text = "Irat tárgya:";
            // 
            // irat_targya
            // 
            this.irat_targya.Location = new System.Drawing.Point(139, 186);
            this.irat_targya.Margin = new System.Windows.Forms.Padding(4);
            this.irat_targya.Multiline = true;
            this.irat_targya.Name = "irat_targya";
            this.irat_targya.Size = new System.Drawing.Size(225, 57);
            this.irat_targya.TabIndex = 9;
            // 
            // _irat_tipusa_id
            // 
            this._irat_tipusa_id.ACT_tipusStr = null;
            this._irat_tipusa_id.ENABLE_ADD = true;
            this._irat_tipusa_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._irat_tipusa_id.Location = new System.Drawing.Point(136, 155);
            this._irat_tipusa_id.Margin = new System.Windows.Forms.Padding(5);
            this._irat_tipusa_id.MYDB = null;
            this._irat_tipusa_id.Name = "_irat_tipusa_id";
            this._irat_tipusa_id.Size = new System.Drawing.Size(229, 32);
            this._irat_tipusa_id.TabIndex = 7;
            // 
            // ultraLabel18
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance6;
            this.ultraLabel18.Location = new System.Drawing.Point(8, 155);
            this.ultraLabel18.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(109, 21);
            this.ultraLabel18.TabIndex = 6;
            this.ultraLabel18.Text = "Irat típusa:";
            // 
            // listBoxCimzettek
            // 
            this.listBoxCimzettek.FormattingEnabled = true;
            this.listBoxCimzettek.ItemHeight = 16;
            this.listBoxCimzettek.Location = new System.Drawing.Point(8, 68);
            this.listBoxCimzettek.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxCimzettek.Name = "listBoxCimzettek";
            this.listBoxCimzettek.Size = new System.Drawing.Size(355, 84);
            this.listBoxCimzettek.TabIndex = 5;
            // 
            // btnCimzettDel
            // 
            appearance7.Image = global::e_iktat.Properties.Resources.edit_del;
            this.btnCimzettDel.Appearance = appearance7;
            this.btnCimzettDel.Location = new System.Drawing.Point(362, 91);
            this.btnCimzettDel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCimzettDel.Name = "btnCimzettDel";
            this.btnCimzettDel.Size = new System.Drawing.Size(23, 23);
            this.btnCimzettDel.TabIndex = 7;
            this.btnCimzettDel.Click += new System.EventHandler(this.btnCimzettDel_Click);
            // 
            // btnCimAdd
            // 
            appearance8.Image = global::e_iktat.Properties.Resources.edit_add;
            this.btnCimAdd.Appearance = appearance8;
            this.btnCimAdd.Location = new System.Drawing.Point(362, 68);
            this.btnCimAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnCimAdd.Name = "btnCimAdd";
            this.btnCimAdd.Size = new System.Drawing.Size(23, 23);
            this.btnCimAdd.TabIndex = 6;
            this.btnCimAdd.Click += new System.EventHandler(this.btnCimAdd_Click);
            // 
            // ultraLabel21
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance9;
            this.ultraLabel21.Location = new System.Drawing.Point(8, 46);
            this.ultraLabel21.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(104, 21);
            this.ultraLabel21.TabIndex = 4;
            this.ultraLabel21.Text = "Címzettek:";
            // 
            // lblIrany
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.lblIrany.Appearance = appearance10;
            this.lblIrany.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIrany.Location = new System.Drawing.Point(166, 0);
            this.lblIrany.Margin = new System.Windows.Forms.Padding(4);
            this.lblIrany.Name = "lblIrany";
            this.lblIrany.Size = new System.Drawing.Size(60, 21);
            this.lblIrany.TabIndex = 3;
            this.lblIrany.Text = "-";
            this.lblIrany.UseAppStyling = false;
            // 
            // lblIktatoszam
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.lblIktatoszam.Appearance = appearance11;
            this.lblIktatoszam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIktatoszam.Location = new System.Drawing.Point(91, 17);
            this.lblIktatoszam.Margin = new System.Windows.Forms.Padding(4);
            this.lblIktatoszam.Name = "lblIktatoszam";
            this.lblIktatoszam.Size = new System.Drawing.Size(109, 21);
            this.lblIktatoszam.TabIndex = 1;
            this.lblIktatoszam.Text = "-";
            this.lblIktatoszam.UseAppStyling = false;
            // 
            // ultraLabel1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 17);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(75, 21);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Iktatószám:";
            // 
            // gbKimenoAdatok2
            // 
            this.gbKimenoAdatok2.Controls.Add(this.expedialo_user_id);
            this.gbKimenoAdatok2.Controls.Add(this.kiadmanyozo_user_id);
            this.gbKimenoAdatok2.Controls.Add(this.expedialas_idopontja);
            this.gbKimenoAdatok2.Controls.Add(this.ultraLabel10);
            this.gbKimenoAdatok2.Controls.Add(this.ultraLabel11);
            this.gbKimenoAdatok2.Controls.Add(this.kezelesi_feljegyzesek);
            this.gbKimenoAdatok2.Controls.Add(this.ultraLabel7);
            this.gbKimenoAdatok2.Controls.Add(this._expedialas_modja_id);
            this.gbKimenoAdatok2.Controls.Add(this.ultraLabel6);
            this.gbKimenoAdatok2.Controls.Add(this.ultraLabel5);
            this.gbKimenoAdatok2.Controls.Add(this.ultraLabel8);
            this.gbKimenoAdatok2.Controls.Add(this.mellekletek_szama);
            this.gbKimenoAdatok2.Controls.Add(this.ultraLabel4);
            this.gbKimenoAdatok2.Controls.Add(this.irat_jellege);
            this.gbKimenoAdatok2.Location = new System.Drawing.Point(400, 7);
            this.gbKimenoAdatok2.Margin = new System.Windows.Forms.Padding(4);
            this.gbKimenoAdatok2.Name = "gbKimenoAdatok2";
            this.gbKimenoAdatok2.Size = new System.Drawing.Size(471, 320);
            this.gbKimenoAdatok2.TabIndex = 1;
            // 
            // expedialo_user_id
            // 
            this.expedialo_user_id.ACT_MYVIEW = null;
            this.expedialo_user_id.BackColor = System.Drawing.Color.Transparent;
            this.expedialo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expedialo_user_id.Location = new System.Drawing.Point(187, 95);
            this.expedialo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this.expedialo_user_id.MYDB = null;
            this.expedialo_user_id.Name = "expedialo_user_id";
            this.expedialo_user_id.Size = new System.Drawing.Size(273, 26);
            this.expedialo_user_id.TabIndex = 16;
            // 
            // kiadmanyozo_user_id
            // 
            this.kiadmanyozo_user_id.ACT_MYVIEW = null;
            this.kiadmanyozo_user_id.BackColor = System.Drawing.Color.Transparent;
            this.kiadmanyozo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kiadmanyozo_user_id.Location = new System.Drawing.Point(189, 63);
            this.kiadmanyozo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this.kiadmanyozo_user_id.MYDB = null;
            this.kiadmanyozo_user_id.Name = "kiadmanyozo_user_id";
            this.kiadmanyozo_user_id.Size = new System.Drawing.Size(273, 26);
            this.kiadmanyozo_user_id.TabIndex = 16;
            // 
            // expedialas_idopontja
            // 
            this.expedialas_idopontja.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.expedialas_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.expedialas_idopontja.Location = new System.Drawing.Point(189, 178);
            this.expedialas_idopontja.Margin = new System.Windows.Forms.Padding(4);
            this.expedialas_idopontja.MaskInput = "{date}";
            this.expedialas_idopontja.Name = "expedialas_idopontja";
            this.expedialas_idopontja.Size = new System.Drawing.Size(111, 24);
            this.expedialas_idopontja.TabIndex = 11;
            this.expedialas_idopontja.Value = null;
            // 
            // ultraLabel10
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance13;
            this.ultraLabel10.Location = new System.Drawing.Point(8, 183);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(180, 21);
            this.ultraLabel10.TabIndex = 10;
            this.ultraLabel10.Text = "Kézbesítés időpontja:";
            // 
            // ultraLabel11
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance14;
            this.ultraLabel11.Location = new System.Drawing.Point(8, 217);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(191, 21);
            this.ultraLabel11.TabIndex = 12;
            this.ultraLabel11.Text = "Kezelési feljegyzések:";
            // 
            // kezelesi_feljegyzesek
            // 
            this.kezelesi_feljegyzesek.Location = new System.Drawing.Point(8, 240);
            this.kezelesi_feljegyzesek.Margin = new System.Windows.Forms.Padding(4);
            this.kezelesi_feljegyzesek.Multiline = true;
            this.kezelesi_feljegyzesek.Name = "kezelesi_feljegyzesek";
            this.kezelesi_feljegyzesek.Size = new System.Drawing.Size(454, 74);
            this.kezelesi_feljegyzesek.TabIndex = 13;
            // 
            // ultraLabel7
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance15;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 137);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(173, 21);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Kézbesítés módja:";
            // 
            // _expedialas_modja_id
            // 
            this._expedialas_modja_id.ACT_tipusStr = null;
            this._expedialas_modja_id.ENABLE_ADD = true;
            this._expedialas_modja_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._expedialas_modja_id.Location = new System.Drawing.Point(189, 139);
            this._expedialas_modja_id.Margin = new System.Windows.Forms.Padding(5);
            this._expedialas_modja_id.MYDB = null;
            this._expedialas_modja_id.Name = "_expedialas_modja_id";
            this._expedialas_modja_id.Size = new System.Drawing.Size(271, 32);
            this._expedialas_modja_id.TabIndex = 9;
            // 
            // ultraLabel6
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance16;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 100);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(173, 21);
            this.ultraLabel6.TabIndex = 6;
            this.ultraLabel6.Text = "Expediáló:";
            // 
            // ultraLabel5
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance17;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 63);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(173, 21);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Kiadmányozó:";
            // 
            // ultraLabel8
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance18;
            this.ultraLabel8.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(173, 21);
            this.ultraLabel8.TabIndex = 2;
            this.ultraLabel8.Text = "Mellékletek száma:";
            // 
            // mellekletek_szama
            // 
            this.mellekletek_szama.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.mellekletek_szama.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.mellekletek_szama.Location = new System.Drawing.Point(189, 30);
            this.mellekletek_szama.Margin = new System.Windows.Forms.Padding(4);
            this.mellekletek_szama.Name = "mellekletek_szama";
            this.mellekletek_szama.PromptChar = ' ';
            this.mellekletek_szama.Size = new System.Drawing.Size(49, 22);
            this.mellekletek_szama.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 4);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(173, 21);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Adathordozó típusa:";
            // 
            // irat_jellege
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.irat_jellege.Appearance = appearance20;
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
            this.irat_jellege.Location = new System.Drawing.Point(189, 4);
            this.irat_jellege.Margin = new System.Windows.Forms.Padding(4);
            this.irat_jellege.Name = "irat_jellege";
            this.irat_jellege.Size = new System.Drawing.Size(259, 25);
            this.irat_jellege.TabIndex = 1;
            this.irat_jellege.Text = "Papíralapú";
            // 
            // ctrlDetailsKimenoIrat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbKimenoAdatok1);
            this.Controls.Add(this.gbKimenoAdatok2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlDetailsKimenoIrat";
            this.Size = new System.Drawing.Size(876, 349);
            ((System.ComponentModel.ISupportInitialize)(this.gbKimenoAdatok1)).EndInit();
            this.gbKimenoAdatok1.ResumeLayout(false);
            this.gbKimenoAdatok1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elintezes_idopontja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_targya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbKimenoAdatok2)).EndInit();
            this.gbKimenoAdatok2.ResumeLayout(false);
            this.gbKimenoAdatok2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expedialas_idopontja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kezelesi_feljegyzesek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_jellege)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion // Windows Form létrehozó kód

        #region GUI LAYOUT


        public void setCtrl()
        {
            // Direction code 2 shows Kimenő and 3 shows Belső; any other value leaves the designer
            // text "-".
            if (Convert.ToInt32(actIrat["irat_iranya"]) == 2)
            { lblIrany.Text = "Kimenő"; }
            if (Convert.ToInt32(actIrat["irat_iranya"]) == 3)
            { lblIrany.Text = "Belső"; }

            // Each DBNull check below leaves the designer default (a "-" label or an empty editor)
            // in place instead of writing a null.
            if (actIrat["iktatoszam"] != System.DBNull.Value)
            { lblIktatoszam.Text = actIrat["iktatoszam"].ToString(); }
            
            if (actIrat["iktatas_idopontja"] != System.DBNull.Value)
            { lblIktatas_idopontja.Text = actIrat["iktatas_idopontja"].ToString(); }
            

            #region Címzett betöltése
            // This binding to the shared table is replaced at the end of the method by a binding
            // to the reloaded copy.
            listBoxCimzettek.DataSource = myDB.mySet.Tables["cimzettek"];
            listBoxCimzettek.DisplayMember = "címzettek";
            listBoxCimzettek.ValueMember = "id";
            #endregion Címzett betöltése

            #region Irat típusa
            // The database and the type string are set before the child's setCtrl call, and the
            // stored id is put into its combo only after that call.
            _irat_tipusa_id.MYDB = myDB;
            _irat_tipusa_id.ACT_tipusStr = "Irat típusa";
            _irat_tipusa_id.setCtrl();
            if (actIrat["irat_tipusa_id"] != System.DBNull.Value)
            { _irat_tipusa_id.combo.Value = actIrat["irat_tipusa_id"]; }
            #endregion Irat típusa

            if (actIrat["irat_targya"] != System.DBNull.Value)
            { irat_targya.Value = actIrat["irat_targya"]; }

            if (actIrat["megjegyzes"] != System.DBNull.Value)
            { megjegyzes.Value = actIrat["megjegyzes"]; }


            if (actIrat["elintezes_idopontja"] != System.DBNull.Value)
            { elintezes_idopontja.Value = actIrat["elintezes_idopontja"]; }


            if (actIrat["irat_jellege"] != System.DBNull.Value)
            { irat_jellege.Value = actIrat["irat_jellege"]; }


            if (actIrat["mellekletek_szama"] != System.DBNull.Value)
            { mellekletek_szama.Value = actIrat["mellekletek_szama"]; }


            #region Kiadmanyozo
            // The user selectors get only the database here, with no setCtrl call, before their
            // combo values are assigned.
            kiadmanyozo_user_id.MYDB = myDB;
            if (actIrat["kiadmanyozo_user_id"] != System.DBNull.Value)
            { kiadmanyozo_user_id.combo.Value = actIrat["kiadmanyozo_user_id"]; }
            #endregion Kiadmanyozo

            #region Expedialo
            expedialo_user_id.MYDB = myDB;
            if (actIrat["expedialo_user_id"] != System.DBNull.Value)
            { expedialo_user_id.combo.Value = actIrat["expedialo_user_id"]; }
            #endregion Expedialo

            #region Expedialas modja
            _expedialas_modja_id.MYDB = myDB;
            _expedialas_modja_id.ACT_tipusStr = "Expediálás módok";
            _expedialas_modja_id.setCtrl();
            if (actIrat["expedialas_modja_id"] != System.DBNull.Value)
            { _expedialas_modja_id.combo.Value = actIrat["expedialas_modja_id"]; }
            #endregion Expedialas modja

            if (actIrat["expedialas_idopontja"] != System.DBNull.Value)
            { expedialas_idopontja.Value = actIrat["expedialas_idopontja"]; }

            if (actIrat["kezelesi_feljegyzesek"] != System.DBNull.Value)
            { kezelesi_feljegyzesek.Value = actIrat["kezelesi_feljegyzesek"]; }



            // Reloads the shared cimzettek table for this row's id; it must run before the Copy
            // below so that the copy holds this row's recipients.
            refeshCimzettekTable();


            #region Virtual tables
            // Copy gives a separate table, so adding or deleting in the list box leaves myDB's
            // table alone until UPDATECtrl merges it back.
            cimzettekVirtualTable = myDB.mySet.Tables["cimzettek"].Copy();
            listBoxCimzettek.DataSource = cimzettekVirtualTable;
            listBoxCimzettek.DisplayMember = "címzettek";
            listBoxCimzettek.ValueMember = "id";
            #endregion Virtual Tables

        }
        /// <summary>
        /// Full write-back: any empty editor or null combo becomes DBNull in the row, so cleared
        /// fields are cleared in the data too.
        /// </summary>
        public void UPDATECtrl()
        {
            // BeginEdit and EndEdit group all column changes on the row into one edit.
            actIrat.BeginEdit();
            #region Irat tipusa
            if (_irat_tipusa_id.combo.Value != null)
            { actIrat["irat_tipusa_id"] = _irat_tipusa_id.combo.Value; }
            else
            { actIrat["irat_tipusa_id"] = System.DBNull.Value; }
            #endregion Irat tipusa
            if (irat_targya.Text != "")
            { actIrat["irat_targya"] = irat_targya.Text; }
            else { actIrat["irat_targya"] = System.DBNull.Value; }
            if (megjegyzes.Text != "")
            { actIrat["megjegyzes"] = megjegyzes.Text; }
            else
            { actIrat["megjegyzes"] = megjegyzes.Text; }

            // A completion date closes the document: with a date set, lezarva becomes true;
            // clearing the date writes DBNull and sets lezarva back to false.
            if (elintezes_idopontja.Value != null)
            {
                actIrat["elintezes_idopontja"] = elintezes_idopontja.Value;
            actIrat["lezarva"] = true;
                }
            else
            {
                actIrat["elintezes_idopontja"] = System.DBNull.Value;
                actIrat["lezarva"] = false;                
            }
            if (irat_jellege.Value != null)
            { actIrat["irat_jellege"] = irat_jellege.Value; }
            else
            { actIrat["irat_jellege"] = System.DBNull.Value; }
            if (mellekletek_szama.Value != null)
            { actIrat["mellekletek_szama"] = mellekletek_szama.Value; }
            else
            { actIrat["mellekletek_szama"] = System.DBNull.Value; }


            if (kiadmanyozo_user_id.combo.Value != null)
            { actIrat["kiadmanyozo_user_id"] = kiadmanyozo_user_id.combo.Value; }
            else
            { actIrat["kiadmanyozo_user_id"] = System.DBNull.Value; }


            if (expedialo_user_id.combo.Value != null)
            { actIrat["expedialo_user_id"] = expedialo_user_id.combo.Value; }
            else
            { actIrat["expedialo_user_id"] = System.DBNull.Value; }


            if (_expedialas_modja_id.combo.Value != null)
            { actIrat["expedialas_modja_id"] = _expedialas_modja_id.combo.Value; }
            else
            { actIrat["expedialas_modja_id"] = System.DBNull.Value; }



            if (expedialas_idopontja.Value != null)
            { actIrat["expedialas_idopontja"] = expedialas_idopontja.Value; }
            else
            { actIrat["expedialas_idopontja"] = System.DBNull.Value; }


            if (kezelesi_feljegyzesek.Text != "")
            { actIrat["kezelesi_feljegyzesek"] = kezelesi_feljegyzesek.Text; }
            else
            {
                actIrat["kezelesi_feljegyzesek"] = System.DBNull.Value;
            }

            actIrat.EndEdit();

            // The text is set right before the row update call so that it goes with this change.
            Analitka.Megjegyzes = "Kimenő irat módosítása";
            myDB.mySetUpdateRow("iratok", false, true);

            #region Címzett beszúrása
            // Recipients are only written when the working copy has rows; with an empty copy both
            // the merge and the add call are skipped.
            if (cimzettekVirtualTable.Rows.Count != 0)
            {
                // Merge with preserveChanges true keeps current values of matching rows already in
                // the shared table; mySetAddRow then runs on the merged table.
                myDB.mySet.Tables["cimzettek"].Merge(cimzettekVirtualTable, true);
                myDB.mySetAddRow("cimzettek", false, false);
            }
            #endregion


        }

        /// <summary>
        /// Partial write: empty text and null values are skipped, so those columns keep their old
        /// contents. The completion date and lezarva are the exception and are always written, as
        /// in UPDATECtrl. Nothing here saves to the database.
        /// </summary>
        public void saveCtrl()
        {
            // BeginEdit and EndEdit are used only for rows already in the table; a row in the
            // Added state is written directly.
            if (actIrat.RowState != System.Data.DataRowState.Added)
            {
                actIrat.BeginEdit();
            }
            #region Irat tipusa
            if (_irat_tipusa_id.combo.Value != null)
            { actIrat["irat_tipusa_id"] = _irat_tipusa_id.combo.Value; }
            #endregion Irat tipusa

            if (irat_targya.Text != "")
            { actIrat["irat_targya"] = irat_targya.Text; }

            if (megjegyzes.Text != "")
            { actIrat["megjegyzes"] = megjegyzes.Text; }

            if (elintezes_idopontja.Value != null)
            {
                actIrat["elintezes_idopontja"] = elintezes_idopontja.Value;
            actIrat["lezarva"] = true;
                }
            else { 
                actIrat["elintezes_idopontja"] = System.DBNull.Value;
                actIrat["lezarva"] = false;                
            }

            if (irat_jellege.Value != null)
            { actIrat["irat_jellege"] = irat_jellege.Value; }

            if (mellekletek_szama.Value != null)
            { actIrat["mellekletek_szama"] = mellekletek_szama.Value; }

            if (kiadmanyozo_user_id.combo.Value != null)
            { actIrat["kiadmanyozo_user_id"] = kiadmanyozo_user_id.combo.Value; }

            if (expedialo_user_id.combo.Value != null)
            { actIrat["expedialo_user_id"] = expedialo_user_id.combo.Value; }
            
            
            if (_expedialas_modja_id.combo.Value != null)
            { actIrat["expedialas_modja_id"] = _expedialas_modja_id.combo.Value; }

            if (expedialas_idopontja.Value != null)
            { actIrat["expedialas_idopontja"] = expedialas_idopontja.Value; }

            if (kezelesi_feljegyzesek.Text != "")
            { actIrat["kezelesi_feljegyzesek"] = kezelesi_feljegyzesek.Text; }

            if (actIrat.RowState != System.Data.DataRowState.Added)
            {
                actIrat.EndEdit();
            }


        }

        private void refeshCimzettekTable()
        {
            // Loads recipients through the spec query keyed by this row's id; the unboxing cast
            // throws if id is DBNull or not a Guid.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.cimzettek_spec1ByIrat_id, (Guid)actIrat["id"]);
        }
        #endregion GUI LAYOUT



        private void btnCimAdd_Click(object sender, EventArgs e)
        {
            // The dialog receives the same table object the list box shows, together with the
            // database and this row's id, and is shown modally.
            dlgCimzettAdd tmpDlgCimzettAdd = new dlgCimzettAdd { MYDB = myDB, PROP_VIRT_CIM_TABLE = cimzettekVirtualTable, PROP_ACT_IRAT_ID = (Guid)actIrat["id"] };
            tmpDlgCimzettAdd.ShowDialog();

        }

        private void btnCimzettDel_Click(object sender, EventArgs e)
        {
            // Does nothing when no recipient is selected.
            if (listBoxCimzettek.SelectedItem == null) { return; }
            DataRowView rowView = (DataRowView)listBoxCimzettek.SelectedItem;
            Guid cimzettId = (Guid)rowView["id"];
            // Delete marks the row in the working copy, which takes it out of the list; the next
            // statement also deletes it in the database by its id, right away and outside
            // UPDATECtrl.
            rowView.Delete();
            myDB.doSQL("Delete cimzettek where id='" + cimzettId + "'", 1);
        }

        private Infragistics.Win.Misc.UltraGroupBox gbKimenoAdatok1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private UltraTextEditor megjegyzes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private ctrlTorzsadatSelectorAndAdd _irat_tipusa_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private System.Windows.Forms.ListBox listBoxCimzettek;
        private Infragistics.Win.Misc.UltraButton btnCimzettDel;
        private Infragistics.Win.Misc.UltraButton btnCimAdd;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel lblIrany;
        private Infragistics.Win.Misc.UltraLabel lblIktatoszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox gbKimenoAdatok2;
        private UltraDateTimeEditor expedialas_idopontja;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private UltraTextEditor kezelesi_feljegyzesek;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ctrlTorzsadatSelectorAndAdd _expedialas_modja_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private UltraMaskedEdit mellekletek_szama;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private UltraOptionSet irat_jellege;
        /// <summary>
        /// Declared protected internal rather than private, so derived classes and the rest of the
        /// assembly can reach this editor and the completion date editor below.
        /// </summary>
        protected internal UltraTextEditor irat_targya;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        protected internal UltraDateTimeEditor elintezes_idopontja;
        private ctrlUsersSelector kiadmanyozo_user_id;
        private ctrlUsersSelector expedialo_user_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblIktatas_idopontja;
    }
}
