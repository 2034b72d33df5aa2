using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Edits the arrival data of ACT_IRAT_ROW (lookups from MYDB). OK writes the fields into the
    /// row; the caller saves it.
    /// </summary>
    public partial class dlgErkeztetesiAdatokModositasa : Form
    {
        private DynmyDB myDB;
        public DynmyDB MYDB { get { return myDB; } set { myDB = value; } }
        private DataRow actIratRow;
        public DataRow ACT_IRAT_ROW { get { return actIratRow; } set { actIratRow = value; } }

        public dlgErkeztetesiAdatokModositasa()
        {
            InitializeComponent();
        }

        private void dlgErkeztetesiAdatokModositasa_Load(object sender, EventArgs e)
        {
            lblErkAzon.Text = "Érkeztetési azonosító: " + actIratRow["erkeztetesi_azonosito"];
            // The row goes in before the database: setting MYDB fills the fields from it.
            ctrlErkeztetesModositas1.ACT_IRAT_ROW = actIratRow;
            ctrlErkeztetesModositas1.MYDB = myDB;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ctrlErkeztetesModositas1.saveCtrl();
            DialogResult = DialogResult.OK;
        }
    }
}
