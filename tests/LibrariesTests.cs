/*
 * Checks jobs of the program that go through spreadsheet, PDF and statistics code, on files each
 * test writes into a temporary folder of its own. SetUp makes the folder under a fresh GUID, and
 * TearDown deletes it with all its contents, so no file carries over between tests. Excel inputs
 * are built with NPOI's HSSF in the .xls format and the PDF with iTextSharp. The statistics tests
 * also seed rows through the local Sql helper, remove them in finally, and only then read the
 * written workbook back. Private members of the statistics classes are reached by reflection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using e_iktat;
using e_iktat.PdfParser;
using iTextSharp.text;
using iTextSharp.text.pdf;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NUnit.Framework;

namespace eiktat.Tests
{
    /// <summary>The jobs of 001 that rest on the library stand-ins (stubs/Libraries), on files the tests make.</summary>
    [TestFixture]
    public class LibrariesTests
    {
        /// <summary>
        /// The current test's temporary folder, new for every test.
        /// </summary>
        string dir;

        [SetUp]
        public void SetUp()
        {
            dir = Path.Combine(Path.GetTempPath(), "libs" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
        }

        [TearDown]
        public void TearDown()
        {
            // Recursive, since the tests leave files in the folder.
            Directory.Delete(dir, true);
        }

        [Test]
        public void GetDataTableFromExcel_ReadsTheFirstSheetAndNumbersTheRows()
        {
            string path = Path.Combine(dir, "reg.xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Munka1");
            IRow row = sheet.CreateRow(0);
            // The header row's texts become the column names of the table read back.
            row.CreateCell(0).SetCellValue("FŐSZÁM");
            row.CreateCell(1).SetCellValue("TÁRGY");
            row = sheet.CreateRow(1);
            // A numeric cell, expected back as the string 12.
            row.CreateCell(0).SetCellValue(12);
            row.CreateCell(1).SetCellValue("Építési kérelem");
            // This row has only its first cell, so its TÁRGY must come back null.
            sheet.CreateRow(2).CreateCell(0).SetCellValue(13);
            // A second sheet whose text must not appear, as only the first sheet is read.
            book.CreateSheet("Munka2").CreateRow(0).CreateCell(0).SetCellValue("más");
            using (FileStream fs = File.Create(path)) book.Write(fs);

            DataTable dt = C.getDataTableFromExcel(path);

            // Two header columns plus an added id column make 3. The header row isn't a data row,
            // which leaves 2 rows.
            Assert.AreEqual(3, dt.Columns.Count);
            Assert.AreEqual(2, dt.Rows.Count);
            Assert.AreEqual("12", dt.Rows[0]["FŐSZÁM"]);
            Assert.AreEqual("Építési kérelem", dt.Rows[0]["TÁRGY"]);
            Assert.IsTrue(dt.Rows[1].IsNull("TÁRGY"));
            // The added id numbers the data rows; the second one has 1.
            Assert.AreEqual(1, dt.Rows[1]["id"]);
            // Rows come back Unchanged rather than Added, so the table holds no pending changes.
            Assert.AreEqual(DataRowState.Unchanged, dt.Rows[1].RowState);
        }

        [Test]
        public void Statisztika_FedlapKitoltes_WritesTheOrganisationIntoTheTemplate()
        {
            // Needs the database stand-in with the seeded cities row of Program.g_Settings.actCityID.
            string path = Path.Combine(dir, "ugyirat.xls");
            HSSFWorkbook template = new HSSFWorkbook();
            // Row index 8, column 3 (cell D9) of the first sheet holds a placeholder that the fill
            // must overwrite with the organisation's name.
            template.CreateSheet("Fedlap").CreateRow(8).CreateCell(3).SetCellValue("...");
            template.CreateSheet("Adatok");
            using (FileStream fs = File.Create(path)) template.Write(fs);
            string name;
            // The expected name is read straight from the cities row of the current city.
            using (SqlConnection conn = new SqlConnection(Program.g_ConnectionString))
            {
                SqlCommand cmd = new SqlCommand("select szervezet_neve from cities where id=@id", conn);
                cmd.Parameters.AddWithValue("@id", Program.g_Settings.actCityID);
                conn.Open();
                name = cmd.ExecuteScalar().ToString();
            }

            Spire.Xls.Workbook wbook = new Spire.Xls.Workbook();
            wbook.LoadFromFile(path);
            // The type is found by name in the program's assembly. GetMethod with no flags finds
            // its public method, which is invoked with a null target because it is static, on the
            // first worksheet.
            typeof(C).Assembly.GetType("e_iktat.StatisztikaUgyirat").GetMethod("FedlapAdatokKitoltUgyiratForgalmi")
                .Invoke(null, new object[] { wbook.Worksheets[0] });
            // Save writes back to the file the workbook was loaded from, which NPOI then reads.
            wbook.Save();

            using (FileStream fs = File.OpenRead(path))
                Assert.AreEqual(name, new HSSFWorkbook(fs).GetSheetAt(0).GetRow(8).GetCell(3).StringCellValue);
        }

        [Test]
        public void Statisztika_UgyiratLoadData_AddsTheCountsOfCodesSharingARow()
        {
            // A2 and A3 both go to row 15 of the data sheet. Rows in the database stand-in, in a year no other row uses.
            Program.g_ConnectionString = @"Data Source=.\SQLEXPRESS;Initial Catalog=eiktat;User ID=eiktat;Password=eiktat";
            // A city id that must exist in the database; the seeded rows and the statistics both
            // use it.
            Program.g_Settings.actCityID = new Guid("CC40E954-3957-41DC-B909-65D500CC4D05");
            Guid a2 = Guid.NewGuid(), a3 = Guid.NewGuid(), konyv = Guid.NewGuid();
            string path = Path.Combine(dir, "ugyirat.xls");
            HSSFWorkbook template = new HSSFWorkbook();
            template.CreateSheet("Fedlap");
            template.CreateSheet("Adatok");
            using (FileStream fs = File.Create(path)) template.Write(fs);
            try
            {
                // Sector rows of one type, told apart only by their codes A2 and A3.
                const string agazat = "insert into torzsadatok (id, tipus_id, nev, city_id, aktiv, kod) values (@p0, '58A9C22E-E9C1-452B-A122-AB29F6121B44', 'Teszt ágazat', @p1, 1, @p2)";
                Sql(agazat, a2, Program.g_Settings.actCityID, "A2");
                Sql(agazat, a3, Program.g_Settings.actCityID, "A3");
                // A 1961 book with hatosagi_statba 1 and no collection flag, holding both
                // documents.
                Sql("insert into iktatokonyvek (id, city_id, ev, nev, egyedi_azon, gyuito, hatosagi_statba) values (@p0, @p1, 1961, 'Teszt könyv', 'X', 0, 1)", konyv, Program.g_Settings.actCityID);
                // Each document is filed on a day of 1961 under one of the two sectors through
                // agazati_besorolas_id.
                const string irat = "insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatas_idopontja, agazati_besorolas_id) values (@p0, @p1, @p2, @p3, 1, '1961-03-05', @p4)";
                Sql(irat, Guid.NewGuid(), Program.g_Settings.actCityID, konyv, 1, a2);
                Sql(irat, Guid.NewGuid(), Program.g_Settings.actCityID, konyv, 2, a3);

                var stat = new StatisztikaUgyirat();
                // m_strExcelPath is private on the Statisztika base class, so it is looked up
                // there and set on the derived instance. LoadData writes to that file.
                typeof(Statisztika).GetField("m_strExcelPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(stat, path);
                // Statisztika's filters are static, so they are shared by every instance: year
                // 1961, statNegyed 0 and Guid.Empty as the book id. They stay set for whatever
                // runs next.
                Statisztika.statEv = 1961;
                Statisztika.statNegyed = 0;
                Statisztika.statIktatokonyv_id = Guid.Empty;
                // LoadData is private and returns a bool for success. It runs while the rows
                // exist; the file is read only after the finally has removed them.
                Assert.IsTrue((bool)typeof(StatisztikaUgyirat).GetMethod("LoadData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(stat, null));
            }
            finally
            {
                Sql("delete from iratok where iktatokonyv_id=@p0", konyv);
                Sql("delete from iktatokonyvek where id=@p0", konyv);
                Sql("delete from torzsadatok where id=@p0 or id=@p1", a2, a3);
            }

            // Row index 14, column 3 is cell D15: one document each for A2 and A3 add up to 2.
            using (FileStream fs = File.OpenRead(path))
                Assert.AreEqual(2, new HSSFWorkbook(fs).GetSheetAt(1).GetRow(14).GetCell(3).NumericCellValue);
        }

        static void Sql(string sql, params object[] values)
        {
            using (SqlConnection c = new SqlConnection(Program.g_ConnectionString))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        [Test]
        public void PdfToText_GivesTheTextOfEveryPage()
        {
            string path = Path.Combine(dir, "scan.pdf");
            using (FileStream fs = File.Create(path))
            {
                Document doc = new Document();
                PdfWriter.GetInstance(doc, fs);
                doc.Open();
                // The first page carries the line with the registry number; NewPage puts the next
                // paragraph on page 2.
                doc.Add(new Paragraph("999999999x 12 / 2018"));
                doc.NewPage();
                doc.Add(new Paragraph("Második oldal"));
                doc.Close();
            }

            // The result must start with page 1's text and also contain page 2's.
            string text = EIktatPdfService.PdfToText(path);

            // ScanOcrResultFolder takes the registry number from behind this prefix.
            StringAssert.StartsWith("999999999x 12 / 2018", text);
            StringAssert.Contains("Második oldal", text);
        }

        [Test]
        public void Statisztika_UgyiratGyorsLoadData_KeepsU1AndAddsTheCodesSharingARow()
        {
            // Template rows: A2 and A3 share row 15, U1 is row 41, U3-U6 are summed into row 43.
            Program.g_ConnectionString = @"Data Source=.\SQLEXPRESS;Initial Catalog=eiktat;User ID=eiktat;Password=eiktat";
            Program.g_Settings.actCityID = new Guid("CC40E954-3957-41DC-B909-65D500CC4D05");
            Guid konyv = Guid.NewGuid();
            // Codes per document: A2 and A3 should add to 2 in row 15, the two U1 documents give 2
            // in row 41, and the single U3 gives 1 in row 43.
            string[] kodok = { "A2", "A3", "U1", "U1", "U3" };
            // Declared outside the try, so the finally can delete each sector and item by id.
            Guid[] agazatok = new Guid[kodok.Length], tetelek = new Guid[kodok.Length];
            string path = Path.Combine(dir, "ugyirat_2014.xls");
            HSSFWorkbook template = new HSSFWorkbook();
            template.CreateSheet("Adatok");
            using (FileStream fs = File.Create(path)) template.Write(fs);
            try
            {
                Sql("insert into iktatokonyvek (id, city_id, ev, nev, egyedi_azon, gyuito, hatosagi_statba) values (@p0, @p1, 1962, 'Teszt könyv', 'X', 0, 1)", konyv, Program.g_Settings.actCityID);
                for (int i = 0; i < kodok.Length; i++)
                {
                    agazatok[i] = Guid.NewGuid(); tetelek[i] = Guid.NewGuid();
                    Sql("insert into torzsadatok (id, tipus_id, nev, city_id, aktiv, kod) values (@p0, '58A9C22E-E9C1-452B-A122-AB29F6121B44', 'Teszt ágazat', @p1, 1, @p2)", agazatok[i], Program.g_Settings.actCityID, kodok[i]);
                    // Each document gets its own archive item with ugykorszam 96210 + i, linked to
                    // its sector code through agazati_jel_id; the document points at that item.
                    Sql("insert into irattari_tetelek (id, city_id, agazati_jel_id, sorszam, evszam, ugykorszam) values (@p0, @p1, @p2, 1, 1962, @p3)", tetelek[i], Program.g_Settings.actCityID, agazatok[i], 96210 + i);
                    // Main numbers 1 to 5 in the 1962 book.
                    Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, irattari_tetel_id) values (@p0, @p1, @p2, @p3, 1, @p4)", Guid.NewGuid(), Program.g_Settings.actCityID, konyv, i + 1, tetelek[i]);
                }

                var stat = new StatisztikaUgyiratGyors();
                typeof(Statisztika).GetField("m_strExcelPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(stat, path);
                // LoadData is private and reports success as a bool.
                Assert.IsTrue((bool)typeof(StatisztikaUgyiratGyors).GetMethod("LoadData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(stat, null));
            }
            finally
            {
                Sql("delete from iratok where iktatokonyv_id=@p0", konyv);
                Sql("delete from iktatokonyvek where id=@p0", konyv);
                foreach (Guid t in tetelek) Sql("delete from irattari_tetelek where id=@p0", t);
                foreach (Guid a in agazatok) Sql("delete from torzsadatok where id=@p0", a);
            }

            using (FileStream fs = File.OpenRead(path))
            {
                ISheet adatok = new HSSFWorkbook(fs).GetSheetAt(0);
                // Expected rows are 1-based and NPOI's are 0-based, hence sor - 1. A missing row
                // or cell yields null through ?. and fails the comparison instead of throwing.
                Assert.AreEqual(new double?[] { 2, 2, 1 }, new[] { 15, 41, 43 }.Select(sor => adatok.GetRow(sor - 1)?.GetCell(3)?.NumericCellValue).ToArray());
            }
        }
    }
}
