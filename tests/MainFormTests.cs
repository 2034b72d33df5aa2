using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using e_iktat;
using Infragistics.Win.UltraWinGrid;
using NUnit.Framework;

namespace eiktat.Tests
{
    /// <summary>
    /// The start of e-iktat as Program joins it (login, settings, main window, the update package it
    /// puts on the server), the year closing that the main window runs and the forms it opens
    /// (Irattár > Felülvizsgálat, Rendszer > Törzsadatok, Iktatás > Tértivevények); the seed rows
    /// through the SQL Server stand-in (stubs/db.sh start).
    /// </summary>
    [TestFixture]
    public class MainFormTests
    {
        const string ConnStr = @"Data Source=.\SQLEXPRESS;Initial Catalog=eiktat;User ID=eiktat;Pwd=eiktat";

        [SetUp]
        public void SetUp()
        {
            Program.g_ConnectionString = ConnStr;
            Program.g_Settings = new Program.IKTATO_SETTINGS();
            Assert.IsTrue(Program.Bejelentkezes("admin", "admin"));
            Program.BeallitasokBetoltese();
            DataBaseEngine.INIT_DataBaseEngine();
            Analitka.initAnalitika();   // as Program does: the saves write the change log
            Program.debugForm = new Fmdebug();
        }

        /// <summary>Shows the main window as the program's, clicks an entry of its menus and gives back the form it opened.</summary>
        static Form Megnyit(FmmainForm f, string menu)
        {
            Program.MainForm = f;
            f.Show();
            f.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(m => m.Name == menu).PerformClick();
            Application.DoEvents();
            return f.ActiveMdiChild;
        }

        [Test]
        public void MainWindow_OpensWithItsMenu_AndAnEntryOpensItsFormAsMdiChild()
        {
            using (FmmainForm f = new FmmainForm())
            {
                Program.MainForm = f;
                f.Show();
                Application.DoEvents();
                Assert.IsTrue(f.IsMdiContainer);
                ToolStripMenuItem[] entries = f.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).ToArray();
                CollectionAssert.IsSubsetOf(new[] { "mnuErkeztetes", "mnuKeresesModositas", "mnuEvzaras", "mnuKilepes" }, entries.Select(m => m.Name).ToArray());
                entries.First(m => m.Name == "mnuErkeztetes").PerformClick();
                Application.DoEvents();
                Assert.IsInstanceOf<FmErkeztetes>(f.ActiveMdiChild);
                Assert.AreEqual("Érkeztetés", f.ActiveMdiChild.Text);
                f.Close();
            }
        }

