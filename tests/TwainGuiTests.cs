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
        static Bitmap Page(Color color)
        {
            Bitmap page = new Bitmap(120, 170);
            using (Graphics g = Graphics.FromImage(page)) g.Clear(color);
            return page;
        }

        [Test]
        public void CreatePDF_WritesOnePagePerScannedImage()
        {
            string dir = Path.Combine(Path.GetTempPath(), "twain" + System.Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            IktatoPdf.WorkDirectory = dir;
            IktatoPdf pdf = new IktatoPdf(false, dir, "irat");
            Assert.IsNull(pdf.CreatePDF(ScannerStandIn.Scan(Page(Color.White), Page(Color.Gray))));
            Assert.IsTrue(pdf.FileSavedOK);
            Assert.AreEqual(2, new PdfReader(dir + "irat.pdf").NumberOfPages);
            Assert.IsEmpty(Directory.GetFiles(dir, "LAP_*.png"));
        }

        [Test]
        public void CreatePDF_InWebModeReturnsTheBytesAndSavesNothing()
        {
            IktatoPdf.WorkDirectory = Path.GetTempPath();
            IktatoPdf pdf = new IktatoPdf(true, null, "web");
            byte[] bytes = pdf.CreatePDF(ScannerStandIn.Scan(Page(Color.White)));
            Assert.IsFalse(pdf.FileSavedOK);
            Assert.AreEqual(1, new PdfReader(bytes).NumberOfPages);
            Assert.IsNull(pdf.CreatePDF(new System.Collections.ArrayList()));
        }
    }
}
