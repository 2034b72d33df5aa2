using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using EIUpdate;
using NUnit.Framework;

namespace eiktat.Tests
{
    [TestFixture]
    public class EIUpdateTests
    {
        string dir, upd;

        // Gives DBversion the connection that it otherwise resolves once from the settings (and,
        // failing that, asks for in a dialog).
        class Kapcsolat : DBversion
        {
            /// <summary>
            /// The connection is static and so shared by every DBversion; setting an empty string
            /// makes it be resolved again from the installed config.
            /// </summary>
            public static void Set(string strConn) { sm_strConnection = strConn; }
        }

        // A small "e-iktat.exe": the assembly version is the program's, the file version the database's.
        static void EIktatExe(string strDir, string strVersion, string strDbVersion)
        {
            // Save access with strDir writes the assembly to disk, where
            // AssemblyName.GetAssemblyName and the updater read its versions.
            var ab = AppDomain.CurrentDomain.DefineDynamicAssembly(
                new AssemblyName("e-iktat") { Version = new Version(strVersion) }, AssemblyBuilderAccess.Save, strDir);
            ab.SetCustomAttribute(new CustomAttributeBuilder(
                typeof(AssemblyFileVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { strDbVersion }));
            // The module named e-iktat.exe gives the saved file that name.
            ab.DefineDynamicModule("e-iktat.exe");
            ab.DefineVersionInfoResource();
            ab.Save("e-iktat.exe");
        }

        static string Config(string strConn)
        {
            // The settings section holds only connStr; a config that has it is kept by CopyList,
            // one without it is replaced.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><applicationSettings><e_iktat.Properties.Settings>"
                + "<setting name=\"connStr\" serializeAs=\"String\"><value>" + strConn + "</value></setting>"
                + "</e_iktat.Properties.Settings></applicationSettings></configuration>";
        }

        [SetUp]
        public void SetUp()
        {
            // The install folder with e-iktat.exe and its config, the update unpacked below it in EIUpdate.
            dir = Path.Combine(Path.GetTempPath(), "eiupdate" + Guid.NewGuid().ToString("N"));
            upd = Path.Combine(dir, "EIUpdate");
            Directory.CreateDirectory(Path.Combine(upd, "Nyomtatas"));
            EIktatExe(dir, "1.0.0.1", "1.0.2.2");
            File.WriteAllText(Path.Combine(dir, "e-iktat.exe.config"), Config("regi"));
            File.WriteAllText(Path.Combine(upd, "e-iktat.exe.config"), "<configuration/>");
            File.WriteAllText(Path.Combine(upd, "Nyomtatas", "uj.txt"), "uj");
            // The listed paths are relative to the update folder and land at the same place under
            // the install folder.
            File.WriteAllText(Path.Combine(upd, "copylist.txt"), "e-iktat.exe.config\r\nNyomtatas\\uj.txt\r\n");
            // No database: the version read from it is 0.0.0.0.
            Kapcsolat.Set("Data Source=127.0.0.1,1;User ID=eiktat;Password=eiktat;Connect Timeout=2");
        }

        [TearDown]
        public void TearDown()
        {
            // The recursive delete removes the generated exe along with both folders.
            Directory.Delete(dir, true);
        }

        [Test]
        public void DoUpdate_CopiesNewerProgramAndListedFiles()
        {
            // Both program and database versions are one step above the installed ones.
            EIktatExe(upd, "1.0.0.2", "1.0.2.3");
            var proc = new UpdateProc(dir);

            Assert.IsTrue(proc.CheckVersions());
            // VersionProgram is the assembly version of the installed exe, VersionUpdateDatabase
            // the file version of the update's exe.
            Assert.AreEqual(new Version(1, 0, 0, 1), proc.VersionProgram);
            Assert.AreEqual(new Version(1, 0, 2, 3), proc.VersionUpdateDatabase);
            // 1 means the update's program is newer; the next test expects -1 for an older one.
            Assert.AreEqual(1, proc.UpdateProgramIsNewer);

            proc.DoUpdate();
            Assert.AreEqual(new Version(1, 0, 0, 2), AssemblyName.GetAssemblyName(Path.Combine(dir, "e-iktat.exe")).Version);
            Assert.AreEqual("uj", File.ReadAllText(Path.Combine(dir, "Nyomtatas", "uj.txt")));
            // Afterwards the listed file no longer exists in the update folder.
            Assert.IsFalse(File.Exists(Path.Combine(upd, "Nyomtatas", "uj.txt")));
        }

        [Test]
        public void DoUpdate_OlderUpdateLeavesProgram()
        {
            EIktatExe(upd, "1.0.0.0", "1.0.2.2");
            var proc = new UpdateProc(dir);
            proc.CheckVersions();

            Assert.AreEqual(-1, proc.UpdateProgramIsNewer);
            proc.DoUpdate();
            // An older update leaves both the program and the listed files as they were.
            Assert.AreEqual(new Version(1, 0, 0, 1), AssemblyName.GetAssemblyName(Path.Combine(dir, "e-iktat.exe")).Version);
            Assert.IsFalse(File.Exists(Path.Combine(dir, "Nyomtatas", "uj.txt")));
        }

        [Test]
        public void CheckVersions_MissingProgramFails()
        {
            File.Delete(Path.Combine(dir, "e-iktat.exe"));
            var proc = new UpdateProc(dir);

            Assert.IsFalse(proc.CheckVersions());
            // A missing program is reported as -5 together with a message containing "nem
            // található".
            Assert.AreEqual(-5, proc.UpdateProgramIsNewer);
            StringAssert.Contains("nem található", proc.ErrorMessage);
        }

        [Test]
        public void CopyList_KeepsConfigWithSettings_ReplacesOtherConfig()
        {
            // The installed config has the settings section and the update's has none, so the
            // installed one is kept; DoCopy still returns 1.
            Assert.AreEqual(1, new CopyList(dir).DoCopy());
            Assert.AreEqual(Config("regi"), File.ReadAllText(Path.Combine(dir, "e-iktat.exe.config")));

            File.WriteAllText(Path.Combine(dir, "e-iktat.exe.config"), "<configuration/>");
            File.WriteAllText(Path.Combine(upd, "e-iktat.exe.config"), Config("uj"));
            // Now the installed config lacks the section, so the update's replaces it.
            Assert.AreEqual(1, new CopyList(dir).DoCopy());
            Assert.AreEqual(Config("uj"), File.ReadAllText(Path.Combine(dir, "e-iktat.exe.config")));
        }

        [Test]
        public void CopyList_ExclamationMarkCopiesOnlyMissingFiles()
        {
            Directory.CreateDirectory(Path.Combine(dir, "Nyomtatas"));
            File.WriteAllText(Path.Combine(dir, "Nyomtatas", "uj.txt"), "sajat");
            File.WriteAllText(Path.Combine(upd, "Nyomtatas", "masik.txt"), "masik");
            // A leading "!" copies a file only where it is not there yet: the installed uj.txt
            // must keep its text while the absent masik.txt is copied.
            File.WriteAllText(Path.Combine(upd, "copylist.txt"), "!Nyomtatas\\uj.txt\r\n!Nyomtatas\\masik.txt\r\n");

            Assert.AreEqual(1, new CopyList(dir).DoCopy());
            Assert.AreEqual("sajat", File.ReadAllText(Path.Combine(dir, "Nyomtatas", "uj.txt")));
            Assert.AreEqual("masik", File.ReadAllText(Path.Combine(dir, "Nyomtatas", "masik.txt")));
        }

        [Test]
        public void SetBackupDir_CreatesBackupFolder()
        {
            new UpdateProc(dir).SetBackupDir();
            // The backup folder is created directly under the install folder.
            Assert.IsTrue(Directory.Exists(Path.Combine(dir, "Backup")));
        }

        [Test]
        public void DeleteUpdateFiles_RemovesListedFolders()
        {
            // directories.txt names update subfolders to remove; the missing "nincs" must not stop
            // the rest.
            File.WriteAllText(Path.Combine(upd, "directories.txt"), "Nyomtatas\r\nnincs\r\n");
            new UpdateProc(dir).DeleteUpdateFiles();

            Assert.IsFalse(Directory.Exists(Path.Combine(upd, "Nyomtatas")));
            // Files outside the listed folders, such as copylist.txt, stay.
            Assert.IsTrue(File.Exists(Path.Combine(upd, "copylist.txt")));
        }

        [Test]
        public void DoUpdate_BringsDatabaseFrom1022To1023()
        {
            // A database of its own on the SQL Server stand-in (stubs/db.sh start).
            string strDb = "eiupdate" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string strConn = "Data Source=.\\SQLEXPRESS;Initial Catalog={0};User ID=eiktat;Password=eiktat;Connect Timeout=10";
            Sql(string.Format(strConn, "master"), "CREATE DATABASE " + strDb);
            try
            {
                Sql(string.Format(strConn, strDb), "CREATE TABLE torzsadatok (ID int NOT NULL)",
                    "INSERT INTO torzsadatok (ID) VALUES (1)",
                    "CREATE TABLE verzio (Verzio nvarchar(20) NULL, Modositva datetime NOT NULL)",
                    "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.2.2', GETDATE())");
                // The installed config now names this database, and the connection is resolved
                // from it.
                File.WriteAllText(Path.Combine(dir, "e-iktat.exe.config"), Config(string.Format(strConn, strDb)));
                EIktatExe(upd, "1.0.0.2", "1.0.2.3");
                // The connection is resolved from the installed program's config.
                Kapcsolat.Set("");
                var proc = new UpdateProc(dir);

                Assert.IsTrue(proc.CheckVersions());
                Assert.AreEqual(new Version(1, 0, 2, 2), proc.VersionDatabase);
                Assert.IsTrue(proc.DoUpdate());
                // Reading the version back from the database shows the update was applied.
                Assert.AreEqual(new Version(1, 0, 2, 3), new DBversion().GetActDbVersion(dir));
            }
            finally
            {
                // Reset so that later tests resolve the connection anew.
                Kapcsolat.Set("");
                Sql(string.Format(strConn, "master"), "DROP DATABASE " + strDb);
            }
        }

        /// <summary>
        /// Runs each statement in order on one open connection.
        /// </summary>
        static void Sql(string strConn, params string[] commands)
        {
            using (var db = new SqlConnection(strConn))
            {
                db.Open();
                foreach (string strSql in commands)
                    new SqlCommand(strSql, db).ExecuteNonQuery();
            }
        }
    }
}
