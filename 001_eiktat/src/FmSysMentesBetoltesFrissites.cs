/*
 * Drives a maintenance form that runs in one of three modes: database backup, database restore, or
 * program update. The MODE value chosen before the form loads decides which section is expanded
 * and which are hidden. The update path can take a backup first, then either downloads the update
 * archive or copies a local one into the startup folder. DoUpdate uploads that archive through
 * CEiktat, unpacks it into the EIUpdate folder and starts the installer. The restore path restarts
 * the local SQLEXPRESS service, restores EIktat from a chosen .bak file, recreates the eiktat
 * database user and then closes the application.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;

using Ionic.Utils.Zip;


using Microsoft.SqlServer.Management.Smo.Wmi;
using System.Data.SqlClient;
using System.Threading;

using System.Security.AccessControl;
using Microsoft.Win32;
using System.Security.Principal;


namespace e_iktat
{
    public partial class FmSysMentesBetoltesFrissites : Form
    {
        /// <summary>
        /// Selects which of the three group boxes initForm shows.
        /// </summary>
        public enum mo { ment, betolt, frissit }

        /// <summary>
        /// Defaults to ment, the first enum value, if MODE is never set. It must be set before the
        /// form loads, because the Load handler reads it.
        /// </summary>
        private mo mode;

        public mo MODE { get { return mode; } set { mode = value; } }

        /// <summary>
        /// Returns the assembly version, which can differ from the file version that
        /// AssemblyDBVersion reads from the executable.
        /// </summary>
        public String AssemblyVersion  // formatum Major.Minor.Build.Revision pl 1.0.0.324
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public String AssemblyDBVersion  // formatum Major.Minor.Build.Revision pl 1.0.0.324
        {
            get { return FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion; }

        }


        /// <summary>
        /// This field initializer runs before the constructor body, so Program.g_Settings must
        /// already be set when the form is created.
        /// </summary>
        Guid city_id = Program.g_Settings.actCityID;
         public FmSysMentesBetoltesFrissites()
        {
            InitializeComponent();
        }

         /// <summary>
         /// Collapses all three sections, then expands the one for the current mode and hides the
         /// other two. A mode value outside the three named ones leaves every section collapsed but
         /// visible.
         /// </summary>
         private void initForm()
         {
             gbMent.Expanded = gbFrissit.Expanded = gbBetolt.Expanded = false;

             if (mode == mo.betolt)
             {
                 gbBetolt.Expanded = true;
                 gbMent.Visible = gbFrissit.Visible = false;
             }
             else if (mode == mo.ment)
             {
                 gbMent.Expanded = true;
                 gbBetolt.Visible = gbFrissit.Visible = false;
             }
             else if (mode == mo.frissit)
             {
                 gbFrissit.Expanded = true;
                 gbMent.Visible = gbBetolt.Visible = false;
             }
            
         }

        private void FmSysMentesBetoltesFrissites_Load(object sender, EventArgs e)
        {
            initForm();
        }

        private void linkLabelHomepage_Open(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a URL opens it with the system's default handler, usually the
            // browser.
            Process.Start(@"http://www.updates.example/Default.aspx?tabid=1605");
        }

        private void ultraButton_StartUpdate_Click(object sender, EventArgs e)
        {
            String strPath;
            // The backup is offered only when isThisKliensOrServer returns true. It runs only if
            // the user confirms a prompt that defaults to No.
            if (CEiktat.isThisKliensOrServer())
            {
                if (C.yesnoMsgDefNo("A frissítés elõtt szükséges egy biztonsági mentés készítése."
                    + "Hálózati felhasználás esetén csak a szerveren kell menteni."
                    + "Indíthatom a mentést?"))
                {
                    // false is passed as DBSave's overwrite flag, the flag the backup button takes
                    // from its checkbox.
                    String BackupPath = CEiktat.DBSave(false);
                    C.msg("AdatBázis elmentve a következő néven: " + BackupPath);
                }
            }


           

            // The EIUpdate folder is created here. Appending ".zip" below then turns the same
            // string into the archive path StartupPath\EIUpdate.zip.
            strPath = Application.StartupPath;
            strPath += "\\EIUpdate";
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }

            strPath += ".zip";

            if (MessageBox.Show("Kapcsolódjak az internetre a legújabb frissítés letöltése céljából?\n(Internet kapcsolat szükséges!)\n\nHa a NEM-et vélasztja, akkor már rendelkeznie kell egy frissítést\ntartalmazó EIUPDATE.ZIP tömörített fájllal és annak meg kell adnia a helyét", "Frissítés", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                try
                {
                    // An update.txt file in the startup folder switches the download to a
                    // different source. Otherwise the URL includes
                    // Program.g_Settings.LivepdateReturn as a version folder.
                    if (File.Exists(Application.StartupPath + "\\update.txt"))
                    {
                        FmDownLoader.Start("http://intranet.example/intranet/e-iktat/eiupdate.zip", strPath);
                    }
                    else
                    {
                        FmDownLoader.Start("http://www.updates.example/e-iktat/verzio_" + Program.g_Settings.LivepdateReturn.ToString() + "/eiupdate.zip", strPath);
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Hiba az internet elérésben!\nTöltse le a frissítést a www.updates.example oldalról!\n" + ex.Message, "Frissítés", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                OpenFileDialog ofd = new OpenFileDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    if (!System.IO.File.Exists(ofd.FileName))
                    {
                        MessageBox.Show("EIUpdate.zip fájl nem létezik!\n", "Frissítés");
                        return;
                    }

                    // Copying is skipped when the chosen file already is StartupPath\EIUpdate.zip.
                    // Full paths are compared case-insensitively, because File.Copy cannot copy a
                    // file onto itself.
                    if (!String.Equals(Path.GetFullPath(ofd.FileName), Path.GetFullPath(Application.StartupPath + "\\EIUpdate.zip"), StringComparison.OrdinalIgnoreCase))
                        System.IO.File.Copy(ofd.FileName, Application.StartupPath + "\\EIUpdate.zip", true);

                    DoUpdate(Application.StartupPath + "\\EIUpdate.zip");
                }

            }
        }

        /// <summary>
        /// Extraction always goes to StartupPath\EIUpdate, whatever archive path is passed. The
        /// upload runs outside the try block, so exceptions from it reach the caller and skip
        /// DlgVarjonStop.
        /// </summary>
        public static void DoUpdate(String strEIUpdateZip)
        {
            String strPath;

            strPath = Application.StartupPath;
            strPath += "\\EIUpdate";
            Program.DlgVarjonStart("Frissítés feltöltése...");
            CEiktat.SERVUPDATE_UploadEiupdateToDB(strEIUpdateZip);
            Program.DlgVarjonStop();

            try
            {
                // Files are deleted first, then each subfolder recursively, because the final
                // non-recursive Directory.Delete only succeeds on an empty folder.
                if (Directory.Exists(strPath))
                {
                    foreach (String actFilePath in Directory.GetFiles(strPath))
                    {
                        File.Delete(actFilePath);
                    }

                    foreach (String actSubDirPath in Directory.GetDirectories(strPath))
                    {
                        foreach (String actFilePath in Directory.GetFiles(actSubDirPath))
                        {
                            File.Delete(actFilePath);
                        }

                        Directory.Delete(actSubDirPath, true);
                    }

                    Directory.Delete(strPath);
                }

                using (ZipFile zip = Ionic.Utils.Zip.ZipFile.Read(strEIUpdateZip, System.Console.Out))
                {
                    zip.ExtractAll(strPath);
                }

                // The installer must sit at the archive's root so that it lands at
                // EIUpdate\EIUpdate.exe after extraction.
                Process.Start(Path.Combine(Application.StartupPath, "EIUpdate", "EIUpdate.exe"));
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Hiba a telepítő futtatásakor!\n" + ex.Message, "Frissítés", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Grants the named account full control of StartupPath\Backup. Any exception makes it
        /// return false instead of throwing.
        /// </summary>
        private bool AddAccessRuleToDirectory(string strLogin)
        {
            bool blRet = false;

            try
            {
                DirectoryInfo dInfo = new DirectoryInfo(Application.StartupPath + "\\Backup");
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(new FileSystemAccessRule(strLogin, FileSystemRights.FullControl, AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);

                blRet = true;
            }
            catch (System.Exception hiba)
            {
                String ss = hiba.Message;
            }

            return blRet;
        }
  
        private void btnTomoritt_Click(object sender, EventArgs e)
        {
            doDBTomorit();
        }

        /// <summary>
        /// Runs sp_dbReindex and then DBCC SHRINKDATABASE with TRUNCATEONLY, which releases free
        /// space at the end of the files without moving pages. The two strings from doSQLBackErr
        /// are joined with a newline and shown together.
        /// </summary>
        private void doDBTomorit()
        {
            Program.DlgVarjonStart("Tömörítés folyamatban,türelmet kérek...");

            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            String strHibak = myDB.doSQLBackErr("sp_dbReindex");  // 1. Optimalizálás
            strHibak += "\n" + myDB.doSQLBackErr("DBCC SHRINKDATABASE (EIktat , TRUNCATEONLY);");  // 2. Tömörítés

            Program.DlgVarjonStop();

            C.msg(strHibak);
            myDB.Dispose();
        }

        private void btnMent_Click(object sender, EventArgs e)
        {
            // The string DBSave returns is shown in the read-only box, which the form labels as
            // the saved file name or an error message.
            txtPathMent.Text = CEiktat.DBSave(chkSaveOverwite.Checked);

        }

        /// <summary>
        /// Looks for the service named mssql$sqlexpress, compared in lower case. It stops the
        /// service if it is running, then starts it if it is stopped. It returns true in every
        /// case, including when no such service is found.
        /// </summary>
        protected bool RestartSQLServices()
        {
            ManagedComputer managed = new ManagedComputer();
            foreach (Service service in managed.Services)
            {
                if (service.Name.ToLower() == "mssql$sqlexpress")
                {
                    if (service.ServiceState == ServiceState.Running)
                    {
                        service.Stop();
                        int iCount = 0;
                        // Polls every 500 ms and gives up after iCount passes 100, i.e. after 102
                        // sleeps, about 51 seconds. The start wait below uses the same limit.
                        while (service.ServiceState != ServiceState.Stopped)
                        {
                            Thread.Sleep(500);
                            service.Refresh();
                            if (iCount > 100)
                            {
                                break;
                            }
                            iCount++;
                        }
                    }
                    service.Refresh();
                    if (service.ServiceState == ServiceState.Stopped)
                    {
                        service.Start();
                        int iCount = 0;
                        while (service.ServiceState != ServiceState.Running)
                        {
                            Thread.Sleep(500);
                            service.Refresh();
                            if (iCount > 100)
                            {
                                break;
                            }
                            iCount++;
                        }
                    }
                    service.Refresh();
                }
            }

            return true;
        }

        private bool AddAccessRuleToFile(string strPath, string strLogin)
        {
            bool blRet = false;

            try
            {
                FileInfo fInfo = new FileInfo(strPath);
                FileSecurity fSecurity = fInfo.GetAccessControl();
                fSecurity.AddAccessRule(new FileSystemAccessRule(strLogin, FileSystemRights.FullControl, AccessControlType.Allow));
                fInfo.SetAccessControl(fSecurity);

                blRet = true;
            }
            catch (System.Exception hiba)
            {
                String ss = hiba.Message;
            }

            return blRet;
        }

        /// <summary>
        /// Looks for a user of that name in sysusers where isntuser = 1 or isntname = 0, and drops
        /// it with sp_dropuser if found. It always returns true.
        /// </summary>
        protected bool DropUserIfExists(String strUser, SqlConnection connection)
        {
            SqlCommand command;
            SqlDataReader dataReader;

            command = new SqlCommand("select * from sysusers where (name = @user  and (isntuser = 1 or isntname = 0))", connection);
            command.Parameters.AddWithValue("@user", strUser);
            dataReader = command.ExecuteReader();

            if (dataReader.HasRows)
            {
                // The reader must be closed before the next command runs on the same connection.
                dataReader.Close();
                command = new SqlCommand("execute sp_dropuser @user", connection);
                command.Parameters.AddWithValue("@user", strUser);
                command.ExecuteNonQuery();
            }
            else
            {
                dataReader.Close();
            }


            return true;

        }

        /// <summary>
        /// Restores EIktat from a .bak file that the user picks in the Backup folder. Only machines
        /// that isThisKliensOrServer accepts get past the first check.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (!CEiktat.isThisKliensOrServer())
            {
                C.warningMsg("Az ön gépe kliens, menteni csak szerveren lehet!");
                return;
            }


            // Clearing the pools closes idle pooled connections, which would otherwise keep EIktat
            // in use while RESTORE needs exclusive access.
            SqlConnection.ClearAllPools();
            GC.Collect();


            openFileDialog1.InitialDirectory = Application.StartupPath + "\\Backup\\";
            openFileDialog1.Filter = "(*.bak)|*.bak";

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Gives the users group full control of the chosen file, first under the name
                // "Felhasználók" and, if that fails, under "Users".
                if (!AddAccessRuleToFile(openFileDialog1.FileName, "Felhasználók"))
                {
                    AddAccessRuleToFile(openFileDialog1.FileName, "Users");
                }

                Program.DlgVarjonStart("Türelmet kérek, a visszatöltési folyamat több percig is eltarthat....");
                // Connects to master on the local SQLEXPRESS instance, because the database being
                // restored cannot be the current one. The user ID and password are reused from the
                // application's connection string, with a 20-second connect timeout.
                String strConn = "Data Source=.\\SQLEXPRESS;Initial Catalog=master;User ID=" + new SqlConnectionStringBuilder(Program.g_ConnectionString).UserID + ";Password=" + new SqlConnectionStringBuilder(Program.g_ConnectionString).Password + ";Connect Timeout=20;";

                // The restart drops every remaining connection before the restore. Its result is
                // not checked.
                RestartSQLServices();

                try
                {
                    using (SqlConnection conn = new SqlConnection(strConn))
                    {
                        conn.Open();
                        SqlCommand k = new SqlCommand("RESTORE DATABASE [EIktat] FROM DISK = @path WITH  FILE=1", conn);
                        k.Parameters.AddWithValue("@path", openFileDialog1.FileName);
                        k.CommandTimeout = 0;  // Unlimited
                        k.ExecuteNonQuery();

                        Program.DlgVarjonStop();

                        // After the restore the eiktat user is recreated for the server login
                        // eiktat and added to db_owner.
                        conn.ChangeDatabase("EIktat");
                        DropUserIfExists("EIktat", conn);
                        SqlCommand kk = new SqlCommand("CREATE USER eiktat FOR LOGIN eiktat", conn);
                        kk.ExecuteNonQuery();
                        kk = new SqlCommand("execute sp_addrolemember 'db_owner', 'eiktat'", conn);
                        kk.ExecuteNonQuery();

                        MessageBox.Show("A visszatöltés sikeresen lezajlott!\nKérem indítsa újra az alkalmazást!");
                        // The success and failure paths both exit the application.
                        // Application.Exit only starts shutdown, so the last DlgVarjonStop still
                        // runs.
                        Application.Exit();
                    }
                }
                catch (System.Exception hiba)
                {
                    Program.DlgVarjonStop();
                    MessageBox.Show(hiba.Message + "\nKérem indítsa újra az alkalmazást!");
                    Application.Exit();
                }
          
                Program.DlgVarjonStop();
            }
        }


    }
}
