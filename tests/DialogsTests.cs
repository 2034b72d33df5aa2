using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using e_iktat;
using IktatMigralo.CSVMigrator.Console;
using NUnit.Framework;

namespace eiktat.Tests
{
    /// <summary>
    /// 001's dialogs on the SQL Server stand-in (stubs/db.sh start) and its seed rows: entering a
    /// document's A data sheet after finding the document by book, main and sub-number (as
    /// RENDSZER/A-adatlapok does), and the migration unlock refusing a wrong key.
    /// </summary>
    [TestFixture]
    public class DialogsTests
    {
        const string ConnStr = "Data Source=127.0.0.1,14330;Initial Catalog=eiktat;User ID=eiktat;Pwd=eiktat";
        static readonly Guid Konyv = new Guid("D24A1E90-8969-4D9B-9185-B8D6167938F3");

        [SetUp]
        public void SetUp()
        {
            Program.g_ConnectionString = ConnStr;
            Program.g_Settings = new Program.IKTATO_SETTINGS();
            Assert.IsTrue(Program.Bejelentkezes("admin", "admin"));
            Program.BeallitasokBetoltese();
            Analitka.initAnalitika();    // the change log the saves write to
        }

        static T Mezo<T>(object o, string nev)
        {
            return (T)o.GetType().GetField(nev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Kattint(object o, string nev)
        {
            o.GetType().GetMethod(nev, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        static void Sql(string sql, params object[] ertekek)
        {
            using (SqlConnection c = new SqlConnection(ConnStr))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand(sql, c);
                for (int i = 0; i < ertekek.Length; i++) cmd.Parameters.AddWithValue("@p" + i, ertekek[i]);
                cmd.ExecuteNonQuery();
            }
        }

        [Test]
        public void AAdatlap_DocumentFoundByBookAndNumbers_GetsItsSheet()
        {
            Guid irat = Guid.NewGuid();
            int foszam = 900000 + new Random().Next(99999);
            Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatoszam, irat_targya, irat_iranya) values (@p0, @p1, @p2, @p3, 2, @p4, 'A-adatlap teszt', 1)",
                irat, Program.g_Settings.actCityID, Konyv, foszam, foszam + "-1/teszt");
            try
            {
                dlgIratSelectorFromiktFoszamAlszam sel = new dlgIratSelectorFromiktFoszamAlszam { ACT_iktatokonyv_id = Konyv };
                sel.Show();
                Mezo<TextBox>(sel, "txtFoszam").Text = foszam.ToString();
                Mezo<TextBox>(sel, "txtAlszam").Text = "3";
                Kattint(sel, "btnOK_Click");
                Assert.AreNotEqual(DialogResult.OK, sel.DialogResult, "no sub-number 3");
                Mezo<TextBox>(sel, "txtAlszam").Text = "2";
                Kattint(sel, "btnOK_Click");
                Assert.AreEqual(DialogResult.OK, sel.DialogResult);
                Assert.AreEqual(irat, sel.SELECTED_IRAT_ID);
                sel.Dispose();

                DynmyDB db = new DynmyDB(ConnStr, false);
                db.mySetCreate();
                db.mySetRefillTable("select * from iratok where id='" + sel.SELECTED_IRAT_ID + "'", "iratok");
                dlgAAdatlapBekerese dlg = new dlgAAdatlapBekerese { MODE = dlgAAdatlapBekerese.modes.add_HaveAlszam, MYDB = db };
                dlg.Show();
                TextBox[] mezok = Mezo<TextBox[]>(dlg, "mezoBoxok");
                mezok[0].Text = "3";
                mezok[1].Text = "x";
                Kattint(dlg, "btnOK_Click");
                Assert.AreNotEqual(DialogResult.OK, dlg.DialogResult, "a letter is not a count");
                mezok[1].Text = "1";
                Kattint(dlg, "btnOK_Click");
                Assert.AreEqual(DialogResult.OK, dlg.DialogResult);
                dlg.Dispose();

                db.mySetRefillTable("select a2, a3, a4, alairo_user_id from a_adatlapok_win where irat_id='" + irat + "'", "lap");
                Assert.AreEqual(1, db.mySet.Tables["lap"].Rows.Count);
                DataRow lap = db.mySet.Tables["lap"].Rows[0];
                Assert.AreEqual(new object[] { 3, 1, DBNull.Value, Program.g_Settings.actUser_id }, lap.ItemArray);
                db.Dispose();
            }
            finally
            {
                Sql("delete from a_adatlapok_win where irat_id=@p0", irat);
                Sql("delete from iratok where id=@p0", irat);
            }
        }

        [Test]
        public void MigracioFeloldas_RefusesAWrongKey_AndStoresNothing()
        {
            MigrationConfig elotte = MigrationConfigManager.Instance.LoadConfig();
            dlgMigracioFeloldas dlg = new dlgMigracioFeloldas();
            dlg.Show();
            Mezo<TextBox>(dlg, "txtKulcs").Text = "nem-ez-a-kulcs";
            Kattint(dlg, "btnOK_Click");
            Assert.AreNotEqual(DialogResult.OK, dlg.DialogResult);
            Assert.AreEqual("Nem megfelelő kulcs!", Mezo<Label>(dlg, "lblHiba").Text);
            MigrationConfig utana = MigrationConfigManager.Instance.LoadConfig();
            Assert.AreEqual(elotte == null ? null : elotte.Key, utana == null ? null : utana.Key);
            dlg.Dispose();
        }

        [Test]
        public void Erkeztetes_TheNextItemsAttachmentGoesToThatItem()
        {
            string fajl = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            System.IO.File.WriteAllText(fajl, "csatolmány");
            DataBaseEngine.INIT_DataBaseEngine();
            using (FmErkeztetes f = new FmErkeztetes())
            {
                f.Show();
                // Answers the messages with their default and attaches the file in the attach dialog.
                Timer timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms) if (d.Modal)
                    {
                        if (d is dlgEdokumentumAdd) { Mezo<TextBox>(d, "txtFile").Text = fajl; Kattint(d, "btnOK_Click"); }
                        else d.Close();
                        return;
                    }
                };
                timer.Start();
                Mezo<ctrlTorzsadatSelectorAndAdd>(f, "beerkezes_modja_id").combo.SelectedIndex = 0;
                Kattint(f, "btnKovErkeztetese_Click");
                Mezo<ctrlTorzsadatSelectorAndAdd>(f, "beerkezes_modja_id").combo.SelectedIndex = 0;
                Kattint(f, "btnSaveAndScan_Click");
                timer.Stop();
                using (SqlConnection c = new SqlConnection(ConnStr))
                {
                    c.Open();
                    SqlCommand cmd = new SqlCommand("select irat_id from csatolt_iratok where eredeti_nev=@p0", c);
                    cmd.Parameters.AddWithValue("@p0", System.IO.Path.GetFileName(fajl));
                    Assert.AreEqual(Mezo<Guid>(f, "actIrat_id"), cmd.ExecuteScalar());
                }
            }
            System.IO.File.Delete(fajl);
        }
    }
}
