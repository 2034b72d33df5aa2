/*
 * Builds a read-only tree with the document as the root and three branches below it: the
 * predecessor chain, the successor chain and the attached documents. Everything is queried on Load
 * through a DynmyDB that the dialog opens itself and disposes on close. An unknown ACT_Irat_id
 * leaves the tree empty.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Shows the links of a document (ACT_Irat_id): its chain of predecessors (eloirat) and
    /// successors (utoirat) by filing number, and the documents attached to it (iratkapcsolodas,
    /// either way).
    /// </summary>
    public partial class dlgIratEloUtoCsatMap : Form
    {
        private Guid actIrat_id;
        public Guid ACT_Irat_id { get { return actIrat_id; } set { actIrat_id = value; } }
        private DynmyDB myDB;

        public dlgIratEloUtoCsatMap()
        {
            InitializeComponent();
        }

        private static string felirat(DataRow r)
        {
            return r["iktatoszam"] + "  " + r["irat_targya"];
        }

        /// <summary>
        /// Returns the first iratok row with this filing number, or null when none matches.
        /// </summary>
        private DataRow iratByIktatoszam(string iktatoszam)
        {
            DataTable t = ParamSQL.Refill(myDB.mySet, "Select id, iktatoszam, irat_targya, eloirat_iktatoszam, utoirat From iratok Where iktatoszam=@p0", "map", iktatoszam);
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        private void dlgIratEloUtoCsatMap_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            DataTable t = ParamSQL.Refill(myDB.mySet, "Select id, iktatoszam, irat_targya, eloirat_iktatoszam, utoirat From iratok Where id=@p0", "map", actIrat_id);
            if (t.Rows.Count == 0) return;
            DataRow irat = t.Rows[0];
            TreeNode gyoker = treeMap.Nodes.Add(felirat(irat));
            // A null column gives an empty string here, which means there is no chain on that
            // side.
            string elo = irat["eloirat_iktatoszam"].ToString(), uto = irat["utoirat"].ToString();

            // A chain is followed at most 50 steps, so a loop of numbers cannot hang the dialog.
            TreeNode eloNode = gyoker.Nodes.Add("Előiratok");
            // Each step reads the next link from the row just found: if A points to B, B points to
            // C and C points nowhere, the branch lists B, then C. A number with no row is shown as
            // raw text and ends the chain.
            for (int i = 0; elo != "" && i < 50; i++)
            {
                DataRow r = iratByIktatoszam(elo);
                eloNode.Nodes.Add(r != null ? felirat(r) : elo);
                elo = r != null ? r["eloirat_iktatoszam"].ToString() : "";
            }
            TreeNode utoNode = gyoker.Nodes.Add("Utóiratok");
            // Follows the utoirat column the same way the predecessor loop follows
            // eloirat_iktatoszam.
            for (int i = 0; uto != "" && i < 50; i++)
            {
                DataRow r = iratByIktatoszam(uto);
                utoNode.Nodes.Add(r != null ? felirat(r) : uto);
                uto = r != null ? r["utoirat"].ToString() : "";
            }
            TreeNode csatNode = gyoker.Nodes.Add("Csatolt iratok");
            // A link row may name this document as irat1 or as irat2; the OR joins the other side
            // in either case, and both sides use the same @p0.
            DataTable csat = ParamSQL.Refill(myDB.mySet, "Select iratok.iktatoszam, iratok.irat_targya From iratkapcsolodas INNER JOIN iratok ON " +
                "(iratok.id=iratkapcsolodas.irat2_id AND iratkapcsolodas.irat1_id=@p0) OR (iratok.id=iratkapcsolodas.irat1_id AND iratkapcsolodas.irat2_id=@p0)", "mapCsat", actIrat_id);
            foreach (DataRow r in csat.Rows) csatNode.Nodes.Add(felirat(r));
            treeMap.ExpandAll();
        }

        private void dlgIratEloUtoCsatMap_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (myDB != null) myDB.Dispose();
        }
    }
}
