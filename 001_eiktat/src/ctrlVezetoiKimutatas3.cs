using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace e_iktat
{
    /// <summary>
    /// Management report 3, "Havi forgalmi statisztika": Incoming, outgoing and internal documents filed per month of the period (columns).
    /// The window sets MYDB (with its users, osztalyok and iktatokonyvek tables) and
    /// ACT_ChartMain, then calls SET_Ctrl, which draws the current year up to today.
    /// </summary>
    public partial class ctrlVezetoiKimutatas3 : UserControl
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

        public ctrlVezetoiKimutatas3()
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
            DataTable iratok = ctrlVezetoiKimutatas1.lekerdez("select iratok.iktatas_idopontja, iratok.irat_iranya from iratok where {0}", tol.DateTime, ig.DateTime, iktatokonyv_id.Value, null, null);
            DataTable table = new DataTable("havi");
            table.Columns.Add("Hónap", typeof(string));
            table.Columns.Add("Bejövő", typeof(int));
            table.Columns.Add("Kimenő", typeof(int));
            table.Columns.Add("Belső", typeof(int));
            // One row for every month of the period, also for the empty ones.
            for (DateTime ho = new DateTime(tol.DateTime.Year, tol.DateTime.Month, 1); ho <= ig.DateTime; ho = ho.AddMonths(1))
            {
                table.Rows.Add(ho.ToString("yyyy. MMMM", new System.Globalization.CultureInfo("hu-HU")), 0, 0, 0);
            }
            foreach (DataRow irat in iratok.Rows)
            {
                DateTime ido = (DateTime)irat["iktatas_idopontja"];
                int sor = (ido.Year - tol.DateTime.Year) * 12 + ido.Month - tol.DateTime.Month;
                // 1 incoming, 2 outgoing, 3 internal; an unknown direction counts as incoming.
                int irany = irat["irat_iranya"] == DBNull.Value ? 1 : Convert.ToInt32(irat["irat_iranya"]);
                string oszlop = irany == 2 ? "Kimenő" : irany == 3 ? "Belső" : "Bejövő";
                table.Rows[sor][oszlop] = (int)table.Rows[sor][oszlop] + 1;
            }
            chartMain.ChartType = ChartType.ColumnChart;
            chartMain.TitleTop.Text = "Havi forgalmi statisztika (" + tol.DateTime.ToShortDateString() + " - " + ig.DateTime.ToShortDateString() + ")";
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
