/*
 * Hosts one ügyirat (the irat identified by ACT_UGYIRAT_ID) together with all iratok that share
 * its iktatokonyv_id and foszam, and lets the user modify, hand over, settle, mark as mistaken or
 * close it. FmIktatasModositasa_Load drives start-up in a fixed order: SET_FORM loads lookup
 * tables and the irat rows into myDB, setIratGrid builds the grid of iratok, and setBinds hands
 * UgyIrat and myDB to the child controls. The mode radio buttons go through doUIControl; changes
 * are written back through myDB.mySetUpdateRow, then dbo.sp_UpdateIratok runs for the iktatokonyv
 * and foszam. The shared initing flag keeps event handlers quiet while the code itself changes
 * controls. The toolbar buttons move to another ügyirat by opening the modifier form for the
 * target irat through CEiktat.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using Infragistics.Shared;
using System.Data.OleDb;

namespace e_iktat
{
    public partial class FmIktatasModositasa : Form
    {
        #region PROPERTYs
        /// <summary>
        /// Id of the irat shown as the ügyirat; it must be set through ACT_UGYIRAT_ID before the
        /// form loads, otherwise Load warns and closes.
        /// </summary>
        private Guid ugyirat_id = Guid.Empty;

        /// <summary>
        /// Read from the host irat row in SET_FORM; together with ugyirat_Foszam it selects every
        /// irat of this ügyirat in the SQL queries and in the stored procedure call.
        /// </summary>
        private Guid ugyirat_Iktatokonyv_id = Guid.Empty;
        public Guid ACT_UGYIRAT_ID { get { return ugyirat_id; } set { ugyirat_id = value; } }

        private Guid city_id = Program.g_Settings.actCityID;

        /// <summary>
        /// When true, getTorzsadatok loads nothing and does not create myDB, so the caller must
        /// have supplied an already filled DynmyDB through MYDB.
        /// </summary>
        private bool HaveTorzsadat;
        public bool ACT_HAVE_TORZSADAT { get { return HaveTorzsadat; } set { HaveTorzsadat = value; } }
        private DynmyDB myDB;
        public DynmyDB MYDB { get { return myDB; } set { myDB = value; } }

        /// <summary>
        /// TableIratokToGrid is the "iratokView" table of myDB; ViewIratokToGrid is the view bound
        /// to the grid, sorted by alszam.
        /// </summary>
        private DataTable TableIratokToGrid;
        /// <summary>
        /// Row of the ügyirat itself, taken from the "iratok" table so that every edit made here
        /// and in the child controls lands in the same DataTable that mySetUpdateRow("iratok", ...)
        /// writes back.
        /// </summary>
        private DataRow UgyIrat;
        private DataView ViewIratokToGrid;
        private int ugyirat_Foszam;
        private string ugyiratStr;
        /// <summary>
        /// Set only on the first setIratGrid call; setEnableDisableUserInteface and
        /// doNincsJogaSzerkeszteniCSakAlszamot use it, so they must not run before setIratGrid.
        /// </summary>
        private UltraGrid iratokGrid;
        /// <summary>
        /// isIratGridFirstInited makes the grid layout and event subscriptions happen once;
        /// isIratGridIniting makes the grid cell handlers ignore events while rows are rebuilt.
        /// </summary>
        private bool isIratGridFirstInited;
        private bool isIratGridIniting;
        /// <summary>
        /// While true, the radio button, navigator, collection-style and irattari_tetelszam
        /// handlers return at once, so programmatic changes are not taken as user actions.
        /// </summary>
        private bool initing;

        /// <summary>
        /// Creates a fresh DynmyDB from the program connection string and loads the lookup tables
        /// (iktatokönyvek, törzsadatok, irattári tételek, active users, osztályok, csatolt iratok)
        /// inside a wait dialog. SET_FORM later reads the "iktatokonyvek" table from here.
        /// </summary>
        private void getTorzsadatok()
        {
            if (ACT_HAVE_TORZSADAT) return;

            Program.DlgVarjonStart("Kapcsolódó adatok betöltése");
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_simaAll);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.irattari_tetelek_full);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.osztalyok_AllRowBut_id_name_OsztVezeto_Only);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.csatolt_iratokFull);
            Program.DlgVarjonStop();
        }
        #endregion

        /// <summary>
        /// Loads the host irat, fails early when it has no foszam, then fills "iratokView" for the
        /// grid and "iratok" with every irat of the same iktatokonyv and foszam. UgyIrat is picked
        /// from "iratok" by id. If the foszam is missing, the form closes and UgyIrat stays null,
        /// which Load checks right after this call.
        /// </summary>
        void SET_FORM()
        {
            initing = true;
            getTorzsadatok();

            // "hostIrat" is read only to learn the foszam and iktatokonyv_id that every following
            // query filters on.
            myDB.mySetRefillTable("Select * from iratok where id='" + ugyirat_id + "'", "hostIrat");
            if (myDB.mySet.Tables["hostIrat"].Rows[0]["foszam"] == DBNull.Value) { C.warningMsg("nincs az ügyiratnak főszáma!"); Close(); return; }
            ugyirat_Foszam = (int)myDB.mySet.Tables["hostIrat"].Rows[0]["foszam"];
            ugyirat_Iktatokonyv_id = (Guid)myDB.mySet.Tables["hostIrat"].Rows[0]["iktatokonyv_id"];
            DataRow actIktatokonyvRow = myDB.mySet.Tables["iktatokonyvek"].Select("id='" + ugyirat_Iktatokonyv_id + "'")[0];

            myDB.mySetRefillTable(getIratGridSQL(), "iratokView");



            TableIratokToGrid = myDB.mySet.Tables["iratokView"];
            ViewIratokToGrid = new DataView(TableIratokToGrid);
            ViewIratokToGrid.Sort = "alszam";

            // Limited to the current city or to rows without a city, the same filter
            // getIratGridSQL uses, so grid rows and "iratok" rows belong to the same set.
            myDB.mySetRefillTable("Select * From iratok WHERE (iratok.city_id='" + Program.g_Settings.actCityID + "' OR iratok.city_id is NULL) AND iratok.iktatokonyv_id='" + ugyirat_Iktatokonyv_id + "' AND foszam=" + ugyirat_Foszam, "iratok");


            UgyIrat = myDB.mySet.Tables["iratok"].Select("id='" + ugyirat_id + "'")[0];
            ugyiratStr = UgyIrat["iktatoszam"].ToString();
            // The navigator text box starts out showing the current foszam; USER_CHANGED_LEPTETO
            // later parses whatever the user types there.
            NextUgyirat_Foszam = ugyirat_Foszam;
            txtFoszamBindingNav.Text = NextUgyirat_Foszam.ToString();

            // Subscribed here rather than in the designer because the checkbox lives inside the
            // child control.
            ctrlUgyiratJellemzok11.is_gyujto_stilus.CheckedValueChanged += new EventHandler(is_gyujto_stilus_CheckedValueChanged);

            // The iktatószám print button appears only when an OCR target folder is configured in
            // the settings.
            if (!string.IsNullOrEmpty(Program.g_Settings.ocr_cel_mappa_helye)) { btnPrintIktSzam.Visible = true; }
            initing = false;
        }


        /// <summary>
        /// Reloads "iratokView" from the database and rebuilds the icon columns while keeping the
        /// selection: the selected irat id is read first and selected again by id after the
        /// rebuild. setIratGrid clears isIratGridIniting at its end.
        /// </summary>
        private void refreshIratGrid()
        {
            this.isIratGridIniting = true;
            Guid selectedIratId = C.ultraGridGetSelectedID(this.ctrlIktatasiAdatokTab1.ultraGridIratok);

            myDB.mySetRefillTable(getIratGridSQL(), "iratokView");

            setIratGrid();

            C.ultraGridSelectById(this.ctrlIktatasiAdatokTab1.ultraGridIratok, selectedIratId);

        }

        /// <summary>
        /// Adds four object columns (I, Z, T, ST) that hold icon images and fills them for each row
        /// from irat_iranya, lezarva, irat_jellege and storno. The first call also binds the grid,
        /// sets captions, order and widths, makes it read-only except the Elintézve column, and
        /// subscribes the grid events.
        /// </summary>
        private void setIratGrid()
        {
            this.isIratGridIniting = true;

            // The extra columns are not in the SQL result, so they are added once; the Contains
            // check stops a duplicate-column exception if the table already has them.
            if (!isIratGridFirstInited && !TableIratokToGrid.Columns.Contains("I"))
            {
                TableIratokToGrid.Columns.Add("I", System.Type.GetType("System.Object"));
                TableIratokToGrid.Columns.Add("Z", System.Type.GetType("System.Object"));
                TableIratokToGrid.Columns.Add("T", System.Type.GetType("System.Object"));
                TableIratokToGrid.Columns.Add("ST", System.Type.GetType("System.Object"));
            }

            foreach (DataRow actRow in TableIratokToGrid.Rows)
            {
                if (actRow["irat_iranya"] == DBNull.Value) actRow["I"] = Properties.Resources.grid_bejovo_irat;
                else if ((int)actRow["irat_iranya"] == 1) actRow["I"] = Properties.Resources.grid_bejovo_irat;
                else if ((int)actRow["irat_iranya"] == 2) actRow["I"] = Properties.Resources.grid_kimeno_irat;
                else if ((int)actRow["irat_iranya"] == 3) actRow["I"] = Properties.Resources.grid_belso_irat;

                // Z holds the closed icon only when lezarva is true; NULL and false both leave it
                // empty.
                if (actRow["lezarva"] == DBNull.Value) actRow["Z"] = null;
                else if ((bool)actRow["lezarva"]) actRow["Z"] = Properties.Resources.grid_lezart_ikon;
                else if (!(bool)actRow["lezarva"]) actRow["Z"] = null;

                // T shows paper-based for NULL or false irat_jellege and electronic for true.
                if (actRow["irat_jellege"] == DBNull.Value) actRow["T"] = Properties.Resources.grid_papiralapu;
                else if (!(bool)actRow["irat_jellege"]) actRow["T"] = Properties.Resources.grid_papiralapu;
                else if ((bool)actRow["irat_jellege"]) actRow["T"] = Properties.Resources.grid_elektronikus;

                // ST is set only for stornoed rows; rows that are not stornoed keep whatever the
                // column already held.
                if (actRow["storno"] != DBNull.Value && (bool)actRow["storno"]) actRow["ST"] = Properties.Resources.cancel_storno;
                // Accepting changes after filling each row keeps the icon writes from marking rows
                // as modified, since these columns never go back to the database.
                TableIratokToGrid.AcceptChanges();
            }



            if (!isIratGridFirstInited)
            {

                iratokGrid = this.ctrlIktatasiAdatokTab1.ultraGridIratok;

                iratokGrid.DataSource = ViewIratokToGrid;

                // The a_adatlap column becomes a button cell; clicks on it reach
                // iratokGrid_ClickCellButton.
                iratokGrid.DisplayLayout.Bands[0].Columns["a_adatlap"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                iratokGrid.DisplayLayout.Bands[0].Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
                iratokGrid.DisplayLayout.Bands[0].Columns["a_adatlap"].CellAppearance.BackColor = Color.LightYellow;
                iratokGrid.DisplayLayout.Bands[0].Columns["a_adatlap"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

                // The three lists are matched by position: column key, caption, width. Adding or
                // removing a column needs an entry at the same position in all three, for example
                // "a_adatlap" is tenth with caption "A adatlap" and width 120.
                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(iratokGrid,

                new System.Collections.ArrayList()
                    {"I",
                    "Z",
                    "T",
                    "Iktatószám",
                    "Idő",
                    "Küldő/Címzett",
                    "Tárgy",
                    "Megjegyzés",
                    "Elintézve",
                    "a_adatlap"
                   ,"ST"},


                new System.Collections.ArrayList()
                    { "I",
                    "Z",
                    "T",
                    "Iktatószám",
                    "Idő",
                    "Küldő/Címzett",
                    "Tárgy",
                    "Megjegyzés",
                    "Elintézve",
                    "A adatlap",
                    "ST" },

                new System.Collections.ArrayList()
                    {20,20,20,120,120,120,140,120,100,120,20});



                // After the whole grid is made read-only, only Elintézve is reopened for editing;
                // an empty value shows as "-" and is stored as NULL.
                C.ultraGridReadonly(iratokGrid);

                iratokGrid.DisplayLayout.Bands[0].Columns["Elintézve"].CellActivation = Activation.AllowEdit;
                iratokGrid.DisplayLayout.Bands[0].Columns["Elintézve"].CellDisplayStyle = CellDisplayStyle.PlainText;
                iratokGrid.DisplayLayout.Bands[0].Columns["Elintézve"].CellAppearance.BackColor = Color.LightYellow;
                iratokGrid.DisplayLayout.Bands[0].Columns["Elintézve"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Null;
                iratokGrid.DisplayLayout.Bands[0].Columns["Elintézve"].NullText = "-";

                // These subscriptions sit inside the first-init block so that refreshIratGrid,
                // which calls setIratGrid again, does not attach the handlers a second time.
                this.ctrlIktatasiAdatokTab1.ultraGridIratok.DoubleClickRow += new DoubleClickRowEventHandler(ultraGridIratok_DoubleClickRow);

                iratokGrid.AfterCellUpdate += new CellEventHandler(iratokGrid_AfterCellUpdate);
                iratokGrid.ClickCellButton += new CellEventHandler(iratokGrid_ClickCellButton);

                isIratGridFirstInited = true;

            }

            isIratGridIniting = false;


        }

        /// <summary>
        /// Builds the grid query for every irat of this ügyirat. Idő is beerkezes_idopontja for
        /// irat_iranya 1 and expedialas_idopontja otherwise, falling back to iktatas_idopontja when
        /// that is NULL. Küldő/Címzett is the sender name for direction 1 and otherwise the
        /// alphabetically first címzett name; the címzettek subquery groups by irat_id so the join
        /// adds at most one row per irat. a_adatlap glues a2..a9 together with "-" for each NULL:
        /// a2=3 with the rest NULL gives "3-------", and no adatlap row at all gives eight dashes.
        /// </summary>
        private string getIratGridSQL()
        {
            string mySQL =
               "Select " +
                      "iratok.id" +
                     "   ,iratok.irat_iranya" +
                     "   ,iratok.lezarva" +
                     "   ,iratok.irat_jellege" +
                     "   ,iratok.storno" +
                     "   ,iratok.alszam" +
                     "   ,iratok.iktatoszam AS [Iktatószám]" +
                     "   ,ISNULL((case irat_iranya when 1 then iratok.beerkezes_idopontja else iratok.expedialas_idopontja end ),iratok.iktatas_idopontja)  AS [Idő]" +
                     "   ,iratok.iktatas_idopontja AS [Iktatva]" +
                     "   ,case irat_iranya when 1 then iratok.kuldo_adatai_nev else cimzettek.nev end AS [Küldő/Címzett]" +
                     "   ,iratok.irat_targya AS [Tárgy]" +
                     "   ,iratok.megjegyzes AS [Megjegyzés]" +
                     "   ,iratok.elintezes_idopontja AS [Elintézve]" +
                     "   , ISNULL(CONVERT(nvarchar,a_adatlapok_win.a2),'-')+" +
                     "  ISNULL(CONVERT(nvarchar,a_adatlapok_win.a3),'-')+ " +
                     "  ISNULL(CONVERT(nvarchar,a_adatlapok_win.a4),'-')+ " +
                     "  ISNULL(CONVERT(nvarchar,a_adatlapok_win.a5),'-')+ " +
                     "  ISNULL(CONVERT(nvarchar,a_adatlapok_win.a6),'-')+ " +
                     "  ISNULL(CONVERT(nvarchar,a_adatlapok_win.a7),'-')+ " +
                     "  ISNULL(CONVERT(nvarchar,a_adatlapok_win.a8),'-')+ " +
                     " ISNULL(CONVERT(nvarchar,a_adatlapok_win.a9),'-') AS a_adatlap " +

                    " From iratok " +
                    " LEFT OUTER JOIN ( " +
                      " SELECT irat_id, MIN(Nev) as Nev FROM cimzettek GROUP BY irat_id " +
                    " ) cimzettek ON iratok.id=cimzettek.irat_id " +
                    " LEFT OUTER JOIN a_adatlapok_win ON a_adatlapok_win.irat_id=iratok.id " +
                    "WHERE (iratok.city_id='" + Program.g_Settings.actCityID + "' OR iratok.city_id is NULL) AND iratok.iktatokonyv_id='"
                                          + ugyirat_Iktatokonyv_id + "' AND foszam=" + ugyirat_Foszam;

            return mySQL;
        }

        /// <summary>
        /// Runs when the user edits the Elintézve cell. A date sets elintezes_idopontja and marks
        /// the irat closed; clearing the cell removes the date and reopens both the irat and the
        /// ügyirat row. The change is saved to "iratok" and the ügyirat settlement time is
        /// recalculated from the child control.
        /// </summary>
        void iratokGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {

            if ((string)e.Cell.Column.Key != "Elintézve") return;


            // Skips updates raised while setIratGrid or refreshIratGrid rebuild rows.
            if (isIratGridIniting) return;

            DataRowView drv = (DataRowView)e.Cell.Row.ListObject;

            // The grid row belongs to "iratokView", so the matching row in "iratok" is found by
            // id; that table is the one saved below.
            DataRow theRow = myDB.mySet.Tables["iratok"].Select("id='" + drv["id"] + "'")[0];
            theRow.BeginEdit();
            if (e.Cell.Value != DBNull.Value)
            {
                theRow["elintezes_idopontja"] = e.Cell.Value;
                theRow["lezarva"] = true;
            }
            else
            {
                theRow["elintezes_idopontja"] = DBNull.Value;
                theRow["lezarva"] = false;
                // Reopening a single irat also clears lezarva on the ügyirat, because a case with
                // an open irat is no longer closed; setting a date does not close the ügyirat in
                // turn.
                UgyIrat.BeginEdit();
                UgyIrat["lezarva"] = false;
                UgyIrat.EndEdit();
            }
            theRow.EndEdit();
            myDB.mySetUpdateRow("iratok", false, false);
            ctrlUgyiratJellemzok11.calcElintezesIdejeWhenOnModosito();
        }

        /// <summary>
        /// Handles the a_adatlap button: it loads the adatlap rows of the clicked irat, opens
        /// dlgAAdatlapBekerese in add mode when there are none or in upFromEloszto mode when one
        /// exists, then reloads the grid and the adatlap table of the tab control so the
        /// concatenated a_adatlap text shows the new values.
        /// </summary>
        void iratokGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if ((string)e.Cell.Column.Key != "a_adatlap") return;
            if (isIratGridIniting) return;
            DataRowView actRow = (DataRowView)e.Cell.Row.ListObject;
            if (actRow == null) return;
            Guid actIrat_id = (Guid)actRow["id"];
            int act_Alszam = (int)actRow["alszam"];
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.a_adatlapokWinAll_ByIrat_id, actIrat_id);

            if (myDB.mySet.Tables["a_adatlapok_win"].Rows.Count == 0)
            {
                dlgAAdatlapBekerese.myShowDialog(this.myDB, dlgAAdatlapBekerese.modes.add_HaveAlszam, act_Alszam);
            }
            else
            {
                dlgAAdatlapBekerese aa = new dlgAAdatlapBekerese();
                aa.MODE = dlgAAdatlapBekerese.modes.upFromEloszto;
                aa.ACT_ALSZAM = act_Alszam;
                aa.MYDB = this.myDB;
                aa.ShowDialog();
            }
            refreshIratGrid();
            this.ctrlIktatasiAdatokTab1.getOrRefresh_AadatlapTable();

        }



        /// <summary>
        /// Fills the header control from UgyIrat (iktatószám, ügyfél when set, irattár) and gives
        /// UgyIrat and myDB to the three ügyirat child controls and the tab control.
        /// PROP_ACT_IKTKONYV_ID and PROP_ACT_FOSZAM are set before setCtrl, which runs last. It
        /// also subscribes to the irat helye value so the határidő field follows it.
        /// </summary>
        void setBinds()
        {
            this.ctrlIratBetekintoFeljec1.ugyirat.Text = ugyiratStr;
            if (UgyIrat["ugyfel_cimjegyzek_id"] != DBNull.Value)
            {
                this.ctrlIratBetekintoFeljec1.ugyfel.Text = CEiktat.getUgyfelTitulusNevCim((Guid)UgyIrat["ugyfel_cimjegyzek_id"], myDB);

            }
            this.ctrlIratBetekintoFeljec1.irattar.Text = CEiktat.getIrattarAzonStringFromIrat(UgyIrat, myDB);


            ctrlUgyiratJellemzok11.ACT_IRAT = UgyIrat;
            ctrlUgyiratJellemzok11.MYDB = myDB;
            ctrlUgyiratJellemzok11.calcElintezesIdejeWhenOnModosito();
            ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_IRAT = UgyIrat;
            ctrlUgyiratJellemzok2EloratCsatoltIrat1.MYDB = myDB;
            ctrlUgyiratJellemzok3Helye1.ACT_IRAT = UgyIrat;
            ctrlUgyiratJellemzok3Helye1.MYDB = myDB;
            ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "";
            this.ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.ValueChanged += new EventHandler(win_irat_helye_id_ValueChanged);

            ctrlIktatasiAdatokTab1.MYDB = myDB;
            this.ctrlIktatasiAdatokTab1.PROP_ACT_IKTKONYV_ID = this.ugyirat_Iktatokonyv_id;
            ctrlIktatasiAdatokTab1.PROP_ACT_FOSZAM = this.ugyirat_Foszam;
            ctrlIktatasiAdatokTab1.setCtrl();
        }

        public FmIktatasModositasa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs dbo.sp_UpdateIratok for this iktatokonyv and foszam on its own connection. Returns
        /// true when the call completes; on any exception it writes the error log, shows the
        /// exception text and returns false.
        /// </summary>
        bool Update_Iratok()
        {
            bool eredmeny = false;

            using (SqlConnection conn = new SqlConnection(Program.g_ConnectionString))
            {
                try
                {
                    SqlCommand myCommand = new SqlCommand("dbo.sp_UpdateIratok", conn);
                    myCommand.CommandType = CommandType.StoredProcedure;

                    myCommand.Parameters.Add(new SqlParameter("iktatokonyv_id", System.Data.SqlDbType.UniqueIdentifier)).Value = this.ugyirat_Iktatokonyv_id;
                    myCommand.Parameters.Add(new SqlParameter("foszam", System.Data.SqlDbType.Int)).Value = this.ugyirat_Foszam;
                    conn.Open();

                    myCommand.ExecuteNonQuery();
                    eredmeny = true;

                }
                catch (System.Exception x)
                {
                    C.writeHibanaplo(x);
                    MessageBox.Show("Hiba\n" + x.ToString());
                }
            }
            return eredmeny;
        }

        /// <summary>
        /// Order matters: the irattári tételszám handler is hooked first, editors are disabled, a
        /// missing ugyirat id closes the form, then SET_FORM, setIratGrid and setBinds run. The
        /// group box that the designer leaves disabled is enabled only once an id is present.
        /// Storno, irat helye and permission checks then lock parts of the UI.
        /// </summary>
        private void FmIktatasModositasa_Load(object sender, EventArgs e)
        {
            ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.irattari_tetelszam.ValueChanged += new EventHandler(irattari_tetelszam_ValueChanged);
            this.doAllDiasable();
            if (this.ugyirat_id == Guid.Empty) { C.warningMsg("Nincs ügyirat megadva!"); this.Close(); return; }

            initing = true;

            ultraGroupBoxCim.Enabled = true;
            lblDiableInfo.Text = "";

            SET_FORM();
            // SET_FORM leaves UgyIrat null and has already closed the form when the host irat has
            // no foszam.
            if (UgyIrat == null) return;
            setIratGrid();

            setBinds();

            ctrlIktatasiAdatokTab1.getOrRefresh_AadatlapTable();

            if (UgyIrat["storno"] != DBNull.Value && (bool)UgyIrat["storno"])
            {
                setEnableDisableUserInteface(false);
            }


            // Helye 15 disables only the location group box. Any other value above 12 (13, 14, 16
            // and up) locks the whole form, hides the orange label that the lock turned on, and
            // also disables the Téves iktatás button and new iktatás. Values of 12 or less change
            // nothing here.
            if (UgyIrat["win_irat_helye_id"] != DBNull.Value)
            {
                int workNumber = Convert.ToInt32(UgyIrat["win_irat_helye_id"]);
                if (Convert.ToInt32(UgyIrat["win_irat_helye_id"]) == 15) { this.ctrlUgyiratJellemzok3Helye1.gbMain.Enabled = false; }
                else if (Convert.ToInt32(UgyIrat["win_irat_helye_id"]) > 12)
                {
                    this.setEnableDisableUserInteface(false);
                    lblTevesIktatasOrNincsJoga.Visible = false;
                    this.radioButtonTeves.Enabled = false;
                    btnUjIktatasOutThis.Enabled = false;
                }
            }

            //csakakkor szerkeszthesd ha iktatókönyvet is lehet szerkeszteni
            if (!UI.canIModIktatokonyv(ugyirat_Iktatokonyv_id))
            {
                // Without the right on the iktatókönyv everything is locked; a user who may still
                // iktat to alszám gets the grid and the new iktatás button back.
                this.doNincsJogaSzerkeszteni();
                if (UI.actUserIsCanIkatToalszam(UgyIrat, ugyirat_Iktatokonyv_id))
                {
                    this.doNincsJogaSzerkeszteniCSakAlszamot();
                }
            }

            initing = false;
        }

        private void HidenFieldForKeresoMain_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Lets the first two ügyirat child controls write their values, sets the
        /// Analitka.Megjegyzes text, saves "iratok", then refreshes the header and recalculates the
        /// settlement time.
        /// </summary>
        private void UPDATEiratUgyiratJellemzok1And2()
        {

            ctrlUgyiratJellemzok11.saveCtrl();
            ctrlUgyiratJellemzok2EloratCsatoltIrat1.saveCtrl();

            Analitka.Megjegyzes = "Ügyirat módosítása";

            this.myDB.mySetUpdateRow("iratok", false, true);
            refreshBetekintoFejlec();
            ctrlUgyiratJellemzok11.calcElintezesIdejeWhenOnModosito();
        }

        /// <summary>
        /// Saves only what the location control writes, under its own Analitka.Megjegyzes text.
        /// </summary>
        private void UPDATEiratHelye()
        {

            ctrlUgyiratJellemzok3Helye1.saveCtrl();

            Analitka.Megjegyzes = "Ügyirat 'helye' módosítása";
            this.myDB.mySetUpdateRow("iratok", false, true);
        }
        /// <summary>
        /// Saves according to the checked mode: Módosítás saves the ügyirat data, Átadás the
        /// location, Elintézés the location plus the settlement dialog, and only when an irattári
        /// tételszám is chosen. Afterwards it unlocks the grid and mode group that doUIControl
        /// locked, disables the editors, runs the stored procedure, unchecks every mode and clears
        /// the location filter.
        /// </summary>
        private void btnMentes_Click(object sender, EventArgs e)
        {
            if (radioButtonModositas.Checked)
            {
                this.UPDATEiratUgyiratJellemzok1And2();
            }

            if (radioButtonAtadas.Checked)
            {
                this.UPDATEiratHelye();
            }

            if (radioButtonElintezes.Checked)
            {
                if (ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.irattari_tetelszam.Value == null)
                {
                    C.warningMsg("Meg kell adnia az irattári tételszámot!");
                    // Returning here keeps the form in edit mode, so the user can fill the
                    // tételszám and press Mentés again.
                    return;
                }
                this.UPDATEiratHelye();
                this.doElintezesAdditions();
            }

            this.ctrlIktatasiAdatokTab1.ultraGridIratok.Enabled = true;
            this.gbModeOptions.Enabled = true;
            doAllDiasable();
            Update_Iratok();
            radioButtonElintezes.Checked = radioButtonAtadas.Checked = radioButtonBezaras.Checked = radioButtonModositas.Checked = radioButtonTeves.Checked = false;
            ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "";
        }


        /// <summary>
        /// Leaves edit mode without saving; edits already written into UgyIrat by the controls stay
        /// in memory and are not written back here. Unlike Mentés, it leaves the location filter
        /// set to "id&gt;5".
        /// </summary>
        private void btnMegse_Click(object sender, EventArgs e)
        {
            this.ctrlIktatasiAdatokTab1.ultraGridIratok.Enabled = true;
            this.gbModeOptions.Enabled = true;
            doAllDiasable();
            radioButtonElintezes.Checked = radioButtonAtadas.Checked = radioButtonBezaras.Checked = radioButtonModositas.Checked = radioButtonTeves.Checked = false;
            ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "id>5";
        }

        /// <summary>
        /// Every mode button shares this handler; clicks arriving while initing is set are ignored.
        /// </summary>
        private void radioButtonsClick_Click(object sender, EventArgs e)
        {
            if (initing) return;
            doUIControl();

        }

        /// <summary>
        /// Applies the checked mode. Módosítás and Átadás open editors, show Mentés/Mégse and lock
        /// the grid and mode group until one of those buttons is used. Elintézés acts at once:
        /// settlement dialog, stored procedure, grid refresh. Téves iktatás opens the configurator
        /// and, on OK, locks or unlocks the form by the storno flag. Bezárás disposes myDB and
        /// closes the form.
        /// </summary>
        private void doUIControl()
        {
            this.doAllDiasable();
            if (radioButtonModositas.Checked)
            {
                ctrlUgyiratJellemzok11.Enabled = ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_EnableToEdit = true;
                btnMentes.Enabled = btnMegse.Enabled = btnMentes.Visible = btnMegse.Visible = true;
                this.ctrlIktatasiAdatokTab1.ultraGridIratok.Enabled = false;
                this.gbModeOptions.Enabled = false;
                // In Módosítás mode the settlement date cannot be edited directly; it changes
                // through the Elintézés path or the grid's Elintézve column.
                ctrlUgyiratJellemzok11.elintezes_idopontja.Enabled = false;
                return;
            }
            if (radioButtonAtadas.Checked)
            {
                this.ctrlUgyiratJellemzok3Helye1.gbMain.Enabled = true;
                btnMentes.Enabled = btnMegse.Enabled = btnMentes.Visible = btnMegse.Visible = true;
                this.ctrlIktatasiAdatokTab1.ultraGridIratok.Enabled = false;
                this.gbModeOptions.Enabled = false;

                // Limits the location choices offered in Átadás mode; the filter is reset by
                // Mentés or by doElintezesAdditions and changed by Mégse.
                ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "id<3 OR id=8 OR id=5 OR id=16";

            }
            if (radioButtonElintezes.Checked)
            {
                doElintezesAdditions();
                Update_Iratok();
                this.refreshIratGrid();
                // Elintézés is a one-shot action, so the button is unchecked right away and can be
                // clicked again later.
                radioButtonElintezes.Checked = false;
            }
            if (radioButtonTeves.Checked)
            {
                if (initing) return;
                dlgTevesIktatasConfigurator dtic = new dlgTevesIktatasConfigurator();
                dtic.MYDB = myDB;
                dtic.ACT_UGYIRAT = UgyIrat;
                dtic.ACT_MODE = dlgTevesIktatasConfigurator.m.ugyirat;
                dtic.ShowDialog();
                if (dtic.DialogResult == DialogResult.OK)
                {
                    // A NULL storno flag leaves the enabled state as it was.
                    if (UgyIrat["storno"] != DBNull.Value)
                    {
                        if ((bool)UgyIrat["storno"]) this.setEnableDisableUserInteface(false);
                        else this.setEnableDisableUserInteface(true);
                    }


                    this.refreshIratGrid();

                }
                radioButtonTeves.Checked = false;
            }

            if (radioButtonBezaras.Checked)
            {
                myDB.Dispose(); this.Close();
            }
        }

        /// <summary>
        /// Disables all editors and hides Mentés/Mégse while initing is set, so handlers tied to
        /// those controls do not react. It resets initing to false on exit regardless of its
        /// earlier value.
        /// </summary>
        private void doAllDiasable()
        {
            initing = true;
            ctrlUgyiratJellemzok11.Enabled = ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_EnableToEdit = false;
            this.ctrlUgyiratJellemzok3Helye1.gbMain.Enabled = false;
            btnMentes.Visible = btnMegse.Visible = btnMentes.Enabled = btnMegse.Enabled = false;
            initing = false;
        }



        /// <summary>
        /// Opens dlgElintezesAdatok seeded with the current ágazati besorolás and irattári
        /// tételszám. On OK the child controls reload from UgyIrat and the settlement time is
        /// recalculated. Any chosen location other than 5 clears the határidő, e.g. location 3
        /// leaves határidő empty while 5 keeps it; no location leaves it untouched.
        /// </summary>
        private void doElintezesAdditions()
        {
            ctrlUgyiratJellemzok3Helye1.PROP_FUNKCIOK_FILTERSTR = "";
            dlgElintezesAdatok eladatok = new dlgElintezesAdatok(myDB, UgyIrat);
            eladatok.ctrlAgazati_irattari_selector1.agazati_besorolas.Value = ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.agazati_besorolas.Value;
            eladatok.ctrlAgazati_irattari_selector1.irattari_tetelszam.Value = ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.irattari_tetelszam.Value;
            eladatok.ShowDialog();
            if (eladatok.DialogResult != DialogResult.OK) return;
            ctrlUgyiratJellemzok11.setCtrl();
            ctrlUgyiratJellemzok11.calcElintezesIdejeWhenOnModosito();
            ctrlUgyiratJellemzok3Helye1.setCtrl();
            if (ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value != null && (int)ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value != 5)
            {
                ctrlUgyiratJellemzok3Helye1.hatarido.Value = DBNull.Value;
            }
        }


        /// <summary>
        /// Sets the enabled state of the editors, the grid, the mode buttons and the action buttons
        /// together. Téves iktatás, Bezárás and the second child control stay usable in both cases,
        /// and the orange label shows whenever the form is locked. The mode group is switched off
        /// while initing is set and switched back on at the end.
        /// </summary>
        private void setEnableDisableUserInteface(bool enabled)
        {
            gbModeOptions.Enabled = false;
            initing = true;
            lblTevesIktatasOrNincsJoga.Visible = !enabled;
            this.ctrlUgyiratJellemzok11.Enabled = this.ctrlUgyiratJellemzok3Helye1.Enabled = this.iratokGrid.Enabled = this.radioButtonAtadas.Enabled = this.radioButtonModositas.Enabled = this.radioButtonElintezes.Enabled = this.btnMegse.Enabled = this.btnMentes.Enabled = this.btnPrintEloadoiIv.Enabled = this.btnUjIktatasOutThis.Enabled = this.btnAtiktatas.Enabled = enabled;
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Enabled = true;
            ctrlUgyiratJellemzok2EloratCsatoltIrat1.doKapcsEnable(); this.radioButtonTeves.Enabled = this.radioButtonBezaras.Enabled = true;
            initing = false;
            gbModeOptions.Enabled = true; ctrlUgyiratJellemzok11.Focus();
        }

        /// <summary>
        /// Repeats the header part of setBinds so saved ügyfél and irattár changes show without
        /// reloading the form.
        /// </summary>
        void refreshBetekintoFejlec()
        {

            ctrlIratBetekintoFeljec1.ugyirat.Text = ugyiratStr;
            if (UgyIrat["ugyfel_cimjegyzek_id"] != DBNull.Value)
            {
                ctrlIratBetekintoFeljec1.ugyfel.Text = CEiktat.getUgyfelTitulusNevCim((Guid)UgyIrat["ugyfel_cimjegyzek_id"], myDB);
            }
            this.ctrlIratBetekintoFeljec1.irattar.Text = CEiktat.getIrattarAzonStringFromIrat(UgyIrat, myDB);
        }

        void doNincsJogaSzerkeszteni()
        {
            lblTevesIktatasOrNincsJoga.Visible = true;
            lblTevesIktatasOrNincsJoga.Text = "Nincs joga módosítani!";
            this.setEnableDisableUserInteface(false);
        }

        /// <summary>
        /// Same lock as doNincsJogaSzerkeszteni, then the grid and new iktatás are enabled again so
        /// only alszám-level work remains possible.
        /// </summary>
        void doNincsJogaSzerkeszteniCSakAlszamot()
        {
            lblTevesIktatasOrNincsJoga.Visible = true;
            lblTevesIktatasOrNincsJoga.Text = "Nincs joga módosítani csak az alszámokat!";
            this.setEnableDisableUserInteface(false);
            this.iratokGrid.Enabled = true;
            this.btnUjIktatasOutThis.Enabled = true;
        }

        /// <summary>
        /// Value 5 shows the határidő field; clearing the value hides it and empties it. Any other
        /// non-null value leaves its visibility as it was.
        /// </summary>
        void win_irat_helye_id_ValueChanged(object sender, EventArgs e)
        {

            if (ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value != null)
            {
                if (Convert.ToInt32(ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value) == 5)
                {
                    ctrlUgyiratJellemzok3Helye1.hatarido.Visible = true;
                }
            }
            else
            {
                ctrlUgyiratJellemzok3Helye1.hatarido.Visible = false;
                ctrlUgyiratJellemzok3Helye1.hatarido.Value = null;
            }
        }

        void ultraGridIratok_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            iratModositas();
        }

        /// <summary>
        /// Changes the direction of the first selected irat through dlgIratIranyValto. Changing to
        /// 2 or 3 also stamps beerkezes_idopontja with the current time. The grid is refreshed and
        /// the detail form opened whether or not the dialog was confirmed.
        /// </summary>
        private void btnIratIranyMosositas_Click(object sender, EventArgs e)
        {
            if (ctrlIktatasiAdatokTab1.ultraGridIratok.Selected.Rows.Count == 0) { C.warningMsg("Nincs irat kiválasztva!"); return; }

            DataRowView drv = (DataRowView)ctrlIktatasiAdatokTab1.ultraGridIratok.Selected.Rows[0].ListObject;
            if (drv["irat_iranya"] == DBNull.Value) { C.warningMsg("A kiválasztott irat iránya nem meghatározható!"); return; }
            // The grid row comes from "iratokView"; the editable row is looked up in "iratok" by
            // the same id.
            DataRow theRow = myDB.mySet.Tables["iratok"].Select("id='" + (Guid)drv["id"] + "'")[0];
            
            dlgIratIranyValto divDialog = new dlgIratIranyValto();
            divDialog.ACT_irat_iranya = (int)theRow["irat_iranya"];
            if (divDialog.ShowDialog() == DialogResult.OK)
            {
                theRow.BeginEdit();
                theRow["irat_iranya"] = divDialog.ACT_irat_iranya;
                if (divDialog.ACT_irat_iranya == 2 || divDialog.ACT_irat_iranya == 3) theRow["beerkezes_idopontja"] = DateTime.Now;

                theRow.EndEdit();
                Analitka.Megjegyzes = theRow["iktatoszam"] + " irányának megváltoztatása";
                myDB.mySetUpdateRow("iratok", false, true);
            }
            refreshIratGrid();
            iratModositas();
        }

        /// <summary>
        /// Opens the detail form that matches the direction of the first selected irat: 1 the
        /// incoming form, 2 or 3 the outgoing form. Both edit the "iratok" row shared through myDB.
        /// A NULL direction or no selection returns without a refresh; otherwise the grid is
        /// reloaded and the settlement time recalculated.
        /// </summary>
        private void iratModositas()
        {
            if (ctrlIktatasiAdatokTab1.ultraGridIratok.Selected.Rows.Count == 0) return;
            DataRowView selectedIrat = (DataRowView)ctrlIktatasiAdatokTab1.ultraGridIratok.Selected.Rows[0].ListObject;
            if (selectedIrat["irat_iranya"] == DBNull.Value) return;
            if ((int)selectedIrat["irat_iranya"] == 1)
            {
                FmDetailsBejovoIrat fmbi = new FmDetailsBejovoIrat();
                fmbi.ctrlDetailsBejovoIrat1.MYDB = myDB;
                fmbi.ctrlDetailsBejovoIrat1.ACT_IRAT = myDB.mySet.Tables["iratok"].Select("id='" + (Guid)selectedIrat["id"] + "'")[0];
                fmbi.ctrlDetailsBejovoIrat1.setCtrl();
                fmbi.ShowDialog();

            }
            if ((int)selectedIrat["irat_iranya"] == 2 || (int)selectedIrat["irat_iranya"] == 3)
            {
                FmDetailsKimenoIrat fmki = new FmDetailsKimenoIrat();
                fmki.ctrlDetailsKimenoIrat1.MYDB = myDB;
                fmki.ctrlDetailsKimenoIrat1.ACT_IRAT = myDB.mySet.Tables["iratok"].Select("id='" + (Guid)selectedIrat["id"] + "'")[0];
                fmki.ctrlDetailsKimenoIrat1.setCtrl();
                fmki.ShowDialog();
            }
            refreshIratGrid();
            ctrlUgyiratJellemzok11.calcElintezesIdejeWhenOnModosito();

        }

        void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// Prints the előadói ív for the ügyirat. After CEiktat.AzonositoEllenor, a megrendelő
        /// value other than 1 or a set actTiltott flag opens dlgAddKulcsEsAzonosito instead of
        /// printing. A null or empty format setting stops with a warning naming where to set it.
        /// </summary>
        private void btnPrintEloadoiIv_Click(object sender, EventArgs e)
        {
            CEiktat.AzonositoEllenor();
            if (Program.g_Settings.actMegrendelo != 1 || Program.g_Settings.actTiltott)
            {
                dlgAddKulcsEsAzonosito dlg = new dlgAddKulcsEsAzonosito();
                dlg.ShowDialog();
                return;
            }


            if (Program.g_Settings.actEloadoiIvPrint == null) { C.warningMsg("Nem állította be az előadói ív formátumát!\nBeállítás: RENDSZER/Alapadatok"); return; }
            if (Program.g_Settings.actEloadoiIvPrint == "") { C.warningMsg("Nem állította be az előadói ív formátumát!\nBeállítás: RENDSZER/Alapadatok"); return; }

            RtfMakerELoadoiIvA4 RtfMakerA4Eloado = (RtfMakerELoadoiIvA4)RtfMaker.MakeRtf(RtfMaker.RtfDoc.EloadoiIvA4, Program.g_Settings.actEloadoiIvPrint);
            RtfMakerA4Eloado.m_guidIratID = ugyirat_id;

           
            RtfMakerA4Eloado.Make();
        }

        /// <summary>
        /// Does nothing when the ügyirat has no iratok in the grid view; otherwise the user picks
        /// one by Iktatószám and its sablon is printed by id.
        /// </summary>
        private void btnPrintSablon_Click(object sender, EventArgs e)
        {
            if (ViewIratokToGrid.Count == 0) return;
            dlgIratSelectorByIktatoszam dlg = new dlgIratSelectorByIktatoszam();
            dlg.ACT_View = ViewIratokToGrid;
            dlg.ACT_DisplayCol = "Iktatószám";
            dlg.ShowDialog();
            if (dlg.DialogResult != DialogResult.OK) return;
            CEiktat.PRINT_SablonByIrat_id((Guid)dlg.ACT_SelectedRowView["id"]);
        }

        /// <summary>
        /// Opens the new iktatás dialog for this ügyirat; on OK this form closes.
        /// </summary>
        private void btnUjIktatasOutThis_Click(object sender, EventArgs e)
        {
            dlgIktatasEredmenyeAllAndSelectNew dlg = new dlgIktatasEredmenyeAllAndSelectNew();
            dlg.ACT_Irat_id = (Guid)UgyIrat["id"];
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK) this.Close();
        }

        /// <summary>
        /// Uses the selected grid row or, with no selection, asks the user to pick one. Alszám 1
        /// (the ügyirat itself) is refused when the ügyirat still contains iratok, and a stornoed
        /// irat is always refused. After a confirmed átiktatás the grid and settlement time are
        /// refreshed.
        /// </summary>
        private void btnAtiktatas_Click(object sender, EventArgs e)
        {
            DataRowView actIrat = null;
            if (ctrlIktatasiAdatokTab1.ultraGridIratok.Selected.Rows.Count == 0)
            {
                dlgIratSelectorByIktatoszam dlg = new dlgIratSelectorByIktatoszam();
                dlg.ACT_View = ViewIratokToGrid;
                dlg.ACT_DisplayCol = "Iktatószám";
                dlg.ShowDialog();
                if (dlg.DialogResult != DialogResult.OK) return;
                actIrat = dlg.ACT_SelectedRowView;
            }
            else { actIrat = (DataRowView)ctrlIktatasiAdatokTab1.ultraGridIratok.Selected.Rows[0].ListObject; }

            if ((int)actIrat["alszam"] == 1)
            {
                if (CEiktat.VanIratAzUgyiratban(UgyIrat,myDB)) { C.warningMsg("Nem iktathathatja át az ügyiratot mert van benne irat!"); return; }
            }

            if (actIrat["storno"] != DBNull.Value && (bool)actIrat["storno"]) { C.warningMsg("Stornozott iratot nem iktathat át!"); return; }



            dlgAtiktatas atDlg = new dlgAtiktatas();
            atDlg.MYDB = myDB;
            atDlg.ACT_EREDETI_IRAT = myDB.mySet.Tables["iratok"].Select("id='" + actIrat["id"] + "'")[0];
            atDlg.ShowDialog();
            if (atDlg.DialogResult == DialogResult.OK) { refreshIratGrid(); ctrlUgyiratJellemzok11.calcElintezesIdejeWhenOnModosito(); }
        }
        #region "bindingNav"
        /// <summary>
        /// NextUgyirat_Foszam holds the foszam typed in the navigator. alreadyRunReload is set once
        /// a move has begun, so later Enter, Leave or button events on this instance do nothing.
        /// </summary>
        int NextUgyirat_Foszam;
        bool alreadyRunReload;
        private void txtFoszamBindingNav_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter and leaving the text box both route here; alreadyRunReload stops the Leave
            // that follows an Enter from starting a second move.
            if (e.KeyCode != Keys.Enter) return;
            USER_CHANGED_LEPTETO(sender, e);
        }

        /// <summary>
        /// Parses the typed foszam and looks up the alszám 1 irat with that foszam in the same
        /// iktatókönyv. Text that is not an integer, or a foszam with no such irat, makes the box
        /// show "NINCS" and nothing else happens. When found, this form is disabled and the
        /// modifier form for that irat is opened through CEiktat.
        /// </summary>
        private void USER_CHANGED_LEPTETO(object sender, EventArgs e)
        {
            if (alreadyRunReload) return;
            if (initing) return;
            try
            {
                NextUgyirat_Foszam = Convert.ToInt32(txtFoszamBindingNav.Text);
            }
            catch
            {
                txtFoszamBindingNav.Text = "NINCS";
                return;
            }
            myDB.doSQL("Select TOP 1 iratok.id from iratok where iktatokonyv_id='" + ugyirat_Iktatokonyv_id + "' AND alszam=1 AND foszam=" + NextUgyirat_Foszam);
            if (myDB.eredmeny == null) { txtFoszamBindingNav.Text = "NINCS"; return; }
            alreadyRunReload = true;
            this.Enabled = false;
            CEiktat.gotoIRAT_MODOSITO_FORM_byIrat_id_ByMyDB((Guid)myDB.eredmeny, myDB);

        }

        /// <summary>
        /// Moves to the nearest lower foszam: with current foszam 7 and ügyiratok 1, 4, 6, DESC
        /// order picks 6. Foszam 1 returns at once since nothing can be lower.
        /// </summary>
        private void bindingNavigatorMovePreviousItem_Click(object sender, EventArgs e)
        {
            if (alreadyRunReload) return;
            if (initing) return;
            if (ugyirat_Foszam == 1) return;
            myDB.doSQL("Select TOP 1 iratok.id from iratok where iktatokonyv_id='" + ugyirat_Iktatokonyv_id + "' AND alszam=1 AND foszam<" + ugyirat_Foszam + "  Order By foszam DESC");
            if (myDB.eredmeny == null) return;
            alreadyRunReload = true;
            this.Enabled = false;
            CEiktat.gotoIRAT_MODOSITO_FORM_byIrat_id_ByMyDB((Guid)myDB.eredmeny, myDB);

        }

        /// <summary>
        /// Moves to the nearest higher foszam: with current 7 and ügyiratok 9, 12, ASC order picks
        /// 9.
        /// </summary>
        private void bindingNavigatorMoveNextItem_Click(object sender, EventArgs e)
        {
            if (alreadyRunReload) return;
            if (initing) return;
            myDB.doSQL("Select TOP 1 iratok.id from iratok where iktatokonyv_id='" + ugyirat_Iktatokonyv_id + "' AND alszam=1 AND foszam>" + ugyirat_Foszam + "  Order By foszam ASC");
            if (myDB.eredmeny == null) return;
            alreadyRunReload = true;
            this.Enabled = false;
            CEiktat.gotoIRAT_MODOSITO_FORM_byIrat_id_ByMyDB((Guid)myDB.eredmeny, myDB);

        }

        /// <summary>
        /// Picks the lowest foszam below the current one: with current 7 and ügyiratok 1, 4, 6 it
        /// picks 1. On the lowest ügyirat no row matches, so the click does nothing.
        /// </summary>
        private void bindingNavigatorMoveFirstItem_Click(object sender, EventArgs e)
        {
            if (alreadyRunReload) return;
            if (initing) return;
            myDB.doSQL("Select TOP 1 iratok.id from iratok where iktatokonyv_id='" + ugyirat_Iktatokonyv_id + "' AND alszam=1 AND foszam<" + ugyirat_Foszam + "  Order By foszam ASC");
            if (myDB.eredmeny == null) return;
            alreadyRunReload = true;
            this.Enabled = false;
            CEiktat.gotoIRAT_MODOSITO_FORM_byIrat_id_ByMyDB((Guid)myDB.eredmeny, myDB);
        }

        /// <summary>
        /// Picks the highest foszam above the current one: with current 7 and ügyiratok 9, 12 it
        /// picks 12; on the highest ügyirat the click does nothing.
        /// </summary>
        private void bindingNavigatorMoveLastItem_Click(object sender, EventArgs e)
        {
            if (alreadyRunReload) return;
            if (initing) return;
            myDB.doSQL("Select TOP 1 iratok.id from iratok where iktatokonyv_id='" + ugyirat_Iktatokonyv_id + "' AND alszam=1 AND foszam>" + ugyirat_Foszam + "  Order By foszam DESC");
            if (myDB.eredmeny == null) return;
            alreadyRunReload = true;
            this.Enabled = false;
            CEiktat.gotoIRAT_MODOSITO_FORM_byIrat_id_ByMyDB((Guid)myDB.eredmeny, myDB);
        }

        /// <summary>
        /// Saves the checkbox straight into the ügyirat row unless the row is still Added, then,
        /// when checked, opens the modifier form again for the same irat through CEiktat. Ignored
        /// while initing.
        /// </summary>
        private void is_gyujto_stilus_CheckedValueChanged(object sender, EventArgs e)
        {


            if (initing) return;
            if (UgyIrat.RowState != DataRowState.Added)
            {
                UgyIrat.BeginEdit();
                UgyIrat["is_gyujto_stilus"] = ctrlUgyiratJellemzok11.is_gyujto_stilus.CheckedValue;
                UgyIrat.EndEdit();
                myDB.mySetUpdateRow("iratok", false, false);
            }

            if ((bool)ctrlUgyiratJellemzok11.is_gyujto_stilus.CheckedValue)
            {
                CEiktat.gotoIRAT_MODOSITO_FORM_byIrat_id_ByMyDB((Guid)UgyIrat["id"], myDB);
            }
            
        }

        #endregion

        /// <summary>
        /// When the selected irattári tétel carries a default ügyintéző or osztály (a non-empty
        /// Guid), it fills the matching field only if that field is still empty, so a value the
        /// user already chose is never overwritten.
        /// </summary>
        private void irattari_tetelszam_ValueChanged(object sender, EventArgs e)
        {
            if (initing) return;
            if (ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.ACT_UgyintezoUserIrattariTemp != Guid.Empty)
            {
                if (ctrlUgyiratJellemzok11.ugyintezo_user_id.combo.Value == null)
                {
                    ctrlUgyiratJellemzok11.ugyintezo_user_id.combo.Value = ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.ACT_UgyintezoUserIrattariTemp;

                }
            }

            if (ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.ACT_OsztalyTempIrattari != Guid.Empty)
            {
                if (ctrlUgyiratJellemzok11.osztaly_id.Value == null)
                {
                    ctrlUgyiratJellemzok11.osztaly_id.Value = ctrlUgyiratJellemzok11.ctrlAgazati_irattari_selector1.ACT_OsztalyTempIrattari;
                }

            }
        }

        /// <summary>
        /// Focus moves to the button while the pointer is over it, so the control being edited
        /// loses focus before the click.
        /// </summary>
        private void btnMentes_MouseMove(object sender, MouseEventArgs e)
        {
            this.btnMentes.Focus();
        }

        /// <summary>
        /// Prints one page with printDoc_PrintPage on the default printer of PrintDocument.
        /// </summary>
        private void btnPrintIktSzam_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            pd.Print();
        }

        /// <summary>
        /// Draws the text "999999999x" followed by the ügyirat iktatószám in Arial 30 at point
        /// (100, 250) and marks it as the only page.
        /// </summary>
        private void printDoc_PrintPage(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string elem = "999999999x" + ugyiratStr;
            Font ujbetutipus = new Font("Arial", 30);
            e.Graphics.DrawString(elem, ujbetutipus, Brushes.Black, 100, 250);
            e.HasMorePages = false;
        }

        private void ctrlUgyiratJellemzok3Helye1_Load(object sender, EventArgs e)
        {

        }
    }
}
