/*
 * Collects the sheet's values in a modal form and writes them back through MYDB. The constructor
 * builds one numbered text box per sheet column. Load picks the document row, loads missing
 * tables, and fills the boxes either from the stored sheet or from defaults. OK parses every box
 * first and touches the row only if all of them pass. It then adds or edits the row in
 * "a_adatlapok_win" and saves it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Entry of a document's "A" data sheet (a_adatlapok_win: a2..a19, filing mark, date, signer).
    /// The document is the row of MYDB's "iratok" with sub-number ACT_ALSZAM (else its first row).
    /// add_HaveAlszam adds a sheet; upFromEloszto edits the sheet already loaded into MYDB's
    /// "a_adatlapok_win". OK writes the sheet to the database.
    /// </summary>
    public partial class dlgAAdatlapBekerese : Form
    {
        public enum modes { add_HaveAlszam, upFromEloszto }

        /// <summary>Whether the date (the end of the deadline count) may be edited; the callers set it each time.</summary>
        public static bool ACT_hatarido_enabled = true;

        private modes mode = modes.add_HaveAlszam;
        public modes MODE { get { return mode; } set { mode = value; } }
        private int actAlszam;
        public int ACT_ALSZAM { get { return actAlszam; } set { actAlszam = value; } }
        private DynmyDB myDB;
        public DynmyDB MYDB { get { return myDB; } set { myDB = value; } }

        /// <summary>The sheet's number columns, in the order of the printed form (a10 is not used).</summary>
        private static readonly string[] mezok = { "a2", "a3", "a4", "a5", "a6", "a7", "a8", "a9", "a11", "a12", "a13", "a14", "a15", "a16", "a17", "a18", "a19" };
        private TextBox[] mezoBoxok;
        private DataRow irat;
        private DataRow adatlap;

        /// <summary>
        /// Each box's Name is its column name, so Load can fill it with adatlap[t.Name] and the
        /// order of mezok stays the order of mezoBoxok. The label drops the leading letter: "a11"
        /// becomes "11.".
        /// </summary>
        public dlgAAdatlapBekerese()
        {
            InitializeComponent();
            mezoBoxok = new TextBox[mezok.Length];
            for (int i = 0; i < mezok.Length; i++)
            {
                Label l = new Label { Text = mezok[i].Substring(1) + ".", Size = new System.Drawing.Size(30, 20), TextAlign = System.Drawing.ContentAlignment.MiddleRight };
                mezoBoxok[i] = new TextBox { Name = mezok[i], Size = new System.Drawing.Size(60, 20) };
                panelMezok.Controls.Add(l);
                panelMezok.Controls.Add(mezoBoxok[i]);
            }
        }

        /// <summary>Adds a sheet to the document with sub-number alszam; true when it was saved.</summary>
        public static bool myShowDialog(DynmyDB myDB, modes mode, int alszam)
        {
            // Load runs inside ShowDialog, so MYDB, MODE and ACT_ALSZAM must be set before it.
            // Only btnOK_Click sets the OK result; Mégse gives Cancel and so false.
            dlgAAdatlapBekerese dlg = new dlgAAdatlapBekerese();
            dlg.MYDB = myDB;
            dlg.MODE = mode;
            dlg.ACT_ALSZAM = alszam;
            return dlg.ShowDialog() == DialogResult.OK;
        }

        private void dlgAAdatlapBekerese_Load(object sender, EventArgs e)
        {
            DataTable iratok = myDB.mySet.Tables["iratok"];
            DataRow[] r = iratok.Select("alszam=" + actAlszam);
            irat = r.Length > 0 ? r[0] : iratok.Rows[0];
            lblIrat.Text = "Irat: " + irat["iktatoszam"] + "  " + irat["irat_targya"];

            // Tables are loaded only when absent, so rows already held in MYDB are reused as they
            // are.
            if (!myDB.mySet.Tables.Contains("a_adatlapok_win")) DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.a_adatlapokWinAll_ByIrat_id, (Guid)irat["id"]);
            if (!myDB.mySet.Tables.Contains("users")) DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly);
            alairo_user_id.MYDB = myDB;
            DataTable adatlapok = myDB.mySet.Tables["a_adatlapok_win"];

            if (mode == modes.upFromEloszto)
            {
                // In edit mode the sheet is the row whose irat_id matches the document; if none
                // matches, the table's first row is edited instead.
                DataRow[] sajat = adatlapok.Select("irat_id='" + irat["id"] + "'");
                adatlap = sajat.Length > 0 ? sajat[0] : adatlapok.Rows[0];
                foreach (TextBox t in mezoBoxok) t.Text = Convert.ToString(adatlap[t.Name]);
                irattari_jel.Text = adatlap["irattari_jel"].ToString();
                if (!adatlap.IsNull("datum")) datum.Value = (DateTime)adatlap["datum"];
                if (!adatlap.IsNull("alairo_user_id")) alairo_user_id.combo.Value = adatlap["alairo_user_id"];
            }
            else
            {
                // A new sheet starts with the computed filing mark and the document's settlement
                // time, or now if that is null. The signer defaults to the current user.
                irattari_jel.Text = CEiktat.getIrattariJelForAADATLAP(irat, myDB);
                datum.Value = irat.IsNull("elintezes_idopontja") ? DateTime.Now : (DateTime)irat["elintezes_idopontja"];
                alairo_user_id.combo.Value = Program.g_Settings.actUser_id;
            }
            // The static flag is read on each Load, so a value set by one caller stays in force
            // for later dialogs until it is reset.
            datum.Enabled = ACT_hatarido_enabled;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each box is trimmed and its commas become dots; an empty box stores DBNull. For
            // example, "3,5" is kept as 3.5 (double) in a12, but is refused in a5, which needs a
            // whole number. "7" in a5 is stored as the int 7.
            object[] ertekek = new object[mezok.Length];
            for (int i = 0; i < mezok.Length; i++)
            {
                string s = mezoBoxok[i].Text.Trim().Replace(',', '.');
                if (s == "") { ertekek[i] = DBNull.Value; continue; }
                double d;
                if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) || (mezok[i] != "a12" && d != Math.Floor(d)))
                {
                    // Returning here leaves adatlap and the table unchanged and the dialog open.
                    mezoBoxok[i].Focus();
                    lblHiba.Text = "A " + mezok[i].Substring(1) + ". mező értéke szám kell legyen!";
                    return;
                }
                ertekek[i] = mezok[i] == "a12" ? (object)d : (object)(int)d;
            }

            DataTable adatlapok = myDB.mySet.Tables["a_adatlapok_win"];
            bool uj = mode == modes.add_HaveAlszam;
            if (uj)
            {
                // A new row gets a fresh Guid and the document's id; the edit path instead
                // brackets the changes with BeginEdit/EndEdit.
                adatlap = adatlapok.NewRow();
                adatlap["id"] = Guid.NewGuid();
                adatlap["irat_id"] = irat["id"];
            }
            else adatlap.BeginEdit();
            for (int i = 0; i < mezok.Length; i++) adatlap[mezok[i]] = ertekek[i];
            adatlap["irattari_jel"] = irattari_jel.Text;
            adatlap["datum"] = datum.Value;
            // An empty signer selection is stored as DBNull.
            adatlap["alairo_user_id"] = alairo_user_id.combo.Value ?? DBNull.Value;
            Analitka.Megjegyzes = "A adatlap " + irat["iktatoszam"];
            if (uj)
            {
                // The row is added to the DataTable before mySetAddRow is called with the table
                // name.
                adatlapok.Rows.Add(adatlap);
                myDB.mySetAddRow("a_adatlapok_win", false, true);
            }
            else
            {
                adatlap.EndEdit();
                myDB.mySetUpdateRow("a_adatlapok_win", false, true);
            }
            // Setting DialogResult closes the modal form, so myShowDialog returns true.
            DialogResult = DialogResult.OK;
        }
    }
}
