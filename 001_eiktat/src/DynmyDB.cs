/*
 * Keeps one SqlConnection and one DataSet cache for the program's SQL Server access. The ad hoc
 * methods (backSQL, doSQL, doSQLBackErr, doSQLNoErr) build a fresh SqlCommand on myConn, open it
 * if it is closed, and leave their results in the public eredmeny fields or myRead. mySetCreate
 * must run before any mySet method, since it builds the shared myComm, myAdapter, myBuilder and
 * DataSet that table loading, relations and row writing all use. The row-writing methods take only
 * the Added, Modified or Deleted rows with GetChanges and aim the adapter's select text at the
 * table so a new SqlCommandBuilder can generate the write commands. They then call Update,
 * optionally notify ChkUp and Analitka, and finish with AcceptChanges, with expression columns
 * parked in tmpCols meanwhile. doStoredProcedure and the OCR helpers open their own connection
 * from Program.g_ConnectionString.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using log4net;

namespace e_iktat
{
	/// <summary>
	/// Holds connection, command, adapter and cache state in instance fields, so each instance is
	/// used by one caller sequence at a time: every call overwrites sqlComm, myComm's text or
	/// myBuilder.
	/// </summary>
	public class DynmyDB
	{
        /// <summary>
        /// Only the OCR methods use this logger; they log the failure and then rethrow it.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(DynmyDB));

        /// <summary>
        /// Set by doSQL mode 2 and mode 4 to the raw ExecuteScalar result, or null after a failed
        /// query.
        /// </summary>
        public object eredmeny;
        /// <summary>
        /// Row count from doSQL mode 1, or the converted scalar from mode 2 (-1 when the value does
        /// not convert).
        /// </summary>
        public int eredmenyInt;
        public string eredmenyString;
		/// <summary>
		/// Filled by doSQL mode 3; the reader owns myConn until the caller closes it.
		/// </summary>
		public SqlDataReader myRead;
		public DataSet mySet;
		public DataTable myTable;
		public DataRow myRow;
		public DataColumn myCol;
		/// <summary>
		/// Ten slots allocated in the constructor and filled by callers; dbgViews reads slots 0 to
		/// its idx argument.
		/// </summary>
		public DataView[] myViews;                                          //adottszűrésű nézetek
		public DataViewManager mySetView;
		/// <summary>
		/// Shared scratch list: the write methods fill it and restoreTmpCols empties it, so it is
		/// empty between calls.
		/// </summary>
		private ArrayList tmpCols;                                          //lehetséges hogy bizonyos kalkulációhoz idiglenesen hozzáadjuk egy táblához az oszlopot, utána törölni fogjuk. Itt fogjuk ezeket tárolni

		private string connStr;

		/// <summary>
		/// Created in the constructor but not opened; each method opens it on demand by testing
		/// State == 0 (Closed).
		/// </summary>
		public	SqlConnection myConn;
		/// <summary>
		/// Replaced on every ad hoc call; doSQL sets it before dispatching, and the mode methods
		/// read it.
		/// </summary>
		private SqlCommand sqlComm;
		/// <summary>
		/// myAdapter is built around this command, so it is also myAdapter.SelectCommand: assigning
		/// myAdapter.SelectCommand.CommandText elsewhere changes this object's text too.
		/// </summary>
		private SqlCommand myComm;
		/// <summary>
		/// Rebuilt after each change of select text so the insert, update and delete commands it
		/// generates match that select.
		/// </summary>
		private SqlCommandBuilder myBuilder;
		public SqlDataAdapter myAdapter;
		private DataRelation myRelation;

		// The mode of doSQL under the names the callers use: 1 runs a command (eredmenyInt = rows
		// affected), 2 reads a scalar (eredmeny and eredmenyInt).
		public static class ExpectedReturnEnum { public const int returnsAffectedRowsCount = 1, returnsHasRows = 2; }
		/// <summary>
		/// Values 1 and 2 match doSQL's command and scalar modes.
		/// </summary>
		public enum doSQL_Tipus { COMMAND = 1, SCALAR_VALUE = 2 }
		/// <summary>
		/// Each of these constants is 2, the value doSQL treats as its integer-scalar mode.
		/// </summary>
		public static class sqlresIF { public const int EredmenyINT = 2; }
		public static class resultValueType { public const int eInt = 2; }
		public static class COMMAND_TYPE { public const int EXECUTE_RESULT = 2; }
		public static class csuptype { public const int nagybetuhiba = 2; }

		/// <summary>
		/// Table of parent-to-child lookup settings read by getOrRefreshChildRowsFromMyProps; only
		/// consulted when myPropsAdded is true.
		/// </summary>
		private DataTable myProps;
		private bool myPropsAdded;
		/// <summary>
		/// Must be set before mySetCreate, because that is where ChkUp gets created; the write
		/// methods then report changes through ChkUp.
		/// </summary>
		public bool ChkUpOtherUpdatesEnabled;				//kapcsoló: illeszkedések 
		private ChkUpOtherUpdates ChkUp;


		/// <summary>
		/// chkup only sets ChkUpOtherUpdatesEnabled; the ChkUp object itself is built later, in
		/// mySetCreate.
		/// </summary>
		public DynmyDB(string connStrIn, bool chkup = false) {

			myViews = new DataView[10];     
			
			connStr=connStrIn;
			myConn = new SqlConnection(connStr);
			ChkUpOtherUpdatesEnabled = chkup;
		} //DynmyDB

		public void myDBclose() {
			myConn.Close();
		}//myDBClose

		//takarítás
		public void Dispose()
		{
			// Closes before disposing so an open connection is released even though myConn is
			// disposed again below.
			if (myConn.State == ConnectionState.Open) myConn.Close();
			if (mySet != null) mySet.Dispose();
			if (myAdapter != null) myAdapter.Dispose();
			if (myComm != null) myComm.Dispose();
			if (myConn != null) myConn.Dispose();
			if (ChkUp != null) ChkUp.Dispose();
		}


		/// <summary>
		/// Returns true when the query yields at least one row; a failing query also returns false,
		/// so an error and an empty result look the same.
		/// </summary>
		public bool backSQL(string SQL) {
			bool hasRows = false;
			
			if (myConn.State==0) {
				myConn.Open();
			}

			sqlComm = new SqlCommand();
			sqlComm.CommandText = SQL;
			sqlComm.Connection = myConn;
			try {
				if (sqlComm.ExecuteReader().HasRows) hasRows=true;
			} 
			catch (Exception) { hasRows = false; }
			myConn.Close();
			return hasRows;
		}
		/// <summary>
		/// mode picks the execution style: 1 non-query, 2 integer scalar, 3 reader, 4 string
		/// scalar. Any other value runs nothing, and myConn stays open if it was opened here.
		/// </summary>
		public void doSQL(string SQL, int mode = 2) {
			if (myConn.State == 0) {
				myConn.Open();
			}
			
			sqlComm = new SqlCommand();
			// A timeout of 0 lets the command run without a time limit.
			sqlComm.CommandTimeout = 0;
			sqlComm.CommandText = SQL;
			sqlComm.Connection = myConn;
			switch (mode) {
					case 1:
						mode1();
						break;
					case 2:
						mode2();
						break;
					case 3:
						mode3();
						break;
					case 4:
						mode4();
						break;
			} //switch
		
		} //doSql

		/// <summary>
		/// A failed command leaves eredmenyInt at its previous value, as it is not reset first.
		/// Example: an UPDATE touching 3 rows sets it to 3.
		/// </summary>
		private void mode1() {
			try {
				eredmenyInt = sqlComm.ExecuteNonQuery();
			} catch ( Exception ee) {
				C.msg(ee.Message + " \n" + sqlComm.CommandText);
			}
			myConn.Close();
		} //mode1

		private void mode2() {
			// Reset first so values from an earlier call cannot survive a failed query.
			eredmeny = null;
			eredmenyInt = -1;
			try {
				eredmeny = sqlComm.ExecuteScalar();
			}
			catch (Exception ee) {
				MessageBox.Show(ee.Message + "\n" + sqlComm.CommandText);
			}
			try {
				// Trace: a scalar of 5 gives 5; a DBNull or non-numeric text makes the conversion
				// throw, giving -1; a null eredmeny (no rows, or a failed query) converts to 0.
				eredmenyInt = Convert.ToInt32(eredmeny);
			} 
			catch (Exception ) {
				eredmenyInt = -1;
			}
			myConn.Close();
		} //mode2

		/// <summary>
		/// On success the connection stays open, and closing myRead closes it through
		/// CommandBehavior.CloseConnection. On failure myRead stays null and the connection is
		/// closed here.
		/// </summary>
		private void mode3() {
			myRead = null;
			try {
				myRead = sqlComm.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch (Exception ee) {
				MessageBox.Show(ee.Message);
			}
			if (myRead == null) myConn.Close();
		} //mode3

		private void mode4() {
			eredmeny = null;
			eredmenyString = "";
			try {
				eredmeny = sqlComm.ExecuteScalar();
			}
			catch (Exception ee) {
				MessageBox.Show(ee.Message + "\n" + sqlComm.CommandText);
			}
			try {
				// Convert.ToString gives "" for both null and DBNull, so a missing value and a
				// failed query both end as an empty string; 42 becomes "42".
				eredmenyString = Convert.ToString(eredmeny);
			} 
			catch (Exception ) {
				eredmenyString = "";
			}
			myConn.Close();
		} //mode4

		/// <summary>
		/// Returns the outcome as text instead of throwing: a failure prefix with the upper-cased
		/// error, or a success prefix with the upper-cased SQL. Callers can tell the two apart only
		/// by the text.
		/// </summary>
		public string doSQLBackErr(string SQL) {
			if (myConn.State==0) {
				myConn.Open();
			}
			
			sqlComm = new SqlCommand();
			sqlComm.CommandText = SQL;
			sqlComm.CommandTimeout = 0;
			sqlComm.Connection = myConn;
			try {
				sqlComm.ExecuteNonQuery();
			}
			catch (Exception ee) {
				myConn.Close();
				return "Sikertelen művelet: "+ee.Message.ToUpper();
			}
			myConn.Close();
			return "sikeres művelet: "+SQL.ToUpper();		

		} //dosqlBackerr

		/// <summary>
		/// All errors are swallowed and the return is "" in every case, so the caller cannot see
		/// whether the statement ran.
		/// </summary>
		public string doSQLNoErr(string SQL) {
			if (myConn.State==0) {
				myConn.Open();
			}

			sqlComm = new SqlCommand();
			sqlComm.CommandText = SQL;
			sqlComm.CommandTimeout = 0;
			sqlComm.Connection = myConn;
			try {
				sqlComm.ExecuteNonQuery();
			}
			catch (Exception ) {
			}
			myConn.Close();
			return "";
		} //dosqlBackerr

		/// <summary>
		/// Must run before any mySet method. It replaces the DataSet, adapter and builder, so
		/// tables loaded earlier are no longer reachable through mySet.
		/// </summary>
		public void mySetCreate() {
			if (myConn.State==0) {
				try {
					// A failed open only produces a warning; setup continues, and the next Fill
					// tries to open the connection again.
					myConn.Open();
				} catch (Exception ee) {
					C.warningMsg("Hiba az adatbázis megnyitása során!\n" + ee.Message + "\n Adatbázis: " + myConn.DataSource);
				}
			}

			myComm = new SqlCommand();
			myComm.CommandText ="";
			myComm.CommandTimeout = 0;
			myComm.Connection = myConn;
			// The adapter takes myComm as its SelectCommand, so later text changes on either name
			// affect the same command.
			myAdapter =new SqlDataAdapter(myComm);
			myBuilder = new SqlCommandBuilder(myAdapter);

			mySet = new DataSet();
			mySetView = mySet.DefaultViewManager;


			// Clears myPropsAdded, which keeps child-row lookups off until myProps is set up.
			getMyProps();

			if (ChkUpOtherUpdatesEnabled)
				ChkUp = new ChkUpOtherUpdates(this, connStr);


			tmpCols = new ArrayList();
      
		}

		public void mySetAddTable(string SQL, string tabla) {
			// An existing table is left as it is, so calling this twice never refreshes it; use
			// mySetRefillTable for that.
			if (mySet.Tables.IndexOf(tabla) != -1) return;

			myComm.CommandText = SQL;
			myComm.Connection = myConn;
			myComm.CommandTimeout = 0;

			try {
				// Fill opens and closes the connection itself only when it starts closed; the
				// Close below covers the case where myConn was already open.
				myAdapter.Fill(mySet, tabla);
			}
			catch (Exception ee) {
				C.warningMsg("Hiba az adatbázis olvasása során!\n" + ee.Message + "\n Parancs: " + SQL);
			}
			
			myConn.Close();
		} //mySetAddTable

		/// <summary>
		/// Neither checks whether the table exists nor closes the connection. Filling an existing
		/// table adds the rows to it, matching existing rows by primary key where the table has
		/// one.
		/// </summary>
		public void mySetAddTableMerge(string SQL , string tabla) {
			myComm.CommandText =SQL;
			myComm.Connection = myConn;
			myAdapter.Fill(mySet,tabla);
		} //mySetAddTable

		public void mySetRefillTable(string SQL, string tabla) {
			// Clearing first keeps old rows from mixing with the reloaded ones; a missing table is
			// created by Fill.
			if (mySet.Tables.Contains(tabla))
				mySet.Tables[tabla].Rows.Clear();
			myComm.CommandText = SQL;
			myComm.Connection = myConn;
			myComm.CommandTimeout = 0;
			myAdapter.Fill(mySet, tabla);
			myConn.Close();
		} //mySetRefillTable

		/// <summary>
		/// Removing a name that is not present throws, and that is ignored here, so the call does
		/// nothing in that case.
		/// </summary>
		public void mySetDelTable(string tabla) {
			try {
				mySet.Tables.Remove(tabla);
			}
			catch (Exception ) { }
		}

		public void mySetRemoveAllTable() {
			// Iterates over a copy because removing tables while enumerating mySet.Tables itself
			// would throw.
			foreach (DataTable dtbl in new ArrayList(mySet.Tables))
			{
				mySet.Tables.Remove(dtbl.TableName);				
			}
				
		}
		
		public void mySetReLoadAllTables() {
			foreach (DataTable dtbl in mySet.Tables)
			{
				dtbl.Rows.Clear();
				// Reloads every table with a plain select of its own name, so this only works for
				// tables named after a database table; any custom select used at load time is not
				// reused.
				string mySQL = "Select * From " + dtbl.TableName;
				myComm.CommandText = mySQL;
				myComm.Connection = myConn;
				myAdapter.Fill(mySet, dtbl.TableName);

			}
		}


		//Currenttableban levő aktuális sorok  add vagy up vagy del táblákban insertálódnak
		public void mySetAddRow(string tabla, bool setSys = false, bool doAnalitika = false) {

			//1/ ID generálás azoknál a soroknál amiknek nincsen még ID-ja

			DataTable tmpTab;

			//ideiglenes kalk. cols kiszedése

			foreach (DataColumn dc in mySet.Tables[tabla].Columns)
			{
				// Columns with an Expression are collected first and removed in a second loop,
				// because removing during the foreach over Columns would throw.
				if (dc.Expression != "")
					tmpCols.Add(dc);
			}
			foreach (DataColumn dc in tmpCols)
				mySet.Tables[tabla].Columns.Remove(dc.ColumnName);
			// ideiglenes kalk cols kiszedése vége

			//2/ IT mezők is bekerülnek a changesbe hogy update-elés közben be tudja a rendszerbe tölteni.
			if (mySet.Tables[tabla].Columns.Contains("id")) {				//mychange hogy generálni lehessen ID-t elp2 miatt
				// Only rows whose id is still null get a new Guid; rows that already have an id
				// are left alone.
				foreach (DataRow dr in mySet.Tables[tabla].Select("id is null"))
					dr["id"] = System.Guid.NewGuid();
			}
			
			// GetChanges returns null when no row is in the Added state, so nothing is written and
			// the expression columns removed above are added back before returning.
			tmpTab = mySet.Tables[tabla].GetChanges(DataRowState.Added);
			if (tmpTab == null) { restoreTmpCols(mySet.Tables[tabla]); return; }

			//3/ Update & Select $eiktat_kiegészitő-s rendszer

			if (tabla == "iratok") {
				// iratok gets a fixed column list, so the generated insert covers exactly those
				// columns.
				myAdapter.SelectCommand.CommandText = EIKTAT_getIratokSelectIdoNone();    					//insertáljuk az iratokat
			}
			else {
				myAdapter.SelectCommand.CommandText = "SELECT * FROM " + tabla;								//role-ok ast. azért kell hg utána lehessen updtolni
			}
			// SetAllValues = false makes generated updates set only the changed columns;
			// CompareRowVersion bases the concurrency check on a row-version column when the table
			// has one.
			myBuilder = new SqlCommandBuilder(myAdapter);
			myBuilder.SetAllValues = false;
			myBuilder.ConflictOption = ConflictOption.CompareRowVersion;

			//4/ SYS mezők beállítása

			if (setSys)	{ setSysFields(mySet.Tables[tabla]); tmpTab = mySet.Tables[tabla].GetChanges(DataRowState.Added); }


			//5/ Adatbázis update

			try {
				// Update runs on the GetChanges copy, so the rows in mySet stay Added until
				// AcceptChanges at the end of this method. A failure is only shown, and the method
				// carries on.
				myAdapter.Update(tmpTab);
			}
			catch (Exception ee) {
				MessageBox.Show(ee.Message + "\n" + myAdapter.SelectCommand.CommandText + "\n" + myBuilder.GetInsertCommand().CommandText + "\n ADD tgf!");
			}
				
			//illeszkedés kiegészítő
			if ( (tmpTab.Rows.Count == 1) && (ChkUpOtherUpdatesEnabled ) ) {					//egyesével insertálhatjuk csak
				// A single insert is announced with the row's own int ID, as an update is, or with 0
				// (the whole table) when the row has none.
				ChkUp.WriUpdateTableChanges(tabla, chkUpId(tmpTab.Rows[0]), "add");				
			}
			// After a bulk insert the whole table is reloaded through the adapter's current
			// select, with 0 sent to ChkUp to mean all rows.
			if (tmpTab.Rows.Count > 1) {														//tömeges módosítás/beszúrás
				
				// The table is cleared before Fill so the inserted rows are not kept twice.
				// Expression columns are still detached at this point and come back through
				// restoreTmpCols.
				mySet.Tables[tabla].Rows.Clear();
				myAdapter.Fill(mySet.Tables[tabla]);

				if ( (ChkUpOtherUpdatesEnabled )) {
					ChkUp.WriUpdateTableChanges(tabla, 0, "add");
				}
			}

			//set childRows
			if (mySet.Tables[tabla].DisplayExpression == "true")
				getOrRefreshChildRowsFromMyProps(mySet.Tables[tabla]);
			
			//Analitika
			if (doAnalitika)
				Analitka.doANALITIKA(mySet.Tables[tabla], Analitka.comeFrom.add);

			//ideiglenes kalk. cols beállítása
			restoreTmpCols(mySet.Tables[tabla]);
			//mychange  acceptchanges nélkül nem viszi fel 1/7 elp2-elméltált miatt sem updatelődik
			mySet.Tables[tabla].AcceptChanges();
		}

        /// <summary>
        /// Writes the Added rows of tabla without expression-column handling, id generation, system
        /// fields, notification or reload, and then accepts all changes in the table.
        /// </summary>
        public void mySetAddRowQuickForConverters(string tabla)
        { //az egyetlen különbség hogy nem updateli a legutolsó rekordot hanem újrafeltölti a tabla teljes tartalmát

            //Iktatokonyv Tárgyszavak stb duplázás miatt

            DataTable tmpTab;

            // Returns when there is nothing to insert; nothing is accepted in that case.
            tmpTab = mySet.Tables[tabla].GetChanges(DataRowState.Added);
            if (tmpTab == null) return;

            if (tabla == "iratok")
            {
                myAdapter.SelectCommand.CommandText = EIKTAT_getIratokSelectIdoNoneNemhasznaltMezokKi();    					//insertáljuk az iratokat
            }
            else
            {
                myAdapter.SelectCommand.CommandText = "SELECT * FROM " + tabla;								//role-ok ast. azért kell hg utána lehessen updtolni
            }
            myBuilder = new SqlCommandBuilder(myAdapter);
            myBuilder.SetAllValues = false;
            myBuilder.ConflictOption = ConflictOption.CompareRowVersion;

            try
            {
                // After a failed insert the AcceptChanges below still runs, so the rows are then
                // marked Unchanged in mySet.
                myAdapter.Update(tmpTab);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\n" + myAdapter.SelectCommand.CommandText + "\n" + myBuilder.GetInsertCommand().CommandText + "\n ADD tgf!");
            }

            //lezáró
            mySet.Tables[tabla].AcceptChanges();
        }
        
            /// <summary>
            /// Same as mySetAddRowQuickForConverters, except that for iratok the select text is the
            /// top 0 list, which gives the builder the schema without rows.
            /// </summary>
            public void mySetAddRowQuickForConvertersIratok(string tabla)
        { //az egyetlen különbség hogy nem updateli a legutolsó rekordot hanem újrafeltölti a tabla teljes tartalmát

            //Iktatokonyv Tárgyszavak stb duplázás miatt

            DataTable tmpTab;

            tmpTab = mySet.Tables[tabla].GetChanges(DataRowState.Added);
            if (tmpTab == null) return;

            if (tabla == "iratok")
            {
                myAdapter.SelectCommand.CommandText = EIKTAT_getIratokSelectNullaIdoNoneNemhasznaltMezokKi();    					//insertáljuk az iratokat
            }
            else
            {
                myAdapter.SelectCommand.CommandText = "SELECT * FROM " + tabla;								//role-ok ast. azért kell hg utána lehessen updtolni
            }
            myBuilder = new SqlCommandBuilder(myAdapter);
            myBuilder.SetAllValues = false;
            myBuilder.ConflictOption = ConflictOption.CompareRowVersion;

            try
            {
                myAdapter.Update(tmpTab);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\n" + myAdapter.SelectCommand.CommandText + "\n" + myBuilder.GetInsertCommand().CommandText + "\n ADD tgf!");
            }

            //lezáró
            mySet.Tables[tabla].AcceptChanges();
        }
        

		//Currenttableban levő aktuális sorok  add vagy up vagy del táblákban insertálódnak
		public void mySetUpdateRow(string tabla, bool setSys = false, bool doAnalitika = false) {

			//1/ ideiglenes kalk. mezők pl konvertálás kiiratása miatt
			DataTable tmpTab;

			//ideiglenes kalk. cols kiszedése

			foreach (DataColumn dc in mySet.Tables[tabla].Columns)
			{
				// Expression columns are collected, then removed in a separate loop, as in
				// mySetAddRow.
				if (dc.Expression != "")
					tmpCols.Add(dc);
			}
			foreach (DataColumn dc in tmpCols)
				mySet.Tables[tabla].Columns.Remove(dc.ColumnName);
			// ideiglenes kalk cols kiszedése vége



			//2/ DB UPDATE

			tmpTab = mySet.Tables[tabla].GetChanges(DataRowState.Modified);
			// Only rows in the Modified state are sent. With none, the expression columns are
			// restored and the method returns.
			if (tmpTab == null) { restoreTmpCols(mySet.Tables[tabla]); return; }	
			
			// Opening here means Update finds the connection open and leaves it open afterward.
			if (myConn.State.ToString() == "Closed")
				myConn.Open();			
					
			if (tabla=="iratok") {
				myAdapter.SelectCommand.CommandText = EIKTAT_getIratokSelectIdoNone();    					//insertáljuk az iratokat
			}
			else {
				myAdapter.SelectCommand.CommandText = "SELECT * FROM " + tabla;								//role-ok ast. azért kell hg utána lehessen updtolni
			}
			//3/ Update & Select $eiktat_kiegészitő-s rendszer

			myBuilder.Dispose();
			// The old builder is disposed before the new one is attached to the same adapter.
			myBuilder = new SqlCommandBuilder(myAdapter);
			myBuilder.SetAllValues = false;
			myBuilder.ConflictOption = ConflictOption.CompareRowVersion;

			//4/ SYS mezők beállítása

			if ( setSys ) { setSysFields(mySet.Tables[tabla]); tmpTab = mySet.Tables[tabla].GetChanges(DataRowState.Modified); }
			

				try {
					myAdapter.Update(tmpTab);
					// Notification runs only after a successful Update. One changed row is sent
					// with its own ID when that is an int, else 0; more than one is sent as 0,
					// meaning the whole table.
					if ((ChkUpOtherUpdatesEnabled) & (tmpTab.Rows.Count!=0)) {
						if (tmpTab.Rows.Count==1)
						{
                            ChkUp.WriUpdateTableChanges(tabla, chkUpId(tmpTab.Rows[0]), "up");
                        }
						if (tmpTab.Rows.Count>1) {
							ChkUp.WriUpdateTableChanges(tabla, 0, "up");
						}
					}
				} catch (Exception ee) {
					// After a failure the remaining steps still run, including AcceptChanges, so
					// the rows are marked Unchanged in mySet.
					C.msg(ee.Message + "\n Update tgf!");
				}
			
			
			//5/ ChildRows (iratok-nál lezárt, lezárhasó, elvegzett miatt)

			if (mySet.Tables[tabla].DisplayExpression == "true")
				getOrRefreshChildRowsFromMyProps(mySet.Tables[tabla]);


			//6/ analitika

			if (doAnalitika)
				Analitka.doANALITIKA(mySet.Tables[tabla], Analitka.comeFrom.up);

			//7/ ideiglenes kalk. mezők beállítása
			
			restoreTmpCols(mySet.Tables[tabla]);

			//lezáró
			//mychange  acceptchanges nélkül nem viszi fel 1/7 elp2-elméltált miatt sem updatelődik
			mySet.Tables[tabla].AcceptChanges();
		} //mysetupdaterow

		/// <summary>
		/// Writes the Modified rows through commands generated from the caller's selectcommand, so
		/// the columns and key come from that select rather than the table name. Expression
		/// columns, system fields and Analitka are not handled here.
		/// </summary>
		public void mySetUpdateEloiratRow(string tabla,string selectcommand) {
		//a módosított sorokat a megadott select parancs alapján generált paranccsal updateli

			DataTable tmpTab;

			//1/ DB UPDATE
			tmpTab = mySet.Tables[tabla].GetChanges(DataRowState.Modified);
			// With no modified rows nothing is written and nothing is accepted.
			if (tmpTab == null) return;	
					
			
			//2/ Update & Select $eiktat_kiegészitő-s rendszer

			if (myConn.State.ToString() == "Closed")
				myConn.Open();	

			myAdapter.SelectCommand.CommandText = selectcommand;

			myBuilder.Dispose();
			myBuilder = new SqlCommandBuilder(myAdapter);
			myBuilder.SetAllValues = false;
			myBuilder.ConflictOption = ConflictOption.CompareRowVersion;

			try {
				myAdapter.Update(tmpTab);
				if ((ChkUpOtherUpdatesEnabled) & (tmpTab.Rows.Count!=0)) {
					if (tmpTab.Rows.Count==1) {
                        ChkUp.WriUpdateTableChanges(tabla, chkUpId(tmpTab.Rows[0]), "up");
                    }
					if (tmpTab.Rows.Count>1) {
						ChkUp.WriUpdateTableChanges(tabla, 0, "up");
					}
				}
			} catch (Exception ee) {
				C.msg(ee.Message + "\n Update tgf!");
			}
			
			if (mySet.Tables[tabla].DisplayExpression == "true")
				getOrRefreshChildRowsFromMyProps(mySet.Tables[tabla]);

			//lezáró
			//mychange  acceptchanges nélkül nem viszi fel 1/7 elp2-elméltált miatt sem updatelődik
			mySet.Tables[tabla].AcceptChanges();
		} //mysetupdateelord

		/// <summary>
		/// Sends the Deleted rows of tabla to the database; ChkUp is always told "del" with 0
		/// because the deleted rows' values are not read here.
		/// </summary>
		public void mySetDeleteRow(string tabla, bool setSys = false, bool doAnalitika = false) {

			//1/ ideiglenes kalk. mezők pl konvertálás kiiratása miatt
			DataTable tmpTab;

			//ideiglenes kalk. cols kiszedése

			foreach (DataColumn dc in mySet.Tables[tabla].Columns) {
				if (dc.Expression != "")
					tmpCols.Add(dc);
			}
			foreach (DataColumn dc in tmpCols)
				mySet.Tables[tabla].Columns.Remove(dc.ColumnName);
			// ideiglenes kalk cols kiszedése vége
		
			//2/ DB UPDATE
			tmpTab = mySet.Tables[tabla].GetChanges(DataRowState.Deleted);
			if (tmpTab == null)  { restoreTmpCols(mySet.Tables[tabla]); return; }

			//3/ UPDATe & SELECT után LETÖLTÉS
			myAdapter.SelectCommand.CommandText = "Select * From " + tabla;
			// Every table, iratok included, uses a plain select here, and the builder keeps its
			// default settings instead of the CompareRowVersion options the other writers set.
			myBuilder.Dispose();
			myBuilder = new SqlCommandBuilder(myAdapter);

			try {
				myAdapter.Update(tmpTab);
				if (ChkUpOtherUpdatesEnabled)
				ChkUp.WriUpdateTableChanges(tabla, 0, "del");				//illeszkedés ha vmilyen másik gépen törlünk egy rekordot akkor hogy ezen a gépen is kell torölni
			}
			catch (Exception ee) {
				// A failed delete is only shown, and processing continues to AcceptChanges.
				MessageBox.Show(ee.Message);
			}
		
		
			//4/ analitika

			if (doAnalitika)
				Analitka.doANALITIKA(mySet.Tables[tabla], Analitka.comeFrom.del);

			//4/ ideiglenes kalk. mezők beállítása
			//lezáró
			//mychange  acceptchanges nélkül nem viszi fel 1/7 elp2-elméltált miatt sem updatelődik
			mySet.Tables[tabla].AcceptChanges();

			// Runs after AcceptChanges, by which point the deleted rows are gone from mySet;
			// Analitka above still saw them in the Deleted state.
			restoreTmpCols(mySet.Tables[tabla]);

			mySet.Tables[tabla].AcceptChanges();


		} //mysetdeleterow

		/// <summary>
		/// Takes the Modified and Added rows as separate copies before either Update, writes the
		/// updates first and then the inserts, and does not notify ChkUp. Each Analitka call gets
		/// its remark through Analitka.Megjegyzes just before it runs.
		/// </summary>
		public void mySetAddAndUpdateRowEgyszerre(string tabla, bool doAnalitikaAdd, string analitikaAddTxt = "", bool doAnalitikaUp = false, string analitikaUpTxt = "") {

			//bejövő sorokat egyesével módosotja és illeszteni fogja, tehát adózik -mind analitika-mind illeszteni-egyesével- vagy csimubimube kategóriába fog tartozni

			DataTable tmpTab;
					
			//2/ UPDATE rész
			tmpTab = mySet.Tables[tabla].GetChanges(DataRowState.Modified);
			
			//3/ ADD rész
			DataTable tmpTab2;
			// Taken before any Update, so neither copy depends on the other write.
			tmpTab2 = mySet.Tables[tabla].GetChanges(DataRowState.Added);
			
			//4/ mySet beállítás
			if (tabla=="iratok") {
				myAdapter.SelectCommand.CommandText = EIKTAT_getIratokSelectIdoNone();    					//insertáljuk az iratokat
			}
			else {
				myAdapter.SelectCommand.CommandText = "SELECT * FROM " + tabla;								//role-ok ast. azért kell hg utána lehessen updtolni
			}
			myBuilder = new SqlCommandBuilder(myAdapter);
			myBuilder.SetAllValues = false;
			myBuilder.ConflictOption = ConflictOption.CompareRowVersion;



			// Either part may be null and is then skipped; a failure in one part does not stop the
			// other.
			if ( tmpTab != null ) {
				try {
					myAdapter.Update(tmpTab);
					if (doAnalitikaUp) {
                        Analitka.Megjegyzes = analitikaUpTxt;
                        Analitka.doANALITIKA(mySet.Tables[tabla], Analitka.comeFrom.up);
                    }
				}
				catch (Exception ee) {
					C.msg(ee.Message + "\n addup vegyes Update");
				}
			}
			
			if ( tmpTab2 != null ) {
				try {
					myAdapter.Update(tmpTab2);
					if (doAnalitikaAdd)
                    {
                        Analitka.Megjegyzes = analitikaAddTxt;
                        Analitka.doANALITIKA(mySet.Tables[tabla], Analitka.comeFrom.add);
                    }
				}
				catch (Exception ee) {
					MessageBox.Show(ee.Message + "\n" + myAdapter.SelectCommand.CommandText + "\n" + myBuilder.GetInsertCommand().CommandText + "\n addup vegyes ADD!");
				}
			}
				

			//6/ az egészet lezárjuk
				mySet.Tables[tabla].AcceptChanges();

		} //mySetAddUpandeRowEgyszerre

		/// <summary>
		/// Leaves the shared select command, which is myComm, with empty text. The next write
		/// method sets new text and a new builder before use.
		/// </summary>
		public void mySetResetCommand() {
			myBuilder.Dispose();
			myAdapter.SelectCommand.CommandText="";
		}

		public bool doStoredProcedure(string procName, ArrayList paramNames , ArrayList paramValues) {

			bool tmp=false;

			// Uses its own connection from Program.g_ConnectionString rather than myConn, and the
			// using block closes it.
			using(SqlConnection myCon = new SqlConnection(Program.g_ConnectionString)) {
				try {
					SqlCommand mycmd = new SqlCommand(procName, myCon);

					mycmd.CommandType = CommandType.StoredProcedure;
					mycmd.CommandTimeout = 0;
					int q=0;
					foreach (object o in paramNames) {
						mycmd.Parameters.Add(new SqlParameter(o.ToString(), paramValues[q]));
						q++;
					}
					myCon.Open();
					mycmd.ExecuteNonQuery();
					tmp=true;
				}
				catch (Exception exc) {
					MessageBox.Show("Hiba\n" + exc.ToString());
				} 
			}
			return tmp;
		} 



		public void mySetAddRelation(string nev, string szuloTabla, string szuloOszlop, string gyerekTabla, string gyerekOszlop)
		{
			// A relation with the same name is removed first, so calling again replaces it.
			if (mySet.Relations.Contains(nev))
			{
				mySet.Relations.Remove(nev);
			}
			try
			{
				// The final false means no unique or foreign-key constraints are created. Only
				// SqlException is caught below; any other exception reaches the caller.
				myRelation = new DataRelation(nev, mySet.Tables[szuloTabla].Columns[szuloOszlop], mySet.Tables[gyerekTabla].Columns[gyerekOszlop], false); 
				mySet.Relations.Add(myRelation);
			}
			catch (SqlException exc)
			{
				MessageBox.Show(szuloTabla + " " + exc.Message + exc.GetType().ToString());
			}
		} //mysetaddrelation

		/// <summary>
		/// A missing name or a relation that cannot be removed is shown as a message, not thrown.
		/// </summary>
		public void mySetDelRelation(string name)
		{
			try
			{
				mySet.Relations.Remove(name);
			}
			catch (Exception ee)
			{
				MessageBox.Show(ee.Message);
			}
		} //mysetdelrelation


        #region OCR_text

        /// <summary>
        /// Inserts one OCR text row on a separate connection; errors are logged with the irat_id
        /// and then rethrown to the caller.
        /// </summary>
        public void InsertPdfText(Guid irat_id, string text, DateTime fileCreated)
        {
            using (SqlConnection myCon = new SqlConnection(Program.g_ConnectionString))
            {
                try
                {
                    SqlCommand mycmd = new SqlCommand(
                        "Insert into irat_ocr_text (irat_id, ocr_text, file_creation_date) values(@irat_id, @ocr_text, @file_creation_date)"
                        , myCon);

                    mycmd.CommandType = CommandType.Text;
                    
                    mycmd.Parameters.Add("@irat_id", SqlDbType.UniqueIdentifier).Value = irat_id;
                    // No size is given, so the parameter size follows the length of the text.
                    mycmd.Parameters.Add("@ocr_text", SqlDbType.NVarChar).Value = text;
                    mycmd.Parameters.Add("@file_creation_date", SqlDbType.DateTime).Value = fileCreated;

                    myCon.Open();
                    mycmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    logger.Error("InsertPdfText hiba:" + ex.Message + " ;irat_id: " + irat_id.ToString());
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Returns Guid.Empty when no iratok row in the current city (Program.g_Settings.actCityID)
        /// has this iktatoszam, or when its id is NULL. If several match, ExecuteScalar gives the
        /// first one's id.
        /// </summary>
        public Guid GetIratIdByIktatoszam(string iktatoszam)
        {
            Guid result = Guid.Empty;
            using (SqlConnection myCon = new SqlConnection(Program.g_ConnectionString))
            {
                try
                {
                    SqlCommand mycmd = new SqlCommand(
                        "Select id from iratok where city_id=@city_id and iktatoszam=@iktatoszam"
                        , myCon);

                    mycmd.CommandType = CommandType.Text;

                    mycmd.Parameters.Add("@city_id", SqlDbType.UniqueIdentifier).Value = Program.g_Settings.actCityID;
                    // The parameter is capped at 50 characters.
                    mycmd.Parameters.Add("@iktatoszam", SqlDbType.NVarChar, 50).Value = iktatoszam;

                    myCon.Open();
                    object o = mycmd.ExecuteScalar();
                    if (o != null && o != DBNull.Value)
                        result = new Guid(o.ToString());
                }
                catch (Exception ex)
                {
                    logger.Error("GetIratIdByIktatoszam hiba:" + ex.Message + " ;iktatószám: " + iktatoszam);
                    throw ex;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns DateTime.MinValue when the current city has no OCR rows, since MAX then yields
        /// NULL.
        /// </summary>
        public DateTime GetLastOcrFileDatetime()
        {
            DateTime result=DateTime.MinValue;
            using (SqlConnection myCon = new SqlConnection(Program.g_ConnectionString))
            {
                try
                {
                    SqlCommand mycmd = new SqlCommand(
                        "Select max(file_creation_date) from irat_ocr_text o inner join iratok i on o.irat_id=i.id where city_id=@city_id"
                        , myCon);

                    mycmd.CommandType = CommandType.Text;

                    mycmd.Parameters.Add("@city_id", SqlDbType.UniqueIdentifier).Value = Program.g_Settings.actCityID;

                    myCon.Open();
                    object o = mycmd.ExecuteScalar();
                    if (o != null && o != DBNull.Value)
                        result = Convert.ToDateTime(o);
                }
                catch (Exception ex)
                {
                    logger.Error("GetLastOcrFileDatetime hiba:" + ex.Message);
                    throw ex;
                }
            }

            return result;
        }

        #endregion

        //kapcsoló
        private void setSysFields(DataTable curTable) {
			if (curTable == null) return;
			// Runs only on tables with a FuID column; bedat, moddat and MuID must then exist as
			// well, or the assignments throw.
			if (curTable.Columns.IndexOf("FuID") == -1) return;

			foreach( DataRow dr in curTable.Rows) 
			{
				// An Added row stays Added after this edit, so the Modified branch below never
				// touches a row stamped here.
				if ( dr.RowState == DataRowState.Added ) 
				{
					dr.BeginEdit();
					dr["bedat"] = DateTime.Now;
					dr["FuID"] = 0;
					dr.EndEdit();
				}
				if (dr.RowState == DataRowState.Modified ) {
					dr.BeginEdit();
					dr["moddat"] = DateTime.Now;
					dr["MuID"] = 0;
					dr.EndEdit();
				}
			}
		} //setsyfields

		/// <summary>
		/// Re-adds the same DataColumn objects, which keep their Expression and are recomputed.
		/// They are appended at the end of the column order.
		/// </summary>
		private void restoreTmpCols(DataTable curTable) {
			foreach (DataColumn dc in tmpCols)
				curTable.Columns.Add(dc);
			// Clearing keeps the shared list empty for the next write call.
			tmpCols.Clear();
		}

		/// <summary>
		/// Only a boxed int counts: id 17 gives 17, while a Guid, long or DBNull gives 0, which
		/// ChkUp receives as the whole-table value. The "ID" lookup also finds a column named "id",
		/// as DataTable column lookup ignores case when no exact match exists.
		/// </summary>
		private int chkUpId(DataRow dr) {
			object id = dr["ID"];
			return (id is int) ? (int)id : 0;
		}


		//kapcsoló
		private void getMyProps() {
			myPropsAdded = false;
		} //getMyProps

		//kapcsoló
		public void getOrRefreshChildRowsFromMyProps(DataTable curTable) {
			//id-n kapcsolat van!!!! Amin kapcsolat van annak nem lehet üresen != '0' hogy ne hozza vagy is az adatbázis viszont 0-val tárolja ezért nincsen probléma ott
			
			if (!myPropsAdded) return;
			if (curTable.TableName=="myProps") return;								//most saját magához kapcsolódna a myProps
			// The [0] needs a myProps row for this table name; without one, indexing the empty
			// result throws.
			DataRow curDR = myProps.Select("tableName='"+curTable.TableName + "'" )[0];
			if (curDR["idCols"].ToString().Length == 0) return;						//nincsen hozzákapcsolt táblaoszlop, mégis le van futtatva?


			string tmpStr;

			// Acts as a marker: the write methods re-run this lookup after saving any table that
			// carries "true" here.
			curTable.DisplayExpression = "true";

			// The three lists are matched by position. Example: idCols "a_id", childTables "A",
			// childCols "nev" fill a new column "A-nev" with A.nev from the row where A.ID equals
			// a_id.
			string[] idNames = curDR["idCols"].ToString().Split(",".ToCharArray());
			string[] childNames = curDR["childTables"].ToString().Split(",".ToCharArray());
			string[] childCols = curDR["childCols"].ToString().Split(",".ToCharArray());

			for (int i=0;i <= idNames.Length - 1 ;i++) {
				DataTable childT = mySet.Tables[childNames[i]];
				tmpStr = childNames[i] + "-" + childCols[i];

				// Filling the display columns marks the rows Modified, so the AcceptChanges that
				// follows stops those values from being sent as updates.
				addIDValue(curTable, idNames[i], childT, childCols[i], tmpStr);
			}
			//lezáró
			curTable.AcceptChanges();
		} //getOOrRefreshChildRowsFromMyProps

		//kapcsoló
		private void addIDValue(DataTable parT, string parIDCol, DataTable childT, string childColShow, string newColName) {
		//a parancs végignézi az adott oszlopot és ahol id van beteszi oda a neki megfelelő szöveget a hozzákapcsolt táblából a hozzá kapcsolt oszlopból 
		// ha nincsen jól beállított szövegre az id akkor üres  lesz az id-t csak egyszer beolvassuk gyorsitási okokbol
			
			// ahol viszont nincsen kapcsolat ott meg értelemszerüen nem lehet mivel ""-------0

		
			DataRow curR;

			if (parT.Columns.IndexOf(newColName) == -1) {
				//ha nincsen ilyen oszlop akkor hozzáadjuk
				DataColumn newCol = new DataColumn(newColName, System.Type.GetType("System.String"));
				parT.Columns.Add(newCol);
			}
			curR = null;


			foreach (DataRow dr in parT.Rows) {
				try 
				{
					// Each row fetches its match with a filter built from its own id value. An
					// empty value makes the filter invalid and no match makes [0] throw; both skip
					// the row, leaving its display cell as it was.
					curR = childT.Select("ID=" + dr[parIDCol])[0];			//  azért kell a convert.tostring mert van rekord aminek foleg load-ok utána üres parIDCol-ja lehetne
				}
				catch (Exception )
				{
					continue;
				}

				dr[newColName] = curR[childColShow].ToString();
			}
		} //addidvalue

		//kapcsoló
		private void addUICols(DataTable curT) {
			// felv and mód are added together, and only when felv is missing.
			if (!curT.Columns.Contains("felv") ) {
				curT.Columns.Add("felv",System.Type.GetType("System.String"));
				curT.Columns.Add("mód",System.Type.GetType("System.String"));
			}
		} //addUICols

		//kapcsoló
		public void dbgmySet() {
			// Builds one message listing each table's name, column and row counts and each
			// column's name and type.
			string tmpStr = "";
			tmpStr += "\nTáblák mySetben:\n";
			foreach (DataTable dt in mySet.Tables) {
				tmpStr += "\n név: " + dt.TableName.ToUpper() + "  oszlopok száma: " + dt.Columns.Count + "  sorok szama: " + dt.Rows.Count;
				tmpStr += "\nOszlopok Nevei,tipusuk:\n";
				foreach (DataColumn dc in dt.Columns) {
					tmpStr += "  Név:" + dc.ColumnName + "  Tip:" + dc.DataType + "\n";
				}
			}
			MessageBox.Show(tmpStr);
		} //dbgmyset

		//kapcsoló
		public void dbgmyAdapter() {
			string tmpStr = "";
			tmpStr = "Adapter=" + myBuilder.DataAdapter;
			tmpStr += "\n legenerált sql parancsok(myBuilders):";
			// The builder supplies its commands during Update without storing them on the adapter,
			// so these properties can be null. The catch then ends the list early.
			try {
				tmpStr += "\n" + myAdapter.SelectCommand.CommandText;
				tmpStr += "\n" + myAdapter.InsertCommand.CommandText;
				tmpStr += "\n" + myAdapter.DeleteCommand.CommandText;
				tmpStr += "\n" + myAdapter.UpdateCommand.CommandText;
			}
			catch (Exception ) { }
			MessageBox.Show(tmpStr);
		}//dbgmyadapter

		//kapcsoló
		public void dbgViews(int idx) {
			int i = 0;
			string tmpStr = "A Viewerek adatai\n";

			// idx is inclusive: idx 2 shows views 0, 1 and 2, so every slot up to idx must hold a
			// view.
			for (i = 0; i <= idx; i++) {
				tmpStr += "\n\n myView[" + i.ToString() + "]: ";
				tmpStr += "\n filter= " + myViews[i].RowFilter.ToString();
				tmpStr += "\n sorok száma= " + myViews[i].Table.Rows.Count.ToString();
			}
			MessageBox.Show(tmpStr);
		} //dbg.views


          /// <summary>
          /// Fixed iratok column list used as the builder's select for the normal add, update and
          /// combined writes, so the generated commands cover exactly these columns.
          /// </summary>
          private string EIKTAT_getIratokSelectIdoNone()
        {
            return "SELECT [id],[city_id],[iktatokonyv_id],[foszam],[alszam],[irat_tipusa_id],[beerkezes_idopontja],[beerkezes_modja_id],[kezbesites_prioritasa],[erkezteto_user_id] " +
                ",[erkeztetesi_azonosito],[kuldo_adatai_cimjegyzek_id],[kuldo_adatai_nev],[kuldo_adatai_telepules_id],[kuldo_adatai_iranyitoszam],[kuldo_adatai_utca_hsz] " +
                ",[bontas_idopontja],[hianyos_kuldemeny],[bontassal_kapcsolatos_megjegyzes],[iktatas_idopontja],[iktato],[iktatas_statusza],[kuldo_iktatoszama],[irat_targya] " +
                ",[irattari_tetel_id],[ugykezelo_rendszer_id],[ugyazonosito],[mellekletek_szama],[eloirat_id],[eloirat_iktatoszam],[kezelesi_feljegyzesek],[felelos_user_id] " +
                ",[ugyintezo_user_id],[szignalas_idopontja],[szignalo_user_id],[osztaly_id],[osztalyra_szignalas_idopontja],[osztalyra_szignalo_user_id],[postabonto_user_id] " +
                ",[elintezes_modja_id],[elintezes_idopontja],[kiadmanyozo_user_id],[kiadmanyozas_datuma],[expedialas_idopontja],[expedialas_modja_id],[expedialo_user_id] " +
                ",[irattarba_vetel_idopontja],[irattarba_vevo_user_id],[selejtezhetoseg_idopontja],[leveltarba_adhatas_idopontja],[selejtezes_idopontja],[selejtezo_user_id] " +
                ",[ellenor_user_id],[leveltarba_adas_idopontja],[leveltarba_ado_user_id],[leveltari_atvevo],[irat_helye_id],[vonalkod],[nem_kell_iktatni],[oldalszam],[irat_iranya] " +
                ",[ugyfel_nev],[ugyfel_cimjegyzek_id],[ugyfel_irsz],[ugyfel_utca_hsz],[ugyfel_telepules_id],[storno],[lezarva],[hivatalon_beluli_cimzett],[kolcsonzo_user_id] " +
                ",[kolcsonzesi_hatarido],[kolcsonzes_oka],[ugyirat_targya],[ugyiratdarab_azonosito],[ugyiratdarab_nev],[ugyiratdarab_lezaras_ideje],[ugyiratdarab_megjegyzes] " +
                ",[irat_jellege],[birtoklo_user_id],[atvetelre_varo_user_id],[atadasi_utasitas],[atadasi_megjegyzes],[ugyintezesi_hatarido],[korabbi_atadasi_utasitas],[allapot_id] " +
                ",[allapotvaltozasi_megjegyzes],[megnyithato_ertelmezheto_email],[kockazatos_email],[kuldo_adatai],[valasz_kert_modja],[import_adatok],[kimeno_email_cim],[email_szovege] " +
                ",[email_targya],[iktatoszam],[irat_helye],[lezarhato],[leendo_expedialo_user_id],[kikero_user_id],[kikeresi_hatarido],[kikeres_oka],[megjegyzes],[targyszavak_id] " +
                ",[ugyirat_atadva_datum],[hatarido],[win_irat_helye_id],[hatarido_napok],[agazati_besorolas_id],[utoirat],[is_gyujto_stilus] FROM iratok";
        }
        /// <summary>
        /// A shorter iratok column list, used by mySetAddRowQuickForConverters, so its inserts
        /// write only these columns.
        /// </summary>
        private string EIKTAT_getIratokSelectIdoNoneNemhasznaltMezokKi()
        {
            return "SELECT [id],[city_id],[iktatokonyv_id],[foszam],[alszam],[irat_tipusa_id],[beerkezes_idopontja],[beerkezes_modja_id],[kezbesites_prioritasa],[erkezteto_user_id] " +
                ",[erkeztetesi_azonosito],[kuldo_adatai_cimjegyzek_id],[kuldo_adatai_nev],[kuldo_adatai_telepules_id],[kuldo_adatai_iranyitoszam],[kuldo_adatai_utca_hsz] " +
                ",[bontassal_kapcsolatos_megjegyzes],[iktatas_idopontja],[iktato],[iktatas_statusza],[kuldo_iktatoszama],[irat_targya] " +
                ",[irattari_tetel_id],[mellekletek_szama],[eloirat_id],[eloirat_iktatoszam],[kezelesi_feljegyzesek] " +
                ",[ugyintezo_user_id],[osztaly_id] " +
                ",[elintezes_modja_id],[elintezes_idopontja],[kiadmanyozo_user_id],[kiadmanyozas_datuma],[expedialas_idopontja],[expedialas_modja_id],[expedialo_user_id] " +
                ",irattarba_vetel_idopontja,[irattarba_vevo_user_id],[selejtezhetoseg_idopontja],[leveltarba_adhatas_idopontja],[selejtezes_idopontja] " +
                ",[irat_helye_id],[vonalkod],[nem_kell_iktatni],[irat_iranya] " +
                ",[ugyfel_nev],[ugyfel_cimjegyzek_id],[ugyfel_irsz],[ugyfel_utca_hsz],[ugyfel_telepules_id],[storno],[lezarva],[hivatalon_beluli_cimzett] " +
                ",[ugyirat_targya] " +
                ",[irat_jellege],[birtoklo_user_id],[ugyintezesi_hatarido] " +
                ",[kuldo_adatai] " +
                ",[iktatoszam],[irat_helye],[megjegyzes],[targyszavak_id] " +
                ",[ugyirat_atadva_datum],[hatarido],[win_irat_helye_id],[hatarido_napok],[agazati_besorolas_id],[utoirat],[is_gyujto_stilus] " +
                ",[kolcsonzes_oka],[ugyazonosito]" +
                "FROM iratok";
        }
        /// <summary>
        /// Same columns as the shorter list, but TOP 0 returns no rows, giving the builder only the
        /// schema to generate commands from.
        /// </summary>
        private string EIKTAT_getIratokSelectNullaIdoNoneNemhasznaltMezokKi()
        {
            return "SELECT top 0 [id],[city_id],[iktatokonyv_id],[foszam],[alszam],[irat_tipusa_id],[beerkezes_idopontja],[beerkezes_modja_id],[kezbesites_prioritasa],[erkezteto_user_id] " +
                ",[erkeztetesi_azonosito],[kuldo_adatai_cimjegyzek_id],[kuldo_adatai_nev],[kuldo_adatai_telepules_id],[kuldo_adatai_iranyitoszam],[kuldo_adatai_utca_hsz] " +
                ",[bontassal_kapcsolatos_megjegyzes],[iktatas_idopontja],[iktato],[iktatas_statusza],[kuldo_iktatoszama],[irat_targya] " +
                ",[irattari_tetel_id],[mellekletek_szama],[eloirat_id],[eloirat_iktatoszam],[kezelesi_feljegyzesek] " +
                ",[ugyintezo_user_id],[osztaly_id] " +
                ",[elintezes_modja_id],[elintezes_idopontja],[kiadmanyozo_user_id],[kiadmanyozas_datuma],[expedialas_idopontja],[expedialas_modja_id],[expedialo_user_id] " +
                ",irattarba_vetel_idopontja,[irattarba_vevo_user_id],[selejtezhetoseg_idopontja],[leveltarba_adhatas_idopontja],[selejtezes_idopontja] " +
                ",[irat_helye_id],[vonalkod],[nem_kell_iktatni],[irat_iranya] " +
                ",[ugyfel_nev],[ugyfel_cimjegyzek_id],[ugyfel_irsz],[ugyfel_utca_hsz],[ugyfel_telepules_id],[storno],[lezarva],[hivatalon_beluli_cimzett] " +
                ",[ugyirat_targya] " +
                ",[irat_jellege],[birtoklo_user_id],[ugyintezesi_hatarido] " +
                ",[kuldo_adatai] " +
                ",[iktatoszam],[irat_helye],[megjegyzes],[targyszavak_id] " +
                ",[ugyirat_atadva_datum],[hatarido],[win_irat_helye_id],[hatarido_napok],[agazati_besorolas_id],[utoirat],[is_gyujto_stilus] " +
                ",[kolcsonzes_oka],[ugyazonosito]" +
                "FROM iratok";
        }
    }//class
} //namespace
