using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Sector code (ágazati besorolás, a master-data row of type "Ágazati besorolás") and filing
    /// plan item (irattári tételszám) of one year. Choosing a sector narrows the items to it;
    /// choosing an item sets its sector and hands on the item's default department and officer in
    /// ACT_OsztalyTempIrattari and ACT_UgyintezoUserIrattariTemp (Guid.Empty when it has none)
    /// before the callers' ValueChanged handlers run. Lists the "torzsadatok" and
    /// "irattari_tetelek" tables of MYDB (loaded by setCombos when the caller has not).
    /// </summary>
    public partial class ctrlAgazati_irattari_selector : UserControl
    {
        private DynmyDB myDB;
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        private Guid act_OsztalyTempIrattari = Guid.Empty;
        public Guid ACT_OsztalyTempIrattari
        {
            get { return act_OsztalyTempIrattari; }
            set { act_OsztalyTempIrattari = value; }
        }

        private Guid act_UgyintezoUserIrattariTemp = Guid.Empty;
        public Guid ACT_UgyintezoUserIrattariTemp
        {
            get { return act_UgyintezoUserIrattariTemp; }
            set { act_UgyintezoUserIrattariTemp = value; }
        }

        private DataView agazatiView;
        private DataView irattariView;
        private int actEv;
        private bool initing;

        public ctrlAgazati_irattari_selector()
        {
            InitializeComponent();
        }

        public void setCombos()
        {
            if (!myDB.mySet.Tables.Contains("torzsadatok"))
            {
                DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full, new Guid[0]);
            }
            if (!myDB.mySet.Tables.Contains("irattari_tetelek"))
            {
                DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.irattari_tetelek_full, new Guid[0]);
            }
            initing = true;
            actEv = Program.g_Settings.actEv;
            DataTable torzsadatok = myDB.mySet.Tables["torzsadatok"];
            agazatiView = new DataView(torzsadatok, "tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Ágazati besorolás") + "'", "kod", DataViewRowState.CurrentRows);
            agazati_besorolas.DataSource = agazatiView;
            // torzsadatok_full brings "Kódnév" (code and name), other loads only the name.
            agazati_besorolas.DisplayMember = torzsadatok.Columns.Contains("Kódnév") ? "Kódnév" : "nev";
            agazati_besorolas.ValueMember = "id";

            irattariView = new DataView(myDB.mySet.Tables["irattari_tetelek"]);
            irattariView.Sort = "irattari_jel";
            irattari_tetelszam.DataSource = irattariView;
            irattari_tetelszam.DisplayMember = "irattari_jel";
            irattari_tetelszam.ValueMember = "id";
            filterIrattari();
            initing = false;
        }

        /// <summary>
        /// Offers the filing plan items of the given year.
        /// </summary>
        public void ReloadIrattariByActEv(int ev)
        {
            actEv = ev;
            if (irattariView != null) filterIrattari();
        }

        /// <summary>
        /// Shows the sector and item of a document row. An item of another year switches the list
        /// to that year.
        /// </summary>
        public void setValuesFromIratRow(DataRow row)
        {
            agazati_besorolas.Value = row["agazati_besorolas_id"] == DBNull.Value ? null : row["agazati_besorolas_id"];
            if (row["irattari_tetel_id"] == DBNull.Value)
            {
                irattari_tetelszam.Value = null;
                return;
            }
            DataRow[] tetel = irattariView.Table.Select("id='" + row["irattari_tetel_id"] + "'");
            if (tetel.Length != 0 && (int)tetel[0]["evszam"] != actEv)
            {
                ReloadIrattariByActEv((int)tetel[0]["evszam"]);
            }
            irattari_tetelszam.Value = row["irattari_tetel_id"];
        }

        private void filterIrattari()
        {
            string filter = "evszam=" + actEv + " AND ISNULL(torolve,false)=false";
            if (agazati_besorolas.Value is Guid)
            {
                filter += " AND agazati_jel_id='" + agazati_besorolas.Value + "'";
            }
            irattariView.RowFilter = filter;
        }

        private void agazati_besorolas_ValueChanged(object sender, EventArgs e)
        {
            if (initing || irattariView == null) return;
            initing = true;
            object tetel = irattari_tetelszam.Value;
            filterIrattari();
            // An item of another sector is dropped.
            if (tetel != null && findTetel(tetel) == null) irattari_tetelszam.Value = null;
            initing = false;
        }

        private DataRowView findTetel(object id)
        {
            foreach (DataRowView row in irattariView)
            {
                if (row["id"].Equals(id)) return row;
            }
            return null;
        }

        private void irattari_tetelszam_ValueChanged(object sender, EventArgs e)
        {
            act_OsztalyTempIrattari = act_UgyintezoUserIrattariTemp = Guid.Empty;
            if (irattariView == null) return;
            DataRowView tetel = irattari_tetelszam.Value == null ? null : findTetel(irattari_tetelszam.Value);
            if (tetel == null) return;
            if (tetel["osztaly_id"] != DBNull.Value) act_OsztalyTempIrattari = (Guid)tetel["osztaly_id"];
            if (tetel["ugyintezo_id"] != DBNull.Value) act_UgyintezoUserIrattariTemp = (Guid)tetel["ugyintezo_id"];
            if (!initing && !tetel["agazati_jel_id"].Equals(agazati_besorolas.Value))
            {
                initing = true;
                agazati_besorolas.Value = tetel["agazati_jel_id"];
                filterIrattari();
                irattari_tetelszam.Value = tetel["id"];
                initing = false;
            }
        }

        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }
    }
}
