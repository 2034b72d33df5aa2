/*
 * Checks the TwainGui scanning program. Main turns the page images placed in
 * ScannerStandIn.PagesFolder into one PDF in a target folder, and IktatoPdf in web mode returns
 * the PDF as bytes without saving a file. Pages are plain single-colour bitmaps drawn in memory,
 * and iTextSharp's PdfReader counts the resulting pages.
 */
using System.Drawing;
using System.IO;
using iTextSharp.text.pdf;
using NUnit.Framework;
using Twain.StandIn;
using TwainGui;

namespace eiktat.Tests
{
    [TestFixture]
    public class TwainGuiTests
    {
        /// <summary>
        /// Returns a 120×170 bitmap filled with one colour; the caller owns it.
        /// </summary>
        static Bitmap Page(Color color)
        {
            Bitmap page = new Bitmap(120, 170);
            using (Graphics g = Graphics.FromImage(page)) g.Clear(color);
            return page;
        }

        [Test]
        public void Main_WritesTheScannedPagesAsOnePdf()
        {
            string dir = Path.Combine(Path.GetTempPath(), "twain" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.CreateDirectory(ScannerStandIn.PagesFolder);
            try
            {
                Page(Color.White).Save(Path.Combine(ScannerStandIn.PagesFolder, "1.png"));
                Page(Color.Gray).Save(Path.Combine(ScannerStandIn.PagesFolder, "2.png"));
                // The arguments are the target folder and the base name, so "irat" yields
                // irat.pdf; 0 is the expected exit code.
                Assert.AreEqual(0, Program.Main(new[] { dir, "irat" }));
                Assert.AreEqual(2, new PdfReader(Path.Combine(dir, "irat.pdf")).NumberOfPages);
                // No intermediate LAP_*.png page files may remain next to the PDF.
                Assert.IsEmpty(Directory.GetFiles(dir, "LAP_*.png"));
            }
            finally
            {
                // PagesFolder is shared between runs, so it is removed even when an assertion
                // fails; leftover images would otherwise be scanned as extra pages next time.
                Directory.Delete(ScannerStandIn.PagesFolder, true);
                Directory.Delete(dir, true);
            }
        }

        [Test]
        public void CreatePDF_InWebModeReturnsTheBytesAndSavesNothing()
        {
            // Static, so it is set before the instance is created.
            IktatoPdf.WorkDirectory = Path.GetTempPath();
            IktatoPdf pdf = new IktatoPdf(true, null, "web");
            byte[] bytes = pdf.CreatePDF(ScannerStandIn.Scan(Page(Color.White)));
            Assert.IsFalse(pdf.FileSavedOK);
            Assert.AreEqual(1, new PdfReader(bytes).NumberOfPages);
            // An empty page list yields null instead of a PDF.
            Assert.IsNull(pdf.CreatePDF(new System.Collections.ArrayList()));
        }
    }
}
