using System;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Asks for the user identifier and registration key (as on RENDSZER/Alapadatok). Only a pair
    /// that passes CEiktat.isHaveAndValidFelhAzonAndRegSzam is stored (settings and the cities
    /// row); any other leaves the stored pair as it was.
    /// </summary>
    public partial class dlgAddKulcsEsAzonosito : Form
    {
        public dlgAddKulcsEsAzonosito()
        {
            InitializeComponent();
        }

        private void dlgAddKulcsEsAzonosito_Load(object sender, EventArgs e)
        {
            txtFelhAzon.Text = Program.g_Settings.actFelhasznaloiAzonosito;
            txtRegSzam.Text = Program.g_Settings.actRegSzam;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string azon = txtFelhAzon.Text.Trim(), kulcs = txtRegSzam.Text.Trim();
            long szam;
            string regiAzon = Program.g_Settings.actFelhasznaloiAzonosito, regiKulcs = Program.g_Settings.actRegSzam;
            Program.g_Settings.actFelhasznaloiAzonosito = azon;
            Program.g_Settings.actRegSzam = kulcs;
            // The check converts the key to a number, so anything else is refused before it.
            if (azon == "" || !long.TryParse(kulcs, out szam) || !CEiktat.isHaveAndValidFelhAzonAndRegSzam())
            {
                Program.g_Settings.actFelhasznaloiAzonosito = regiAzon;
                Program.g_Settings.actRegSzam = regiKulcs;
                lblHiba.Text = "A felhasználói azonosító és a kulcs kombinációja nem megfelelő!";
                return;
            }
            ParamSQL.Exec("Update cities Set o_taratalek1=@p0, o_taratalek3=@p1 Where id=@p2", kulcs, azon, Program.g_Settings.actCityID);
            DialogResult = DialogResult.OK;
        }
    }
}
