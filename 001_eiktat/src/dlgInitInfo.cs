/*
 * A start-up progress window. Callers push numbered status lines through WriteInfo and connection
 * details through ACT_CONN_INFO. On closing, the status lines are written to
 * Data\lastbootmessages.txt. The progress bar tracks the number of lines, and its Maximum keeps
 * growing so the value always fits.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;


namespace e_iktat
{
    public partial class dlgInitInfo : Form
    {

      
        public string ACT_CONN_INFO {
            get { 
                return txtConnInfo.Text; 
            }

            // Each set appends a line, and the text from "Pwd" or "Password" (any case) onward is
            // dropped: "Server=x;Pwd=y" shows as "Server=x;".
            set {
                int ind = value.IndexOf("Pwd", StringComparison.OrdinalIgnoreCase);
                int indPassword = value.IndexOf("Password", StringComparison.OrdinalIgnoreCase);
                // Whichever keyword appears first wins, so the cut happens at the earliest
                // password marker.
                if (indPassword >= 0 && (ind < 0 || indPassword < ind))
                {
                    ind = indPassword;
                }
                if (ind >= 0)
                {
                    value = value.Substring(0, ind);
                }

                txtConnInfo.Text += value + Environment.NewLine;
            }
        }

        public dlgInitInfo()
        {
            InitializeComponent();
        }

        private void dlgHianyzoAdatok_Load(object sender, EventArgs e)
        {

        }


        public void listClear()
        {
            lbMain.Items.Clear();
        }

        public void WriteInfo(string Str)
        {
            // Numbering is 1-based from the count before the add, giving "1. text", "2. text" and
            // so on. After listClear it starts again at 1.
            lbMain.Items.Add((lbMain.Items.Count + 1).ToString() + ". " + Str);
            lbMain.SelectedIndex = lbMain.Items.Count - 1;
            // Assigning Value raises ValueChanged, which widens Maximum before the next line can
            // overflow it.
            progressBar.Value = lbMain.Items.Count;
            // Refresh repaints at once, so each line appears without waiting for the message loop.
            this.Refresh();
        }

        public void saveInfoToFile()
        {
            string[] outTxts = new string[lbMain.Items.Count];
            for (int i = 0; i < lbMain.Items.Count; i++)
            {
                outTxts[i] = lbMain.Items[i].ToString();
            }

            try
            {
                // The file is overwritten each time and encoded in code page 1250. A failure such
                // as a missing Data folder is silently ignored.
                File.WriteAllLines(Application.StartupPath + "\\Data\\lastbootmessages.txt", outTxts, Encoding.GetEncoding(1250));
            }
            catch (Exception)
            {
            }
        }

        private void chkPause_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPause.Checked)
            {
                // Sleep blocks the calling UI thread for 10 seconds. Unchecking then re-raises
                // this handler, which does nothing because Checked is false.
                Thread.Sleep(10000);
                chkPause.Checked = false;
            }
        }

        private void progressBar_ValueChanged(object sender, EventArgs e)
        {
            // Maximum grows by 2 whenever Value comes within 2 of it. For example, with Maximum
            // 200 and Value 199, 201 > 200 raises Maximum to 202.
            if (progressBar.Value + 2 > progressBar.Maximum)
            {
                progressBar.Maximum = progressBar.Maximum + 2;
            }
        }

        private void dlgInitInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            saveInfoToFile();
        }
    }
}
