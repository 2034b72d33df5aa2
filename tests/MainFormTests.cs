/*
 * Drives the main window and the forms its menus open against the local database, using
 * ControlsTests' Sql, F and Kattint. SetUp logs in as admin, loads the settings, initialises the
 * database engine and the change log and sets a debug form, so each test starts where the running
 * program does. Megnyit shows the main window, clicks a second-level menu entry by name and
 * returns the MDI child it opened. Modal questions and file dialogs are answered by WinForms
 * timers, which tick on the UI thread while a modal loop runs. Seeded rows carry fresh GUIDs,
 * random numbers or random tags and are removed in finally blocks; the year closing also restores
 * the year, the arrival counter and the calendar.
 */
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
    /// puts on the server and its download), the year closing that the main window runs and the forms it
    /// opens (Irattár > Felülvizsgálat; Rendszer > Törzsadatok, Analitika kezelése; Iktatás > Tértivevények,
    /// Gyorsiktatás, OCR; Tömeges iktatás and irattározás; Iratjegyzék; Nyilvántartások > Iktatókönyv,
    /// Mutatókönyv); the seed rows through the SQL Server stand-in (stubs/db.sh start).
    /// </summary>
    [TestFixture]
    public class MainFormTests
    {
        /// <summary>
        /// The local SQLEXPRESS instance, also passed directly to the DynmyDB of the year-closing
        /// test.
        /// </summary>
        const string ConnStr = @"Data Source=.\SQLEXPRESS;Initial Catalog=eiktat;User ID=eiktat;Pwd=eiktat";

        /// <summary>
        /// Runs before every test, in this order: connection, fresh settings, admin login, settings
        /// load, database engine, change log, debug form.
        /// </summary>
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
            // Set as the program's main window before it is shown, as at start-up.
            Program.MainForm = f;
            f.Show();
            // Only entries one level below the top menus are searched, and First throws if no
            // entry has that name.
            f.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(m => m.Name == menu).PerformClick();
            // DoEvents lets the click's pending messages run, so the new MDI child is active
            // before it is read.
            Application.DoEvents();
            // Entries that open no MDI child give null; callers that only run the entry ignore the
            // result.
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
                // IsSubsetOf only requires these names to be among the entries; other entries may
                // be there too.
                CollectionAssert.IsSubsetOf(new[] { "mnuErkeztetes", "mnuKeresesModositas", "mnuEvzaras", "mnuKilepes" }, entries.Select(m => m.Name).ToArray());
                entries.First(m => m.Name == "mnuErkeztetes").PerformClick();
                Application.DoEvents();
                // The arrival entry must open FmErkeztetes inside the main window, titled
                // Érkeztetés.
                Assert.IsInstanceOf<FmErkeztetes>(f.ActiveMdiChild);
                Assert.AreEqual("Érkeztetés", f.ActiveMdiChild.Text);
                f.Close();
            }
        }

        [Test]
        public void MainWindow_StartedWithAnUpdatePackageInItsFolder_PutsItOnTheServerAtTheRunningVersion()
        {
            string zip = System.IO.Path.Combine(Application.StartupPath, "EIUpdate.zip");
            // A few bytes in the package's place; only the version row is checked, not the
            // content.
            System.IO.File.WriteAllBytes(zip, new byte[] { 80, 75, 5, 6 });
            // An older version row in eiupdate. After start-up, the ver the table gives back first
            // must be the running version.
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
                // Program.CurrentVersion in its ToString form is what the start wrote.
                Assert.AreEqual(Program.CurrentVersion.ToString(), ControlsTests.Sql("select ver from eiupdate"));
            }
            finally
            {
                System.IO.File.Delete(zip);
                // Clears every eiupdate row, including the one the start wrote.
                ControlsTests.Sql("delete from eiupdate");
            }
        }

        [Test]
        public void UpdateDownload_FromAnAddressWhereNothingListens_ThrowsAndLeavesNoFile()
        {
            // The target path is named by a fresh GUID, so any file found there could only come
            // from the download.
            string zip = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".zip");
            e_iktat.Properties.Settings.Default["FrissitesLetoltesCime"] = "http://127.0.0.1:1/";   // nothing listens there
            // The download must throw WebException and leave no file, not even a partial one, at
            // the target path.
            Assert.Throws<System.Net.WebException>(() => FmDownLoader.Start("http://www.updates.example/e-iktat/eiupdate.zip", zip));
            Assert.IsFalse(System.IO.File.Exists(zip));
        }

        [Test]
        public void Felulvizsgalat_FromTheMenu_SavesThePostponementAndCommentEnteredInTheGrid()
        {
            Guid konyv = Guid.NewGuid(), tetel = Guid.NewGuid(), irat = Guid.NewGuid(), city = Program.g_Settings.actCityID;
            // A book five years before the current one, holding the document under review.
            ControlsTests.Sql("insert into iktatokonyvek (id, city_id, ev, nev) values (@p0, @p1, @p2, 'Felülvizsgálat teszt')", konyv, city, Program.g_Settings.actEv - 5);
            // An archive item with retention code '10' and no postponement yet, under a sector id
            // that must exist in the database.
            ControlsTests.Sql("insert into irattari_tetelek (id, city_id, agazati_jel_id, sorszam, evszam, irattari_jel, selejtezhetosegi_kod, halasztas, torolve) values (@p0, @p1, @p2, 9, 2000, 'F-9', '10', 0, 0)",
                tetel, city, new Guid("A2224082-1E11-4782-8DCD-93C7DB634ED6"));
            // The document filed under that item in the old book, with win_irat_helye_id 4.
            ControlsTests.Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, irattari_tetel_id, win_irat_helye_id, storno) values (@p0, @p1, @p2, 1, 1, @p3, 4, 0)", irat, city, konyv, tetel);
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    FmFelulvizsgalat fm = (FmFelulvizsgalat)Megnyit(f, "mnuFelulvizsgalat");
                    UltraGrid grid = ControlsTests.F<UltraGrid>(fm, "gridMain");
                    // The grid row is found by the item's id, not by position.
                    int sor = grid.Rows.First(r => (Guid)r.Cells["id"].Value == tetel).Index;
                    // Each cell is edited as a user would: make it current, open the editor, type,
                    // and end the edit so the grid commits the value to its row.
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
                // halasztas comes back as the integer 3 typed into the grid.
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
        public void Torzsadatok_ANewRowAndACodeTypedOnAnExistingRow_AreSavedInOneClick_AndNoOtherRowChanges()
        {
            // The id of the type named Irat típusa, whose seeded rows include Levél, Határozat and
            // Kérelem.
            object tipus = ControlsTests.Sql("select id from torzsadat_tipusok where nev='Irat típusa'");
            // Counts Határozat and Kérelem while both still have no code; a result of 2 after the
            // save shows that neither got one.
            string tobbi = "select count(*) from torzsadatok where tipus_id=@p0 and kod is null and nev in ('Határozat', 'Kérelem')";
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    FmSysTorzsadatok fm = (FmSysTorzsadatok)Megnyit(f, "mnuTorzsadatok");
                    // Choosing the type refills the grid, and DoEvents lets that happen before the
                    // grid is read.
                    ControlsTests.F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(fm, "comboTipusSelect").Value = tipus;
                    Application.DoEvents();
                    UltraGrid grid = ControlsTests.F<UltraGrid>(fm, "gridTorzsadatok");
                    grid.CurrentCell = grid["kod", grid.Rows.Count - 1];   // Levél, the last by name
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "LV";
                    // Index Rows.Count is one past the last listed row, which is the grid's
                    // add-new row.
                    grid.CurrentCell = grid["nev", grid.Rows.Count];   // the new row
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "Feljegyzés";
                    grid.CurrentCell = grid["kod", grid.CurrentCellAddress.Y];   // Tab: the edit ends, the row's next cell
                    Application.DoEvents();
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "FJ";
                    grid.EndEdit();
                    // A single save must write both the code typed on the existing row and the
                    // whole new row.
                    ControlsTests.F<Infragistics.Win.Misc.UltraButton>(fm, "btnAddorUpDataBase").PerformClick();
                    f.Close();
                }
                Assert.AreEqual("FJ", ControlsTests.Sql("select kod from torzsadatok where tipus_id=@p0 and nev='Feljegyzés'", tipus));
                Assert.AreEqual("LV", ControlsTests.Sql("select kod from torzsadatok where tipus_id=@p0 and nev='Levél'", tipus));
                Assert.AreEqual(2, ControlsTests.Sql(tobbi, tipus));
            }
            finally
            {
                ControlsTests.Sql("delete from torzsadatok where tipus_id=@p0 and nev='Feljegyzés'", tipus);
                // Levél's code is put back to NULL, the state the test starts from.
                ControlsTests.Sql("update torzsadatok set kod=null where tipus_id=@p0 and nev='Levél'", tipus);
            }
        }

        [Test]
        public void Tertivevenyek_AReturnDateSavedThenClearedAndSaved_IsNull_AndTheLetterIsListedAgainAsNotReturned()
        {
            Guid varos = Guid.NewGuid(), cim = Guid.NewGuid(), irat = Guid.NewGuid(), cimzett = Guid.NewGuid(), city = Program.g_Settings.actCityID;
            // A town, an address-book entry in it, and a document filed now with irat_iranya 2.
            ControlsTests.Sql("insert into torzsadatok (id, tipus_id, nev, city_id, aktiv) values (@p0, '050894D0-80F4-460F-A645-B25408DFB21B', N'Tértiváros', @p1, 1)", varos, city);
            ControlsTests.Sql("insert into cimjegyzek (id, nev, telepules_id, city_id, enabled) values (@p0, N'Térti teszt', @p1, @p2, 1)", cim, varos, city);
            ControlsTests.Sql("insert into iratok (id, city_id, irat_iranya, iktatas_idopontja) values (@p0, @p1, 2, @p2)", irat, city, DateTime.Now);
            // One addressee asking for a return receipt (tertiveveny 1) with no return date yet.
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
                        // The row is looked up again by id on each pass, as the save reloads the
                        // list and indexes can change.
                        grid.CurrentCell = grid["terti_vissza_datuma", grid.Rows.First(r => (Guid)r.Cells["id"].Value == cimzett).Index];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = datum;
                        grid.EndEdit();
                        ControlsTests.F<Infragistics.Win.Misc.UltraButton>(fm, "ultraButton1").PerformClick();   // Mentés
                        Application.DoEvents();   // the grid shows the reloaded list
                        // Only the set date is checked inside the loop; the cleared one is checked
                        // as NULL once the form is closed.
                        if (datum != "") Assert.AreEqual(new DateTime(2031, 3, 14), ControlsTests.Sql("select terti_vissza_datuma from cimzettek where id=@p0", cimzett));
                    }
                    // With the not-returned filter back on, the letter whose date was cleared must
                    // be listed again.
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
        public void Tertivevenyek_DoubleClickingALetterWhileAnotherIsSelected_StampsTheDoubleClickedOne()
        {
            Guid varos = Guid.NewGuid(), cim = Guid.NewGuid(), irat = Guid.NewGuid(), a = Guid.NewGuid(), b = Guid.NewGuid(), city = Program.g_Settings.actCityID;
            ControlsTests.Sql("insert into torzsadatok (id, tipus_id, nev, city_id, aktiv) values (@p0, '050894D0-80F4-460F-A645-B25408DFB21B', N'Tértiváros', @p1, 1)", varos, city);
            ControlsTests.Sql("insert into cimjegyzek (id, nev, telepules_id, city_id, enabled) values (@p0, N'Térti teszt', @p1, @p2, 1)", cim, varos, city);
            ControlsTests.Sql("insert into iratok (id, city_id, irat_iranya, iktatas_idopontja) values (@p0, @p1, 2, @p2)", irat, city, DateTime.Now);
            foreach (Guid cimzett in new[] { a, b })
                ControlsTests.Sql("insert into cimzettek (id, irat_id, cimjegyzek_id, tertiveveny) values (@p0, @p1, @p2, 1)", cimzett, irat, cim);
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    FmTertiveveny fm = (FmTertiveveny)Megnyit(f, "mnuTertiveveny");
                    UltraGrid grid = ControlsTests.F<UltraGrid>(fm, "gridMain");
                    // A is selected first, so reading the selection instead of the clicked row
                    // would stamp A.
                    grid.Rows.First(r => (Guid)r.Cells["id"].Value == a).Selected = true;
                    int sorB = grid.Rows.First(r => (Guid)r.Cells["id"].Value == b).Index;
                    // OnCellDoubleClick is not public, so it is raised by reflection with column 0
                    // and B's row index.
                    typeof(UltraGrid).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, sorB) });   // the double-click on B's row
                    f.Close();
                }
                // B gets a return date and A keeps NULL.
                Assert.AreNotEqual(DBNull.Value, ControlsTests.Sql("select terti_vissza_datuma from cimzettek where id=@p0", b));
                Assert.AreEqual(DBNull.Value, ControlsTests.Sql("select terti_vissza_datuma from cimzettek where id=@p0", a));
            }
            finally
            {
                ControlsTests.Sql("delete from cimzettek where id in (@p0, @p1)", a, b);
                ControlsTests.Sql("delete from iratok where id=@p0", irat);
                ControlsTests.Sql("delete from cimjegyzek where id=@p0", cim);
                ControlsTests.Sql("delete from torzsadatok where id=@p0", varos);
            }
        }

        [Test]
        public void YearClosing_FromTheMenu_MakesTheNextYearCurrent_OnlyItsBooksActive_AndArrivalNumbersStartAt1()
        {
            int ev = Program.g_Settings.actEv;
            // A DynmyDB of its own reads what the year closing changes, so the finally can put it
            // back.
            DynmyDB db = new DynmyDB(ConnStr, false);
            // doSQL leaves the scalar in eredmenyInt, which is read right after each query.
            db.doSQL("select act_erkeztetesi_azon from cities where id='" + Program.g_Settings.actCityID + "'", 2);
            int azon = db.eredmenyInt;
            // The next year's calendar days before the closing. If there were none, the ones the
            // closing adds are removed in finally.
            db.doSQL("select count(id) from naptar where Year(nap)=" + (ev + 1), 2);
            int napok = db.eredmenyInt;
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    Timer igen = new Timer { Interval = 200 };
                    // On every tick, each open KÉRDÉS form is answered Yes. ToArray copies the
                    // list first, since closing forms changes OpenForms.
                    igen.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Text == "KÉRDÉS").ToArray()) m.DialogResult = DialogResult.Yes; };
                    igen.Start();
                    // The year closing runs straight from the menu; the form Megnyit returns isn't
                    // needed.
                    Megnyit(f, "mnuEvzaras");
                    igen.Stop();
                    f.Close();
                }
                // Reloads the settings from the database, where the closing stored the new year.
                Program.BeallitasokBetoltese();
                Assert.AreEqual(ev + 1, Program.g_Settings.actEv);
                // No book of the closed year may stay active.
                db.doSQL("select count(id) from iktatokonyvek where aktiv=1 and ev=" + ev, 2);
                Assert.AreEqual(0, db.eredmenyInt);
                // The arrival numbers restart at 1 in the new year, written as 1/ followed by the
                // year.
                Assert.AreEqual("1/" + (ev + 1), CEiktat.getNewErkeztetesiAzonosito(db));
            }
            finally
            {
                // The year is set back first. The arrival counter follows, then the calendar days,
                // which are removed only if the closing added them.
                CEiktat.changeAktualisEv_EvAndIrattariTeteChangelOnly(ev);
                db.doSQL("Update cities SET act_erkeztetesi_azon=" + azon + " Where id='" + Program.g_Settings.actCityID + "'", DB.EXECUTENONQUERY);
                if (napok == 0) db.doSQL("delete from naptar where Year(nap)=" + (ev + 1), DB.EXECUTENONQUERY);
                db.Dispose();
            }
            // Outside the finally: the reload shows whether the restore reached the database.
            Program.BeallitasokBetoltese();
            Assert.AreEqual(ev, Program.g_Settings.actEv);
        }

        [Test]
        public void AnalitikaKezelese_ArchivingAYear_WritesTheEntriesOfThatYearsDocuments()
        {
            Guid irat = Guid.NewGuid(), masik = Guid.NewGuid(), city = Program.g_Settings.actCityID;
            int ev = 1987;   // a year no other document is in
            // Two documents a year apart, each with one change-log row, so the archive of the
            // first year must include one and leave out the other.
            foreach (object[] r in new[] { new object[] { irat, ev }, new object[] { masik, ev + 1 } })
            {
                ControlsTests.Sql("insert into iratok (id, city_id, foszam, alszam, ido, storno) values (@p0, @p1, 1, 1, @p2, 0)", r[0], city, new DateTime((int)r[1], 5, 6));
                ControlsTests.Sql("insert into analitika2 (irat_id, adatok) values (@p0, @p1)", r[0], "Iktatás\t" + r[1]);
            }
            // The file the save dialog offers, named by the year, in the Backup folder beside the
            // program.
            string fajl = System.IO.Path.Combine(Application.StartupPath, "Backup", "eiktat_analitika_" + ev + ".xml");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fajl));   // as the program's backups make it
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    Program.g_Settings.analitika_migracio_allapota = 3;   // the migration is done: the archive tab is open
                    FmSysAnalitikaKezelese fm = (FmSysAnalitikaKezelese)Megnyit(f, "mnuAnalitika");
                    Infragistics.Win.UltraWinTabControl.UltraTabControl tabok = ControlsTests.F<Infragistics.Win.UltraWinTabControl.UltraTabControl>(fm, "TabControlMain");
                    // The second tab holds the archive controls.
                    tabok.SelectedTab = tabok.Tabs[1];
                    ControlsTests.F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(fm, "comboArhivalandoEv").Value = ev;
                    Timer ment = new Timer { Interval = 300 };   // Mentés in the file dialog, at the name it offers
                    // Any modal form with an accept button has it clicked on each tick. ToArray
                    // copies the list before forms close.
                    ment.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal && m.AcceptButton != null).ToArray()) m.AcceptButton.PerformClick(); };
                    ment.Start();
                    ControlsTests.Kattint(fm, "btnArhivalas_Click");
                    ment.Stop();
                    f.Close();
                }
                // The file must name the archived year's document id and not the other one.
                string xml = System.IO.File.ReadAllText(fajl);
                StringAssert.Contains(irat.ToString(), xml);
                StringAssert.DoesNotContain(masik.ToString(), xml);
            }
            finally
            {
                System.IO.File.Delete(fajl);
                ControlsTests.Sql("delete from analitika2 where irat_id in (@p0, @p1)", irat, masik);
                ControlsTests.Sql("delete from iratok where id in (@p0, @p1)", irat, masik);
            }
        }

        [Test]
        public void Ocr_APdfNamedForADocumentInTheOcrFolder_StoresItsTextOnThatDocument()
        {
            Guid irat = Guid.NewGuid();
            string mappa = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ocr" + irat.ToString("N"));
            System.IO.Directory.CreateDirectory(mappa);
            // The file name puts the document's id between ID_ and _1, which is how the file is
            // tied to that document.
            using (System.IO.FileStream fs = System.IO.File.Create(System.IO.Path.Combine(mappa, "ID_" + irat + "_1.pdf")))
            {
                iTextSharp.text.Document doc = new iTextSharp.text.Document();
                iTextSharp.text.pdf.PdfWriter.GetInstance(doc, fs);
                doc.Open();
                doc.Add(new iTextSharp.text.Paragraph("Felismert szoveg"));
                doc.Close();
            }
            ControlsTests.Sql("insert into iratok (id, city_id, foszam, alszam, storno) values (@p0, @p1, 1, 1, 0)", irat, Program.g_Settings.actCityID);
            try
            {
                Program.g_Settings.ocr_cel_mappa_helye = mappa;   // Alapadatok: the OCR target folder
                using (FmmainForm f = new FmmainForm())
                {
                    // Opening the OCR entry processes the folder; the form itself isn't used.
                    Megnyit(f, "mnuOCR");
                    f.Close();
                }
                // StartsWith rather than equality, so text the reader adds after the recognised
                // line doesn't matter.
                StringAssert.StartsWith("Felismert szoveg", (string)ControlsTests.Sql("select ocr_text from irat_ocr_text where irat_id=@p0", irat));
            }
            finally
            {
                ControlsTests.Sql("delete from irat_ocr_text where irat_id=@p0", irat);
                ControlsTests.Sql("delete from iratok where id=@p0", irat);
                System.IO.Directory.Delete(mappa, true);
            }
        }

        [Test]
        public void Iratjegyzek_FromTheMenu_ListsTheCasesDocuments_AndNoOtherCases()
        {
            Guid konyv = new Guid("D24A1E90-8969-4D9B-9185-B8D6167938F3");
            // Next(9999) gives 0..9998, so the main number lands in 90000..99998.
            int foszam = 90000 + new Random().Next(9999);
            string jel = "/i30j" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Two documents of case foszam in the book, the next case in the same book, and the
            // same main number under a fresh book id; only the first two must be listed.
            foreach (object[] r in new[] { new object[] { konyv, foszam, 1 }, new object[] { konyv, foszam, 2 }, new object[] { konyv, foszam + 1, 1 }, new object[] { Guid.NewGuid(), foszam, 3 } })
                ControlsTests.Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatoszam, irat_iranya, storno) values (newid(), @p0, @p1, @p2, @p3, @p4, 1, 0)",
                    Program.g_Settings.actCityID, r[0], r[1], r[2], r[1] + "-" + r[2] + jel);
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    FmIratJegyzek fm = (FmIratJegyzek)Megnyit(f, "mnuIratjegyzek");
                    // The book selector is a control of its own; its inner combo is reached
                    // through F twice.
                    ControlsTests.F<UltraCombo>(ControlsTests.F<object>(fm, "selectIktatokonyv"), "combo").Value = konyv;
                    ControlsTests.F<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(fm, "txtKezdoFoszam").Value = foszam;
                    ControlsTests.F<Infragistics.Win.Misc.UltraButton>(fm, "btnLista").PerformClick();
                    DataView lista = (DataView)ControlsTests.F<UltraGrid>(fm, "gridResult").DataSource;
                    // The expected order is checked too, sub-number 1 before 2.
                    CollectionAssert.AreEqual(new[] { foszam + "-1" + jel, foszam + "-2" + jel }, lista.Cast<DataRowView>().Select(r => r["Iktatószám"]).ToArray());
                    f.Close();
                }
            }
            finally { ControlsTests.Sql("delete from iratok where iktatoszam like @p0", "%" + jel); }
        }

        [Test]
        public void Iktatokonyv_FromTheMenu_ListsTheDocumentsFiledInTheBook()
        {
            Guid konyv = new Guid("D24A1E90-8969-4D9B-9185-B8D6167938F3");
            int foszam = 90000 + new Random().Next(9999);
            string jel = "/i30k" + Guid.NewGuid().ToString("N").Substring(0, 6);
            foreach (object[] r in new[] { new object[] { konyv, 1 }, new object[] { konyv, 2 }, new object[] { Guid.NewGuid(), 3 } })
                ControlsTests.Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatoszam, irat_iranya, storno) values (newid(), @p0, @p1, @p2, @p3, @p4, 1, 0)",
                    Program.g_Settings.actCityID, r[0], foszam, r[1], foszam + "-" + r[1] + jel);
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    FmNyIktatokonyv fm = (FmNyIktatokonyv)Megnyit(f, "mnuIktatokonyv");
                    ControlsTests.F<UltraCombo>(ControlsTests.F<object>(fm, "selectIktatokonyv"), "combo").Value = konyv;
                    // Start and end main number are both foszam, so the range covers that one
                    // case.
                    foreach (string mezo in new[] { "txtKezdoFoszam", "txtZaroFoszam" })
                        ControlsTests.F<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(fm, mezo).Value = foszam;
                    ControlsTests.F<Infragistics.Win.Misc.UltraButton>(fm, "btnNezet").PerformClick();
                    DataView lista = (DataView)ControlsTests.F<UltraGrid>(fm, "gridResult").DataSource;
                    // The document under the fresh book id is left out even though its main number
                    // is in the range.
                    CollectionAssert.AreEqual(new[] { foszam + "-1" + jel, foszam + "-2" + jel }, lista.Cast<DataRowView>().Select(r => r["Iktatószám"]).ToArray());
                    f.Close();
                }
            }
            finally { ControlsTests.Sql("delete from iratok where iktatoszam like @p0", "%" + jel); }
        }

        [Test]
        public void Mutatokonyv_FromTheMenu_ListsTheDocumentsFiledOnTheLastDay()
        {
            Guid konyv = new Guid("D24A1E90-8969-4D9B-9185-B8D6167938F3");
            int foszam = 90000 + new Random().Next(9999);
            string iktatoszam = foszam + "-1/i40m" + Guid.NewGuid().ToString("N").Substring(0, 6);
            ControlsTests.Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatoszam, ugyirat_targya, irat_iranya, iktatas_idopontja, storno) values (newid(), @p0, @p1, @p2, 1, @p3, N'Mutatókönyv teszt', 1, @p4, 0)",
                Program.g_Settings.actCityID, konyv, foszam, iktatoszam, DateTime.Today.AddHours(10));
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    FmNyMutatokonyv fm = (FmNyMutatokonyv)Megnyit(f, "mnuMutatokonyv");
                    ControlsTests.F<UltraCombo>(ControlsTests.F<object>(fm, "ctrlIktatokonyvGyujtoSelector1"), "combo").Value = konyv;
                    // Only the upper date bound is set.
                    ControlsTests.F<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(fm, "keltMax").Value = DateTime.Today;
                    ControlsTests.F<Infragistics.Win.Misc.UltraButton>(fm, "btnListaTargymutato").PerformClick();
                    DataView lista = (DataView)ControlsTests.F<UltraGrid>(fm, "gridResult").DataSource;
                    // Contains rather than equality, as other documents filed up to today may be
                    // listed as well.
                    CollectionAssert.Contains(lista.Cast<DataRowView>().Select(r => r["iktatoszam"]).ToArray(), iktatoszam);
                    f.Close();
                }
            }
            finally { ControlsTests.Sql("delete from iratok where iktatoszam=@p0", iktatoszam); }
        }

        /// <summary>A book of this year for the filing tests below, admin's to file in, with a case 41 at its officer (win_irat_helye_id 1).</summary>
        static Guid IktatasTesztKonyv()
        {
            Guid konyv = Guid.NewGuid(), city = Program.g_Settings.actCityID;
            // A book of the current year with kezdosorszam 1 and no collection flag; the sector
            // and archive item ids must exist in the database.
            ControlsTests.Sql("insert into iktatokonyvek (id, city_id, ev, sorszam, nev, kezdosorszam, aktiv, gyuito, hatosagi_statba, is_iktatas_utan_elintezett, is_expido_equal_iktido, agazati_besorolas_id, irattari_tetel_id) " +
                "values (@p0, @p1, @p2, 0, @p3, 1, 1, 0, 0, 0, 0, 'A2224082-1E11-4782-8DCD-93C7DB634ED6', '4CE1383E-CD65-482A-9BB7-004335BB0E4C')",
                konyv, city, Program.g_Settings.actEv, "Iktatás i30 " + konyv.ToString("N").Substring(0, 8));
            ControlsTests.Sql("insert into users_to_iktatokonyvek (user_id, iktatokonyv_id, iktato_jog, alszam_iktato_jog) values (@p0, @p1, 1, 1)", Program.g_Settings.actUser_id, konyv);
            // Main number 41, so the book's next case is expected at 42 in the filing tests.
            ControlsTests.Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatoszam, ugyirat_targya, irat_iranya, iktatas_idopontja, agazati_besorolas_id, irattari_tetel_id, win_irat_helye_id, storno) " +
                "values (newid(), @p0, @p1, 41, 1, '41-1/i30', 'Minta', 2, @p2, 'A2224082-1E11-4782-8DCD-93C7DB634ED6', '4CE1383E-CD65-482A-9BB7-004335BB0E4C', 1, 0)", city, konyv, DateTime.Now);
            Analitka.initAnalitika();   // the change log names the books it loaded, as at the program's start
            return konyv;
        }

        /// <summary>
        /// Deletes in reverse order of creation: the book's documents, then the rights, then the
        /// book.
        /// </summary>
        static void IktatasTesztKonyvTorlese(Guid konyv)
        {
            ControlsTests.Sql("delete from iratok where iktatokonyv_id=@p0", konyv);
            ControlsTests.Sql("delete from users_to_iktatokonyvek where iktatokonyv_id=@p0", konyv);
            ControlsTests.Sql("delete from iktatokonyvek where id=@p0", konyv);
        }

        [Test]
        public void Gyorsiktatas_AnItemFiledOnANewMainNumber_GetsTheBooksNextNumberAndItsSubject()
        {
            Guid konyv = IktatasTesztKonyv();
            string targy = "Gyorsiktatás " + konyv.ToString("N").Substring(0, 8);
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    Form fm = Megnyit(f, "mnuGyorsiktatas");
                    ControlsTests.F<UltraCombo>(ControlsTests.F<object>(fm, "ctrlIktGyujtoSelector"), "combo").Value = konyv;
                    // TOVABB opens the new-main-number form as the active MDI child, which is read
                    // right after.
                    ControlsTests.Kattint(fm, "btnTOVABB_Click");
                    FmIktatasUjFoszamra uj = (FmIktatasUjFoszamra)f.ActiveMdiChild;
                    // The case subject and the document subject get the same text; the check reads
                    // irat_targya.
                    ControlsTests.F<ctrlUgyiratJellemzok1>(uj, "ctrlUgyiratJellemzok11").ugyirat_targya.Text = targy;
                    ControlsTests.F<Infragistics.Win.UltraWinEditors.UltraTextEditor>(uj, "irat_targya").Text = targy;
                    Timer ok = new Timer { Interval = 300 };   // closes the filing's result
                    ok.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToArray()) m.Close(); };
                    ok.Start();
                    ControlsTests.Kattint(uj, "ultraButtonMentes_Click");
                    ok.Stop();
                    f.Close();
                }
                // Case 42, the next after the seeded 41.
                Assert.AreEqual(targy, ControlsTests.Sql("select irat_targya from iratok where iktatokonyv_id=@p0 and foszam=42 and alszam=1", konyv));
            }
            finally { IktatasTesztKonyvTorlese(konyv); }
        }

        [Test]
        public void TomegesIktatas_ATwoLineTable_GivesTwoDocumentsOnTheNextMainNumbersWithTheirSubjects()
        {
            Guid konyv = IktatasTesztKonyv(), tomeges = Guid.NewGuid();
            // A mass filing whose sample document is the book's case 41, chosen by insert…select.
            ControlsTests.Sql("insert into tomeges_iktatas (id, city_id, nev, is_generalva, minta_irat_id) select @p0, city_id, @p1, 0, id from iratok where iktatokonyv_id=@p2", tomeges, "Tömeges i30 " + tomeges.ToString("N").Substring(0, 8), konyv);
            DataTable tabla = new DataTable("rendezett");   // as dlgExcelImport reads the sheet
            foreach (string o in new[] { "tárgy", "titulus", "név", "irányítószám", "település", "utca hsz" }) tabla.Columns.Add(o);
            // Only the subject column is filled; the other five stay empty.
            tabla.Rows.Add("Első tárgy");
            tabla.Rows.Add("Második tárgy");
            try
            {
                // Imports the two table rows into the mass filing before any form opens.
                CEiktat.doTomegesIktatasImportFromExcelOrONKADORendezettTabla(tabla, tomeges);
                using (FmmainForm f = new FmmainForm())
                {
                    Form fm = Megnyit(f, "mnuTomegesIktatas");
                    ControlsTests.F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(fm, "comboMode2").Value = tomeges;
                    ControlsTests.Kattint(fm, "btnMode2_Click");
                    Timer igen = new Timer { Interval = 200 }, futtat = new Timer { Interval = 300 };   // answer the messages yes; run the filing, then close its dialog
                    // Any modal form except the run dialog is answered Yes.
                    igen.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal && !(m is dlgDOTomegesIktatas)).ToArray()) m.DialogResult = DialogResult.Yes; };
                    // The run timer stops itself before clicking, so a later tick can't start the
                    // run a second time.
                    futtat.Tick += (s, e) => { foreach (dlgDOTomegesIktatas d in Application.OpenForms.OfType<dlgDOTomegesIktatas>().ToArray()) { futtat.Stop(); ControlsTests.Kattint(d, "btnDoTomegesIktatas_Click"); d.Close(); } };
                    igen.Start();
                    futtat.Start();
                    // The run dialog is driven by the two timers while this click waits.
                    ControlsTests.Kattint(f.ActiveMdiChild, "btnDOiktatas_Click");
                    igen.Stop();
                    futtat.Stop();
                    f.Close();
                }
                // Table rows get the next main numbers in order: the first row 42, the second 43.
                Assert.AreEqual("Első tárgy", ControlsTests.Sql("select ugyirat_targya from iratok where iktatokonyv_id=@p0 and foszam=42 and alszam=1", konyv));
                Assert.AreEqual("Második tárgy", ControlsTests.Sql("select ugyirat_targya from iratok where iktatokonyv_id=@p0 and foszam=43 and alszam=1", konyv));
            }
            finally
            {
                ControlsTests.Sql("delete from tomeges_iktatas_adatok where tomeges_iktatas_id=@p0", tomeges);
                ControlsTests.Sql("delete from tomeges_iktatas where id=@p0", tomeges);
                IktatasTesztKonyvTorlese(konyv);
            }
        }

        [Test]
        public void TomegesIrattarazas_TheListedCasesOfABook_AreArchivedWithThePlaceAndSettlementDateOfTheDialog()
        {
            Guid konyv = IktatasTesztKonyv();
            DateTime nap = DateTime.Today.AddDays(-3);
            foreach (int[] szam in new[] { new[] { 41, 2 }, new[] { 42, 1 } })   // a second document of case 41, and case 42
                ControlsTests.Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatoszam, irat_iranya, irattari_tetel_id, win_irat_helye_id, storno) values (newid(), @p0, @p1, @p2, @p3, @p4, 1, '4CE1383E-CD65-482A-9BB7-004335BB0E4C', 1, 0)",
                    Program.g_Settings.actCityID, konyv, szam[0], szam[1], szam[0] + "-" + szam[1] + "/i30");
            try
            {
                using (FmmainForm f = new FmmainForm())
                {
                    Form fm = Megnyit(f, "mnuTomegesIrattarazas");
                    // Called before the book is chosen and the cases are listed.
                    ControlsTests.Kattint(fm, "btnDOIT_Click");
                    ControlsTests.F<UltraCombo>(ControlsTests.F<object>(fm, "selectIktatokonyv"), "combo").Value = konyv;
                    ControlsTests.Kattint(fm, "btnListaCsoportosKijeloles_Click");
                    Timer igen = new Timer { Interval = 200 };   // yes to the messages; the dialog: into the archive (4), settled on the day
                    igen.Tick += (s, e) =>
                    {
                        foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal && !(m is dlgElintezesAdatok)).ToArray()) m.DialogResult = DialogResult.Yes;
                        foreach (dlgElintezesAdatok d in Application.OpenForms.OfType<dlgElintezesAdatok>().ToArray())
                        {
                            // The place control holds a combo of the same name, which F reaches
                            // through the outer control.
                            ControlsTests.F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(ControlsTests.F<object>(d, "win_irat_helye_id"), "win_irat_helye_id").Value = 4;
                            d.elintezes_idopontja.Value = nap;
                            ControlsTests.Kattint(d, "btnOK_Click");
                        }
                    };
                    igen.Start();
                    ControlsTests.Kattint(fm, "btnKijloltekIrattarba_Click");
                    igen.Stop();
                    f.Close();
                }
                // Three documents must be closed in place 4 with the dialog's day and an archive
                // time: case 41's seeded one and its second, plus case 42.
                Assert.AreEqual(3, Convert.ToInt32(ControlsTests.Sql("select count(*) from iratok where iktatokonyv_id=@p0 and win_irat_helye_id=4 and lezarva=1 and elintezes_idopontja=@p1 and irattarba_vetel_idopontja is not null", konyv, nap)));
            }
            finally { IktatasTesztKonyvTorlese(konyv); }
        }

        [Test]
        public void TomegesIktatas_AnItemWhoseClientIsNotInTheAddressBook_LeavesNoWaitWindow()
        {
            Guid konyv = IktatasTesztKonyv(), tomeges = Guid.NewGuid();
            ControlsTests.Sql("insert into tomeges_iktatas (id, city_id, nev, is_generalva, minta_irat_id) select @p0, city_id, @p1, 0, id from iratok where iktatokonyv_id=@p2", tomeges, "Tömeges i38 " + tomeges.ToString("N").Substring(0, 8), konyv);
            // ugyfel_id is a fresh GUID that no address-book row has.
            ControlsTests.Sql("insert into tomeges_iktatas_adatok (id, tomeges_iktatas_id, ugyfel_id, targy, sorszam) values (newid(), @p0, newid(), N'Tárgy', 1)", tomeges);
            Timer igen = new Timer { Interval = 200 };   // answers the messages yes
            igen.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToArray()) m.DialogResult = DialogResult.Yes; };
            try
            {
                // The run dialog on its own, without the main window.
                using (dlgDOTomegesIktatas d = new dlgDOTomegesIktatas { ACT_TomegesIktatas_id = tomeges })
                {
                    d.Show();
                    igen.Start();
                    // The handler's failure surfaces as TargetInvocationException, the wrapper
                    // reflection puts around an invoked method's exception.
                    Assert.Throws<System.Reflection.TargetInvocationException>(() => ControlsTests.Kattint(d, "btnDoTomegesIktatas_Click"));
                    igen.Stop();
                }
                System.Threading.Thread.Sleep(300);   // the wait window closes on its timer's next tick
                Application.DoEvents();
                // Looks up the wait window among the open forms by its name, dlgVarjon.
                Assert.IsNull(Application.OpenForms["dlgVarjon"], "a wait window is left open");
            }
            finally
            {
                igen.Stop();
                ControlsTests.Sql("delete from tomeges_iktatas_adatok where tomeges_iktatas_id=@p0", tomeges);
                ControlsTests.Sql("delete from tomeges_iktatas where id=@p0", tomeges);
                IktatasTesztKonyvTorlese(konyv);
            }
        }
    }
}
