/*
 * A WinForms user control that edits one document row: client, keyword, subject, organisational
 * unit, clerk, deadline and completion date. Assigning a non-null MYDB runs setCtrl, which sets up
 * the child selectors, binds the unit list, proposes a deadline and loads the row through
 * setAdatok; saveCtrl writes the controls back into the same row. The initing flag is shared by
 * setCtrl and the unit and clerk change handlers, so values set from code do not make the unit and
 * clerk combos overwrite each other. CUR_IRAT has to be assigned before MYDB, or the row's values
 * are not loaded.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinSchedule;
using e_iktat.Properties;

namespace e_iktat
{
    #region ctrGyujtoProperties1

    public class ctrGyujtoProperties1 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Database wrapper handed to the child selectors and to the CEiktat lookups.
        /// </summary>
        private DynmyDB myDB;
        /// <summary>
        /// Row being edited: setAdatok reads it and saveCtrl writes it.
        /// </summary>
        private DataRow curIrat;
        /// <summary>
        /// The clerk selector's own view, captured in setCtrl; its RowFilter is narrowed to the
        /// users of the chosen unit.
        /// </summary>
        private DataView ugyintezoView;

        #region Tervezői kód

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor irat_targya;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor osztaly_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor elintezes_idopontja;
        protected internal ctrlTorzsadatSelectorAndAdd ctrlTargyszoSelect;
        protected internal ctrlUsersSelector ugyintezo_user_id;
        protected internal ctrlCimjegyzekSelectorOptData ctrlUgyfel;
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ugyintezesi_hatarido;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the subject Enter, unit ValueChanged and Leave, and
        /// deadline button handlers; the clerk combo's handler is attached in setCtrl instead.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("btnCalcHatarido");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlUgyfel = new ctrlCimjegyzekSelectorOptData();
            this.ugyintezo_user_id = new ctrlUsersSelector();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.elintezes_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ctrlTargyszoSelect = new ctrlTorzsadatSelectorAndAdd();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.irat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.osztaly_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ugyintezesi_hatarido = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elintezes_idopontja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_targya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osztaly_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyintezesi_hatarido)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.ugyintezesi_hatarido);
            this.gbMain.Controls.Add(this.ctrlUgyfel);
            this.gbMain.Controls.Add(this.ugyintezo_user_id);
            this.gbMain.Controls.Add(this.ultraLabel10);
            this.gbMain.Controls.Add(this.elintezes_idopontja);
            this.gbMain.Controls.Add(this.ctrlTargyszoSelect);
            this.gbMain.Controls.Add(this.ultraLabel5);
            this.gbMain.Controls.Add(this.ultraLabel6);
            this.gbMain.Controls.Add(this.irat_targya);
            this.gbMain.Controls.Add(this.ultraLabel7);
            this.gbMain.Controls.Add(this.osztaly_id);
            this.gbMain.Controls.Add(this.ultraLabel8);
            this.gbMain.Controls.Add(this.ultraLabel11);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(513, 240);
            this.gbMain.TabIndex = 0;
            // 
            // ctrlUgyfel
            // 
            this.ctrlUgyfel.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyfel.ENABLE_AKTIV_INAKTIV = false;
            this.ctrlUgyfel.ENABLE_DEL = false;
            this.ctrlUgyfel.ENABLE_UP = false;
            this.ctrlUgyfel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyfel.KATEGORIA = ctrlCimjegyzekSelectorOptData.k.ugyfel;
            this.ctrlUgyfel.Location = new System.Drawing.Point(9, 22);
            this.ctrlUgyfel.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyfel.Name = "ctrlUgyfel";
            this.ctrlUgyfel.Size = new System.Drawing.Size(492, 39);
            this.ctrlUgyfel.TabIndex = 0;
            // 
            // ugyintezo_user_id
            // 
            this.ugyintezo_user_id.ACT_MYVIEW = null;
            this.ugyintezo_user_id.BackColor = System.Drawing.Color.Transparent;
            this.ugyintezo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugyintezo_user_id.Location = new System.Drawing.Point(96, 200);
            this.ugyintezo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this.ugyintezo_user_id.MYDB = null;
            this.ugyintezo_user_id.Name = "ugyintezo_user_id";
            this.ugyintezo_user_id.Size = new System.Drawing.Size(217, 26);
            this.ugyintezo_user_id.TabIndex = 10;
            // 
            // ultraLabel10
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance1;
            this.ultraLabel10.Location = new System.Drawing.Point(317, 207);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(67, 17);
            this.ultraLabel10.TabIndex = 11;
            this.ultraLabel10.Text = "Elintézve:";
            // 
            // elintezes_idopontja
            // 
            this.elintezes_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.elintezes_idopontja.Location = new System.Drawing.Point(400, 200);
            this.elintezes_idopontja.MaskInput = "{date}";
            this.elintezes_idopontja.Name = "elintezes_idopontja";
            this.elintezes_idopontja.Size = new System.Drawing.Size(101, 24);
            this.elintezes_idopontja.TabIndex = 12;
            this.elintezes_idopontja.Value = null;
            // 
            // ctrlTargyszoSelect
            // 
            this.ctrlTargyszoSelect.ACT_tipusStr = null;
            this.ctrlTargyszoSelect.ENABLE_ADD = true;
            this.ctrlTargyszoSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlTargyszoSelect.Location = new System.Drawing.Point(96, 69);
            this.ctrlTargyszoSelect.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlTargyszoSelect.MYDB = null;
            this.ctrlTargyszoSelect.Name = "ctrlTargyszoSelect";
            this.ctrlTargyszoSelect.Size = new System.Drawing.Size(406, 26);
            this.ctrlTargyszoSelect.TabIndex = 2;
            // 
            // ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 77);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(68, 17);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Tárgyszó:";
            // 
            // ultraLabel6
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 123);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(68, 17);
            this.ultraLabel6.TabIndex = 3;
            this.ultraLabel6.Text = "Tárgy:";
            // 
            // irat_targya
            // 
            this.irat_targya.Location = new System.Drawing.Point(96, 106);
            this.irat_targya.Multiline = true;
            this.irat_targya.Name = "irat_targya";
            this.irat_targya.Size = new System.Drawing.Size(406, 48);
            this.irat_targya.TabIndex = 4;
            this.irat_targya.Enter += new System.EventHandler(this.irat_targya_Enter);
            // 
            // ultraLabel7
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance4;
            this.ultraLabel7.Location = new System.Drawing.Point(9, 161);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(68, 35);
            this.ultraLabel7.TabIndex = 5;
            this.ultraLabel7.Text = "Szervezeti \r\negység:";
            // 
            // osztaly_id
            // 
            this.osztaly_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.osztaly_id.Location = new System.Drawing.Point(96, 164);
            this.osztaly_id.Name = "osztaly_id";
            this.osztaly_id.ShowOverflowIndicator = true;
            this.osztaly_id.Size = new System.Drawing.Size(215, 24);
            this.osztaly_id.TabIndex = 6;
            this.osztaly_id.ValueChanged += new System.EventHandler(this.osztaly_id_ValueChanged);
            this.osztaly_id.Leave += new System.EventHandler(this.combos_Leave);
            // 
            // ultraLabel8
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance5;
            this.ultraLabel8.Location = new System.Drawing.Point(317, 159);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(68, 35);
            this.ultraLabel8.TabIndex = 7;
            this.ultraLabel8.Text = "Intézési\r\nhatáridő:";
            // 
            // ultraLabel11
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance6;
            this.ultraLabel11.Location = new System.Drawing.Point(9, 204);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(68, 17);
            this.ultraLabel11.TabIndex = 9;
            this.ultraLabel11.Text = "Ügyintéző:";
            // 
            // ugyintezesi_hatarido
            // 
            appearance7.Image = global::e_iktat.Properties.Resources.edit_add;
            editorButton1.Appearance = appearance7;
            editorButton1.Key = "btnCalcHatarido";
            editorButton1.Text = "";
            this.ugyintezesi_hatarido.ButtonsRight.Add(editorButton1);
            this.ugyintezesi_hatarido.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.ugyintezesi_hatarido.Location = new System.Drawing.Point(374, 164);
            this.ugyintezesi_hatarido.MaskInput = "{date}";
            this.ugyintezesi_hatarido.Name = "ugyintezesi_hatarido";
            this.ugyintezesi_hatarido.Size = new System.Drawing.Size(127, 24);
            this.ugyintezesi_hatarido.TabIndex = 8;
            this.ugyintezesi_hatarido.Value = null;
            this.ugyintezesi_hatarido.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ugyintezesi_hatarido_EditorButtonClick);
            // 
            // ctrGyujtoProperties1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrGyujtoProperties1";
            this.Size = new System.Drawing.Size(513, 240);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elintezes_idopontja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.irat_targya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osztaly_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyintezesi_hatarido)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// True while values are set from code, so the two ValueChanged handlers skip their
        /// cross-updates.
        /// </summary>
        bool initing = false;

        /// <summary>
        /// A non-null value runs setCtrl at once; null is only stored.
        /// </summary>
        public DynmyDB MYDB
        {
            set
            {
                myDB = value;
                if (myDB != null)
                    setCtrl();
            }
            get { return myDB; }
        }

        /// <summary>
        /// Only stores the row; nothing reloads until setCtrl runs again.
        /// </summary>
        public DataRow CUR_IRAT
        {
            set
            {
                curIrat = value;
            }
            get { return curIrat; }
        }


        public ctrGyujtoProperties1()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region Public függvények

        // Kezdeti ctrl értékek beéjlítése
        public void setCtrl()
        {
            // While loading, a unit change must not refilter the clerks and select the first one,
            // or the stored clerk would be replaced.
            initing = true;
            
            ctrlUgyfel.SET_Ctrl();

            
            ctrlTargyszoSelect.MYDB = myDB;
            ctrlTargyszoSelect.ACT_tipusStr = "Tárgyszavak"; //A kategória azonosítója
            ctrlTargyszoSelect.ENABLE_ADD = true;
            ctrlTargyszoSelect.setCtrl();


            // Units are listed by name and stored by id.
            DataView view = new DataView(myDB.mySet.Tables["osztalyok"]);
            view.Sort = "name";
            osztaly_id.DataSource = view;
            osztaly_id.DisplayMember = "name";
            osztaly_id.ValueMember = "id";

            // The proposed deadline is arrival plus 21 days. With a null row, a DBNull arrival or
            // a non-DateTime value the cast throws, and the deadline becomes now plus 21 days.
            // setAdatok replaces it if the row holds a saved deadline.
            try
            {
                DateTime ugyintezesiHatarido = (DateTime)curIrat["beerkezes_idopontja"];
                ugyintezesi_hatarido.Value = ugyintezesiHatarido.AddDays(21);
            }
            catch (Exception)
            {
                ugyintezesi_hatarido.Value = DateTime.Now.AddDays(21);
            }

            // ugyintezoView is read only after MYDB is given to the selector, so it takes the view
            // the selector holds at that point.
            ugyintezo_user_id.MYDB = myDB;
            ugyintezoView = ugyintezo_user_id.ACT_MYVIEW;

            // Attached here because the combo belongs to the child control; each setCtrl call adds
            // one more subscription.
            ugyintezo_user_id.combo.ValueChanged += new EventHandler(ugyintezo_user_id_ValueChanged);

            if (curIrat != null)
                setAdatok();

            initing = false;
        }


        /// <summary>
        /// Copies only the non-null columns, so a control whose column is null keeps its current
        /// value, such as the proposed deadline.
        /// </summary>
        private void setAdatok()
        {
            if (curIrat["ugyfel_cimjegyzek_id"] != DBNull.Value)
                ctrlUgyfel.SET_LoadAnItem((Guid)curIrat["ugyfel_cimjegyzek_id"]);

            if (curIrat["targyszavak_id"] != DBNull.Value)
                ctrlTargyszoSelect.combo.Value = curIrat["targyszavak_id"];

            if (curIrat["irat_targya"] != DBNull.Value)
                irat_targya.Value = curIrat["irat_targya"];

            if (curIrat["osztaly_id"] != DBNull.Value)
                osztaly_id.Value = curIrat["osztaly_id"];

            if (curIrat["ugyintezo_user_id"] != DBNull.Value)
                ugyintezo_user_id.combo.Value = curIrat["ugyintezo_user_id"];

            if (curIrat["ugyintezesi_hatarido"] != DBNull.Value)
                ugyintezesi_hatarido.Value = curIrat["ugyintezesi_hatarido"];

            if (curIrat["elintezes_idopontja"] != DBNull.Value)
                elintezes_idopontja.Value = curIrat["elintezes_idopontja"];


        }


        /// <summary>
        /// Needs a non-null curIrat. The edits are made between BeginEdit and EndEdit on the row.
        /// </summary>
        public void saveCtrl()
        {
            curIrat.BeginEdit();

            // Client columns are written only when a client row is selected; with none, the
            // earlier client values stay in the row.
            if (ctrlUgyfel.combo.SelectedRow != null)
            {
                DataRowView dr_tmp = (DataRowView)ctrlUgyfel.combo.SelectedRow.ListObject;

                curIrat["ugyfel_nev"] = dr_tmp["nev"];
                curIrat["ugyfel_cimjegyzek_id"] = dr_tmp["id"];
                curIrat["ugyfel_irsz"] = dr_tmp["iranyitoszam"];
                curIrat["ugyfel_utca_hsz"] = dr_tmp["utca_hsz"];
                curIrat["ugyfel_telepules_id"] = dr_tmp["telepules_id"];

            }

            if (ctrlTargyszoSelect.combo.SelectedItem != null)
                curIrat["targyszavak_id"] = ctrlTargyszoSelect.combo.Value;
            else
                curIrat["targyszavak_id"] = DBNull.Value;

            if (irat_targya.Value != null)
                curIrat["irat_targya"] = irat_targya.Value;
            else
                curIrat["irat_targya"] = DBNull.Value;

            // A null unit leaves the stored unit unchanged, and an assignment that throws is
            // ignored.
            if (osztaly_id.Value != null)
            {
                try
                {
                    curIrat["osztaly_id"] = osztaly_id.Value;
                }
                catch (Exception)
                {
                }
            }

            if (ugyintezesi_hatarido.Value != null)
                curIrat["ugyintezesi_hatarido"] = ugyintezesi_hatarido.Value;
            else
                curIrat["ugyintezesi_hatarido"] = DBNull.Value;

            // The closed flag follows the completion date: a date gives true, an empty field gives
            // false and clears the date.
            if (elintezes_idopontja.Value != null)
            {
                curIrat["elintezes_idopontja"] = elintezes_idopontja.Value;
                curIrat["lezarva"] = true;
            }
            else
            {
                curIrat["elintezes_idopontja"] = DBNull.Value;
                curIrat["lezarva"] = false;
            }

            if (ugyintezo_user_id.combo.Value != null)
                curIrat["ugyintezo_user_id"] = ugyintezo_user_id.combo.Value;
            else
                curIrat["ugyintezo_user_id"] = DBNull.Value;


            curIrat.EndEdit();
        }

        #endregion




        /// <summary>
        /// Fills the subject only when it is empty. With a client and the keyword "X" the result is
        /// the client's address and identifier, a space, then "X". With only a keyword it is the
        /// keyword alone, and with neither it is an empty string.
        /// </summary>
        private void irat_targya_Enter(object sender, EventArgs e)
        {
            // Kitöltjük a tárgyat, ha üres
            if (irat_targya.Text != "")
                return;

            string targy = "";
            if (ctrlUgyfel.combo.Value != null)
            {
                targy = CEiktat.getUgyfelCimAndAzonosito((Guid)ctrlUgyfel.combo.Value, myDB) + " ";

            }

            if (ctrlTargyszoSelect.combo.Text != "")
                targy = targy + ctrlTargyszoSelect.combo.Text;


            irat_targya.Value = targy;
        }

        private void irat_targya_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) osztaly_id.Focus();
        }

        private void combos_Leave(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// A null unit shows every active clerk, even during loading.
        /// </summary>
        private void osztaly_id_ValueChanged(object sender, EventArgs e)
        {
            // Ha null, vagy üres --> minden látszik
            if (osztaly_id.Value == null)
            {
                ugyintezoView.RowFilter = "aktiv<>'False' ";

                return;
            }
             
             if (initing) return;

            // The active-only filter is set first, so it stays in place if the unit lookup throws.
            ugyintezoView.RowFilter = "aktiv<>'False' ";

            // Picking the first clerk below fires the clerk handler, and this flag stops it from
            // setting the unit again.
            initing = true;
            try
            {
                ugyintezoView.RowFilter = CEiktat.getOsztalyUsereiRowFilterStr((Guid)osztaly_id.Value, myDB);
            }
            catch (Exception)
            {
            }

            if (ugyintezo_user_id.combo.Items.Count != 0)
                ugyintezo_user_id.combo.SelectedIndex = 0; //Ha nem üres, kiválasztjuk az 1 elemet
            else ugyintezo_user_id.combo.Value = null;
            initing = false;
        }

        /// <summary>
        /// Choosing a clerk moves the unit to that clerk's unit. The flag stops the unit handler
        /// from refiltering and replacing the chosen clerk.
        /// </summary>
        private void ugyintezo_user_id_ValueChanged(object sender, EventArgs e)
        {
            //Ha null, vagy üres, vagy inicializálunk -->  nem foglalkozunk vele
            if ((ugyintezo_user_id.combo.Value == null) || (initing)) return;

            initing = true;
            try
            {
                //Ha lekérdezzük az aktuálisan kiválasztott elem ügyintéző szervezeti egységét, és beállítjuk a szervezeti egységet az értékre
                osztaly_id.Value = CEiktat.getUserOsztalya((Guid)ugyintezo_user_id.combo.Value, myDB);
            }
            catch (Exception)
            {}

            initing = false;
        }

        //Határidő naptár Dateteime beállítása (kiindulópont a mostani dátum)
        private void ugyintezesi_hatarido_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The dialog opens at the mouse pointer.
            FmHataridoSelector fmhat = new FmHataridoSelector();
            fmhat.Location = System.Windows.Forms.Cursor.Position;
            fmhat.ShowDialog();

            // A value of 0 leaves the deadline unchanged. Any other value is passed to
            // CEiktat.NaptarCalculateDateByMunkanapFromThisDay, and the date it returns becomes
            // the new deadline.
            if (fmhat.ACT_HAT_NAP_ADD != 0)
            {
                ugyintezesi_hatarido.Value = CEiktat.NaptarCalculateDateByMunkanapFromThisDay(fmhat.ACT_HAT_NAP_ADD);

            }
        }
    }
    #endregion

}
