using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace e_iktat
{
    /// <summary>
    /// Management report 2, "Iratok megoszlása ágazati jelenként": The documents filed in the period, by sector code (pie).
    /// The window sets MYDB (with its users, osztalyok and iktatokonyvek tables) and
    /// ACT_ChartMain, then calls SET_Ctrl, which draws the current year up to today.
    /// </summary>
    public partial class ctrlVezetoiKimutatas2 : UserControl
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

        public ctrlVezetoiKimutatas2()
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
            string sql = "select ISNULL(torzsadatok.kod+' ','')+ISNULL(torzsadatok.nev,'(nincs besorolva)') AS [Ágazati jel], COUNT(iratok.id) AS [Iratok] " +
                "from iratok LEFT OUTER JOIN torzsadatok ON iratok.agazati_besorolas_id=torzsadatok.id where {0}" +
                " group by torzsadatok.kod, torzsadatok.nev order by [Iratok] desc";
            DataTable table = ctrlVezetoiKimutatas1.lekerdez(sql, tol.DateTime, ig.DateTime, iktatokonyv_id.Value, null, null);
            chartMain.ChartType = ChartType.PieChart;
            chartMain.TitleTop.Text = "Iratok megoszlása ágazati jelenként (" + tol.DateTime.ToShortDateString() + " - " + ig.DateTime.ToShortDateString() + ")";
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
    }
}
