/*
 * Lists items from the vFelulvizsgalat3 view whose elvegezheto year lies between 1 and the current
 * working year, for either "Selejtezés" (modszer 1) or "Levéltárba adás" (modszer 2), as chosen in
 * the targya option set. doSql refills the "tabla" table of myDB. torzsView wraps that table, and
 * both gridMain and the hidden PrintGrid show it. Users may edit only the deferral and remark
 * columns. CellUpdate recomputes the eligible year after each edit, and btnSave_Click writes
 * modified rows back to irattari_tetelek. Printing saves first, then requeries and previews a
 * protocol with a totals line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Collections;

namespace e_iktat
{
    public partial class FmFelulvizsgalat : Form
    {
        /// <summary>
        /// Created in Load; doSql, btnSave_Click and btnNyomtat_Click all dereference it.
        /// </summary>
        private DynmyDB myDB;
        /// <summary>
        /// View over the "tabla" table. gridMain and, when printing, PrintGrid are bound to this
        /// same view, so the sort set before printing also reorders gridMain.
        /// </summary>
        DataView torzsView;
        

        /// <summary>
        /// Reads and writes the form caption, which the designer sets to "cim".
        /// </summary>
        public string CIM
        {
            set { this.Text = value; }
            get { return this.Text;  }
        }
        public FmFelulvizsgalat()
        {
            InitializeComponent();
        }

        private void FmFelulvizsgalat_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            // The data set must exist before doSql can refill its "tabla" table.
            myDB.mySetCreate(); 

            targya.Value = 0;
            doSql();
            // The view is built after the first doSql so that "tabla" already exists with its
            // columns.
            torzsView = new DataView(myDB.mySet.Tables["tabla"]);
            gridMain.DataSource = torzsView;
            
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek( gridMain, new ArrayList(new string[] {
                                      "ugyiratDb",
                                      "ev",
                                      "irattari_jel",
                                      "irattar_szerint",
                                      "halasztas",
                                      "elvegezheto",
                                      "felulvizsgalati_megjegyzes",
            }), new ArrayList (new string[] {
                                                    "Ügyirat db"
                                                    ,"Év"
                                                    ,"Irattári tételszám"
                                                    ,"+Év végrehajtásig"
                                                    ,"+Év halasztás"
                                                    ,"Elvégezhető (+1év 01.01-től)"
                                                    ,"Felülvizsgálati megj."
            }), new ArrayList (new int[] {
                                                    100
                                                    ,50
                                                    ,120
                                                    ,120
                                                    ,120
                                                    ,190
                                                    ,230
            }));

            // Every column except halasztas and felulvizsgalati_megjegyzes is locked. These two
            // are exactly the fields btnSave_Click writes back.
            for (int i = 0; i < gridMain.DisplayLayout.Bands.Count; i++)
            {
                foreach (UltraGridColumn col in gridMain.DisplayLayout.Bands[i].Columns)
                {
                    if (col.Key != "halasztas" && col.Key != "felulvizsgalati_megjegyzes")
                    {
                        col.CellActivation = Activation.NoEdit;
                    }
                }
            }            
                        
        }

        private void btnFrissit_Click(object sender, EventArgs e)
        {
            doSql();
        }

        private void doFelulvizsgalatStart()
        {

        }

        private void doSql()
        {
            string sql;
            int actEv = Program.g_Settings.actEv;
            // Option value 0 selects modszer 1 rows and exposes selejtezheto as irattar_szerint.
            // Any other value selects modszer 2 and puts leveltarba_adhato under the same alias,
            // so the grid columns stay the same. With actEv 2024, a row whose elvegezheto is 2024
            // is listed, 2025 is not, and 0 is dropped by the > 0 test.
            if (Convert.ToInt32(targya.Value) == 0)
            {
                sql = "SELECT ugyiratDb, ev, irattari_jel, id, felulvizsgalati_megjegyzes, halasztas, selejtezheto AS irattar_szerint, modszer, elvegezheto FROM vFelulvizsgalat3 WHERE modszer=1 AND (elvegezheto > 0 AND elvegezheto<=" + actEv + ") order by ev,irattari_jel";
            }
            else
            {
                sql = "SELECT ugyiratDb, ev, irattari_jel, id, felulvizsgalati_megjegyzes, halasztas, leveltarba_adhato AS irattar_szerint, modszer, elvegezheto FROM vFelulvizsgalat3 WHERE modszer=2 AND (elvegezheto > 0 AND elvegezheto<=" + actEv + ") order by ev,irattari_jel";
            }
            
            myDB.mySetRefillTable( sql, "tabla");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string sql;
            // Only rows in Modified state produce an update; added or deleted grid rows produce no
            // statement. A DBNull halasztas is written as NULL, and single quotes in the remark
            // are doubled to fit the SQL string literal.
            foreach (DataRow row in myDB.mySet.Tables["tabla"].Rows)
            {
                if (row.RowState == DataRowState.Modified)
                {
                    Guid id = (Guid)row["id"]; 
                    sql = String.Format("update irattari_tetelek set "
                                +" halasztas={0}"
                                +",felulvizsgalati_megjegyzes='{1}'"
                                +" where id='{2}'", (row["halasztas"] == DBNull.Value ? "NULL" : row["halasztas"]), Convert.ToString(row["felulvizsgalati_megjegyzes"]).Replace("'", "''"), id);
                    myDB.doSQL(sql, 1);
                }

            }
        }

        private void btnNyomtat_Click(object sender, EventArgs e)
        {
            // Saving first and then calling doSql makes the printout show the values now stored in
            // the database.
            btnSave_Click(sender, e);
            PrintGrid.DataSource = torzsView;
            torzsView.Sort = "ev,irattari_jel";
            string cim="";
            doSql();

            // Sums ugyiratDb over every row of the refilled table, while torzsView.Count supplies
            // the item count for the same summary line.
            int ugyDb=0;
            foreach (DataRow row in myDB.mySet.Tables["tabla"].Rows)
            {
                ugyDb += Convert.ToInt32(row["ugyiratDb"]);
            }
            
            // The title follows the same option value as the query: 0 gives the disposal protocol,
            // and anything else gives the archive-transfer protocol.
            if (Convert.ToInt32(targya.Value) == 0)
            {
                cim="                                          Selejtezési jegyzőkönyv, tételjegyzék"
                    ;
            }
            else
            {
                cim = "                                          Levéltárbaadási jegyzőkönyv, tételjegyzék";
                    ;
            }
            string elsorolas;
            // The "D" format gives the long date pattern of the current culture.
            elsorolas = "Összesen: " + torzsView.Count + " db tétel, összesen: " + ugyDb + " db ügyirat  Kelt: "
               + Program.g_Settings.actDefaultCity + ", " + DateTime.Now.ToString("D"); ;
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(PrintGrid, new ArrayList(new string[] {
                                      "ugyiratDb",
                                      "ev",
                                      "irattari_jel",
                                      "irattar_szerint",
                                      "halasztas",
                                      "elvegezheto",
                                      "felulvizsgalati_megjegyzes",
            }), new ArrayList (new string[] {
                                                    "Ügyirat db"
                                                    ,"Év"
                                                    ,"Irattári tételszám"
                                                    ,"+Év végrehajtásig"
                                                    ,"+Halasztás"              
                                                    ,"Elvégezhető (01.01-től)"
                                                    ,"Felülvizsgálati megj."
            }), new ArrayList (new int[] {
                                                    100
                                                    ,50
                                                    ,120
                                                    ,120
                                                    ,120
                                                    ,170
                                                    ,330
            }));
            // PrintGrid is configured with its own captions and widths and made read-only just
            // before the preview is shown.
            C.ultraGridReadonly(PrintGrid);
            C.PrintUltraGridWithShowPrewiev(PrintGrid, cim, elsorolas, true, true, true);
        }

        private void CellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Recomputes the eligible year from the edited row as ev + irattar_szerint +
                // halasztas + 1; for example, 2015 + 10 + 2 + 1 = 2028. If any of the three cells
                // holds DBNull, Convert.ToInt32 throws, and the empty catch leaves elvegezheto
                // unchanged.
                e.Cell.Row.Cells["elvegezheto"].Value = Convert.ToInt32(e.Cell.Row.Cells["ev"].Value) + Convert.ToInt32(e.Cell.Row.Cells["irattar_szerint"].Value) + Convert.ToInt32(e.Cell.Row.Cells["halasztas"].Value) + 1;
            }
            catch
            {
            }
        }

        

        
    }
}
