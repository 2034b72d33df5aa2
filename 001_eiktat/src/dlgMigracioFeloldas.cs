using System;
using System.Windows.Forms;
using IktatMigralo.CSVMigrator.Console;

namespace e_iktat
{
    /// <summary>
    /// Unlocks the Migration tab with a licence key. The key is checked by the migration's own
    /// rule (MigrationConfigManager.ValidateKey against this database); only a key that passes is
    /// stored in the migration settings and closes the dialog with OK.
    /// </summary>
    public partial class dlgMigracioFeloldas : Form
    {
        public dlgMigracioFeloldas()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string kulcs = txtKulcs.Text.Trim();
            lblHiba.Text = "";
            if (!MigrationConfigManager.Instance.ValidateKey(kulcs, Program.g_ConnectionString))
            {
                lblHiba.Text = "Nem megfelelő kulcs!";
                return;
            }
            MigrationService.Instance.Config.Key = kulcs;
            MigrationService.Instance.SaveConfig();
            DialogResult = DialogResult.OK;
        }
    }
}
