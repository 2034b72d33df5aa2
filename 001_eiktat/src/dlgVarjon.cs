/*
 * A top-most "please wait" box showing a message and an endlessly cycling progress bar. Its timer
 * runs from creation, and on each tick it checks Program.DlgVarjonStopped, stopping and disposing
 * the dialog once that flag is set.
 */
using System;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class dlgVarjon : Form
    {

        public string ACT_INFO
        {
            set
            {
                lblInfo.Text = value;
                // Refresh paints the new text immediately, even if the message loop is busy.
                lblInfo.Refresh();
            }

            get
            { 
                return lblInfo.Text; 
            }
        }

        public dlgVarjon()
        {
            InitializeComponent();
        }

        private void dlgVarjon_Load(object sender, EventArgs e)
        {

        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            if (Program.DlgVarjonStopped)
            {
                timerProgress.Stop();    
                // Dispose, not Close: Mono ignores Close while a modal dialog is open, such as the
                // message box that often follows DlgVarjonStop.
                this.Dispose();
                return;
            }

            // The bar climbs one step per tick and wraps from 100 back to 0.
            ProgressBar1.Value++;

            if (ProgressBar1.Value == 100)
            {
                ProgressBar1.Value = 0;
            }
        }

        private void dlgVarjon_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped here only if it is still running.
            if (timerProgress.Enabled)
            {
                timerProgress.Stop();
            }
        }
    }
}
