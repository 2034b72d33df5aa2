/*
 * Runs the converters that bring legacy records into e-iktat against a live SQL Server database,
 * and for one of them a MySQL-compatible server, then checks the rows they leave. SetUp logs in as
 * admin and records the arrival counter and the post-2010 archive marks. TearDown deletes the test
 * book's documents, the test clients and the 1987 items, and writes those recorded values back.
 * Each test feeds a converter its input as text files in a temp folder, a spreadsheet, a DataTable
 * or a scratch database, often through private fields set by reflection. It then starts the
 * converter directly or through Indit, which answers its modal dialogs with No.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using e_iktat;
using MySql.Data.MySqlClient;
using NPOI.HSSF.UserModel;
using NUnit.Framework;

namespace eiktat.Tests
{
    /// <summary>
    /// Import from a legacy system (FmSysAdatImport) through the Magic Miktató converter: its two
    /// fixed-width DOS text exports are written here and imported into the e-iktat database of the
    /// SQL Server stand-in (stubs/db.sh start); and through the Netteam regiszter converter from a
    /// MySQL database on MariaDB (stubs/mariadb.sh start, which stubs/db.sh calls); and through the
    /// eWINIKTAT converter from a source database made on the stand-in.
    /// </summary>
    [TestFixture]
    public class MigratorTests
    {
        /// <summary>
        /// Every helper and the converters use this connection. EWiniktatImport and the web test
        /// derive other databases from it by replacing the exact text Catalog=eiktat;, so that part
        /// must stay as written.
        /// </summary>
        const string ConnStr = "Data Source=127.0.0.1,14330;Initial Catalog=eiktat;User ID=eiktat;Pwd=eiktat";
        const string Konyv = "Iktatókönyv 1987";
        static readonly Guid Agazat = new Guid("A2224082-1E11-4782-8DCD-93C7DB634ED6");   // the seed's sector A1
        /// <summary>
        /// Has no Database part, so MariaDbSql can create and drop schemas on the server and append
        /// ;Database= when one is named.
        /// </summary>
        const string MariaDb = "Data Source=127.0.0.1;Port=13306;User Id=eiktat;Password=eiktat";
        /// <summary>
        /// A fresh temp folder per test, created in SetUp and deleted with its contents in
        /// TearDown.
        /// </summary>
        string dir;
        /// <summary>
        /// Arrival counter read in SetUp and written back in TearDown, so whatever an import does
        /// to it is undone.
        /// </summary>
        object erkeztetoSzamlalo;
        /// <summary>
        /// Ids and marks of the 2010-or-later items as they stood before the test; TearDown writes
        /// each mark back by id.
        /// </summary>
        DataTable jelek;

        [SetUp]
        public void SetUp()
        {
            // Converters read the global connection and settings, so both are set before login;
            // the new settings object replaces whatever an earlier test loaded.
            Program.g_ConnectionString = ConnStr;
            Program.g_Settings = new Program.IKTATO_SETTINGS();
            Assert.IsTrue(Program.Bejelentkezes("admin", "admin"));
            Program.BeallitasokBetoltese();
            // Only the first cities row is read, yet TearDown's update writes this one value to
            // every cities row.
            erkeztetoSzamlalo = Select("select act_erkeztetesi_azon from cities").Rows[0][0];
            jelek = Select("select id, irattari_jel from irattari_tetelek where evszam>=2010");   // the eWINIKTAT import rewrites them
            // The GUID suffix keeps separate runs, including leftovers of aborted ones, from
            // sharing a folder.
            dir = Path.Combine(Path.GetTempPath(), "magic" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
        }

        [TearDown]
        public void TearDown()
        {
            // Deletes run from data sheet rows of the book's documents, to the documents, to user
            // links, to the book itself, so no remaining row points at a removed one.
            Sql("delete from a_adatlapok_win where irat_id in (select id from iratok where iktatokonyv_id in (select id from iktatokonyvek where nev=@k))");
            Sql("delete from iratok where iktatokonyv_id in (select id from iktatokonyvek where nev=@k)");
            Sql("delete from users_to_iktatokonyvek where iktatokonyv_id in (select id from iktatokonyvek where nev=@k)");
            Sql("delete from iktatokonyvek where nev=@k");
            // Clients created by the fixed-width imports; the reuse test's pre-inserted row goes
            // too.
            Sql("delete from cimjegyzek where nev in ('Teszt Elek', 'Új Ügyfél Bt.')");
            Sql("update cities set act_erkeztetesi_azon=@a", new SqlParameter("@a", erkeztetoSzamlalo));
            // Removes the 1987 items that tests insert or that an import creates for the 1987
            // documents.
            Sql("delete from irattari_tetelek where evszam=1987");
            // Only items that existed at SetUp are restored; rows a test adds for 2010 or later
            // are removed in that test's own finally.
            foreach (DataRow r in jelek.Rows)
                Sql("update irattari_tetelek set irattari_jel=@j where id=@id", new SqlParameter("@j", r["irattari_jel"]), new SqlParameter("@id", r["id"]));
            // Recursive delete, as tests leave text and spreadsheet files in the folder.
            Directory.Delete(dir, true);
        }

        [Test, Timeout(120000)]
        public void MagicMiktato_ImportsTheDocumentsIntoABookOfTheYear()
        {
            // Two case headers (főszám 12 and 13) and three documents under them. Ordered by
            // főszám and alszám, the rows read 12/1, 12/2, 13/1, which the index-based assertions
            // rely on.
            Import(new[] { Ugyirat(12, "Teszt Elek", "Építési engedély"), Ugyirat(13, "Új Ügyfél Bt.", "Bejelentés") },
                   new[] { Irat(12, 1, "Kérelem"), Irat(12, 2, "Hiánypótlás"), Irat(13, 1, "Bejelentés őszről") });

            DataTable t = Select("select i.foszam, i.alszam, i.ugyirat_targya, i.irat_targya, i.iktatas_idopontja, i.lezarva, c.nev " +
                "from iratok i left join cimjegyzek c on c.id = i.ugyfel_cimjegyzek_id " +
                "where i.iktatokonyv_id in (select id from iktatokonyvek where nev=@k and ev=1987) order by i.foszam, i.alszam");
            Assert.AreEqual(3, t.Rows.Count);
            Assert.AreEqual("12 2 Építési engedély Hiánypótlás Teszt Elek", t.Rows[1]["foszam"] + " " + t.Rows[1]["alszam"] + " " +
                t.Rows[1]["ugyirat_targya"] + " " + t.Rows[1]["irat_targya"] + " " + t.Rows[1]["nev"]);
            Assert.AreEqual("Bejelentés őszről", t.Rows[2]["irat_targya"]);
            // Both line kinds carry 1987-03-02, so the first document's filing date is expected at
            // midnight of that day.
            Assert.AreEqual(new DateTime(1987, 3, 2), t.Rows[0]["iktatas_idopontja"]);
            Assert.AreEqual(true, t.Rows[2]["lezarva"]);
        }

        [Test, Timeout(120000)]
        public void MagicMiktato_ReusesTheClientAlreadyInTheAddressBook()
        {
            // A client with the imported name is inserted first, so the assertions can tell reuse
            // from a fresh insert: a single distinct client id equal to this one, and still a
            // single row with that name.
            Guid meglevo = Guid.NewGuid();
            Sql("insert into cimjegyzek (id, nev, city_id, enabled) values (@id, 'Teszt Elek', @city, 1)",
                new SqlParameter("@id", meglevo), new SqlParameter("@city", Program.g_Settings.actCityID));

            Import(new[] { Ugyirat(12, "Teszt Elek", "Építési engedély") }, new[] { Irat(12, 1, "Kérelem"), Irat(12, 2, "Hiánypótlás") });

            DataTable t = Select("select distinct ugyfel_cimjegyzek_id from iratok where iktatokonyv_id in (select id from iktatokonyvek where nev=@k)");
            Assert.AreEqual(1, t.Rows.Count);
            Assert.AreEqual(meglevo, t.Rows[0][0]);
            Assert.AreEqual(1, Select("select id from cimjegyzek where nev='Teszt Elek'").Rows.Count);
        }

        [Test, Timeout(120000)]
        public void NetteamRegiszter_ImportsFromMariaDB()
        {
            // Any MySqlException here, such as a refused connection, marks the test ignored rather
            // than failed; a schema left by an aborted run is dropped first.
            try { MariaDbSql("drop database if exists netteam_teszt; create database netteam_teszt"); }
            catch (MySqlException) { Assert.Ignore("MariaDB is not running on 127.0.0.1:13306 (stubs/mariadb.sh start)"); }
            try
            {
                // The script is read relative to the test output directory and run as one command,
                // so it may hold several statements.
                MariaDbSql(File.ReadAllText(Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "data", "netteam_regiszter.sql")), "netteam_teszt");
                // The converter takes its source connection string from the backup-file text box.
                ctrlKontroller1Migrator m = new ctrlKontroller1Migrator();
                ((Control)m.txtBackupFile).Text = MariaDb + ";Database=netteam_teszt";
                // Called directly rather than through Indit, so no dialog answering is set up for
                // this run.
                m.baseBtnStart_Click(m, EventArgs.Empty);
                // the import has ended and the UI thread is idle again: the wait window closes on its timer's next tick
                Application.RaiseIdle(EventArgs.Empty);
                // The pause lets the wait window's timer come due before DoEvents processes its
                // tick.
                System.Threading.Thread.Sleep(300);
                Application.DoEvents();
                Assert.IsNull(Application.OpenForms["dlgVarjon"], "a wait window is left open");

                DataTable t = Select("select i.foszam, i.alszam, i.irat_iranya, i.storno, i.iktatas_idopontja, i.kuldo_adatai_nev, a.a3 " +
                    "from iratok i left join a_adatlapok_win a on a.irat_id = i.id " +
                    "where i.iktatokonyv_id in (select id from iktatokonyvek where nev=@k and ev=1987) order by i.foszam, i.alszam");
                // Ordered by főszám and alszám, row 1 is 1/2, expected with direction 2,
                // cancelled, and carrying the sender name from the script.
                Assert.AreEqual(3, t.Rows.Count);
                Assert.AreEqual("1 2 2 True Teszt Elek", t.Rows[1]["foszam"] + " " + t.Rows[1]["alszam"] + " " +
                    t.Rows[1]["irat_iranya"] + " " + t.Rows[1]["storno"] + " " + t.Rows[1]["kuldo_adatai_nev"]);
                Assert.AreEqual(new DateTime(1987, 2, 1), t.Rows[0]["iktatas_idopontja"]);
                // The third document's data sheet row, joined by document id, must carry 2 in a3.
                Assert.AreEqual(2, t.Rows[2]["a3"]);
            }
            finally { MariaDbSql("drop database netteam_teszt"); }
        }

        [Test, Timeout(120000)]
        public void EWiniktat_KeepsThePre2010ItemsOfOtherCities()
        {
            // Using the same GUID as both id and city_id gives the item a city that is not the
            // current one.
            Guid masik = Guid.NewGuid();
            Sql("insert into irattari_tetelek (id, city_id, agazati_jel_id, sorszam, evszam, irattari_jel) values (@id, @id, @a, 1, 2005, 'M-15')",
                new SqlParameter("@id", masik), new SqlParameter("@a", Agazat));
            try
            {
                EWiniktatImport();
                Assert.AreEqual(1, Select("select id from irattari_tetelek where id='" + masik + "'").Rows.Count);
            }
            finally { Sql("delete from irattari_tetelek where id=@id", new SqlParameter("@id", masik)); }
        }

        [Test, Timeout(120000)]
        public void EWiniktat_KeepsTheMarksItDoesNotRebuild()
        {
            // One item in the current city with code 99 and one in another city with code 3, both
            // for 2015. Ordering by mark puts X first, so the expected string checks that both
            // marks are unchanged.
            Guid sajat = Guid.NewGuid(), masik = Guid.NewGuid();
            Sql("insert into irattari_tetelek (id, city_id, agazati_jel_id, sorszam, evszam, selejtezhetosegi_kod, irattari_jel) " +
                "values (@s, @c, @a, 1, 2015, '99', 'X123/a/b'), (@m, @m, @a, 1, 2015, '3', 'Y456/a/b')", new SqlParameter("@s", sajat),
                new SqlParameter("@m", masik), new SqlParameter("@c", Program.g_Settings.actCityID), new SqlParameter("@a", Agazat));
            try
            {
                EWiniktatImport();
                DataTable t = Select("select irattari_jel from irattari_tetelek where id in ('" + sajat + "', '" + masik + "') order by irattari_jel");
                Assert.AreEqual("X123/a/b Y456/a/b", t.Rows[0][0] + " " + t.Rows[1][0]);
            }
            finally { Sql("delete from irattari_tetelek where id in (@s, @m)", new SqlParameter("@s", sajat), new SqlParameter("@m", masik)); }
        }

        [Test, Timeout(120000)]
        public void EWiniktat_LinksADocumentToTheItemInsertedForIt()
        {
            // An item for 1987 already holds the first document's mark. The second document's 102
            // mark must come from an item the import adds, which TearDown removes with the other
            // 1987 items.
            Sql("insert into irattari_tetelek (id, city_id, agazati_jel_id, sorszam, evszam, irattari_jel) values (newid(), @c, @a, 0, 1987, '101/A1/3/HN')",
                new SqlParameter("@c", Program.g_Settings.actCityID), new SqlParameter("@a", Agazat));
            EWiniktatImport();
            DataTable t = Select("select t.irattari_jel from iratok i left join irattari_tetelek t on t.id = i.irattari_tetel_id " +
                "where i.iktatokonyv_id in (select id from iktatokonyvek where nev=@k) order by i.foszam");
            Assert.AreEqual("101/A1/3/HN", t.Rows[0][0]);
            Assert.AreEqual("102/A1/3/HN", t.Rows[1][0]);
        }

        [Test, Timeout(120000)]
        public void EWiniktat_GivesADocumentTheSectorOfItsExistingItem()
        {
            Guid agazat = Guid.NewGuid();
            // The new sector row copies tipus_id and city_id from the seed sector, so it differs
            // only in id, name and code; the existing 102 item carries this sector.
            Sql("insert into torzsadatok (id, tipus_id, nev, city_id, aktiv, kod) select @p, tipus_id, 'Teszt ágazat', city_id, 1, 'Z9' from torzsadatok where id=@a; " +
                "insert into irattari_tetelek (id, city_id, agazati_jel_id, sorszam, evszam, irattari_jel) values (newid(), @c, @p, 0, 1987, '102/A1/3/HN')",
                new SqlParameter("@p", agazat), new SqlParameter("@a", Agazat), new SqlParameter("@c", Program.g_Settings.actCityID));
            try
            {
                EWiniktatImport();
                Assert.AreEqual(agazat, Select("select agazati_besorolas_id from iratok where foszam=2 and iktatokonyv_id in (select id from iktatokonyvek where nev=@k)").Rows[0][0]);
            }
            finally { Sql("delete from iratok where iktatokonyv_id in (select id from iktatokonyvek where nev=@k); delete from irattari_tetelek where evszam=1987; delete from torzsadatok where id=@p", new SqlParameter("@p", agazat)); }
        }

        [Test, Timeout(120000)]
        public void EWiniktat_ChangesNoItemWhenItCannotOpenTheSource()
        {
            Guid regi = Guid.NewGuid(), uj = Guid.NewGuid();
            // A pre-2010 and a post-2010 item of the current city; ordered by year, the expected
            // string is R-15 then U123/a/b.
            Sql("insert into irattari_tetelek (id, city_id, agazati_jel_id, sorszam, evszam, selejtezhetosegi_kod, irattari_jel) " +
                "values (@r, @c, @a, 1, 2005, '3', 'R-15'), (@u, @c, @a, 1, 2015, '3', 'U123/a/b')", new SqlParameter("@r", regi),
                new SqlParameter("@u", uj), new SqlParameter("@c", Program.g_Settings.actCityID), new SqlParameter("@a", Agazat));
            try
            {
                ctrleWebiktatMigrator m = new ctrleWebiktatMigrator();
                ((Control)m.txtBackupFile).Text = "Data Source=127.0.0.1,14330;Initial Catalog=nincs_ilyen;User ID=eiktat;Pwd=eiktat";   // no such source database
                // The source catalog cannot be opened, and the assertion expects neither mark to
                // have been rewritten.
                Indit(m);
                DataTable t = Select("select irattari_jel from irattari_tetelek where id in ('" + regi + "', '" + uj + "') order by evszam");
                Assert.AreEqual("R-15 U123/a/b", string.Join(" ", t.Rows.Cast<DataRow>().Select(r => r[0])));
            }
            finally { Sql("delete from irattari_tetelek where id in (@r, @u)", new SqlParameter("@r", regi), new SqlParameter("@u", uj)); }
        }

        [Test, Timeout(120000)]
        public void EWiniktat_GivesADocumentOfAnUnknownSectorNoSector()
        {
            EWiniktatImport();
            // Document 3 of the script is expected to have a NULL sector, read back as
            // DBNull.Value.
            Assert.AreEqual(DBNull.Value, Select("select agazati_besorolas_id from iratok where foszam=3 and iktatokonyv_id in (select id from iktatokonyvek where nev=@k)").Rows[0][0]);
        }

        /// <summary>
        /// Imports tests/data/ewiniktat.sql, loaded into a database of its own, through the eWINIKTAT converter; the
        /// messages are answered no.
        /// </summary>
        void EWiniktatImport()
        {
            // The GUID-based name gives each call a database of its own, and the connection string
            // differs from ConnStr only in its catalog.
            string db = "ewiniktat_" + Guid.NewGuid().ToString("N"), src = ConnStr.Replace("Catalog=eiktat;", "Catalog=" + db + ";");
            // Created through the main connection, since the new catalog cannot be opened before
            // it exists.
            Sql("create database " + db);
            try
            {
                using (SqlConnection c = new SqlConnection(src))
                using (SqlCommand cmd = new SqlCommand(File.ReadAllText(Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "data", "ewiniktat.sql")), c))
                {
                    c.Open();
                    // The script runs as a single batch, so it must not contain GO separators,
                    // which SqlCommand does not accept.
                    cmd.ExecuteNonQuery();
                }
                ctrleWebiktatMigrator m = new ctrleWebiktatMigrator();
                ((Control)m.txtBackupFile).Text = src;
                Indit(m);
            }
            finally
            {
                // Pooled connections to the scratch database stay open after disposal, and SQL
                // Server refuses to drop a database in use, so the pools are cleared first.
                SqlConnection.ClearAllPools();
                Sql("drop database " + db);
            }
        }

        /// <summary>FSZFEJ.TXT line: főszám at 3, year at 9, filing date at 34, client at 71, subject at 248.</summary>
        static string Ugyirat(int foszam, string ugyfel, string targy)
        {
            // Besides the summarised fields it writes 0 at offsets 767 and 781; all fields go into
            // one 800-character line.
            return Sor(3, foszam.ToString(), 9, "1987", 34, "1987-03-02", 71, ugyfel, 248, targy, 767, "0", 781, "0");
        }

        /// <summary>FSZSOR.TXT line: főszám at 3, year at 9, alszám at 14, filing date at 24, subject at 49.</summary>
        static string Irat(int foszam, int alszam, string targy)
        {
            // For Irat(12, 2, "Hiánypótlás") the line holds 12 at 3–4, 1987 at 9–12, 2 at 14, the
            // date at 24–33 and the subject from 49, with spaces everywhere else.
            return Sor(3, foszam.ToString(), 9, "1987", 14, alszam.ToString(), 24, "1987-03-02", 49, targy);
        }

        /// <summary>
        /// Takes offset and text pairs. Even entries must be int and odd ones string, or the casts
        /// throw, and an odd count throws IndexOutOfRangeException on the missing text.
        /// </summary>
        static string Sor(params object[] mezok)
        {
            StringBuilder sb = new StringBuilder(new string(' ', 800));
            for (int i = 0; i < mezok.Length; i += 2)
            {
                string s = (string)mezok[i + 1];
                // Removing as many spaces as the text is long before inserting keeps the line at
                // 800 characters. A field running past 800 throws, and a later pair overwrites any
                // overlap.
                sb.Remove((int)mezok[i], s.Length).Insert((int)mezok[i], s);
            }
            return sb.ToString();
        }

        void Import(string[] fszfej, string[] fszsor)
        {
            // Code page 852 is single-byte, so each character takes one byte and Sor's character
            // offsets match the byte columns of the file.
            File.WriteAllLines(Path.Combine(dir, "FSZFEJ.TXT"), fszfej, Encoding.GetEncoding(852));
            File.WriteAllLines(Path.Combine(dir, "FSZSOR.TXT"), fszsor, Encoding.GetEncoding(852));

            ctrlMagicMiktato m = new ctrlMagicMiktato();
            // The converter's source folder is a private field set by reflection; if the field is
            // renamed, GetField returns null and the SetValue call throws.
            typeof(ctrlMagicMiktato).GetField("rootDir", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, dir);
            m.baseBtnStart_Click(m, EventArgs.Empty);
        }

        static DataTable Select(string sql)
        {
            DataTable t = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, ConnStr))
            {
                // Every query gets @k, used or not; SQL Server accepts a parameter the text does
                // not mention.
                da.SelectCommand.Parameters.AddWithValue("@k", Konyv);
                da.Fill(t);
            }
            return t;
        }

        static void MariaDbSql(string sql, string db = null)
        {
            // Without db the connection has no default database, which suits the create and drop
            // statements.
            using (MySqlConnection c = new MySqlConnection(MariaDb + (db == null ? "" : ";Database=" + db)))
            using (MySqlCommand cmd = new MySqlCommand(sql, c))
            {
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static void Sql(string sql, params SqlParameter[] p)
        {
            using (SqlConnection c = new SqlConnection(ConnStr))
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                // @k is added before the caller's parameters, so a caller passing its own @k would
                // declare it twice.
                cmd.Parameters.AddWithValue("@k", Konyv);
                cmd.Parameters.AddRange(p);
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Test]
        public void Kontroller2_AUserAddedByTheImportCannotLogInWithItsLoginName()
        {
            try
            {
                // The finally removes the user row by its login name, whether or not the call or
                // the login check throws.
                DB.UserID("Próba Péter");
                Assert.IsFalse(Program.Bejelentkezes("Próba Péter", "Próba Péter"));
            }
            finally { Sql("delete from users where login_nev='Próba Péter'"); }
        }

        [Test]
        public void Pelvedex_AUserAddedByTheImportCannotLogInWithAFixedPassword()
        {
            ctrlPelvedexMigrator m = new ctrlPelvedexMigrator();
            m.baseINIT_and_load_eiktat();
            // The source is a DynmyDB on the same connection whose data set is filled here with
            // one IK_ELOADOK row.
            m.DBimport = new DynmyDB(ConnStr, false);
            m.DBimport.mySetCreate();
            m.DBimport.mySet.Tables.Add("IK_ELOADOK").Columns.Add("Megnevezes");
            m.DBimport.mySet.Tables["IK_ELOADOK"].Rows.Add("Pelvedex Péter");
            try
            {
                // importUsers is private and run by reflection, so an exception inside it surfaces
                // as TargetInvocationException.
                typeof(ctrlPelvedexMigrator).GetMethod("importUsers", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, null);
                // The login tried is user1 with password 1234; the test expects no imported
                // account to be reachable that way.
                Assert.IsFalse(Program.Bejelentkezes("user1", "1234"));
            }
            finally { Sql("delete from users where teljes_nev='Pelvedex Péter'"); }
        }

        [Test]
        public void Import_AUserAddedWithoutAPasswordCannotLogInWithABlankOne()
        {
            ctrlBaseMigrator m = new ctrlBaseMigrator();
            m.baseINIT_and_load_eiktat();
            // The password argument is empty; the save inside the try writes the users table.
            m.b_AddOrSelectUser_BackGuidByTeljesNev("Jelszó Nélküli", "jelszonelkuli", "");
            try
            {
                m.baseSaveOrUpdateEiktatTable("users");
                Assert.IsFalse(Program.Bejelentkezes("jelszonelkuli", ""));
            }
            finally { Sql("delete from users where login_nev='jelszonelkuli'"); }
        }

        [Test, Timeout(120000)]
        public void DradezoExcel_PutsTheSendersNameTailIntoItsOwnRecordsNote()
        {
            // The header row names 33 columns; the two data rows fill only the first six cells,
            // and the rest have no cells at all.
            string[] fejlec = { "IKTATÓSZÁM", "ÉV", "IKTATÓKÖNYV", "FŐSZÁM", "ALSZÁM", "KÜLDŐ/CÍMZETT NEVE", "IKTATÓKÖNYV_AZONOSÍTÓ", "LEZÁRVA?",
                "IND_ESEMÉNY_IDEJE", "IKTATÁS_IDEJE", "ÜGY_HATÁRIDEJE", "ÜGY_ELINTÉZÉSI_IDEJE", "ÁLLAPOT", "VONALKÓD", "ELŐIRAT", "TÁRGY",
                "ÜGYIRAT TÁRGYA", "K_ADATOK", "MEGJEGYZÉS", "UTASÍTÁS", "FELJEGYZÉS", "IRATTÍPUS", "INDÍTÓ_ESEMÉNY", "IKTATTA",
                "KÜLDŐ/CÍMZETT CÍME", "KÜLDŐ/CÍMZETT", "IT JEL", "ÜGYINTÉZŐ", "SZERVEZET", "ÜGYFÉL", "ÜGYFÉL CÍME", "TÁRGYSZAVAK", "HS_KÓD" };
            // The first sender name has a part after a slash, the second has none.
            string[][] sorok = { fejlec, new[] { "1/1987", "1987", Konyv, "1", "1", "Teszt Elek/Titkárság" }, new[] { "2/1987", "1987", Konyv, "2", "1", "Új Ügyfél Bt." } };
            // HSSFWorkbook writes the binary .xls format that the configured file name expects.
            HSSFWorkbook book = new HSSFWorkbook();
            NPOI.SS.UserModel.ISheet lap = book.CreateSheet("Sheet1");
            for (int r = 0; r < sorok.Length; r++)
            {
                NPOI.SS.UserModel.IRow sor = lap.CreateRow(r);
                for (int c = 0; c < sorok[r].Length; c++) sor.CreateCell(c).SetCellValue(sorok[r][c]);
            }
            using (FileStream fs = File.Create(Path.Combine(dir, "iratok.xls"))) book.Write(fs);
            ctrlDradezoExcel m = new ctrlDradezoExcel();
            // The config table names the spreadsheet to read in a nev column and is set into the
            // converter's private field.
            DataTable config = new DataTable();
            config.Columns.Add("nev");
            config.Rows.Add("iratok.xls");
            typeof(ctrlDradezoExcel).GetField("TabConfig", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, config);
            typeof(ctrlDradezoExcel).GetField("rootDir", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, dir);
            Indit(m);

            DataTable t = Select("select megjegyzes from iratok where iktatokonyv_id in (select id from iktatokonyvek where nev=@k) order by foszam");
            // Row 0's note must be the part after the slash. Concatenation turns a NULL note into
            // an empty string, so row 1 passes whether its note is NULL or empty.
            Assert.AreEqual("Titkárság|", t.Rows[0][0] + "|" + t.Rows[1][0]);
        }

        [Test, Timeout(120000)]
        public void EiktatToEiktat_TakesTheArrivalMethodFromItsOwnList()
        {
            // The expected id is looked up by name under a fixed type id, so the test depends on
            // the seed data holding that row.
            Assert.AreEqual(Select("select id from torzsadatok where nev='Postai úton' and tipus_id='B49CAF1D-38A4-4870-986B-ECB8F0668284'").Rows[0][0],
                ImportEiktatToEiktat("beerkezes_modja", "Postai úton")["beerkezes_modja_id"]);
        }

        [Test, Timeout(120000)]
        public void EiktatToEiktat_StoresTheDispatchMethod()
        {
            Assert.AreEqual(Select("select id from torzsadatok where nev='Posta' and tipus_id='53C7E843-40C5-402C-9499-CD689BC586A2'").Rows[0][0],
                ImportEiktatToEiktat("expedialas_modja", "Posta")["expedialas_modja_id"]);
        }

        /// <summary>Imports one document of the book with one further column filled; returns its row.</summary>
        DataRow ImportEiktatToEiktat(string oszlop, string ertek)
        {
            // All columns are strings. Rows.Add fills the first five (iktatószám, year, book,
            // főszám, alszám) and leaves the rest DBNull before the indexer sets the one column
            // under test.
            DataTable imp = new DataTable();
            foreach (string c in ("iktatoszam iktatas_eve iktatokonyv_nev foszam alszam is_gyujto_stilus lezarva storno irat_tipusa beerkezes_modja " +
                "erkezteto_ugyintezo kuldo_adatai_nev kuldo_adatai_varos kuldo_adatai_iranyitoszam kuldo_adatai_utca_hsz iktato_ugyintezo irattari_jel " +
                "ugyintezo szervezet_osztaly expedialo_ugyintezo expedialas_modja ugyfel_nev ugyfel_varos ugyfel_iranyitoszam ugyfel_cim cimzett_nev " +
                "cimzett_varos cimzett_iranyitoszam cimzett_cim birtoklo_ugyintezo targyszo a_adatlap_irattari_jel a2 a3 a4 a5 a6 a7 a8").Split(' '))
                imp.Columns.Add(c);
            imp.Rows.Add("1/1987", "1987", Konyv, "1", "1")[oszlop] = ertek;
            ctrlEiktatToEiktat m = new ctrlEiktatToEiktat();
            // TabImp is private; setting it by reflection hands the converter these rows.
            typeof(ctrlEiktatToEiktat).GetField("TabImp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, imp);
            Indit(m);
            // Only one document is imported, so row 0 is that document.
            return Select("select * from iratok where iktatokonyv_id in (select id from iktatokonyvek where nev=@k)").Rows[0];
        }

        [Test, Timeout(120000)]
        public void Iktatas2001Laton_ImportsAYearWithoutItsFirstSubEntryFile()
        {
            Encoding e = Encoding.GetEncoding(1250);
            // Tab-separated files in code page 1250; the year's main file holds one entry, number
            // 5.
            File.WriteAllLines(Path.Combine(dir, "1987-TOMB.txt"), new[] { "Sorszám\tElőadó\tTárgy\tIrattári_jel", "5\t\tKérelem\t" }, e);
            // For this year only the t2 sub-entry file exists, and the expected result gives entry
            // 5 alszám 2.
            File.WriteAllLines(Path.Combine(dir, "1987-t2.txt"), new[] { "Sorszám\tÉrkezett\tBeküldő_neve\tAz_irat_száma\tMellékletek_darabszáma\tKezelési_feljegyzések\tHatáridő",
                "5\t1987.03.02.\t\t\t\t\t" }, e);
            ctrlIktatas2001LatonMigrator m = new ctrlIktatas2001LatonMigrator();
            DataTable config = new DataTable();
            // The config maps the main file name, held in the foszam column, to its year in the
            // integer ikt_ev column.
            config.Columns.Add("foszam");
            config.Columns.Add("ikt_ev", typeof(int));
            config.Rows.Add("1987-TOMB.txt", 1987);
            typeof(ctrlIktatas2001LatonMigrator).GetField("TabConfig", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, config);
            typeof(ctrlIktatas2001LatonMigrator).GetField("workDir", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, dir);
            Indit(m);

            DataTable t = Select("select foszam, alszam from iratok where iktatokonyv_id in (select id from iktatokonyvek where nev=@k)");
            Assert.AreEqual("5 2", t.Rows[0]["foszam"] + " " + t.Rows[0]["alszam"]);
        }

        [Test, Timeout(120000)]
        public void EiktatWebToEiktatWin_StoresTheOwnerApartFromTheCaseOfficer()
        {
            // An e-iktat web database with one document whose owner is the administrator and which has no case officer.
            Sql("IF db_id(N'eiktatweb_teszt') IS NOT NULL DROP DATABASE [eiktatweb_teszt]");
            // CREATE follows the drop of any leftover copy, which would otherwise make it fail.
            Sql("CREATE DATABASE [eiktatweb_teszt]");
            // A fresh city id ties the source document to the city the converter is told to take.
            Guid city = Guid.NewGuid();
            try
            {
                // The schema uses plain nullable columns; its one document has owner user 1 (login
                // admin), and its case officer column is left NULL.
                using (SqlConnection c = new SqlConnection(ConnStr.Replace("Catalog=eiktat;", "Catalog=eiktatweb_teszt;")))
                using (SqlCommand cmd = new SqlCommand(
                    "create table iratok (id int, ugyirat_id int, city_id uniqueidentifier, alszam int, irat_tipusa_id int, beerkezes_modja_id int, " +
                    "erkezteto_user_id int, kuldo_adatai_cimjegyzek_id int, iktato_user_id int, ugyfel_cimjegyzek_id int, birtoklo_user_id int, storno bit, " +
                    "irat_iranya int, beerkezes_idopontja datetime, iktatas_idopontja datetime, letrehozas_datuma datetime, erkeztetesi_azonosito nvarchar(50), " +
                    "kuldo_iktatoszama nvarchar(50), irat_targya nvarchar(50), mellekletek_szama int, eloirat_iktatoszam nvarchar(50), elintezes_idopontja datetime, " +
                    "irat_jellege bit, intezesi_hatarido datetime, megjegyzes nvarchar(50), hatarido datetime, utoirat nvarchar(50), is_gyujto_stilus bit); " +
                    "create table ugyiratok (id int, foszam int, iktatokonyv_id int, osztaly_id int, agazati_besorolas_id int, irattari_tetel_id int, " +
                    "ugyintezo_user_id int, targyszavak_id int, ugyirat_targya nvarchar(50)); " +
                    "create table iktatokonyvek (id int, nev nvarchar(50), ev int, egyedi_azon nvarchar(50)); create table osztalyok (id int, nev nvarchar(50)); " +
                    "create table agazati_besorolasok (id int, kod nvarchar(50)); create table irattari_tetelek (id int, nev nvarchar(50)); " +
                    "create table torzsadatok (id int, nev nvarchar(50)); create table targyszavak (id int, nev nvarchar(50)); " +
                    "create table users (id int, nev nvarchar(50), login_nev nvarchar(50)); create table telepulesek (id int, nev nvarchar(50), iranyitoszam int); " +
                    "create table cimjegyzek (id int, nev nvarchar(50), telepules_id int, utca_hsz nvarchar(50), egyeb_azonosito nvarchar(50)); " +
                    "create table a_adatlapok (ugyirat_id int, alszam int, a2 int, a3 int, a4 int, a5 int, a6 int, a7 int, a8 int, a9 int, a10 int); " +
                    "insert into users values (1, 'Rendszergazda', 'admin'); insert into iktatokonyvek values (1, 'Iktatókönyv1987', 1987, ''); " +
                    "insert into ugyiratok (id, foszam, iktatokonyv_id) values (1, 12, 1); " +
                    "insert into iratok (id, ugyirat_id, city_id, alszam, birtoklo_user_id, storno, irat_iranya, iktatas_idopontja, irat_jellege, is_gyujto_stilus) " +
                    "values (1, 1, @city, 1, 1, 0, 1, '1987-03-02', 0, 0)", c))
                {
                    cmd.Parameters.AddWithValue("@city", city);
                    c.Open();
                    cmd.ExecuteNonQuery();
                }
                ctrlEiktatWebToEiktatWinMigrator m = new ctrlEiktatWebToEiktatWinMigrator();
                m.b_DBimportServerName = "127.0.0.1,14330";
                m.b_DBimportDBName = "eiktatweb_teszt";
                // Connecting to the import database must succeed before the city field is set and
                // the run starts.
                Assert.IsTrue(m.baseConnectImportDB());
                // The private city field gets the same GUID that was written into the source
                // document.
                typeof(ctrlEiktatWebToEiktatWinMigrator).GetField("guid_sel_web_city_guid", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, city);
                Indit(m);
            }
            finally
            {
                // the import takes the book name without its spaces
                Sql("update iktatokonyvek set nev=@k where nev='Iktatókönyv1987'");
                // Dropped after the run; the assertions below read only the local database.
                Sql("DROP DATABASE [eiktatweb_teszt]");
            }

            DataTable t = Select("select birtoklo_user_id, ugyintezo_user_id from iratok where iktatokonyv_id in (select id from iktatokonyvek where nev=@k)");
            // The owner must be the local user whose login is admin, and the case officer must
            // stay NULL rather than take the owner.
            Assert.AreEqual(Select("select id from users where login_nev='admin'").Rows[0][0], t.Rows[0]["birtoklo_user_id"]);
            Assert.AreEqual(DBNull.Value, t.Rows[0]["ugyintezo_user_id"]);
        }

        /// <summary>Runs the import, answering its messages (e.g. whether to link the earlier and later documents) with No.</summary>
        static void Indit(ctrlBaseMigrator m)
        {
            // A WinForms timer ticks on the UI thread only while messages are pumped, as inside a
            // modal dialog's loop, so it can close a dialog the click has opened.
            Timer nem = new Timer { Interval = 200 };
            // ToArray snapshots the modal forms first, because setting DialogResult on a modal
            // form closes it and changes OpenForms; only Form instances appear in that collection.
            nem.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) f.DialogResult = DialogResult.No; };
            nem.Start();
            // Stopping in finally keeps the timer from answering a later test's dialogs if the
            // import throws.
            try { m.baseBtnStart_Click(m, EventArgs.Empty); }
            finally { nem.Stop(); }
        }
    }
}
