/*
 * Searches registered documents by the filters on the left and shows the hits in gridResult, using
 * myDB for the lookup combos and a separate DynmyDB (myDB_result) for the result tables. setCombos
 * must run after MYDB is assigned. It fills every combo and sets inited, which lets the year
 * handler reload the book list. doKeres picks one of two paths. If any document-level field is
 * filled, doSimpleIratList binds a flat DataView of documents. Otherwise doUgyiratok loads one row
 * per case (the alszam=1 document), a relation links it to a child "iratok" table, and each case's
 * documents are merged in on first expansion. Selecting a row writes the ids into
 * Program.KERESO_DLG.SELECTEDS and calls DO_AfterKersoSelected.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace e_iktat
{
    public partial class ctrlKeresIktatottIratokDLG : System.Windows.Forms.UserControl
    {
       /// <summary>
       /// Lookup database for the combos and the book list; searches never read from it, they use
       /// myDB_result.
       /// </summary>
       private DynmyDB myDB;
       public DynmyDB MYDB
       {
           get { return this.myDB; }
           set { this.myDB = value; }
       }
       
       /// <summary>
       /// Case rows from the last case-mode search; doKeres reads its row count right after
       /// doUgyiratok to decide whether to bind anything.
       /// </summary>
       private DataTable resultTableUgyirat = null;
       /// <summary>
       /// Child table "iratok" inside myDB_result: placeholder rows after a search, then real
       /// document rows merged in as cases are expanded.
       /// </summary>
       private DataTable resultTableIrat = null;
       /// <summary>
       /// Table "simple_iratok" from the last flat search; the grid sees it only through
       /// ViewResultIratForSimple.
       /// </summary>
       private DataTable resultTableIratForSimple = null;
       /// <summary>
       /// Created on the first doKeres with Program.g_ConnectionString and kept afterwards; later
       /// searches empty its tables instead of creating a new instance.
       /// </summary>
       private DynmyDB myDB_result = null;
       /// <summary>
       /// Stays false until setCombos has finished filling the combos; _iktatokony_ev_ValueChanged
       /// returns at once while it is false.
       /// </summary>
       bool inited = false;
       /// <summary>
       /// Set while a grid handler changes the selection in code, so the AfterSelectChange
       /// handler's selectOnGrid call returns without notifying the dialog.
       /// </summary>
       bool TiltEvent = false;

       /// <summary>
       /// DataView the grid is bound to in flat mode; a new one replaces it on each flat search and
       /// the old one is disposed.
       /// </summary>
       private DataView ViewResultIratForSimple = null;
       /// <summary>
       /// Adds "TOP 100" to both search queries; doPrintResult clears it for one search only.
       /// </summary>
       private bool isMustTop100 = true;
       
       public ctrlKeresIktatottIratokDLG()
       {
           InitializeComponent();          
       }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null gives an empty string.
        /// </summary>
        private static string sqlEscape(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// With no database it returns here with inited still false, so year changes stay ignored
        /// until a call with a database completes.
        /// </summary>
        protected internal  void setCombos()
        {
           
            inited = false;
            
            if (myDB == null)
                return;

            int evmin = 0;
            int evmax = 0;


            // Each doSQL leaves its scalar in eredmenyInt, so the value is read right after its
            // own query before the next query replaces it.
            myDB.doSQL("select min(ev) from iktatokonyvek", DynmyDB.resultValueType.eInt);
            evmin = myDB.eredmenyInt;

            myDB.doSQL("select max(ev) from iktatokonyvek", DynmyDB.resultValueType.eInt);
            evmax = myDB.eredmenyInt;

            // Years are listed newest first with the int as value, e.g. min 2019 and max 2021 give
            // 2021, 2020, 2019; the list is left untouched when min exceeds max.
            if (evmin <= evmax)
            {
                _iktatokony_ev.Items.Clear();

                for (int i = evmax; i >= evmin; --i)
                {
                    _iktatokony_ev.Items.Add(i, i.ToString());
                }
            }

            // Loads the book list for the year currently in the year combo, or for
            // Program.g_Settings.actEv when none is chosen.
            loadIktatokonyvTable();

            // A view sorted by name over the cached table; the combo's value is the id column,
            // which is what the search filters compare against.
            System.Data.DataView osztalyokView = new System.Data.DataView(myDB.mySet.Tables["osztalyok"]);
            osztalyokView.Sort = "name";

            _osztaly_id.DataSource = osztalyokView;
            _osztaly_id.DisplayMember = "name";
            _osztaly_id.ValueMember = "id";



            System.Data.DataView usersView = new System.Data.DataView(myDB.mySet.Tables["users"]);
            usersView.Sort = "teljes_nev";
            _ugyintezo_user_id.DataSource = usersView;
            _ugyintezo_user_id.DisplayMember = "teljes_nev";
            _ugyintezo_user_id.ValueMember = "id";

            // Only rows whose tipus_id equals the type Guid returned for "Tárgyszavak" are listed,
            // sorted by nev, from current (not deleted) rows.
            System.Data.DataView TargyszavakView = new System.Data.DataView(myDB.mySet.Tables["torzsadatok"], "tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Tárgyszavak") + "'", "nev", DataViewRowState.CurrentRows);

            _targyszavak_id.DataSource = TargyszavakView;
            _targyszavak_id.DisplayMember = "nev";
            _targyszavak_id.ValueMember = "id";


            // The records selector gets the same database before its own setCombos, because that
            // method reads it.
            _irattari_tetel_id.MYDB = myDB;
            _irattari_tetel_id.setCombos();

            ctrlWinIratHelyeFunkcio1.FILTERSTR = "";



            // A second view over the same users table, so this combo has its own data source
            // object instead of sharing usersView with the officer combo.
            System.Data.DataView birtokosok = new System.Data.DataView(myDB.mySet.Tables["users"]);
            birtokosok.Sort = "teljes_nev";

            _birtoklo_user_id.DataSource = birtokosok;
            _birtoklo_user_id.DisplayMember = "teljes_nev";
            _birtoklo_user_id.ValueMember = "id";



            // Same pattern as the keyword view, using the type Guid returned for "Irat típusa".
            System.Data.DataView TipusView = new System.Data.DataView(myDB.mySet.Tables["torzsadatok"], "tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Irat típusa") + "'", "nev", DataViewRowState.CurrentRows);

            _irat_tipusa_id_torzsadatok.DataSource = TipusView;
            _irat_tipusa_id_torzsadatok.DisplayMember = "nev";
            _irat_tipusa_id_torzsadatok.ValueMember = "id";

            // Only now may a year change trigger a reload of the book list.
            inited = true;
        }

        /// <summary>
        /// Builds a display name for each book in SQL. When gyuito is true the name is place + "/"
        /// + aktualis_foszam + "-" + nev. Otherwise it is place + "/" + egyedi_azon + "-" + nev,
        /// and ISNULL drops a part whose column is null. For example, place A, egyedi_azon X and
        /// nev B give "A/X-B". Only books of the current city or with no city are listed.
        /// </summary>
        private void loadIktatokonyvTable()
        {
            //Load iktatokonyvek
            string sqlstr = "Select iktatokonyvek.id," +
                 "iktatokonyvek.gyuito," +
                 "CASE WHEN iktatokonyvek.gyuito='true' " +
                 "THEN ISNULL(iktatasi_helyek.nev+'/', '')+ Convert(nvarchar,iktatokonyvek.aktualis_foszam)+'-'+ iktatokonyvek.nev " +
                 "ELSE ISNULL(iktatasi_helyek.nev+'/','') + ISNULL(iktatokonyvek.egyedi_azon+'-','')+iktatokonyvek.nev " +
                 "END AS [azon_nev] " +
                 "From iktatokonyvek LEFT OUTER JOIN iktatasi_helyek ON iktatokonyvek.iktatasi_hely_id=iktatasi_helyek.id " +  
                 "Where (iktatokonyvek.city_id='" + Program.g_Settings.actCityID + "' OR iktatokonyvek.city_id is NULL) ";

            // A chosen year filters on that year; with none chosen the configured actEv year is
            // used, so some year filter is always applied.
            if (_iktatokony_ev.Value != null) sqlstr = sqlstr + "AND iktatokonyvek.ev=" + _iktatokony_ev.Value + " ";
            if (_iktatokony_ev.Value == null) sqlstr = sqlstr + "AND iktatokonyvek.ev=" + Program.g_Settings.actEv + " ";

            // Sorting by gyuito first groups books by that flag before ordering them by their
            // display name.
            sqlstr = sqlstr + "Order by gyuito,[azon_nev]";

            // Refills the "iktatokonyvek" table of myDB.mySet and rebinds the combo to it, with
            // the Guid id as value.
            myDB.mySetRefillTable(sqlstr, "iktatokonyvek");
            _iktatokonyv_nev.DataSource = myDB.mySet.Tables["iktatokonyvek"];
            _iktatokonyv_nev.DisplayMember = "azon_nev";
            _iktatokonyv_nev.ValueMember = "id";

 
            // Called after binding, on the same table object the combo shows.
            UI.UI_CritizerIKTATOKONYV_TO_LISTAZASRA_ForActUser(myDB.mySet.Tables["iktatokonyvek"]);
        }

        /// <summary>
        /// Runs one search. It prepares myDB_result, chooses flat or case mode, fills the grid and
        /// closes the wait dialog on every normal exit.
        /// </summary>
        protected internal void doKeres()
        {
            // Cleared first; whichever list method runs writes the hit count here.
            lblRowCountInfo.Text = "";

            if (myDB_result == null)
            {
                myDB_result = new DynmyDB(Program.g_ConnectionString, false);
                myDB_result.mySetCreate();
            }
            else
            {
                // Dropping the relations first leaves no parent–child link between the two tables
                // while both are emptied. The relation is added again by name near the end of the
                // case search.
                myDB_result.mySet.Relations.Clear(); //clear all foreign key and related columns constraints 
                if (myDB_result.mySet.Tables.Contains("ugyiratok")) myDB_result.mySet.Tables["ugyiratok"].Rows.Clear();    //clear all rows in table
                if (myDB_result.mySet.Tables.Contains("iratok")) myDB_result.mySet.Tables["iratok"].Rows.Clear();         //clear all rows in table
            }

            // Any document-level filter switches to the flat list. That path neither touches the
            // case tables nor builds the relation.
            if (is_csakIratListazas())
            {
                Program.DlgVarjonStart("Kérem várjon,IRAT találati lista összállítása folyamatban!");
                doSimpleIratList();
                Program.DlgVarjonStop();
                return;
            }

            Program.DlgVarjonStart("Kérem várjon,ÜGYIRAT-IRAT a találati lista összállítása folyamatban!");

            // Drops the table left by an earlier flat search, so the DataSet bound to the grid
            // holds only the case and document tables.
            if (myDB_result.mySet.Tables.Contains("simple_iratok")) { myDB_result.mySet.Tables.Remove("simple_iratok"); }

            doUgyiratok();
            // With no matching cases the method returns early, so the grid is emptied and the wait
            // dialog is closed here as well.
            if (resultTableUgyirat.Rows.Count == 0) { gridResult.DataSource = null; Program.DlgVarjonStop(); return; }

            // Gives each case row a child placeholder so the grid shows it as expandable before
            // any documents are loaded.
            doIratokOnlyKapcsolomezo();

            // Links ugyiratok.ugyiratszam to iratok.ugyiratszam. Because ugyiratszam is the
            // 1-based row counter from doUgyiratok, each case finds its placeholder and, later,
            // its merged documents.
            myDB_result.mySetAddRelation("ugyirat_irat", "ugyiratok", "ugyiratszam", "iratok", "ugyiratszam");
            // Stops before binding once the grid has been disposed.
            if (gridResult.IsDisposed) { return; }
        
            try
            {
                // Binding the whole DataSet makes the relation appear as a second band under the
                // cases. If binding throws, the method waits one second and runs the whole search
                // again.
                gridResult.DataSource = myDB_result.mySet;
            }
            catch (Exception)
            {
                System.Threading.Thread.Sleep(1000);
                doKeres();
            }

            // Column layout needs the bands, which exist only after the binding above.
            setUgyiratokToGrid();
            
            C.ultraGridReadonly(gridResult);
            Program.DlgVarjonStop();

            // Shows this warning after every case-mode search whenever CEiktat.isNemMigralt
            // returns true.
            if (CEiktat.isNemMigralt())
                C.warningMsg("Az ASP-re áttérést követően a régi iratok keresésére is az ASP-t kell használnia.");
        }
        
       /// <summary>
       /// Reruns the current search without the 100-row cap, restores the cap, and then prints the
       /// grid as it now stands, with a heading and a preview.
       /// </summary>
       protected internal void doPrintResult()
       {
        isMustTop100=false;
        doKeres();
        isMustTop100=true;
        
        string c = "Iktatott iratok találati lista"+System.Environment.NewLine;
        C.PrintUltraGridWithShowPrewiev(this.gridResult,c, true,true);
       }
        

        /// <summary>
        /// Builds the case-level query. Each row is the first document of a case, and each filter
        /// that is set adds one AND clause. It then fills "ugyiratok", writes the hit count, and
        /// adds icon, counter and expansion-flag columns.
        /// </summary>
        private void doUgyiratok()
        {
            lblRowCountInfo.Text = "-";

            string sqlstr = "Select ";
            if (isMustTop100) sqlstr = sqlstr + "TOP 100 ";
            
            sqlstr = sqlstr + "iratok.id,iratok.foszam,iratok.iktatokonyv_id, iktatokonyvek.ev," +
                        "iratok.irat_iranya,iratok.lezarva,iratok.irat_jellege,Ido as [Idő],iratok.iktatoszam AS [Iktatószám],iratok.ugyirat_targya AS [Tárgy]," +
                        "users.teljes_nev AS [Ügyintéző],iratok.win_irat_helye_id AS [Irat helye], iratok.eloirat_iktatoszam AS [Előirat], iratok.ugyintezesi_hatarido AS [Határidő] " +
                        "From iratok LEFT OUTER JOIN users ON iratok.ugyintezo_user_id=users.id LEFT OUTER JOIN iktatokonyvek ON iratok.iktatokonyv_id=iktatokonyvek.id ";

            // The client table is joined only when a client filter uses its columns; the WHERE
            // clauses below refer to cimjegyzek only in that case.
            if (_ugyfel_adat.Text != "" || ugyfel_nev.Text != "")
                sqlstr = sqlstr + "LEFT OUTER JOIN cimjegyzek ON iratok.ugyfel_cimjegyzek_id= cimjegyzek.id ";

            // foszam not null with alszam=1 yields one row per case: the document that opened it.
            sqlstr = sqlstr + "WHERE foszam is not null AND alszam=1 ";


            if (iktatoszam.Value != null)
            {
                // Adds a missing slash to the text box itself before Value is read. For example,
                // "15" becomes "15/" and matches 15/… but not 150/….
                if (iktatoszam.Text.IndexOf('/') == -1) iktatoszam.Text = iktatoszam.Text + '/';
                string azon = sqlEscape(iktatoszam.Value.ToString());
                sqlstr = sqlstr + "AND iratok.iktatoszam like '" + azon + "%' ";
            }
            // A chosen book overrides the year. The year is applied to Year(Ido) only when no book
            // is selected.
            if (_iktatokonyv_nev.Value != null)
            {
                sqlstr = sqlstr + "AND iktatokonyv_id='" + sqlEscape(_iktatokonyv_nev.Value) + "' ";
            }
            else if (_iktatokony_ev.Value != null)
            {
                sqlstr = sqlstr + "AND Year(iratok.Ido)=" + _iktatokony_ev.Value + " ";
            }


            if (_osztaly_id.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.osztaly_id='" + sqlEscape(_osztaly_id.Value) + "' ";
            }
            if (ugyfel_nev.Text != "")
            {
                sqlstr = sqlstr + "AND cimjegyzek.nev like '%" + sqlEscape(ugyfel_nev.Text) + "%' ";
            }
            // Eight contact fields are joined into one string, so the text may match across a
            // field boundary. For example, an e-mail ending in "x" followed by a phone starting
            // "12" matches "x12".
            if (_ugyfel_adat.Text != "")
            {
                sqlstr = sqlstr + "AND ( " +
                        "isNull(cimjegyzek.kapcsolattarto,'')+ " +
                        "isNull(cimjegyzek.email,'')+ " +
                        "isNull(cimjegyzek.telefon,'')+ " +
                        "isNull(cimjegyzek.adoszam,'')+ " +
                        "isNull(cimjegyzek.szemelyi_szam,'')+ " +
                        "isNull(cimjegyzek.egyeb_azonosito,'')+ " + 
                        "isNull(cimjegyzek.szuletesi_nev,'')+ " +
                        "isNull(cimjegyzek.anyja_neve,'') " +                        
                    ") like '%" + sqlEscape(_ugyfel_adat.Text) + "%' ";

            }
            if (_ugyintezo_user_id.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.ugyintezo_user_id='" + sqlEscape(_ugyintezo_user_id.Value) + "' ";
            }



            if (_targyszavak_id.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.targyszavak_id='" + sqlEscape(_targyszavak_id.Value) + "' ";
            }
            // The test is on Value, but the filter text is taken from Text.
            if (ugyirat_targya.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.ugyirat_targya like '%" + sqlEscape(ugyirat_targya.Text) + "%' ";
            }

            if (_irattari_tetel_id.irattari_tetelszam.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.irattari_tetel_id='" + sqlEscape(_irattari_tetel_id.irattari_tetelszam.Value) + "' ";
            }
            if (_irattari_tetel_id.agazati_besorolas.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.agazati_besorolas_id='" + sqlEscape(_irattari_tetel_id.agazati_besorolas.Value) + "' ";
            }

            // This id is written into the SQL without quotes, so it is compared as a number.
            if (ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.win_irat_helye_id=" + ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value + " ";
            }
            if (_birtoklo_user_id.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.birtoklo_user_id='" + sqlEscape(_birtoklo_user_id.Value) + "' ";
            }

            // A null lezarva counts as 0, so documents never closed are treated as open.
            if (nyitott.Checked == true)
            {
                sqlstr = sqlstr + "AND isNull(iratok.lezarva,'0')<>1";
            }
            // Cancelled and non-cancelled documents are never mixed: checked shows only
            // storno='true', unchecked shows false or null.
            if (storno.Checked == true)
            {
                sqlstr = sqlstr + "AND iratok.storno='true' ";
            }
            else
            {
                sqlstr = sqlstr + "AND (iratok.storno='false' OR iratok.storno is NULL) ";
            }


            DateTime akt = System.DateTime.Now;
            // date1 is Jan 1 of the current year and date2 is Jan 1 of the next. BETWEEN includes
            // both ends, so a row exactly at next year's midnight also matches.
            DateTime date1 = new DateTime(System.DateTime.Now.Year, 1, 1, 0, 0, 0);
            DateTime date2 = new DateTime(System.DateTime.Now.Year + 1, 1, 1, 0, 0, 0);
            if (_targyev.Checked == true)
            {
                sqlstr = sqlstr + "AND (Ido between '" + C.ObjectToSQLstring(date1) + "' and '" + C.ObjectToSQLstring(date2) + "') ";
            }

            // With both year boxes checked, Ido must be inside this year and before it at once, so
            // the search returns no rows.
            if (_elozoEvek.Checked == true)
            {
                sqlstr = sqlstr + "AND (Ido <'" + C.ObjectToSQLstring(date1) + "') ";
            }
            // Newest first; the flat view is given the same order.
            sqlstr = sqlstr + "Order By Ido DESC, iratok.foszam DESC";

            myDB_result.mySetRefillTable(sqlstr, "ugyiratok");
            
            UI.UI_CritizerIRATOK_UGYIRATOK_TO_LISTAZASRA_ForActUser(myDB_result.mySet.Tables["ugyiratok"]);
            // More than 99 rows is reported as truncated. With the cap, exactly 100 real hits also
            // produce this message, and so does any larger count in print mode, where no cap
            // applies.
            if(myDB_result.mySet.Tables["ugyiratok"].Rows.Count>99)
            lblRowCountInfo.Text = "Talalatok száma több mint 100, megjelenitve:100 db szűkítse a feltételeket!";
            else
            lblRowCountInfo.Text = "Találatok száma: " + myDB_result.mySet.Tables["ugyiratok"].Rows.Count.ToString();    

            resultTableUgyirat = myDB_result.mySet.Tables["ugyiratok"];
            //Convert ids to win local names
            DataBaseEngine.IratHelyeFunkciokConvertIdtoNev(resultTableUgyirat, "Irat helye");
            
            // The table object is reused across searches, so these columns already exist after the
            // first search and are added only once. Columns "1", "2" and "3" get captions I, Z and
            // T.
            if (!resultTableUgyirat.Columns.Contains("1"))
            {
                resultTableUgyirat.Columns.Add("1", Type.GetType("System.Object"));
                resultTableUgyirat.Columns.Add("2", Type.GetType("System.Object"));
                resultTableUgyirat.Columns.Add("3", Type.GetType("System.Object"));
                resultTableUgyirat.Columns["1"].Caption = "I";
                resultTableUgyirat.Columns["2"].Caption = "Z";
                resultTableUgyirat.Columns["3"].Caption = "T";
                resultTableUgyirat.Columns.Add("ugyiratszam", Type.GetType("System.Int32"));
                resultTableUgyirat.Columns.Add("isLenyitva", Type.GetType("System.Boolean"));
            }
            
            // Numbering restarts at 1 on every search and follows the query order; this number is
            // the key of the relation.
            int ugyiratszam = 1;
            foreach (DataRow dr in resultTableUgyirat.Rows)
            {
                // A direction of null or 1 gets the incoming icon, 2 the outgoing icon and 3 the
                // internal icon; any other value leaves the cell empty.
                if (dr["irat_iranya"] == System.DBNull.Value)
                {
                    dr["1"] = e_iktat.Properties.Resources.grid_bejovo_irat;
                }
                else if ((int)dr["irat_iranya"] == 1)
                {
                    dr["1"] = e_iktat.Properties.Resources.grid_bejovo_irat;
                }
                else if ((int)dr["irat_iranya"] == 2)
                {
                    dr["1"] = e_iktat.Properties.Resources.grid_kimeno_irat;
                }
                else if ((int)dr["irat_iranya"] == 3)
                {
                    dr["1"] = e_iktat.Properties.Resources.grid_belso_irat;
                }

                // A null lezarva clears the icon, true sets the closed icon, and false leaves the
                // cell as the new row had it.
                if (dr["lezarva"] == System.DBNull.Value) dr["2"] = null;
                else if ((bool)dr["lezarva"] == true)
                {
                    dr["2"] = e_iktat.Properties.Resources.grid_lezart_ikon;
                }

                // A null irat_jellege or false shows the paper icon; true shows the electronic
                // icon.
                if (dr["irat_jellege"] == System.DBNull.Value)
                {
                    dr["3"] = e_iktat.Properties.Resources.grid_papiralapu;
                }
                else if ((bool)dr["irat_jellege"] == false)
                {
                    dr["3"] = e_iktat.Properties.Resources.grid_papiralapu;
                }
                else if ((bool)dr["irat_jellege"] == true)
                {
                    dr["3"] = e_iktat.Properties.Resources.grid_elektronikus;
                }
                dr["ugyiratszam"] = ugyiratszam;
                ugyiratszam++;
                // False marks the case as not yet expanded; ultraGridResult_AfterRowExpanded loads
                // its documents once and then sets it true.
                dr["isLenyitva"] = false;
            }
            // Commits the filled cells so the table holds no pending edits when it is bound.
            resultTableUgyirat.AcceptChanges();
        }

        /// <summary>
        /// Loads a case's documents on its first expansion in this search; later expansions return
        /// early because isLenyitva is already true.
        /// </summary>
        private void ultraGridResult_AfterRowExpanded(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            DataRowView simple_ugyirat = (DataRowView)e.Row.ListObject;   // Eredeti irat
            
            if ((bool)simple_ugyirat["isLenyitva"] == true)
                return;

            // The edit goes through the DataRowView and is committed with EndEdit, so the flag is
            // in the row before the documents are loaded.
            simple_ugyirat.BeginEdit();
            simple_ugyirat["isLenyitva"] = true;
            simple_ugyirat.EndEdit();

            // The case is identified by its book and main number, while ugyiratszam ties the
            // loaded documents to this grid row.
            doUgyiratIratai((int)simple_ugyirat["ugyiratszam"],(Guid)simple_ugyirat["iktatokonyv_id"], (int)simple_ugyirat["foszam"]);
            setIratokToGrid();
        }

        /// <summary>
        /// Loads every document with the given book and main number, ordered by sub-number, and
        /// merges them into "iratok". The name column shows the sender when the direction is 1 and
        /// otherwise the alphabetically first recipient; the grouped join keeps one row per
        /// document.
        /// </summary>
        private void doUgyiratIratai(int ugyiratszam, Guid iktatokonyv_id, int ugyirat_foszam)
        {
            string sqlstr = "Select iratok.id,iratok.irat_iranya,iratok.lezarva,iratok.irat_jellege," +
                        "iratok.alszam AS [Alszám],iratok.iktatoszam AS [Iktatószám],Ido AS [Idő],case irat_iranya when 1 then iratok.kuldo_adatai_nev else cimzettek.nev end AS [Küldő/Címzett]," +
                        "iratok.irat_targya AS [Tárgy],iratok.megjegyzes AS [Megjegyzés]," +
                        "iratok.elintezes_idopontja AS [Elintézve] " +
                        "From iratok LEFT OUTER JOIN ( SELECT irat_id, MIN(Nev) as Nev FROM cimzettek GROUP BY irat_id ) cimzettek ON iratok.id=cimzettek.irat_id " +
                        "WHERE iratok.iktatokonyv_id='" + iktatokonyv_id + "' AND foszam=" + ugyirat_foszam + " ";

            sqlstr = sqlstr + "ORDER BY alszam";
            // Merging adds to the existing table, so placeholders and earlier expansions stay next
            // to the new rows.
            myDB_result.mySetAddTableMerge(sqlstr, "iratok");
            
            resultTableIrat = myDB_result.mySet.Tables["iratok"];

            if (!resultTableIrat.Columns.Contains("ugyiratszam"))
            {
                resultTableIrat.Columns.Add("ugyiratszam", Type.GetType("System.Int32"));
            }
            // esetleges ugyiratszam elembe alhálós bejegyzés esetén irat rekord duplikálódik
            try
            {
                // Before tagging, the only row with this number is normally the placeholder;
                // deleting it stops an empty child row from showing. When nothing matches, [0]
                // throws and the empty catch skips the delete.
                resultTableIrat.Select("ugyiratszam=" + ugyiratszam)[0].Delete();
            }
            catch (System.Exception)
            {

            }
            // Rows still lacking a case number are the ones merged just now; giving them the
            // number attaches them to the expanded case through the relation.
            foreach (DataRow iratlista in resultTableIrat.Select("ugyiratszam is null"))            
            {
                if (iratlista["ugyiratszam"] == System.DBNull.Value)
                {
                    iratlista.BeginEdit();
                    iratlista["ugyiratszam"] = ugyiratszam;
                    iratlista.EndEdit();
                }
            }

              // Commits the tagging and the placeholder delete, which removes the deleted row from
              // the table.
              try { resultTableIrat.AcceptChanges(); }
              catch (System.Exception) { }

            // Added only on the first expansion, because the table persists across expansions and
            // searches.
            if (!resultTableIrat.Columns.Contains("1"))
            {
                resultTableIrat.Columns.Add("1", Type.GetType("System.Object"));
                resultTableIrat.Columns.Add("2", Type.GetType("System.Object"));
                resultTableIrat.Columns.Add("3", Type.GetType("System.Object"));
                resultTableIrat.Columns["1"].Caption = "I";
                resultTableIrat.Columns["2"].Caption = "Z";
                resultTableIrat.Columns["3"].Caption = "T";
            }
            // Uses the same icon mapping as the case rows.
            foreach (DataRow dr in resultTableIrat.Rows)
            {
                if (dr["irat_iranya"] == System.DBNull.Value)
                {
                    dr["1"] = e_iktat.Properties.Resources.grid_bejovo_irat;
                }
                else if ((int)dr["irat_iranya"] == 1)
                {
                    dr["1"] = e_iktat.Properties.Resources.grid_bejovo_irat;
                }
                else if ((int)dr["irat_iranya"] == 2)
                {
                    dr["1"] = e_iktat.Properties.Resources.grid_kimeno_irat;
                }
                else if ((int)dr["irat_iranya"] == 3)
                {
                    dr["1"] = e_iktat.Properties.Resources.grid_belso_irat;
                }
                if (dr["lezarva"] == System.DBNull.Value) dr["2"] = null;
                else if ((bool)dr["lezarva"] == true)
                {
                    dr["2"] = e_iktat.Properties.Resources.grid_lezart_ikon;
                }
                if (dr["irat_jellege"] == System.DBNull.Value)
                {
                    dr["3"] = e_iktat.Properties.Resources.grid_papiralapu;
                }
                else if ((bool)dr["irat_jellege"] == false)
                {
                    dr["3"] = e_iktat.Properties.Resources.grid_papiralapu;
                }
                else if ((bool)dr["irat_jellege"] == true)
                {
                    dr["3"] = e_iktat.Properties.Resources.grid_elektronikus;
                }
                // Commits after each row; a failure is written to the error log through
                // C.writeHibanaplo, and the loop goes on with the next row.
                try
                {
                    resultTableIrat.AcceptChanges();
                }
                catch (Exception err)
                {
                    C.writeHibanaplo(err);
                }
            }
        }

        /// <summary>
        /// Builds an iratok table that holds only the ugyiratszam column, with one placeholder row
        /// per case. This lets the relation be created and each case show as expandable before any
        /// documents are loaded. The table is created only while resultTableIrat is null. Later
        /// searches reuse the table already in the DataSet, whose rows doKeres clears, and add the
        /// placeholder rows of their cases to it.
        /// </summary>
        private void doIratokOnlyKapcsolomezo()
        {
            if (resultTableIrat == null) resultTableIrat = new DataTable("iratok");
            if (!resultTableIrat.Columns.Contains("ugyiratszam"))
            {
                resultTableIrat.Columns.Add("ugyiratszam", Type.GetType("System.Int32"));
            }

            foreach (DataRow dr in resultTableUgyirat.Rows)
            {
                int ugyiratszam = (int)dr["ugyiratszam"];
                DataRow drNEW = resultTableIrat.NewRow();
                drNEW["ugyiratszam"] = dr["ugyiratszam"];
                resultTableIrat.Rows.Add(drNEW);
            }
            resultTableIrat.AcceptChanges();

            // The first search adds the table to the DataSet; later searches find it already
            // there.
            if (resultTableIrat.DataSet == null) myDB_result.mySet.Tables.Add(resultTableIrat);
        }

        

        /// <summary>
        /// Sets the case band's layout. It returns early when the band has no columns, hides the
        /// key and flag columns, and makes every cell multiline with 50-pixel rows.
        /// </summary>
        private void setUgyiratokToGrid()
        {
            if (gridResult.DisplayLayout.Bands[0].Columns.Count == 0) { return; }
            gridResult.DisplayLayout.Bands[0].Columns["id"].Hidden = true;
            gridResult.DisplayLayout.Bands[0].Columns["iktatokonyv_id"].Hidden = true;
            gridResult.DisplayLayout.Bands[0].Columns["foszam"].Hidden = true;
            gridResult.DisplayLayout.Bands[0].Columns["irat_iranya"].Hidden = true;
            gridResult.DisplayLayout.Bands[0].Columns["lezarva"].Hidden = true;
            gridResult.DisplayLayout.Bands[0].Columns["irat_jellege"].Hidden = true;
            gridResult.DisplayLayout.Bands[0].Columns["ev"].Hidden = true;
            gridResult.DisplayLayout.Bands[0].Columns["ugyiratszam"].Hidden = true;
            gridResult.DisplayLayout.Bands[0].Columns["isLenyitva"].Hidden = true;
            // The icon columns get positions and widths here and are then hidden as well, so the
            // case band shows no icons.
            gridResult.DisplayLayout.Bands[0].Columns["1"].Header.VisiblePosition = 1;
            gridResult.DisplayLayout.Bands[0].Columns["2"].Header.VisiblePosition = 2;
            gridResult.DisplayLayout.Bands[0].Columns["3"].Header.VisiblePosition = 3;
            // A high position pushes the deadline column to the end.
            gridResult.DisplayLayout.Bands[0].Columns["Határidő"].Header.VisiblePosition = 100;
            
            gridResult.DisplayLayout.Bands[0].Columns["1"].Width = 12;
            gridResult.DisplayLayout.Bands[0].Columns["2"].Width = 12;
            gridResult.DisplayLayout.Bands[0].Columns["3"].Width = 12;
            gridResult.DisplayLayout.Bands[0].Columns["1"].Hidden = true;
            gridResult.DisplayLayout.Bands[0].Columns["2"].Hidden = true;
            gridResult.DisplayLayout.Bands[0].Columns["3"].Hidden = true;
            gridResult.Font = new System.Drawing.Font(gridResult.Font.FontFamily, 8.0f, System.Drawing.FontStyle.Regular);
            gridResult.DisplayLayout.Override.DefaultRowHeight = 50;

            gridResult.DisplayLayout.Bands[0].Columns["Tárgy"].Width = 100;    
            gridResult.DisplayLayout.Bands[0].Columns["Határidő"].Width = 41;
            gridResult.DisplayLayout.Bands[0].Columns["Idő"].Width = 41;
        
            gridResult.DisplayLayout.Bands[0].Columns["Ügyintéző"].Width = 40;
            gridResult.DisplayLayout.Bands[0].Columns["Irat helye"].Width = 40;
            foreach (UltraGridColumn column in gridResult.DisplayLayout.Bands[0].Columns)
                column.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
        }
        /// <summary>
        /// Runs after each expansion and relies on band 1, which exists only because of the
        /// relation. Disabled activation makes the document cells unclickable and read-only.
        /// </summary>
        private void setIratokToGrid()
        {
            gridResult.DisplayLayout.Bands[1].Columns["Alszám"].Hidden = true;
            gridResult.DisplayLayout.Bands[1].Columns["id"].Hidden = true;
            gridResult.DisplayLayout.Bands[1].Columns["irat_iranya"].Hidden = true;
            gridResult.DisplayLayout.Bands[1].Columns["lezarva"].Hidden = true;
            gridResult.DisplayLayout.Bands[1].Columns["irat_jellege"].Hidden = true;
            gridResult.DisplayLayout.Bands[1].Columns["ugyiratszam"].Hidden = true;

            gridResult.DisplayLayout.Bands[1].Columns["1"].Header.VisiblePosition = 0;
            gridResult.DisplayLayout.Bands[1].Columns["2"].Header.VisiblePosition = 1;
            gridResult.DisplayLayout.Bands[1].Columns["3"].Header.VisiblePosition = 2;

            gridResult.DisplayLayout.Bands[1].Columns["1"].Width = 20;
            gridResult.DisplayLayout.Bands[1].Columns["2"].Width = 20;
            gridResult.DisplayLayout.Bands[1].Columns["3"].Width = 20;

            foreach (UltraGridColumn column in gridResult.DisplayLayout.Bands[1].Columns)
            {
                column.Header.Appearance.BackColor = System.Drawing.Color.LightYellow;
                column.CellAppearance.BackColor = System.Drawing.Color.LightYellow;
                column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            }
        }


        /// <summary>
        /// Returns true when any document-level field is filled. The case-level filters (book,
        /// year, client, officer, keyword and so on) are applied in both modes and do not affect
        /// this choice.
        /// </summary>
        private bool is_csakIratListazas()
        {
            if (
                _idegen_iktatoszam.Value != null ||
                this.erkeztetesi_azonosito.Value != null ||
                this._irat_tipusa_id_torzsadatok.Value != null ||
                this.megjegyzes.Value != null ||
                this._irat_iranya.Value != null ||
                this.vonalkod.Value != null ||
                this._irat_jellege.Value != null ||
                this.kuldo_adatai_nev.Value != null ||
                this._beerkezes_idopontja_low.Value != null ||
                this._beerkezes_idopontja_high.Value != null ||
                this.cimzett.Value != null ||
                this.txtOCRKeresoSzo.Text !=""
                )
                return true;

            return false;
        }
        /// <summary>
        /// Builds the flat query over all documents of the current city that have a registration
        /// number. The results fill "simple_iratok" and are bound through a DataView with icon
        /// columns.
        /// </summary>
        private void doSimpleIratList()
        {
            string sqlstr = "Select ";
            if (isMustTop100) sqlstr = sqlstr + "TOP 100 ";
            sqlstr = sqlstr + "iratok.id,iratok.foszam,iratok.iktatokonyv_id, iktatokonyvek.ev," +
                        "iratok.irat_iranya,iratok.lezarva,iratok.irat_jellege,Ido as [Idő],iratok.ugyirat_targya AS [Ügyirat tárgy],iratok.iktatoszam AS [Iktatószám],iratok.irat_targya AS [Tárgy]," +
                        "users.teljes_nev AS [Ügyintéző],iratok.win_irat_helye_id AS [Irat helye] " +
                        "From iratok LEFT OUTER JOIN users ON iratok.ugyintezo_user_id=users.id LEFT OUTER JOIN iktatokonyvek ON iratok.iktatokonyv_id=iktatokonyvek.id " +
                        "LEFT OUTER JOIN ( SELECT irat_id, MIN(Nev) as Nev FROM cimzettek GROUP BY irat_id ) cimzettek ON iratok.id=cimzettek.irat_id ";

            if (_ugyfel_adat.Text != "" || ugyfel_nev.Text != "")
                sqlstr = sqlstr + "LEFT OUTER JOIN cimjegyzek ON iratok.ugyfel_cimjegyzek_id= cimjegyzek.id ";

            // The inner join keeps only documents that have OCR text rows. A document is listed
            // once for each matching text row.
            if (txtOCRKeresoSzo.Text !="")
                sqlstr += "INNER JOIN irat_ocr_text on iratok.id=irat_ocr_text.irat_id ";


            sqlstr += "WHERE (iratok.city_id='" + Program.g_Settings.actCityID + "' OR iratok.city_id is NULL) AND iratok.iktatoszam is not null ";

            if (txtOCRKeresoSzo.Text != "")
            {
                sqlstr += "AND irat_ocr_text.ocr_text like '%" + sqlEscape(this.txtOCRKeresoSzo.Text.Trim()) + "%' ";
            }


            // No slash is added here, so "15" also matches 150/….
            if (iktatoszam.Value != null)
            {
                string azon = sqlEscape(iktatoszam.Value.ToString());
                sqlstr = sqlstr + "AND iratok.iktatoszam like '" + azon + "%' ";
            }
            if (_iktatokonyv_nev.Value != null)
            {
                sqlstr = sqlstr + "AND iktatokonyv_id='" + sqlEscape(_iktatokonyv_nev.Value) + "' ";
            }
            else if (_iktatokony_ev.Value != null && (int)_iktatokony_ev.Value!=Program.g_Settings.actEv)
            {
                sqlstr = sqlstr + "AND Year(iratok.Ido)=" + _iktatokony_ev.Value + " ";
            }


            if (_osztaly_id.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.osztaly_id='" + sqlEscape(_osztaly_id.Value) + "' ";
            }
            if (ugyfel_nev.Text != "")
            {
                sqlstr = sqlstr + "AND cimjegyzek.nev like '%" + sqlEscape(ugyfel_nev.Text) + "%' ";
            }
            if (_ugyfel_adat.Text != "")
            {
                sqlstr = sqlstr + "AND (( " +
                        "isNull(cimjegyzek.kapcsolattarto,'')+ " +
                        "isNull(cimjegyzek.email,'')+ " +
                        "isNull(cimjegyzek.telefon,'')+ " +
                        "isNull(cimjegyzek.adoszam,'')+ " +
                        "isNull(cimjegyzek.szemelyi_szam,'')+ " +
                        "isNull(cimjegyzek.egyeb_azonosito,'')+ " +
                        "isNull(cimjegyzek.szuletesi_nev,'')+ " +
                        "isNull(cimjegyzek.anyja_neve,'') " +
                    ") like '%" + sqlEscape(_ugyfel_adat.Text) + "%' " +
                    // The same text may appear in ugyfel_utca_hsz instead of the contact fields.
                    "OR iratok.ugyfel_utca_hsz like '%" + sqlEscape(_ugyfel_adat.Text) + "%') ";

            }
            if (_ugyintezo_user_id.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.ugyintezo_user_id='" + sqlEscape(_ugyintezo_user_id.Value) + "' ";
            }



            if (_targyszavak_id.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.targyszavak_id='" + sqlEscape(_targyszavak_id.Value) + "' ";
            }
            if (ugyirat_targya.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.ugyirat_targya like '%" + sqlEscape(ugyirat_targya.Text) + "%' ";
            }

            if (_irattari_tetel_id.irattari_tetelszam.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.irattari_tetel_id='" + sqlEscape(_irattari_tetel_id.irattari_tetelszam.Value) + "' ";
            }

            if (ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.win_irat_helye_id=" + ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value + " ";
            }

            if (_birtoklo_user_id.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.birtoklo_user_id='" + sqlEscape(_birtoklo_user_id.Value) + "' ";
            }


            if (nyitott.Checked == true)
            {
                sqlstr = sqlstr + "AND isNull(iratok.lezarva,'0')<>1 ";
            }
            if (storno.Checked == true)
            {
                sqlstr = sqlstr + "AND iratok.storno='true' ";
            }
            else
            {
                sqlstr = sqlstr + "AND (iratok.storno='false' OR iratok.storno is NULL) ";
            }



            DateTime akt = System.DateTime.Now;
            DateTime date1 = new DateTime(System.DateTime.Now.Year, 1, 1, 0, 0, 0);
            DateTime date2 = new DateTime(System.DateTime.Now.Year + 1, 1, 1, 0, 0, 0);
            if (_targyev.Checked == true)
            {
                // This check uses the arrival or dispatch date rather than Ido; either date
                // falling within the current year is enough.
                sqlstr = sqlstr + "AND ( (iratok.beerkezes_idopontja between '" + C.ObjectToSQLstring(date1) + "' and '" + C.ObjectToSQLstring(date2) + "')  OR (iratok.expedialas_idopontja between '" + C.ObjectToSQLstring(date1) + "' and '" + C.ObjectToSQLstring(date2) + "') ) ";
            }

            if (_elozoEvek.Checked == true)
            {
                // Either date before this year is enough; null dates are excluded so they never
                // count as earlier.
                sqlstr = sqlstr + "AND ( (iratok.beerkezes_idopontja <'" + C.ObjectToSQLstring(date1) + "' AND iratok.beerkezes_idopontja is not null) OR (iratok.expedialas_idopontja<' " + C.ObjectToSQLstring(date1) + "'AND iratok.expedialas_idopontja is not null) ) ";
            }


            if (_idegen_iktatoszam.Value != null)
            {
                // The foreign number may match anywhere in the field, while the arrival id below
                // must match from its start.
                sqlstr = sqlstr + "AND iratok.kuldo_iktatoszama like '%" + sqlEscape(_idegen_iktatoszam.Text) + "%' ";
            }
            if (erkeztetesi_azonosito.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.erkeztetesi_azonosito like '" + sqlEscape(erkeztetesi_azonosito.Text) + "%' ";
            }
            if (_irat_tipusa_id_torzsadatok.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.irat_tipusa_id='" + sqlEscape(_irat_tipusa_id_torzsadatok.Value) + "' ";
            }
            if (megjegyzes.Value != null)
            {
                    // The note text is searched in both the note and the document subject.
                    sqlstr = sqlstr + "AND (iratok.megjegyzes like '%" + sqlEscape(megjegyzes.Text) + "%' OR iratok.irat_targya LIKE '%" + sqlEscape(megjegyzes.Text) + "%')";
            }
            if (_irat_iranya.Value != null)
            {
                // The option values come from the option set's items; when no item is chosen Value
                // is null and this filter is skipped.
                sqlstr = sqlstr + "AND iratok.irat_iranya=" + _irat_iranya.Value;
            }
            if (vonalkod.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.vonalkod='" + sqlEscape(vonalkod.Text) + "' ";
            }
            if (_irat_jellege.Value != null)
            {
                // The boolean value becomes the text True or False, which SQL Server converts when
                // comparing it with a bit column.
                sqlstr = sqlstr + "AND iratok.irat_jellege='" + sqlEscape(_irat_jellege.Value) + "' ";
            }
            if (kuldo_adatai_nev.Value != null)
            {
                sqlstr = sqlstr + "AND iratok.kuldo_adatai_nev like '%" + sqlEscape(kuldo_adatai_nev.Value) + "%' ";
            }
            if (cimzett.Value != null)
            {
                // Only the alphabetically first recipient of each document is compared, because
                // the join supplies one name per document.
                sqlstr = sqlstr + "AND cimzettek.nev like '%" + sqlEscape(cimzett.Value) + "%' ";
            }
            if (_beerkezes_idopontja_low.Value != null)
            {
                // Dates are formatted as yyyy/MM/dd in the invariant culture, so the literal does
                // not depend on the user's locale.
                sqlstr = sqlstr + "AND Ido>='" + Convert.ToDateTime(_beerkezes_idopontja_low.Value).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' ";
            }
            if (_beerkezes_idopontja_high.Value != null)
            {
                // One day is added, so choosing day D keeps documents up to the following midnight
                // and the whole of day D is included.
                sqlstr = sqlstr + "AND Ido<='" + Convert.ToDateTime(_beerkezes_idopontja_high.Value).AddDays(1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' ";
            }

            sqlstr = sqlstr + "Order By Ido DESC, iratok.foszam DESC";
            myDB_result.mySetRefillTable(sqlstr, "simple_iratok");

            if (myDB_result.mySet.Tables["simple_iratok"].Rows.Count > 99)
                lblRowCountInfo.Text = "Talalatok száma több mint 100, megjelenitve:100 db szűkítse a feltételeket!";
            else
                lblRowCountInfo.Text = "Találatok száma: " + myDB_result.mySet.Tables["simple_iratok"].Rows.Count.ToString();
                
            UI.UI_CritizerIRATOK_UGYIRATOK_TO_LISTAZASRA_ForActUser(myDB_result.mySet.Tables["simple_iratok"]);

            resultTableIratForSimple = myDB_result.mySet.Tables["simple_iratok"];

            // The old view is disposed before a new one is made over the refilled table.
            if (ViewResultIratForSimple != null) { ViewResultIratForSimple.Dispose(); }
            ViewResultIratForSimple = new DataView(resultTableIratForSimple);
            // Sorts by the column alias, matching the query order, so the grid's order stays the
            // same after the icon columns are added.
            ViewResultIratForSimple.Sort = "Idő DESC, foszam DESC";
                                                                  
                                                                   
            //Convert ids to win local names
            DataBaseEngine.IratHelyeFunkciokConvertIdtoNev(resultTableIratForSimple, "Irat helye");

            // Here the icon columns are named I, Z and T directly, not 1, 2 and 3 as in case mode.
            if (!resultTableIratForSimple.Columns.Contains("I"))
            {
                resultTableIratForSimple.Columns.Add("I", Type.GetType("System.Object"));
                resultTableIratForSimple.Columns.Add("Z", Type.GetType("System.Object"));
                resultTableIratForSimple.Columns.Add("T", Type.GetType("System.Object"));
            }
            foreach (DataRow dr in resultTableIratForSimple.Rows)
            {
                if (dr["irat_iranya"] == System.DBNull.Value)
                {
                    dr["I"] = e_iktat.Properties.Resources.grid_bejovo_irat;
                }
                else if ((int)dr["irat_iranya"] == 1)
                {
                    dr["I"] = e_iktat.Properties.Resources.grid_bejovo_irat;
                }
                else if ((int)dr["irat_iranya"] == 2)
                {
                    dr["I"] = e_iktat.Properties.Resources.grid_kimeno_irat;
                }
                else if ((int)dr["irat_iranya"] == 3)
                {
                    dr["I"] = e_iktat.Properties.Resources.grid_belso_irat;
                }
                if (dr["lezarva"] == System.DBNull.Value) dr["Z"] = null;
                else if ((bool)dr["lezarva"] == true)
                {
                    dr["Z"] = e_iktat.Properties.Resources.grid_lezart_ikon;
                }
                if (dr["irat_jellege"] == System.DBNull.Value)
                {
                    dr["T"] = e_iktat.Properties.Resources.grid_papiralapu;
                }
                else if ((bool)dr["irat_jellege"] == false)
                {
                    dr["T"] = e_iktat.Properties.Resources.grid_papiralapu;
                }
                else if ((bool)dr["irat_jellege"] == true)
                {
                    dr["T"] = e_iktat.Properties.Resources.grid_elektronikus;
                }
            }
            resultTableIratForSimple.AcceptChanges();

            // Replaces the DataSet binding of case mode; the flat grid has a single band.
            gridResult.DataSource = ViewResultIratForSimple;

            // Takes the column list twice, followed by widths in the same order: 20 for each icon
            // column, then 80, 80, 120, 200, 120 and 80.
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridResult, new System.Collections.ArrayList() { "I", "Z", "T", "Iktatószám", "Idő", "Ügyirat tárgy", "Tárgy", "Ügyintéző", "Irat helye" },
                                                                                             new System.Collections.ArrayList() { "I", "Z", "T", "Iktatószám", "Idő", "Ügyirat tárgy", "Tárgy", "Ügyintéző", "Irat helye" },
                                                                                             new System.Collections.ArrayList() { 20, 20, 20, 80, 80, 120, 200, 120, 80 });
            gridResult.Font = new System.Drawing.Font(gridResult.Font.FontFamily, 8.0f, System.Drawing.FontStyle.Regular);
            gridResult.DisplayLayout.Override.DefaultRowHeight = 50;

            // These two widths are set after the helper call, so they are the values left in
            // effect.
            gridResult.DisplayLayout.Bands[0].Columns["Tárgy"].Width = 80;
            gridResult.DisplayLayout.Bands[0].Columns["Ügyirat tárgy"].Width = 100;
            foreach (UltraGridColumn column in gridResult.DisplayLayout.Bands[0].Columns)
                column.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
        }

        /// <summary>
        /// Delete or Backspace clears the selection, which makes the combo's Value null and drops
        /// its filter from the next search.
        /// </summary>
        private void ComboEditors_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyCode == System.Windows.Forms.Keys.Delete) | (e.KeyCode == System.Windows.Forms.Keys.Back))
            {
                ((Infragistics.Win.UltraWinEditors.UltraComboEditor)(sender)).SelectedIndex = -1;
            }
        }


        private void btnDoKeres_Click(object sender, EventArgs e)
        {
            doKeres();
        }

        /// <summary>
        /// Runs only after setCombos. It clears the chosen book, reloads the books for the new
        /// year, and reloads the records selector for years after 2000. A null or non-int value
        /// makes the cast throw, and the empty catch ignores it.
        /// </summary>
        private void _iktatokony_ev_ValueChanged(object sender, EventArgs e)
        {
            if (!inited)
                return;
            this._iktatokonyv_nev.Value = null;
            loadIktatokonyvTable();
            try
            {
                if ((int)_iktatokony_ev.Value > 2000)
                {
                    _irattari_tetel_id.ReloadIrattariByActEv((int)_iktatokony_ev.Value);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears every field in the three group boxes and in the selector's box. It then nulls the
        /// option sets and the combos inside the child controls, and unbinds the grid. Setting the
        /// year afterwards fires the year handler, which reloads the books once inited is true.
        /// </summary>
        protected internal void delFilterFields(bool setIktatokonyvThisYear)
        {
            C.clearCtrlValues(this.ultraGroupBox1, this.ultraGroupBox3, this.ultraGroupBox4, this._irattari_tetel_id.ultraGroupBoxMain);

            this._irat_iranya.Value = null;
            this._irat_jellege.Value = null;

            this._irattari_tetel_id.agazati_besorolas.Value = null;
            this._irattari_tetel_id.irattari_tetelszam.Value = null;
            this.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = null;
         
            cimzett.Value = null;

            lblRowCountInfo.Text = "-";
      
            gridResult.DataSource = null;
            if (setIktatokonyvThisYear)
                this._iktatokony_ev.Value = System.DateTime.Now.Year;
        }
        
        private void gridResult_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
              selectOnGrid();
        }

        /// <summary>
        /// Replaces the selection with the double-clicked row while events are suppressed, then
        /// notifies the dialog exactly once.
        /// </summary>
        private void gridResult_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            TiltEvent = true;
            gridResult.Selected.Rows.Clear();
            gridResult.Selected.Rows.Add(e.Row);
            TiltEvent = false;

            selectOnGrid();
        }
        /// <summary>
        /// Works in both modes because case rows and flat rows both have an id column; in case mode
        /// that id belongs to the case's first document. From it, the case id and both numbers are
        /// looked up through CEiktat before the dialog is told.
        /// </summary>
        private void selectOnGrid()
        {
            if (gridResult.Selected.Rows.Count == 0 || TiltEvent)
                return;
            System.Data.DataRowView row = (System.Data.DataRowView)gridResult.Selected.Rows[0].ListObject;
            Program.KERESO_DLG.SELECTEDS.selected_irat_id = (Guid)row["id"];
            Program.KERESO_DLG.SELECTEDS.seleceted_ugyirat_id = CEiktat.getIratUgyirataID(Program.KERESO_DLG.SELECTEDS.selected_irat_id);
            Program.KERESO_DLG.SELECTEDS.selected_ugyirat_iktatoszam = CEiktat.getIktatoszam_Or_ErkeztetAzon_FromIratGuid(Program.KERESO_DLG.SELECTEDS.seleceted_ugyirat_id);
            Program.KERESO_DLG.SELECTEDS.selected_irat_iktatoszam = CEiktat.getIktatoszam_Or_ErkeztetAzon_FromIratGuid(Program.KERESO_DLG.SELECTEDS.selected_irat_id);
            Program.KERESO_DLG.DO_AfterKersoSelected();
        }
        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// Opens a modal dialog that receives the grid itself as its source.
        /// </summary>
        private void btnShowVerticalGRid_Click(object sender, EventArgs e)
        {
            dlgDatasOnVerticalGridIratKereso dlg = new dlgDatasOnVerticalGridIratKereso("Ügyirat részletes adatai");
            dlg.ACT_GridSource = gridResult;
            dlg.ShowDialog();
        }
        /// <summary>
        /// A single click only selects the clicked row; with events suppressed during the change,
        /// the dialog is not notified.
        /// </summary>
        private void gridResult_ClickCell(object sender, ClickCellEventArgs e)
        {
            TiltEvent = true;
            gridResult.Selected.Rows.Clear();
            gridResult.Selected.Rows.Add(e.Cell.Row);
            TiltEvent = false;
        }
    }
}
