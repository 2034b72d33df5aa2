using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace e_iktat
{
    /// <summary>
    /// Management report 5, "Egy ügyintéző iratai": The documents of one officer filed in the period, by where they are now (pie).
    /// The window sets MYDB (with its users, osztalyok and iktatokonyvek tables) and
    /// ACT_ChartMain, then calls SET_Ctrl, which draws the current year up to today.
    /// </summary>
    public partial class ctrlVezetoiKimutatas5 : UserControl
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

        public ctrlVezetoiKimutatas5()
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
                ugyintezo_user_id.MYDB = myDB;
                // The report opens on the logged-in user's own documents.
                ugyintezo_user_id.combo.Value = Program.g_Settings.actUser_id;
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
            if (ugyintezo_user_id.combo.Value == null)
            {
                C.warningMsg("Válasszon ügyintézőt!");
                return;
            }
            DataTable helyek = ctrlVezetoiKimutatas1.lekerdez("select iratok.win_irat_helye_id, COUNT(iratok.id) AS [Iratok] from iratok where {0} AND iratok.ugyintezo_user_id=@ugyintezo_user_id group by iratok.win_irat_helye_id",
                tol.DateTime, ig.DateTime, iktatokonyv_id.Value, "@ugyintezo_user_id", ugyintezo_user_id.combo.Value);
            DataTable table = new DataTable("ugyintezo_iratai");
            table.Columns.Add("Irat helye", typeof(string));
            table.Columns.Add("Iratok", typeof(int));
            foreach (DataRow hely in helyek.Rows)
            {
                string nev = hely["win_irat_helye_id"] == DBNull.Value ? "" : DataBaseEngine.IratHelyeGetNevFromSorszam(Convert.ToInt32(hely["win_irat_helye_id"]));
                table.Rows.Add(nev == "" ? "(ismeretlen)" : nev, Convert.ToInt32(hely["Iratok"]));
            }
            chartMain.ChartType = ChartType.PieChart;
            chartMain.TitleTop.Text = "Egy ügyintéző iratai (" + tol.DateTime.ToShortDateString() + " - " + ig.DateTime.ToShortDateString() + ")";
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
