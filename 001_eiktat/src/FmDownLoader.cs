using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Downloads an update package with a progress bar and hands it to
    /// FmSysMentesBetoltesFrissites.DoUpdate. The host of the address the program names is
    /// replaced by the FrissitesLetoltesCime setting (a server on this machine); its path stays.
    /// A failed download is thrown to the caller after the window closes; a failed or cancelled one leaves no file.
    /// </summary>
    public partial class FmDownLoader : Form
    {
        private string url;
        private string celFajl;
        private WebClient client;
        private Exception hiba;

        public FmDownLoader()
        {
            InitializeComponent();
        }

        public static void Start(string url, string celFajl)
        {
            FmDownLoader f = new FmDownLoader();
            f.url = helyiCim(url);
            f.celFajl = celFajl;
            f.lblCim.Text = "Letöltés: " + f.url;
            DialogResult dr = f.ShowDialog();
            if (f.hiba != null) throw f.hiba;
            if (dr == DialogResult.OK) FmSysMentesBetoltesFrissites.DoUpdate(celFajl);
        }

        private static string helyiCim(string url)
        {
            Uri alap = new Uri(Properties.Settings.Default.FrissitesLetoltesCime);
            return new Uri(alap, new Uri(url).PathAndQuery.TrimStart('/')).ToString();
        }

        private void FmDownLoader_Shown(object sender, EventArgs e)
        {
            client = new WebClient();
            client.DownloadProgressChanged += (s, a) => { progressBar1.Value = a.ProgressPercentage; };
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            client.DownloadFileAsync(new Uri(url), celFajl);
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled) DialogResult = DialogResult.Cancel;
            else if (e.Error != null) { hiba = e.Error; DialogResult = DialogResult.Abort; }
            else DialogResult = DialogResult.OK;
            if (e.Cancelled || e.Error != null) System.IO.File.Delete(celFajl);   // as a download that never started
            client.Dispose();
        }

        private void btnMegse_Click(object sender, EventArgs e)
        {
            if (client != null && client.IsBusy) client.CancelAsync();
            else DialogResult = DialogResult.Cancel;
        }
    }
}
