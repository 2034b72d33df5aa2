/*
 * Builds a PDF from scanned pages that arrive as Windows global memory handles holding
 * device-independent bitmaps, with one page per image. CreatePDF locks each handle and uses
 * GetPixelInfo to find where the pixel bits start. It then saves the bitmap to a temporary PNG in
 * WorkDirectory through Gdip, frees the handle, and adds the PNG scaled to the page's printable
 * area. Output goes to a file in DocumentDirectory named after docName, or to memory returned as
 * bytes in web mode. The directory fields are static, so every instance shares them.
 */
using System;
using System.Runtime.InteropServices;
using iTextSharp.text.pdf;
using iTextSharp.text;
using GdiPlusLib;
using System.IO;

namespace TwainGui
{
    class IktatoPdf
    {
        #region Publikus és private tagok
        /// <summary>
        /// CreatePDF locks, unlocks and frees the handles passed in its list through these imports;
        /// GlobalLock yields the pointer to the bitmap header.
        /// </summary>
        [DllImport("kernel32")]
        internal static extern IntPtr GlobalLock(IntPtr handle);
        [DllImport("kernel32")]
        internal static extern IntPtr GlobalFree(IntPtr handle);
        [DllImport("kernel32")]
        internal static extern bool GlobalUnlock(IntPtr handle);
        private bool IsWebLink;
        /// <summary>
        /// Set as soon as the output file stream is created, before any page is written; it stays
        /// false in web mode.
        /// </summary>
        private bool fileSaved = false;
        #region Konstansok
        private static string m_strDefaultDocumentDirectory = "c:\\Program Files\\ExampleVendor\\E-Iktato\\Dokumentumok\\";
        private static string m_strDefaultWorkDirectory = "c:\\Program Files\\ExampleVendor\\E-Iktato\\Dokumentumok\\";
        #endregion
        static string m_strDocumentDirectory;
        static string m_strWorkDirectory;
        private string docName = "";
        #endregion
        #region Konstruktorok
        
        /// <summary>
        /// A PDF konvertálás konstruktora
        /// </summary>
        /// <param name="isWebLink">Megmondja, hogy weboldalként indult-e a program 
        /// - ilyenkor a dokumentumok nem kerülnek elmentésre</param>
        /// <param name="docPath">A DMS által átadott konvertálandó dokumentum útvonala</param>
        /// <param name="docName">A DMS által átadott dokumentum név (kiterjesztés nélkül)</param>
        public IktatoPdf(bool isWebLink,string docPath,string docName)
        {
            this.IsWebLink = isWebLink;
            if (!string.IsNullOrEmpty(docName))
            this.docName = docName;
            // Because the field is static, a non-empty path here changes DocumentDirectory for
            // every instance, not only this one.
            if (!string.IsNullOrEmpty(docPath)) 
                IktatoPdf.m_strDocumentDirectory = docPath;
        }
        #endregion
        #region Publikus tulajdonságok
        public static string DocumentDirectory
        {
            get
            {
                // An empty or null value is replaced by the default and stored, so later reads
                // return the default as well.
                if (string.IsNullOrEmpty(m_strDocumentDirectory))
                    m_strDocumentDirectory = m_strDefaultDocumentDirectory;
                return m_strDocumentDirectory;
            }
            set
            {
                m_strDocumentDirectory = value;
            }
        }
        public static string WorkDirectory
        {
            get
            {
                if (string.IsNullOrEmpty(m_strWorkDirectory))
                    m_strWorkDirectory = m_strDefaultWorkDirectory;
                return m_strWorkDirectory;
            }
            set
            {
                m_strWorkDirectory = value;
            }
        }

