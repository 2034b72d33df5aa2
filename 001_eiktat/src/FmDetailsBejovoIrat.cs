/*
 * Shows an incoming document in ctrlDetailsBejovoIrat1, read-only at first: Load disables the
 * control and the save button, and "Adatok módosítása" unlocks both and disables itself. Saving
 * checks irat_targya before returning DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;

namespace e_iktat
{
    public partial class FmDetailsBejovoIrat : Form
    {
        public FmDetailsBejovoIrat()
        {
            InitializeComponent();
        }
        private void FmDetailsBejovoIrat_Load(object sender, EventArgs e)
        {
            ctrlDetailsBejovoIrat1.Enabled = false;
            btnSaveAndDialogOK.Enabled = false;
        }

        private void btnModosit_Click(object sender, EventArgs e)
        {
            ctrlDetailsBejovoIrat1.Enabled = true;
            btnSaveAndDialogOK.Enabled = true;
            btnModosit.Enabled = false;
        }

        private void btnSaveAndDialogOK_Click(object sender, EventArgs e)
        {
            // If the check fails, the method returns here and the dialog stays open.
            if (!C.chkTextsEmpty(new Control[] { ctrlDetailsBejovoIrat1.irat_targya}))
            {
                return;
            }
            // UPDATECtrl runs only once the control has been unlocked, and setting DialogResult
            // then closes the modal window.
            if (ctrlDetailsBejovoIrat1.Enabled) ctrlDetailsBejovoIrat1.UPDATECtrl();
            DialogResult = DialogResult.OK;
        }
    }
}
