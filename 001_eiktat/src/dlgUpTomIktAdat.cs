using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Edits one item of a mass filing (client and subject of the tomeges_iktatas_adatok row
    /// ACT_Row_id in MYDB). The caller reads ctrlUgyfelek and txtTomIktAdatTargy after OK and saves.
    /// </summary>
    public partial class dlgUpTomIktAdat : Form
    {
        private DynmyDB myDB;
        public DynmyDB MYDB { get { return myDB; } set { myDB = value; } }
        private Guid actRow_id;
        public Guid ACT_Row_id { get { return actRow_id; } set { actRow_id = value; } }

        public dlgUpTomIktAdat()
        {
            InitializeComponent();
        }

        private void dlgUpTomIktAdat_Load(object sender, EventArgs e)
        {
            ctrlUgyfelek.SET_Ctrl();
            ctrlUgyfelek.KATEGORIA = ctrlCimjegyzekSelectorOptData.k.ugyfel;
            DataRow[] r = myDB.mySet.Tables["tomeges_iktatas_adatok"].Select("id='" + actRow_id + "'");
            if (r.Length == 0) return;
            if (!r[0].IsNull("ugyfel_id")) ctrlUgyfelek.SET_LoadAnItem((Guid)r[0]["ugyfel_id"]);
            txtTomIktAdatTargy.Text = r[0]["targy"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            C.combosLeaveEvent(ctrlUgyfelek.combo);
            if (!C.chkTextsEmpty(new Control[] { txtTomIktAdatTargy })) return;
            DialogResult = DialogResult.OK;
        }
    }
}
