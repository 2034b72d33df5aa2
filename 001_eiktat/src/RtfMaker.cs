/*
 * Fills document templates with data and opens the result. MakeRtf picks a subclass by RtfDoc and
 * returns null for None. Make then runs LoadTemplate, the subclass's ReplaceData and SaveDoc in
 * that order, each only if the step before returned true, and finally opens the saved file with
 * its associated program. The text travels between the steps in m_strRtfTxt, while the subclass
 * constructor sets the paths and calls CreateOutputPath.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;

namespace e_iktat
{
    /// <summary>
    /// Rtf sablonból RTF dokumentumot készít
    /// A megfelelő helyekre beteszi az adatokat
    /// </summary>
    abstract class RtfMaker 
    {
        public enum RtfDoc
        {
            None,
            EloadoiIvA4,
            IratGeneral
        }; 

        /// <summary>
        /// The whole template text, filled in place by ReplaceData and written out by SaveDoc.
        /// </summary>
        protected string m_strRtfTxt = "";
        protected string m_strRtfOrTxtName = "";
        protected string m_strInputRtfOrTxtPath = "";
        protected string m_strOutputRtfPath = "";
        public string m_strErrorMessage = "";

        /// <summary>
        /// Taken from the template name by the subclass. It decides the line handling in
        /// LoadTemplate and ends the output file name.
        /// </summary>
        public string docExtension = "";//Template document extension

        static public RtfMaker MakeRtf(RtfMaker.RtfDoc rtfDoc,string strFileName)
        {
            RtfMaker rtfMaker = null;
            switch(rtfDoc)
            {
                case RtfMaker.RtfDoc.EloadoiIvA4:
                    rtfMaker = new RtfMakerELoadoiIvA4(strFileName);
                    break;
                case RtfMaker.RtfDoc.IratGeneral:
                    rtfMaker = new RtfMakerIratGeneral(strFileName);
                    break;
            }
            return rtfMaker;
        }
        protected RtfMaker()
        {
            //created with factory
        }

        /// <summary>
        /// Beállítja a kimeneti útvonalat.
        /// Generálja a temp nevet
        /// </summary>
        protected bool CreateOutputPath()
        {
            // Needs m_strRtfOrTxtName and docExtension set first. Example: name iv with extension
            // .rtf gives Nyomtatas\Temp\iv_<guid>.rtf under the startup folder, or the same file
            // name in the system temp folder in korhaz mode. The fresh GUID keeps earlier copies
            // that are still open from being overwritten.
            string strOut = Application.StartupPath + @"\Nyomtatas\Temp" + @"\";

            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.korhaz)
            {
                strOut = System.IO.Path.GetTempPath();
            }
                        
            Guid id = Guid.NewGuid();

            m_strOutputRtfPath = strOut + m_strRtfOrTxtName + "_" + id.ToString() + docExtension;

            return true;
        }

        public virtual bool Make()
        {
            bool bRet = false;
            m_strErrorMessage = "";
            try
            {
                if (LoadTemplate())//Load the template, if Rtf, txt... with data and start to edit...
                {
                    if (ReplaceData())//Replace the variable with data
                    {
                        if (SaveDoc())//Save the result as a filled template
                        {
                            // Process.Start with a file name opens it through the shell and
                            // returns null when no new process is started, for example when an
                            // already open program takes the file. A false result here does not
                            // always mean nothing opened.
                            bRet = Process.Start(m_strOutputRtfPath) != null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is kept in m_strErrorMessage for the caller and also shown as a
                // warning.
                m_strErrorMessage = ex.Message;
                C.warningMsg("hiba!\n" + ex.Message);
            }
            return bRet;
        }

        protected abstract bool ReplaceData();

        /// <summary>
        /// Reads the template as code page 1250, appending to whatever m_strRtfTxt already holds.
        /// Line breaks are dropped for RTF, where they carry no meaning, and kept for .txt. Returns
        /// false for an empty or unreadable file; read errors are shown in a message box.
        /// </summary>
        protected bool LoadTemplate()
        {
            int nCount = 0;
            try
            {
                using (StreamReader sr =
                 new StreamReader(m_strInputRtfOrTxtPath, Encoding.GetEncoding(1250)))
                {

                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        m_strRtfTxt += (line);
                        if (docExtension == ".txt")
                        {
                            m_strRtfTxt += Environment.NewLine;
                        }
                        nCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return nCount > 0;
        }


        protected bool SaveDoc()
        {
            bool bRet = false;           
            
            try
            {
                // Creates the folder when it is missing and replaces any file of the same name,
                // writing in the same code page the template was read in.
                if (!Directory.Exists(GetPathOnly(m_strOutputRtfPath)))
                {
                    Directory.CreateDirectory(GetPathOnly(m_strOutputRtfPath));
                }

                if (File.Exists(m_strOutputRtfPath)) //delete the original file
                {
                    File.Delete(m_strOutputRtfPath);
                }

                using (StreamWriter sw = new StreamWriter(m_strOutputRtfPath, false, Encoding.GetEncoding(1250)))
                {
                    sw.Write(m_strRtfTxt);
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                m_strErrorMessage = "Hiba mentéskor!\n\n" + m_strOutputRtfPath + "\n\n" + ex.Message;
                C.warningMsg("Hiba:\n" + m_strErrorMessage);
            }

            return bRet;
        }

        /// <summary>
        /// Ez kell a RTF konvertáláshoz
        /// </summary>
        /// <param name="strFileName">c:\aaa\bbb.txt</param>
        /// <returns>c:\aaa</returns>
        public static string GetPathOnly(string strFileName)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(strFileName);            
            return fi.DirectoryName;
        }
        /// <summary>
        /// Ez kell a RTF konvertáláshoz
        /// </summary>
        /// <param name="strFileName">c:\aaa\bbb.txt</param>
        /// <returns>bbb</returns>
        public static string GetNameOnly(string strFileName) 
        {
            // Example: c:\aaa\bbb.txt gives Name bbb.txt, then bbb. a.b.rtf gives a.b, while a
            // name whose only dot is its first character keeps it, since the index must be above
            // 0.
            System.IO.FileInfo fi = new System.IO.FileInfo(strFileName);
            string strRet = fi.Name;

            if (strRet.Length > 0)
            {
                if (strRet.LastIndexOf(".") > 0) strRet = strRet.Substring(0, strRet.LastIndexOf("."));
                if (strRet.LastIndexOf(@"\") > 0) strRet = strRet.Substring(strRet.LastIndexOf(@"\") + 1);
            }

            return strRet;
        }

    }
}
