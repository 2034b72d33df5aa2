using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace e_iktat
{
    /// <summary>
    /// Management report 4, "Elintézési idők statisztikája": How many days the documents filed in the period took from filing to settlement, in bands (columns); open ones are not counted.
    /// The window sets MYDB (with its users, osztalyok and iktatokonyvek tables) and
    /// ACT_ChartMain, then calls SET_Ctrl, which draws the current year up to today.
    /// </summary>
    public partial class ctrlVezetoiKimutatas4 : UserControl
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

        // Upper limits (days) of the bands; the last band takes the rest.
        private static readonly int[] savok = { 8, 15, 30, 60, int.MaxValue };
        private static readonly string[] savNevek = { "0-8 nap", "9-15 nap", "16-30 nap", "31-60 nap", "60 nap felett" };

        public ctrlVezetoiKimutatas4()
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
            DataTable iratok = ctrlVezetoiKimutatas1.lekerdez("select iratok.iktatas_idopontja, iratok.elintezes_idopontja from iratok where {0} AND iratok.elintezes_idopontja is not NULL", tol.DateTime, ig.DateTime, iktatokonyv_id.Value, null, null);
            DataTable table = new DataTable("elintezesi_idok");
            table.Columns.Add("Elintézési idő", typeof(string));
            table.Columns.Add("Iratok", typeof(int));
            for (int i = 0; i < savok.Length; i++)
            {
                table.Rows.Add(savNevek[i], 0);
            }
            foreach (DataRow irat in iratok.Rows)
            {
                int napok = (((DateTime)irat["elintezes_idopontja"]).Date - ((DateTime)irat["iktatas_idopontja"]).Date).Days;
                int sav = 0;
                while (sav < savok.Length - 1 && napok > savok[sav]) sav++;
                table.Rows[sav]["Iratok"] = (int)table.Rows[sav]["Iratok"] + 1;
            }
            chartMain.ChartType = ChartType.ColumnChart;
            chartMain.TitleTop.Text = "Elintézési idők statisztikája (" + tol.DateTime.ToShortDateString() + " - " + ig.DateTime.ToShortDateString() + ")";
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
