/*
 * Runs the CSV migration end to end against the SQL Server database of ConnStr and checks parts of
 * the migration library on their own: the key check, the name parser and the address splitter. The
 * export test inserts a register book, a sender and two documents, sets the Migrator's static
 * settings as the console does, migrates, writes the rows with CsvHelper and compares the text,
 * then deletes its rows and resets the connection in finally. Each test first makes the test
 * folder current and writes the first-name lists there.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using CsvHelper;
using IktatMigralo.CSVMigrator;
using IktatMigralo.CSVMigrator.Console;
using NUnit.Framework;

namespace eiktat.Tests
{
    [TestFixture]
    public class CsvExportTests
    {
        // The connection of the export console's config (the SQL Server stand-in).
        const string ConnStr = @"Data Source=.\SQLEXPRESS;Initial Catalog=eiktat;User ID=eiktat;Password=eiktat";

        [SetUp]
        public void SetUp()
        {
            // The migrator reads jellegek.txt, irsz.csv and the name lists from the working folder.
            Directory.SetCurrentDirectory(TestContext.CurrentContext.TestDirectory);
            // The male and female first-name lists feed the name parser; the parser tests below
            // rely on "János", "Anna" and "Éva" being listed.
            File.WriteAllLines("osszesffi.txt", new[] { "Béla", "János" });
            File.WriteAllLines("osszesnoi.txt", new[] { "Anna", "Éva" });
        }

        [Test]
        public void Export_WritesTheRegisteredRowsToCsv()
        {
            Guid konyv = Guid.NewGuid(), kuldo = Guid.NewGuid(), irat1 = Guid.NewGuid(), irat2 = Guid.NewGuid();
            // The book's year 1990 matches StartYear below; its fresh guid lets the cleanup delete
            // exactly these rows.
            Exec("INSERT INTO iktatokonyvek (id, city_id, ev, nev, egyedi_azon, gyuito) VALUES (@p0, @p1, 1990, @p2, 'X', 0)", konyv, Guid.NewGuid(), "Teszt könyv");
            Exec("INSERT INTO cimjegyzek (id, nev, iranyitoszam, utca_hsz, city_id, enabled, is_ceg) VALUES (@p0, @p1, 7621, @p2, @p3, 1, 1)", kuldo, "Példa Kft", "Fő utca 12", Guid.NewGuid());
            const string irat = "INSERT INTO iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatas_idopontja, irat_targya, ugyirat_targya, irat_iranya, kuldo_adatai_cimjegyzek_id) VALUES (@p0, @p1, @p2, 7, @p3, @p4, @p5, 'Építési ügy', 1, @p6)";
            Exec(irat, irat1, Guid.NewGuid(), konyv, 1, new DateTime(1990, 3, 5), "Kérelem", kuldo);
            // Both documents share main number 7 and differ in sub number and date; the second has
            // no sender, passed as DBNull.
            Exec(irat, irat2, Guid.NewGuid(), konyv, 2, new DateTime(1990, 3, 9), "Hiánypótlás", DBNull.Value);
            string csv = Path.Combine(Path.GetTempPath(), "eiktat" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                // As the console does once the key is valid.
                Migrator.ConnectionString = ConnStr;
                Migrator.StartYear = 1990;
                // The prefix "TK" shows up both on its own and appended to the book name, as
                // "Teszt könyv - TK" in the expected rows.
                Migrator.IktatoKonyvElotagok = new Dictionary<Guid, string> { { konyv, "TK" } };
                Migrator.EvFoszamAlszamList = new List<string>();
                // The last argument is the cutoff date; null here, while the second export below
                // passes one.
                var result = new Migrator().Migrate(new EIktatMigrationSource(), -1, -1, -1, null);
                var csvConfig = new CsvHelper.Configuration.Configuration();
                // The format "yyy-MM-dd" turns the date into "1990-03-05", as the expected rows
                // show.
                csvConfig.TypeConverterOptionsCache.GetOptions<DateTime?>().Formats = new[] { "yyy-MM-dd" };
                csvConfig.RegisterClassMap(new CSVRowMap());
                csvConfig.QuoteAllFields = true;
                csvConfig.Delimiter = ";";
                using (var sw = new StreamWriter(csv, false, Encoding.UTF8))
                using (var csvWriter = new CsvWriter(sw, csvConfig))
                    csvWriter.WriteRecords(result.CSVRowList);

                string text = File.ReadAllText(csv, Encoding.UTF8);
                // The header row starts with the column captions of the class map.
                StringAssert.StartsWith("\"Iktatás éve* (szám 4)\";\"Iktatókönyv előtag (szöveg 20)\"", text);
                // The sender's address "Fő utca 12" comes out split into "Fő", "utca" and "12",
                // with postcode 7621 and the town Pécs.
                StringAssert.Contains("\"1990\";\"TK\";\"Teszt könyv - TK\";\"7\";\"1\";\"1990-03-05\";\"1990-03-05\";\"\";\"\";\"Példa Kft\";\"\";\"\";\"7621\";\"Pécs\";\"Fő\";\"utca\";\"12\"", text);
                StringAssert.Contains("\"1990\";\"TK\";\"Teszt könyv - TK\";\"7\";\"2\";\"1990-03-09\";\"1990-03-09\"", text);
                // The case subject and the document subject sit in adjacent columns.
                StringAssert.Contains("\"Építési ügy\";\"Hiánypótlás\"", text);

                // The second export takes the rows registered from the cutoff date on.
                Migrator.EvFoszamAlszamList = new List<string>();
                // With the cutoff on the 7th only the document of the 9th, sub number 2, is
                // exported; filtering on prefix TK ignores any other rows in the database.
                var utani = new Migrator().Migrate(new EIktatMigrationSource(), -1, -1, -1, new DateTime(1990, 3, 7)).CSVRowList;
                Assert.AreEqual(new int?[] { 2 }, utani.Where(r => r.IktatokonyvElotag == "TK").Select(r => r.Alszam).ToArray());
            }
            finally
            {
                // The connection string is static, so it is reset to keep other tests from reusing
                // it.
                Migrator.ConnectionString = null;
                File.Delete(csv);
                // Documents are deleted before the sender and the book they refer to.
                Exec("DELETE FROM iratok WHERE iktatokonyv_id = @p0", konyv);
                Exec("DELETE FROM cimjegyzek WHERE id = @p0", kuldo);
                Exec("DELETE FROM iktatokonyvek WHERE id = @p0", konyv);
            }
        }

        [Test]
        public void ValidateKey_RefusesMissingAndWrongKeys()
        {
            var manager = MigrationConfigManager.Instance;
            // Null, empty and non-key strings are each refused.
            Assert.IsFalse(manager.ValidateKey(null, ConnStr));
            Assert.IsFalse(manager.ValidateKey("", ConnStr));
            Assert.IsFalse(manager.ValidateKey("nem-kulcs", ConnStr));
            Assert.IsFalse(manager.ValidateKey(Convert.ToBase64String(new byte[32]), ConnStr));
        }

        [Test]
        public void NameParser_LastKnownFirstNameSplitsTheName()
        {
            // The run of spaces is not kept: the last name ends with a single space.
            var p = NameParser.Instance.Parse("Kiss   Anna");
            Assert.IsTrue(p.IsSucces);
            Assert.AreEqual("Anna", p.FirstName);
            Assert.AreEqual("Kiss ", p.LastName);
            // "-né" after a male first name; words before the first name stay in the last name.
            p = NameParser.Instance.Parse("Dr. Nagy Jánosné");
            Assert.AreEqual("Jánosné", p.FirstName);
            Assert.AreEqual("Dr. Nagy ", p.LastName);
            // A first name alone becomes the last name; unknown names fail.
            p = NameParser.Instance.Parse("Éva");
            Assert.AreEqual("Éva", p.LastName);
            Assert.AreEqual("", p.FirstName);
            // Neither word is in the first-name lists, so parsing fails.
            Assert.IsFalse(NameParser.Instance.Parse("Szabó Kovács").IsSucces);
        }

        [Test]
        public void NameParser_IsCegByKeywordsWithTheirAccents()
        {
            Assert.IsTrue(NameParser.Instance.IsCeg("Példa Kft"));
            Assert.IsTrue(NameParser.Instance.IsCeg("Minta Bt."));
            Assert.IsTrue(NameParser.Instance.IsCeg("Szent László Kórház"));
            // Without the accents "Korhaz" does not match, so the keyword check is
            // accent-sensitive.
            Assert.IsFalse(NameParser.Instance.IsCeg("Szent Laszlo Korhaz"));
            Assert.IsFalse(NameParser.Instance.IsCeg("Kiss Anna"));
        }

        [Test]
        public void CimDarabolas_SplitsByStreetTypeTypoOrFirstDigit()
        {
            new Migrator(); // registers the street types of jellegek.txt
            Assert.AreEqual(new[] { "Kossuth Lajos", "u.", "3/A" }, Split("Kossuth Lajos u. 3/A"));
            // The comma after the street type is dropped.
            Assert.AreEqual(new[] { "Fő", "utca", "12" }, Split("Fő utca, 12"));
            // The typo "ug" is mapped to the street type "út".
            Assert.AreEqual(new[] { "Dózsa", "út", "5" }, Split("Dózsa ug 5"));
            // With no street type the split falls at the first digit and the type becomes "utca".
            Assert.AreEqual(new[] { "Petőfi", "utca", "7" }, Split("Petőfi 7"));
            // A lot number text goes wholly into the house number, leaving name and type empty.
            Assert.AreEqual(new[] { "", "", "Hrsz: 0123/4" }, Split("Hrsz: 0123/4"));
            // Nothing recognisable: the whole text is the street name, the rest is kept.
            Assert.AreEqual(new[] { "Alsómajor", "tipus", "hsz" }, Split("Alsómajor"));
        }

        static string[] Split(string cim)
        {
            // Nonempty starting values show which fields the splitter leaves untouched.
            string nev = "", tipus = "tipus", hsz = "hsz";
            new CimDarabolo().CimDarabolas(cim, ref nev, ref tipus, ref hsz, AddressParser.getInstance());
            return new[] { nev, tipus, hsz };
        }

        static void Exec(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(ConnStr))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