        [Test]
        public void MainWindow_StartedWithAnUpdatePackageInItsFolder_PutsItOnTheServerAtTheRunningVersion()
        {
            string zip = System.IO.Path.Combine(Application.StartupPath, "EIUpdate.zip");
            System.IO.File.WriteAllBytes(zip, new byte[] { 80, 75, 5, 6 });
            ControlsTests.Sql("insert into eiupdate (ver, eiupdate, datum) values ('0.0.0.1', @p0, GetDate())", new byte[] { 0 });
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    Program.MainForm = f;
                    f.Show();
                    Application.DoEvents();
                    f.Close();
                }
                Assert.AreEqual(Program.CurrentVersion.ToString(), ControlsTests.Sql("select ver from eiupdate"));
            }
            finally
            {
                System.IO.File.Delete(zip);
                ControlsTests.Sql("delete from eiupdate");
            }
        }

        [Test]
        public void Felulvizsgalat_FromTheMenu_SavesThePostponementAndCommentEnteredInTheGrid()
        {
            Guid konyv = Guid.NewGuid(), tetel = Guid.NewGuid(), irat = Guid.NewGuid(), city = Program.g_Settings.actCityID;
            ControlsTests.Sql("insert into iktatokonyvek (id, city_id, ev, nev) values (@p0, @p1, @p2, 'Felülvizsgálat teszt')", konyv, city, Program.g_Settings.actEv - 5);
            ControlsTests.Sql("insert into irattari_tetelek (id, city_id, agazati_jel_id, sorszam, evszam, irattari_jel, selejtezhetosegi_kod, halasztas, torolve) values (@p0, @p1, @p2, 9, 2000, 'F-9', '10', 0, 0)",
                tetel, city, new Guid("A2224082-1E11-4782-8DCD-93C7DB634ED6"));
            ControlsTests.Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, irattari_tetel_id, win_irat_helye_id, storno) values (@p0, @p1, @p2, 1, 1, @p3, 4, 0)", irat, city, konyv, tetel);
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    FmFelulvizsgalat fm = (FmFelulvizsgalat)Megnyit(f, "mnuFelulvizsgalat");
                    UltraGrid grid = ControlsTests.F<UltraGrid>(fm, "gridMain");
                    int sor = grid.Rows.First(r => (Guid)r.Cells["id"].Value == tetel).Index;
                    foreach (string[] cella in new[] { new[] { "halasztas", "3" }, new[] { "felulvizsgalati_megjegyzes", "Megőrzendő" } })
                    {
                        grid.CurrentCell = grid[cella[0], sor];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = cella[1];
                        grid.EndEdit();
                    }
                    ControlsTests.F<Infragistics.Win.Misc.UltraButton>(fm, "ultraButton1").PerformClick();   // Mentés
                    f.Close();
                }
                Assert.AreEqual(3, ControlsTests.Sql("select halasztas from irattari_tetelek where id=@p0", tetel));
                Assert.AreEqual("Megőrzendő", ControlsTests.Sql("select felulvizsgalati_megjegyzes from irattari_tetelek where id=@p0", tetel));
            }
            finally
            {
                ControlsTests.Sql("delete from iratok where id=@p0", irat);
                ControlsTests.Sql("delete from irattari_tetelek where id=@p0", tetel);
                ControlsTests.Sql("delete from iktatokonyvek where id=@p0", konyv);
            }
        }

        [Test]
        public void Torzsadatok_ANameAndACodeTypedInTheNewRow_AreSavedOnIt_AndNoOtherRowChanges()
        {
            object tipus = ControlsTests.Sql("select id from torzsadat_tipusok where nev='Irat típusa'");
            string tobbi = "select count(*) from torzsadatok where tipus_id=@p0 and kod is null and nev in ('Határozat', 'Kérelem', 'Levél')";
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    FmSysTorzsadatok fm = (FmSysTorzsadatok)Megnyit(f, "mnuTorzsadatok");
                    ControlsTests.F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(fm, "comboTipusSelect").Value = tipus;
                    Application.DoEvents();
                    UltraGrid grid = ControlsTests.F<UltraGrid>(fm, "gridTorzsadatok");
                    grid.CurrentCell = grid["nev", grid.Rows.Count];   // the new row
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "Feljegyzés";
                    grid.CurrentCell = grid["kod", grid.CurrentCellAddress.Y];   // Tab: the edit ends, the row's next cell
                    Application.DoEvents();
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "FJ";
                    grid.EndEdit();
                    ControlsTests.F<Infragistics.Win.Misc.UltraButton>(fm, "btnAddorUpDataBase").PerformClick();
                    f.Close();
                }
                Assert.AreEqual("FJ", ControlsTests.Sql("select kod from torzsadatok where tipus_id=@p0 and nev='Feljegyzés'", tipus));
                Assert.AreEqual(3, ControlsTests.Sql(tobbi, tipus));
            }
            finally
            {
                ControlsTests.Sql("delete from torzsadatok where tipus_id=@p0 and nev='Feljegyzés'", tipus);
            }
        }

        [Test]
        public void Tertivevenyek_AReturnDateSavedThenClearedAndSaved_IsNull_AndTheLetterIsListedAgainAsNotReturned()
        {
            Guid varos = Guid.NewGuid(), cim = Guid.NewGuid(), irat = Guid.NewGuid(), cimzett = Guid.NewGuid(), city = Program.g_Settings.actCityID;
            ControlsTests.Sql("insert into torzsadatok (id, tipus_id, nev, city_id, aktiv) values (@p0, '050894D0-80F4-460F-A645-B25408DFB21B', N'Tértiváros', @p1, 1)", varos, city);
            ControlsTests.Sql("insert into cimjegyzek (id, nev, telepules_id, city_id, enabled) values (@p0, N'Térti teszt', @p1, @p2, 1)", cim, varos, city);
            ControlsTests.Sql("insert into iratok (id, city_id, irat_iranya, iktatas_idopontja) values (@p0, @p1, 2, @p2)", irat, city, DateTime.Now);
            ControlsTests.Sql("insert into cimzettek (id, irat_id, cimjegyzek_id, tertiveveny) values (@p0, @p1, @p2, 1)", cimzett, irat, cim);
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    FmTertiveveny fm = (FmTertiveveny)Megnyit(f, "mnuTertiveveny");
                    UltraGrid grid = ControlsTests.F<UltraGrid>(fm, "gridMain");
                    var nemvissza = ControlsTests.F<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(fm, "nemvissza");
                    nemvissza.Checked = false;   // the saved date keeps the letter listed
                    foreach (string datum in new[] { "2031-03-14", "" })   // set and saved, then cleared and saved
                    {
                        grid.CurrentCell = grid["terti_vissza_datuma", grid.Rows.First(r => (Guid)r.Cells["id"].Value == cimzett).Index];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = datum;
                        grid.EndEdit();
                        ControlsTests.F<Infragistics.Win.Misc.UltraButton>(fm, "ultraButton1").PerformClick();   // Mentés
                        Application.DoEvents();   // the grid shows the reloaded list
                        if (datum != "") Assert.AreEqual(new DateTime(2031, 3, 14), ControlsTests.Sql("select terti_vissza_datuma from cimzettek where id=@p0", cimzett));
                    }
                    nemvissza.Checked = true;
                    ControlsTests.F<Infragistics.Win.Misc.UltraButton>(fm, "btnFrissit").PerformClick();
                    Assert.IsTrue(grid.Rows.Any(r => (Guid)r.Cells["id"].Value == cimzett));
                    f.Close();
                }
                Assert.AreEqual(DBNull.Value, ControlsTests.Sql("select terti_vissza_datuma from cimzettek where id=@p0", cimzett));
            }
            finally
            {
                ControlsTests.Sql("delete from cimzettek where id=@p0", cimzett);
                ControlsTests.Sql("delete from iratok where id=@p0", irat);
                ControlsTests.Sql("delete from cimjegyzek where id=@p0", cim);
                ControlsTests.Sql("delete from torzsadatok where id=@p0", varos);
            }
        }

        [Test]
        public void YearClosing_FromTheMenu_MakesTheNextYearCurrent_OnlyItsBooksActive_AndArrivalNumbersStartAt1()
        {
            int ev = Program.g_Settings.actEv;
            DynmyDB db = new DynmyDB(ConnStr, false);
            db.doSQL("select act_erkeztetesi_azon from cities where id='" + Program.g_Settings.actCityID + "'", 2);
            int azon = db.eredmenyInt;
            db.doSQL("select count(id) from naptar where Year(nap)=" + (ev + 1), 2);
            int napok = db.eredmenyInt;
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    Timer igen = new Timer { Interval = 200 };
                    igen.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Text == "KÉRDÉS").ToArray()) m.DialogResult = DialogResult.Yes; };
                    igen.Start();
                    Megnyit(f, "mnuEvzaras");
                    igen.Stop();
                    f.Close();
                }
                Program.BeallitasokBetoltese();
                Assert.AreEqual(ev + 1, Program.g_Settings.actEv);
                db.doSQL("select count(id) from iktatokonyvek where aktiv=1 and ev=" + ev, 2);
                Assert.AreEqual(0, db.eredmenyInt);
                Assert.AreEqual("1/" + (ev + 1), CEiktat.getNewErkeztetesiAzonosito(db));
            }
            finally
            {
                CEiktat.changeAktualisEv_EvAndIrattariTeteChangelOnly(ev);
                db.doSQL("Update cities SET act_erkeztetesi_azon=" + azon + " Where id='" + Program.g_Settings.actCityID + "'", DB.EXECUTENONQUERY);
                if (napok == 0) db.doSQL("delete from naptar where Year(nap)=" + (ev + 1), DB.EXECUTENONQUERY);
                db.Dispose();
            }
            Program.BeallitasokBetoltese();
            Assert.AreEqual(ev, Program.g_Settings.actEv);
        }
    }
}
