/*
 * Drives the main program's static state directly: every test sets the global connection string
 * and fresh settings, then logs in, filters register books by the user's rights, runs queries in
 * the DynmyDB result modes, parses a DBF file built byte by byte, and checks the AES round trip
 * and the migration service's key check. The database tests depend on the seeded admin user, its
 * rights on the book Konyv and the seeded organisation name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using e_iktat;
using IktatMigralo.CSVMigrator.Console;
using NUnit.Framework;

namespace eiktat.Tests
{
    /// <summary>
    /// Helpers of 001: login and rights per register book (UI), the doSQL modes, ParseDBF and the
    /// key check of the migration. The database tests use the seed rows through the SQL Server
    /// stand-in (stubs/db.sh start).
    /// </summary>
    [TestFixture]
    public class EiktatHelpersTests
    {
        const string ConnStr = "Data Source=127.0.0.1,14330;Initial Catalog=eiktat;User ID=eiktat;Pwd=eiktat";
        /// <summary>
        /// A seeded register book on which the admin has rights.
        /// </summary>
        static readonly Guid Konyv = new Guid("D24A1E90-8969-4D9B-9185-B8D6167938F3");

        [SetUp]
        public void SetUp()
        {
            Program.g_ConnectionString = ConnStr;
            // Fresh settings, so no user or year from another test remains.
            Program.g_Settings = new Program.IKTATO_SETTINGS();
        }

        [Test]
        public void Login_AcceptsTheSeededAdministratorOnly_AndLoadsTheSettings()
        {
            // The password check is case-sensitive: "Admin" fails where "admin" passes.
            Assert.IsFalse(Program.Bejelentkezes("admin", "Admin"));
            Assert.IsFalse(Program.Bejelentkezes("nincs", "admin"));
            Assert.IsTrue(Program.Bejelentkezes("admin", "admin"));
            Program.BeallitasokBetoltese();
            Assert.AreEqual("Minta Önkormányzat", Program.g_Settings.actSzervezetNev);
            // The current year is loaded as the active year.
            Assert.AreEqual(DateTime.Now.Year, Program.g_Settings.actEv);
        }

        [Test]
        public void UI_KeepsOnlyTheBooksTheUserHasRightsOn()
        {
            Assert.IsTrue(Program.Bejelentkezes("admin", "admin"));
            DataTable konyvek = new DataTable();
            konyvek.Columns.Add("id", typeof(Guid));
            konyvek.Rows.Add(Konyv);
            // A random id stands for a book with no rights on it, so the filter drops that row.
            konyvek.Rows.Add(Guid.NewGuid());
            UI.UI_CriziterIKTATOKONYV_TO_IKTATASRSA_ForActUser(konyvek);
            Assert.AreEqual(1, konyvek.Rows.Count);
            Assert.AreEqual(Konyv, konyvek.Rows[0]["id"]);
            Assert.IsTrue(UI.canIModIktatokonyv(Konyv));

            // Replacing the user id after login is enough, because the rights checks read it from
            // the settings.
            Program.g_Settings.actUser_id = Guid.NewGuid();     // a user without rights
            UI.UI_CritizerIKTATOKONYV_TO_LISTAZASRA_ForActUser(konyvek);
            Assert.AreEqual(0, konyvek.Rows.Count);
            Assert.IsFalse(UI.canIModIktatokonyv(Konyv));
            // For a user without rights, registering a sub number is refused too; null is passed
            // as the first argument.
            Assert.IsFalse(UI.actUserIsCanIkatToalszam(null, Konyv));
        }

        [Test]
        public void DoSQL_ModesFillTheirResult()
        {
            DynmyDB db = new DynmyDB(ConnStr);
            // Without a mode the scalar count lands in eredmenyInt.
            db.doSQL("select count(*) from users where login_nev='admin'");
            Assert.AreEqual(1, db.eredmenyInt);
            db.doSQL("select teljes_nev from users where login_nev='admin'", DynmyDB.sqlresIF.EredmenyINT);
            Assert.AreEqual("Rendszergazda", db.eredmeny);
            // In the integer mode a text result goes to eredmeny while eredmenyInt reads -1.
            Assert.AreEqual(-1, db.eredmenyInt);
            // In this mode eredmenyInt holds the affected row count, the one admin row.
            db.doSQL("update users set aktiv=1 where login_nev='admin'", DynmyDB.ExpectedReturnEnum.returnsAffectedRowsCount);
            Assert.AreEqual(1, db.eredmenyInt);
            db.Dispose();
        }

        [Test]
        public void ParseDBF_ReadsTypesAndSkipsDeletedRecords()
        {
            string fn = Path.Combine(Path.GetTempPath(), "t" + Guid.NewGuid().ToString("N") + ".dbf");
            // Each field is name, type letter (C text, N number, D date, L logical), width and
            // decimals.
            var mezok = new[] { Tuple.Create("NEV", 'C', 10, 0), Tuple.Create("SZAM", 'N', 5, 0), Tuple.Create("OSSZEG", 'N', 8, 2), Tuple.Create("DATUM", 'D', 8, 0), Tuple.Create("ERVENYES", 'L', 1, 0) };
            // Each record starts with a flag byte, a space for a live record and "*" for a deleted
            // one; the third has blank number and date and "?" as logical, which read back as
            // nulls.
            var rekordok = new[] { " " + "Pécs".PadRight(10) + "00042" + "   12.50" + "20240131" + "T", "*" + "Törölt".PadRight(10) + "00001" + "    1.00" + "20230101" + "F",
                " " + "Üres".PadRight(10) + new string(' ', 5 + 8 + 8) + "?" };
            Encoding enc = Encoding.GetEncoding(1250);
            using (var w = new BinaryWriter(File.Create(fn)))
            {
                // Version byte 3, the next three header bytes as given, then the record count as a
                // 4-byte little-endian int.
                w.Write((byte)3); w.Write(new byte[] { 124, 1, 31 }); w.Write(rekordok.Length);
                // Header length 32 + 32 * 5 + 1 = 193 covers the file header, one descriptor per
                // field and the 0x0D terminator; record length 33 = 1 flag byte + 10 + 5 + 8 + 8 +
                // 1; 20 zero bytes fill the file header to 32 bytes.
                w.Write((short)(32 + 32 * mezok.Length + 1)); w.Write((short)33); w.Write(new byte[20]);
                foreach (var m in mezok)
                {
                    byte[] nev = new byte[11]; Encoding.ASCII.GetBytes(m.Item1).CopyTo(nev, 0);
                    // Each descriptor is 11 name bytes, the type, 4 reserved bytes, width,
                    // decimals and 14 more bytes, 32 in all.
                    w.Write(nev); w.Write((byte)m.Item2); w.Write(new byte[4]); w.Write((byte)m.Item3); w.Write((byte)m.Item4); w.Write(new byte[14]);
                }
                w.Write((byte)0x0D);
                // Code page 1250 stores "é" and "Ü" as one byte each, so the records keep their
                // fixed widths.
                foreach (string r in rekordok) w.Write(enc.GetBytes(r));
                // 0x1A ends the data.
                w.Write((byte)0x1A);
            }
            DataTable t = ParseDBF.ReadDBF(fn);
            File.Delete(fn);
            // The deleted record is skipped, leaving two rows.
            Assert.AreEqual(2, t.Rows.Count);
            Assert.AreEqual("Pécs", t.Rows[0]["NEV"]);
            // A number field without decimals comes back as long, one with two decimals as
            // decimal.
            Assert.AreEqual(42L, t.Rows[0]["SZAM"]);
            Assert.AreEqual(12.50m, t.Rows[0]["OSSZEG"]);
            Assert.AreEqual(new DateTime(2024, 1, 31), t.Rows[0]["DATUM"]);
            Assert.AreEqual(true, t.Rows[0]["ERVENYES"]);
            Assert.AreEqual("Üres", t.Rows[1]["NEV"]);
            Assert.IsTrue(t.Rows[1].IsNull("SZAM") && t.Rows[1].IsNull("DATUM") && t.Rows[1].IsNull("ERVENYES"));
        }

        [Test]
        public void MigrationKey_AesRoundTrip_AndAKeyThatDoesNotMatchIsRefused()
        {
            // A date's tick count as decimal text is the plain text.
            string datum = new DateTime(2020, 1, 1).AddDays(180).Ticks.ToString();
            Assert.AreEqual(datum, Crypto.DecryptStringAES(Crypto.EncryptStringAES(datum, "KEY_PLACEHOLDER_2"), "KEY_PLACEHOLDER_2"));

            // MigrationService.Unlock, the check behind ValidateKey (the service is built without its
            // constructor: no timer, no log configuration).
            Type t = typeof(Program).Assembly.GetType("e_iktat.MigrationService");
            // GetUninitializedObject runs no constructor, so the service's fields stay at their
            // defaults.
            object svc = FormatterServices.GetUninitializedObject(t);
            // Unlock is non-public, so it is found and invoked by reflection.
            MethodInfo unlock = t.GetMethod("Unlock", BindingFlags.NonPublic | BindingFlags.Instance);
            var masikNap = new List<DateTime> { new DateTime(2020, 1, 2) };
            var ugyanaz = new List<DateTime> { new DateTime(2020, 1, 1) };
            // Encrypted with the matching password, the key is still refused against a list
            // holding only another day.
            Assert.IsFalse((bool)unlock.Invoke(svc, new object[] { Crypto.EncryptStringAES(datum, "KEY_PLACEHOLDER_2"), masikNap }));
            // Encrypted under another password, the key is refused even with the matching day.
            Assert.IsFalse((bool)unlock.Invoke(svc, new object[] { Crypto.EncryptStringAES(datum, "masik jelszo"), ugyanaz }));
        }
    }
}
