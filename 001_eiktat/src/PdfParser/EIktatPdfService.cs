/*
 * Imports OCR-scanned PDFs from the configured folder. Each PDF's text is attached to an irat,
 * found either from a Guid in an ID_ file name or from the iktatoszam on a separator page.
 * ScanOcrResultFolder walks the files in name order and extracts text with PdfToText. It stores
 * the text through SavePdfTextToDatabase, which relies on the static DB that the scan creates
 * first. Matched non-ID_ PDFs are also copied into attachment storage and recorded in
 * csatolt_iratok. Processed files are deleted, and the iktatoszam values that failed are shown in
 * a message box at the end.
 */
using System;
using System.Collections.Generic;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using System.IO;
using System.Data;
using log4net;
using System.Windows.Forms;

namespace e_iktat.PdfParser
{
    public class EIktatPdfService
    {
        /// <summary>
        /// Shared connection object, replaced at the start of every ScanOcrResultFolder call;
        /// nothing else assigns it.
        /// </summary>
        private static DynmyDB DB;

        private static readonly ILog logger = LogManager.GetLogger(typeof(EIktatPdfService));

        /// <summary>
        /// Ten characters long: a PDF whose extracted text begins with it is a separator page, and
        /// Substring(10) in the scan takes exactly what follows it.
        /// </summary>
        static string IKTATOSZAM_PREFIX = "999999999x";

        /// <summary>
        /// Three characters long, matching the Substring(3, 36) that reads the Guid right after it.
        /// </summary>
        static string IRATID_PREFIX = "ID_";

        /// <summary>
        /// a megadott PDF fájlt szövegessé alakítja
        /// </summary>
        /// <param name="path">PDF fájl elérési útja</param>
        /// <returns>kinyert szöveg</returns>
        public static string PdfToText(string path)
        {
            // Created outside the try, so if opening fails there is no reader to close and the
            // exception goes to the caller, which logs it and skips the file.
            PdfReader pdfReader = new PdfReader(path);

            string result = string.Empty;

            try
            {
                // Page numbers are 1-based and run up to NumberOfPages inclusive.
                for (int page = 1; page <= pdfReader.NumberOfPages; page++)
                {
                    // Page texts are appended with no separator between them.
                    result += PdfTextExtractor.GetTextFromPage(pdfReader, page);
                }
            }
            finally
            {
                pdfReader.Close();
            }

            return result;
        }

        /// <summary>
        /// pdf szövegét eltárolja adatbázisban
        /// </summary>
        /// <param name="irat_id">iratazonisító</param>
        /// <param name="text">pdf szövege</param>
        public static void SavePdfTextToDatabase(Guid irat_id, string text, DateTime fileCreated)
        {
            // DB is null until ScanOcrResultFolder has run, so calling this earlier throws
            // NullReferenceException.
            DB.InsertPdfText(irat_id, text, fileCreated);
        }

