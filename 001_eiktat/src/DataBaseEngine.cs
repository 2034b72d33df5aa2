/*
 * Builds, caches and hands out the DataTables that the registry forms work on. One shared DynmyDB
 * lives in myDB: the parameterless getDataSet methods and CREATE_MYDB dispose it, create a fresh
 * one on connStr and fill it through TableLoader. TableLoader maps each value of the t enum to one
 * fixed SELECT and a target table name. Other loaders fill a DynmyDB the caller passes in. Lookup
 * data (captions from data/etc.xml, torzsadat_tipusok, and a built-in list of sixteen
 * document-location states) is loaded lazily into private static fields and reused, and many
 * queries keep only rows of the current city or rows with no city.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace e_iktat
{
    static class DataBaseEngine
    {
        /// <summary>
        /// Copied once by the static constructor, so later changes to Program.g_ConnectionString
        /// reach only the methods that read Program.g_ConnectionString directly
        /// (Update_BejovoIratFejlec, filTorzsadatTable).
        /// </summary>
        private static string connStr;

        /// <summary>
        /// The "captions" table read from etc.xml by INIT_DataBaseEngine; while it is null,
        /// setCaptions leaves every caption unchanged.
        /// </summary>
        private static DataTable DbCaptions;

        /// <summary>
        /// Shared dataset holder; each getDataSet method and CREATE_MYDB disposes the current
        /// instance and assigns a new one, so a reference kept from before such a call points to a
        /// disposed object.
        /// </summary>
        public static DynmyDB myDB;
        /// <summary>
        /// Filled on the first getTorzsadatTipGuid call and then kept for the life of the process
        /// without being reloaded.
        /// </summary>
        private static DataTable torzsadat_tipusokTable;

        /// <summary>
        /// Built in memory by makeTableWinIratHelyeFunkciok; the lookup for the 1..16 location
        /// codes listed there.
        /// </summary>
        private static DataTable TableWinIratHelyeFunkciok=null;
        private static DataTable TabIktatasiHelyek=null;

        /// <summary>
        /// Set by the static constructor and again by INIT_DataBaseEngine; several TableLoader
        /// cases read Program.g_Settings.actCityID directly instead, so they follow the setting
        /// even when this field is stale.
        /// </summary>
        public static Guid city_id;

        #region EllenorzoEljarasok

        /// <summary>
        /// Calls dbo.sp_BejovoIratAlszamra with the document id, the registry book id and the main
        /// number on a connection of its own. Returns true only when ExecuteNonQuery finishes
        /// without throwing; on any exception it logs it with C.writeHibanaplo, shows the full
        /// exception text and returns false. The using block closes the connection on both paths.
        /// </summary>
        public static bool Update_BejovoIratFejlec(Guid guidIrat_id,Guid guidIktatokonyv_id, int iFoszam)
        {
            bool eredmeny = false;
            using (System.Data.SqlClient.SqlConnection MyConnection = new System.Data.SqlClient.SqlConnection(Program.g_ConnectionString))
            {
                try
                {
                    System.Data.SqlClient.SqlCommand updCmd = new System.Data.SqlClient.SqlCommand("dbo.sp_BejovoIratAlszamra", MyConnection);
                    updCmd.CommandType = CommandType.StoredProcedure;
                    updCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("actirat_id", System.Data.SqlDbType.UniqueIdentifier)).Value = guidIrat_id;
                    updCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("iktatokonyv_id", System.Data.SqlDbType.UniqueIdentifier)).Value = guidIktatokonyv_id;
                    updCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("foszam", System.Data.SqlDbType.Int)).Value = iFoszam;

                    // Opening happens inside the try, so a failed connection is reported and
                    // logged the same way as a failed procedure call.
                    MyConnection.Open();
                    updCmd.ExecuteNonQuery();
                    eredmeny = true;
                }
                catch (Exception exc)
                {
                    C.writeHibanaplo(exc);
                    MessageBox.Show("Hiba\n" + exc.ToString());
                }
            }

            return eredmeny;
        }
        #endregion EllenorzoEljarasok

        /// <summary>
        /// Runs before the first member of the class is used, so Program.g_ConnectionString and
        /// Program.g_Settings must already be set by then, or connStr and city_id keep whatever
        /// they held at that moment.
        /// </summary>
        static DataBaseEngine()
        {
            connStr = Program.g_ConnectionString;
            city_id = Program.g_Settings.actCityID;
        }

        /// <summary>
        /// Refreshes city_id and loads the caption table from data/etc.xml under the application
        /// folder. Any failure is swallowed and leaves DbCaptions at its earlier value: an
        /// unreadable file, or a file without a "captions" table (indexing returns null and Copy
        /// then throws). It is null on the first run.
        /// </summary>
        public static void INIT_DataBaseEngine()
        {
            city_id = Program.g_Settings.actCityID;
            DataSet ds_helyszint = new DataSet("etc");
            try
            {
                ds_helyszint.ReadXml(Application.StartupPath + "/data/etc.xml", XmlReadMode.Auto);
                // Copy detaches the table from ds_helyszint, so it stays usable after the DataSet
                // is disposed below.
                DbCaptions = ds_helyszint.Tables["captions"].Copy();
            }
            catch (Exception)
            {
            }
            ds_helyszint.Dispose();
        }

        /// <summary>
        /// Replaces the shared myDB with a new, empty set on connStr, disposing the previous one
        /// first.
        /// </summary>
        public static void CREATE_MYDB()
        {
            if (myDB != null)
            {
                myDB.Dispose();
            }
            myDB = new DynmyDB(connStr, false);
            myDB.mySetCreate();
        }

        /// <summary>
        /// For each column of each table in ds, looks up rows whose DBName equals the column name
        /// and sets the column Caption to the CaptionHu of the first match. For example, a column
        /// "teljes_nev" takes the CaptionHu of the row with DBName 'teljes_nev'. Columns without a
        /// match keep their caption, and nothing happens while DbCaptions is not loaded.
        /// </summary>
        public static void setCaptions(DataSet ds)
        {
            if (ds == null || DbCaptions == null)
                return;

            foreach (DataTable tab in ds.Tables)
            {
                foreach (DataColumn dbc in tab.Columns)
                {
                    DataRow[] rows=DbCaptions.Select("DBName='" + dbc.ColumnName + "'");
                    if (rows.Length > 0)
                    {
                        dbc.Caption = rows[0]["CaptionHu"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Uses a temporary DynmyDB and copies the loaded table out before disposing it, so the
        /// cached copy stays valid.
        /// </summary>
        static void filTorzsadatTable()
        {
            DynmyDB myDB4 = new DynmyDB(Program.g_ConnectionString, false);
            myDB4.mySetCreate();
            myDB4.mySetAddTable("Select * From torzsadat_tipusok", "torzsadat_tipusok");
            torzsadat_tipusokTable = myDB4.mySet.Tables["torzsadat_tipusok"].Copy();
            myDB4.Dispose();
        }
        /// <summary>
        /// Returns the id of the first torzsadat_tipusok row whose nev equals TipusNev. If no row
        /// matches, Select returns an empty array and indexing [0] throws IndexOutOfRangeException.
        /// The cast requires the id column to hold a Guid.
        /// </summary>
        public static Guid getTorzsadatTipGuid(string TipusNev)
        {
            if (torzsadat_tipusokTable == null)
            {
                filTorzsadatTable();
            }

            return  (Guid) torzsadat_tipusokTable.Select("nev='" + TipusNev + "'")[0]["id"];
           
        }

        /// <summary>
        /// Fills the lookup once; the early return makes repeated calls cost nothing. Rows get ids
        /// 1..16 in array order, matching the numbered list below, and the kategoria column is left
        /// empty.
        /// </summary>
        static void makeTableWinIratHelyeFunkciok()
        {
            if (TableWinIratHelyeFunkciok != null)
                return;
            TableWinIratHelyeFunkciok = new DataTable("TableWinIratHelyeFunkciok");
            TableWinIratHelyeFunkciok.Columns.Add("id",Type.GetType("System.Int32"));
            TableWinIratHelyeFunkciok.Columns.Add("nev", Type.GetType("System.String"));
            TableWinIratHelyeFunkciok.Columns.Add("kategoria", Type.GetType("System.String"));
            
            //1-szám = ügyintezés alatt
            //2-szám= iktatás alatt
            //3-szám = kiadmanyozás alatt
            //4-szám= átmeneti irattárban
            //5-szám = határidőben levő
            //6-szám = központi irattárban
            //7-szám = kölcsönözve
            //8-szám = kikérve
            //9-szám = érkeztetés alatt
            //10-szám = bontás alatt
            //11-szám = osztályra szignálás alatt
            //12-szám = szignálás alatt
            //13-szám = selejtezve
            //14-szám = levéltárazva
            //15-szám = utóiratban
            //16-szám = átadva más szervezetnek

            string[] cellak = 
            {
                "Ügyintézés",
                "Iktatás",
                "Kiadmányozás",
                "Átmeneti irattárban",
                "Határidőben",
                "Központi irattárban", 
                "Kölcsönözve",
                "Kikérve",
                "Érkeztetés",
                "Bontás",
                "Osztályra szignálás",
                "Szignálás",
                "Selejtezve",
                "Levéltárazva",
                "Utóiratban",
                "Átadva más szerv.nek"
            };
            // Starting at 1 ties the position in cellak to the stored code: "Ügyintézés" gets 1
            // and "Átadva más szerv.nek" gets 16, so reordering the array changes what stored
            // codes mean.
            int i = 1;
            foreach (string strcella in cellak)
            {
                DataRow ujsor = TableWinIratHelyeFunkciok.NewRow();
                ujsor["id"] = i;
                ujsor["nev"] = strcella;
                i++;

                TableWinIratHelyeFunkciok.Rows.Add(ujsor);
            }
            // Marks the built rows as Unchanged, so the table shows no pending additions.
            TableWinIratHelyeFunkciok.AcceptChanges();
        }
        /// <summary>
        /// Hands out the shared cached instance itself, so edits made by a caller also change later
        /// lookups through IratHelyeFunkciokConvertIdtoNev and IratHelyeGetNevFromSorszam.
        /// </summary>
        public static DataTable getTableWinIratHelyeFunkciok()
        {
            if (TableWinIratHelyeFunkciok == null)
            {
                makeTableWinIratHelyeFunkciok();
            }
            return TableWinIratHelyeFunkciok;
        }

        /// <summary>
        /// Replaces the code column colName in tabla with a string column of the same name that
        /// holds the location names. It adds "tmp", fills it per row, removes the original column
        /// and renames "tmp". For example, a cell holding 4 becomes "Átmeneti irattárban", while
        /// null cells and codes outside 1..16 become DBNull. The renamed column moves to the last
        /// position, and tabla must not already have a "tmp" column or Add throws.
        /// </summary>
        public static void IratHelyeFunkciokConvertIdtoNev(DataTable tabla, string colName)
        {
            if (TableWinIratHelyeFunkciok == null)
            {
                makeTableWinIratHelyeFunkciok();
            }

            tabla.Columns.Add("tmp", Type.GetType("System.String"));
            foreach (DataRow sor in tabla.Rows)
            {
                if (sor[colName] != DBNull.Value)
                {
                    // The quoted value in the filter is compared against the Int32 id column, so a
                    // cell holding 4 produces "id='4'" and matches the row with id 4.
                    DataRow[] rss = TableWinIratHelyeFunkciok.Select("id='" + sor[colName].ToString() + "'");
                    if (rss.Length > 0)
                    {
                        sor["tmp"] = rss[0]["nev"];
                    }
                }
            }
            tabla.Columns.Remove(colName);
            tabla.Columns["tmp"].ColumnName = colName;
            // Accepts the rewritten rows, so the conversion does not show up as pending edits if
            // tabla is later saved.
            tabla.AcceptChanges();
        }

        /// <summary>
        /// Returns the name for a location code, for example 7 gives "Kölcsönözve", and an empty
        /// string for any number without a row, such as 0 or 17.
        /// </summary>
        public static string IratHelyeGetNevFromSorszam(int sorszam)
        {
            if (TableWinIratHelyeFunkciok == null)
            {
                makeTableWinIratHelyeFunkciok();
            }

            DataRow[] rss = TableWinIratHelyeFunkciok.Select("id=" + sorszam);
            if (rss.Length == 0)
            {
                return "";
            }
            else
            {
                return rss[0]["nev"].ToString();
            }
        }

        /// <summary>
        /// Disposes the shared myDB but leaves the field set, so the next getDataSet call or
        /// CREATE_MYDB calls Dispose on that same object again before replacing it.
        /// </summary>
        public static void Dispose()
        {
            if (myDB != null) 
            {
                myDB.Dispose(); 
            }
        }

        #region Getdatasetek

        /// <summary>
        /// Recreates myDB for receiving mail: an empty iratok layout for new rows, the city's
        /// master data, every csatolt_iratok row and the users list.
        /// </summary>
        public static void ERKEZTETESgetDataSet()
        {
            if (myDB!=null)
            {
                myDB.Dispose();
            }
            myDB = new DynmyDB(connStr, false);
            myDB.mySetCreate();
            
            TableLoader(myDB, t.iratok_semaOnly);
            TableLoader(myDB, t.torzsadatok_full);
            TableLoader(myDB, t.csatolt_iratokFull);
            TableLoader(myDB, t.users_AllRow_But_id_teljes_nevAktivOnly);
        }
        /// <summary>
        /// Recreates myDB holding only the active, non-collecting registry books of the city,
        /// sorted by name.
        /// </summary>
        public static void IKTATOKONYV_GetDataSet1()
        {
            if (myDB != null)
            {
                myDB.Dispose();
            }
            myDB = new DynmyDB(connStr, false);
            myDB.mySetCreate();

            TableLoader(myDB, t.iktatokonyv_spec1);
        }

        /// <summary>
        /// Recreates myDB with the incoming documents still waiting for a registry number, then
        /// relabels their columns from the caption table.
        /// </summary>
        public static void IKTATANDO_Irat_getDataSet()
        {
            if (myDB != null)
            {
                myDB.Dispose();
            }
            myDB = new DynmyDB(connStr, false);
            myDB.mySetCreate();

            TableLoader(myDB, t.iratok_spec1);
            setCaptions(myDB.mySet);
        }

        /// <summary>
        /// Fills the caller's extDB and leaves myDB alone. It loads the one document by id, the
        /// master data and every registry book with its display texts, from which the incoming
        /// registry number is chosen.
        /// </summary>
        public static void BEJOVO_IKTATAS_iktatoszam_meghatarozasa_getDataSet(DynmyDB extDB, Guid actIrat_id)
        {
            TableLoader(extDB, t.iratok_egyIratByGuid,actIrat_id);
            TableLoader(extDB, t.torzsadatok_full);
            TableLoader(extDB, t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);
        }
        /// <summary>
        /// Recreates myDB with the single document and registry book involved, plus the master
        /// data, users (captioned) and departments needed to give a new main number or sub-number.
        /// </summary>
        public static void BEJOVO_IKTATAS_Uj_Foszamra_and_alszamra_getDataSet(Guid actIrat_id, Guid actIktatokonyv_id)
        {
            if (myDB != null)
            {
                myDB.Dispose();
            }
            myDB = new DynmyDB(connStr, false);
            myDB.mySetCreate();

            TableLoader(myDB, t.iratok_egyIratByGuid,actIrat_id);
            TableLoader(myDB, t.iktatokonyv_egyIktKonyvByGuid, actIktatokonyv_id);
            TableLoader(myDB, t.torzsadatok_full);
            TableLoader(myDB, t.users_full_ByCaptions);
            TableLoader(myDB, t.osztalyok_AllRowBut_id_name_OsztVezeto_Only);
        }

        /// <summary>
        /// Recreates myDB for outgoing documents: an empty iratok layout, master data and every
        /// registry book with its display texts.
        /// </summary>
        public static void KIMENO_IKTATAS_iktatoszam_meghatarozasa_getDataSet( )
        {
            if (myDB != null)
            {
                myDB.Dispose();
            }
            myDB = new DynmyDB(connStr, false);
            myDB.mySetCreate();

            TableLoader(myDB, t.iratok_semaOnly);
            TableLoader(myDB, t.torzsadatok_full);
            TableLoader(myDB, t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);
        }

        /// <summary>
        /// Fills the caller's intDB rather than myDB. The iratok and cimzettek loads return only
        /// the column layout, so new outgoing documents and their recipients start from empty
        /// tables.
        /// </summary>
        public static void KIMENO_IKTATAS_Uj_Foszamra_and_alszamra_and_GYUJTORE_getDataSet(Guid actIktatokonyv_id, DynmyDB intDB)
        {
            TableLoader(intDB, t.iratok_semaOnly);
            TableLoader(intDB, t.iktatokonyv_egyIktKonyvByGuid, actIktatokonyv_id);
            TableLoader(intDB, t.torzsadatok_full);
            TableLoader(intDB, t.users_full_ByCaptions);
            TableLoader(intDB, t.osztalyok_AllRowBut_id_name_OsztVezeto_Only);
            TableLoader(intDB, t.cimzettek_spec1);
        }
        #endregion Getdatasetek


        #region tableloader

        /// <summary>
        /// Names each query TableLoader can run. The SemaOnly values and cimzettek_spec1 select
        /// with "id is null", which with ids present returns only the column layout.
        /// </summary>
        public enum t {
         iratok_semaOnly,
         iratok_spec1,
         iratok_egyIratByGuid,
         iratok_UgyiratBy_IktKonyvID_foszam,
         iratok_ByIktatokonyvID,
         torzsadatok_full,
         torzsadatok_full_SemaOnly,
         cimjegyzek_spec1,
        cimjegyzek_SemaOnly,
         cimzettek_spec1,
         cimzettek_spec1ByIrat_id,
         users_AllRow_But_id_teljes_nevAktivOnly,
         users_full_ByCaptions,
         iktatokonyv_egyIktKonyvByGuid,
         iktatokonyv_simaAll,
         iktatokonyv_spec1,
         iktatokonyv_spec2,
         iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo,
       iktatokonyv_full_azon_nev_mezobe_mind_MintKeresoben,
         irattari_tetelek_full,
         osztalyok_AllRowBut_id_name_OsztVezeto_Only,
         tomeges_iktatas_full,
         tomeges_iktatas_One_Byid,
         tomeges_iktatas_adatokByTomeges_iktatas_id,
         a_adatlapokWinAll_ByIrat_id,
      a_adatlapokWinAllFull,
         csatolt_iratokFull
        }
        /// <summary>
        /// Runs the SELECT chosen by tolt into the table named in each case through
        /// extDB.mySetRefillTable. Only the cases filtering by a key read values[0] (the ByGuid,
        /// ById, ByIrat_id, ByIktatokonyvID and ByTomeges_iktatas_id ones), and for them at least
        /// one Guid must be passed or the index throws.
        /// </summary>
        public static void TableLoader(DynmyDB extDB, t tolt, params Guid[] values)
        {
           
                switch (tolt)
                {
                  
                    case t.torzsadatok_full:
                        // Kódnév joins code and name with a space and trims leading spaces, so kod
                        // 'A1' and nev 'Szeged' give 'A1 Szeged', and a blank code leaves just the
                        // name. Trimkod is the code without leading spaces.
                        extDB.mySetRefillTable("Select *, LTRIM(kod+' '+nev) AS [Kódnév],LTRIM(kod) AS [Trimkod] From torzsadatok where (city_id='"+Program.g_Settings.actCityID+"' OR city_id is null)", "torzsadatok");
                        break;
                    case t.torzsadatok_full_SemaOnly:
                        extDB.mySetRefillTable("Select * from torzsadatok where id is null", "torzsadatok");
                        break;
                    case t.cimjegyzek_spec1:
                        // Azonosító appends each identifier followed by a space and puts a single
                        // space in place of a null one. For example, tax number '123' with the
                        // other two null gives '123' followed by three spaces. telepules is the
                        // settlement name from the joined master data row.
                        string strCmdCim = "Select *,ISNULL(cimjegyzek.adoszam+' ',' ')+" +
                                        "ISNULL(cimjegyzek.szemelyi_szam+' ',' ')+" +
                                        "ISNULL(cimjegyzek.egyeb_azonosito,' ') AS[Azonosító], " +
                                        "torzsadatok.nev AS telepules " +
                                "From cimjegyzek LEFT OUTER JOIN torzsadatok ON cimjegyzek.telepules_id=torzsadatok.id " +
                                "where (cimjegyzek.city_id='"+city_id+"' OR cimjegyzek.city_id is null) "+
                                "Order By cimjegyzek.Nev ";
                        extDB.mySetRefillTable(strCmdCim, "cimjegyzek");
                        break;
                    case t.cimjegyzek_SemaOnly:
                        extDB.mySetRefillTable("Select * From cimjegyzek where id is null", "cimjegyzek");
                break;
                    case t.iktatokonyv_simaAll:
                        // gyuito<>'true' also drops rows whose gyuito is NULL, because a
                        // comparison with NULL is never true in SQL.
                        extDB.mySetRefillTable("Select * From iktatokonyvek Where (city_id='" + city_id + "' OR city_id is NULL) AND gyuito<>'true' Order by nev", "iktatokonyvek");
                        break;
                    case t.iktatokonyv_spec1:
                    extDB.mySetRefillTable(
                    "Select id, egyedi_azon AS[Azonosító],ev AS[Év],nev AS[Név] " +
                    "From iktatokonyvek " +
                    "Where " +
                        "(city_id='" + city_id + "' OR city_id is NULL) " +
                        "AND aktiv='true' " +
                        "AND gyuito<>'true' " +
                    "Order by nev", 
                    "iktatokonyvek");
                    break;
                    // Same rows as iktatokonyv_spec1 but sorted by the Azonosító alias instead of
                    // the name.
                    case t.iktatokonyv_spec2:
                        extDB.mySetRefillTable("Select id,egyedi_azon AS [Azonosító],ev AS[Év],nev AS [Név] " +
                                                "From iktatokonyvek " +
                                                "Where (city_id='" + city_id + "' OR city_id is NULL) " +
                                                "AND aktiv='true'  " +
                                                "AND gyuito<>'true'  " +
                                                "Order by [Azonosító]", 
                                                "iktatokonyvek");
                        break;
                    case t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo:
                        // Adds display texts for each book. With place 'Titkárság',
                        // aktualis_foszam 12, egyedi_azon 'AB' and nev 'Általános', Gynezet is
                        // 'Titkárság/12-Általános' and Inezet is 'Titkárság/AB-Általános'.
                        // all_nezet takes the Gynezet form when gyuito is 'true' and the Inezet
                        // form otherwise. Without a place the 'Titkárság/' prefix is empty, and
                        // osztott is then NULL.
                        string strCmdIktative =
                        "Select *," +
                                                                           "ISNULL(iktatasi_helyek.nev+'/', '')+ " +
                                                                           "Convert(nvarchar,iktatokonyvek.aktualis_foszam)+" +
                                                                           "'-'+ " +
                                                                           "iktatokonyvek.nev AS [Gynezet], " +
                                                                           "ISNULL(iktatasi_helyek.nev+'/','') + " +
                                                                           "ISNULL(iktatokonyvek.egyedi_azon+'-','')+" +
                                                                           "iktatokonyvek.nev AS [Inezet], " +
                                                                            
                                                                           "CASE WHEN iktatokonyvek.gyuito='true' THEN ISNULL(iktatasi_helyek.nev+'/', '')+  Convert(nvarchar,iktatokonyvek.aktualis_foszam)+'-'+ iktatokonyvek.nev " +
                                                                                            "ELSE ISNULL(iktatasi_helyek.nev+'/','') + ISNULL(iktatokonyvek.egyedi_azon+'-','')+iktatokonyvek.nev END AS [all_nezet], " +
                                                                            
                        "iktatasi_helyek.nev AS [osztott] " +
                        "From iktatokonyvek LEFT OUTER JOIN iktatasi_helyek " +
                                                                            "ON iktatokonyvek.iktatasi_hely_id=iktatasi_helyek.id " +
                        "WHERE (iktatokonyvek.city_id='" + Program.g_Settings.actCityID + "' OR iktatokonyvek.city_id is null) ";
                        extDB.mySetRefillTable(strCmdIktative, "iktatokonyvek");
                        break;
                    case t.iktatokonyv_full_azon_nev_mezobe_mind_MintKeresoben:
                        // Builds azon_nev with the same rule as all_nezet, keeps only active
                        // books, and sorts by gyuito first and then by that text.
                        extDB.mySetRefillTable("Select *," +
                                                                                "CASE WHEN iktatokonyvek.gyuito='true' THEN ISNULL(iktatasi_helyek.nev+'/', '')+  Convert(nvarchar,iktatokonyvek.aktualis_foszam)+'-'+ iktatokonyvek.nev " +
                                                                                "ELSE ISNULL(iktatasi_helyek.nev+'/','') + ISNULL(iktatokonyvek.egyedi_azon+'-','')+iktatokonyvek.nev END AS [azon_nev] " +
                                                "From iktatokonyvek LEFT OUTER JOIN iktatasi_helyek " +
                                                                                "ON iktatokonyvek.iktatasi_hely_id=iktatasi_helyek.id " +
                                                "Where (iktatokonyvek.city_id='" + Program.g_Settings.actCityID + "' OR iktatokonyvek.city_id is NULL) " +
                                                "AND iktatokonyvek.aktiv='true' " +
                                                "Order by gyuito,[azon_nev]", "iktatokonyvek");
                        break;
                case t.iratok_semaOnly:
                    extDB.mySetRefillTable("Select * From iratok Where id is NULL", "iratok");
                    break;
                case t.iratok_ByIktatokonyvID:
                    extDB.mySetRefillTable("Select * From iratok Where iktatokonyv_id='" + values[0] + "'", "iratok");
                    break;
                // Lists incoming documents (irat_iranya=1) that have no registry number yet and
                // are not flagged as not to be registered or as risky e-mail, with NULL flags
                // counting as 0. torzsadatok is joined twice, as t1 for the arrival mode and t2
                // for the document type.
                case t.iratok_spec1:
                    extDB.mySetRefillTable(
                        "Select iratok.id,iratok.irat_jellege,iratok.erkeztetesi_azonosito AS [Azonosító],iratok.beerkezes_idopontja AS [Beérkezés],t1.nev AS [Módja],iratok.kuldo_adatai_nev AS [Küldő],iratok.ugyfel_nev AS [Ügyfél] ,iratok.hivatalon_beluli_cimzett AS [Címzett],t2.nev AS [Típusa],iratok.vonalkod AS [Ragszám],bontassal_kapcsolatos_megjegyzes AS [Megjegyzés], iratok.nem_kell_iktatni  AS [Iktatandó?] " +
                        "From iratok " +
                        "LEFT OUTER JOIN torzsadatok t1 ON iratok.beerkezes_modja_id=t1.id " +
                        "LEFT OUTER JOIN torzsadatok t2 ON iratok.irat_tipusa_id=t2.id " +
                        "Where (iratok.city_id='"  + city_id + "' OR iratok.city_id is NULL) AND iratok.iktatoszam is NULL AND iratok.irat_iranya=1 AND isNUll(iratok.nem_kell_iktatni,0)=0 AND isNull(iratok.kockazatos_email,0)=0",
                        "iratok");
                    break;
                case t.iratok_egyIratByGuid:
                    extDB.mySetRefillTable("Select * From iratok " +
                        "Where id='" + values[0] + "'","iratok");
                    break;
                case t.irattari_tetelek_full:
                    extDB.mySetRefillTable("Select * From irattari_tetelek where (city_id='" + city_id + "' OR city_id is null)", "irattari_tetelek");
                    break;
                case t.iktatokonyv_egyIktKonyvByGuid:
                    extDB.mySetRefillTable("Select * From iktatokonyvek Where id='" + values[0] + "'", "iktatokonyvek");
                    break;           

                case t.osztalyok_AllRowBut_id_name_OsztVezeto_Only:
                    extDB.mySetRefillTable("Select id,name,osztalyvezeto_user_id From osztalyok where (city_id='" + city_id + "' OR city_id is null)", "osztalyok");
                    break;
                case t.cimzettek_spec1:
                    // Lists some cimzettek columns explicitly, then again through *, so those
                    // names come back twice. The combined [címzettek] text is name, settlement and
                    // street, each followed by a space, for example 'Name Town Street 1 '; a
                    // missing settlement or street is simply left out. WHERE cimzettek.id is null
                    // returns only this column layout.
                    string strSelCmdCimzett =
                                            "Select cimzettek.id," +
                                            "cimzettek.irat_id,"+
                                                    "cimzettek.cimjegyzek_id,"+
                                                    "cimzettek.nev,cimzettek.iranyitoszam,"+
                                                    "cimzettek.telepules_id,"+
                                                    "cimzettek.utca_hsz,"+
                                                    "cimzettek.munkapeldany_id,"+
                                                    "torzsadatok.nev AS [Település]," +
                                                    "(cimzettek.nev+' '+ISNULL(torzsadatok.nev+' ', '')+ ISNULL(cimzettek.utca_hsz+' ', '')) AS [címzettek]," +
                                                    "* " +
                                            "FROM cimzettek LEFT OUTER JOIN torzsadatok ON cimzettek.telepules_id=torzsadatok.id " +
                                            "WHERE cimzettek.id is null";
                    extDB.mySetRefillTable(strSelCmdCimzett, "cimzettek");
                    break;
                case t.cimzettek_spec1ByIrat_id:
                    // Same columns as cimzettek_spec1, but the rows are the recipients of the
                    // document given in values[0], sorted by the combined text.
                    string strSelCmdCimzettBy_irat_id =
                                            "Select cimzettek.id," +
                                            "cimzettek.irat_id," +
                                                    "cimzettek.cimjegyzek_id,"+
                                                    "cimzettek.nev,cimzettek.iranyitoszam,"+
                                                    "cimzettek.telepules_id,"+
                                                    "cimzettek.utca_hsz,"+
                                                    "cimzettek.munkapeldany_id,"+
                                                    "torzsadatok.nev AS [Település]," +
                                                    "(cimzettek.nev+' '+ISNULL(torzsadatok.nev+' ', '')+ ISNULL(cimzettek.utca_hsz+' ', '')) AS [címzettek]," +
                                                    "* " +
                                            "FROM cimzettek LEFT OUTER JOIN torzsadatok ON " +
                                                    "cimzettek.telepules_id=torzsadatok.id " +
                                            "WHERE cimzettek.irat_id='" + values[0] + "' Order By [címzettek]";
                    extDB.mySetRefillTable(strSelCmdCimzettBy_irat_id, "cimzettek");
                    break;
                case t.users_AllRow_But_id_teljes_nevAktivOnly:
                    // Returns only the id, organisation, full name and active flag of each user,
                    // sorted by full name.
                    extDB.mySetRefillTable("Select id,szervezet_id,teljes_nev,aktiv " +
                        "From users "+
                        "where (city_id='" + city_id+"' OR city_id is null) "+
                        "order by teljes_nev",
                        "users");
                    break;
                case t.users_full_ByCaptions:
                    extDB.mySetRefillTable("SELECT * From users where (city_id='" + city_id + "' OR city_id is null)", "users");
                    // setCaptions relabels every table already in extDB.mySet, not only users.
                    setCaptions(extDB.mySet);
                    break;
                case t.tomeges_iktatas_full:
                    extDB.mySetRefillTable("SELECT * From tomeges_iktatas where (city_id='" + city_id + "' OR city_id is null)", "tomeges_iktatas");
                    break;
                case t.tomeges_iktatas_One_Byid:
                    // Returns at most the one batch row with the given id, and only when it
                    // belongs to the current city or has no city.
                    extDB.mySetRefillTable("SELECT * From tomeges_iktatas where (city_id='" + city_id + "' OR city_id is null) AND id='"+values[0]+"'", "tomeges_iktatas");
                    break;
                case t.tomeges_iktatas_adatokByTomeges_iktatas_id:
                    // Builds ugyfel from title, name, postal code, settlement and street, each
                    // followed by a space. Title, postal code and street are left out when null,
                    // but a null name or settlement makes the whole text NULL. Rows are sorted by
                    // sorszam.
                    extDB.mySetRefillTable("SELECT *,ISNULL(cimjegyzek.titulus+' ', '') + cimjegyzek.nev+' ' + ISNULL(CONVERT(nvarchar,cimjegyzek.iranyitoszam)+' ', '') + torzsadatok.nev+' ' + ISNULL(cimjegyzek.utca_hsz+' ', '')  AS [ugyfel] From tomeges_iktatas_adatok LEFT OUTER JOIN cimjegyzek ON tomeges_iktatas_adatok.ugyfel_id=cimjegyzek.id LEFT OUTER JOIN torzsadatok ON cimjegyzek.telepules_id=torzsadatok.id Where "+
                                            "tomeges_iktatas_id='" + values[0] + "' Order by sorszam", "tomeges_iktatas_adatok");
                    break;
                case t.a_adatlapokWinAll_ByIrat_id:
                    extDB.mySetRefillTable( "SELECT * from a_adatlapok_win where irat_id='"+values[0]+"'", "a_adatlapok_win");
                    break;
                case t.a_adatlapokWinAllFull:
                    extDB.mySetRefillTable("SELECT * from a_adatlapok_win", "a_adatlapok_win");
                    break;
                case t.csatolt_iratokFull:
                    extDB.mySetRefillTable("Select * From csatolt_iratok", "csatolt_iratok");
                    break;
                }
        }
        #endregion tableloader
    }
}