        /// <summary>
         /// Megmondja, hogy a dokumentum mentése sikeres volt-e?
         /// </summary>
         public bool FileSavedOK
         {
             get { return this.fileSaved; }
         }
        #endregion
        #region Publikus metódusok
        /// <summary>
        /// Az átadott listában lévő dokumentumokból a lista sorrendjében 
        /// létrehozza a PDF-et, minden képet külön oldalra téve.
        /// </summary>
        /// <param name="arrImages">Dokumentum lista</param>
        /// <returns>PDF-et - ha webről indult a progi</returns>
        public Byte[] CreatePDF(System.Collections.ArrayList arrImages)
        {
            // Stays null when the list is empty or when not in web mode.
            Byte[] res = null;

            if (arrImages.Count > 0)
            {
                Document pdfDoc = new iTextSharp.text.Document();
                // With an empty docName the file is named just ".pdf" in the directory.
                String PDFFileName = DocumentDirectory + this.docName + ".pdf";
                System.IO.MemoryStream mem = null;
                PdfWriter wrtPDF;
                if (IsWebLink)
                {
                    mem = new System.IO.MemoryStream();
                    wrtPDF = PdfWriter.GetInstance(pdfDoc, mem);
                }
                else
                {
                    System.IO.FileStream fs = new System.IO.FileStream(PDFFileName, System.IO.FileMode.Create);
                    wrtPDF = PdfWriter.GetInstance(pdfDoc, fs);
                    fileSaved = true;
                }
                pdfDoc.Open();
                // Printable area inside the margins, used as the bound each image is scaled into.
                float iPageWidth = pdfDoc.PageSize.Width - pdfDoc.LeftMargin - pdfDoc.RightMargin;
                float iPageHeight = pdfDoc.PageSize.Height - pdfDoc.TopMargin - pdfDoc.BottomMargin;
                for (Int32 i = 0; i < arrImages.Count; i++)
                {
                    // Open already provides the first page, so a new page is started only from the
                    // second image on.
                    if (i > 0)
                        pdfDoc.NewPage();
                    IntPtr hGlobal = TwainGui.IktatoPdf.GlobalLock((System.IntPtr)arrImages[i]);
                    IntPtr ptrPixels = GetPixelInfo(hGlobal);
                    // Index 7 gives LAP_0007.png; each page's file is deleted once added, so only
                    // one temporary file exists at a time.
                    String sFilename = TwainGui.IktatoPdf.WorkDirectory
                        + "LAP_" + i.ToString("D4") + ".png";
                    Gdip.SaveDIBtoFile(sFilename, hGlobal, ptrPixels);
                    TwainGui.IktatoPdf.GlobalUnlock((System.IntPtr)arrImages[i]);
                    // The handle is freed here, so the caller's list entries must not be used
                    // after this method runs.
                    TwainGui.IktatoPdf.GlobalFree((System.IntPtr)arrImages[i]);
                    iTextSharp.text.Image jpg = iTextSharp.text.Image.GetInstance(sFilename);
                    // ScaleToFit keeps the aspect ratio while fitting within both bounds.
                    jpg.ScaleToFit(iPageWidth, iPageHeight); // Méretarány
                    pdfDoc.Add((iTextSharp.text.Image)jpg);
                    File.Delete(sFilename);
                }
                pdfDoc.Close();
                wrtPDF.Close();
                if (IsWebLink && mem != null)
                {
                    // The bytes are taken only after the document and writer are closed, so the
                    // PDF is complete.
                    res = mem.ToArray();
                    mem.Flush();
                    mem.Close();
                }
            }
            return res;
        }
        #endregion
        #region Private metódusok
        /// <summary>
        /// Lekérdezi a pixel információkat
        /// </summary>
        protected IntPtr GetPixelInfo(IntPtr ptrBitmap)
        {
            // The header is copied from the locked memory into this object in place.
            BITMAPINFOHEADER bi = new BITMAPINFOHEADER();

            Marshal.PtrToStructure(ptrBitmap, bi);


            if (bi.biSizeImage == 0)
            {
                // Rows are padded to 32-bit boundaries; width 101 at 24 bits gives 2424 bits,
                // rounded to 2432, i.e. 304 bytes per row, times the height.
                bi.biSizeImage = ((((bi.biWidth * bi.biBitCount) + 31) & ~31) >> 3)
                                         * bi.biHeight;
            }

            int p = bi.biClrUsed;
            // A zero colour count at 8 bits or fewer means a full palette, e.g. 8 bits gives 256
            // entries.
            if ((p == 0) && (bi.biBitCount <= 8))
            {
                p = 1 << bi.biBitCount;
            }
            // Each palette entry takes 4 bytes, so pixels start past the header and the table; 256
            // entries with a 40-byte header put them 1064 bytes in.
            p = (p * 4) + bi.biSize;
            return (IntPtr)((long)ptrBitmap + p);
        }
        #endregion
    }
}
