/*
 * Moves files staged in the EIUpdate subfolder of a root directory into the root itself, following
 * the relative paths listed in EIUpdate\copylist.txt, and deletes the staged subfolders listed in
 * EIUpdate\directories.txt. DoCopy reads the list and hands each line to CopyItem, which decides
 * whether the destination may be overwritten and then copies the file and deletes the source.
 * RemoveFiles is independent of the copy and only clears staged folders. Errors during copying or
 * cleanup are shown in a message box rather than thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EIUpdate
{
    public class CopyList
    {
        /// <summary>
        /// Install directory; every path in the class is made by appending a backslash and a
        /// relative path to it, with no separator handling.
        /// </summary>
        protected String m_strRootDirectory;

        public CopyList(String strRootDirectory)
        {
            m_strRootDirectory = strRootDirectory;
        }

        /// <summary>
        /// Returns how many list lines led to a moved file, or 0 when copylist.txt is absent. An
        /// exception while reading shows a message and stops the remaining lines, keeping the count
        /// reached so far.
        /// </summary>
        public Int32 DoCopy()
        {
            Int32 iRet = 0;

            String strFilename = m_strRootDirectory + @"\EIUpdate\copylist.txt";
            if (File.Exists(strFilename))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(strFilename))
                    {
                        String strLine;
                        while ((strLine = sr.ReadLine()) != null)
                        {
                            if (CopyItem(strLine))
                            {
                                iRet++;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            return iRet;
        }

        /// <summary>
        /// Returns true only when the staged file existed, overwriting was allowed and the copy and
        /// source delete both succeeded.
        /// </summary>
        protected bool CopyItem(String strFile)
        {
            bool bRet = false;
            bool bOverwrite = true;

            // A leading "!" means copy only if the destination is not there yet; for example
            // "!a.xml" is skipped when root\a.xml exists. The prefix is stripped before any path
            // is built.
            if (strFile.StartsWith("!", StringComparison.Ordinal))
            {
                strFile = strFile.Substring(1);
                if (File.Exists(m_strRootDirectory + @"\" + strFile))
                {
                    bOverwrite = false;
                }
            }

            String strSource = m_strRootDirectory + @"\EIUpdate\" + strFile;
            String strDest = m_strRootDirectory + @"\" + strFile;

            // The installed main config is kept when its text contains "applicationsettings" in
            // any letter case; a read error leaves the overwrite decision as it was.
            if (strFile.ToLower() == "e-iktat.exe.config")
            {
                String strDestConfigfile = m_strRootDirectory + @"\" + strFile;

                if (File.Exists(strDestConfigfile))
                {
                    // E-Iktat.exe.config file tartalmának ellenőrzése

                    try
                    {
                        using (StreamReader sr1 = new StreamReader(strDestConfigfile))
                        {
                            String strConfigContent = sr1.ReadToEnd(); // xml file tartalom
                            if (strConfigContent.ToLower().IndexOf("applicationsettings") >= 0)
                            {
                                bOverwrite = false;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }            

            // An empty list line makes strSource the EIUpdate folder itself, which File.Exists
            // reports as false, so the line is skipped and not counted.
            if (File.Exists(strSource))
            {
                if (bOverwrite)
                {
                    // strDest always contains the backslash added above, so LastIndexOf never
                    // returns -1 here.
                    String strDestDir = strDest.Substring(0, strDest.LastIndexOf(@"\"));

                    try
                    {
                        // File.Copy without an overwrite flag throws on an existing target, hence
                        // the delete; the folder only needs creating when the file was absent.
                        if (File.Exists(strDest))
                        {
                            File.Delete(strDest);
                        }
                        else if (!Directory.Exists(strDestDir))
                        {
                            Directory.CreateDirectory(strDestDir);
                        }

                        File.Copy(strSource, strDest);

                        // Deleting the source turns the copy into a move, so a repeated run finds
                        // no staged file for this entry and returns false.
                        File.Delete(strSource);

                        bRet = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// Each line of directories.txt names a folder under EIUpdate; its top-level files are
        /// deleted and then the folder is removed recursively. A missing folder is skipped, but the
        /// first exception stops the remaining lines.
        /// </summary>
        public void RemoveFiles()
        {
            String strFilename = m_strRootDirectory + @"\EIUpdate\directories.txt";
            if (File.Exists(strFilename))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(strFilename))
                    {
                        String strLine;
                        while ((strLine = sr.ReadLine()) != null)
                        {
                            String strDir = m_strRootDirectory + @"\EIUpdate\" + strLine;
                            if (Directory.Exists(strDir))
                            {
                                String[] files = Directory.GetFiles(strDir);
                                foreach (string file in files)
                                {
                                    File.Delete(file);
                                }

                                Directory.Delete(strDir, true);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
