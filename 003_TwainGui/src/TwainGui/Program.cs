using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace TwainGui
{
    static class Program
    {
        /// <summary>
        /// TwainGui.exe &lt;folder&gt; &lt;name&gt;, as the DMS passes them: scans the pages and writes
        /// &lt;folder&gt;/&lt;name&gt;.pdf. With no pages it says so, writes nothing and returns 1.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            ArrayList lapok = new TwainLib.Twain().TransferPictures();
            if (lapok.Count == 0)
            {
                MessageBox.Show("Nem érkezett lap a szkennerről, a PDF nem készült el.", "Szkennelés");
                return 1;
            }
            // IktatoPdf joins the folder and the name directly, so the folder ends with a separator.
            string mappa = args[0].TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            IktatoPdf.WorkDirectory = mappa;
            new IktatoPdf(false, mappa, args[1]).CreatePDF(lapok);
            return 0;
        }
    }
}
