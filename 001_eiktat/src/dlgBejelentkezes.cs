using System;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Login at start: closes with OK once Program.Bejelentkezes accepts the name and password;
    /// a wrong pair shows a warning and the dialog stays open.
    /// </summary>
    public partial class dlgBejelentkezes : Form
    {
        public dlgBejelentkezes()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool ok;
            try
            {
                ok = Program.Bejelentkezes(txtLoginNev.Text, txtJelszo.Text);
            }
            catch (Exception ex)
            {
                C.warningMsg("Hiba az adatbázis elérése során!\n" + ex.Message);
                return;
            }
            if (ok)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            C.warningMsg("Hibás felhasználónév vagy jelszó!");
            txtJelszo.Text = "";
            txtJelszo.Focus();
        }
    }
}
