/*
 * Checks, through System.Data.SqlClient, the database behaviour the program relies on: login
 * failure codes, instance-name lookup, typed parameter results, command-builder updates, the T-SQL
 * forms the program writes, dropping and re-adding a constraint, a stored procedure, and backup
 * and restore. Each test opens its own connection through Open. Tests that insert rows use new
 * Guid keys and remove those rows again, so the tests can rerun against the same eiktat database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using NUnit.Framework;

namespace eiktat.Tests
{
    /// The SQL Server stand-in (stubs/SqlServer, started by stubs/db.sh) as System.Data.SqlClient of Mono reaches it.
    [TestFixture]
    public class SqlServerStandInTests
    {
        /// <summary>
        /// Variants are made by string Replace, so the substrings "Password=eiktat",
        /// ".\SQLEXPRESS", "=30" and "eiktat;User" must stay exactly as written here.
        /// </summary>
        const string ConnStr = @"Data Source=.\SQLEXPRESS;Initial Catalog=eiktat;User ID=eiktat;Password=eiktat;Connect Timeout=30";
        /// <summary>
        /// Id of the torzsadat_tipusok row looked up below, reused as tipus_id for the torzsadatok
        /// row inserted later.
        /// </summary>
        static readonly Guid Telepulesek = new Guid("050894D0-80F4-460F-A645-B25408DFB21B");

        /// <summary>
        /// The caller owns and disposes the returned connection; a failed Open throws SqlException.
        /// </summary>
        static SqlConnection Open(string connStr = ConnStr)
        {
            var c = new SqlConnection(connStr);
            c.Open();
            return c;
        }

        [Test]
        public void WrongPasswordIsRefused()
        {
            var e = Assert.Throws<SqlException>(() => Open(ConnStr.Replace("Password=eiktat", "Password=rossz")));
            // 18456 is SQL Server's login-failed error number.
            Assert.AreEqual(18456, e.Number);
        }

        [Test]
        public void InstanceNameIsLookedUp()
        {
            // A different instance name must still reach the eiktat database.
            using (var c = Open(ConnStr.Replace(@".\SQLEXPRESS", @".\MSSQLSERVER01")))
                Assert.AreEqual("eiktat", c.Database);
            // An unknown instance must fail; the timeout is cut from 30 to 3 seconds so the
            // failure comes quickly.
            Assert.Throws<SqlException>(() => Open(ConnStr.Replace(@".\SQLEXPRESS", @".\NINCSILYEN").Replace("=30", "=3")));
        }

        [Test]
        public void ParameterizedSelectReturnsTypedValues()
        {
            using (var c = Open())
            {
                // The uppercase pattern TELEPÜLÉS% must match Településlista, so LIKE has to
                // ignore case, accented letters included.
                var cmd = new SqlCommand("select id, nev, listazodjon, belso_azon from torzsadat_tipusok where id=@id and nev like @nev", c);
                cmd.Parameters.AddWithValue("@id", Telepulesek);
                cmd.Parameters.AddWithValue("@nev", "TELEPÜLÉS%");
                var t = new DataTable();
                new SqlDataAdapter(cmd).Fill(t);
                Assert.AreEqual(1, t.Rows.Count);
                Assert.AreEqual(Telepulesek, (Guid)t.Rows[0]["id"]);
                Assert.AreEqual("Településlista", t.Rows[0]["nev"]);
                Assert.IsTrue((bool)t.Rows[0]["listazodjon"]);
                // Each column must come back as its .NET type: Guid, string, bool and int.
                Assert.AreEqual(1, (int)t.Rows[0]["belso_azon"]);
            }
        }

        [Test]
        public void CommandBuilderInsertsUpdatesAndDeletes()
        {
            using (var c = Open())
            {
                // as DynmyDB builds its adapters
                var da = new SqlDataAdapter("SELECT * FROM torzsadatok", c);
                // SetAllValues = false makes the generated UPDATE set only the columns changed in
                // the row.
                var cb = new SqlCommandBuilder(da) { ConflictOption = ConflictOption.CompareRowVersion, SetAllValues = false };
                var t = new DataTable();
                da.Fill(t);
                var row = t.NewRow();
                var id = Guid.NewGuid();
                row["id"] = id; row["tipus_id"] = Telepulesek; row["nev"] = "Szeged"; row["aktiv"] = true;
                t.Rows.Add(row);
                // Update inserts the added row and then accepts it, so the next Update sends only
                // the two changed columns.
                Assert.AreEqual(1, da.Update(t));
                row["nev"] = "Szeged-Tápé"; row["belso_kod"] = 6724;
                Assert.AreEqual(1, da.Update(t));
                // The lowercase literal has to match the stored Szeged-Tápé.
                var count = new SqlCommand("select count(*) from torzsadatok where nev='szeged-tápé' and belso_kod=6724 and aktiv=1", c);
                Assert.AreEqual(1, count.ExecuteScalar());
                row.Delete();
                // A second adapter with a default command builder generates the DELETE, and it
                // must remove the same row.
                var del = new SqlDataAdapter("SELECT * FROM torzsadatok", c);
                new SqlCommandBuilder(del);
                Assert.AreEqual(1, del.Update(t));
                Assert.AreEqual(0, count.ExecuteScalar());
            }
        }

        [Test]
        public void TSqlOfTheProgramRunsOnPostgreSql()
        {
            using (var c = Open())
            {
                var id = Guid.NewGuid();
                // a date as hu-HU formats it, bit as 0, DELETE without FROM, TOP, ISNULL on bit, case-insensitive compare
                new SqlCommand("insert into iratok (id, city_id, ugyirat_targya, storno, iktatas_idopontja) values ('" + id + "', 'CC40E954-3957-41DC-B909-65D500CC4D05', N'Teszt tárgy', 0, '2024. 03. 04. 10:11:12')", c).ExecuteNonQuery();
                var sel = new SqlCommand("select top 1 Year(iktatas_idopontja) from iratok where isnull(storno,'false')<>'true' AND isNull(storno,0)=0 AND [ugyirat_targya]='TESZT TÁRGY' AND iktatas_idopontja>='2024.03.04.' AND id='" + id.ToString().ToUpper() + "'", c);
                // The hu-HU style date must parse and compare against the shorter '2024.03.04.'
                // form, and Year returns 2024.
                Assert.AreEqual(2024, sel.ExecuteScalar());
                // SET with the table's name before the column (FmSysGyujto)
                Assert.AreEqual(1, new SqlCommand("Update iratok SET iratok.irattari_tetel_id='4CE1383E-CD65-482A-9BB7-004335BB0E4C',iratok.agazati_besorolas_id='A2224082-1E11-4782-8DCD-93C7DB634ED6' Where iratok.id='" + id + "'", c).ExecuteNonQuery());
                // Each statement must report exactly one affected row, and this DELETE also
                // removes the row so reruns start clean.
                Assert.AreEqual(1, new SqlCommand("Delete iratok where iratok.id ='" + id + "'", c).ExecuteNonQuery());
            }
        }

        [Test]
        public void ConstraintIsFoundByItsNameInAnyCase()
        {
            using (var c = Open())
            {
                // ctrlKontroller3Migrator drops the key before loading the addresses and adds it again; twice, as a second run does
                for (int i = 0; i < 2; i++)
                {
                    new SqlCommand("IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_cimjegyzek_telepules]') AND parent_object_id = OBJECT_ID(N'[dbo].[cimjegyzek]')) ALTER TABLE [dbo].[cimjegyzek] DROP CONSTRAINT [FK_cimjegyzek_telepules]", c).ExecuteNonQuery();
                    new SqlCommand("ALTER TABLE [dbo].[cimjegyzek]  WITH CHECK ADD  CONSTRAINT [FK_cimjegyzek_telepules] FOREIGN KEY([telepules_id]) REFERENCES [dbo].[torzsadatok] ([id])", c).ExecuteNonQuery();
                }
            }
        }

        [Test]
        public void StoredProcedureCopiesCaseFieldsToItsDocuments()
        {
            using (var c = Open())
            {
                // Both rows share the book and foszam 7; alszam 1 is the case and alszam 2 a
                // document under it.
                Guid konyv = Guid.NewGuid(), ugyirat = Guid.NewGuid(), irat = Guid.NewGuid();
                string insert = "insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, ugyirat_targya) values ('{0}', 'CC40E954-3957-41DC-B909-65D500CC4D05', '" + konyv + "', 7, {1}, N'{2}')";
                new SqlCommand(string.Format(insert, ugyirat, 1, "Új tárgy"), c).ExecuteNonQuery();
                new SqlCommand(string.Format(insert, irat, 2, "Régi tárgy"), c).ExecuteNonQuery();
                // as CEiktat.Update_IratUgyiratRowsByStoredProcedure calls it
                var cmd = new SqlCommand("dbo.sp_UpdateIratok", c) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add("iktatokonyv_id", SqlDbType.UniqueIdentifier).Value = konyv;
                cmd.Parameters.Add("foszam", SqlDbType.Int).Value = 7;
                // After the call, the document is expected to carry the case's ugyirat_targya
                // instead of its own.
                cmd.ExecuteNonQuery();
                Assert.AreEqual("Új tárgy", new SqlCommand("select ugyirat_targya from iratok where id='" + irat + "'", c).ExecuteScalar());
                // Deleting by the book id removes both inserted rows.
                new SqlCommand("delete from iratok where iktatokonyv_id='" + konyv + "'", c).ExecuteNonQuery();
            }
        }

        [Test]
        public void BackupAndRestoreRoundTrip()
        {
            string file = Path.Combine(Path.GetTempPath(), "eiktat_standin_test.bak");
            // File.Delete does not throw for a missing file; removing any old backup first means
            // File.Exists below proves that this run wrote it.
            File.Delete(file);
            object tipusok;
            using (var c = Open())
            {
                // Kept as object so that it compares equal to the same ExecuteScalar result read
                // from the restored copy.
                tipusok = new SqlCommand("select count(*) from torzsadat_tipusok", c).ExecuteScalar();
                // as CEiktat.DBSave backs the database up
                var save = new SqlCommand("sp_dbsave", c) { CommandType = CommandType.StoredProcedure };
                save.Parameters.AddWithValue("@FileName", file);
                save.Parameters.AddWithValue("@dbname", "eiktat");
                save.ExecuteNonQuery();
            }
            Assert.IsTrue(File.Exists(file));
            // The restore runs from master, because the copy it overwrites must not be the
            // connection's current database.
            using (var m = Open(ConnStr.Replace("eiktat;User", "master;User")))
            {
                // Removes a copy left by an earlier failed run.
                new SqlCommand("IF db_id(N'eiktat_masolat') IS NOT NULL DROP DATABASE [eiktat_masolat]", m).ExecuteNonQuery();
                new SqlCommand("CREATE DATABASE [eiktat_masolat]", m).ExecuteNonQuery();
                // C.attachAnyMSSQLDataBase tries the backup sets from 20 down: only set 1 exists
                var restore = new SqlCommand("RESTORE DATABASE [eiktat_masolat] FROM DISK = @path WITH  FILE=2, REPLACE", m);
                restore.Parameters.AddWithValue("@path", file);
                // Restoring backup set 2 must throw, since the save above wrote only set 1.
                Assert.Throws<SqlException>(() => restore.ExecuteNonQuery());
                restore.CommandText = "RESTORE DATABASE [eiktat_masolat] FROM DISK = @path WITH  FILE=1, REPLACE";
                restore.ExecuteNonQuery();
                m.ChangeDatabase("eiktat_masolat");
                Assert.AreEqual(tipusok, new SqlCommand("select count(*) from torzsadat_tipusok", m).ExecuteScalar());
                // Switches back to master first, because a database cannot be dropped while this
                // connection is using it.
                m.ChangeDatabase("master");
                new SqlCommand("DROP DATABASE [eiktat_masolat]", m).ExecuteNonQuery();
            }
        }
    }
}
