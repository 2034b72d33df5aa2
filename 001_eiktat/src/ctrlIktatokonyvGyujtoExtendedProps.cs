/*
 * Edits a set of default values held in one DataRowView through a panel of selectors, check boxes
 * and number fields. The expected order is: set MYDB first, which binds every sub-control to the
 * database and wires the clerk handler; then set ACT_IKT_ROW, which copies the row's columns into
 * the controls; then call saveCtrl, which writes the controls back into the same row. The
 * department combo and the clerk selector keep each other in step through two ValueChanged
 * handlers that share the initing flag. The sector and archive item columns are read and written
 * only while the sector selector is enabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;
using e_iktat.Properties;



namespace e_iktat
{
    public partial class ctrlIktatokonyvGyujtoExtendedProps : System.Windows.Forms.UserControl
    {
        private DynmyDB myDB;
        /// <summary>
        /// Assigning a non-null value runs setCtrl at once. Assigning null only clears the field,
        /// and the sub-controls stay bound to the previous database.
        /// </summary>
        public DynmyDB MYDB
        {
            get { return myDB; }
            set 
            {
               
                    myDB = value;
                    if (myDB != null)
                    {
                        setCtrl();
                    }
                
            }
        }

        /// <summary>
        /// Sorted view over the "osztalyok" table that feeds the department combo. A new view is
        /// built on each setCtrl call.
        /// </summary>
        private DataView ViewOsztaly;

        private DataRowView actIktatokonyvRow = null;
        /// <summary>
        /// Assigning a non-null row runs setActValues. Null keeps the controls showing their last
        /// values, and saveCtrl then returns without writing.
        /// </summary>
        public DataRowView ACT_IKT_ROW
        {
            get { return actIktatokonyvRow; }
            set
            {

                actIktatokonyvRow = value;
                if (actIktatokonyvRow != null)
                {
                    setActValues();
                }

            }
        }

        /// <summary>
        /// The other methods consult this field, while the property getter reads the selector's
        /// Visible.
        /// </summary>
        private Boolean EnableAgazati = false;
        public Boolean ACT_AGAZATI_SELECTOR_ENABLE
        {
            get
            {
                return ctrlAgazatiIrattariSelector.Visible;
            }
            set
            {
                // The chained assignment sets the field and the visibility to the same value. It
                // must be set before MYDB for setCtrl to bind the selector.
                ctrlAgazatiIrattariSelector.Visible = EnableAgazati=value;
            }
        }

        public ctrlIktatokonyvGyujtoExtendedProps()
        {
            InitializeComponent();
        }

        public void setCtrl()
        {
            _ugyfel_cimjegyzek_id.MYDB = myDB;
            _kuldo_adatai_cimjegyzek_id.MYDB = myDB;
            _targyszavak_id.MYDB = myDB;
            // The category string is assigned before the selector's own setCtrl, which is called
            // right after it.
            _targyszavak_id.ACT_tipusStr = "Tárgyszavak";
            _targyszavak_id.setCtrl();
            _irat_tipusa_id.MYDB = myDB;
            _irat_tipusa_id.ACT_tipusStr = "Irat típusa";
            _irat_tipusa_id.setCtrl();
            _beerkezes_modja_id.MYDB = myDB;
            _beerkezes_modja_id.ACT_tipusStr = "Beérkezés módja";
            _beerkezes_modja_id.setCtrl();

            // Needs myDB.mySet to hold an "osztalyok" table with "name" and "id" columns.
            ViewOsztaly = new DataView(myDB.mySet.Tables["osztalyok"]);
            ViewOsztaly.Sort = "name";
            _osztaly_id.DataSource = ViewOsztaly;
            _osztaly_id.DisplayMember = "name";
            _osztaly_id.ValueMember = "id";

            _ugyintezo_user_id.MYDB = myDB;
            _kiadmanyozo_user_id.MYDB = myDB;
            _expedialo_user_id.MYDB = myDB;
            _expedialas_modja_id.MYDB = myDB;
            _expedialas_modja_id.ACT_tipusStr = "Expediálás módok";
            _expedialas_modja_id.setCtrl();
            // The selector is bound only if it is enabled at this moment. Enabling it after MYDB
            // was set leaves it unbound.
            if (EnableAgazati)
            {
                ctrlAgazatiIrattariSelector.MYDB = myDB;
                ctrlAgazatiIrattariSelector.setCombos();
            }
            
                // Subscribed on every setCtrl call, so each non-null MYDB assignment adds one more
                // subscription.
                _ugyintezo_user_id.combo.ValueChanged += new System.EventHandler(ugyintezo_user_id_ValueChanged);
        }

        /// <summary>
        /// Copies each column into its control as it is, so a DBNull column reaches the control
        /// unchanged, except the two sector columns, which are turned into null.
        /// </summary>
        public void setActValues()
        {
            _ugyfel_cimjegyzek_id.combo.Value = actIktatokonyvRow["ugyfel_cimjegyzek_id"];
            _kuldo_adatai_cimjegyzek_id.combo.Value = actIktatokonyvRow["kuldo_adatai_cimjegyzek_id"];
            _targyszavak_id.combo.Value = actIktatokonyvRow["targyszavak_id"];
            _irat_tipusa_id.combo.Value = actIktatokonyvRow["irat_tipusa_id"];
            irat_jellege.Value = actIktatokonyvRow["irat_jellege"];
            mellekletek_szama.Value = actIktatokonyvRow["mellekletek_szama"];
            hatarido_napok.Value = actIktatokonyvRow["hatarido_napok"];
            _beerkezes_modja_id.combo.Value = actIktatokonyvRow["beerkezes_modja_id"];
            // A change here fires _osztaly_id_ValueChanged, which refilters the clerk list and
            // picks its first entry. The next line then overwrites that pick with the stored
            // clerk, so these two lines must keep this order. That assignment can in turn set the
            // department to the clerk's own department.
            _osztaly_id.Value = actIktatokonyvRow["osztaly_id"];
            _ugyintezo_user_id.combo.Value = actIktatokonyvRow["ugyintezo_user_id"];
            _kiadmanyozo_user_id.combo.Value = actIktatokonyvRow["kiadmanyozo_user_id"];
            _expedialo_user_id.combo.Value = actIktatokonyvRow["expedialo_user_id"];
            _expedialas_modja_id.combo.Value = actIktatokonyvRow["expedialas_modja_id"];
            // CheckedValue takes the raw column value, while saveCtrl writes back the bool
            // Checked.
            is_iktatas_utan_elintezett.CheckedValue = actIktatokonyvRow["is_iktatas_utan_elintezett"];
            is_expido_equal_iktido.CheckedValue = actIktatokonyvRow["is_expido_equal_iktido"];
            if (EnableAgazati)
            {
                if (actIktatokonyvRow["agazati_besorolas_id"] != DBNull.Value)
                {
                    ctrlAgazatiIrattariSelector.agazati_besorolas.Value = actIktatokonyvRow["agazati_besorolas_id"];
                }
                else
                {
                    ctrlAgazatiIrattariSelector.agazati_besorolas.Value = null;
                }

                if (actIktatokonyvRow["irattari_tetel_id"] != DBNull.Value)
                {
                    ctrlAgazatiIrattariSelector.irattari_tetelszam.Value = actIktatokonyvRow["irattari_tetel_id"];
                }
                else
                {
                    ctrlAgazatiIrattariSelector.irattari_tetelszam.Value = null;
                }
            }
            else
            {
                // With the selector disabled, both values are cleared so no earlier choice stays
                // in it.
                ctrlAgazatiIrattariSelector.irattari_tetelszam.Value =
                ctrlAgazatiIrattariSelector.agazati_besorolas.Value = null;
            }

            
        }

        /// <summary>
        /// Writes every control back inside one BeginEdit/EndEdit pair. A null control value is
        /// stored as DBNull; for example, an empty attachments field gives DBNull in
        /// "mellekletek_szama".
        /// </summary>
        public void saveCtrl()
        {
            if (actIktatokonyvRow == null)
            {
                return;
            }

            actIktatokonyvRow.BeginEdit();

            if (_ugyfel_cimjegyzek_id.combo.Value != null)
            {
                actIktatokonyvRow["ugyfel_cimjegyzek_id"] = _ugyfel_cimjegyzek_id.combo.Value;
            }
            else
            {
                actIktatokonyvRow["ugyfel_cimjegyzek_id"] = DBNull.Value;
            }

            if (_kuldo_adatai_cimjegyzek_id.combo.Value != null)
            {
                actIktatokonyvRow["kuldo_adatai_cimjegyzek_id"] = _kuldo_adatai_cimjegyzek_id.combo.Value;
            }
            else
            {
                actIktatokonyvRow["kuldo_adatai_cimjegyzek_id"] = DBNull.Value;
            }

            if (_targyszavak_id.combo.Value != null)
            {
                actIktatokonyvRow["targyszavak_id"] = _targyszavak_id.combo.Value;
            }
            else
            {
                actIktatokonyvRow["targyszavak_id"] = DBNull.Value;
            }


            if (_irat_tipusa_id.combo.Value != null)
            {
                actIktatokonyvRow["irat_tipusa_id"] = _irat_tipusa_id.combo.Value;
            }
            else
            {
                actIktatokonyvRow["irat_tipusa_id"] = DBNull.Value;
            }

            if (irat_jellege.Value != null)
            {
                actIktatokonyvRow["irat_jellege"] = irat_jellege.Value;
            }
            else
            {

                actIktatokonyvRow["irat_jellege"] = DBNull.Value;
            }

            if (mellekletek_szama.Value != null)
            {
                actIktatokonyvRow["mellekletek_szama"] = mellekletek_szama.Value;
            }

            else
            {
                actIktatokonyvRow["mellekletek_szama"] = DBNull.Value;
            }

            if (hatarido_napok.Value != null)
            {
                actIktatokonyvRow["hatarido_napok"] = hatarido_napok.Value;
            }

            else
            {
                actIktatokonyvRow["hatarido_napok"] = DBNull.Value;
            }


            if (_beerkezes_modja_id.combo.Value != null)
            {
                actIktatokonyvRow["beerkezes_modja_id"] = _beerkezes_modja_id.combo.Value;
            }
            else
            {
                actIktatokonyvRow["beerkezes_modja_id"] = DBNull.Value;
            }

            if (_osztaly_id.Value != null)
            {
                actIktatokonyvRow["osztaly_id"] = _osztaly_id.Value;
            }
            else
            {
                actIktatokonyvRow["osztaly_id"] = DBNull.Value;
            }

           

            if (_ugyintezo_user_id.combo.Value != null)
            {
                actIktatokonyvRow["ugyintezo_user_id"] = _ugyintezo_user_id.combo.Value;
            }
            else
            {
                actIktatokonyvRow["ugyintezo_user_id"] = DBNull.Value;
            }

            if (_kiadmanyozo_user_id.combo.Value != null)
            {
                actIktatokonyvRow["kiadmanyozo_user_id"] = _kiadmanyozo_user_id.combo.Value;
            }
            else
            {
                actIktatokonyvRow["kiadmanyozo_user_id"] = DBNull.Value;
            }

            if (_expedialo_user_id.combo.Value != null)
            {
                actIktatokonyvRow["expedialo_user_id"] = _expedialo_user_id.combo.Value;
            }
            else
            {
                actIktatokonyvRow["expedialo_user_id"] = DBNull.Value;
            }


            if (_expedialas_modja_id.combo.Value != null)
            {
                actIktatokonyvRow["expedialas_modja_id"] = _expedialas_modja_id.combo.Value;
            }
            else
            {
                actIktatokonyvRow["expedialas_modja_id"] = DBNull.Value;
            }


            // When the selector is disabled, these two columns are left as they were in the row.
            if (EnableAgazati)
            {
                if (ctrlAgazatiIrattariSelector.agazati_besorolas.Value != null)
                {
                    actIktatokonyvRow["agazati_besorolas_id"] = ctrlAgazatiIrattariSelector.agazati_besorolas.Value;
                }
                else
                {
                    actIktatokonyvRow["agazati_besorolas_id"] = DBNull.Value;
                }

                if (ctrlAgazatiIrattariSelector.irattari_tetelszam.Value != null)
                {
                    actIktatokonyvRow["irattari_tetel_id"] = ctrlAgazatiIrattariSelector.irattari_tetelszam.Value;
                }
                else
                {
                    actIktatokonyvRow["irattari_tetel_id"] = DBNull.Value;
                }
            }

            // Checked is a bool, so these two columns are never written as DBNull.
            actIktatokonyvRow["is_iktatas_utan_elintezett"] = is_iktatas_utan_elintezett.Checked;
            actIktatokonyvRow["is_expido_equal_iktido"] = is_expido_equal_iktido.Checked;
            actIktatokonyvRow.EndEdit();
        }

        /// <summary>
        /// Shared Leave handler for the department combo and the three user selectors.
        /// </summary>
        private void comos_Leave(object sender, EventArgs e)
        {

            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// Guard shared by both ValueChanged handlers. A change made by one handler makes the other
        /// return instead of writing back.
        /// </summary>
        private bool initing = false;
        private void _osztaly_id_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the department removes the clerk filter. This check comes before the
            // initing check, so it also runs during a guarded change.
            if (_osztaly_id.SelectedItem == null)
            {
                _ugyintezo_user_id.ACT_MYVIEW.RowFilter = "";
                return;
            }

            if (initing)
            {
                return;
            }
            _ugyintezo_user_id.ACT_MYVIEW.RowFilter = "";
            initing = true;
            // The cast requires the department id to be a Guid. Selecting a clerk below fires
            // ugyintezo_user_id_ValueChanged, which returns because initing is set, so the
            // department is not reset from that clerk.
            _ugyintezo_user_id.ACT_MYVIEW.RowFilter = CEiktat.getOsztalyUsereiRowFilterStr((Guid)_osztaly_id.Value, myDB);
            // The count reflects the filtered view. A department with no users leaves the clerk
            // empty.
            if (_ugyintezo_user_id.combo.Items.Count > 0)
            {
                _ugyintezo_user_id.combo.SelectedIndex = 0;
            }
            else
            {
                _ugyintezo_user_id.combo.Value = null;
            }
            initing = false;
        }

        /// <summary>
        /// Runs only for a non-null clerk outside a guarded refilter.
        /// </summary>
        private void ugyintezo_user_id_ValueChanged(object sender, EventArgs e)
        {

            if (_ugyintezo_user_id.combo.Value == null || initing)
            {
                return;
            }
            initing = true;
            // The department change fires _osztaly_id_ValueChanged, which returns at the initing
            // check, so the chosen clerk is kept. If the lookup yields no department, the clerk
            // filter is cleared before that check.
            _osztaly_id.Value = CEiktat.getUserOsztalya((Guid)_ugyintezo_user_id.combo.Value, myDB);
            
            initing = false;
        }
    }
}
