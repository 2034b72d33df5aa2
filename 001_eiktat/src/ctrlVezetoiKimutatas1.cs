using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace e_iktat
{
    /// <summary>
    /// Management report 1, "Iratok megoszlása ügyintézők között": The documents filed in the period, by officer (pie), optionally of one department.
    /// The window sets MYDB (with its users, osztalyok and iktatokonyvek tables) and
    /// ACT_ChartMain, then calls SET_Ctrl, which draws the current year up to today.
    /// </summary>
    public partial class ctrlVezetoiKimutatas1 : UserControl
    {
        private DynmyDB myDB;
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        private UltraChart chartMain;
        public UltraChart ACT_ChartMain
        {
            get { return chartMain; }
            set { chartMain = value; }
        }

        private bool listsSet;

        public ctrlVezetoiKimutatas1()
        {
            InitializeComponent();
        }

        public void SET_Ctrl()
        {
            if (!listsSet)
            {
                DataView konyvek = new DataView(myDB.mySet.Tables["iktatokonyvek"]);
                iktatokonyv_id.DataSource = konyvek;
                iktatokonyv_id.DisplayMember = "azon_nev";
                iktatokonyv_id.ValueMember = "id";
                DataView osztalyok = new DataView(myDB.mySet.Tables["osztalyok"]);
                osztalyok.Sort = "name";
                osztaly_id.DataSource = osztalyok;
                osztaly_id.DisplayMember = "name";
                osztaly_id.ValueMember = "id";
                tol.Value = new DateTime(DateTime.Now.Year, 1, 1);
                ig.Value = DateTime.Now.Date;
                listsSet = true;
            }
            doKimutatas();
        }

        private void doKimutatas()
        {
            if (tol.Value == null || ig.Value == null)
            {
                C.warningMsg("Adja meg az időszakot!");
                return;
            }
            string sql = "select ISNULL(users.teljes_nev,'(nincs ügyintéző)') AS [Ügyintéző], COUNT(iratok.id) AS [Iratok] " +
                "from iratok LEFT OUTER JOIN users ON iratok.ugyintezo_user_id=users.id where {0}" +
                (osztaly_id.Value != null ? " AND iratok.osztaly_id=@osztaly_id" : "") +
                " group by users.teljes_nev order by [Iratok] desc";
            DataTable table = lekerdez(sql, tol.DateTime, ig.DateTime, iktatokonyv_id.Value, "@osztaly_id", osztaly_id.Value);
            chartMain.ChartType = ChartType.PieChart;
            chartMain.TitleTop.Text = "Iratok megoszlása ügyintézők között (" + tol.DateTime.ToShortDateString() + " - " + ig.DateTime.ToShortDateString() + ")";
            chartMain.DataSource = table.DefaultView;
        }

        private void btnLekerdez_Click(object sender, EventArgs e)
        {
            doKimutatas();
        }

        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// Runs a report query of the documents of the current city filed from tol up to and
        /// including ig, not cancelled, optionally of one book: {0} in sql stands for these
        /// conditions. One more parameter (name and value) may be given; a null value adds none.
        /// </summary>
        internal static DataTable lekerdez(string sql, DateTime tol, DateTime ig, object iktatokonyv_id, string parNev, object parErtek)
        {
            string where = "(iratok.city_id=@city_id OR iratok.city_id is NULL) AND ISNULL(iratok.storno,0)=0 " +
                "AND iratok.iktatas_idopontja>=@tol AND iratok.iktatas_idopontja<@ig";
            if (iktatokonyv_id != null) where += " AND iratok.iktatokonyv_id=@iktatokonyv_id";
            DataTable table = new DataTable("kimutatas");
            using (SqlDataAdapter da = new SqlDataAdapter(string.Format(sql, where), Program.g_ConnectionString))
            {
                da.SelectCommand.Parameters.AddWithValue("@city_id", Program.g_Settings.actCityID);
                da.SelectCommand.Parameters.AddWithValue("@tol", tol.Date);
                da.SelectCommand.Parameters.AddWithValue("@ig", ig.Date.AddDays(1));
                if (iktatokonyv_id != null) da.SelectCommand.Parameters.AddWithValue("@iktatokonyv_id", iktatokonyv_id);
                if (parErtek != null) da.SelectCommand.Parameters.AddWithValue(parNev, parErtek);
                da.Fill(table);
            }
            return table;
        }
    }
}
