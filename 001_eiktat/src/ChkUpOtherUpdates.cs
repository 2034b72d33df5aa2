/*
 * Keeps this client's in-memory DataSet in step with changes made by other clients, using the
 * shared last_modified table as a change log. A write appends a log row naming the table, the
 * target ID and the kind of change. A one-second timer polls whenever the idle time reported by
 * C.GetIdleTime() exceeds 3, then reloads the log and applies every entry whose ID this client has
 * not yet seen. The log table, the seen-ID list and the timer are shared by both paths. The timer
 * is stopped while either path runs. If the log cannot be read at construction, the feature is
 * switched off on the host DB.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Timers;

namespace e_iktat
    {
    public class ChkUpOtherUpdates
        {
        /// <summary>
        /// Status text shown through PROP_MSG; each step of writing and refreshing overwrites it
        /// with what happened last.
        /// </summary>
        string message;
        public string PROP_MSG
            {
            get
                {
                return message;
                }
            set
                {
                message = value;
                }
            }

        SqlConnection myConn;
        SqlCommand myComm;
        SqlCommandBuilder myCommBuilder;
        SqlDataAdapter myAdapter;
        DataSet mySet;
        DataTable myTable;
        /// <summary>
        /// IDs of log rows that are already applied, skipped or written by this client; entries are
        /// only ever appended here.
        /// </summary>
        ArrayList myAlreadyUpdatedList;
        System.Timers.Timer myTimer;
        string myHostConStr;
        /// <summary>
        /// The host's DataSet, whose tables are patched in place when other clients report changes.
        /// </summary>
        DataSet myHostDadaSet;
        DynmyDB myHostDB;
        readonly object myLock = new object();
        /// <summary>
        /// If DoInit fails, the constructor shows a message, clears ChkUpOtherUpdatesEnabled and
        /// disposes, but the object is still returned. In that case the timer was never created.
        /// </summary>
        public ChkUpOtherUpdates(DynmyDB DB, string HostConnectionString)
            {
            message = "idle time pooling";
            myHostConStr = HostConnectionString;
            myHostDB = DB;
            myHostDadaSet = DB.mySet;
            if (!DoInit())
                {
                C.msg ("MIGRÁCIÓ SZÜKSÉGES!");
                DB.ChkUpOtherUpdatesEnabled = false;
                this.Dispose();
                return;
                }
            }
        /// <summary>
        /// Stops the timer only if DoInit got far enough to create it, then closes the connection
        /// shared by the adapter and doSQLAgregal.
        /// </summary>
        public void Dispose()
            {
            message = "pooling OFF";
            if (myTimer != null)
                myTimer.Stop();
            myConn.Close ();
            myConn.Dispose ();
            }
        /// <summary>
        /// Returns false only when filling last_modified throws; an exception from opening the
        /// connection propagates to the caller.
        /// </summary>
        bool DoInit()
            {
            myConn = new SqlConnection(myHostConStr);
            myConn.Open();
            myComm = new SqlCommand();
            myComm.CommandText = "";
            myComm.Connection = myConn;
            myAdapter = new SqlDataAdapter(myComm);
            // The command builder derives INSERT and DELETE commands from the select, so
            // myAdapter.Update can push added and deleted log rows.
            myCommBuilder = new SqlCommandBuilder(myAdapter);
            myComm.CommandText = "Select * From last_modified";
            myComm.Connection = myConn;
            mySet = new DataSet();
            try
                {
                myAdapter.Fill(mySet, "last_modified");
                }
            catch (Exception e)
                {
               return false;
                }
            myTable = mySet.Tables["last_modified"];
            myAlreadyUpdatedList = new ArrayList();
            // Log rows that already exist at startup are marked as seen, so history written before
            // this client started is never replayed.
            foreach (DataRow row in myTable.Rows)
                {
                myAlreadyUpdatedList.Add((int)row["ID"]);
                }
            // Interval is 1000 ms; each tick only checks idle time unless the refresh condition
            // holds.
            myTimer = new System.Timers.Timer(1000); // ezredmp
            myTimer.Elapsed += new System.Timers.ElapsedEventHandler(myTimer_Elapsed);
            myTimer.Start();
            return true;
            }
        /// <summary>
        /// Appends one log entry for a change this client made. The new ID is recorded as seen so
        /// this client's own entry is not applied back to itself. The timer is stopped for the
        /// duration and restarted at the end.
        /// </summary>
        public void WriUpdateTableChanges(string Modifiedtable, int targetID, string tipus)
            {
            lock (myLock)
                {
            myTimer.Stop();
            DataRow mydr;
            int tmp;
            //maximálisan 10 rekord történet
            if (myTable.Rows.Count >= 10)
                {
                // When 10 or more rows exist, all of them are deleted on the server before the
                // insert. For example, 10 rows become 0, and the log then holds only the 1 new
                // entry.
                foreach (DataRow dr in myTable.Rows)
                    dr.Delete();
                myAdapter.Update(myTable);
                }
            mydr = myTable.NewRow();
            mydr["tabla"] = Modifiedtable;
            mydr["targetID"] = targetID;
            mydr["tipusa"] = tipus;
            myTable.Rows.Add(mydr);
            myAdapter.Update(myTable);
            // The adapter does not bring back the server-assigned ID. The last identity created on
            // this connection is taken as the ID of the row just inserted.
            tmp = (int)this.doSQLAgregal("Select CAST(@@IDENTITY AS int)");
            // the record which has no ID is the last new record
            DataRow[] locarr = myTable.Select("ID is null"); 
            DataRow myLocdr = locarr[0];
            myLocdr.BeginEdit();
            myLocdr["ID"] = tmp;
            myLocdr.EndEdit();
            // AcceptChanges makes the patched ID count as original data, so the next Update does
            // not try to send it as a modification.
            myTable.AcceptChanges();
            myAlreadyUpdatedList.Add(tmp);
            message = "send refresh sign other clients for " + Modifiedtable;
            myTimer.Start();
                }
            }
        /// <summary>
        /// Reloads the whole log and applies unseen entries in order. Each failure branch logs the
        /// problem, marks the entry as seen and returns. Any unseen entries after it are then
        /// handled on a later tick.
        /// </summary>
        public void REFRESH_MY_DS_FROM_OTHER_KLIENS( )
            {
            myTimer.Stop();
            message = "idle time pooling";
            // The table is cleared first so it mirrors the server log exactly, including rows that
            // another client's trim deleted.
            myTable.Rows.Clear();
            try
                {
                myAdapter.Fill(myTable);
                }
            catch (Exception x)
                {
                C.writeHibanaplo(x);
                message = "last_modified refresh FAILED!";
                myTimer.Start();
                return;
                }
            foreach (DataRow dr in myTable.Rows)
                {
                int ID = (int)dr["ID"];
                if (myAlreadyUpdatedList.IndexOf(ID) == -1)
                    {
                    string MODTABLE = dr["tabla"].ToString();
                    string TIPUSA = dr["tipusa"].ToString();
                    int TARGET = (int)dr["targetID"];

                    // óvatosság (adatbáziskezelő sw verziója össze- vissza)
                    // ha az én frissen innsatallált programom olyan táblára mutat,amiről nem tudja
                    // hogy létezik,ott NullReferenceException volt
                    if (!myHostDadaSet.Tables.Contains(MODTABLE))
                        {
                        // The return ends the whole pass, not just this entry, so the rows after
                        // it wait for the next tick.
                        myAlreadyUpdatedList.Add(ID);
                        myTimer.Start();
                        return; 
                        }

                    System.Data.DataTable DT = null;
                    DT = myHostDB.mySet.Tables[MODTABLE];
                    // Target ID 0 means the whole table is reloaded instead of a single row.
                    if (TARGET == 0)
                        {
                        try
                            {
                            // A target of 0 reloads the whole table and ignores the kind of
                            // change.
                            myHostDB.mySetRefillTable("Select * From " + MODTABLE, MODTABLE);
                            }
                        catch (Exception e)
                            {
                            message = MODTABLE + " Bad mod.info refresh FAILED!";
                            myAlreadyUpdatedList.Add(ID); 
                            myTimer.Start();
                            return;
                            }
                        message = MODTABLE + " reloaded bacause modified by oth. client";                                                
                        }
                    // Only "del", "add" and "up" change anything. Any other kind falls through,
                    // and its ID is still recorded as seen.
                    if (TARGET > 0)
                        {
                        if (TIPUSA == "del")
                            {
                            try
                                {
                                DT.Select("ID=" + TARGET)[0].Delete();
                                // AcceptChanges removes the deleted row locally, so it is not
                                // queued as a pending delete against the server.
                                DT.AcceptChanges();
                                }
                            catch (Exception e)
                                {
                                C.writeHibanaplo(e);                                
                                message = MODTABLE + " Bad mod.info refresh FAILED!";
                                myAlreadyUpdatedList.Add(ID); 
                                myTimer.Start();
                                return;
                                }
                            message = MODTABLE + " DEL a row from oth client"; 
                            }                        
                        if (TIPUSA == "add")
                            {
                            try
                                {
                                // The new row is fetched into a temporary ChkUpTmp table and
                                // copied into the host table with ImportRow. The temporary table
                                // is then removed.
                                myHostDB.mySetAddTable("SELECT * FROM " + MODTABLE + " WHERE ID=" + TARGET, "ChkUpTmp");
                                DataRow drTmp = myHostDB.mySet.Tables["ChkUpTmp"].Rows[0];
                                DT.ImportRow(drTmp);
                                DT.AcceptChanges();
                                myHostDB.mySetDelTable("ChkUpTmp");
                                }
                            catch (Exception e)
                                {                                
                                C.writeHibanaplo(e);
                                message = MODTABLE + " Bad mod.info refresh FAILED!";
                                myAlreadyUpdatedList.Add(ID); 
                                myTimer.Start();
                                return;
                                }
                            message = MODTABLE + " ADD a row from oth client"; 
                            }
                        if (TIPUSA == "up")
                            {
                            try
                                {
                                myHostDB.mySetAddTable("SELECT * FROM " + MODTABLE + " WHERE ID=" + TARGET, "ChkUpTmp");
                                DataRow drTmp = myHostDB.mySet.Tables["ChkUpTmp"].Rows[0];
                                // Copies every column except ID that also exists in the fetched
                                // row, so columns missing from the server result keep their local
                                // values.
                                DataRow myLocdr = DT.Select("ID=" + TARGET)[0];
                                myLocdr.BeginEdit();
                                foreach (DataColumn col in DT.Columns)
                                    {
                                    if (col.ColumnName != "ID")
                                        {
                                        if (myHostDB.mySet.Tables["ChkUpTmp"].Columns.Contains(col.ColumnName))
                                            myLocdr[col.ColumnName] = drTmp[col.ColumnName];
                                        }
                                    }
                                myLocdr.EndEdit();
                                DT.AcceptChanges();                                
                                }
                            catch (Exception e)
                                {                                
                                C.writeHibanaplo(e);
                                message = MODTABLE + " Bad mod.info refresh FAILED!";
                                myAlreadyUpdatedList.Add(ID); 
                                myTimer.Start();
                                return;
                                }
                            myHostDB.mySetDelTable("ChkUpTmp");
                            message = MODTABLE + " UPDATE a row from oth client"; 
                            }
                        }
                    // The ID is recorded only after the entry has been applied, so it is applied
                    // once.
                    myAlreadyUpdatedList.Add(ID);                        
                    }
                }
            myTimer.Start();
            }
        /// <summary>
        /// Runs a scalar query on the shared connection. On error it logs the exception, shows it
        /// in a message box and returns null.
        /// </summary>
        object doSQLAgregal(string SQL)
            {
            SqlCommand myComm = new SqlCommand();
            myComm.CommandText = SQL;
            myComm.Connection = myConn;
            object tmp = null;
            try
                {
                tmp = myComm.ExecuteScalar();
                }
            catch (Exception x)
                {
                C.writeHibanaplo(x);
                MessageBox.Show(x.Message);
                }
            return tmp;
            }

        /// <summary>
        /// System.Timers raises this event on a thread-pool thread. The refresh runs under myLock,
        /// so it cannot interleave with a write in WriUpdateTableChanges.
        /// </summary>
        private void myTimer_Elapsed(object source, System.Timers.ElapsedEventArgs e)
            {
            if (C.GetIdleTime() > 3)
                {
                lock (myLock)
                    {
                    REFRESH_MY_DS_FROM_OTHER_KLIENS();
                    }
                }
            }
        }
    }
