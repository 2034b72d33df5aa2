using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using e_iktat;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;
using NUnit.Framework;

namespace eiktat.Tests
{
    /// <summary>
    /// The user controls of 001 in the windows that host them: the register-book window (master-data
    /// selector with its add popup, rights editor), the department window (button strip), the
    /// management reports, and the sector / filing item rule. Seed rows through the SQL Server
    /// stand-in (stubs/db.sh start); rows a test adds are deleted again.
    /// </summary>
    [TestFixture]
    public class ControlsTests
    {
        const string ConnStr = "Data Source=127.0.0.1,14330;Initial Catalog=eiktat;User ID=eiktat;Pwd=eiktat";
        /// <summary>
        /// These are ids of seeded rows that the tests rely on but never create or delete. Admin is
        /// used as a user id, Konyv as an iktatokonyv_id, AgazatA as a torzsadatok id and
        /// IratTipusa as a torzsadatok tipus_id.
        /// </summary>
        static readonly Guid Admin = new Guid("8B5C21C3-D571-44DD-AE3A-78BB7E4DF78B");
        static readonly Guid Konyv = new Guid("D24A1E90-8969-4D9B-9185-B8D6167938F3");
        static readonly Guid AgazatA = new Guid("A2224082-1E11-4782-8DCD-93C7DB634ED6");
        static readonly Guid IratTipusa = new Guid("D2FC8995-77A8-4663-B051-1E7F21D42EB0");

        /// <summary>
        /// Runs before every test and resets the static Program state. If the login fails, every
        /// test stops here.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            Program.g_ConnectionString = ConnStr;
            Program.g_Settings = new Program.IKTATO_SETTINGS();
            Assert.IsTrue(Program.Bejelentkezes("admin", "admin"));
            Program.BeallitasokBetoltese();
            Analitka.initAnalitika();   // as the main window does: saves with analytics need its tables
        }

