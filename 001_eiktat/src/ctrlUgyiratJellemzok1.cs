/*
 * Binds the main fields of one case row to editor controls and writes them back. setCtrl prepares
 * the reference lists and child selectors once, loading the department and user tables into the
 * shared DataSet only if they are missing. It then copies the row into the editors. saveCtrl goes
 * the other way. nullIfDBNull and dbNullIfNull translate between the row's DBNull and the editors'
 * null, so an emptied editor clears its column.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// The main properties of a case (ügyirat): subject, client, keyword, sector and filing item,
    /// department, officer, deadline, settlement date and collector style. Set ACT_IRAT before
    /// MYDB: setting MYDB fills the fields from the row (setCtrl does it again on request).
    /// saveCtrl writes them back into ACT_IRAT. On the modification window (ActOnModositon)
    /// calcElintezesIdejeWhenOnModosito shows how long the case took or has been open.
    /// </summary>
    public partial class ctrlUgyiratJellemzok1 : UserControl
    {
        private DynmyDB myDB;
        /// <summary>
        /// Assigning a non-null database calls setCtrl at once; assigning null only clears the
        /// field and leaves the controls as they are.
        /// </summary>
        public DynmyDB MYDB
        {
            get { return myDB; }
            set
            {
                myDB = value;
                if (myDB != null) { setCtrl(); }
            }
        }

        private DataRow actIrat;
        public DataRow ACT_IRAT
        {
            get { return actIrat; }
            set { actIrat = value; }
        }

        private bool actOnModositon;
        /// <summary>
        /// Also shows or hides the duration label; only calcElintezesIdejeWhenOnModosito fills its
        /// text.
        /// </summary>
        public bool ActOnModositon
        {
            get { return actOnModositon; }
            set { actOnModositon = value; lblElintezesIdeje.Visible = value; }
        }

        /// <summary>
        /// Never reset once set, so a later MYDB with another database does not rebind the lists or
        /// the child selectors.
        /// </summary>
        private bool listsSet;

        public ctrlUgyiratJellemzok1()
        {
            InitializeComponent();
        }

        public void setCtrl()
        {
            if (!listsSet)
            {
                // A table another control has already put into the shared DataSet is not loaded
                // again.
                if (!myDB.mySet.Tables.Contains("osztalyok"))
                {
                    DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.osztalyok_AllRowBut_id_name_OsztVezeto_Only, new Guid[0]);
                }
                if (!myDB.mySet.Tables.Contains("users"))
                {
                    DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly, new Guid[0]);
                }
                ctrlUgyfel.SET_Ctrl();
                ctrlUgyfel.KATEGORIA = ctrlCimjegyzekSelectorOptData.k.ugyfel;
                ctrlTargyszoSelect.MYDB = myDB;
                ctrlTargyszoSelect.ACT_tipusStr = "Tárgyszavak";
                ctrlTargyszoSelect.setCtrl();
                ctrlAgazati_irattari_selector1.MYDB = myDB;
                ctrlAgazati_irattari_selector1.setCombos();
                // Departments are sorted by name with the id as value, so the combo's Value
                // matches the row's osztaly_id column.
                DataView osztalyok = new DataView(myDB.mySet.Tables["osztalyok"]);
                osztalyok.Sort = "name";
                osztaly_id.DataSource = osztalyok;
                osztaly_id.DisplayMember = "name";
                osztaly_id.ValueMember = "id";
                ugyintezo_user_id.MYDB = myDB;
                listsSet = true;
            }
            // Without a row only the lists are prepared, and the editors keep whatever they
            // showed.
            if (actIrat == null) return;

            ugyirat_targya.Text = actIrat["ugyirat_targya"].ToString();
            // A null client id leaves the client selector as it was.
            if (actIrat["ugyfel_cimjegyzek_id"] != DBNull.Value)
            {
                ctrlUgyfel.SET_LoadAnItem((Guid)actIrat["ugyfel_cimjegyzek_id"]);
            }
            // The editors take null as empty, so the row's DBNull is converted first.
            ctrlTargyszoSelect.combo.Value = nullIfDBNull(actIrat["targyszavak_id"]);
            ctrlAgazati_irattari_selector1.setValuesFromIratRow(actIrat);
            osztaly_id.Value = nullIfDBNull(actIrat["osztaly_id"]);
            ugyintezo_user_id.combo.Value = nullIfDBNull(actIrat["ugyintezo_user_id"]);
            ugyintezesi_hatarido.Value = nullIfDBNull(actIrat["ugyintezesi_hatarido"]);
            elintezes_idopontja.Value = nullIfDBNull(actIrat["elintezes_idopontja"]);
            is_gyujto_stilus.CheckedValue = actIrat["is_gyujto_stilus"];
        }

        /// <summary>
        /// Used when loading; dbNullIfNull below is its reverse, used when saving.
        /// </summary>
        private static object nullIfDBNull(object value)
        {
            return value == DBNull.Value ? null : value;
        }

        private static object dbNullIfNull(object value)
        {
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// An empty client, sector or filing item keeps the stored one; the other fields are
        /// written as shown. A settlement date closes the case, an empty one reopens it.
        /// </summary>
        public void saveCtrl()
        {
            // Only rows already in the table get BeginEdit here, paired with the EndEdit at the
            // end of the method; a newly added row is written directly.
            if (actIrat.RowState != DataRowState.Added) { actIrat.BeginEdit(); }
            // An empty subject is stored as DBNull, not as an empty string.
            actIrat["ugyirat_targya"] = ugyirat_targya.Text != "" ? (object)ugyirat_targya.Text : DBNull.Value;
            if (ctrlUgyfel.combo.SelectedRow != null)
            {
                DataRowView ugyfel = (DataRowView)ctrlUgyfel.combo.SelectedRow.ListObject;
                // Guid.Empty is the "too many hits" placeholder row.
                if ((Guid)ugyfel["id"] != Guid.Empty)
                {
                    // The client's name and address are copied into the case row next to the id,
                    // not just referenced.
                    actIrat["ugyfel_cimjegyzek_id"] = ugyfel["id"];
                    actIrat["ugyfel_nev"] = ugyfel["nev"];
                    actIrat["ugyfel_irsz"] = ugyfel["iranyitoszam"];
                    actIrat["ugyfel_utca_hsz"] = ugyfel["utca_hsz"];
                    actIrat["ugyfel_telepules_id"] = ugyfel["telepules_id"];
                }
            }
            // The value is taken only when it matches an item of the list; otherwise the column is
            // cleared. The same holds for the department and officer below.
            actIrat["targyszavak_id"] = ctrlTargyszoSelect.combo.SelectedItem != null ? ctrlTargyszoSelect.combo.Value : DBNull.Value;
            if (ctrlAgazati_irattari_selector1.agazati_besorolas.Value != null)
            {
                actIrat["agazati_besorolas_id"] = ctrlAgazati_irattari_selector1.agazati_besorolas.Value;
            }
            if (ctrlAgazati_irattari_selector1.irattari_tetelszam.Value != null)
            {
                actIrat["irattari_tetel_id"] = ctrlAgazati_irattari_selector1.irattari_tetelszam.Value;
            }
            actIrat["osztaly_id"] = osztaly_id.SelectedItem != null ? osztaly_id.Value : DBNull.Value;
            actIrat["ugyintezo_user_id"] = ugyintezo_user_id.combo.SelectedItem != null ? ugyintezo_user_id.combo.Value : DBNull.Value;
            actIrat["ugyintezesi_hatarido"] = dbNullIfNull(ugyintezesi_hatarido.Value);
            actIrat["elintezes_idopontja"] = dbNullIfNull(elintezes_idopontja.Value);
            // The closed flag follows the settlement date: clearing the date sets it to false.
            actIrat["lezarva"] = elintezes_idopontja.Value is DateTime;
            actIrat["is_gyujto_stilus"] = is_gyujto_stilus.CheckedValue;
            if (actIrat.RowState != DataRowState.Added) { actIrat.EndEdit(); }
        }

        /// <summary>
        /// Days from filing (or arrival) to settlement, or to today while the case is open.
        /// </summary>
        public void calcElintezesIdejeWhenOnModosito()
        {
            // Returns without touching the label, so any earlier text stays.
            if (!actOnModositon || actIrat == null) return;
            // The filing time is used; the arrival time is used only when there is no filing time.
            object kezdet = actIrat["iktatas_idopontja"] != DBNull.Value ? actIrat["iktatas_idopontja"] : actIrat["beerkezes_idopontja"];
            if (kezdet == DBNull.Value)
            {
                lblElintezesIdeje.Text = "";
                return;
            }
            if (actIrat["elintezes_idopontja"] != DBNull.Value)
            {
                // Times of day are dropped: filed on the 3rd at 17:00 and settled on the 5th at
                // 08:00 gives 2 days.
                int napok = (((DateTime)actIrat["elintezes_idopontja"]).Date - ((DateTime)kezdet).Date).Days;
                lblElintezesIdeje.Text = "Elintézési idő: " + napok + " nap";
            }
            else
            {
                // Counts to the local date today: filed yesterday gives 1.
                int napok = (DateTime.Now.Date - ((DateTime)kezdet).Date).Days;
                lblElintezesIdeje.Text = "Folyamatban: " + napok + " napja";
            }
        }

        /// <summary>
        /// The designer wires the combos' Leave events here, and each event is passed on with the
        /// control that lost focus.
        /// </summary>
        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }
    }
}
