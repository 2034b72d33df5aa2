/*
 * Lists every document that shares a book and main number with the document UGY_IRAT_ID, and opens
 * edit dialogs on them. Load either builds its own DynmyDB with lookup tables or uses the
 * caller's, then reads the book id and foszam of that document. refreshIratok loads the matching
 * rows into the "iratok" table of mySet and binds them once to a view sorted by alszam. Each
 * dialog shares myDB and, on OK, triggers a refresh that keeps the selected row. FormClosed
 * disposes myDB only if Load created it.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace e_iktat
{
    /// <summary>
    /// Modifying a collector case (a main number of a collector book, or a collective-style main
    /// number): lists its documents; a document opens in dlgGyujoPropertiesModositashoz, the shared
    /// fields of the main number in dlgGyujtoFoszamAdatok.
    /// </summary>
    public partial class FmGyujtoModositasa : Form
    {
        private Guid ugyirat_id = Guid.Empty;
        /// <summary>Must be set before the form loads.</summary>
        public Guid UGY_IRAT_ID { get { return ugyirat_id; } set { ugyirat_id = value; } }

        /// <summary>
        /// This is false by default, which makes Load open and fill its own database.
        /// </summary>
        private bool HaveTorzsadat;
        /// <summary>True: MYDB comes from the caller with the lookup tables already loaded.</summary>
        public bool ACT_HAVE_TORZSADAT { get { return HaveTorzsadat; } set { HaveTorzsadat = value; } }
        private DynmyDB myDB;
        public DynmyDB MYDB { get { return myDB; } set { myDB = value; } }

        /// <summary>
        /// Load sets this from the host document, and together with foszam it decides which rows
        /// refreshIratok loads.
        /// </summary>
        private Guid iktatokonyv_id;
        private int foszam;
        /// <summary>
        /// This stays null until the first refreshIratok call, which uses that to bind the grid
        /// just once.
        /// </summary>
        private DataView viewIratok;

        public FmGyujtoModositasa()
        {
            InitializeComponent();
        }

        private void FmGyujtoModositasa_Load(object sender, EventArgs e)
        {
            if (!HaveTorzsadat)
            {
                // mySetCreate runs before the loaders and before the Refill calls that read
                // myDB.mySet.
                myDB = new DynmyDB(Program.g_ConnectionString, false);
                myDB.mySetCreate();
                DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full);
                DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.irattari_tetelek_full);
                DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly);
                DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.osztalyok_AllRowBut_id_name_OsztVezeto_Only);
            }
            // The LEFT OUTER JOIN keeps the document even when no book row matches, leaving nev
            // and gyuito null.
            DataTable host = ParamSQL.Refill(myDB.mySet, "Select iratok.iktatokonyv_id, iratok.foszam, iratok.iktatoszam, iktatokonyvek.nev, iktatokonyvek.gyuito " +
                "From iratok LEFT OUTER JOIN iktatokonyvek ON iratok.iktatokonyv_id=iktatokonyvek.id Where iratok.id=@p0", "gyujtoUgyirat", ugyirat_id);
            // With no row or no foszam, the form closes here, before iktatokonyv_id and foszam are
            // set.
            if (host.Rows.Count == 0 || host.Rows[0].IsNull("foszam")) { C.warningMsg("nincs az ügyiratnak főszáma!"); Close(); return; }
            iktatokonyv_id = (Guid)host.Rows[0]["iktatokonyv_id"];
            foszam = (int)host.Rows[0]["foszam"];
            // A null gyuito counts as false. For example, gyuito true, foszam 12 and book name "A"
            // give "Gyűjtő: 12 - A"; otherwise the caption shows the host's iktatoszam.
            bool gyujtokonyv = !host.Rows[0].IsNull("gyuito") && (bool)host.Rows[0]["gyuito"];
            lblCim.Text = (gyujtokonyv ? "Gyűjtő: " + foszam + " - " + host.Rows[0]["nev"] : "Gyűjtő stílusú ügyirat: " + host.Rows[0]["iktatoszam"]);
            refreshIratok();
        }

        /// <summary>
        /// "iratok" holds every document of the main number; the dialogs edit and save these rows.
        /// </summary>
        private void refreshIratok()
        {
            // Later calls remember the selected id, so the same document is selected again after
            // the reload.
            Guid sel = viewIratok == null ? Guid.Empty : C.ultraGridGetSelectedID(gridIratok);
            // Rows of other cities are left out, while rows with a null city_id are kept.
            ParamSQL.Refill(myDB.mySet, "Select * From iratok Where iktatokonyv_id=@p0 AND foszam=@p1 AND (city_id=@p2 OR city_id is NULL)",
                "iratok", iktatokonyv_id, foszam, Program.g_Settings.actCityID);
            if (viewIratok == null)
            {
                viewIratok = new DataView(myDB.mySet.Tables["iratok"]);
                viewIratok.Sort = "alszam";
                gridIratok.DataSource = viewIratok;
                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrend(gridIratok,
                    new ArrayList { "iktatoszam", "iktatas_idopontja", "kuldo_adatai_nev", "irat_targya", "ugyirat_targya", "elintezes_idopontja" },
                    new ArrayList { "Iktatószám", "Iktatva", "Küldő", "Tárgy", "Ügyirat tárgya", "Elintézve" });
                C.ultraGridReadonly(gridIratok);
            }
            if (sel != Guid.Empty) C.ultraGridSelectById(gridIratok, sel);
        }

        private void gridIratok_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            gridIratok.Selected.Rows.Clear();
            gridIratok.Selected.Rows.Add(e.Row);
            btnIratModositas_Click(sender, e);
        }

        private void btnIratModositas_Click(object sender, EventArgs e)
        {
            if (gridIratok.Selected.Rows.Count == 0) { C.warningMsg("Nincs irat kiválasztva!"); return; }
            DataRow row = ((DataRowView)gridIratok.Selected.Rows[0].ListObject).Row;
            dlgGyujoPropertiesModositashoz dlg = new dlgGyujoPropertiesModositashoz();
            dlg.MYDB = myDB;
            dlg.ACT_IRAT_ROW = row;
            // Direction 1 is incoming; outgoing and internal documents use the outgoing panel.
            dlg.MODE_IRANY = (!row.IsNull("irat_iranya") && (int)row["irat_iranya"] != 1)
                ? dlgGyujoPropertiesModositashoz.mIrany.kimeno : dlgGyujoPropertiesModositashoz.mIrany.bejovo;
            // Only an OK result reloads the rows.
            if (dlg.ShowDialog() == DialogResult.OK) refreshIratok();
        }

        private void btnFoszamAdatok_Click(object sender, EventArgs e)
        {
            // The dialog receives only MYDB and no row, so the check runs on the rows already
            // loaded: if none has alszam 1, the dialog does not open.
            if (myDB.mySet.Tables["iratok"].Select("alszam=1").Length == 0) { C.warningMsg("A főszámnak nincs 1-es alszáma!"); return; }
            dlgGyujtoFoszamAdatok dlg = new dlgGyujtoFoszamAdatok();
            dlg.MYDB = myDB;
            if (dlg.ShowDialog() == DialogResult.OK) refreshIratok();
        }

        private void btnBezar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FmGyujtoModositasa_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A database lent by the caller stays open for the caller.
            if (!HaveTorzsadat && myDB != null) myDB.Dispose();
        }
    }
}
