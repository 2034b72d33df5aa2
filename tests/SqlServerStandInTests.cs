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
        const string ConnStr = @"Data Source=.\SQLEXPRESS;Initial Catalog=eiktat;User ID=eiktat;Password=eiktat;Connect Timeout=30";
        static readonly Guid Telepulesek = new Guid("050894D0-80F4-460F-A645-B25408DFB21B");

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
            Assert.AreEqual(18456, e.Number);
        }

        [Test]
        public void InstanceNameIsLookedUp()
        {
            using (var c = Open(ConnStr.Replace(@".\SQLEXPRESS", @".\MSSQLSERVER01")))
                Assert.AreEqual("eiktat", c.Database);
            Assert.Throws<SqlException>(() => Open(ConnStr.Replace(@".\SQLEXPRESS", @".\NINCSILYEN").Replace("=30", "=3")));
        }

        [Test]
        public void ParameterizedSelectReturnsTypedValues()
        {
            using (var c = Open())
            {
                var cmd = new SqlCommand("select id, nev, listazodjon, belso_azon from torzsadat_tipusok where id=@id and nev like @nev", c);
                cmd.Parameters.AddWithValue("@id", Telepulesek);
                cmd.Parameters.AddWithValue("@nev", "TELEPÜLÉS%");
                var t = new DataTable();
                new SqlDataAdapter(cmd).Fill(t);
                Assert.AreEqual(1, t.Rows.Count);
                Assert.AreEqual(Telepulesek, (Guid)t.Rows[0]["id"]);
                Assert.AreEqual("Településlista", t.Rows[0]["nev"]);
                Assert.IsTrue((bool)t.Rows[0]["listazodjon"]);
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
                var cb = new SqlCommandBuilder(da) { ConflictOption = ConflictOption.CompareRowVersion, SetAllValues = false };
                var t = new DataTable();
                da.Fill(t);
                var row = t.NewRow();
                var id = Guid.NewGuid();
                row["id"] = id; row["tipus_id"] = Telepulesek; row["nev"] = "Szeged"; row["aktiv"] = true;
                t.Rows.Add(row);
                Assert.AreEqual(1, da.Update(t));
                row["nev"] = "Szeged-Tápé"; row["belso_kod"] = 6724;
                Assert.AreEqual(1, da.Update(t));
                var count = new SqlCommand("select count(*) from torzsadatok where nev='szeged-tápé' and belso_kod=6724 and aktiv=1", c);
                Assert.AreEqual(1, count.ExecuteScalar());
                row.Delete();
                var del = new SqlDataAdapter("SELECT * FROM torzsadatok", c);
                new SqlCommandBuilder(del);
                Assert.AreEqual(1, del.Update(t));
                Assert.AreEqual(0, count.ExecuteScalar());
            }
        }

        [Test]
        public void BackupAndRestoreRoundTrip()
        {
            string file = Path.Combine(Path.GetTempPath(), "eiktat_standin_test.bak");
            File.Delete(file);
            object tipusok;
            using (var c = Open())
            {
                tipusok = new SqlCommand("select count(*) from torzsadat_tipusok", c).ExecuteScalar();
                // as CEiktat.DBSave backs the database up
                var save = new SqlCommand("sp_dbsave", c) { CommandType = CommandType.StoredProcedure };
                save.Parameters.AddWithValue("@FileName", file);
                save.Parameters.AddWithValue("@dbname", "eiktat");
                save.ExecuteNonQuery();
            }
            Assert.IsTrue(File.Exists(file));
            using (var m = Open(ConnStr.Replace("eiktat;User", "master;User")))
            {
                new SqlCommand("IF db_id(N'eiktat_masolat') IS NOT NULL DROP DATABASE [eiktat_masolat]", m).ExecuteNonQuery();
                new SqlCommand("CREATE DATABASE [eiktat_masolat]", m).ExecuteNonQuery();
                // C.attachAnyMSSQLDataBase tries the backup sets from 20 down: only set 1 exists
                var restore = new SqlCommand("RESTORE DATABASE [eiktat_masolat] FROM DISK = @path WITH  FILE=2, REPLACE", m);
                restore.Parameters.AddWithValue("@path", file);
                Assert.Throws<SqlException>(() => restore.ExecuteNonQuery());
                restore.CommandText = "RESTORE DATABASE [eiktat_masolat] FROM DISK = @path WITH  FILE=1, REPLACE";
                restore.ExecuteNonQuery();
                m.ChangeDatabase("eiktat_masolat");
                Assert.AreEqual(tipusok, new SqlCommand("select count(*) from torzsadat_tipusok", m).ExecuteScalar());
                m.ChangeDatabase("master");
                new SqlCommand("DROP DATABASE [eiktat_masolat]", m).ExecuteNonQuery();
            }
        }
    }
}
