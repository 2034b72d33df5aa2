/*
 * Runs the program's dialogs and registration forms against a live database. Each test seeds its
 * own rows through ControlsTests' Sql, opens a form with Show, fills controls that F fetches by
 * name, fires handlers by name through Kattint, and then checks the dialog's DialogResult, the
 * grid it filled or the rows it wrote. SetUp logs in as admin and loads the settings before every
 * test, so seeded rows can take the current city, year and user from Program.g_Settings. Rows are
 * keyed by fresh GUIDs, random main numbers or a random tag in a text column, and most tests
 * remove them in a finally block so a failed assertion leaves nothing behind.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using e_iktat;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using IktatMigralo.CSVMigrator.Console;
using NUnit.Framework;
using static eiktat.Tests.ControlsTests;

namespace eiktat.Tests
{
    /// <summary>
    /// 001's dialogs on the SQL Server stand-in (stubs/db.sh start) and its seed rows: entering a
    /// document's A data sheet after finding the document by book, main and sub-number (as
    /// RENDSZER/A-adatlapok does), the sender's address on the cover sheet, the migration unlock
    /// refusing a wrong key, registering two items in a row, and a document search with no hits
    /// after one with hits.
    /// </summary>
    [TestFixture]
    public class DialogsTests
    {
        /// <summary>
        /// The local server on port 14330, database eiktat. SetUp hands it to the program through
        /// Program.g_ConnectionString, and the tests that build their own DynmyDB pass it directly.
        /// </summary>
        const string ConnStr = "Data Source=127.0.0.1,14330;Initial Catalog=eiktat;User ID=eiktat;Pwd=eiktat";
        /// <summary>
        /// Id of a registry book that must already exist in the database: the seeded documents are
        /// filed in it, and the number selector is limited to it.
        /// </summary>
        static readonly Guid Konyv = new Guid("D24A1E90-8969-4D9B-9185-B8D6167938F3");

        /// <summary>
        /// Runs before each test. The connection string and a fresh settings object are set first,
        /// since the login and the settings load work through them. The Assert stops the test at a
        /// failed admin login rather than later inside a form.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            Program.g_ConnectionString = ConnStr;
            Program.g_Settings = new Program.IKTATO_SETTINGS();
            Assert.IsTrue(Program.Bejelentkezes("admin", "admin"));
            Program.BeallitasokBetoltese();
            Analitka.initAnalitika();    // the change log the saves write to
        }

        [Test]
        public void AAdatlap_DocumentFoundByBookAndNumbers_GetsItsSheet()
        {
            Guid irat = Guid.NewGuid();
            // Next(99999) gives 0..99998, so the main number lands in 900000..999998. A random
            // value keeps a rerun, or a row left by an aborted run, from hitting the same number.
            int foszam = 900000 + new Random().Next(99999);
            // The seeded document has sub-number 2 under that main number, and its registry number
            // follows the main-number-dash pattern, e.g. 912345-1/teszt.
            Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatoszam, irat_targya, irat_iranya) values (@p0, @p1, @p2, @p3, 2, @p4, 'A-adatlap teszt', 1)",
                irat, Program.g_Settings.actCityID, Konyv, foszam, foszam + "-1/teszt");
            try
            {
                // The selector looks the document up in book Konyv by the main number and
                // sub-number typed into its two text boxes.
                dlgIratSelectorFromiktFoszamAlszam sel = new dlgIratSelectorFromiktFoszamAlszam { ACT_iktatokonyv_id = Konyv };
                sel.Show();
                F<TextBox>(sel, "txtFoszam").Text = foszam.ToString();
                F<TextBox>(sel, "txtAlszam").Text = "3";
                // Sub-number 3 doesn't exist for this main number, so OK must leave DialogResult
                // other than OK and keep the same instance usable for a second try.
                Kattint(sel, "btnOK_Click");
                Assert.AreNotEqual(DialogResult.OK, sel.DialogResult, "no sub-number 3");
                F<TextBox>(sel, "txtAlszam").Text = "2";
                Kattint(sel, "btnOK_Click");
                // With the right pair, OK closes with DialogResult.OK, and SELECTED_IRAT_ID is the
                // seeded document's id.
                Assert.AreEqual(DialogResult.OK, sel.DialogResult);
                Assert.AreEqual(irat, sel.SELECTED_IRAT_ID);
                sel.Dispose();

                // A DynmyDB of its own on the same connection. mySetCreate makes the DataSet
                // before mySetRefillTable fills a table of it by name.
                DynmyDB db = new DynmyDB(ConnStr, false);
                db.mySetCreate();
                // The selected id, still readable after Dispose, picks the single iratok row. That
                // row is loaded into a DataSet table named iratok, which the sheet dialog gets
                // through MYDB.
                db.mySetRefillTable("select * from iratok where id='" + sel.SELECTED_IRAT_ID + "'", "iratok");
                dlgAAdatlapBekerese dlg = new dlgAAdatlapBekerese { MODE = dlgAAdatlapBekerese.modes.add_HaveAlszam, MYDB = db };
                dlg.Show();
                // mezoBoxok holds the sheet's input boxes in order. As the read-back below shows,
                // box 0 is stored in column a2, box 1 in a3, and box 2, left empty, in a4.
                TextBox[] mezok = F<TextBox[]>(dlg, "mezoBoxok");
                mezok[0].Text = "3";
                // A letter in a count box must block the save: DialogResult stays other than OK
                // and nothing is written, which the single row found later confirms.
                mezok[1].Text = "x";
                Kattint(dlg, "btnOK_Click");
                Assert.AreNotEqual(DialogResult.OK, dlg.DialogResult, "a letter is not a count");
                mezok[1].Text = "1";
                Kattint(dlg, "btnOK_Click");
                // After box 1 is corrected to 1, the same click saves and closes with OK.
                Assert.AreEqual(DialogResult.OK, dlg.DialogResult);
                dlg.Dispose();

                // Reads back, for this document only, the three stored fields and the signer.
                db.mySetRefillTable("select a2, a3, a4, alairo_user_id from a_adatlapok_win where irat_id='" + irat + "'", "lap");
                Assert.AreEqual(1, db.mySet.Tables["lap"].Rows.Count);
                DataRow lap = db.mySet.Tables["lap"].Rows[0];
                // Expected: 3 and 1 as typed, NULL for the empty third box, and the logged-in user
                // as signer. ItemArray is compared element by element, so the column order and the
                // integer types must match.
                Assert.AreEqual(new object[] { 3, 1, DBNull.Value, Program.g_Settings.actUser_id }, lap.ItemArray);
                db.Dispose();
            }
            finally
            {
                // The sheet row goes first, then the document it refers to.
                Sql("delete from a_adatlapok_win where irat_id=@p0", irat);
                Sql("delete from iratok where id=@p0", irat);
            }
        }

        [Test]
        public void EloadoiIv_TheSendersAddressNamesItsTown()
        {
            // The cover sheet's fields as its print buttons fill them, here into the text form of its placeholder.
            Guid varos = Guid.NewGuid(), kuldo = Guid.NewGuid(), irat = Guid.NewGuid();
            // The sender's town: a torzsadatok row whose id the address row below uses as its
            // telepules_id.
            Sql("insert into torzsadatok (id, tipus_id, nev, city_id, aktiv) values (@p0, '050894D0-80F4-460F-A645-B25408DFB21B', N'Pécs', @p1, 1)", varos, Program.g_Settings.actCityID);
            // The address-book entry with postcode 7621 and street Fő utca 12 in that town. The
            // document points at it through kuldo_adatai_cimjegyzek_id.
            Sql("insert into cimjegyzek (id, nev, telepules_id, iranyitoszam, utca_hsz, city_id, enabled) values (@p0, N'Kovács Péter', @p1, 7621, N'Fő utca 12', @p2, 1)", kuldo, varos, Program.g_Settings.actCityID);
            Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, irat_targya, kuldo_adatai_cimjegyzek_id) values (@p0, @p1, @p2, @p3, 1, N'Előadói ív teszt', @p4)",
                irat, Program.g_Settings.actCityID, Konyv, 900000 + new Random().Next(99999), kuldo);
            try
            {
                // MakeRtf returns the base RtfMaker, cast here to the A4 cover-sheet maker. The
                // document id is set before the replacement reads it.
                RtfMakerELoadoiIvA4 iv = (RtfMakerELoadoiIvA4)RtfMaker.MakeRtf(RtfMaker.RtfDoc.EloadoiIvA4, "eloadoi_iv_A4.rtf");
                iv.m_guidIratID = irat;
                // m_strRtfTxt is a private field of the base RtfMaker, so it must be looked up on
                // that type: reflection on the derived type doesn't return a base class's private
                // fields.
                FieldInfo szoveg = typeof(RtfMaker).GetField("m_strRtfTxt", BindingFlags.NonPublic | BindingFlags.Instance);
                // Replacing the template text with the lone placeholder makes the replaced text
                // equal to the address and nothing else.
                szoveg.SetValue(iv, "<<kuldo_adatai_cim>>");
                // ReplaceData is private, takes no arguments and rewrites m_strRtfTxt in place,
                // which is why the field is read back afterwards.
                typeof(RtfMakerELoadoiIvA4).GetMethod("ReplaceData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(iv, null);
                // Postcode, town and street are joined by single spaces: 7621, Pécs and Fő utca 12
                // give 7621 Pécs Fő utca 12.
                Assert.AreEqual("7621 Pécs Fő utca 12", szoveg.GetValue(iv));
            }
            finally
            {
                Sql("delete from iratok where id=@p0", irat);
                Sql("delete from cimjegyzek where id=@p0", kuldo);
                Sql("delete from torzsadatok where id=@p0", varos);
            }
        }

        [Test]
        public void HataridobeHelyezett_ListsTheDocumentsDueByTheChosenDay()
        {
            // The list writes its date literal from the culture's short date (test.sh runs the tests in hu-HU).
            Guid irat = Guid.NewGuid();
            // A fixed future day, so no real document shares the due date.
            DateTime nap = new DateTime(2031, 3, 14);
            // Due 15 hours into the chosen day. A list that compares whole days must still count
            // it on that day and drop it on the day before.
            Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, irat_targya, hatarido, win_irat_helye_id) values (@p0, @p1, @p2, @p3, 1, 'Határidő teszt', @p4, 2)",
                irat, Program.g_Settings.actCityID, Konyv, 900000 + new Random().Next(99999), nap.AddHours(15));
            try
            {
                FmHataridobeHelyezett fm = new FmHataridobeHelyezett();
                fm.Show();
                var hatarido = F<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(fm, "hatarido");
                // The table behind the grid's DataView is taken once, before any date is set. The
                // asserts rely on the form refilling this same table when the date changes, rather
                // than binding a new one.
                DataTable lista = ((DataView)F<Infragistics.Win.UltraWinGrid.UltraGrid>(fm, "gridMain").DataSource).Table;
                // Setting the editor's value is enough to refill the list; no button is pressed.
                hatarido.Value = nap;
                Assert.AreEqual(1, lista.Select("id='" + irat + "'").Length, "due on the chosen day");
                // One day earlier, so a document due the day after is left out.
                hatarido.Value = nap.AddDays(-1);
                Assert.AreEqual(0, lista.Select("id='" + irat + "'").Length, "due a day later");
                fm.Dispose();
            }
            finally
            {
                Sql("delete from iratok where id=@p0", irat);
            }
        }

        [Test]
        public void MigracioFeloldas_RefusesAWrongKey_AndStoresNothing()
        {
            // The stored key before the attempt. LoadConfig may give null when nothing is stored,
            // so the comparison below maps null to a null key on both sides.
            MigrationConfig elotte = MigrationConfigManager.Instance.LoadConfig();
            dlgMigracioFeloldas dlg = new dlgMigracioFeloldas();
            dlg.Show();
            F<TextBox>(dlg, "txtKulcs").Text = "nem-ez-a-kulcs";
            Kattint(dlg, "btnOK_Click");
            Assert.AreNotEqual(DialogResult.OK, dlg.DialogResult);
            // The refusal is shown in the dialog's lblHiba label with this exact text.
            Assert.AreEqual("Nem megfelelő kulcs!", F<Label>(dlg, "lblHiba").Text);
            MigrationConfig utana = MigrationConfigManager.Instance.LoadConfig();
            // The stored key must be unchanged: a wrong key writes nothing.
            Assert.AreEqual(elotte == null ? null : elotte.Key, utana == null ? null : utana.Key);
            dlg.Dispose();
        }

        [Test]
        public void Erkeztetes_AfterKovetkezoErkeztetese_NemKellIktatniSavesAndMarksTheNextItem()
        {
            // Six random hex digits make a tag that both items' remarks start with, so the finally
            // can delete both with one LIKE prefix.
            string jel = "Érkeztetés teszt " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The seeded address-book entry ÜGYFÉL of the current city, used as the sender of both
            // items.
            object ugyfel = Sql("select id from cimjegyzek where nev=N'ÜGYFÉL' and city_id=@p0", Program.g_Settings.actCityID);
            try
            {
                FmErkeztetes fm = new FmErkeztetes();
                fm.Show();
                // A private bool of the form, set to false by reflection before any button is
                // clicked.
                typeof(FmErkeztetes).GetField("erkeztetAzonMsg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fm, false);
                // Item 1 is saved with the next-item button and item 2 with the
                // not-to-be-registered button. The fields are filled again on each pass, as the
                // first save moves the form on to a new item.
                foreach (string tetel in new[] { " 1", " 2" })
                {
                    // Index 0 picks the first arrival method in the list.
                    F<ctrlTorzsadatSelectorAndAdd>(fm, "beerkezes_modja_id").combo.SelectedIndex = 0;
                    F<ctrlCimjegyzekSelectorOptData>(fm, "ctrlKuldo").combo.Value = ugyfel;
                    F<UltraTextEditor>(fm, "bontassal_kapcsolatos_megjegyzes").Value = jel + tetel;
                    Kattint(fm, tetel == " 1" ? "btnKovErkeztetese_Click" : "btnNemKellIktatni_Click");
                }
                // Item 1 keeps nem_kell_iktatni NULL while item 2 has it set: the flag goes only
                // to the item on the form at the time of the click.
                Assert.AreEqual(DBNull.Value, Sql("select nem_kell_iktatni from iratok where bontassal_kapcsolatos_megjegyzes=@p0", jel + " 1"));
                Assert.AreEqual(true, Sql("select nem_kell_iktatni from iratok where bontassal_kapcsolatos_megjegyzes=@p0", jel + " 2"));
            }
            finally { Sql("delete from iratok where bontassal_kapcsolatos_megjegyzes like @p0", jel + "%"); }
        }

        [Test]
        public void Erkeztetes_MentesEsBefejezes_GoingBackToFillInTheSender_KeepsTheFormOpen()
        {
            string jel = "Érkeztetés teszt " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Timer igen = new Timer { Interval = 200 };   // answers "A küldő nincs megadva! Kitölti?" yes
            // The WinForms timer ticks on the UI thread, which can only happen while the
            // question's modal loop runs. Setting DialogResult to Yes on the form titled KÉRDÉS
            // closes it with that answer.
            igen.Tick += (s, e) => { foreach (Form m in Application.OpenForms) if (m.Text == "KÉRDÉS") { m.DialogResult = DialogResult.Yes; return; } };
            try
            {
                FmErkeztetes fm = new FmErkeztetes();
                fm.Show();
                // Only the remark is filled; the sender is left empty, so the save asks about it.
                F<UltraTextEditor>(fm, "bontassal_kapcsolatos_megjegyzes").Value = jel;
                igen.Start();
                // Answering yes means going back to fill in the sender, so both the save and the
                // form's closing must be called off.
                Kattint(fm, "btnMentesBef_Click");
                igen.Stop();
                Assert.IsFalse(fm.IsDisposed, "the form closed");
                // No row carries the tag: nothing was saved.
                Assert.AreEqual(0, Sql("select count(*) from iratok where bontassal_kapcsolatos_megjegyzes=@p0", jel));
                fm.Dispose();
            }
            finally { igen.Stop(); Sql("delete from iratok where bontassal_kapcsolatos_megjegyzes=@p0", jel); }
        }

        [Test]
        public void Atiktatas_LabelsAnIncomingCaseIncoming_AndSavesTheCollectionNumberItShows()
        {
            Guid irat = Guid.NewGuid(), gyujto = Guid.NewGuid();
            int foszam = 900000 + new Random().Next(99999);
            // The original document, with irat_iranya 1, which the dialog must show as Bejövő
            // Ügyirat.
            Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatoszam, irat_iranya, storno) values (@p0, @p1, @p2, @p3, 1, @p4, 1, 0)",
                irat, Program.g_Settings.actCityID, Konyv, foszam, foszam + "-1/teszt");
            // A collection book of the current year with suffix GY, whose aktualis_foszam is the
            // same random number. With it, the new number shown is foszam-0/year/GY, e.g. 912345
            // in year Y gives 912345-0/Y/GY.
            Sql("insert into iktatokonyvek (id, city_id, ev, sorszam, nev, egyedi_azon, kezdosorszam, aktiv, aktualis_foszam, gyuito, hatosagi_statba, is_iktatas_utan_elintezett, is_expido_equal_iktido) " +
                "values (@p0, @p1, @p2, 0, N'Gyűjtő átiktatás', 'GY', 0, 1, @p3, 1, 1, 0, 0)", gyujto, Program.g_Settings.actCityID, Program.g_Settings.actEv, foszam);
            // admin gets filing and sub-number rights in the new book, so the dialog can offer it.
            Sql("insert into users_to_iktatokonyvek (user_id, iktatokonyv_id, iktato_jog, alszam_iktato_jog) values (@p0, @p1, 1, 1)", Program.g_Settings.actUser_id, gyujto);
            Analitka.initAnalitika();    // the change log's book names, now with the new book
            try
            {
                DynmyDB db = new DynmyDB(ConnStr, false);
                db.mySetCreate();
                db.mySetRefillTable("select * from iratok where id='" + irat + "'", "iratok");
                // The dialog works on the original's row from MYDB's iratok table, passed as
                // ACT_EREDETI_IRAT.
                dlgAtiktatas dlg = new dlgAtiktatas { MYDB = db, ACT_EREDETI_IRAT = db.mySet.Tables["iratok"].Rows[0] };
                dlg.Show();
                Assert.AreEqual("Bejövő Ügyirat", F<UltraTextEditor>(dlg, "txtAltalanosJellemzokEREDETI").Value);
                // Re-filing onto a collection book.
                F<UltraOptionSet>(dlg, "selectorAtiktatasFajtaja").Value = "Gyüjtőre";
                F<ctrlIktatokonyvGyujtoSelector>(dlg, "ctrlIktGyujto").combo.Value = gyujto;   // in case another collection book sorts first
                // The number is taken as shown before OK. It is then compared both with the
                // expected format and with what the save stored in the collection book.
                object mutatott = F<UltraTextEditor>(dlg, "txtIktatoszamUJ").Value;
                Kattint(dlg, "btnOK_Click");
                Assert.AreEqual(foszam + "-0/" + Program.g_Settings.actEv + "/GY", mutatott);
                // The only row in the collection book is the re-filed one, so the scalar is its
                // number.
                Assert.AreEqual(mutatott, Sql("select iktatoszam from iratok where iktatokonyv_id=@p0", gyujto));
                dlg.Dispose();
                db.Dispose();
            }
            finally
            {
                // The re-filed row's id isn't known here, so it is deleted by its book.
                Sql("delete from iratok where id=@p0 or iktatokonyv_id=@p1", irat, gyujto);
                Sql("delete from users_to_iktatokonyvek where iktatokonyv_id=@p0", gyujto);
                // The book goes last, after the rows that refer to it.
                Sql("delete from iktatokonyvek where id=@p0", gyujto);
            }
        }

        [Test]
        public void IratokKeresese_NoHitsAfterASenderSearch_EmptiesTheList()
        {
            Guid irat = Guid.NewGuid();
            // The first eight hex digits of the fresh id make a sender name no other row has, so
            // the first search finds exactly one document.
            string kuldo = "Küldő " + irat.ToString("N").Substring(0, 8);
            int foszam = 900000 + new Random().Next(99999);
            // @p6 is bound once and used for both iktatas_idopontja and Ido.
            Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatoszam, ugyirat_targya, irat_iranya, kuldo_adatai_nev, iktatas_idopontja, Ido) values (@p0, @p1, @p2, @p3, 1, @p4, 'Keresés teszt', 1, @p5, @p6, @p6)",
                irat, Program.g_Settings.actCityID, Konyv, foszam, foszam + "-1/teszt", kuldo, DateTime.Now);
            try
            {
                dlgKeresoMain dlg = new dlgKeresoMain();
                dlg.Show();
                ctrlKeresIktatottIratokDLG ker = F<ctrlKeresIktatottIratokDLG>(dlg, "ctrlKeresIktatottIratokDLG1");
                // doKeres is the control's private search routine, called by reflection instead of
                // through a button.
                MethodInfo keres = typeof(ctrlKeresIktatottIratokDLG).GetMethod("doKeres", BindingFlags.NonPublic | BindingFlags.Instance);
                F<UltraTextEditor>(ker, "kuldo_adatai_nev").Value = kuldo;
                keres.Invoke(ker, null);
                Assert.AreEqual(1, F<UltraGrid>(ker, "gridResult").Rows.Count);
                // The second search drops the sender and asks for a subject no row has. The grid
                // must therefore be emptied, not left showing the previous hit.
                F<UltraTextEditor>(ker, "kuldo_adatai_nev").Value = null;
                F<UltraTextEditor>(ker, "ugyirat_targya").Value = "nincs ilyen " + kuldo;
                keres.Invoke(ker, null);
                // The count label and the grid must both show zero.
                Assert.AreEqual("Találatok száma: 0", F<Infragistics.Win.Misc.UltraLabel>(ker, "lblRowCountInfo").Text);
                Assert.AreEqual(0, F<UltraGrid>(ker, "gridResult").Rows.Count);
                dlg.Dispose();
            }
            finally { Sql("delete from iratok where id=@p0", irat); }
        }

        [Test]
        public void IrattariTetel_AnArchiveTransferSettingIsSaved_ARetentionCodeClearsIt()
        {
            // A random suffix makes the item's name unique; the rows are found and deleted by it.
            string nev = "Levéltár teszt " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // A sector classification id that must exist in the database; the dialog adds the item
            // under it.
            Guid agazat = new Guid("A2224082-1E11-4782-8DCD-93C7DB634ED6");
            try
            {
                FmSysIrattariTetelek fm = new FmSysIrattariTetelek();
                fm.Show();
                // The dialog gets the list form's own DynmyDB, read from its myDB field, so it
                // saves through that same object.
                DynmyDB db = F<DynmyDB>(fm, "myDB");
                dlgSysIrattariTetelekAddUp dlg = new dlgSysIrattariTetelekAddUp { MYDB = db, ACT_AGAZATI_BESOROLAS_ID = agazat };
                dlg.Show();
                F<UltraTextEditor>(dlg, "nev").Value = nev;
                // Archive transfer setting 2, which the save must store unchanged.
                F<UltraComboEditor>(dlg, "leveltarba_adhatasi_beallitas").Value = 2;
                Kattint(dlg, "btnOK_Click");
                Assert.AreEqual(2, Sql("select leveltarba_adhatasi_beallitas from irattari_tetelek where nev=@p0", nev));
                dlg.Dispose();
                // Reopened with ACT_IRATTARI_TETEL_ID set to the saved row's id, the dialog edits
                // that item and loads its stored setting.
                dlg = new dlgSysIrattariTetelekAddUp { MYDB = db, ACT_AGAZATI_BESOROLAS_ID = agazat, ACT_IRATTARI_TETEL_ID = (Guid)Sql("select id from irattari_tetelek where nev=@p0", nev) };
                dlg.Show();
                UltraComboEditor leveltar = F<UltraComboEditor>(dlg, "leveltarba_adhatasi_beallitas");
                Assert.AreEqual(2, leveltar.Value);
                // Picking retention code 3 clears the archive transfer setting at once, before any
                // save.
                F<UltraComboEditor>(dlg, "selejtezhetosegi_kod").Value = 3;
                Assert.IsNull(leveltar.Value);
                dlg.Dispose();
                fm.Dispose();
            }
            finally { Sql("delete from irattari_tetelek where nev=@p0", nev); }
        }

        [Test]
        public void Erkeztetes_TheNextItemsAttachmentGoesToThatItem()
        {
            // The temp file's name is a fresh GUID, so its name alone finds the attachment row
            // afterwards.
            string fajl = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            System.IO.File.WriteAllText(fajl, "csatolmány");
            // This fixture's SetUp doesn't initialise the database engine, so it is done here
            // before the form opens.
            DataBaseEngine.INIT_DataBaseEngine();
            using (FmErkeztetes f = new FmErkeztetes())
            {
                f.Show();
                // Answers the messages with their default and attaches the file in the attach dialog.
                Timer timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    // Each tick handles the first modal form it finds. The attach dialog gets the
                    // file path and OK; any other message is closed.
                    foreach (Form d in Application.OpenForms) if (d.Modal)
                    {
                        if (d is dlgEdokumentumAdd) { F<TextBox>(d, "txtFile").Text = fajl; Kattint(d, "btnOK_Click"); }
                        else d.Close();
                        return;
                    }
                };
                timer.Start();
                // Item 1 is saved with the next-item button. Index 0 picks the first arrival
                // method and is set again for the second item.
                F<ctrlTorzsadatSelectorAndAdd>(f, "beerkezes_modja_id").combo.SelectedIndex = 0;
                Kattint(f, "btnKovErkeztetese_Click");
                F<ctrlTorzsadatSelectorAndAdd>(f, "beerkezes_modja_id").combo.SelectedIndex = 0;
                // Save-and-scan on item 2 brings up the attach dialog, which the timer fills.
                Kattint(f, "btnSaveAndScan_Click");
                timer.Stop();
                // actIrat_id holds the second item's id once it is saved. The attachment row must
                // point at it, not at item 1.
                Assert.AreEqual(F<Guid>(f, "actIrat_id"), Sql("select irat_id from csatolt_iratok where eredeti_nev=@p0", System.IO.Path.GetFileName(fajl)));
            }
            System.IO.File.Delete(fajl);
        }
    }
}