        /// <summary>
        /// végigszken egy mappát, ameddig lehet:
        ///     egy adott mappából kiválasztja a cél pdf-t,
        ///     eldönti h. sikerül-e az adott PDF-ből kinyernie az irat iktatószámát, 
        ///     ha sikerül akkor szöveges formátumra alakítja a PDF-t,
        ///     ki szedi belőle a szöveget és elmenti a szöveget az adatbázisba,
        ///     postázza a régi PDF-et egy másik mappába
        /// </summary>
        public static void ScanOcrResultFolder()
        {
            DB = new DynmyDB(Program.g_ConnectionString, false );

            //mappa következő fájljának betöltését segítő változók:
            string inDir = Program.g_Settings.ocr_cel_mappa_helye;

            DirectoryInfo directory = new DirectoryInfo(inDir);
            FileSystemInfo[] files = directory.GetFileSystemInfos();
            // Name order matters: an iktatoszam read from a separator PDF is applied to the files
            // that sort after it.
            Array.Sort(files, delegate(FileSystemInfo a, FileSystemInfo b) { return a.Name.CompareTo(b.Name); });
            string fileName = "";
            string full_filePath = "";
            // Declared outside the loop on purpose, so a separator's iktatoszam survives into
            // later iterations until another separator or an ID_ file replaces it.
            string iktatoszam = "";

            bool isFileIktatoszam = false;

            Guid irat_id = Guid.Empty;
            bool isIrat_id_prefix = false;
            List<string> lsErrorIktatoszamok = new List<string>();


            //utoljára beolvasott fájl idejét tárolja el. kikeresi ezek közül a legkisebbet. megnezi a DOK táblában h legkisebb fájl létrehozási dátuma a legutögegen melyik volt.

            DateTime beolvasottLastFile = DB.GetLastOcrFileDatetime();
            // Also kept across iterations: a .pdf whose name fails to parse reuses the previous
            // file's date, or MinValue if none parsed yet.
            DateTime fileModifiedDate = DateTime.MinValue;

            if (DB.mySet == null)
            {
                DB.mySetCreate();
            }
            // Gives the DataSet a csatolt_iratok table whose schema is used for the rows added
            // after each successful copy.
            DB.mySetAddTable("select * from csatolt_iratok where id is null", "csatolt_iratok");


            foreach (FileSystemInfo file in files)
            {
                fileName = file.Name;
                if (file.Extension == ".pdf" && !fileName.StartsWith(IRATID_PREFIX) )
                {
                    //a neven lévő "20180213090001765" első 8 szám a dátum, utána a idő(óra,perc)
                    try {
                        // Characters 3–6 are the year, 7–8 the month and 9–10 the day. Character
                        // 11 is skipped, and 12–17 are the hour, minute and second; any parse or
                        // range error is swallowed.
                        fileModifiedDate = new DateTime(
                        Convert.ToInt32(fileName.Substring(3, 4)),
                        Convert.ToInt32(fileName.Substring(7, 2)),
                        Convert.ToInt32(fileName.Substring(9, 2)),
                        Convert.ToInt32(fileName.Substring(12, 2)),
                        Convert.ToInt32(fileName.Substring(14, 2)),
                        Convert.ToInt32(fileName.Substring(16, 2)));
                    }
                    catch (Exception)
                    {
                    }
                }

                //a pdf fájlok közül az utoljára beolvasottatol kisebbek ki vannak hagyva az elemzésből.
                if ( fileModifiedDate > beolvasottLastFile && file.Extension == ".pdf"  || fileName.StartsWith(IRATID_PREFIX) )
                {
                    // Reached for .pdf files dated after the last imported OCR file and for every
                    // ID_ file regardless of date or extension; && binds tighter than || in the
                    // condition above. Extension matching is case-sensitive, so ".PDF" files are
                    // not picked up by the first part.
                    isIrat_id_prefix = false;
                    full_filePath = inDir + "\\" + fileName;
                    string text;
                    try
                    {
                        text = PdfToText(full_filePath);
                    }
                    catch (Exception ex)
                    {
                        logger.Error("PDF read error:" + ex.Message + " fileName:" + fileName);
                        // Skips the deletion at the end of the loop, so an unreadable file stays
                        // in the folder.
                        continue;
                    }
                    // Checked before the ID_ branch, so an ID_ file whose text starts with the
                    // prefix is also treated as a separator.
                    if (text.StartsWith(IKTATOSZAM_PREFIX)  )
                    {
                        iktatoszam = text.Substring(10).Replace(" ", "");
                        isFileIktatoszam = true;
                    }
                    else if ( fileName.StartsWith(IRATID_PREFIX) )
                    {
                        try {
                            // The name holds IRATID_PREFIX followed by a 36-character Guid, for
                            // example ID_ plus a hyphenated Guid. If parsing fails, irat_id is
                            // cleared.
                            irat_id = new Guid(fileName.Substring(3, 36));
                            // For ID_ files the stored date comes from the file system, not the
                            // name.
                            fileModifiedDate = file.CreationTime;
                        } catch (Exception ex ) {
                            irat_id = Guid.Empty;
                            logger.Error("irat_id parse error:" + ex.Message + " fileName:" + fileName); 
                        }
                        isFileIktatoszam = false;
                        isIrat_id_prefix = true;
                        iktatoszam = "";
                    }
                    else
                    {
                        // An ordinary scanned page keeps whatever iktatoszam the last separator
                        // set.
                        isFileIktatoszam = false;
                    }
                    

                    if (!isFileIktatoszam)
                    {
                        if ( !isIrat_id_prefix )
                        {
                            try
                            {
                                // Runs with an empty iktatoszam if no separator has been seen yet;
                                // any lookup failure becomes Guid.Empty.
                                irat_id = DB.GetIratIdByIktatoszam(iktatoszam);
                            }
                            catch (System.Exception)
                            {
                                irat_id = Guid.Empty;
                            }
                        }

                        if (irat_id != Guid.Empty)
                        {
                            try
                            {
                                SavePdfTextToDatabase(irat_id, text, fileModifiedDate);
                                logger.Debug("Irat tartalma elmentve.");
                            } catch (System.Exception) {
                                // ID_ files have an empty iktatoszam, so their Guid is reported
                                // instead.
                                if (iktatoszam == "")
                                {
                                    lsErrorIktatoszamok.Add(irat_id.ToString());
                                } else
                                {
                                    lsErrorIktatoszamok.Add(iktatoszam);
                                }
                            }
                        }
                        else if (iktatoszam != "")
                        {
                            // An ID_ file whose Guid failed to parse has an empty iktatoszam and
                            // lands in neither list entry, only in the earlier log line.
                            lsErrorIktatoszamok.Add(iktatoszam);
                            logger.Error("Hibásan felismert iktatószám:" + iktatoszam);
                        }
                    }


                    // beolvasott fajlt atrakja a beolvasott fajlok folderébe
                    if (!fileName.StartsWith(IRATID_PREFIX)  && !isFileIktatoszam && irat_id != Guid.Empty )
                    {
                        // Only non-ID_ files that matched an irat are copied. Because such files
                        // must end in ".pdf", the Length - 4 cuts below always remove exactly the
                        // extension.
                        bool isFileCopied = false;
                        string eDocumentFile = "";
                        try
                        {
                            string eDocDir = System.Windows.Forms.Application.StartupPath + "\\edokumentumok\\\\";
                            if (!string.IsNullOrEmpty(Program.g_Settings.csatoltfile_helye))
                            {
                                eDocDir = Program.g_Settings.csatoltfile_helye;
                            }
                            
                            // "scan01.pdf" with iktatoszam "123/4" becomes "scan01_123#4.pdf"; the
                            // slash is swapped because Windows treats it as a path separator.
                            eDocumentFile = Path.Combine(new DirectoryInfo(eDocDir).ToString(),
                                fileName.Substring(0, fileName.Length - 4) + "_" + iktatoszam.Replace("/", "#") + file.Extension );
                            // Overwrites an existing file of the same stored name.
                            File.Copy(full_filePath, eDocumentFile, true);
                            isFileCopied = true;
                        }
                        catch (Exception)
                        {
                            logger.Error("Scannelt dokumentum felmásolása az elektronikus dokumentumok tárhelyre nem sikerült! iktatószám:" + iktatoszam );
                        }
                        try
                        {
                            if (isFileCopied)
                            {
                                // tarolt_nev must equal the name built for the copy above so the
                                // row points at the stored file.
                                DataRow row = DB.mySet.Tables["csatolt_iratok"].NewRow();
                                row["irat_id"] = irat_id;
                                row["letrehozas_datuma"] = DateTime.Now;
                                row["eredeti_nev"] = fileName;
                                row["tarolt_nev"] = fileName.Substring(0, fileName.Length - 4) + "_" + iktatoszam.Replace("/", "#") + file.Extension;
                                row["cim"] = fileName.Substring(0, fileName.Length - 4);
                                DB.mySet.Tables["csatolt_iratok"].Rows.Add(row);
                                DB.mySetAddRow("csatolt_iratok", false, true);
                            }
                        } 
                        catch (Exception)
                        {
                            if (isFileCopied)
                            {
                                try
                                {
                                    // Removes the copy when its row could not be recorded, so
                                    // storage holds no file without a csatolt_iratok entry.
                                    File.Delete(eDocumentFile);
                                }
                                catch (Exception) { }     
                            }
                            logger.Error("Scannelt dokumentum felmásolása az elektronikus dokumentumok tárhelyre nem sikerült. Iktatószám:" + iktatoszam);
                        }
                    }

                    // töröljük a beolvasott csatolmány fájlt mindenképpen
                    try
                    {
                        // Runs for separators, matches and failures alike; only files skipped by
                        // the date filter or unreadable ones stay.
                        file.Delete();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // One entry per line; the same iktatoszam can appear several times if several files
            // failed with it.
            if (lsErrorIktatoszamok.Count > 0)
            {
                String iktatoszamok = "";
                foreach (String iktatoszam2 in lsErrorIktatoszamok)
                {
                    iktatoszamok += iktatoszam2 + Environment.NewLine;
                }
                MessageBox.Show("A feldolgozás során ezeket az iktatószámokat nem találta a program: " + Environment.NewLine + iktatoszamok);
            }
        }
    }
}
