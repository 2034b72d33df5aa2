/*
 * Copies one intezkedes row into the controls on Load and writes them back on OK through
 * mySetUpdateRow. MYDB comes from the caller and must already hold the intezkedes row; it may also
 * hold the document in iratok. The dialog never disposes MYDB.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Edits a task (intezkedes row ACT_intezkedes_id of MYDB's list) of the document loaded into
    /// MYDB's "iratok": what to do, officer, start, deadline and completion. OK saves the row.
    /// </summary>
    public partial class dlgIntezkedes : Form
    {
        private DynmyDB myDB;
        public DynmyDB MYDB { get { return myDB; } set { myDB = value; } }
        private Guid actIntezkedes_id;
        public Guid ACT_intezkedes_id { get { return actIntezkedes_id; } set { actIntezkedes_id = value; } }
        private DataRow intezkedes;

        public dlgIntezkedes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null date gives an unchecked picker and leaves its Value as it was; otherwise the
        /// picker is checked and set.
        /// </summary>
        private static void datumBe(DateTimePicker d, object ertek)
        {
            d.Checked = ertek != DBNull.Value;
            if (d.Checked) d.Value = (DateTime)ertek;
        }

        /// <summary>
        /// Reverse of datumBe: an unchecked picker saves DBNull and a checked one saves only its
        /// date, so a time of 14:30 is stored as midnight.
        /// </summary>
        private static object datumKi(DateTimePicker d)
        {
            return d.Checked ? (object)d.Value.Date : DBNull.Value;
        }

        private void dlgIntezkedes_Load(object sender, EventArgs e)
        {
            // The id filter must match a row; otherwise indexing the empty result throws before
            // any control is filled.
            intezkedes = myDB.mySet.Tables["intezkedes"].Select("id='" + actIntezkedes_id + "'")[0];
            if (myDB.mySet.Tables["iratok"].Rows.Count > 0)
            {
                DataRow irat = myDB.mySet.Tables["iratok"].Rows[0];
                lblIrat.Text = irat["iktatoszam"] + "  " + irat["ugyirat_targya"];
            }
            // The selector gets MYDB before its combo value is set from the row.
            ugyintezo_user_id.MYDB = myDB;
            feladat.Text = intezkedes["feladat"].ToString();
            if (!intezkedes.IsNull("ugyintezo_user_id")) ugyintezo_user_id.combo.Value = intezkedes["ugyintezo_user_id"];
            datumBe(beerkezes_datuma, intezkedes["beerkezes_datuma"]);
            datumBe(hatarido_datum, intezkedes["hatarido_datum"]);
            datumBe(elintezes_datuma, intezkedes["elintezes_datuma"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            intezkedes.BeginEdit();
            intezkedes["feladat"] = feladat.Text;
            // If no officer is chosen, DBNull is saved.
            intezkedes["ugyintezo_user_id"] = ugyintezo_user_id.combo.Value ?? DBNull.Value;
            intezkedes["beerkezes_datuma"] = datumKi(beerkezes_datuma);
            intezkedes["hatarido_datum"] = datumKi(hatarido_datum);
            intezkedes["elintezes_datuma"] = datumKi(elintezes_datuma);
            intezkedes.EndEdit();
            Analitka.Megjegyzes = "Intézkedés módosítása";
            myDB.mySetUpdateRow("intezkedes", false, true);
            DialogResult = DialogResult.OK;
        }
    }
}
