using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// The registration data of one case (book PROP_ACT_IKTKONYV_ID, main number
    /// PROP_ACT_FOSZAM) on two tabs: the documents of the case in ultraGridIratok (filled and
    /// handled by the window) and their A-data sheets (a_adatlapok_win), which
    /// getOrRefresh_AadatlapTable loads.
    /// </summary>
    public partial class ctrlIktatasiAdatokTab : UserControl
    {
        private DynmyDB myDB;
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        private Guid actIktkonyvId;
        public Guid PROP_ACT_IKTKONYV_ID
        {
            get { return actIktkonyvId; }
            set { actIktkonyvId = value; }
        }

        private int actFoszam;
        public int PROP_ACT_FOSZAM
        {
            get { return actFoszam; }
            set { actFoszam = value; }
        }

        private DataTable aadatlapTable;

        public ctrlIktatasiAdatokTab()
        {
            InitializeComponent();
        }

        public void setCtrl()
        {
            tabIratok.Text = "Iratok (" + ultraGridIratok.Rows.Count + ")";
            getOrRefresh_AadatlapTable();
        }

        /// <summary>
        /// Loads the A-data sheets of the case's documents, by sub-number.
        /// </summary>
        public void getOrRefresh_AadatlapTable()
        {
            DataTable table = ParamSQL.Refill(new DataSet(), "select iratok.iktatoszam AS [Iktatószám], a_adatlapok_win.* from a_adatlapok_win INNER JOIN iratok ON a_adatlapok_win.irat_id=iratok.id " +
                "where iratok.iktatokonyv_id=@p0 AND iratok.foszam=@p1 order by iratok.alszam", "a_adatlapok", actIktkonyvId, actFoszam);
            bool first = aadatlapTable == null;
            aadatlapTable = table;
            gridAadatlap.DataSource = aadatlapTable;
            if (first)
            {
                gridAadatlap.DisplayLayout.Bands[0].Columns["id"].Hidden = true;
                gridAadatlap.DisplayLayout.Bands[0].Columns["irat_id"].Hidden = true;
                gridAadatlap.DisplayLayout.Bands[0].Columns["alairo_user_id"].Hidden = true;
                C.ultraGridReadonly(gridAadatlap);
            }
            tabAadatlap.Text = "A adatlapok (" + aadatlapTable.Rows.Count + ")";
        }
    }
}