        /// <summary>
        /// Looks the field up on the object's runtime type, public or not. A wrong name makes
        /// GetField return null, so the call fails with a NullReferenceException rather than an
        /// assertion.
        /// </summary>
        internal static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Clicks a button by running its handler (DialogsTests uses it too).</summary>
        internal static void Kattint(object o, string nev)
        {
            // The handler receives the object itself as sender and EventArgs.Empty, so a handler
            // that reads sender sees the form or control, not a button.
            o.GetType().GetMethod(nev, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        /// <summary>Runs sql on the stand-in with the values as @p0, @p1, …; the first column of the first row (DialogsTests uses it too).</summary>
        internal static object Sql(string sql, params object[] values)
        {
            // Each call opens and disposes its own connection, independent of the connections the
            // forms use. ExecuteScalar gives null when no row matches and DBNull for a NULL value.
            using (SqlConnection c = new SqlConnection(ConnStr))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand(sql, c);
                // The names follow the position in values (@p0 is values[0]). AddWithValue takes
                // the SQL type from the .NET value, so a Guid is sent as uniqueidentifier and a
                // bool as bit.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        [Test]
        public void RegisterBook_IratTipusaOffersItsMasterData_AndTheAddPopupSavesANewOne()
        {
            // Six random hex digits keep the name unique, so a row left over from an earlier run
            // cannot push the count to 2.
            string nev = "Végzés " + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (FmSysIktatokonyv fm = new FmSysIktatokonyv())
            {
                fm.Show();
                Application.DoEvents();
                // The selector sits inside another control, so F is applied twice: first for the
                // props control on the window, then for its _irat_tipusa_id field.
                ctrlTorzsadatSelectorAndAdd sel = F<ctrlTorzsadatSelectorAndAdd>(F<object>(fm, "ctrlIktatokonyvGyujtoExtendedProps1"), "_irat_tipusa_id");
                UltraComboEditor combo = F<UltraComboEditor>(sel, "combo");
                // Only a subset is required; the combo may offer more types than these three.
                CollectionAssert.IsSubsetOf(new[] { "Határozat", "Kérelem", "Levél" }, combo.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText).ToList());
                try
                {
                    // The editor-button handler is invoked directly with null event args; this is
                    // what fills the popup held in ctrlTorzsadatAdd1.
                    sel.GetType().GetMethod("combo_EditorButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sel, new object[] { combo, null });
                    ctrlTorzsadatAdd add = F<ctrlTorzsadatAdd>(sel, "ctrlTorzsadatAdd1");
                    F<UltraTextEditor>(add, "nev").Text = nev;
                    F<UltraButton>(add, "btnOK").PerformClick();
                    Assert.AreEqual(nev, combo.Text);
                    // Exactly one active row with the new name and the IratTipusa type must exist
                    // after OK; the finally removes it by name.
                    Assert.AreEqual(1, Convert.ToInt32(Sql("select count(*) from torzsadatok where nev=@p0 and tipus_id=@p1 and aktiv=1", nev, IratTipusa)));
                }
                finally { Sql("delete from torzsadatok where nev=@p0", nev); }
            }
        }

        [Test]
        public void RegisterBook_RightsEditorSavesTheTickedRights()
        {
            using (FmSysIktatokonyv fm = new FmSysIktatokonyv())
            {
                fm.Show();
                Application.DoEvents();
                // Setting the selector's value picks the book and fills the rights grid for it.
                F<Infragistics.Win.UltraWinGrid.UltraCombo>(F<object>(fm, "ctrlSelector"), "combo").Value = Konyv;
                ctrlUI_UsersToIktatokonyv jogok = F<ctrlUI_UsersToIktatokonyv>(fm, "ctrlUI_UsersToIktatokonyv1");
                DataTable tabla = (DataTable)F<object>(jogok, "gridMain").GetType().GetProperty("DataSource").GetValue(F<object>(jogok, "gridMain"));
                DataRow admin = tabla.Select("user_id='" + Admin + "'")[0];
                // This is the precondition: admin starts with both rights. The finally sets both
                // back to 1, so every run starts from the same state.
                Assert.IsTrue((bool)admin["iktato_jog"] && (bool)admin["alszam_iktato_jog"]);
                try
                {
                    // The rights editor becomes enabled only after this button. The test then
                    // changes the grid's bound DataTable row directly rather than through grid
                    // cells.
                    F<UltraButton>(fm, "btnJogosultsagBeall").PerformClick();
                    Assert.IsTrue(jogok.Enabled);
                    admin["alszam_iktato_jog"] = false;
                    UltraButton save = F<UltraButton>(jogok, "btnSave");
                    Assert.IsTrue(save.Enabled);
                    save.PerformClick();
                    Assert.IsFalse(save.Enabled);
                    Assert.IsFalse(jogok.Enabled, "saving switches the window back to book editing");
                    // Sql hands back the bit column as a bool, so the expected values are false
                    // and true rather than 0 and 1.
                    Assert.AreEqual(false, Sql("select alszam_iktato_jog from users_to_iktatokonyvek where user_id=@p0 and iktatokonyv_id=@p1", Admin, Konyv));
                    Assert.AreEqual(true, Sql("select iktato_jog from users_to_iktatokonyvek where user_id=@p0 and iktatokonyv_id=@p1", Admin, Konyv));
                }
                finally { Sql("update users_to_iktatokonyvek set iktato_jog=1, alszam_iktato_jog=1 where user_id=@p0 and iktatokonyv_id=@p1", Admin, Konyv); }
            }
        }

        [Test]
        public void Departments_ButtonStripOpensTheNewRowAndSavesIt()
        {
            string nev = "Teszt osztály " + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (FmSysSzervezetiRendszer fm = new FmSysSzervezetiRendszer())
            {
                fm.Show();
                Application.DoEvents();
                CtrlModBtnset strip = F<CtrlModBtnset>(fm, "ctrlModBtnset1");
                UltraTextEditor name = F<UltraTextEditor>(fm, "name");
                Assert.IsTrue(name.ReadOnly, "the fields are locked while browsing");
                try
                {
                    // The first click on btnAdd opens an empty row in add mode; the second click
                    // at the end saves it and returns the strip to normal mode.
                    F<UltraButton>(strip, "btnAdd").PerformClick();
                    Assert.AreEqual(CtrlModBtnset.startmodes.add, strip.STARTMODE);
                    Assert.IsFalse(name.ReadOnly);
                    Assert.IsTrue(F<UltraButton>(strip, "btnCancel").Enabled);
                    name.Text = nev;
                    // WriteValue pushes the typed text into the bound data source; without it the
                    // save would not see the new name.
                    name.DataBindings["Value"].WriteValue();
                    F<UltraButton>(strip, "btnAdd").PerformClick();
                    Assert.AreEqual(CtrlModBtnset.startmodes.normal, strip.STARTMODE);
                    Assert.IsTrue(name.ReadOnly);
                    Assert.AreEqual(1, Convert.ToInt32(Sql("select count(*) from osztalyok where name=@p0", nev)));
                }
                finally { Sql("delete from osztalyok where name=@p0", nev); }
            }
        }

        [Test]
        public void ManagementReports_DrawTheFiledDocumentsOfTheYear()
        {
            Guid irat = Guid.NewGuid();
            // The document is dated today and has foszam 9999, so it falls into the current year's
            // reports.
            Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, irat_iranya, iktatas_idopontja, elintezes_idopontja, ugyintezo_user_id, agazati_besorolas_id, win_irat_helye_id, storno) " +
                "values (@p0, @p1, @p2, 9999, 1, 2, @p3, @p3, @p4, @p5, 4, 0)", irat, Program.g_Settings.actCityID, Konyv, DateTime.Now.Date, Admin, AgazatA);
            try
            {
                using (FmVezetoiInforrmacio fm = new FmVezetoiInforrmacio())
                {
                    fm.Show();
                    Application.DoEvents();
                    UltraComboEditor tipus = F<UltraComboEditor>(fm, "comboSelectKimutatasTipus");
                    UltraChart chart = F<UltraChart>(fm, "chartMain");
                    // For report modes 1 to 5 in order, this holds the label of the row that must
                    // contain the new document. Mode 2 combines the kod of AgazatA with a fixed
                    // text, and mode 3 uses the current month formatted with the hu-HU culture.
                    string[] sorok = { "Rendszergazda", Sql("select kod from torzsadatok where id=@p0", AgazatA) + " Általános igazgatás", DateTime.Now.ToString("yyyy. MMMM", new System.Globalization.CultureInfo("hu-HU")), "0-8 nap", "Átmeneti irattárban" };
                    for (int mode = 1; mode <= 5; mode++)
                    {
                        tipus.Value = mode;
                        // Setting the mode rebuilds the chart's DataView. The first column holds
                        // the labels and the remaining columns hold counts.
                        DataTable t = ((DataView)chart.DataSource).ToTable();
                        // The brackets let the column name contain spaces or accented letters in
                        // the Select filter.
                        DataRow[] row = t.Select("[" + t.Columns[0].ColumnName + "]='" + sorok[mode - 1] + "'");
                        Assert.AreEqual(1, row.Length, "report " + mode);
                        // The sum is checked with at least 1, not an exact value, because other
                        // seeded documents may fall into the same row.
                        Assert.GreaterOrEqual(row[0].ItemArray.Skip(1).Sum(v => Convert.ToInt32(v)), 1, "report " + mode);
                    }
                }
            }
            finally { Sql("delete from iratok where id=@p0", irat); }
        }

        [Test]
        public void CaseEditor_DocumentsTabCountsTheDocumentsOfTheCase()
        {
            Guid ugyirat = Guid.NewGuid(), irat = Guid.NewGuid();
            // Two rows share foszam 9, with alszam 1 and 2. The first is passed to the window as
            // the case.
            foreach (object[] r in new[] { new object[] { ugyirat, 1 }, new object[] { irat, 2 } })
                Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, irat_iranya, ido, iktatoszam, storno) values (@p0, @p1, @p2, 9, @p3, 1, @p4, @p5, 0)",
                    r[0], Program.g_Settings.actCityID, Konyv, r[1], DateTime.Now, "9-" + r[1] + "/teszt");
            try
            {
                using (FmIktatasModositasa fm = new FmIktatasModositasa { ACT_UGYIRAT_ID = ugyirat })
                {
                    fm.Show();
                    Application.DoEvents();
                    // Both rows, including the one used as the case, are counted in the tab title.
                    Assert.AreEqual("Iratok (2)", F<TabPage>(F<object>(fm, "ctrlIktatasiAdatokTab1"), "tabIratok").Text);
                }
            }
            finally { Sql("delete from iratok where foszam=9 and iktatokonyv_id=@p0", Konyv); }
        }

        [Test]
        public void SectorSelector_AFilingItemBringsItsSectorAndDefaults_AnotherSectorDropsIt()
        {
            Guid agazat = Guid.NewGuid(), tetel = Guid.NewGuid();
            Sql("insert into torzsadatok (id, tipus_id, nev, city_id, aktiv, kod) values (@p0, '58A9C22E-E9C1-452B-A122-AB29F6121B44', 'Teszt ágazat', @p1, 1, 'T')", agazat, Program.g_Settings.actCityID);
            // The filing item belongs to AgazatA and the current year and has Admin as its
            // ugyintezo_id; the control reads these to set its defaults.
            Sql("insert into irattari_tetelek (id, city_id, agazati_jel_id, sorszam, evszam, irattari_jel, nev, torolve, ugyintezo_id) values (@p0, @p1, @p2, 2, @p3, 'A2-T', 'Teszt tétel', 0, @p4)",
                tetel, Program.g_Settings.actCityID, AgazatA, Program.g_Settings.actEv, Admin);
            try
            {
                // This control is tested without a window, so it needs its own DynmyDB;
                // mySetCreate is called before setCombos.
                DynmyDB db = new DynmyDB(ConnStr, false);
                db.mySetCreate();
                using (ctrlAgazati_irattari_selector sel = new ctrlAgazati_irattari_selector())
                {
                    sel.MYDB = db;
                    sel.setCombos();
                    UltraComboEditor agazati = F<UltraComboEditor>(sel, "agazati_besorolas"), irattari = F<UltraComboEditor>(sel, "irattari_tetelszam");
                    // Choosing the filing item sets the sector combo to the item's sector and the
                    // temporary user to the item's ugyintezo_id. No department is given, so
                    // ACT_OsztalyTempIrattari stays Guid.Empty.
                    irattari.Value = tetel;
                    Assert.AreEqual(AgazatA, agazati.Value);
                    Assert.AreEqual(Admin, sel.ACT_UgyintezoUserIrattariTemp);
                    Assert.AreEqual(Guid.Empty, sel.ACT_OsztalyTempIrattari);
                    // Switching to a sector the item does not belong to clears the item and its
                    // user default.
                    agazati.Value = agazat;
                    Assert.IsNull(irattari.Value);
                    Assert.AreEqual(Guid.Empty, sel.ACT_UgyintezoUserIrattariTemp);
                }
                db.Dispose();
            }
            finally
            {
                Sql("delete from irattari_tetelek where id=@p0", tetel);
                Sql("delete from torzsadatok where id=@p0", agazat);
            }
        }

        [Test]
        public void Calendar_TheSelectedRowsDayIsRemoved()
        {
            DateTime nap1 = new DateTime(2031, 5, 2), nap2 = new DateTime(2031, 5, 3);
            Sql("insert into naptar (id, nap, tipus, megjegyzes) values (newid(), @p0, 1, ''), (newid(), @p1, 1, '')", nap1, nap2);
            try
            {
                using (FmSysNaptar fm = new FmSysNaptar())
                {
                    fm.Show();
                    Application.DoEvents();
                    Infragistics.Win.UltraWinGrid.UltraGrid grid = F<Infragistics.Win.UltraWinGrid.UltraGrid>(fm, "gridMain");
                    // The row is found by its day rather than by position, because the grid's sort
                    // order is not fixed.
                    int sor = grid.Rows.First(r => (DateTime)r.Cells["nap"].Value == nap2).Index;
                    // The current cell is placed on the second day's row; the remove button acts
                    // on that row only, and the first day must survive.
                    grid.CurrentCell = grid[1, sor];
                    F<UltraButton>(fm, "btnDatumRemove").PerformClick();
                }
                Assert.AreEqual(0, Convert.ToInt32(Sql("select count(*) from naptar where nap=@p0", nap2)));
                Assert.AreEqual(1, Convert.ToInt32(Sql("select count(*) from naptar where nap=@p0", nap1)));
            }
            finally { Sql("delete from naptar where nap in (@p0, @p1)", nap1, nap2); }
        }
        [Test]
        public void RegisterBook_AChangedBookIsSaved()
        {
            // The finally writes the old name back, even if the save fails.
            string regi = (string)Sql("select nev from iktatokonyvek where id=@p0", Konyv), uj = regi + " i14";
            try
            {
                using (FmSysIktatokonyv fm = new FmSysIktatokonyv())
                {
                    fm.Show();
                    Application.DoEvents();
                    F<Infragistics.Win.UltraWinGrid.UltraCombo>(F<object>(fm, "ctrlSelector"), "combo").Value = Konyv;
                    // btnUp is clicked twice: the first click enters edit mode and the second
                    // saves the change.
                    UltraButton modosit = F<UltraButton>(F<object>(fm, "ctrlModBtnset1"), "btnUp");
                    modosit.PerformClick();
                    UltraTextEditor nev = F<UltraTextEditor>(fm, "nev");
                    nev.Text = uj;
                    nev.DataBindings["Value"].WriteValue();   // as leaving the field does
                    modosit.PerformClick();
                }
                Assert.AreEqual(uj, Sql("select nev from iktatokonyvek where id=@p0", Konyv));
            }
            finally { Sql("update iktatokonyvek set nev=@p0 where id=@p1", regi, Konyv); }
        }

        [Test]
        public void RegisterBook_ANewBookIsSavedOpen()
        {
            string nev = "Új könyv " + Guid.NewGuid().ToString("N").Substring(0, 6);
            try
            {
                using (FmSysIktatokonyv fm = new FmSysIktatokonyv())
                {
                    fm.Show();
                    Application.DoEvents();
                    Timer ok = new Timer { Interval = 200 };   // closes the message that asks for the rights
                    ok.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToArray()) m.Close(); };
                    ok.Start();
                    UltraButton uj = F<UltraButton>(F<object>(fm, "ctrlModBtnset1"), "btnAdd");
                    // The first click on btnAdd opens the new book, and the second click saves it
                    // after both fields are filled.
                    uj.PerformClick();
                    foreach (string mezo in new[] { "nev", "egyedi_azon" })
                    {
                        UltraTextEditor t = F<UltraTextEditor>(fm, mezo);
                        t.Text = nev;
                        t.DataBindings["Value"].WriteValue();
                    }
                    uj.PerformClick();
                    ok.Stop();
                }
                // A newly saved book must be active (aktiv true).
                Assert.AreEqual(true, Sql("select aktiv from iktatokonyvek where nev=@p0", nev));
            }
            finally { Sql("delete from iktatokonyvek where nev=@p0", nev); }
        }

        [Test]
        public void CollectiveBook_TheFormShowsAndSavesTheBookItsSelectorShows()
        {
            Guid uj = Guid.NewGuid();
            // This seeds a collective book (gyuito 1), so the selector has at least one to show.
            Sql("insert into iktatokonyvek (id, city_id, ev, sorszam, nev, egyedi_azon, kezdosorszam, aktiv, aktualis_foszam, gyuito, irattari_tetel_id, hatosagi_statba, irat_jellege, is_iktatas_utan_elintezett, is_expido_equal_iktido) " +
                "values (@p0, @p1, @p2, 0, N'Gyűjtő i21', 'GY', 0, 1, 921, 1, '4CE1383E-CD65-482A-9BB7-004335BB0E4C', 1, 0, 0, 0)", uj, Program.g_Settings.actCityID, Program.g_Settings.actEv);
            Guid gyujto = Guid.Empty;
            string regi = null;
            try
            {
                using (FmSysGyujto fm = new FmSysGyujto())
                {
                    fm.Show();
                    Application.DoEvents();
                    // The test edits whichever book the selector shows first, which may not be the
                    // row seeded above. That book's name is read here so the finally can restore
                    // it.
                    gyujto = (Guid)F<Infragistics.Win.UltraWinGrid.UltraCombo>(F<object>(fm, "ctrlGyujtoSelector"), "combo").Value;
                    regi = (string)Sql("select nev from iktatokonyvek where id=@p0", gyujto);
                    UltraTextEditor nev = F<UltraTextEditor>(fm, "nev");
                    Assert.AreEqual(regi, nev.Text);
                    UltraButton modosit = F<UltraButton>(F<object>(fm, "ctrlModBtnset1"), "btnUp");
                    modosit.PerformClick();
                    nev.Text = regi + " x";
                    nev.DataBindings["Value"].WriteValue();
                    modosit.PerformClick();
                    Assert.AreEqual(regi + " x", Sql("select nev from iktatokonyvek where id=@p0", gyujto));
                    Assert.AreEqual(regi + " x", nev.Text);
                }
            }
            finally
            {
                // regi stays null if the window failed before the name was read; in that case
                // there is nothing to restore.
                if (regi != null) Sql("update iktatokonyvek set nev=@p0 where id=@p1", regi, gyujto);
                Sql("delete from iktatokonyvek where id=@p0", uj);
            }
        }

        [Test]
        public void OutgoingDetails_ARecipientAddedAndRemovedInOneSessionGoes_ASavedOneLeavesTheDatabase()
        {
            Guid irat = Guid.NewGuid();
            // This looks up the address-book entry that the dialog timer will pick, in the current
            // city.
            object ugyfel = Sql("select id from cimjegyzek where nev=N'ÜGYFÉL' and city_id=@p0", Program.g_Settings.actCityID);
            Sql("insert into iratok (id, city_id, iktatokonyv_id, irat_iranya) values (@p0, @p1, @p2, 2)", irat, Program.g_Settings.actCityID, Konyv);
            // This recipient is saved before the window opens; the other one is added during the
            // session.
            Sql("insert into cimzettek (id, irat_id, nev) values (newid(), @p0, N'Mentett címzett')", irat);
            try
            {
                DynmyDB db = new DynmyDB(ConnStr, false);
                db.mySetCreate();
                db.mySetRefillTable("select * from iratok where id='" + irat + "'", "iratok");
                DataBaseEngine.TableLoader(db, DataBaseEngine.t.torzsadatok_full);   // as the case window loads them
                DataBaseEngine.TableLoader(db, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly);
                using (FmDetailsKimenoIrat fm = new FmDetailsKimenoIrat())
                {
                    ctrlDetailsKimenoIrat ctrl = fm.ctrlDetailsKimenoIrat1;
                    ctrl.MYDB = db;
                    ctrl.ACT_IRAT = db.mySet.Tables["iratok"].Rows[0];
                    ctrl.setCtrl();
                    fm.Show();
                    Timer valaszt = new Timer { Interval = 200 };   // picks ÜGYFÉL in the recipient dialog
                    valaszt.Tick += (s, e) => { foreach (dlgCimzettAdd d in Application.OpenForms.OfType<dlgCimzettAdd>().ToArray()) { F<ctrlCimjegyzekSelectorOptData>(d, "ctrlCimzett").combo.Value = ugyfel; Kattint(d, "btnHozzaad_Click"); } };
                    valaszt.Start();
                    Kattint(ctrl, "btnCimAdd_Click");
                    valaszt.Stop();
                    ListBox lista = F<ListBox>(ctrl, "listBoxCimzettek");
                    // Each recipient is removed by selecting it in the list and running the delete
                    // handler, one at a time.
                    foreach (string nev in new[] { "ÜGYFÉL", "Mentett címzett" })
                    {
                        lista.SelectedItem = lista.Items.Cast<DataRowView>().First(r => (string)r["nev"] == nev);
                        Kattint(ctrl, "btnCimzettDel_Click");
                    }
                    Assert.AreEqual(0, lista.Items.Count);
                }
                // No recipient row may remain: the one added in this session never reached the
                // database, and the saved one was deleted.
                Assert.AreEqual(0, Convert.ToInt32(Sql("select count(*) from cimzettek where irat_id=@p0", irat)));
                db.Dispose();
            }
            finally
            {
                Sql("delete from cimzettek where irat_id=@p0", irat);
                Sql("delete from iratok where id=@p0", irat);
            }
        }

        /// <summary>
        /// The timeout is 120000 ms, i.e. two minutes, so a hanging search fails the test instead
        /// of blocking the run.
        /// </summary>
        [Test, Timeout(120000)]
        public void Search_FiveSearchesInARowGiveTheSameHits_AndEachCaseStillHasARowToExpand()
        {
            Guid irat = Guid.NewGuid();
            // Random.Next(99999) gives 0 to 99998, so the foszam lies between 900000 and 999998.
            int foszam = 900000 + new Random().Next(99999);
            Sql("insert into iratok (id, city_id, iktatokonyv_id, foszam, alszam, iktatoszam, ugyirat_targya, irat_iranya, iktatas_idopontja, Ido) values (@p0, @p1, @p2, @p3, 1, @p4, 'Keresés teszt', 1, @p5, @p5)",
                irat, Program.g_Settings.actCityID, Konyv, foszam, foszam + "-1/teszt", DateTime.Now);
            try
            {
                using (dlgKeresoMain dlg = new dlgKeresoMain())
                {
                    dlg.Show();
                    Application.DoEvents();
                    object kereso = F<object>(dlg, "ctrlKeresIktatottIratokDLG1");
                    Infragistics.Win.UltraWinGrid.UltraGrid grid = F<Infragistics.Win.UltraWinGrid.UltraGrid>(kereso, "gridResult");
                    MethodInfo keres = kereso.GetType().GetMethod("doKeres", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The first search sets the expected hit count. Four more searches follow, and
                    // each must give the same number of rows.
                    keres.Invoke(kereso, null);
                    int talalat = grid.Rows.Count;
                    Assert.Greater(talalat, 0);
                    for (int i = 0; i < 4; i++)
                    {
                        keres.Invoke(kereso, null);
                        Application.DoEvents();
                        Assert.AreEqual(talalat, grid.Rows.Count);
                    }
                    // Every case row must still have document rows under the ugyirat_irat relation
                    // after the repeated searches.
                    foreach (DataRow ugyirat in ((DataSet)grid.DataSource).Tables["ugyiratok"].Rows)
                        Assert.IsNotEmpty(ugyirat.GetChildRows("ugyirat_irat"), "case " + ugyirat["Iktatószám"]);
                }
            }
            finally { Sql("delete from iratok where id=@p0", irat); }
        }

        [Test]
        public void SenderNumberCombo_ASecondControlOnTheSameDataSetIsBoundToo()
        {
            DynmyDB db = new DynmyDB(ConnStr, false);
            db.mySetCreate();
            // Both controls share one DynmyDB. The second must bind to the kuldo_iktszam_dist
            // table that the first one created.
            ctrlKuldoIktatoszamDistinct elso = new ctrlKuldoIktatoszamDistinct { MYDB = db }, masodik = new ctrlKuldoIktatoszamDistinct { MYDB = db };
            elso.setCtrl();
            masodik.setCtrl();
            // AreSame checks that the second combo is bound to that very table instance, not to a
            // copy of it.
            Assert.AreSame(db.mySet.Tables["kuldo_iktszam_dist"], F<UltraComboEditor>(masodik, "combo").DataSource);
            db.Dispose();
        }

        [Test]
        public void CollectiveBook_ABookRenamedToAnothersNameIsNotSaved()
        {
            Guid a = Guid.NewGuid(), b = Guid.NewGuid();
            // This seeds two collective books with different names and distinct aktualis_foszam
            // values.
            foreach (object[] k in new[] { new object[] { a, "Gyűjtő i17 A", 917 }, new object[] { b, "Gyűjtő i17 B", 918 } })
                Sql("insert into iktatokonyvek (id, city_id, ev, sorszam, nev, egyedi_azon, kezdosorszam, aktiv, aktualis_foszam, gyuito, irattari_tetel_id, hatosagi_statba, irat_jellege, is_iktatas_utan_elintezett, is_expido_equal_iktido) " +
                    "values (@p0, @p1, @p2, 0, @p3, 'GY', 0, 1, @p4, 1, '4CE1383E-CD65-482A-9BB7-004335BB0E4C', 1, 0, 0, 0)", k[0], Program.g_Settings.actCityID, Program.g_Settings.actEv, k[1], k[2]);
            Timer ok = new Timer { Interval = 200 };   // closes the warning
            ok.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToArray()) m.Close(); };
            try
            {
                using (FmSysGyujto fm = new FmSysGyujto())
                {
                    fm.Show();
                    Application.DoEvents();
                    F<Infragistics.Win.UltraWinGrid.UltraCombo>(F<object>(fm, "ctrlGyujtoSelector"), "combo").Value = a;
                    UltraButton modosit = F<UltraButton>(F<object>(fm, "ctrlModBtnset1"), "btnUp");
                    modosit.PerformClick();
                    UltraTextEditor nev = F<UltraTextEditor>(fm, "nev");
                    // Book A is renamed to book B's name. Saving this shows a warning, which the
                    // timer closes.
                    nev.Text = "Gyűjtő i17 B";
                    nev.DataBindings["Value"].WriteValue();
                    ok.Start();
                    modosit.PerformClick();
                    ok.Stop();
                }
                // Book A must keep its original name.
                Assert.AreEqual("Gyűjtő i17 A", Sql("select nev from iktatokonyvek where id=@p0", a));
            }
            finally { ok.Stop(); Sql("delete from iktatokonyvek where id in (@p0, @p1)", a, b); }
        }
    }
}
