using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace e_iktat
{
    /// <summary>
    /// The shared part of the management reports ctrlVezetoiKimutatas1-5: the period and the book
    /// on gbMain. The window sets MYDB (with its users, osztalyok and iktatokonyvek tables) and
    /// ACT_ChartMain, then calls SET_Ctrl, which draws the current year up to today. A report gives
    /// its table in kimutatas (null: nothing to draw); the chart's title is gbMain's text with the period.
    /// </summary>
    public partial class ctrlBaseVezetoiKimutatas : UserControl
    {
        protected DynmyDB myDB;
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

        protected ChartType chartTipus = ChartType.PieChart;
        private bool listsSet;

        public ctrlBaseVezetoiKimutatas()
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
                setLists();
                tol.Value = new DateTime(DateTime.Now.Year, 1, 1);
                ig.Value = DateTime.Now.Date;
                listsSet = true;
            }
            doKimutatas();
        }

        /// <summary>The report's own lists, set once before it is first drawn.</summary>
        protected virtual void setLists()
        {
        }

        protected virtual DataTable kimutatas()
        {
            return null;
        }

        private void doKimutatas()
        {
            if (tol.Value == null || ig.Value == null)
            {
                C.warningMsg("Adja meg az időszakot!");
                return;
            }
            DataTable table = kimutatas();
            if (table == null) return;
            chartMain.ChartType = chartTipus;
            chartMain.TitleTop.Text = gbMain.Text + " (" + tol.DateTime.ToShortDateString() + " - " + ig.DateTime.ToShortDateString() + ")";
            chartMain.DataSource = table.DefaultView;
        }

        /// <summary>
        /// Runs a report query of the documents of the current city filed from tol up to and
        /// including ig, not cancelled, of the chosen book if one is chosen: {0} in sql stands for
        /// these conditions, @p4 for the value ertek.
        /// </summary>
        protected DataTable lekerdez(string sql, object ertek = null)
        {
            string where = "(iratok.city_id=@p0 OR iratok.city_id is NULL) AND ISNULL(iratok.storno,0)=0 " +
                "AND iratok.iktatas_idopontja>=@p1 AND iratok.iktatas_idopontja<@p2";
            if (iktatokonyv_id.Value != null) where += " AND iratok.iktatokonyv_id=@p3";
            return ParamSQL.Refill(new DataSet(), string.Format(sql, where), "kimutatas",
                Program.g_Settings.actCityID, tol.DateTime.Date, ig.DateTime.Date.AddDays(1), iktatokonyv_id.Value, ertek);
        }

        private void btnLekerdez_Click(object sender, EventArgs e)
        {
            doKimutatas();
        }

        protected void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }
    }
}
