/*
 * Provides a search panel for the iktatokonyvek table: a filter group on the left and a read-only
 * result grid on the right. MYDB must be assigned first; setCombos then fills the year list, loads
 * the book list for that year and binds the location and department combos from myDB.mySet.
 * doKeres turns the filter values into one SQL query, refills the resIktatokonyvek table and binds
 * the grid to it on the first call. Changing the year reloads the book combo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace e_iktat
{
    public partial class ctrlKeresIktatoKonyvekDLG : UserControl
    {
        
        /// <summary>
        /// setCombos and doRefreshOnly return without doing anything while this is null.
        /// </summary>
        private DynmyDB myDB;
        public DynmyDB MYDB
        {
            set
            {
                this.myDB = value;
            }
            get
            {
                return this.myDB;
            }
        }

        private DataTable resultTable;
        /// <summary>
        /// Set after the first search so the grid is bound and configured only once; later searches
        /// only rerun the query.
        /// </summary>
        private bool isAlreadyCreatedResult;

        public ctrlKeresIktatoKonyvekDLG()
        {
            InitializeComponent();

        }



        /// <summary>
        /// combo-k összeállítása
        /// </summary>
        protected internal void setCombos()
        {
            if (myDB == null)
            {
                return; //ha nem kap értéket a myDB, akkor nem végez végrehajtást
            }
            //Comboboxok feltöltése mysetből:
            //tárgy év

            int actEv = System.DateTime.Now.Year;
            ev.Items.Clear();
            // Offers ten years back and ten ahead: for 2024 the items run from 2014 to 2034, 21 in
            // all, each with an int data value.
            for (int i = actEv - 10; i < actEv + 11; i++)
            {
                ev.Items.Add((int)i, i.ToString());
            }
            ev.Value = actEv;
            // Runs after the year is set because its query filters on ev.Value.
            loadIktatokonyvTable();

            //Iktatási hely:
            _iktatasi_hely_id.DataSource = myDB.mySet.Tables["iktatasi_helyek"];
            _iktatasi_hely_id.DisplayMember = "nev";
            _iktatasi_hely_id.ValueMember = "id";
            //Osztály:
            _osztaly_id.DataSource = myDB.mySet.Tables["osztalyok"];
            _osztaly_id.DisplayMember = "name";
            _osztaly_id.ValueMember = "id";
        }

        protected internal void doPrint()
        {
            C.PrintUltraGridWithShowPrewiev(gridResult, "Iktatókönyvek", true, true);

        }
        protected internal void doKeres()
        {
            doRefreshOnly();
            if (!isAlreadyCreatedResult)
            {
                resultTable = myDB.mySet.Tables["resIktatokonyvek"];
                gridResult.DataSource = resultTable;
                //Első oszlopot rejtett módba
                gridResult.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                C.ultraGridReadonly(gridResult);
                isAlreadyCreatedResult = true;
            }
        }
        protected internal void delFilterFields()
        {
            C.clearCtrlValues(this.gbFilters);
            // The year is restored after clearing so the year filter used when no book is chosen
            // still has a value.
            ev.Value = Program.g_Settings.actEv;
        }
        private void doRefreshOnly()
        {
            if (myDB == null)
            {
                return; //ha nem kap értéket a myDB, akkor nem végez végrehajtást
            }
            Program.DlgVarjonStart("");

            // Takes books of the current city or with no city; [Lezárva] inverts aktiv, so aktiv
            // 'false' shows as 1.
            string Q = "Select iktatokonyvek.id,iktatokonyvek.nev AS [Név],iktatokonyvek.sorszam AS [Jel],iktatokonyvek.ev AS [Évszám],iktatokonyvek.egyedi_azon AS [Azonosító],iktatasi_helyek.nev AS [Iktatási hely],osztalyok.name AS [Osztály],iktatokonyvek.hatosagi_statba AS [Hat.stat.-ban legyen],CAST(CASE WHEN iktatokonyvek.aktiv='false' THEN 1 ELSE 0 END AS bit) AS [Lezárva] From iktatokonyvek LEFT OUTER JOIN iktatasi_helyek ON iktatokonyvek.iktatasi_hely_id=iktatasi_helyek.id LEFT OUTER JOIN osztalyok ON iktatokonyvek.osztaly_id=osztalyok.id WHERE (iktatokonyvek.city_id='"+Program.g_Settings.actCityID+"' OR iktatokonyvek.city_id is NULL) ";

            // A selected book narrows to its id and replaces the year filter; without one the
            // selected year is used.
            if (nev.Value != null)
            {
                Q += "AND iktatokonyvek.id='" + sqlText(nev.Value) + "' ";
            }
            else
            {
                Q += "AND iktatokonyvek.ev='" + sqlText(ev.Value) + "'";
            }

            if (egyedi_azon.Value != null)
            {
                Q += "AND iktatokonyvek.egyedi_azon like '%" + egyedi_azon.Value.ToString().Replace("'", "''") + "%' ";
            }
            // An empty masked field yields DBNull; a filled one is an integer and is appended
            // without quotes.
            if (sorszam.Value != DBNull.Value)
            {
                Q += "AND iktatokonyvek.sorszam=" + sorszam.Value;
            }
            if (_iktatasi_hely_id.Value != null)
            {
                Q += "AND iktatokonyvek.iktatasi_hely_id='" + sqlText(_iktatasi_hely_id.Value) + "' ";
            }
            if (_osztaly_id.Value != null)
            {
                Q += "AND iktatokonyvek.osztaly_id='" + sqlText(_osztaly_id.Value) + "' ";
            }
            // The "Mindegy" items have no DataValue, so choosing them leaves Value null and adds
            // no condition.
            if (_hatosagi_statba.Value != null)
            {
                Q += "AND iktatokonyvek.hatosagi_statba='" + sqlText(_hatosagi_statba.Value) + "' ";

            }
            if (aktiv.Value != null)
            {
                // The option set sits under the "Lezárva:" label, so its value is negated: "Igen"
                // (true) searches for aktiv='False'.
                Q += "AND iktatokonyvek.aktiv='" + sqlText(!(bool)aktiv.Value) + "' ";
            }

            Q += "Order By [Jel]";
            myDB.mySetRefillTable(Q, "resIktatokonyvek");

            UI.UI_CritizerIKTATOKONYV_TO_LISTAZASRA_ForActUser(myDB.mySet.Tables["resIktatokonyvek"]);
            Program.DlgVarjonStop();
        }

        void loadIktatokonyvTable()
        {
            // Lists active books of the chosen year. For gyuito rows the label is
            // location/aktualis_foszam-nev, e.g. 'A', 5, 'X' gives 'A/5-X'; otherwise
            // location/egyedi_azon-nev. ISNULL drops a missing part with its separator, since NULL
            // plus text is NULL.
            myDB.mySetRefillTable("Select iktatokonyvek.id,iktatokonyvek.gyuito," +
                      "CASE WHEN iktatokonyvek.gyuito='true' THEN ISNULL(iktatasi_helyek.nev+'/', '')"
                        + "+ Convert(nvarchar,iktatokonyvek.aktualis_foszam)+'-'+ iktatokonyvek.nev" +
                       " ELSE ISNULL(iktatasi_helyek.nev+'/','') + ISNULL(iktatokonyvek.egyedi_azon+'-','')"
                        + "+iktatokonyvek.nev END AS [azon_nev]" +
                      " From iktatokonyvek LEFT OUTER JOIN iktatasi_helyek ON " +
                      "iktatokonyvek.iktatasi_hely_id=iktatasi_helyek.id" +
                      " Where (iktatokonyvek.city_id='" + Program.g_Settings.actCityID + "' OR iktatokonyvek.city_id is NULL) AND iktatokonyvek.aktiv='true' And iktatokonyvek.ev='" + sqlText(ev.Value) 
                      + "' Order by gyuito,[azon_nev]", "iktatokonyvek_me");

            //Comboboxok feltöltése mysetből:
            nev.DataSource = myDB.mySet.Tables["iktatokonyvek_me"];
            nev.DisplayMember = "azon_nev";
            nev.ValueMember = "id";
        }
        private void ComboEditors_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete or Backspace clears the selection, so Value becomes null and doRefreshOnly
            // drops that filter.
            if (e.KeyCode == Keys.Delete | e.KeyCode == Keys.Back)
            {
                ((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).SelectedIndex = -1;

            }
        }

        private void ev_ValueChanged(object sender, EventArgs e)
        {
            // The book list query needs a year, so a cleared year leaves the current list.
            if (ev.Value == null) { return; }
            loadIktatokonyvTable();
        }

        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        private static string sqlText(object value)
        {
            // Doubles single quotes so the value fits inside a quoted SQL literal;
            // Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        
    }
}
