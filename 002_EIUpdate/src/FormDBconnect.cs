using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EIUpdate
{
    /// <summary>
    /// Asks for the database connection when the stored settings do not reach the database.
    /// </summary>
    public partial class FormDBconnect : Form
    {
        private static string sm_strConnInfo = "";

        public FormDBconnect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The connection string that the user's last successful VerifyDbConnection opened.
        /// </summary>
        public static string CONNINFO
        {
            get { return sm_strConnInfo; }
        }

        /// <summary>
        /// Shows the dialog with the suggested connection string. True when the connection that
        /// the user gave opened; it is then kept in CONNINFO.
        /// </summary>
        public static bool VerifyDbConnection(string strSuggestedConnStr)
        {
            using (FormDBconnect form = new FormDBconnect())
            {
                form.txtKapcsolat.Text = strSuggestedConnStr;
                if (form.ShowDialog() != DialogResult.OK)
                    return false;

                sm_strConnInfo = form.txtKapcsolat.Text;
                return true;
            }
        }

        private void btnKapcsolodas_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(txtKapcsolat.Text))
                {
                    db.Open();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nem sikerült kapcsolódni az adatbázishoz!\n\n" + ex.Message);
            }
        }
    }
}
