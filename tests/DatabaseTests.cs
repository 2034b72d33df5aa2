/*
 * Runs the e-iktat data code against a live eiktat database. A one-time setup points the program's
 * global connection string and current city at that database. Each test writes document rows into
 * one book under a fixed main number, and a teardown deletes those rows so tests don't see each
 * other's data. Helpers build DynmyDB sets over iratok, insert rows with fresh ids, and run
 * statements whose values bind in order to @p0, @p1 and so on. Two tests go beyond rows: one backs
 * up and restores the database, the other drives an attach routine's modal dialogs with a timer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using e_iktat;
using NUnit.Framework;

namespace eiktat.Tests
{
    /// <summary>
    /// The e-iktat database through 001's own DynmyDB, DB, DataBaseEngine and CEiktat code, on the
    /// SQL Server stand-in (stubs/db.sh start) with the seed rows of 001_eiktat/data/eiktat.sql.
    /// </summary>
    [TestFixture]
    public class DatabaseTests
    {
        const string ConnStr = @"Data Source=.\SQLEXPRESS;Initial Catalog=eiktat;User ID=eiktat;Password=eiktat";
        static readonly Guid City = new Guid("CC40E954-3957-41DC-B909-65D500CC4D05");
        static readonly Guid Konyv = new Guid("D24A1E90-8969-4D9B-9185-B8D6167938F3");
        /// <summary>
        /// Every row the tests insert uses this book and main number, or no main number, so the
        /// teardown can find and delete it.
        /// </summary>
        const int Foszam = 90417;

        [OneTimeSetUp]
        public void Login()
        {
            // The program code under test reads these globals, not a parameter, so they are set
            // once before any test.
            Program.g_ConnectionString = ConnStr;
            Program.g_Settings.actCityID = City;
        }

        [TearDown]
        public void DeleteTheCase()
        {
            // The "foszam is null" branch removes incoming documents that Irat(null, ...) inserts
            // and a failed test never numbered.
            Exec("delete from iratok where iktatokonyv_id=@p0 and (foszam=@p1 or foszam is null)", Konyv, Foszam);
        }

        [Test]
        public void DataBaseEngine_ReadsTheDataTypeIdsThroughDynmyDB()
        {
            Assert.AreEqual(new Guid("53C7E843-40C5-402C-9499-CD689BC586A2"), DataBaseEngine.getTorzsadatTipGuid("Expediálás módok"));
        }

        [Test]
        public void DynmyDB_AddRow_InsertsTheDocumentWithANewId()
        {
            // The condition matches no row but still loads the table's columns, so NewRow gets the
            // full schema.
            DynmyDB db = Iratok("select * from iratok where id is null");
            DataRow r = db.mySet.Tables["iratok"].NewRow();
            r["city_id"] = City; r["iktatokonyv_id"] = Konyv; r["foszam"] = Foszam; r["alszam"] = 1; r["irat_targya"] = "Kérelem";
            db.mySet.Tables["iratok"].Rows.Add(r);
            db.mySetAddRow("iratok");
            // r["id"] is read after mySetAddRow, so the check depends on the insert writing the
            // new id back into the row.
            Assert.AreEqual("Kérelem", Scalar("select irat_targya from iratok where id=@p0", r["id"]));
        }

        [Test]
        public void DynmyDB_UpdateRow_WritesTheChangedColumnThroughTheCommandBuilder()
        {
            Guid id = Irat(1, "Régi tárgy");
            DynmyDB db = Iratok("select * from iratok where id='" + id + "'");
            db.mySet.Tables["iratok"].Rows[0]["irat_targya"] = "Új tárgy";
            db.mySetUpdateRow("iratok");
            Assert.AreEqual("Új tárgy", Scalar("select irat_targya from iratok where id=@p0", id));
        }

        [Test]
        public void DynmyDB_DeleteRow_RemovesTheDocument()
        {
            Guid id = Irat(1, "Törlendő");
            DynmyDB db = Iratok("select * from iratok where id='" + id + "'");
            db.mySet.Tables["iratok"].Rows[0].Delete();
            db.mySetDeleteRow("iratok");
            Assert.AreEqual(0, Scalar("select count(*) from iratok where id=@p0", id));
        }

        [Test]
        public void CEiktat_StoredProcedureCopiesTheCaseToItsDocuments()
        {
            Irat(1, "Ügyirat tárgy", "Építési ügy");
            Guid irat = Irat(2, "Hiánypótlás", "Régi ügy");
            // The case row has sub number 1; the sub number 2 document starts with a different
            // case subject, so a changed value proves the copy.
            DataTable ugyirat = Iratok("select * from iratok where iktatokonyv_id='" + Konyv + "' and foszam=" + Foszam + " and alszam=1").mySet.Tables["iratok"];
            Assert.IsTrue(CEiktat.Update_IratUgyiratRowsByStoredProcedure(ugyirat.Rows[0]));
            Assert.AreEqual("Építési ügy", Scalar("select ugyirat_targya from iratok where id=@p0", irat));
        }

        [Test]
        public void DataBaseEngine_IncomingDocumentGetsTheNextSubNumberOfTheCase()
        {
            Irat(1, "Kérelem", "Építési ügy");
            Guid bejovo = Irat(null, "Hiánypótlás", null);
            // The case has sub number 1, so the incoming row must get 2. Its expected registry
            // number is 90417, then "-1/", then the book's ev value.
            Assert.IsTrue(DataBaseEngine.Update_BejovoIratFejlec(bejovo, Konyv, Foszam));
            Assert.AreEqual(2, Scalar("select alszam from iratok where id=@p0", bejovo));
            Assert.AreEqual(Foszam + "-1/" + Scalar("select ev from iktatokonyvek where id=@p0", Konyv), Scalar("select iktatoszam from iratok where id=@p0", bejovo));
            Assert.AreEqual("Építési ügy", Scalar("select ugyirat_targya from iratok where id=@p0", bejovo));
        }

        [Test]
        public void DB_IrattariTetelID_MakesTheArchiveItemUnderItsSector()
        {
            // "123-A": case class 123, sector jel A (the seed sector A covers 1-999)
            string errorMsg;
            // On success errorMsg is empty and the new item's id comes back as a string.
            string id = DB.IrattariTetelID(out errorMsg, "123-A", "1990", null, null, null);
            Assert.AreEqual("", errorMsg);
            Assert.AreEqual(1990, Scalar("select evszam from irattari_tetelek where id=@p0 and agazati_jel_id='A2224082-1E11-4782-8DCD-93C7DB634ED6'", new Guid(id)));
            // The teardown only cleans iratok, so the archive item is removed here.
            Exec("delete from irattari_tetelek where id=@p0", new Guid(id));
            // Sector jel Q is not in the seed data, so the literal string "NULL" comes back
            // instead of an id.
            Assert.AreEqual("NULL", DB.IrattariTetelID(out errorMsg, "123-Q", "1990", null, null, null));
        }

        [Test]
        public void CEiktat_DBSave_BacksUpToTheBackupFolderThatTheRestoreReads()
        {
            // The flag is reset in the finally block so later tests run without it.
            Program.debugMode = true;
            string file = CEiktat.DBSave(false);
            try
            {
                StringAssert.EndsWith(".bak", file);
                Assert.IsTrue(File.Exists(file));
                // The restore and drop run from master because they can't run inside the database
                // being created or dropped.
                using (SqlConnection m = new SqlConnection(ConnStr.Replace("Catalog=eiktat", "Catalog=master")))
                {
                    m.Open();
                    // Drops a copy left by an earlier run that stopped before its own DROP.
                    new SqlCommand("IF db_id(N'eiktat_visszatoltve') IS NOT NULL DROP DATABASE [eiktat_visszatoltve]", m).ExecuteNonQuery();
                    // as FmSysMentesBetoltesFrissites restores it
                    SqlCommand k = new SqlCommand("RESTORE DATABASE [eiktat_visszatoltve] FROM DISK = @path WITH  FILE=1", m);
                    k.Parameters.AddWithValue("@path", file);
                    k.ExecuteNonQuery();
                    m.ChangeDatabase("eiktat_visszatoltve");
                    // Equal torzsadatok counts show the backup holds the live data.
                    Assert.AreEqual(Scalar("select count(*) from torzsadatok"), new SqlCommand("select count(*) from torzsadatok", m).ExecuteScalar());
                    // The connection must leave the restored database before it can be dropped.
                    m.ChangeDatabase("master");
                    new SqlCommand("DROP DATABASE [eiktat_visszatoltve]", m).ExecuteNonQuery();
                }
            }
            finally
            {
                Program.debugMode = false;
                File.Delete(file);
            }
        }

        /// <summary>
        /// mySetCreate must come before mySetAddTable; the table is named "iratok" because the
        /// tests index it by that name.
        /// </summary>
        static DynmyDB Iratok(string sql)
        {
            DynmyDB db = new DynmyDB(ConnStr);
            db.mySetCreate();
            db.mySetAddTable(sql, "iratok");
            return db;
        }

        /// <summary>
        /// A null sub number also nulls the main number, giving an incoming document not yet filed
        /// into the case.
        /// </summary>
        static Guid Irat(int? alszam, string targy, string ugyiratTargya = null)
        {
            Guid id = Guid.NewGuid();
            Exec("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, irat_targya, ugyirat_targya) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                id, City, Konyv, alszam.HasValue ? (object)Foszam : DBNull.Value, (object)alszam ?? DBNull.Value, targy, (object)ugyiratTargya ?? DBNull.Value);
            return id;
        }

        /// <summary>
        /// Opens a new connection per call and returns the first column of the first row. count(*)
        /// comes back as int, which is why it compares equal to int literals.
        /// </summary>
        static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection c = new SqlConnection(ConnStr))
            {
                SqlCommand cmd = new SqlCommand(sql, c);
                // The values bind by position, so the first value is @p0; AddWithValue takes each
                // parameter's type from its value.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        static void Exec(string sql, params object[] values)
        {
            using (SqlConnection c = new SqlConnection(ConnStr))
            {
                SqlCommand cmd = new SqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Test]
        public void C_AttachAnyMSSQLDataBase_AFileThatIsNoBackupIsNotReportedAsAttached()
        {
            string file = Path.Combine(Path.GetTempPath(), "nem_mentes.bak");
            File.WriteAllText(file, "nem adatbázis-mentés");
            // While the attach routine blocks in a modal dialog, this timer runs on the UI thread.
            // It fills the combo boxes of any modal form with an accept button with the path and
            // accepts. Forms without one, such as the error message, are closed.
            Timer valaszt = new Timer { Interval = 300 };   // picks the file in the file dialog, then closes the error message
            valaszt.Tick += (s, e) =>
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToArray())
                {
                    if (m.AcceptButton == null) { m.Close(); continue; }
                    foreach (ComboBox nev in m.Controls.OfType<ComboBox>()) nev.Text = file;
                    m.AcceptButton.PerformClick();
                }
            };
            valaszt.Start();
            // The file holds only text, so the routine must not report it as attached.
            try { Assert.IsFalse(C.attachAnyMSSQLDataBase("import_proba", new TextBox(), "(MS SQL Adatbázis fájlok)|*.bck;*.bak")); }
            finally
            {
                valaszt.Stop();
                File.Delete(file);
                // Removes the database in case the attach created it anyway.
                Exec("IF db_id(N'import_proba') IS NOT NULL DROP DATABASE [import_proba]");
            }
        }
    }
}
