/*
 * Shows an outgoing document's details read-only at load; the modify button unlocks the embedded
 * control and save button, and save checks the subject field before writing and closing with OK.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;

namespace e_iktat
{
    public partial class FmDetailsKimenoIrat : Form
    {
        public FmDetailsKimenoIrat()
        {
            InitializeComponent();
        }
        private void FmDetailsKimenoIrat_Load(object sender, EventArgs e)
        {
            ctrlDetailsKimenoIrat1.Enabled = false;
            btnSaveAndDialogOK.Enabled = false;
        }

        private void btnModosit_Click(object sender, EventArgs e)
        {
            ctrlDetailsKimenoIrat1.Enabled = true;
            btnSaveAndDialogOK.Enabled = true;
            // Disabling itself makes unlocking one-way for this form instance.
            btnModosit.Enabled = false;
        }

        private void btnSaveAndDialogOK_Click(object sender, EventArgs e)
        {
            // A false result leaves the form open, saving nothing.
            if (!C.chkTextsEmpty(new Control[] { ctrlDetailsKimenoIrat1.irat_targya}))
            {
                return;
            }
            // Writes changes only if editing was unlocked.
            if (ctrlDetailsKimenoIrat1.Enabled) ctrlDetailsKimenoIrat1.UPDATECtrl();
            DialogResult = DialogResult.OK;
        }
    }
}
