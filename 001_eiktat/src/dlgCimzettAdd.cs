using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Picks an address-book entry and adds it as a recipient row (of the "cimzettek" table) to
    /// PROP_VIRT_CIM_TABLE, marked "tértivevényes" when ticked; the caller saves that table with
    /// the document.
    /// </summary>
    public partial class dlgCimzettAdd : Form
    {
        private DynmyDB myDB;
        public DynmyDB MYDB { get { return myDB; } set { myDB = value; } }
        private Guid actIrat_id;
        public Guid PROP_ACT_IRAT_ID { get { return actIrat_id; } set { actIrat_id = value; } }
        private DataTable virtCimTable;
        public DataTable PROP_VIRT_CIM_TABLE { get { return virtCimTable; } set { virtCimTable = value; } }

        public dlgCimzettAdd()
        {
            InitializeComponent();
        }

        private void dlgCimzettAdd_Load(object sender, EventArgs e)
        {
            ctrlCimzett.SET_Ctrl();
            ctrlCimzett.KATEGORIA = ctrlCimjegyzekSelectorOptData.k.cimzett;
        }

        private void btnHozzaad_Click(object sender, EventArgs e)
        {
            if (ctrlCimzett.combo.SelectedRow == null) { C.warningMsg("Nincs címzett kiválasztva!"); return; }
            DataRowView cim = (DataRowView)ctrlCimzett.combo.SelectedRow.ListObject;
            // Guid.Empty is the "too many hits" placeholder of the selector.
            if ((Guid)cim["id"] == Guid.Empty) return;
            if (virtCimTable.Select("cimjegyzek_id='" + cim["id"] + "'").Length != 0) { C.warningMsg("Ez a címzett már szerepel!"); return; }
            DataRow row = virtCimTable.NewRow();
            row["id"] = Guid.NewGuid();
            row["irat_id"] = actIrat_id;
            row["cimjegyzek_id"] = cim["id"];
            row["nev"] = cim["nev"];
            row["iranyitoszam"] = cim["iranyitoszam"];
            row["telepules_id"] = cim["telepules_id"];
            row["utca_hsz"] = cim["utca_hsz"];
            row["tertiveveny"] = tertiveveny.Checked;
            row["címzettek"] = CEiktat.getUgyfelCimAndAzonosito((Guid)cim["id"], myDB);
            virtCimTable.Rows.Add(row);
            DialogResult = DialogResult.OK;
        }
    }
}
