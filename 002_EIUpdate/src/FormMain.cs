using System;
using System.IO;
using System.Windows.Forms;

namespace EIUpdate
{
    public partial class FormMain : Form
    {
        private UpdateProc m_updateProc;

        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            Refresh();

            // The updater runs from the EIUpdate folder below the folder of e-iktat.exe.
            m_updateProc = new UpdateProc(Directory.GetParent(Application.StartupPath).FullName);
            m_updateProc.m_sendMessage = new SendProcMessage(AppendMessage);

            btnFrissites.Enabled = ReadVersions();
        }

        /// <summary>
        /// Reads and shows the versions of the installed program, the update and the database.
        /// True when the update can be run.
        /// </summary>
        private bool ReadVersions()
        {
            Cursor = Cursors.WaitCursor;
            bool bRet = m_updateProc.CheckVersions();
            Cursor = Cursors.Default;

            lblEIktatMappa.Text = m_updateProc.EIktatDirectory;
            lblProgramVerzio.Text = VersionText(m_updateProc.VersionProgram);
            lblProgramDbVerzio.Text = VersionText(m_updateProc.VersionProgramDatabase);
            lblFrissitesVerzio.Text = VersionText(m_updateProc.VersionUpdateProgram);
            lblFrissitesDbVerzio.Text = VersionText(m_updateProc.VersionUpdateDatabase);
            lblAdatbazisVerzio.Text = VersionText(m_updateProc.VersionDatabase);

            if (m_updateProc.ErrorMessage != "")
            {
                AppendMessage(m_updateProc.ErrorMessage.Replace("\n", Environment.NewLine), 1, 1);
            }

            return bRet;
        }

        private static string VersionText(Version version)
        {
            return version == null ? "-" : version.ToString();
        }

        private void AppendMessage(String strMessage, int iNewLineBefore, int iNewLineAfter)
        {
            for (int i = 0; i < iNewLineBefore; i++)
            {
                txtUzenetek.AppendText(Environment.NewLine);
            }
            txtUzenetek.AppendText(strMessage);
            for (int i = 0; i < iNewLineAfter; i++)
            {
                txtUzenetek.AppendText(Environment.NewLine);
            }
            txtUzenetek.Refresh();
        }

        /// <summary>
        /// Copies the program files, upgrades the database and sets up the Backup folder. The
        /// update files are removed and the new versions shown only after a successful update, so
        /// a failed one can be rerun.
        /// </summary>
        private void btnFrissites_Click(object sender, EventArgs e)
        {
            btnFrissites.Enabled = false;
            Cursor = Cursors.WaitCursor;

            bool bOk = m_updateProc.DoUpdate();
            m_updateProc.SetBackupDir();
            Cursor = Cursors.Default;

            if (bOk)
            {
                m_updateProc.DeleteUpdateFiles();
                ReadVersions();
            }
        }

        private void btnKilepes_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
