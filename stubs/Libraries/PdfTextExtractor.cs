// Stand-in for iTextSharp.text.pdf.parser.PdfTextExtractor (the iText 5 class that
// iTextSharp.LGPLv2.Core lacks), written from its caller in 001_eiktat (PdfParser/EIktatPdfService.cs).
// It takes the PDF that the iTextSharp PdfReader has read and hands the text extraction on to PdfPig.
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        /// <summary>The text of the (1-based) page: its lines in the order they are drawn.</summary>
        public static string GetTextFromPage(PdfReader reader, int pageNumber)
        {
            RandomAccessFileOrArray file = reader.SafeFile;
            file.StartOffset = 0;
            file.ReOpen();
            byte[] pdf = new byte[file.Length];
            file.Seek(0);
            file.ReadFully(pdf);
            file.Close();
            using (UglyToad.PdfPig.PdfDocument document = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                return ContentOrderTextExtractor.GetText(document.GetPage(pageNumber));
            }
        }
    }
}
