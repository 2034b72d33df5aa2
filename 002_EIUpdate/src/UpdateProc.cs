/*
 * Compares the installed e-iktat.exe with the staged copy in EIUpdate and with the database
 * version, then replaces the program and upgrades the database through a fixed chain of SQL steps.
 * CheckVersions fills the version fields read by DoUpdate, UpdateProgramIsNewer and the Version
 * properties, so it has to run first; without it DoCopy copies nothing and DoDatabaseUpdate
 * returns false. Progress text goes out through the optional m_sendMessage callback, and problems
 * found while checking collect in m_strErrorMessage. File moving and cleanup are handed to
 * CopyList.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Reflection;

namespace EIUpdate
{
    /// <summary>
    /// Carries one progress fragment plus how many line breaks the receiver should add before and
    /// after it; callers here pass 0, 1 or 2.
    /// </summary>
    public delegate void SendProcMessage(String message, int iNewLineBefore, int iNewLineAfter);

    public class UpdateProc
    {
        /// <summary>
        /// Optional progress listener; while it is null, AppendMessage drops every message.
        /// </summary>
        public SendProcMessage m_sendMessage;

        private string m_strEIktatDir;
        /// <summary>
        /// Reset at the start of CheckVersions and only appended to afterwards, so several problems
        /// can be reported together.
        /// </summary>
        private string m_strErrorMessage;

        /// <summary>
        /// Assembly versions (program fields) and Win32 file versions (the ...Database fields) of
        /// the installed and staged exe, plus the version read from the database; each stays null
        /// until CheckVersions finds its source.
        /// </summary>
        private System.Version m_verProgram;
        private System.Version m_verDatabase;
        private System.Version m_verProgramDatabase;
        private System.Version m_verUpdateProgram;
        private System.Version m_verUpdateDatabase;

        public UpdateProc(string strEIktatDir)
        {
            m_sendMessage = null;
            m_strEIktatDir = strEIktatDir;

            m_verProgram = null;
            m_verProgramDatabase = null;

            m_verUpdateProgram = null;
            m_verUpdateDatabase = null;

            m_verDatabase = null;
        }

        /// <summary>
        /// Returns true only when the installed program was found and a database version was read;
        /// a missing staged program shows up only in ErrorMessage and as a null
        /// VersionUpdateProgram.
        /// </summary>
        public bool CheckVersions()
        {
            bool bRet;

            m_strErrorMessage = "";
            bRet = CheckProgramVersions();
            // The non-short-circuit &= runs both checks, so the error text from each is collected
            // even when the first fails.
            bRet &= CheckUpdateVersions();

            DBversion dbVersion = new DBversion();

            m_verDatabase = dbVersion.GetActDbVersion(m_strEIktatDir);
            if (dbVersion.IsAttachedDB)
            {
                dbVersion.AttachDB(m_strEIktatDir);
            }

            // A null database version makes the whole check fail regardless of the program checks.
            bRet = bRet && m_verDatabase != null;

            return bRet;
        }

        public Int32 UpdateProgramIsNewer
        {
            get {
                Int32 i = 0;
                if (m_verUpdateProgram == null)
                {
                    i = -2;
                }
                if (m_verProgram == null)
                {
                    i -= 3;
                }

                if (i == 0)
                {
                    i = m_verUpdateProgram.CompareTo(m_verProgram);
                    if (i < 0)
                    {
                        i = -1;
                    }
                    else if (i > 0)
                    {
                        i = +1;
                    }
                }

                return i;
            }
        }

        /// <summary>
        /// Replaces the program before touching the database. Both steps run even if the first
        /// reports failure, and true is returned only if both report success.
        /// </summary>
        public bool DoUpdate()
        {
            bool bRet = true;

            bRet &= DoCopy();
            bRet &= DoDatabaseUpdate();

            return bRet;
        }

        public void DeleteUpdateFiles()
        {
            CopyList clCopyList = new CopyList(m_strEIktatDir);
            clCopyList.RemoveFiles();
        }

        public string EIktatDirectory
        {
            get { return m_strEIktatDir; }
        }

        public string ErrorMessage
        {
            get { return m_strErrorMessage; }
        }

        public string ProgramName
        {
            get { return m_strEIktatDir + @"\e-iktat.exe"; }
        }

        public string UpdateProgramName
        {
            get { return m_strEIktatDir + @"\EIUpdate\e-iktat.exe"; }
        }

        public System.Version VersionProgram
        {
            get { return m_verProgram; }
        }
        public System.Version VersionDatabase
        {
            get { return m_verDatabase; }
        }
        public System.Version VersionProgramDatabase
        {
            get { return m_verProgramDatabase; }
        }
        public System.Version VersionUpdateProgram
        {
            get { return m_verUpdateProgram; }
        }
        public System.Version VersionUpdateDatabase
        {
            get { return m_verUpdateDatabase; }
        }

        /// <summary>
        /// The assembly version goes to m_verProgram and the file version to m_verProgramDatabase;
        /// the two can differ. Exceptions, such as a file that is not a .NET assembly or a file
        /// version System.Version cannot parse, are appended to the error text.
        /// </summary>
        private bool CheckProgramVersions()
        {
            bool bRet = true;

            try
            {

            String strProgramName = m_strEIktatDir + @"\e-iktat.exe";
            if (File.Exists(strProgramName))
            {
                AssemblyName an = AssemblyName.GetAssemblyName(strProgramName);
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(strProgramName);

                m_verProgram = an.Version;
                m_verProgramDatabase = new System.Version(fvi.FileVersion);
            }
            else
            {
                bRet = false;
                m_strErrorMessage += "Az E-Iktat program nem található! (" + strProgramName + ")" + '\n';
            }

            }
            catch (Exception ex) { m_strErrorMessage += ex.Message; }
            
            return bRet;
        }

        /// <summary>
        /// Reads the staged exe the same way. Its absence adds an error line but leaves the return
        /// value true.
        /// </summary>
        private bool CheckUpdateVersions()
        {
            bool bRet = true;

            try
            {

            String strProgramName = m_strEIktatDir + @"\EIUpdate\e-iktat.exe";
            if (File.Exists(strProgramName))
            {
                AssemblyName an = AssemblyName.GetAssemblyName(strProgramName);
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(strProgramName);
                
                m_verUpdateProgram = an.Version;
                m_verUpdateDatabase = new System.Version(fvi.FileVersion);
            }
            else
            {
                m_strErrorMessage += "HIBA: A frissítendő program nem található! (" + strProgramName + ")";
            }

            }
            catch (Exception ex) { m_strErrorMessage += ex.Message; }

            return bRet;
        }

        private bool DoCopy()
        {
            bool bRet = true;

            if (m_verUpdateProgram != null)
            {
                // e-iktat.exe másolása

                bool bCopy = true;
                // A copy happens for +1 and also for -3, where the installed program is missing
                // and the staged one is put in place. -2 and -5 cannot occur here because
                // m_verUpdateProgram is non-null.
                if ((UpdateProgramIsNewer == 0) || (UpdateProgramIsNewer == -1))
                {
                    bCopy = false;
                }

                if (bCopy)
                {
                    AppendMessage("E-IKTAT program frissítése:", 0, 0);

                    String strFullname = m_strEIktatDir + "\\e-iktat.exe";
                    String strCopyname = m_strEIktatDir + @"\EIUpdate\e-iktat.exe";

                    if (File.Exists(strFullname))
                    {
                        AppendMessage(" - régi változat törlése", 1, 0);
                        // The old exe is deleted because File.Copy will not overwrite it. These
                        // file calls are not inside a try, so an exception leaves DoUpdate before
                        // the database step.
                        File.Delete(strFullname);

                        AppendMessage(" - kész!", 0, 0);
                    }

                    AppendMessage(" - új változat másolása", 1, 0);
                    // The staged exe is copied, not moved. The files in copylist.txt are moved
                    // next, but only when the program itself was replaced.
                    File.Copy(strCopyname, strFullname);

                    AppendMessage(" - kész!", 0, 2);

                    CopyList clCopyList = new CopyList(m_strEIktatDir);
                    clCopyList.DoCopy();
                }
            }

            return bRet;
        }

        /// <summary>
        /// Runs only when both the database version and the staged file version are known. The
        /// staged version is checked only for null and is not compared with the steps. Each step
        /// runs only if every earlier one succeeded.
        /// </summary>
        private bool DoDatabaseUpdate()
        {
            bool bRet = false;

            bRet = (m_verDatabase != null) && (m_verUpdateDatabase != null);
            if (bRet)
            {
                bRet = true;

                AppendMessage("Adatbázis frissítése:", 0, 0);

                // Version overloads ==, so this compares values, not references.
                if (m_verDatabase == new System.Version(0, 0, 0, 0))
                {
                    bRet = false;
                    AppendMessage(" - hibás kiindulási adatszerkezet, nem frissíthető", 1, 1);
                }

                if (bRet)
                {
                    bRet = DbUpdate("1.0.0.0", "1.0.0.1", DBversion.sm_strUpdateCommand_1_0_0_1);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.0.1", "1.0.0.2", DBversion.sm_strUpdateCommand_1_0_0_2);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.0.2", "1.0.0.3", DBversion.sm_strUpdateCommand_1_0_0_3);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.0.3", "1.0.0.4", DBversion.sm_strUpdateCommand_1_0_0_4);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.0.4", "1.0.0.5", DBversion.sm_strUpdateCommand_1_0_0_5);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.0.5", "1.0.0.6", DBversion.sm_strUpdateCommand_1_0_0_6);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.0.6", "1.0.0.7", DBversion.sm_strUpdateCommand_1_0_0_7);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.0.7", "1.0.0.8", DBversion.sm_strUpdateCommand_1_0_0_8);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.0.8", "1.0.0.9", DBversion.sm_strUpdateCommand_1_0_0_9);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.0.9", "1.0.1.0", DBversion.sm_strUpdateCommand_1_0_1_0);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.1.0", "1.0.1.1", DBversion.sm_strUpdateCommand_1_0_1_1);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.1.1", "1.0.1.2", DBversion.sm_strUpdateCommand_1_0_1_2);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.1.2", "1.0.1.3", DBversion.sm_strUpdateCommand_1_0_1_3);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.1.3", "1.0.1.4", DBversion.sm_strUpdateCommand_1_0_1_4);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.1.4", "1.0.1.5", DBversion.sm_strUpdateCommand_1_0_1_5);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.1.5", "1.0.1.6", DBversion.sm_strUpdateCommand_1_0_1_6);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.1.6", "1.0.1.7", DBversion.sm_strUpdateCommand_1_0_1_7);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.1.7", "1.0.1.8", DBversion.sm_strUpdateCommand_1_0_1_8);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.1.8", "1.0.1.9", DBversion.sm_strUpdateCommand_1_0_1_9);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.1.9", "1.0.2.0", DBversion.sm_strUpdateCommand_1_0_2_0);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.2.0", "1.0.2.1", DBversion.sm_strUpdateCommand_1_0_2_1);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.2.1", "1.0.2.2", DBversion.sm_strUpdateCommand_1_0_2_2);
                }
                if (bRet)
                {
                    bRet = DbUpdate("1.0.2.2", "1.0.2.3", DBversion.sm_strUpdateCommand_1_0_2_3);
                }
                if (bRet)
                {
                    AppendMessage("A frissítés sikeresen megtörtént!", 2, 1);
                }
                else
                {
                    AppendMessage("A frissítés közben hiba történt!", 2, 1);
                }
            }

            return bRet;
        }

        private bool DbUpdate(String strPrev, String strNext, String[] strCmdList)
        {
            System.Version verPrev = new System.Version(strPrev);
            System.Version verNext = new System.Version(strNext);

            bool bRet = true;
            Int32 i;

            if (m_verDatabase <= verPrev)
            {
                AppendMessage(" - " + strPrev + " verzióról " + strNext + " verzióra", 1, 0);

                for (i = 0; i < strCmdList.Length; i++)
                {
                    AppendMessage("   - SQL parancs futtatása ", 1, 0);
                    if (!DBversion.ExecuteCommand(strCmdList[i]))
                    {
                        bRet = false;
                        AppendMessage((1 + i) +" - hiba!", 0, 0);
                    }
                    else
                    {
                        AppendMessage((1 + i) + " - OK", 0, 0);
                    }
                }

                if (bRet)
                {
                    AppendMessage(" - " + strNext + " verzió kész!", 1, 0);
                }
            }

            return bRet;
        }

        /// <summary>
        /// Creates the Backup folder if needed and grants it full control for an account, trying
        /// "Felhasználók" first and "Users" only when that attempt fails.
        /// </summary>
        public void SetBackupDir()
        {
            string strDirPath = m_strEIktatDir + @"\Backup";

            if (!Directory.Exists(strDirPath))
            {
                Directory.CreateDirectory(strDirPath);
            }

            if (!AddAccessRule("Felhasználók"))
            {
                AddAccessRule("Users");
            }            
        }

        /// <summary>
        /// Returns false instead of throwing when any step fails, for example when the account name
        /// does not map to an identity; the exception text is discarded.
        /// </summary>
        private bool AddAccessRule(string strLogin)
        {
            bool bRet = false;

            try
            {
                DirectoryInfo di = new DirectoryInfo(m_strEIktatDir + @"\Backup");
                DirectorySecurity ds = di.GetAccessControl();
                // This constructor sets no inheritance flags, so the rule covers the folder itself
                // and not files or subfolders created inside it.
                ds.AddAccessRule(new FileSystemAccessRule(
                    strLogin,
                    FileSystemRights.FullControl,
                    AccessControlType.Allow));
                di.SetAccessControl(ds);

                bRet = true;
            }
            catch (Exception ex)
            {
                String strMessage = ex.Message;
            }
 
            return bRet;
        }

        /// <summary>
        /// Passes the message and both line-break counts unchanged to the listener, if one is set.
        /// </summary>
        private void AppendMessage(String strMessage, int iNewLineBefore, int iNewLineAfter)
        {
            if (m_sendMessage != null)
            {
                m_sendMessage(strMessage, iNewLineBefore, iNewLineAfter);
            }
        }
    }
}
