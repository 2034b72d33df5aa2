using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using System.Security.AccessControl;
using Spire.Xls;
using e_iktat;

namespace e_iktat
{
    /// <summary>
    /// Holds only static members; the private constructor below keeps it from being instantiated,
    /// so every call goes through the class name.
    /// </summary>
    class CEiktat
    {
        /// <summary>
        /// Shared quick-registration data. Because GYIA is a struct, code that copies this field
        /// into a local works on a separate copy; only assignments and reset() calls made directly
        /// on CEiktat.GyorsiktatasAdatok change the shared value.
        /// </summary>
        public static GYIA GyorsiktatasAdatok;
        /// <summary>
        /// Value type bundling the inputs of one quick registration: direction, registration type,
        /// main number, case, book and client ids, gyujto flag, document type, subject and earlier
        /// registration number.
        /// </summary>
        public struct GYIA
        {
            public int irany;
            public string iktTipus;
            public int foszam;
            public Guid ugyirat_id;
            public Guid iktatokonyv_id;
            public Boolean isGyujto;
            public Guid ugyfel_cimjegyzek_id;
            public Guid irat_tipusa_id;
            public string irat_targya;
            public string eloirat_iktatoszam;
            /// <summary>
            /// Restores a neutral state: numbers become 0, strings empty, Guids Guid.Empty and
            /// isGyujto false. eloirat_iktatoszam is not touched, so it keeps whatever value the
            /// previous registration left in it.
            /// </summary>
            public void reset()
            {
                irany = foszam = 0;
                iktTipus = irat_targya = "";
                ugyirat_id = ugyfel_cimjegyzek_id = iktatokonyv_id = irat_tipusa_id = Guid.Empty;
                isGyujto = false;
            }
        }
        /// <summary>
        /// Scratch buffer for SQL text shared by several methods; each overwrites it before use,
        /// and methods that declare a local sql hide it instead of using it.
        /// </summary>
        private static string sql = "";
        /// <summary>
        /// The 21 column names that copyFieldsIratToIrat_OnlyUgyiratFields copies from one iratok
        /// row to another. Each name must exist as a column of the source row, because the source
        /// indexer throws on an unknown column, while the target row is checked with Contains and
        /// simply skips names it lacks.
        /// </summary>
        public static string[] UgyiratFields=new string[] {"irattari_tetel_id","eloirat_id","eloirat_iktatoszam","ugyintezo_user_id","osztaly_id","irat_helye_id","ugyfel_nev",
        "ugyfel_cimjegyzek_id", "ugyfel_irsz",    "ugyfel_utca_hsz",    "ugyfel_telepules_id",    "iktatas_statusza",    "storno",  "ugyirat_targya",    "ugyiratdarab_lezaras_ideje",
        "birtoklo_user_id","irat_helye","targyszavak_id","ugyirat_atadva_datum","win_irat_helye_id","agazati_besorolas_id"};
       
        /// <summary>
        /// No instances are needed; all state is static.
        /// </summary>
        private CEiktat()
        {
        }
        /// <summary>
        /// Finds the filing mark (irattari_jel) of a document's filing item in the irattari_tetelek
        /// table cached in myDB.mySet; no database query is made. Any failure, such as the table
        /// not being loaded or the id not being found, ends in an empty string.
        /// </summary>
        public static string getIrattarAzonStringFromIrat(DataRow curIrat, DynmyDB myDB)
        {
            // A DataRow field holds DBNull rather than null when empty, so an unset
            // irattari_tetel_id passes this test; the lookup below then finds no row, [0] throws,
            // and the catch still leaves the result empty.
            if (curIrat["irattari_tetel_id"] == null) return "";
            string formated_irattari_jel = "";
            try
            {
                // Select returns an array; indexing [0] on an empty result throws
                // IndexOutOfRangeException, which the empty catch turns into the "" default.
                formated_irattari_jel = myDB.mySet.Tables["irattari_tetelek"].Select("id='" + curIrat["irattari_tetel_id"] + "'")[0]["irattari_jel"].ToString();
            }
            catch (Exception)
            {
               
            }
            return formated_irattari_jel;
        }
        /// <summary>
        /// Reads irattari_jel straight from the given filing-item row and does not consult myDB. A
        /// null row, or a row whose table lacks that column, yields "" through the catch.
        /// </summary>
        public static string getIrattarAzonStringFromIrattariTetel(DataRow curItattariTetel, DynmyDB myDB)
        {

            string formated_irattari_jel = "";
            try
            {
                formated_irattari_jel = curItattariTetel["irattari_jel"].ToString();

            }
            catch (Exception)
            {
               
            }
            return formated_irattari_jel;
        }
        /// <summary>
        /// Same lookup as getIrattarAzonStringFromIrat, but keyed by the filing-item Guid itself;
        /// an unknown id or an unloaded irattari_tetelek table gives "".
        /// </summary>
        public static string getIrattarAzonStringFromIrattariTetelID(Guid curItattariTetelID, DynmyDB myDB)
        {
            string formated_irattari_jel = "";
            try
            {
                formated_irattari_jel = myDB.mySet.Tables["irattari_tetelek"].Select("id='" + curItattariTetelID + "'")[0]["irattari_jel"].ToString();
            }
            catch (Exception )
            {
                
            }
            return formated_irattari_jel;
        }
        /// <summary>
        /// Builds the older five-character filing code: ugykorszam followed by the whole sector
        /// code (kod of the torzsadatok row named by agazati_jel_id), zero-padded on the left.
        /// Example: ugykorszam 12 and kod "A" give "12A", padded to "0012A". PadLeft never
        /// shortens, so a longer result stays as it is.
        /// </summary>
        public static string getIrattarAzonStringByOldProcedure(Guid curItattariTetelID, DynmyDB myDB)
        {
            string irattari_jel_string = "";
            try
            {
                // Both lookups read the cached tables; either missing row makes [0] throw, and the
                // catch leaves the string empty.
                DataRow curIratt = myDB.mySet.Tables["irattari_tetelek"].Select("id='" + curItattariTetelID + "'")[0];
                DataRow curAgazatiJel = myDB.mySet.Tables["torzsadatok"].Select("id='" + curIratt["agazati_jel_id"] + "'")[0];
                irattari_jel_string = curIratt["ugykorszam"].ToString() + curAgazatiJel["kod"].ToString();
                if (irattari_jel_string.Length < 5)
                {
                    irattari_jel_string = irattari_jel_string.PadLeft(5, '0');
                }

            }
            catch (Exception)
            {
                
            }
            // Runs after the try/catch as well, so a failed lookup returns "00000" rather than an
            // empty string.
            irattari_jel_string = irattari_jel_string.PadLeft(5, '0');
            return irattari_jel_string;
        }
        /// <summary>
        /// Builds the newer filing code: the first character of the sector code, then ugykorszam, a
        /// dash, and the retention code mapped by getSElejtezhetosegiKodRealFromKod. Example: kod
        /// "Kx", ugykorszam 25 and stored code 10 give "K25-1". Unlike the older procedure, any
        /// failure returns "" instead of a padded value.
        /// </summary>
        public static string getIrattarAzonStringByNewProcedure(Guid curItattariTetelID, DynmyDB myDB)
        {
            string irattari_jel_string = "";
            try
            {
                DataRow curIratt = myDB.mySet.Tables["irattari_tetelek"].Select("id='" + curItattariTetelID + "'")[0];
                DataRow curAgazatiJel = myDB.mySet.Tables["torzsadatok"].Select("id='" + curIratt["agazati_jel_id"] + "'")[0];
                // An empty kod makes [0] throw IndexOutOfRangeException, which ends in the catch
                // and the empty result.
                irattari_jel_string = curAgazatiJel["kod"].ToString()[0].ToString();
                irattari_jel_string += curIratt["ugykorszam"].ToString() + "-";
                // A non-numeric selejtezhetosegi_kod throws inside
                // getSElejtezhetosegiKodRealFromKod; that exception is caught here as well.
                irattari_jel_string += getSElejtezhetosegiKodRealFromKod(curIratt["selejtezhetosegi_kod"].ToString());

            }
            catch (Exception)
            {
                return "";
            }
            return irattari_jel_string;
        }
        /// <summary>
        /// Maps a stored numeric retention code to the text printed in the filing code. The pairs
        /// are not in numeric order: 10 → "1", 1 → "2", 3 → "10" and 6 → "75", while 8, 20, 25 and
        /// 50 map to themselves. Convert.ToInt32 returns 0 for a null string but throws
        /// FormatException for "" or non-digits, so a caller outside a try sees that exception.
        /// </summary>
        public static string getSElejtezhetosegiKodRealFromKod(string kod_in)
        {
            int kod = Convert.ToInt32(kod_in);
            string formated_selejtezhetosegi_kod_string = "";
            switch (kod)
            {
                case 0:
                    {
                        formated_selejtezhetosegi_kod_string = "0";
                        break;
                    }
                case 10:
                    {
                        formated_selejtezhetosegi_kod_string = "1";
                        break;
                    }
                case 1:
                    {
                        formated_selejtezhetosegi_kod_string = "2";
                        break;
                    }
                case 11:
                    {
                        formated_selejtezhetosegi_kod_string = "3";
                        break;
                    }
                case 2:
                    {
                        formated_selejtezhetosegi_kod_string = "5";
                        break;
                    }
                case 12:
                    {
                        formated_selejtezhetosegi_kod_string = "6";
                        break;
                    }
                case 8:
                    {
                        formated_selejtezhetosegi_kod_string = "8";
                        break;
                    }
                case 3:
                    {
                        formated_selejtezhetosegi_kod_string = "10";
                        break;
                    }
                case 4:
                    {
                        formated_selejtezhetosegi_kod_string = "15";
                        break;
                    }
                case 20:
                    {
                        formated_selejtezhetosegi_kod_string = "20";
                        break;
                    }
                case 25:
                    {
                        formated_selejtezhetosegi_kod_string = "25";
                        break;
                    }
                case 5:
                    {
                        formated_selejtezhetosegi_kod_string = "30";
                        break;
                    }
                case 50:
                    {
                        formated_selejtezhetosegi_kod_string = "50";
                        break;
                    }
                case 6:
                    {
                        formated_selejtezhetosegi_kod_string = "75";
                        break;
                    }


                // Codes not listed, for example 7 or 30, fall here and print "0", the same as code
                // 0, so the output alone cannot tell them apart.
                default:
                    formated_selejtezhetosegi_kod_string = "0";
                    break;
            }

            return formated_selejtezhetosegi_kod_string;
        }

        /// <summary>
        /// Opens its own DynmyDB and reads the nev column of the document's recipients (cimzettek).
        /// The VALUE call yields one value even when several recipients exist, and no match returns
        /// "".
        /// </summary>
        public static string getKimenoIratElsoCimzett(Guid curIratID)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);

            myDB.mySetCreate();
            myDB.doSQL("Select nev from cimzettek where irat_id='" + curIratID + "'",DB.RETURN_TYPE.VALUE);
            string cimzett = "";
            if (myDB.eredmeny == null)
            {
                return "";
            }
            cimzett = myDB.eredmeny.ToString();
            myDB.Dispose();
            return cimzett;

        }
         /// <summary>
         /// Turns irat_iranya into display text: DBNull gives "automatikus", 1 and 2 give their
         /// fixed labels, and any other value gives "". The (int) casts require an int column; a
         /// column of another numeric type would throw InvalidCastException.
         /// </summary>
         public static string getIratIranyString(DataRow actIrat)
        {
            if (actIrat["irat_iranya"] == System.DBNull.Value) { return "automatikus"; }
            if((int)actIrat["irat_iranya"]==1){return "bejövQ";}
            if((int)actIrat["irat_iranya"]==2){return "kimenő";}
            return "";
        }
        
        /// <summary>
        /// Joins the data-sheet columns a2 through a9 of one a_adatlapok_win row into one string,
        /// each converted to nvarchar and replaced by '-' when NULL. Example: a2 = 1, a3 NULL, a4 =
        /// 0 and the rest NULL give "1-0-----". A missing row returns "--------", eight dashes, one
        /// per column.
        /// </summary>
        public static string getAAdatlapRpresentationString(Guid adatlap_id)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            // Uses the shared static sql buffer; the id is embedded as a quoted string literal.
            sql = " select ISNULL(CONVERT(nvarchar,a_adatlapok_win.a2),'-')"+
                    "+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a3),'-')"+
                    "+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a4),'-')"+
                    "+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a5),'-')"+
                    "+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a6),'-')"+
                    "+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a7),'-')"+
                    "+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a8),'-')"+
                    "+ ISNULL(CONVERT(nvarchar,a_adatlapok_win.a9),'-')"+
            " AS a_adatlap from a_adatlapok_win where id='" + adatlap_id + "'";
            myDB.doSQL(sql, DB.RETURN_TYPE.VALUE);
            if (myDB.eredmeny != null)
            {
                return myDB.eredmeny.ToString();
            }
            else
            {
                return "--------";
            }

        }
        /// <summary>
        /// Reads agazati_jel_id for a filing item with one query through the caller's myDB. An
        /// empty input id returns Guid.Empty without touching the database, and a missing row also
        /// gives Guid.Empty.
        /// </summary>
        public static Guid getAgazati_id_Fromirattari_tetel_id(Guid irattari_tetel_id, DynmyDB myDB)
        {
            if (irattari_tetel_id == Guid.Empty)
                return Guid.Empty;
            myDB.doSQL("select agazati_jel_id from irattari_tetelek where id='" + irattari_tetel_id + "'",DB.RETURN_TYPE.VALUE);
            if (myDB.eredmeny == null)
                return Guid.Empty;
            // A non-null result is cast straight to Guid.
            return (Guid)myDB.eredmeny;
        }
        /// <summary>
        /// Refills csatoltTable with the id and iktatoszam of every document linked from irat_id
        /// through iratkapcsolodas (irat1_id → irat2_id). The target table must have id and
        /// iktatoszam columns; it is cleared first, so a document without links leaves it empty.
        /// </summary>
        public static void FilCsatoltIratokTable(Guid irat_id, DataTable csatoltTable,DynmyDB myDB)
        {
            csatoltTable.Rows.Clear();

            // The link rows are loaded into a temporary table named tmpkapcs inside myDB.mySet,
            // which is removed at the end of the method.
            myDB.mySetAddTable("Select * from iratkapcsolodas Where irat1_id='" + irat_id + "'", "tmpkapcs");
            if (myDB.mySet.Tables["tmpkapcs"].Rows.Count == 0) return ;

            foreach (DataRow curkapcstmp in myDB.mySet.Tables["tmpkapcs"].Rows)
            {
                // One query per link; each linked document is loaded into a temporary table named
                // Ctmpirat.
                myDB.mySetAddTable("Select id,iktatoszam from iratok Where id='" + curkapcstmp["irat2_id"] + "'", "Ctmpirat");
                // The linked document must exist: an empty Ctmpirat makes Rows[0] throw, and the
                // exception leaves the method with the temporary tables still in the set.
                DataRow curIrat = myDB.mySet.Tables["Ctmpirat"].Rows[0];
                DataRow newRow = csatoltTable.NewRow();
                newRow["id"] = curIrat["id"];
                newRow["iktatoszam"] = curIrat["iktatoszam"];
                csatoltTable.Rows.Add(newRow);
                // Dropping Ctmpirat after each link frees the name for the next iteration's load.
                myDB.mySet.Tables.Remove("Ctmpirat");
            }

            // Marks the freshly added rows Unchanged, so the table reports no pending changes
            // after the refill.
            csatoltTable.AcceptChanges();
            myDB.mySet.Tables.Remove("tmpkapcs");

        }
        /// <summary>
        /// Reads iktatoszam directly from the database through the caller's myDB, without looking
        /// at any cached table. A missing document gives "", and a DBNull number also prints as "".
        /// </summary>
        public static string getIktatoszamFromAnyIratHaNincsDSben(Guid irat_id, DynmyDB myDB)
        {
            myDB.doSQL("Select iktatoszam from iratok where id='" + irat_id + "'", DB.RETURN_TYPE.VALUE);

            if (myDB.eredmeny != null )
            {
                return myDB.eredmeny.ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Fetches the name of a document's book. The left join keeps documents without a book,
        /// whose NULL name prints as "" just like a missing document.
        /// </summary>
        public static string getIktatokonyvNevFromAnyIratHaNincsDSben(Guid irat_id, DynmyDB myDB)
        {
            sql = " select iktatokonyvek.nev " +
                " from iratok "+
                " left outer join iktatokonyvek on iratok.iktatokonyv_id=iktatokonyvek.id"+
                " where iratok.id='" + irat_id + "'";
            myDB.doSQL(sql, DB.RETURN_TYPE.VALUE);
            if (myDB.eredmeny != null)
            {
                return myDB.eredmeny.ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Formats a client's name, address and identifiers from the cimjegyzek row. Example:
        /// titulus "Dr.", nev "N", iranyitoszam 1011, town "T", utca_hsz "U 1" and adoszam "A1"
        /// give "Dr. N (1011 T U 1 ,A1 )". Each present identifier is preceded by a comma, and
        /// empty or DBNull ones are left out.
        /// </summary>
        public static string getUgyfelCimAndAzonosito(Guid cimjegyzek_id, DynmyDB myDB)
        {
            string ugyfel_cim = "";
            DataRow curuser;
            try
            {
                // First tries the cimjegyzek table already in myDB.mySet; a missing table or row
                // throws and moves on to the reload below.
                curuser = myDB.mySet.Tables["cimjegyzek"].Select("id='" + cimjegyzek_id + "'")[0];
            }
            catch
            {
                // Reloads cimjegyzek with a query for this client's row and searches again; if the
                // client does not exist at all, this second [0] throws out of the method.
                myDB.mySetRefillTable("Select * from cimjegyzek where id='" + cimjegyzek_id + "'", "cimjegyzek");
                curuser = myDB.mySet.Tables["cimjegyzek"].Select("id='" + cimjegyzek_id + "'")[0];
            }
            

            // The town name comes from the cached torzsadatok table, which must be loaded; an
            // unknown telepules_id simply leaves the town out.
            DataRow[] telepulesRow = myDB.mySet.Tables["torzsadatok"].Select("id='" + curuser["telepules_id"] + "'");

            if (curuser["titulus"] != System.DBNull.Value)
            {
                ugyfel_cim = ugyfel_cim + curuser["titulus"].ToString() + " ";
            }
            if (curuser["nev"] != System.DBNull.Value)
            {
                ugyfel_cim = ugyfel_cim + curuser["nev"].ToString() + " ";
            }

            // The parentheses are always written, so a client with no address fields and no
            // identifiers still ends in "()".
            ugyfel_cim += "(";
            if (curuser["iranyitoszam"] != System.DBNull.Value)
            {
                ugyfel_cim = ugyfel_cim + curuser["iranyitoszam"].ToString() + " ";
            }

            if (telepulesRow.Length != 0)
            {
                ugyfel_cim = ugyfel_cim + telepulesRow[0]["nev"].ToString() + " ";
            }

            if (curuser["utca_hsz"] != System.DBNull.Value)
            {
                ugyfel_cim = ugyfel_cim + curuser["utca_hsz"].ToString() + " ";
            }

            // Tax number, personal number and other identifier are each added only when they are
            // neither DBNull nor empty.
            if (curuser["adoszam"] != System.DBNull.Value && curuser["adoszam"].ToString() != "")
            {
                ugyfel_cim = ugyfel_cim + "," + curuser["adoszam"].ToString() + " ";
            }
            if (curuser["szemelyi_szam"] != System.DBNull.Value && curuser["szemelyi_szam"].ToString() != "")
            {
                ugyfel_cim = ugyfel_cim + "," + curuser["szemelyi_szam"].ToString() + " ";
            }
            if (curuser["egyeb_azonosito"] != System.DBNull.Value && curuser["egyeb_azonosito"].ToString() != "")
            {
                ugyfel_cim = ugyfel_cim + "," + curuser["egyeb_azonosito"].ToString();
            }
            ugyfel_cim += ")";

            return ugyfel_cim;
        }
        /// <summary>
        /// Same layout as getUgyfelCimAndAzonosito without the identifier part. Example: with only
        /// nev "N" set it gives "N ()"; adding iranyitoszam 1011 and town "T" gives "N (1011 T )".
        /// </summary>
        public static string getUgyfelTitulusNevCim(Guid cimjegyzek_id, DynmyDB myDB)
        {
            string ugyfel_cim = "";
            DataRow curuser = null;
            // Same two-step lookup as above: first the cached row, then a reload of that client's
            // row. An unknown id makes the second [0] throw.
            try {curuser = myDB.mySet.Tables["cimjegyzek"].Select("id='" + cimjegyzek_id + "'")[0];
            }
            catch (Exception){
                myDB.mySetRefillTable("select * from cimjegyzek where id='" + cimjegyzek_id + "'", "cimjegyzek");
                curuser = myDB.mySet.Tables["cimjegyzek"].Select("id='" + cimjegyzek_id + "'")[0];
            }
            
            DataRow[] telepulesRow = myDB.mySet.Tables["torzsadatok"].Select("id='" + curuser["telepules_id"] + "'");

            if (curuser["titulus"] != System.DBNull.Value)
            {
                ugyfel_cim = ugyfel_cim + curuser["titulus"].ToString() + " ";
            }
            if (curuser["nev"] != System.DBNull.Value)
            {
                ugyfel_cim = ugyfel_cim + curuser["nev"].ToString() + " ";
            }

            ugyfel_cim += "(";
            if (curuser["iranyitoszam"] != System.DBNull.Value)
            {
                ugyfel_cim = ugyfel_cim + curuser["iranyitoszam"].ToString() + " ";
            }

            if (telepulesRow.Length != 0)
            {
                ugyfel_cim = ugyfel_cim + telepulesRow[0]["nev"].ToString() + " ";
            }

            if (curuser["utca_hsz"] != System.DBNull.Value)
            {
                ugyfel_cim = ugyfel_cim + curuser["utca_hsz"].ToString() + " ";
            }

            
            
            ugyfel_cim += ")";

            return ugyfel_cim;
        }
        /// <summary>
        /// Reloads cimjegyzek for the current city plus rows with no city, adding a computed
        /// "Azonosító" column that joins tax number, personal number and other identifier with
        /// spaces. Under SQL Server's default null-concatenation setting, a NULL in any of the
        /// three makes the whole column NULL.
        /// </summary>
        public static void refreshCimjegyzekWhenAddAzonositoMiatt(DynmyDB myDB)
        {
           
             myDB.mySetRefillTable("Select *,adoszam+' '+szemelyi_szam+' '+egyeb_azonosito AS[Azonosító]  From cimjegyzek where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "cimjegyzek");

        }
        /// <summary>
        /// Builds the filing mark shown on data sheets: the sector (agazati_besorolas) code padded
        /// on the right to three characters, followed by the filing item's ugykorszam. Example:
        /// code "A" and ugykorszam 12 give "A  12"; no sector gives "   12"; no filing item leaves
        /// just the padded code.
        /// </summary>
        public static string getIrattariJelForAADATLAP(DataRow curIrat, DynmyDB myDB)
        {

            // Loads the full torzsadatok and irattari_tetelek tables into myDB only when they are
            // not there yet, so repeated calls reuse the cached copies.
            if (!myDB.mySet.Tables.Contains("torzsadatok"))
            {
                DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full);
            }
            if (!myDB.mySet.Tables.Contains("irattari_tetelek"))
            {
                DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.irattari_tetelek_full);
            }
            string formated_irattari_jel_ugykor = "";
          
            if (curIrat["agazati_besorolas_id"] != System.DBNull.Value)
            {
                // There is no try here: a sector or filing-item id missing from the cached tables
                // throws IndexOutOfRangeException to the caller.
                formated_irattari_jel_ugykor = myDB.mySet.Tables["torzsadatok"].Select("id='" + curIrat["agazati_besorolas_id"] + "'")[0]["kod"].ToString();
             }
               
                 // PadRight only lengthens, so a code of three or more characters is kept whole
                 // and the ugykorszam follows it directly.
                 formated_irattari_jel_ugykor = formated_irattari_jel_ugykor.PadRight(3,' ');
            if (curIrat["irattari_tetel_id"] != System.DBNull.Value)
            {
                DataRow curIratt = myDB.mySet.Tables["irattari_tetelek"].Select("id='" + curIrat["irattari_tetel_id"] + "'")[0];
                formated_irattari_jel_ugykor = formated_irattari_jel_ugykor + curIratt["ugykorszam"].ToString();
              
            }
           
            return formated_irattari_jel_ugykor;
           
        }
        
        /// <summary>
        /// Opens its own DynmyDB and returns the user's teljes_nev, or "" when no such user exists.
        /// </summary>
        public static string getUserNameFromGuid(Guid userGuid)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.doSQL("Select teljes_nev from users where id='" + userGuid + "'", DB.RETURN_TYPE.VALUE);
            if (myDB.eredmeny != null)
                return myDB.eredmeny.ToString();
            return "";
        }
        /// <summary>
        /// Returns the document's iktatoszam when it has a non-empty one, otherwise its reception
        /// id (erkeztetesi_azonosito), otherwise "". The second query runs only when the first gave
        /// nothing usable; a DBNull iktatoszam prints as "" and so also falls through.
        /// </summary>
        public static string getIktatoszam_Or_ErkeztetAzon_FromIratGuid(Guid iratGuid)
        {
            string ret = "";
           DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
           myDB.doSQL("Select iktatoszam from iratok where id='" +iratGuid+ "'",DB.RETURN_TYPE.VALUE);
           if (myDB.eredmeny != null && myDB.eredmeny.ToString()!="" )
           {
               ret = myDB.eredmeny.ToString();
           }

           if (ret=="")
           {
               myDB.doSQL("Select erkeztetesi_azonosito from iratok where id='" + iratGuid + "'", DB.RETURN_TYPE.VALUE);
               if (myDB.eredmeny != null)
               {
                   ret = myDB.eredmeny.ToString();
               }
           }
           myDB.Dispose();
           return ret;
        }

        /// <summary>
        /// visszaadja a főszám utolsó alszámának iktatószámát
        /// </summary>
        /// <param name="iktatokonyv_id">iktatókönyv id</param>
        /// <param name="foszam">ügy főszáma</param>
        /// <returns>iktatószám</returns>
        public static string getLastAlszamIktatoszamAFoszamon(Guid iktatokonyv_id, int foszam)
        {
            // Uses two queries on its own connection: first the highest alszam on the main number,
            // then the iktatoszam of that sub-number, with TOP 1 in case the pair occurs more than
            // once. An empty number is returned as "-".
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            sql = " Select max(alszam) from iratok where iktatokonyv_id='" + iktatokonyv_id + "' AND foszam=" + foszam;
            myDB.doSQL(sql, DB.RETURN_TYPE.VALUE);
            // eredmenyInt from the first query is pasted into the second query's filter.
            sql = " Select TOP 1 iktatoszam from iratok where iktatokonyv_id='" + iktatokonyv_id + "' AND foszam=" + foszam + " and alszam=" + myDB.eredmenyInt;
            myDB.doSQL(sql, DB.RETURN_TYPE.VALUE);
            string ret = myDB.eredmeny.ToString();
            myDB.Dispose();
            if (ret == "")
            {
                ret = "-";
            }
            return ret;
        }
        /// <summary>
        /// Returns the highest alszam in the book on that main number, read through eredmenyInt of
        /// a private DynmyDB.
        /// </summary>
        public static int getLastAlszamAFoszamon(Guid iktatokonyv_id, int foszam)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            sql = " Select max(alszam) from iratok where iktatokonyv_id='" + iktatokonyv_id + "' AND foszam=" + foszam;
            myDB.doSQL(sql, DB.RETURN_TYPE.VALUE);
            return myDB.eredmenyInt;
        }
        /// <summary>
        /// a megadott mydb-vel visszaadja az irat keresett mezőjének értékét
        /// </summary>
        public static object getAnyFieldValueFromIratok(DynmyDB myDB, Guid irat_id, string field)
        {
            // The column list is pasted into the query unchanged, so field must be a valid
            // select-list expression over iratok. The result is returned as is and may be null or
            // DBNull.
            myDB.doSQL("select " + field + " from iratok where id='" + irat_id + "'", DB.RETURN_TYPE.VALUE);
            return myDB.eredmeny;
        }
        /// <summary>
        /// Writes irat_iranya for one document directly with an UPDATE; no cached row is changed,
        /// so any loaded copy of the row keeps its old direction.
        /// </summary>
        public static void setIratIranyInDb(Guid curIrat_id, DynmyDB myDB, int iranya)
        {
            string sql = "update iratok set irat_iranya=" + iranya + " where id='" + curIrat_id + "'";
            myDB.doSQL(sql, DB.EXECUTENONQUERY);
        }
        /// <summary>
        /// Looks up the year of the document's book and compares it with the current year in
        /// Program.g_Settings.actEv.
        /// </summary>
        public static bool iratIsTargyevi(Guid curIrat_id, DynmyDB myDB)
        {
            string sql = " select iktatokonyvek.ev from iratok left outer join iktatokonyvek on iratok.iktatokonyv_id=iktatokonyvek.id where iratok.id='" + curIrat_id + "'";
            myDB.doSQL(sql, DB.RETURN_TYPE.VALUE);
            
            if (myDB.eredmenyInt ==Program.g_Settings.actEv ) return true;
            return false;
        }
        

        /// <summary>
        /// Checks the gyuito flag of the document's book using the iktatokonyvek table cached in
        /// myDB; a document without a book, or a DBNull flag, counts as false. The book must be in
        /// the cached table, otherwise [0] throws.
        /// </summary>
        public static Boolean Irat_IS_GyujtoChkIktatokonyv(DataRow curIrat,  DynmyDB myDB)
        {
            if(curIrat.IsNull("iktatokonyv_id"))
                return false;

            DataRow curKonyv = myDB.mySet.Tables["iktatokonyvek"].Select("id='" + curIrat["iktatokonyv_id"] + "'")[0];
            if (curKonyv["gyuito"] == System.DBNull.Value) return false;
            if ((bool)curKonyv["gyuito"] == true) return true;
            return false;
          
        }
        /// <summary>
        /// Same check without a cached table: opens its own connection, reads the document's book
        /// id, then that book's gyuito flag. A missing document or book returns false.
        /// </summary>
        public static Boolean Irat_IS_GyujtoChkIktatokonyv(Guid irat_id)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            myDB.doSQL("Select iktatokonyv_id from iratok where id='" + irat_id + "'", DB.RETURN_TYPE.VALUE);
            Guid iktatokonyv_id;
            if (myDB.eredmeny != null)
            {
                iktatokonyv_id = (Guid)myDB.eredmeny;
            }
            else
            {
                return false;
            }
            myDB.doSQL("Select gyuito from iktatokonyvek where id='" + iktatokonyv_id + "'", DB.RETURN_TYPE.VALUE);
            if (myDB.eredmeny != null)
            {
                if (myDB.eredmeny != System.DBNull.Value && (bool)myDB.eredmeny == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else { myDB.Dispose(); return false; }
        }
        /// <summary>
        /// Reads is_gyujto_stilus from the alszam 1 row of the given book and main number, the row
        /// getIratUgyirataID treats as the case itself. A missing row or a DBNull flag gives false.
        /// </summary>
        public static Boolean Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(Guid iktatokonyv_id,int foszam)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            // Cleared first so only this query's outcome is tested.
            myDB.eredmeny = null;
            myDB.doSQL("Select is_gyujto_stilus from iratok where iktatokonyv_id='" + iktatokonyv_id + "' AND foszam="+foszam+" AND alszam=1", DB.RETURN_TYPE.VALUE);
           
            if (myDB.eredmeny == null || myDB.eredmeny==System.DBNull.Value)
            {
                return false;
            }
            else
            {
                return (bool)myDB.eredmeny;
            }
        }
        /// <summary>
        /// Same flag, read from a specific document row instead of the alszam 1 row.
        /// </summary>
        public static Boolean Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(Guid irat_id)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            myDB.eredmeny = null;
            myDB.doSQL("Select is_gyujto_stilus from iratok where id='" + irat_id + "'", DB.RETURN_TYPE.VALUE);

            if (myDB.eredmeny == null || myDB.eredmeny == System.DBNull.Value)
            {
                return false;
            }
            else
            {
                return (bool)myDB.eredmeny;
            }
        }
        /// <summary>
        /// True only for a document marked is_gyujto_stilus whose book is not itself a gyujto book.
        /// When the book's gyuito flag is true the result is false; otherwise the document's own
        /// flag decides, with NULL treated as false.
        /// </summary>
        public static Boolean Irat_IS_REALY_GyujtoStilusuByIktkonyvAndGyujtoStilus(Guid irat_id)
        {
            

            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            myDB.eredmeny = null;
            myDB.doSQL("Select iktatokonyv_id from iratok where id='" + irat_id + "'", DB.RETURN_TYPE.VALUE);
            if (myDB.eredmeny != null && myDB.eredmeny != System.DBNull.Value)
            {
            // The book id read by the previous query is pasted back in as text.
            myDB.doSQL("Select gyuito from iktatokonyvek where id='" + myDB.eredmeny.ToString()+ "'", DB.RETURN_TYPE.VALUE);
            //ha gyűjtő, akkor azonnal visszatérünk
            if(myDB.eredmeny != null && myDB.eredmeny != System.DBNull.Value)
                if ((bool)myDB.eredmeny == true){
                        myDB.Dispose();
                        return false;}
            }

            myDB.doSQL("Select is_gyujto_stilus from iratok where id='" + irat_id + "'", DB.RETURN_TYPE.VALUE);

            if (myDB.eredmeny == null || myDB.eredmeny == System.DBNull.Value)
            {
                myDB.Dispose();
                return false;
            }
            else
            {
                myDB.Dispose();
                return (bool)myDB.eredmeny;
            }
        }
        /// <summary>
        /// Reads the gyuito flag from the cached iktatokonyvek table; the book must be loaded
        /// there, and DBNull counts as false.
        /// </summary>
        public static Boolean IKtatokonyv_IS_GYUJTO(Guid iktkonyv_id,DynmyDB myDB)
        {
           
            DataRow curKonyv = myDB.mySet.Tables["iktatokonyvek"].Select("id='" + iktkonyv_id + "'")[0];
            if (curKonyv["gyuito"] == System.DBNull.Value) return false;
            if ((bool)curKonyv["gyuito"] == true) return true;
            return false;
        }
        /// <summary>
        /// Opens its own connection and returns the document's storno flag; a missing document or a
        /// DBNull flag counts as not cancelled.
        /// </summary>
        public static Boolean Irat_IS_STORNO(Guid irat_id)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            
            myDB.doSQL("Select storno from iratok where id='" + irat_id+ "'",DB.RETURN_TYPE.VALUE);
            // The value is kept in a local so the connection can be disposed before the checks.
            object o = myDB.eredmeny;
            myDB.Dispose();
            if (o == null) return false;
            if (o == System.DBNull.Value) return false;
            return (bool)o;
        }
        /// <summary>
        /// Copies 21 case-level fields (client, subject, deadlines, administrator, holder, related
        /// registrations, filing item, location) from the case row onto a document row. Both rows
        /// must have every one of these columns. The list differs from UgyiratFields: it includes
        /// the deadlines and utoirat but not storno or iktatas_statusza. No BeginEdit is used, so
        /// each assignment takes effect immediately.
        /// </summary>
        public static void iratSzinkronizalUgyiratMezokIratMezokre(DataRow curUgyirat, DataRow curIrat)
        {
            
                    curIrat["irattari_tetel_id"] = curUgyirat["irattari_tetel_id"];
                    curIrat["agazati_besorolas_id"] = curUgyirat["agazati_besorolas_id"];
                    curIrat["ugyfel_nev"] = curUgyirat["ugyfel_nev"];

                    curIrat["ugyfel_cimjegyzek_id"] = curUgyirat["ugyfel_cimjegyzek_id"];
                    curIrat["ugyfel_irsz"] = curUgyirat["ugyfel_irsz"];
                    curIrat["ugyfel_utca_hsz"] = curUgyirat["ugyfel_utca_hsz"];
                    curIrat["ugyfel_telepules_id"] = curUgyirat["ugyfel_telepules_id"];

                            curIrat["targyszavak_id"] = curUgyirat["targyszavak_id"];

                    curIrat["ugyirat_targya"] = curUgyirat["ugyirat_targya"];
                    curIrat["osztaly_id"] = curUgyirat["osztaly_id"];
    
                    curIrat["ugyintezesi_hatarido"] = curUgyirat["ugyintezesi_hatarido"];
                    curIrat["hatarido_napok"] = curUgyirat["hatarido_napok"];
                
                    curIrat["ugyintezo_user_id"] = curUgyirat["ugyintezo_user_id"];

              curIrat["is_gyujto_stilus"] = curUgyirat["is_gyujto_stilus"];

                   curIrat["eloirat_id"] = curUgyirat["eloirat_id"];
                   curIrat["eloirat_iktatoszam"] = curUgyirat["eloirat_iktatoszam"];
                    

                    curIrat["utoirat"] = curUgyirat["utoirat"];

                    curIrat["win_irat_helye_id"] = curUgyirat["win_irat_helye_id"];
                   
                    curIrat["birtoklo_user_id"] = curUgyirat["birtoklo_user_id"];
                    curIrat["ugyirat_atadva_datum"] = curUgyirat["ugyirat_atadva_datum"];
                    curIrat["hatarido"] = curUgyirat["hatarido"];
        }
        /// <summary>
        /// megjeleníti a warninget, ha az iktatókönyv nem tárgyévi; csak akkor ad vissza true-t, ha nincs warning!!!
        /// </summary>
        public static bool isIktatokonyvAktualisEviIktataskorByWarningMsg(DynmyDB myDB, Guid iktatokonyv_id)
        {
            // An empty book id counts as current-year without a query. Otherwise the book's year
            // is read and compared with actEv; on a mismatch the warning shows the book's year on
            // its second line.
            if(iktatokonyv_id==Guid.Empty){
                return true;
                }
            myDB.doSQL("Select ev from iktatokonyvek where id='" + iktatokonyv_id + "'", DB.RETURN_TYPE.VALUE);

            if (myDB.eredmenyInt != Program.g_Settings.actEv)
            {
                C.warningMsg("Az iktatókönyvbe nem iktathat, mert nem tárgyévi!\n" + myDB.eredmenyInt);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same comparison without any message; an empty book id is accepted.
        /// </summary>
        public static bool isIktatokonyvAktualisEviIktataskor(DynmyDB myDB, Guid iktatokonyv_id)
        {
            if (iktatokonyv_id == Guid.Empty)
            {
                return true;
            }
            myDB.doSQL("Select ev from iktatokonyvek where id='" + iktatokonyv_id + "'", DB.RETURN_TYPE.VALUE);

            if (myDB.eredmenyInt != Program.g_Settings.actEv)
            {
                return false;
            }
            return true;
        }
        public static void SetUtoiratForAnyUgyiratOwnDB_ByAnalitika(Guid eloIrat_id, string uto_iktatoszam)
        {
            // Writes the later registration number into the utoirat column of the earlier document
            // through a private DynmyDB; if the earlier document does not exist, nothing is
            // written.
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            myDB.mySetCreate();
            myDB.mySetAddTable("Select * from iratok where id='" + eloIrat_id + "'", "iratok");
            if (myDB.mySet.Tables["iratok"].Rows.Count == 0) return;
            DataRow curIrat = myDB.mySet.Tables["iratok"].Rows[0];

            curIrat.BeginEdit();
            curIrat["utoirat"] = uto_iktatoszam;
            curIrat.EndEdit();
            // The analytics note is assigned right before the update call; the other saves in this
            // class that set Analitka.Megjegyzes follow the same order.
            Analitka.Megjegyzes = "Utóirat hozzáadása";
            myDB.mySetUpdateRow("iratok", false, true);
            myDB.Dispose();
        }
        /// <summary>
        /// Issues the next reception id for the current city as "n/year". It reads the city's
        /// counter, seeds it when below 1, adds one and writes the new value back at once, before
        /// the caller has saved any document. Example: a counter of 41 becomes 42, and "42/" plus
        /// actEv is returned.
        /// </summary>
        public static string getNewErkeztetesiAzonosito(DynmyDB myDB)
        {
           
            // TOP 1 reads the counter from the current city's row in cities.
            myDB.doSQL("Select TOP 1 act_erkeztetesi_azon from cities where id='" + Program.g_Settings.actCityID + "'", DB.RETURN_TYPE.VALUE);
            int act_erkeztetesi_azon = myDB.eredmenyInt;
            // An unset or zero counter is seeded from the number of documents that already have a
            // reception id and whose ido falls in the current year; with 5 such documents, the
            // next id is 6.
            if (act_erkeztetesi_azon < 1)
            {
                // Cleared so the seed comes only from the count query below and not from the
                // counter value just read.
                myDB.eredmenyInt = 0;
                myDB.doSQL("select count(id) from iratok where erkeztetesi_azonosito is not null and Year(iratok.ido)=" + Program.g_Settings.actEv, DB.RETURN_TYPE.VALUE);
                act_erkeztetesi_azon = myDB.eredmenyInt;
            }
            act_erkeztetesi_azon++;
            // The counter is stored before the id is used, so an abandoned registration still
            // consumes the number unless ErkeztetesiAzonositoDecrement is called.
            myDB.doSQL("Update cities SET act_erkeztetesi_azon=" + act_erkeztetesi_azon + " Where id='" + Program.g_Settings.actCityID + "' ", DB.EXECUTENONQUERY);

            // String.Concat on the int year yields its decimal text.
            return act_erkeztetesi_azon.ToString() + "/" + String.Concat(Program.g_Settings.actEv);

        }
        /// <summary>
        /// Steps the city's reception counter back by one so the next getNewErkeztetesiAzonosito
        /// issues the same number again; a counter of 0 or below is left unchanged. Example: 42
        /// becomes 41, and the next request returns 42 again.
        /// </summary>
        public static void ErkeztetesiAzonositoDecrement(DynmyDB myDB)
        {
            myDB.doSQL("Select TOP 1 act_erkeztetesi_azon from cities where id='" + Program.g_Settings.actCityID + "'", DB.RETURN_TYPE.VALUE);
            int act_erkeztetesi_azon = myDB.eredmenyInt;
            if (act_erkeztetesi_azon > 0)
            {
                int count = act_erkeztetesi_azon - 1;
                myDB.doSQL("Update cities SET act_erkeztetesi_azon=" + count + " Where id='" + Program.g_Settings.actCityID + "' ", DB.EXECUTENONQUERY);
            }

        }
        /// <summary>
        /// Renumbers reception ids year by year. Documents with an id are sorted by
        /// beerkezes_idopontja and get "1/year", "2/year" and so on, overwriting the stored values.
        /// The counter in cities is not touched.
        /// </summary>
        public static void ErkeztetesiAzonositokREPAIR()
        {
            DynmyDB myDB= new DynmyDB(Program.g_ConnectionString,false);
            myDB.mySetCreate();
            Program.DlgVarjonStart("dologozom!");

            // Covers 13 fixed years; documents received in any other year keep their ids.
            for (int curEv = 2007; curEv < 2020; curEv++)
            {
                // Documents with equal beerkezes_idopontja have no defined order between them, so
                // their numbers may swap between runs.
                string sql = "select * from iratok where Year(beerkezes_idopontja)=" + curEv + " AND erkeztetesi_azonosito is not null order by beerkezes_idopontja";
                myDB.mySetRefillTable(sql, "iratok");
                if(myDB.mySet.Tables["iratok"].Rows.Count == 0)continue;
                
                // The sequence restarts at 1 for each year.
                int cnt = 1;
                foreach (DataRow curIrat in myDB.mySet.Tables["iratok"].Rows)
                {
                    curIrat.BeginEdit();
                        curIrat["erkeztetesi_azonosito"] = cnt.ToString() + "/" + curEv.ToString();
                        cnt++;
                    curIrat.EndEdit();
                }
                // Each year's edited rows go to mySetUpdateRow before the table is reloaded for
                // the next year.
                myDB.mySetUpdateRow("iratok", false, false);
            }
            Program.DlgVarjonStop();
        }

        /// <summary>
        /// Builds a document's registration number as "place/main[-sub]/year[/unique]" from the
        /// book row cached in myDB. With actAlszamkepzes 0 the printed sub-number is alszam-1; with
        /// 1 it is alszam itself; alszam 1 never prints a sub-number. Example in mode 0: place "H",
        /// main 15, alszam 3, year Y and no unique id give "H/15-2/Y".
        /// </summary>
        public static string GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(Guid iktkonyv_id, int foszam, int alszam, DynmyDB myDB)
        {
            // The book must be in the cached iktatokonyvek table, otherwise [0] throws.
            DataRow myiktrow = myDB.mySet.Tables["iktatokonyvek"].Select("id='"+iktkonyv_id+"'")[0];
            string focimstring = "";
            if (myiktrow["iktatasi_hely_id"] != System.DBNull.Value)
            {
                // The place name is queried from iktatasi_helyek on every call, one query per
                // generated number; a missing place adds nothing.
                myDB.doSQL("select nev from iktatasi_helyek where id='" + myiktrow["iktatasi_hely_id"] + "'",DB.RETURN_TYPE.VALUE);
                if(myDB.eredmeny!=null){
                    focimstring = focimstring+ myDB.eredmeny.ToString() + "/";
                }

            }
            focimstring += foszam.ToString();
            if (alszam != 1)
            {
               // Mode values other than 0 and 1 add no sub-number at all.
               if(Program.g_Settings.actAlszamkepzes==0){
                focimstring = focimstring + "-" + (alszam-1).ToString();
                }
               if (Program.g_Settings.actAlszamkepzes == 1)
               {
                   focimstring = focimstring + "-" + (alszam).ToString();
               }
            }
            focimstring += "/";
            // A book without a year leaves the number ending in "/".
            if (myiktrow["ev"] != System.DBNull.Value)
            {
                focimstring += myiktrow["ev"].ToString();
                    }
            // A DBNull egyedi_azon prints as "" and adds nothing.
            if(myiktrow["egyedi_azon"].ToString()!=""){
                focimstring=focimstring+"/"+myiktrow["egyedi_azon"].ToString();
            }
            return focimstring;
        }
        /// <summary>
        /// Builds "main[-sub]/year" without place or unique id, using the same actAlszamkepzes
        /// rule. Example: main 7, alszam 2, mode 1 and year Y give "7-2/Y".
        /// </summary>
        public static string GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(int evszam, int foszam, int alszam)
        {
            string focimstring = "";
           
           focimstring += foszam.ToString();
            if (alszam != 1)
            {
                if (Program.g_Settings.actAlszamkepzes == 0)
                {
                    focimstring = focimstring + "-" + (alszam - 1).ToString();
                }
                if (Program.g_Settings.actAlszamkepzes == 1)
                {
                    focimstring = focimstring + "-" + (alszam).ToString();
                }
            }
            focimstring += "/";
            focimstring += evszam.ToString();
            
            return focimstring;
        }
        /// <summary>
        /// Same as the book-based builder, but year and unique id are passed in, so no cached book
        /// row or place query is needed. An empty egyedi_azon adds nothing; a null one passes the
        /// test and appends a bare "/".
        /// </summary>
        public static string GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon(int ev, int foszam, int alszam,string egyedi_azon)
        {
            string focimstring = "";

            focimstring += foszam.ToString();
            if (alszam != 1)
            {
                if (Program.g_Settings.actAlszamkepzes == 0)
                {
                    focimstring = focimstring + "-" + (alszam - 1).ToString();
                }
                if (Program.g_Settings.actAlszamkepzes == 1)
                {
                    focimstring = focimstring + "-" + (alszam).ToString();
                }
            }
            focimstring += "/";
            focimstring += ev.ToString();
            if (egyedi_azon != "")
            {
                focimstring = focimstring +"/"+ egyedi_azon;
            }

            return focimstring;
        }
        /// <summary>
        /// Builds a number for a gyujto book. The sub-number is always printed after the dash,
        /// using actAlszamkepzesGyujto rather than actAlszamkepzes. Example: main 7 and alszam 1
        /// give "7-0" in mode 0 and "7-1" in mode 1. Any other mode value leaves "7-" with nothing
        /// after the dash.
        /// </summary>
        public static string GENERATE_GyujtoIktatoszamFromGyujtoKonyvFoszamAlszam(Guid gyujto_id, int foszam, int alszam, DynmyDB myDB)
        {
            DataRow myiktrow = myDB.mySet.Tables["iktatokonyvek"].Select("id='" + gyujto_id + "'")[0];
            string focimstring = "";
            if (myiktrow["iktatasi_hely_id"] != System.DBNull.Value)
            {
                myDB.doSQL("select nev from iktatasi_helyek where id='" + myiktrow["iktatasi_hely_id"] + "'", DB.RETURN_TYPE.VALUE);
                if (myDB.eredmeny != null)
                {
                    focimstring = focimstring + myDB.eredmeny.ToString() + "/";
                }
            }
            focimstring = focimstring + foszam + "-";

            if (Program.g_Settings.actAlszamkepzesGyujto == 0)
            {
                focimstring += (alszam - 1).ToString();
            }

            if (Program.g_Settings.actAlszamkepzesGyujto == 1)
            {
                focimstring += alszam.ToString();
            }

            // The year and the unique id are always appended, each after a slash, so an empty
            // unique id leaves the number ending in "/".
            focimstring = focimstring + "/" + myiktrow["ev"].ToString() + "/" + myiktrow["egyedi_azon"].ToString();

            return focimstring;
        }

        /// <summary>
        /// Recomputes every iktatoszam in one book. It loads that book and its documents into a
        /// private DynmyDB, decides once whether the book is a gyujto book, and regenerates each
        /// number with the matching builder under the current sub-number mode. A wait dialog stays
        /// open for the duration.
        /// </summary>
        public static void REGENERATE_IktatoszamGyujtoInAnyIktatokonyvByOwnDB(Guid iktkonyv_id)
        {

            dlgVarjon dlg = new dlgVarjon();
            dlg.ACT_INFO = "iktatószámok újra számítása!";
            dlg.Show();
            dlg.Refresh(); 
            
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            
            // The book row must be loaded first, because IKtatokonyv_IS_GYUJTO and both number
            // builders read it from the cached iktatokonyvek table.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_egyIktKonyvByGuid, iktkonyv_id);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iratok_ByIktatokonyvID, iktkonyv_id);
            bool chk_gyujtoIktKonyvTitle = IKtatokonyv_IS_GYUJTO(iktkonyv_id, myDB);
            foreach (DataRow currIrat in myDB.mySet.Tables["iratok"].Rows)
            {
                // Documents lacking a main or sub-number are skipped and keep their current
                // iktatoszam.
                if (currIrat["foszam"] != System.DBNull.Value && currIrat["alszam"] != System.DBNull.Value)
                {
                    currIrat.BeginEdit();
                    currIrat["iktatoszam"] = "";
                    if (chk_gyujtoIktKonyvTitle == false)
                    {
                        currIrat["iktatoszam"] = GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(iktkonyv_id, (int)currIrat["foszam"], (int)currIrat["alszam"], myDB);
                    }
                    if (chk_gyujtoIktKonyvTitle == true)
                    {
                        currIrat["iktatoszam"] = GENERATE_GyujtoIktatoszamFromGyujtoKonyvFoszamAlszam(iktkonyv_id, (int)currIrat["foszam"], (int)currIrat["alszam"], myDB);
                    }
                    currIrat.EndEdit();
                    Analitka.Megjegyzes = "Iktatószám újra számítása";
                    // mySetUpdateRow runs after every single document here, not once per book as
                    // in the all-book variants.
                    myDB.mySetUpdateRow("iratok", false, true);
                }
            }
            myDB.Dispose();
            dlg.Close();
        }

        /// <summary>
        /// Renumbers the documents of every book whose year equals actEv, book by book, using the
        /// same rules as REGENERATE_IktatoszamGyujtoInAnyIktatokonyvByOwnDB; books of other years
        /// are left alone.
        /// </summary>
        public static void REGENERATE_ALL_IKTATOSZAM_ByOwnDB()
        {
            dlgVarjon dlg = new dlgVarjon();
            dlg.ACT_INFO = "az összes iktatószám újra számítása,kérem várjon!";
            dlg.Show();
            dlg.Refresh();
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            // Loads every book row, because the loop and both number builders look books up in
            // this cached table.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);
            
            foreach (DataRow curIktatokonyvRow in myDB.mySet.Tables["iktatokonyvek"].Rows)
            {
                // The cast requires every book to have a year; a DBNull ev throws
                // InvalidCastException and stops the whole run.
                if ((int)curIktatokonyvRow["ev"] == Program.g_Settings.actEv)
                {
                    myDB.mySetRefillTable("select * from iratok where iktatokonyv_id='" + curIktatokonyvRow["id"] + "'", "iratok");
                    DataTable curIratok = myDB.mySet.Tables["iratok"];
                    // The gyujto decision is made once per book, not per document.
                    bool chk_gyujtoIktKonyvTitle = IKtatokonyv_IS_GYUJTO((Guid)curIktatokonyvRow["id"], myDB);
                    foreach (DataRow currIrat in curIratok.Rows)
                    {
                        if (currIrat["foszam"] != System.DBNull.Value && currIrat["alszam"] != System.DBNull.Value)
                        {
                            currIrat.BeginEdit();
                            currIrat["iktatoszam"] = "";
                            if (chk_gyujtoIktKonyvTitle == false)
                            {
                                currIrat["iktatoszam"] = GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam((Guid)curIktatokonyvRow["id"], (int)currIrat["foszam"], (int)currIrat["alszam"], myDB);
                            }
                            if (chk_gyujtoIktKonyvTitle == true)
                            {
                                currIrat["iktatoszam"] = GENERATE_GyujtoIktatoszamFromGyujtoKonyvFoszamAlszam((Guid)curIktatokonyvRow["id"], (int)currIrat["foszam"], (int)currIrat["alszam"], myDB);
                            }
                            currIrat.EndEdit();
                            Analitka.Megjegyzes = "Iktatószám újra számítása";
                        }
                    }
                    // Saves once per book, after all its documents have been renumbered.
                    myDB.mySetUpdateRow("iratok", false, false);
                }
            }
            myDB.Dispose();
             dlg.Close();
        }
        
        /// <summary>
        /// Same as REGENERATE_ALL_IKTATOSZAM_ByOwnDB but without the current-year filter, so
        /// documents of every book in every year are renumbered.
        /// </summary>
        public static void REGENERATE_TOTAL_ALL_IKTATOSZAM_ByOwnDB()
        {
            dlgVarjon dlg = new dlgVarjon();
            dlg.ACT_INFO = "az összes iktatószám újra számítása,kérem várjon!";
            dlg.Show();
            dlg.Refresh();
            
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);

            foreach (DataRow curIktatokonyvRow in myDB.mySet.Tables["iktatokonyvek"].Rows)
            {
                    myDB.mySetRefillTable("select * from iratok where iktatokonyv_id='" + curIktatokonyvRow["id"] + "'", "iratok");
                    DataTable curIratok = myDB.mySet.Tables["iratok"];
                    bool chk_gyujtoIktKonyvTitle = IKtatokonyv_IS_GYUJTO((Guid)curIktatokonyvRow["id"], myDB);
                    foreach (DataRow currIrat in curIratok.Rows)
                    {
                        if (currIrat["foszam"] != System.DBNull.Value && currIrat["alszam"] != System.DBNull.Value)
                        {
                            currIrat.BeginEdit();
                            currIrat["iktatoszam"] = "";
                            if (chk_gyujtoIktKonyvTitle == false)
                            {
                                currIrat["iktatoszam"] = GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam((Guid)curIktatokonyvRow["id"], (int)currIrat["foszam"], (int)currIrat["alszam"], myDB);
                            }
                            if (chk_gyujtoIktKonyvTitle == true)
                            {
                                currIrat["iktatoszam"] = GENERATE_GyujtoIktatoszamFromGyujtoKonyvFoszamAlszam((Guid)curIktatokonyvRow["id"], (int)currIrat["foszam"], (int)currIrat["alszam"], myDB);
                            }
                            currIrat.EndEdit();
                            Analitka.Megjegyzes = "Iktatószám újra számítása";
                        }
                    }
                    myDB.mySetUpdateRow("iratok", false, false);
            }
            myDB.Dispose();
            dlg.Close();
        }
       /// <summary>
       /// Moves the current city to a new Guid. It copies the city row under the new id, repoints
       /// city_id in 15 tables, deletes the old row and updates Program.g_Settings.actCityID. The
       /// copy is inserted before the updates, so the new id already exists while rows are
       /// repointed, and the old row is removed only at the end.
       /// </summary>
       public static void CHANGE_NEW_CITY_ID_IN_DB()
       {
           Guid old_id = Program.g_Settings.actCityID;
           Guid new_id = Guid.NewGuid();
           DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
           myDB.mySetCreate();
           try
           {
               // When the current city is missing, the method returns here inside the try, so the
               // restart warning is not shown.
               myDB.mySetAddTable("Select * from cities where id='" + old_id + "'","cities");
               if (myDB.mySet.Tables["cities"].Rows.Count == 0) return;

               DataTable cities = myDB.mySet.Tables["cities"];

               DataRow actCityRow = cities.Rows[0];
               DataRow newCityRow = cities.NewRow();
               // Every column, including the reception counter, is copied before the id is
               // replaced.
               C.copyAllFieldForOtherDataRow(actCityRow, newCityRow);
               newCityRow["id"] = new_id;
               cities.Rows.Add(newCityRow);
               
               myDB.mySetAddRow("cities", false, false);

                // The statements run one after another with no transaction in this method; if one
                // throws, the catch only shows the message.
                myDB.doSQL("UPDATE iratok SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE beallitasok  SET city_id='" + new_id + "' Where city_id='" + old_id + "'",  DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE belyegzo_nyilvantartas SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE cimjegyzek SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE erkeztetesi_helyek SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE funkciok SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE helyettesitesek SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE iktatasi_helyek SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE iktatokonyvek SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE irattari_tetelek SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE osztalyok SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE szerepkorok SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE tomeges_iktatas SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE torzsadatok SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("UPDATE users SET city_id='" + new_id + "' Where city_id='" + old_id + "'", DB.EXECUTENONQUERY);
                 myDB.doSQL("Delete from cities where id='" + old_id + "'", DB.EXECUTENONQUERY);
                // Reached only when every statement succeeded; after an error the settings keep
                // the old id.
                Program.g_Settings.actCityID = new_id;
           }
           catch (Exception vEx)
           {
                     C.msg(vEx.Message);
           }
           // Shown after both success and caught errors.
           C.warningMsg("Kérem indítsa újra az alkalamazást!");
           }

       /// <summary>
       /// Creates an incoming (direction 1) received document in the caller's cached iratok table.
       /// The row gets a fresh id, a new reception id, the current city, the current user as
       /// receiver and holder, and the current time as reception and handover time. It is only
       /// added to the DataTable and saving is left to the caller, but the reception counter has
       /// already been advanced in the database.
       /// </summary>
       public static DataRow  ERKEZTET_Virtual(DynmyDB myDB)
       {
            
            DataRow curRow = myDB.mySet.Tables["iratok"].NewRow();
            string azonosito = CEiktat.getNewErkeztetesiAzonosito(myDB);
               curRow["id"] =System.Guid.NewGuid();
               curRow["erkeztetesi_azonosito"] = azonosito; 
               curRow["city_id"] = Program.g_Settings.actCityID; 
               curRow["beerkezes_idopontja"] = DateTime.Now;
               curRow["irat_iranya"] = 1;
               curRow["erkezteto_user_id"] = Program.g_Settings.actUser_id; 
               curRow["birtoklo_user_id"] = Program.g_Settings.actUser_id;   
               curRow["ugyirat_atadva_datum"] = DateTime.Now; 
               // win_irat_helye_id gets the fixed value 9, the same value
               // EmailErkeztetesEmailFogadasa sets.
               curRow["win_irat_helye_id"] = 9;

               myDB.mySet.Tables["iratok"].Rows.Add(curRow);
           
            return curRow;
       }

       /// <summary>
       /// True when at least one document, cancelled or not, is registered in the book.
       /// </summary>
       public static bool isVanMarIktatvaAzIktatokonyvbe(Guid iktatokonyv_id, DynmyDB myDB)
       {
           
           myDB.doSQL("Select Count(id) from iratok where iktatokonyv_id='"+iktatokonyv_id+"'",DB.RETURN_TYPE.VALUE);
           if (myDB.eredmenyInt > 0) { return true; }
           return false;
       
       }
        
       /// <summary>
       /// Calls the stored procedure dbo.sp_UpdateIratok with the case's book and main number.
       /// Returns true when it ran without an exception; errors are written to the error log, shown
       /// in a message box and reported as false.
       /// </summary>
       public static bool Update_IratUgyiratRowsByStoredProcedure(DataRow UgyiratRow)
       {
            // Both columns are cast directly, so the case row must have a book id and a main
            // number; these casts sit outside the try.
            Guid iktatokonyv_id = (Guid)UgyiratRow["iktatokonyv_id"];
            int foszam = (int)UgyiratRow["foszam"];
           bool ret = false;
            // The using block closes the connection whether or not the call fails.
            using(SqlConnection dbConn = new SqlConnection(Program.g_ConnectionString))
           {  
           try
           {
                SqlCommand  detailsCommand = new SqlCommand("dbo.sp_UpdateIratok", dbConn);
                detailsCommand.CommandType = CommandType.StoredProcedure;

                detailsCommand.Parameters.Add(new SqlParameter("iktatokonyv_id", SqlDbType.UniqueIdentifier)).Value = iktatokonyv_id;
                detailsCommand.Parameters.Add(new SqlParameter("foszam", SqlDbType.Int)).Value =foszam;
                
                
                
                dbConn.Open();
                detailsCommand.ExecuteNonQuery();
                ret = true;
           }
           catch (Exception hiba){
               C.writeHibanaplo(hiba);
               MessageBox.Show("Hiba\n"+ hiba.ToString());
               
           }
            }
            return ret; 
       }
       public static bool VanIratAzUgyiratban(DataRow ugyirat,DynmyDB myDB)
       {
          // Counts the non-cancelled documents on the case's main number; a NULL storno is treated
          // as 'false', so such documents are counted.
          string sql = "Select count(id) from iratok where iktatokonyv_id='" + ugyirat["iktatokonyv_id"] + "' AND foszam=" + ugyirat["foszam"] + " AND isnull(storno,'false')<>'true'";
          myDB.doSQL(sql, DB.RETURN_TYPE.VALUE);
          // The count includes the alszam 1 row itself, so a case with only that row gives 1 and
          // false; true needs two or more documents.
          if (myDB.eredmenyInt < 2) return false;
          return true;
       }

       /// <summary>
       /// Copies every column both rows share except id, s, foszam, alszam, iktatoszam and
       /// erkeztetesi_azonosito, so a document's data can be taken over without its numbering or
       /// identity. Source columns absent from the target are skipped.
       /// </summary>
       public static void copyFieldsIratToIrat_Kiveve_Foszam_Alszam_Iktatoszam_ErkAzon(DataRow sourceIratRow, DataRow targetIratRow)
       {
           foreach (DataColumn dc in sourceIratRow.Table.Columns)
           {
               // Rows in the Added state are not wrapped in BeginEdit/EndEdit; other rows get one
               // edit block per column.
               if(targetIratRow.RowState!=DataRowState.Added)
                  targetIratRow.BeginEdit();
               if(dc.ColumnName=="id" || dc.ColumnName=="s" || dc.ColumnName=="foszam" || dc.ColumnName=="alszam" || dc.ColumnName=="iktatoszam" || dc.ColumnName=="erkeztetesi_azonosito")continue;
               if (targetIratRow.Table.Columns.Contains(dc.ColumnName))
               {
                   targetIratRow[dc.ColumnName] = sourceIratRow[dc.ColumnName];
               }
               if (targetIratRow.RowState != DataRowState.Added)
                   targetIratRow.EndEdit();
                }

       }
       /// <summary>
       /// Copies only the columns named in UgyiratFields, with the same per-column edit handling as
       /// the copy above.
       /// </summary>
       public static void copyFieldsIratToIrat_OnlyUgyiratFields(DataRow sourceIratRow, DataRow targetIratRow)
       {
           foreach (string ugyiratField in UgyiratFields )
           {
               if (targetIratRow.RowState != DataRowState.Added)
                   targetIratRow.BeginEdit();
               if (targetIratRow.Table.Columns.Contains(ugyiratField))
               {
                   targetIratRow[ugyiratField] = sourceIratRow[ugyiratField];
               }
               if (targetIratRow.RowState != DataRowState.Added)
                   targetIratRow.EndEdit();

           }
       }
       /// <summary>
       /// Copies the data sheet of one document to another. It loads the source document's
       /// a_adatlapok_win rows into myDB, clones the first with a new id, the target document id
       /// and the given date, and passes the table to mySetAddRow. A source without a data sheet
       /// leaves the target without one.
       /// </summary>
       public static void copyAadatlap(DynmyDB myDB, Guid source_irat_id, Guid target_irat_id,object datum)
       {
           DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.a_adatlapokWinAll_ByIrat_id, source_irat_id);

           DataTable a_tabla = myDB.mySet.Tables["a_adatlapok_win"];
           // Only Rows[0] is cloned, even when the source document has several sheets.
           if (a_tabla.Rows.Count == 0) return;
           DataRow curRow = a_tabla.Rows[0];
           DataRow newRow = a_tabla.NewRow();
           C.copyAllFieldForOtherDataRow(curRow, newRow);
           newRow["id"] = Guid.NewGuid();
           newRow["irat_id"] = target_irat_id;
           newRow["datum"] = datum;
           a_tabla.Rows.Add(newRow);
           myDB.mySetAddRow("a_adatlapok_win", false, false);

       }
       /// <summary>
       /// Builds a filter string in DataTable syntax that matches the active users of a department.
       /// Example: two users give "id='g1' OR id='g2' ". With no users the filter is "id is NULL",
       /// which matches no row that has an id.
       /// </summary>
       public static string getOsztalyUsereiRowFilterStr(Guid osztaly_id, DynmyDB myDB)
       {
           string ret_str = "";
           // Reads the users table cached in myDB; szervezet_id is compared with osztaly_id.
           DataRow[] userRows=myDB.mySet.Tables["users"].Select("szervezet_id='"+osztaly_id+"' AND aktiv<>False");
           if (userRows.Length == 0) { ret_str="id is NULL";}

           foreach(DataRow curRow in userRows)
           {  
               if(ret_str=="")
               ret_str="id='"+curRow["id"].ToString()+"' ";
               else
                   ret_str =ret_str+ "OR id='" + curRow["id"].ToString() + "' ";
           }
           return ret_str;
       
       }
       /// <summary>
       /// Returns the user's szervezet_id boxed as object. It returns null when the user is not in
       /// the cached users table or the id is DBNull, because the failing lookup or cast is caught.
       /// </summary>
       public static Object getUserOsztalya(Guid user_id, DynmyDB myDB)
       {
           try
           {
               return (Guid)myDB.mySet.Tables["users"].Select("id='"+user_id+"'")[0]["szervezet_id"];
           }
           catch (Exception)
           {
               return null;
           }

       }
       /// <summary>
       /// Lets the user pick an RTF template and prints it for the document. It ensures the
       /// Nyomtatas\Sablonok folder exists under the program folder, ignoring creation errors, and
       /// opens a file dialog there. It then passes only the chosen file's name, not its folder, to
       /// RtfMaker before calling Make.
       /// </summary>
       public static void PRINT_SablonByIrat_id(Guid irat_id)
       {
           string sablonPath = Application.StartupPath;
           if (!Directory.Exists(sablonPath + "\\Nyomtatas\\Sablonok"))
           {
               try
               {
                   Directory.CreateDirectory(sablonPath + "\\Nyomtatas\\Sablonok");
               }
               catch (Exception)
               {
               }
           }

           OpenFileDialog dlg = new OpenFileDialog();
           dlg.InitialDirectory = sablonPath + "\\Nyomtatas\\Sablonok";
           dlg.Filter = "(Rtf fájlok)|*.rtf";
           // Cancelling the dialog ends the method without printing.
           if (dlg.ShowDialog() != DialogResult.OK) return;
           FileInfo f_info=new FileInfo(dlg.FileName);

           RtfMakerIratGeneral rtf = (RtfMakerIratGeneral)RtfMaker.MakeRtf(RtfMaker.RtfDoc.IratGeneral,f_info.Name);
           
           rtf.m_guidIratID = irat_id;
           rtf.Make();
       }
       /// <summary>
       /// Returns the id of a torzsadatok entry of the given type and name, for the current city or
       /// a city-less one, and creates it in the cached table if none exists. The new row is only
       /// added to myDB.mySet's torzsadatok table, so the caller must save that table. Later calls
       /// in the same session find the added row, because Select also sees Added rows.
       /// </summary>
       public static Guid AddOrSelect_TORZSADAT_AND_BackGuid(DynmyDB myDB, String tipusStr,string nev)
       {
           DataTable torzsadatokTable = myDB.mySet.Tables["torzsadatok"];
           Guid tipus_id = DataBaseEngine.getTorzsadatTipGuid(tipusStr);
           // The search uses nev trimmed and with apostrophes turned into spaces, while a new row
           // stores nev unchanged; a name with an apostrophe or surrounding spaces therefore does
           // not match the row it created.
           DataRow[] theRows = torzsadatokTable.Select("nev='" + nev.Trim().Replace("'", " ") + "' AND tipus_id='" + tipus_id + "' AND (city_id='"+Program.g_Settings.actCityID+"' OR city_id is null)");
           if (theRows.Length != 0) { return (Guid)theRows[0]["id"]; }

           Guid newGuid = Guid.NewGuid();
           DataRow newRow = torzsadatokTable.NewRow();
           newRow["id"] = newGuid;
           newRow["tipus_id"] = tipus_id;
           newRow["nev"] = nev;
           newRow["city_id"] = Program.g_Settings.actCityID;
           newRow["aktiv"] = true;
           torzsadatokTable.Rows.Add(newRow);
           
           return newGuid;

       }
       /// <summary>
       /// Finds a client in the cached cimjegyzek table by name and, when given, by town and
       /// street, or adds a new client with all passed details. As with the torzsadat helper, the
       /// new row is only added to the DataTable. The caller must save it, along with any town row
       /// created on the way.
       /// </summary>
       public static Guid AddOrSelect_CIMJEGYZEK_AND_BackGuid(DynmyDB myDB,
                                                                string nev,
                                                                string telepules,
                                                                string iranyitoszam,
                                                                string utca_hsz,
                                                                string titulus,
                                                                string kapcsolattarto,
                                                                string email,
                                                                string telefon,
                                                                string adoszam,
                                                                string szemelyi_szam,
                                                                string egyeb_azonosito,
                                                                string szuletesi_nev,
                                                                string anyja_neve)
       {
           DataTable curTable = myDB.mySet.Tables["cimjegyzek"];
           string whereclause = "";
           whereclause = "nev='" + nev.Replace("'", " ") + "' ";
           // Resolving the town may itself add a new Településlista entry to torzsadatok, even
           // when the client turns out to exist.
           if (telepules != "") { whereclause += " AND telepules_id='" + AddOrSelect_TORZSADAT_AND_BackGuid(myDB,"Településlista",telepules) + "' "; }
           // Name and street are compared with apostrophes replaced by spaces, while the new row
           // stores them unchanged.
           if (utca_hsz != "") { whereclause += " AND utca_hsz='" + utca_hsz.Replace("'", " ") + "' "; }
               DataRow[] theRows = curTable.Select(whereclause);
           if (theRows.Length != 0) { return (Guid)theRows[0]["id"]; }

           Guid newGuid = Guid.NewGuid();
           DataRow newRow = curTable.NewRow();
           newRow["id"] = newGuid;
           newRow["nev"] = nev;
           // Resolved again for the new row; for a non-empty town this returns the same id as the
           // search above, because that lookup already found or added the entry.
           newRow["telepules_id"] =AddOrSelect_TORZSADAT_AND_BackGuid(myDB, "Településlista", telepules);
           int iranyit = 0;
           // Convert.ToInt32 gives 0 for null, so a null postcode stores 0; an empty or
           // non-numeric postcode throws, and the column is left unset.
           try{iranyit = Convert.ToInt32(iranyitoszam);
           newRow["iranyitoszam"] = iranyit;}
           catch (Exception)
           {
           }
           newRow["utca_hsz"] = utca_hsz;
           newRow["city_id"] = Program.g_Settings.actCityID;
           newRow["enabled"] = true;
           newRow["titulus"] = titulus;
           newRow["kapcsolattarto"] = kapcsolattarto;
           newRow["email"] = email;
           newRow["telefon"] = telefon;
           newRow["adoszam"] = adoszam;
           newRow["szemelyi_szam"] = szemelyi_szam;
           newRow["egyeb_azonosito"] = egyeb_azonosito;
           newRow["szuletesi_nev"] = szuletesi_nev;
           newRow["anyja_neve"] = anyja_neve;

           
           curTable.Rows.Add(newRow);

           return newGuid;
       }

       /// <summary>
       /// Returns the id of the case a document belongs to, meaning the alszam 1 row with the same
       /// book and main number. Example: for a document on 12/3 it returns the id of 12/1, and an
       /// alszam 1 document returns its own id. Guid.Empty comes back when the book, the main
       /// number or the case row is missing.
       /// </summary>
       public static Guid getIratUgyirataID(Guid irat_id)
       {
           Guid ret = Guid.Empty;

           //első körben lekérjük az irat iktatókönyv id-jét!
           Guid iktakonyv_id;
           int foszam=0;
           DynmyDB myDB=new DynmyDB(Program.g_ConnectionString,false);
           myDB.doSQL("Select iktatokonyv_id from iratok where id='" + irat_id+ "'",DB.RETURN_TYPE.VALUE);
           if (myDB.eredmeny != null)
           {
               iktakonyv_id = (Guid)myDB.eredmeny;
           }
           else { return ret; }

           //második körben lekérjük a foszámot!!!!
           myDB.doSQL("Select foszam from iratok where id='" + irat_id+ "'",DB.RETURN_TYPE.VALUE);
           // A main number of 0 or less is treated as not registered and ends with Guid.Empty.
           if (myDB.eredmenyInt>0)
           {
               foszam = myDB.eredmenyInt;
           }
           else { return ret; }
           
           //lekérjük az alszám1 guidot!!!
           myDB.eredmeny = null;
           // eredmeny was cleared just before, so a missing case row is not confused with the
           // previous query's value.
           myDB.doSQL("Select id from iratok where iktatokonyv_id='"+iktakonyv_id+"' AND foszam="+foszam+" AND alszam=1",DB.RETURN_TYPE.VALUE);
           if (myDB.eredmeny != null)
           {
               ret =(Guid) myDB.eredmeny;
           }
           myDB.Dispose();
           return ret;
       }
        
       /// <summary>
       /// Turns an ordered import table (columns név, titulus, irányítószám, település, utca hsz,
       /// tárgy) into tomeges_iktatas_adatok rows for one bulk registration. Rows without a name
       /// become client-less entries; named rows are matched to existing clients and towns or added
       /// as new ones. Each new entry gets the next sorszam after the batch's current maximum, and
       /// every new row goes to mySetAddRow as soon as it is created.
       /// </summary>
       public static void doTomegesIktatasImportFromExcelOrONKADORendezettTabla(DataTable TabImportRendezett, Guid actTomIkt_id)
       {
           DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
           myDB.mySetCreate();
           int cnt = 1;
           
           DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id,actTomIkt_id);
           DataTable tomeIktAdat=myDB.mySet.Tables["tomeges_iktatas_adatok"];
           
           DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full, null);
           DataTable torzsTable = myDB.mySet.Tables["torzsadatok"];

           // Only clients with no category are loaded, so matching is limited to that group.
           myDB.mySetAddTable("Select * from cimjegyzek where kategoria is null","cimjegyzek");
           DataTable cimjegyzekTable = myDB.mySet.Tables["cimjegyzek"];
           
           Guid telepulesguid=Guid.Empty;
           Guid cimjegyzek_id = Guid.Empty;

           int sorszam = 0;
           // Numbering continues after the batch's highest existing sorszam; for example, a
           // maximum of 7 makes the first new row 8.
           myDB.doSQL("Select max(sorszam) from tomeges_iktatas_adatok where tomeges_iktatas_id='" + actTomIkt_id + "'", DB.RETURN_TYPE.VALUE);
           if (myDB.eredmenyInt > -1)
           {
               sorszam = myDB.eredmenyInt + 1;
           }

           // When eredmenyInt is -1, numbering starts at 1.
           if (myDB.eredmenyInt == -1)
           {
               sorszam = 1;
           }
           // Deleted rows are skipped because reading their fields would throw.
           foreach (DataRow curCimRow in TabImportRendezett.Rows)
           {
               if (curCimRow.RowState != DataRowState.Deleted)
               {
                   try
                   {
                       // A row with no name becomes an entry without a client, keyed only by its
                       // subject.
                       if (curCimRow["név"] == System.DBNull.Value)
                       {
                           DataRow[] existRow = tomeIktAdat.Select("tomeges_iktatas_id='"+actTomIkt_id+"' AND ugyfel_id is null AND targy='"+curCimRow["tárgy"].ToString().Replace("'", "''")+"'");
                           // cnt stays 1 throughout this method, so this condition is always true:
                           // every nameless row gets its own entry, even when one with the same
                           // subject exists.
                           if (existRow.Length == 0 || cnt!=0)
                           {
                               DataRow newRow = tomeIktAdat.NewRow();
                               newRow["tomeges_iktatas_id"] = actTomIkt_id;
                               newRow["ugyfel_id"] = System.DBNull.Value;
                               newRow["targy"] = curCimRow["tárgy"].ToString();
                               newRow["sorszam"] = sorszam;
                               sorszam++;
                               tomeIktAdat.Rows.Add(newRow);

                               // The loop moves on right after the client-less entry; an exception
                               // in this block is swallowed, and the row then continues into the
                               // named-client path below.
                               myDB.mySetAddRow("tomeges_iktatas_adatok", false, false);
                               continue;
                           }
                           if (existRow.Length != 0)
                           {
                               continue;
                           }
                       }
                   }
                   catch
                   {

                   }

               // Matches a town by name only, across all torzsadat types; a new town is created
               // and saved right away, so the following rows find it.
               DataRow[] telepulesRow = torzsTable.Select("nev='" + curCimRow["település"].ToString().Replace("'", "''") + "'");
               if (telepulesRow.Length == 0)
                   {
                       DataRow newRow = torzsTable.NewRow();
                       telepulesguid = System.Guid.NewGuid();
                       newRow["id"] = telepulesguid;
                       newRow["tipus_id"] = DataBaseEngine.getTorzsadatTipGuid("Településlista");
                       newRow["nev"] = curCimRow["település"].ToString();
                       newRow["city_id"] = Program.g_Settings.actCityID;
                       newRow["aktiv"] = true;
                       torzsTable.Rows.Add(newRow);
                       myDB.mySetAddRow("torzsadatok", false, false);
                   }

               if (telepulesRow.Length != 0)
               {
                   telepulesguid = (Guid)telepulesRow[0]["id"];
               }
               string titulus = "";
               string nev = "";
               int iranyito = 0;
               string utca_hsz = "";
               if (curCimRow["titulus"] != System.DBNull.Value)
               {
                   titulus = curCimRow["titulus"].ToString();
               }

               if (curCimRow["név"] != System.DBNull.Value)
               {
                   nev = curCimRow["név"].ToString();
                   // Rows that repeat the column headings (titulus "TITULUS", or a name of "NÉV"
                   // or "NEV" in any case) are skipped.
                   if (titulus== "TITULUS" || nev.ToUpper() == "NÉV" || nev.ToUpper() == "NEV")
                   {
                       continue;
                   }

                   // An unreadable postcode stays 0 and is stored and matched as 0.
                   if (curCimRow["irányítószám"] != System.DBNull.Value)
                   {
                       try
                       {
                           iranyito = Convert.ToInt32(curCimRow["irányítószám"]);
                       }
                       catch (Exception)
                       {
                       }
                   }
                   if (curCimRow["utca hsz"] != System.DBNull.Value)
                   {
                       utca_hsz = curCimRow["utca hsz"].ToString();
                   }

                   // A client counts as existing only when title, name, postcode and street all
                   // match exactly.
                   DataRow[] curCim = cimjegyzekTable.Select("titulus='" + titulus.Replace("'", "''") + "' AND nev='" + nev.Replace("'", "''") + "' AND iranyitoszam=" + iranyito + " AND utca_hsz='" + utca_hsz.Replace("'", "''") + "'");

                   if (curCim.Length != 0)
                   {
                       cimjegyzek_id = (Guid)curCim[0]["id"];
                   }

                   if (curCim.Length == 0 )
                   {
                       DataRow newRow = cimjegyzekTable.NewRow();
                       cimjegyzek_id = Guid.NewGuid();
                       newRow["id"] = cimjegyzek_id;
                       newRow["city_id"] = Program.g_Settings.actCityID;
                       newRow["titulus"] = titulus;
                       newRow["nev"] = nev;
                       newRow["telepules_id"] = telepulesguid;
                       newRow["iranyitoszam"] = iranyito;
                       newRow["utca_hsz"] = utca_hsz;
                       newRow["kategoria"] = System.DBNull.Value;
                       newRow["enabled"] = true;
                       cimjegyzekTable.Rows.Add(newRow);
                       // Saved straight away; the row also stays in cimjegyzekTable, so later rows
                       // for the same client match it.
                       myDB.mySetAddRow("cimjegyzek", false, true);
                   }
                   string targystr="";
                   if(curCimRow["tárgy"] !=System.DBNull.Value){
                       targystr=curCimRow["tárgy"].ToString();
                   }
                   // The same always-true cnt test applies, so each named row also gets its own
                   // entry, even for a repeated client and subject.
                   DataRow[] tomeAdatChk = tomeIktAdat.Select("tomeges_iktatas_id='" + actTomIkt_id + "' AND ugyfel_id='" + cimjegyzek_id + "' AND targy='"+targystr.Replace("'", "''")+"'");
                if (tomeAdatChk.Length == 0 || cnt != 0)
                {
                    DataRow newRow = tomeIktAdat.NewRow();
                    newRow["tomeges_iktatas_id"] = actTomIkt_id;
                    newRow["ugyfel_id"] = cimjegyzek_id;
                    newRow["targy"] = targystr;
                    newRow["sorszam"] = sorszam;
                    sorszam++;
                    tomeIktAdat.Rows.Add(newRow);

                    myDB.mySetAddRow("tomeges_iktatas_adatok", false, false);

                }
               }
               }
           }
       }
       /// <summary>
       /// Post-processes every book whose maxsorszam is 1001. For each book it deactivates the book
       /// when its year is not the calendar year, grants the current user registration rights on
       /// it, and marks main numbers with five or more documents as gyujto style. It then rebuilds
       /// every iktatoszam, fills placeholder reception ids, clears subject keywords, derives the
       /// sector from the filing item, and creates recipient rows for outgoing documents from their
       /// sender fields. Progress is shown on the given bar and list box.
       /// </summary>
       public static void doKONTROLLER_IMPORT_ADATOK_FINOMHANGOLASA(ProgressBar progressBar,ListBox lb)
       {
           DataTable curTable = null;
           DataTable users_to_iktatokonyvek = null;
           DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
           myDB.mySetCreate();

           myDB.mySetAddTable("Select * from iktatokonyvek where maxsorszam=1001", "iktatokonyvek");
           // Loaded with a filter on a null book id; the new grant rows below are appended to this
           // table.
           myDB.mySetAddTable("Select * from users_to_iktatokonyvek where iktatokonyv_id is NULL", "users_to_iktatokonyvek");
           myDB.mySetAddTable("Select * from cimzettek ", "cimzettek");
           DataTable cimzettekTable = myDB.mySet.Tables["cimzettek"];

           myDB.mySetAddTable("select * from irattari_tetelek ", "irattari_tetelek");

           users_to_iktatokonyvek = myDB.mySet.Tables["users_to_iktatokonyvek"];
           DataTable iktatokonyvek = myDB.mySet.Tables["iktatokonyvek"];
           
           // Sets the global sub-number mode to 1 for the rest of the session, so numbers built
           // here and afterwards print alszam unchanged.
           Program.g_Settings.actAlszamkepzes = 1;
           foreach (DataRow iktatokonyvRow in iktatokonyvek.Rows)
           {
               Guid iktatokonyv_id = (Guid)iktatokonyvRow["id"];
               // Reloads iratok with the documents of the current book on each pass.
               DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iratok_ByIktatokonyvID, iktatokonyv_id);
               
               curTable = myDB.mySet.Tables["iratok"];

               
               // Compares with the calendar year of the machine clock, not with actEv;
               // deactivation also clears the book's flags and sets maxsorszam to 0.
               if (iktatokonyvRow["ev"] != System.DBNull.Value && (int)iktatokonyvRow["ev"] != DateTime.Now.Year)
               {
                   iktatokonyvRow.BeginEdit();
                   iktatokonyvRow["aktiv"] = false;
                   iktatokonyvRow["gyuito"] = false;
                   iktatokonyvRow["hatosagi_statba"] = false;
                   iktatokonyvRow["irat_jellege"] = false;
                   iktatokonyvRow["is_iktatas_utan_elintezett"] = false;
                   iktatokonyvRow["is_expido_equal_iktido"] = false;
                   iktatokonyvRow["maxsorszam"] = 0;
                   iktatokonyvRow.EndEdit();
                   myDB.mySetUpdateRow("iktatokonyvek", false, false);
               }

               
               // Adds one grant row per book for the current user, with iktato_jog set, and saves
               // it immediately.
               DataRow newRow = users_to_iktatokonyvek.NewRow();
               newRow["user_id"] = Program.g_Settings.actUser_id;
               newRow["iktatokonyv_id"] = iktatokonyvRow["id"];
               newRow["iktato_jog"] = true;
               users_to_iktatokonyvek.Rows.Add(newRow);
               myDB.mySetAddRow("users_to_iktatokonyvek", false, false);




               
               int maxSzam = 1;
               // Walks the main numbers from 1 to the highest one; when the book has no documents,
               // maxSzam stays 1.
               myDB.doSQL("select max(foszam) from iratok where iktatokonyv_id='" + iktatokonyv_id + "'", DB.RETURN_TYPE.VALUE);
               if (myDB.eredmenyInt > 0)
               {
                   maxSzam = myDB.eredmenyInt;
               }
               progressBar.Value = 0;
               progressBar.Minimum = 0;
               // Maximum equals the number of loop passes, so Value++ reaches it exactly.
               progressBar.Maximum = maxSzam;

               for (int curFoszam = 1; curFoszam <= maxSzam; curFoszam++)
               {
                   progressBar.Value++;
                   DataRow[] Ftetel = curTable.Select("foszam=" + curFoszam);
                   // More than 4, i.e. five or more documents on one main number, marks all of
                   // them is_gyujto_stilus.
                   if (Ftetel.Length > 4)
                   {
                       foreach (DataRow curRow in Ftetel)
                       {
                           curRow.BeginEdit();
                           curRow["is_gyujto_stilus"] = true;
                           curRow.EndEdit();
                       }
                       myDB.mySetUpdateRow("iratok", false, false);
                   }
               }
               progressBar.Value = 0;
               progressBar.Minimum = 0;
               progressBar.Maximum = curTable.Rows.Count;
               foreach (DataRow curIratRow in curTable.Rows)
               {
                   progressBar.Value++;
                   int foszam =0;
                   int alszam = 0;
                   if (curIratRow["foszam"] != System.DBNull.Value)
                   {
                       foszam = (int)curIratRow["foszam"];

                   }
                   if (curIratRow["alszam"] != System.DBNull.Value)
                   {
                       alszam = (int)curIratRow["alszam"];

                   }
                   curIratRow.BeginEdit();
                   // Documents without a reception id get the literal placeholder, so the column
                   // is no longer empty.
                   if (curIratRow["erkeztetesi_azonosito"] == System.DBNull.Value)
                   {
                       curIratRow["erkeztetesi_azonosito"] = "<KONTROLLER>";
                   }
                   // Missing main or sub-numbers are passed as 0; with the mode set to 1 above,
                   // alszam 0 prints as "-0".
                   curIratRow["iktatoszam"] = GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(iktatokonyv_id, foszam, alszam, myDB);
                   // Subject keywords are cleared on every document that has one.
                   if (!curIratRow.IsNull("targyszavak_id"))
                   {
                       curIratRow["targyszavak_id"] = System.DBNull.Value;
                   }
                   // The sector is derived again from the filing item, with one query per
                   // document.
                   if (!curIratRow.IsNull("irattari_tetel_id"))
                   {
                       curIratRow["agazati_besorolas_id"] = CEiktat.getAgazati_id_Fromirattari_tetel_id((Guid)curIratRow["irattari_tetel_id"], myDB);
                   }
                   curIratRow.EndEdit();

                   // Outgoing documents (direction 2) with a sender address get a cimzettek row
                   // built from the kuldo_adatai_* fields; the cast needs a non-null irat_iranya.
                   if ((int)curIratRow["irat_iranya"] == 2 && !curIratRow.IsNull("kuldo_adatai_cimjegyzek_id"))
                   {
                       newRow = cimzettekTable.NewRow();
                       newRow["irat_id"] = curIratRow["id"];
                       newRow["cimjegyzek_id"] = curIratRow["kuldo_adatai_cimjegyzek_id"];
                       if (!curIratRow.IsNull("kuldo_adatai_nev"))
                       {
                           newRow["nev"] = curIratRow["kuldo_adatai_nev"];
                       }
                       if (!curIratRow.IsNull("kuldo_adatai_iranyitoszam"))
                       {
                           newRow["iranyitoszam"] = curIratRow["kuldo_adatai_iranyitoszam"];
                       }
                       if (!curIratRow.IsNull("kuldo_adatai_telepules_id"))
                       {
                           newRow["telepules_id"] = curIratRow["kuldo_adatai_telepules_id"];
                       }
                       if (!curIratRow.IsNull("kuldo_adatai_utca_hsz"))
                       {
                           newRow["utca_hsz"] = curIratRow["kuldo_adatai_utca_hsz"];
                       }

                       cimzettekTable.Rows.Add(newRow);
                   }
               }
               progressBar.Value = 0;
               lb.Items.Add("Finomhangolt adatok mentése, kérem várjon!");
               lb.SelectedIndex = lb.Items.Count - 1;
               lb.Refresh();

               // Recipients are passed to mySetAddRow before the documents' updates, once per
               // book.
               myDB.mySetAddRow("cimzettek", false, false);
               myDB.mySetUpdateRow("iratok", false, false);
               
               lb.Items.Add("Finomhangolt adatok mentése kész!");
               lb.SelectedIndex = lb.Items.Count - 1;
               lb.Refresh();
           }
           myDB.Dispose();
           // Shown once at the end, as a reminder that other users still need rights on the
           // processed books.
           C.warningMsg("FONTOS:\nAz importált iktatókönyveknek igény szerint adjon szekesztési/listázási jogosultságot a\nRENDSZER/Iktatókönyvek menüpontban, mert addig nem tudja listázni/szerkeszteni!");
       }
       /// <summary>
       /// Empties the document data (analytics, bulk registrations, data sheets, document links and
       /// all documents) and then resets the city's reception counter to 0. Books, clients and
       /// recipients remain.
       /// </summary>
       public static void DELETE_IRATOK()
       {
           DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
           try
           {
               myDB.doSQL("DELETE FROM analitika",DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM analitika_adatok",DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM tomeges_iktatas",DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM tomeges_iktatas_adatok",DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM a_adatlapok_win",DB.EXECUTENONQUERY);
               // The tables holding document ids, data sheets and links, are emptied before iratok
               // itself.
               myDB.doSQL("DELETE FROM iratkapcsolodas",DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM iratok",DB.EXECUTENONQUERY);
               // With the counter at 0, the next reception id is seeded from the document count,
               // which is now zero, so numbering restarts at 1.
               myDB.doSQL("Update cities SET act_erkeztetesi_azon=0 Where id='" + Program.g_Settings.actCityID + "' ", DB.EXECUTENONQUERY);
               myDB.Dispose();

           }
           catch (Exception vEx)
           {
               C.msg("Hiba törléskor:" + vEx.Message);
           }
       }
        /// <summary>
        /// Wipes documents and books together. It first clears references through
        /// DELETE_users_osztaly_eloirat_fuggosegek, then deletes the dependent rows (analytics,
        /// bulk data, sheets, links, documents, recipients, attachments, user–book rights) before
        /// the books, and finally resets the reception counter.
        /// </summary>
        public static void DELETE_ALL_IKTKONYV_AND_IRAT()
       {
           // Nulls the earlier-document links between documents and the user and department links
           // before any delete, so rows can be removed regardless of which refers to which.
           DELETE_users_osztaly_eloirat_fuggosegek();
           DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
           try
           {
               myDB.doSQL("DELETE FROM analitika", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM analitika_adatok", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM tomeges_iktatas", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM tomeges_iktatas_adatok", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM a_adatlapok_win", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM iratkapcsolodas", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM iratok", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM cimzettek", DB.EXECUTENONQUERY);
              myDB.doSQL("DELETE FROM csatolt_iratok", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM users_to_iktatokonyvek", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM iktatokonyvek", DB.EXECUTENONQUERY);
               myDB.doSQL("Update cities SET act_erkeztetesi_azon=0 Where id='" + Program.g_Settings.actCityID + "' ", DB.EXECUTENONQUERY);
               myDB.Dispose();

           }
           catch (Exception vEx)
           {
               C.msg("Hiba törléskor:" + vEx.Message);
           }
       }
        /// <summary>
        /// The broadest wipe: besides documents and books, it deletes clients, departments,
        /// subject-keyword master data and every user but one login. The analytics tables are not
        /// emptied here.
        /// </summary>
        public static void DELETE_ALL_IKTKONYV_AND_IRAT_ANd_CIMJEGYZEK()
       {
           DELETE_users_osztaly_eloirat_fuggosegek();
           DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
           try
           {
               myDB.doSQL("DELETE FROM tomeges_iktatas", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM tomeges_iktatas_adatok", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM a_adatlapok_win", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM iratkapcsolodas", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM iratok", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM cimzettek", DB.EXECUTENONQUERY);
               // Clients are deleted after the documents and recipients that refer to them.
               myDB.doSQL("DELETE FROM cimjegyzek", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM csatolt_iratok", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM users_to_iktatokonyvek", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM iktatokonyvek", DB.EXECUTENONQUERY);
               // NULL login names compare as '' and are deleted too; only the login that matches
               // the literal survives.
               myDB.doSQL("DELETE FROM users where isNull(login_nev,'')<>'taltelio'", DB.EXECUTENONQUERY);
               myDB.doSQL("DELETE FROM osztalyok", DB.EXECUTENONQUERY);
               myDB.doSQL("Update cities SET act_erkeztetesi_azon=0 Where id='" + Program.g_Settings.actCityID + "' ", DB.EXECUTENONQUERY);

               // Only the Tárgyszavak type is removed from torzsadatok; other master data stays.
               Guid tgySzTip = DataBaseEngine.getTorzsadatTipGuid("Tárgyszavak");
               myDB.doSQL("DELETE FROM torzsadatok where tipus_id='" + tgySzTip + "'", DB.EXECUTENONQUERY);

               myDB.Dispose();

           }
           catch (Exception vEx)
           {
               C.msg("Hiba törléskor:" + vEx.Message);
           }
       }

       /// <summary>
       /// Nulls the links that would tie rows together during a wipe: users' department,
       /// departments' parent and leader, and documents' earlier-document id.
       /// </summary>
       public static void DELETE_users_osztaly_eloirat_fuggosegek()
       {
           DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);

               myDB.doSQL("update users set szervezet_id=NULL", DB.EXECUTENONQUERY);
               myDB.doSQL("update osztalyok set parent_id=NULL,osztalyvezeto_user_id=NULL", DB.EXECUTENONQUERY);
               myDB.doSQL("update iratok set eloirat_id=NULL where eloirat_id is not null", DB.EXECUTENONQUERY);
           

           myDB.Dispose();
       }

       /// <summary>
       /// Deletes every book, in any city and year, that has no document at all; the correlated
       /// count runs per book.
       /// </summary>
       public static void DELETE_EmptyIktatokonyvek()
       {
           DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
   string sql = " delete from iktatokonyvek where\n"+
   "(select count(*) from iratok where iratok.iktatokonyv_id=iktatokonyvek.id)=0\n";
           myDB.doSQL(sql, DB.EXECUTENONQUERY);
          
           myDB.Dispose();
       }


       /// <summary>
       /// Opens the edit form for the case of the first selected grid row. It finds the case
       /// through getIratUgyirataID and closes the first open MDI child. It shows the gyujto form
       /// when either the book is a gyujto book or the case row is gyujto style, and the normal
       /// edit form otherwise.
       /// </summary>
       public static void gotoIRAT_MODOSITO_FORM_From_SelectedIratOnGrid(UltraGrid grid)
        {
            // No selection, or a document with no resolvable case, opens nothing and closes
            // nothing.
            if (grid.Selected.Rows.Count == 0) return;
            // The grid rows must be bound to DataRowViews that have an id column.
            Guid ugyirat_id = getIratUgyirataID((Guid)((DataRowView)grid.Selected.Rows[0].ListObject)["id"]);
            if (ugyirat_id == Guid.Empty) return;

            // Only MdiChildren[0] is closed; any other open children stay.
            if (Program.MainForm.MdiChildren.Length != 0)
            {
                Program.MainForm.MdiChildren[0].Close();
            }
            
            // Both checks open their own connection and read the case row by id.
            if (Irat_IS_GyujtoChkIktatokonyv(ugyirat_id))
            {
                
                FmGyujtoModositasa f3 = new FmGyujtoModositasa();
                
                f3.MdiParent = Program.MainForm;
                f3.UGY_IRAT_ID = ugyirat_id;
                f3.Show();
                return;
            }
            if (Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(ugyirat_id))
            {
                
                FmGyujtoModositasa f3 = new FmGyujtoModositasa();
                    
                f3.MdiParent = Program.MainForm;
                f3.UGY_IRAT_ID = ugyirat_id;
                f3.Show();
                return;
            }
            
                FmIktatasModositasa f1 = new FmIktatasModositasa();
                f1.MdiParent = Program.MainForm;
                f1.ACT_UGYIRAT_ID = ugyirat_id;
                f1.Show();
            }
        /// <summary>
        /// Same flow as the grid variant, starting from a document id.
        /// </summary>
        public static void gotoIRAT_MODOSITO_FORM_byIrat_id(Guid irat_id)
        {




            Guid ugyirat_id = getIratUgyirataID(irat_id);
            if (ugyirat_id == Guid.Empty) return;

            if (Program.MainForm.MdiChildren.Length != 0)
            {
                Program.MainForm.MdiChildren[0].Close();
            }
            
            if (Irat_IS_GyujtoChkIktatokonyv(ugyirat_id))
            {
                
                FmGyujtoModositasa f3 = new FmGyujtoModositasa();
                    
                f3.MdiParent = Program.MainForm;
                f3.UGY_IRAT_ID = ugyirat_id;
                f3.Show();
                return;
            }
            if (Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(ugyirat_id))
            {
                
                FmGyujtoModositasa f3 = new FmGyujtoModositasa();
                f3.MdiParent = Program.MainForm;
                f3.UGY_IRAT_ID = ugyirat_id;
                f3.Show();
                return;
            }
            
                FmIktatasModositasa f1 = new FmIktatasModositasa();
                f1.MdiParent = Program.MainForm;
                f1.ACT_UGYIRAT_ID = ugyirat_id;
                f1.Show();
        }

        /// <summary>
        /// Same flow, but hands the caller's myDB to the form together with ACT_HAVE_TORZSADAT =
        /// true, and disposes the first MDI child instead of closing it.
        /// </summary>
        public static void gotoIRAT_MODOSITO_FORM_byIrat_id_ByMyDB(Guid irat_id, DynmyDB myDB)
       {

            Guid ugyirat_id = getIratUgyirataID(irat_id);
            if (ugyirat_id == Guid.Empty) return;

            if (Program.MainForm.MdiChildren.Length != 0)
            {
                Program.MainForm.MdiChildren[0].Dispose();
            }
            
            if (Irat_IS_GyujtoChkIktatokonyv(ugyirat_id))
            {
                
                FmGyujtoModositasa f3 = new FmGyujtoModositasa();
                
                f3.MdiParent = Program.MainForm;
                f3.MYDB = myDB;
                f3.ACT_HAVE_TORZSADAT = true;
                f3.UGY_IRAT_ID = ugyirat_id;
                f3.Show();
                return;
            }
            if (Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(ugyirat_id))
            {
                
                FmGyujtoModositasa f3 = new FmGyujtoModositasa();
                f3.MYDB = myDB;
                f3.ACT_HAVE_TORZSADAT = true;
                f3.MdiParent = Program.MainForm;
                f3.UGY_IRAT_ID = ugyirat_id;
                f3.Show();
                return;
            }
            
                FmIktatasModositasa f1 = new FmIktatasModositasa();
                f1.MYDB = myDB;
                f1.ACT_HAVE_TORZSADAT = true;
                f1.MdiParent = Program.MainForm;
                f1.ACT_UGYIRAT_ID = ugyirat_id;
                f1.Show();
        }

        /// <summary>
        /// Grants the named account full control of the Backup folder under the program folder, and
        /// returns false on any error, for example when the account name does not exist. The rule
        /// is created without inheritance flags, so it applies to the folder object itself.
        /// </summary>
        private static bool AddAccessRuleToDirectory(string strLogin)
        {
            bool blnAddAccessRule = false;
            try
            {
                DirectoryInfo di = new DirectoryInfo(Application.StartupPath+"\\Backup");
                DirectorySecurity ds = di.GetAccessControl();
                ds.AddAccessRule(new FileSystemAccessRule(strLogin, FileSystemRights.FullControl,  AccessControlType.Allow));
                di.SetAccessControl(ds);
                blnAddAccessRule = true;
            }
            catch (System.Exception exc)
            {
                string strError = exc.Message;
            }
            return blnAddAccessRule;
        }
        /// <summary>
        /// Ez a függvény visszaadja egy adott typusu torzsadat gyaranteed nem null guid-ját.
        /// Ha nem létezik akkor neveltet adjhozzá és azzal tér vissza.
        /// </summary>
        public static Guid TorzsadatGet_id_IfIsNotThenAdd(string ta_tipus, string nev, DynmyDB myDB)
        {
            // Unlike AddOrSelect_TORZSADAT_AND_BackGuid, the search ignores the city and uses nev
            // exactly as passed, and a new row goes to mySetAddRow at once instead of being left
            // to the caller.
            DataTable torzsadatokTable = myDB.mySet.Tables["torzsadatok"];
            Guid tipus_id = DataBaseEngine.getTorzsadatTipGuid(ta_tipus);
            DataRow[] theRows = torzsadatokTable.Select("tipus_id='" + tipus_id + "' AND nev='" + nev + "'");
            if (theRows.Length != 0) { return (Guid)theRows[0]["id"]; }

            Guid newGuid = Guid.NewGuid();
            DataRow newRow = torzsadatokTable.NewRow();
            newRow["id"] = newGuid;
            newRow["tipus_id"] = tipus_id;
            newRow["nev"] = nev;
            newRow["city_id"] = Program.g_Settings.actCityID;
            newRow["aktiv"] = true;
            torzsadatokTable.Rows.Add(newRow);

            myDB.mySetAddRow("torzsadatok", false, false);
            return newGuid;
        }
        
        /// <summary>
        /// törli azokat a címjegyzék elemeket, melyekre sem az iratok, sem a címzettek nem hivatkoznak
        /// </summary>
        public static void DELETE_ALL_CimjegyzekElemAmireNincsHivatkozas(DynmyDB DB)
        {
                    
                    // The three correlated counts check sender and client references in iratok and
                    // references in cimzettek; a row is deleted only when all three are zero. Uses
                    // the shared static sql buffer.
                    sql = " DELETE from cimjegyzek WHERE "
                        + " (select count(id) from iratok where kuldo_adatai_cimjegyzek_id= cimjegyzek.id)=0 AND "
                        + " (select count(id) from iratok where ugyfel_cimjegyzek_id= cimjegyzek.id) =0 AND "
                        + " (select count(id) from cimzettek where cimjegyzek_id= cimjegyzek.id)=0 ";

                   DB.doSQL(sql, 1);
        }

       
        
        
        /// <summary>
        /// Imports clients from a fixed-width population-register .dat file. After an optional
        /// cleanup of unreferenced clients, the user picks the file and the current city's clients
        /// and town list are reloaded into myDB. Every line with a name then goes through
        /// AddOrSelect_CIMJEGYZEK_AND_BackGuid, and the new towns and clients are saved at the end.
        /// </summary>
        public static void ImportCimjegyzekFromNepessegNyilvanTarto(DynmyDB myDB)
        {

            // Defaults to No; only an explicit Yes deletes the unreferenced clients first.
            if (C.yesnoMsgDefNo("Elötte törli az összes küldQt,ügyfelet,cimzettet, melyre jelenleg nincs hivatkozás az iratokban???\nFigyelem a mqvelet nem vonható vissza"))
            {
                DELETE_ALL_CimjegyzekElemAmireNincsHivatkozas(myDB);
            }
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.Title = "Népesség nyílvántartó import állomány megadása";
            dlgOpenFile.Filter = "(Dat fájlok)|*.dat";
            if (dlgOpenFile.ShowDialog() != DialogResult.OK) return;
            Program.MSG_Start();
            Program.ActThreadMessage = "Adatbázis elQkészítése fogadásra";
            // The old cached tables are dropped, so only the current city's clients and its town
            // list are matched.
            myDB.mySetDelTable("cimjegyzek");
            myDB.mySetDelTable("torzsadatok");
            myDB.mySetAddTable("select * from cimjegyzek where city_id='" + Program.g_Settings.actCityID + "'", "cimjegyzek");
            myDB.mySetAddTable("Select * From torzsadatok where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null) AND tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Településlista") + "'", "torzsadatok");


            // The file is read as Windows code page 1250.
            Encoding enc = System.Text.Encoding.GetEncoding(1250);
            StreamReader sr = new StreamReader(dlgOpenFile.FileName, enc);
            Program.ActThreadMessage = "Ügyfelek importálása folyamatban...";
            string line;
            string hnev = "";
            string helyseeg = "";
            string irszam = "";
            string utca_hszam = "";
            string kod = "";
            string kerulet = "";
            // Field positions are fixed: name at 0–21 plus 22–36, code 36–47, postcode 47–54, town
            // 54–81, street 82–104 and district 120–130. Each length check makes sure its slice
            // fits; for example, Substring(22,14) needs at least 36 characters.
            while ((line = sr.ReadLine()) != null)
            {
                    if (line.Length > 35)
                    {
                        hnev = line.Substring(0, 21).Trim() + " ";
                        hnev += line.Substring(22, 14).Trim();
                    }

                    if (line.Length > 47)
                    {
                        kod = line.Substring(36, 11).Trim();
                    }
                    if (line.Length > 54)
                    {
                        irszam = line.Substring(47, 7).Trim();
                    }
                   
                    if (line.Length > 81)
                    {
                        helyseeg = line.Substring(54, 27).Trim();
                    }
                    
                    if (line.Length > 104)
                    {
                        utca_hszam = line.Substring(82, 22).Trim() + " ";
                    }

                    if (line.Length > 129)
                    {
                        kerulet = line.Substring(120, 10).Trim();
                        // Every '0' digit is removed from the district, so "005" becomes "5" but
                        // "010" becomes "1".
                        utca_hszam += " " + kerulet.Replace("0", "");
                    }

                        // Lines too short to carry a name are skipped. The code and district keep
                        // their last values, while the other fields were emptied after the
                        // previous named line.
                        if (hnev != "")
                        {
                            // Passes null for the title and every later detail; only name, town,
                            // postcode and street come from the line.
                            CEiktat.AddOrSelect_CIMJEGYZEK_AND_BackGuid(myDB, hnev, helyseeg, irszam, utca_hszam, null, null, null, null, null, null, null, null,null);
                            string sztring_ures = "";
                            utca_hszam = sztring_ures;
                            helyseeg = sztring_ures;
                            irszam = sztring_ures;
                            hnev = sztring_ures;
                        }

            }

            // Towns are saved before clients, because the new client rows refer to the town ids
            // created during the import.
            myDB.mySetAddRow("torzsadatok", false, false);
            myDB.mySetAddRow("cimjegyzek", false, false);
            // The tables are dropped again, so later code reloads them fresh.
            myDB.mySetDelTable("cimjegyzek");
            myDB.mySetDelTable("torzsadatok");
            Program.MSG_Stop();
        }
        /// <summary>
        /// Gives each document a filing item of its own book's year. Documents whose filing item
        /// belongs to another year are pointed at the item with the same ugykorszam in the book's
        /// year; when that item is missing, it is created by copying any item with that ugykorszam.
        /// New items are saved before the documents. Afterwards, the current year's items are
        /// copied from the city-less set, and unused items of other years are deleted.
        /// </summary>
        public static void IrattariTetelekEvesBontas()
       {

           DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
           myDB.mySetCreate();
           // Long run; progress messages are shown through Program.ActThreadMessage.
           Program.actThreadMessageKellContLekerdees = false;
           Program.MSG_Start();
           Program.ActThreadMessage = "Iratáti teételek éves bontása, legyen tütrelemmel a mqvelet 20-30 is lehet...";



           Program.ActThreadMessage = "forrás adatok betöltése...";
           string lekerdezes ="";
           // Selects only documents with a filing item whose evszam differs from their book's
           // year, ordered by year and ugykorszam; the aliases avoid the column-name clashes of
           // select *.
           lekerdezes= " select *,iratok.id AS irat_id, "+
                       " iktatokonyvek.ev AS iktatokonyv_ev, "+ 
                       " irattari_tetelek.evszam AS irattari_ev, "+ 
                       " irattari_tetelek.ugykorszam AS irattari_ugykorszam "+ 
                       " from iratok "+ 
                       " left outer join iktatokonyvek on iratok.iktatokonyv_id= iktatokonyvek.id "+
                       " left outer join irattari_tetelek on iratok.irattari_tetel_id= irattari_tetelek.id "+
                       " where iratok.irattari_tetel_id is not null " +
                       " AND irattari_tetelek.evszam<>iktatokonyvek.ev " +
                       " order by iktatokonyvek.ev,irattari_tetelek.ugykorszam";
          // Items are loaded in full, so lookups and new copies both work on this one cached
          // table.
          myDB.mySetRefillTable(lekerdezes, "iratok");
           DataTable iratok = myDB.mySet.Tables["iratok"];
           myDB.mySetRefillTable("select * from irattari_tetelek", "irattari_tetelek");
           DataTable irattari_tetelek = myDB.mySet.Tables["irattari_tetelek"];

           Program.ActThreadMessage ="adatok betöltve módosítandó irattáris iratok száma:"+ iratok.Rows.Count;
           Program.ActThreadMessage = "irattári tételek száma jelenleg" + irattari_tetelek.Rows.Count;

           int cnt = 0;
           int cnt2 = 0;
           int modo = 0;
           foreach (DataRow curIratRow in iratok.Rows)
           {
               DataRow actIratRow = curIratRow;

               // A newly created item is already in irattari_tetelek, so later documents with the
               // same year and ugykorszam reuse it instead of creating another copy.
               DataRow[] existItRow = irattari_tetelek.Select("evszam=" + curIratRow["iktatokonyv_ev"] + " AND ugykorszam=" + curIratRow["irattari_ugykorszam"]);
               //ez az éves ÜTSZ, ITT VAN használatban!
               if (existItRow.Length != 0)
               {
                   actIratRow.BeginEdit();
                            actIratRow["irattari_tetel_id"] = existItRow[0]["id"];
                   actIratRow.EndEdit();
               }
               else
               {
                   // Any item with that ugykorszam may serve as the template, whatever its year or
                   // city.
                   DataRow[] copyitrow = irattari_tetelek.Select("ugykorszam=" + curIratRow["irattari_ugykorszam"]);

                   if (copyitrow.Length == 0)
                   {
                       Program.ActThreadMessage = "Egyáltalán nincs ilyen ügykörszám:" + curIratRow["irattari_ugykorszam"];
                       // Documents with an unknown ugykorszam are left unchanged and not counted.
                       continue;
                   }
                   DataRow source = copyitrow[0];
                   DataRow curitrow = irattari_tetelek.NewRow();
                   C.copyAllFieldForOtherDataRow(source, curitrow);
                   Guid curItGuid = System.Guid.NewGuid();
                   curitrow["id"] = curItGuid;
                   curitrow["city_id"] = Program.g_Settings.actCityID;
                   // The copy takes the book's year and the current city; every other field comes
                   // from the template.
                   curitrow["evszam"] = curIratRow["iktatokonyv_ev"];
                   irattari_tetelek.Rows.Add(curitrow);
            
                   actIratRow.BeginEdit();
                            actIratRow["irattari_tetel_id"] = curItGuid;
                   actIratRow.EndEdit();
                   cnt2++;
                   Program.ActThreadMessage ="Új irattári tétel felvéve, év:"+ curitrow["evszam"].ToString()+" ügykör: "+ curitrow["ugykorszam"]+"ellenQrzött iratszám:"+cnt;
               }
               cnt++;
               modo++;
               // Reports progress after every 1000 checked documents.
               if (modo > 999)
               {
                   Program.ActThreadMessage =cnt+".db irat ellenQrizve ("+ iratok.Rows.Count+") -bol módosítva:"+cnt2+" db.";
                   modo = 0;
               }
           }

           // Items first, then documents, so the new item ids exist when the documents are
           // updated.
           myDB.mySetAddRow("irattari_tetelek", false, false);
           Program.ActThreadMessage = "irattári tételek mentése kész...";
           myDB.mySetUpdateRow("iratok", false, false);
           Program.ActThreadMessage = "iratok módosítása kész...";
           myDB.Dispose();
           // Both follow-up steps use their own connections, after this one has been disposed.
           IrattarTetelek_NullosCopyToEvreAktualisCityIDvel(Program.g_Settings.actEv);
           IrattarTetelek_HszanalatonKivuliekTorleseKiveveNullCityEsEzEvi(); 
           
           Program.ActThreadMessage = "Irattári tételek rendbetétele kész!";
       }


       /// <summary>
       /// az adott évből, amiben nem tároltak iratot (hsz alapján)
       /// kitörli az adott év irattári tételeit, kivéve null cityID-et és aktuális évit
       /// </summary>
       public static void IrattarTetelek_HszanalatonKivuliekTorleseKiveveNullCityEsEzEvi()
       {
           // Loads the unused items of the current city whose year is not actEv, marks each one
           // deleted in the full irattari_tetelek table, and passes that table to mySetDeleteRow.
           DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
           myDB.mySetCreate();
           Program.MSG_Start();

           string lekerdezes = "";

           // irat_db holds the reference count, which is 0 for every row here because the filter
           // keeps only unreferenced items; city-less items are excluded by the city_id condition.
           lekerdezes = " Select id,ugykorszam,nev,evszam,city_id, (select count(*) from iratok where irattari_tetel_id=irattari_tetelek.id )irat_db from irattari_tetelek where (select count(*) from iratok where irattari_tetel_id=irattari_tetelek.id )=0 AND irattari_tetelek.evszam<>" + Program.g_Settings.actEv + " AND irattari_tetelek.city_id='" + Program.g_Settings.actCityID + "' order by ugykorszam";

           myDB.mySetAddTable(lekerdezes, "it_del");
           DataTable it_in = myDB.mySet.Tables["it_del"];
           myDB.mySetRefillTable("select * from irattari_tetelek", "irattari_tetelek");
           DataTable irattari_tetelek = myDB.mySet.Tables["irattari_tetelek"];
           Program.ActThreadMessage ="TQrlésre kerqlQ használaton kívqli irattári tételek száma:"+ it_in.Rows.Count;
           foreach (DataRow curRow in it_in.Rows)
           {
               // Each row is found in the full table by its id before being marked deleted.
               irattari_tetelek.Select("id='" + curRow["id"] + "'")[0].Delete();
           }
           myDB.mySetDeleteRow("irattari_tetelek");
           
           myDB.mySetDelTable("irattari_tetelek");
           myDB.Dispose();
       }

        /// <summary>
        /// a null cityID irattári tételek (újtelepítés) kimásolása a velük egyező ügykörszámú évekre, ha nem létezik ilyen rájuk
        /// </summary>
       /// <param name="ev">a cél év</param>
       public static void IrattarTetelek_NullosCopyToEvreAktualisCityIDvel(int ev)
       {
           // Works on two in-memory tables, the city-less items and the current city's items. A
           // city-less item is copied to the given year only when the city has no item with that
           // year and ugykorszam.
           DynmyDB DB = new DynmyDB(Program.g_ConnectionString, false);


           DB.mySetCreate();
           Program.MSG_Start();
           DB.mySetAddTable("select * from irattari_tetelek where city_id is null", "irattari_tetelek_null");
           DataTable irT_null = DB.mySet.Tables["irattari_tetelek_null"];
           DB.mySetAddTable("select * from irattari_tetelek where city_id='" + Program.g_Settings.actCityID + "'", "irattari_tetelek");
           DataTable irt_aktualis = DB.mySet.Tables["irattari_tetelek"];
           int cnt = 0;
           foreach (DataRow curNull in irT_null.Rows)
           {
               // New copies join irt_aktualis, so a second city-less item with the same ugykorszam
               // finds the first copy and is not copied again.
               DataRow[] rowEv = irt_aktualis.Select("evszam=" + ev + " AND ugykorszam=" + curNull["ugykorszam"]);
               if (rowEv.Length == 0)
               {
                   DataRow newRow = irt_aktualis.NewRow();
                   C.copyAllFieldForOtherDataRow(curNull, newRow);
                   newRow["evszam"] = ev;
                   newRow["id"] = System.Guid.NewGuid();
                   newRow["city_id"] = Program.g_Settings.actCityID;
                   irt_aktualis.Rows.Add(newRow);
                   cnt++;
               }

           }
           // All copies are passed in one call; the message reports how many were created.
           DB.mySetAddRow("irattari_tetelek", false, false);
           DB.Dispose();
           Program.ActThreadMessage = cnt.ToString() + " db. irattári tétel létrehozása " + ev + " évre";
       }
       /// <summary>
       /// megkeresi a dupla iratokat, és mindegyikből az elsőn kívül a többit törli
       /// </summary>
       public static void DuplaMigraltIratTorlese(DynmyDB myDB)
       {
           // Removes duplicate registrations: within a group of documents that share year, unique
           // id, place, main number and sub-number, one member is kept and the rest are deleted.
           // Works on a fresh DynmyDB assigned to the parameter at the start.
           string lekerdezes = "";
           
           Program.ActThreadMessage = "duplák lekérdezése...";

           myDB = new DynmyDB(Program.g_ConnectionString, false);
           myDB.mySetCreate();
           
           // Groups by the fields that make up a registration number and keeps the groups with
           // more than one document.
           lekerdezes = " (SELECT iktatokonyvek_.ev, iktatokonyvek_.egyedi_azon, iktatokonyvek_.iktatasi_hely_id, iratok_.foszam, iratok_.alszam "+
                        " FROM iratok AS iratok_ INNER JOIN iktatokonyvek AS iktatokonyvek_ ON iratok_.iktatokonyv_id = iktatokonyvek_.id "+
                        " GROUP BY iktatokonyvek_.ev, iktatokonyvek_.egyedi_azon, iktatokonyvek_.iktatasi_hely_id, iratok_.foszam, iratok_.alszam having COUNT(*) > 1)";

           myDB.mySetAddTable(lekerdezes, "duplairat");
           DataTable duplairatok = myDB.mySet.Tables["duplairat"];
          
           int duplaszam;
           DataTable dupIratok;

           duplaszam = duplairatok.Rows.Count;
           Program.ActThreadMessage = duplaszam.ToString() + " db dupla";
           // When there are no duplicates, nothing else is queried.
           if (duplairatok.Rows.Count == 0) { myDB.Dispose(); return; }

           // Loads candidates broadly: every document whose main number appears in any duplicate
           // group of any book. The exact key is applied in memory below.
           lekerdezes = " select iratok.id,iktatokonyvek.ev, iktatokonyvek.egyedi_azon, iktatokonyvek.iktatasi_hely_id, iratok.foszam, iratok.alszam "+
                        " FROM iratok INNER JOIN iktatokonyvek ON iratok.iktatokonyv_id = iktatokonyvek.id "+
                        " WHERE iratok.foszam IN(SELECT iratok_.foszam FROM iratok AS iratok_ INNER JOIN iktatokonyvek AS iktatokonyvek_ ON iratok_.iktatokonyv_id = iktatokonyvek_.id "+
                                                " GROUP BY iktatokonyvek_.ev, iktatokonyvek_.egyedi_azon, iktatokonyvek_.iktatasi_hely_id, iratok_.foszam, iratok_.alszam having COUNT(*)> 1)";
           myDB.mySetAddTable(lekerdezes, "gyanusiratok");
           dupIratok = myDB.mySet.Tables["gyanusiratok"];


           int cnt = 0;
           foreach(DataRow curdup in duplairatok.Rows)
           {
               string whereclause = "ev=" + curdup["ev"] + " and foszam=" + curdup["foszam"] + " and alszam=" + curdup["alszam"];

               // In memory, a NULL and an empty unique id are matched together, although the
               // grouping query kept them apart.
               if (curdup["egyedi_azon"].ToString() == "")
               {
                   whereclause += " and (egyedi_azon is null or egyedi_azon='') ";
               }
               else
               {
                   whereclause = whereclause + " and egyedi_azon='" + curdup["egyedi_azon"] + "'";
               }
               if (curdup["iktatasi_hely_id"].ToString() == "")
               {
                   whereclause += " and iktatasi_hely_id is null";

               }
               else
               {
                   whereclause = whereclause + " and iktatasi_hely_id='" + curdup["iktatasi_hely_id"]+"'";
               }
              // The first match is kept; the candidate query has no ORDER BY, so which copy
              // survives is not defined.
              DataRow[] existDup =  dupIratok.Select(whereclause);
              if (existDup.Length > 1)
              {
                  DataRow trueRow = existDup[0];

                  foreach (DataRow dupRow in existDup)
                  {
                     if (dupRow != trueRow)
                      {
                          Guid id = (Guid)dupRow["id"];
                          // One DELETE per extra copy, sent straight to the database; the cached
                          // candidates are not updated.
                          myDB.doSQL("delete from iratok where id='" + id + "'", DB.EXECUTENONQUERY); cnt++;

                      }
                  }
              }

               }
           Program.ActThreadMessage = cnt.ToString() + " db törölve";
           
           myDB.Dispose();
            }
        public static void EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok(DynmyDB myDB)
        {
            // Fills eloirat_id and utoirat where only the earlier registration number is known. A
            // dictionary maps each case row's iktatoszam to its id; each case row with an
            // eloirat_iktatoszam is then linked to the matching row, and that row's utoirat
            // receives the later number. Only alszam 1 rows take part.
            Dictionary<string, Guid> dt = new Dictionary<string, Guid>();

            int modo = 0;
            int cnt = 0;
            string iktatoszam = "";

            string sql = "";
            DataRow actRow =null;

            //az iktatószámokból, mint egyedi kulcsokból szótárat építünk, melynek értéke az irat guid-ja

            sql = "select id,eloirat_id,utoirat,iktatoszam,eloirat_iktatoszam,alszam,city_id from iratok where alszam=1";
            
            
            myDB.mySetAddTable(sql, "eloiratok");
            DataTable tableEloIratok = myDB.mySet.Tables["eloiratok"];
            // The primary key on id lets Rows.Find fetch a row by the Guid taken from the
            // dictionary.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = tableEloIratok.Columns["id"];
            tableEloIratok.PrimaryKey = keys;
            
            Guid ertek = Guid.Empty;
            dt.Clear();
            
            //létrehozzuk az 'indexelt' mezőt!
            foreach (DataRow curRow in tableEloIratok.Rows)
            {
                iktatoszam = curRow["iktatoszam"].ToString();

                // When two case rows share a number, the first one loaded is the one that gets
                // linked.
                if (!dt.ContainsKey(iktatoszam))
                {
                    dt.Add(iktatoszam, (Guid)curRow["id"]);
                }
            }
            DataRow[] curRows = tableEloIratok.Select("eloirat_iktatoszam is not null and alszam=1");
            Program.ActThreadMessage = "Előiratos iratok utolagos kitöltése " + curRows.Length + " db.";
            foreach (DataRow curIratRow in curRows)
            {
                // When several rows name the same earlier number, each overwrites its utoirat, so
                // the last one processed wins.
                if (dt.TryGetValue(curIratRow["eloirat_iktatoszam"].ToString(), out ertek))
                {
                    actRow=tableEloIratok.Rows.Find(ertek);

                    curIratRow.BeginEdit();
                            curIratRow["eloirat_id"] = actRow["id"];
                      curIratRow.EndEdit();

                  actRow.BeginEdit();
                  actRow["utoirat"] = curIratRow["iktatoszam"];
                    actRow.EndEdit();

                    modo++;
                    // Reports after every 4901 matches; modo is 4901 at each report, so modo*cnt
                    // is the exact running total.
                    if (modo > 4900)
                    {
                        cnt=cnt+1;
                     
                        Program.ActThreadMessage=curRows.Length+" "+ (modo*cnt)+" db. kész";
                       
                        modo = 0;
                    }
                }
            }
            Program.ActThreadMessage = "Iratok módosítása LEGYEN TÜRELEMMEL!...";
            // The edited table is saved together with its select text in sql.
            myDB.mySetUpdateEloiratRow("eloiratok", sql);
        
        }
        /// <summary>
        /// Rewrites the numbers in the Hataridoben table into modos_alszam. Spaces are dropped,
        /// dashes become slashes, and a number starting with "K" has its last part moved to the
        /// front. Example: "K/12/3/Y" becomes "Y/12/3", and "K/12-2/3/Y" becomes "Y/12/2/3".
        /// Numbers of other shapes are stored only normalized.
        /// </summary>
        public static void Eloirat10javitasa(DynmyDB myDB)
        {
            string sql = "SELECT id,[alszam_iktszam],[modos_alszam]  FROM [Hataridoben]";
            myDB.mySetAddTable(sql, "eloiratok");
            
            // Select("true") returns an array of all rows, so editing them inside the loop is
            // allowed.
            foreach (DataRow visszaiRow in myDB.mySet.Tables["eloiratok"].Select("true"))
            {
                
                string iktatoszam = visszaiRow["alszam_iktszam"].ToString();
                iktatoszam = iktatoszam.Replace(" ","");
                iktatoszam = iktatoszam.Replace("-", "/");
                string[] helyettesitesek = iktatoszam.Split('/');
                if (helyettesitesek.Length == 4)
                {
                    if (helyettesitesek[0] == "K")
                    {
                        iktatoszam = helyettesitesek[3] + "/"+ helyettesitesek[1] + "/" + helyettesitesek[2];
                    }
                }

                if (helyettesitesek.Length == 5)
                {
                    if (helyettesitesek[0] == "K")
                    {
                        iktatoszam = helyettesitesek[4] + "/" + helyettesitesek[1] + "/" + helyettesitesek[2]+ "/" + helyettesitesek[3];
                    }
                }
                visszaiRow.BeginEdit();
                visszaiRow["modos_alszam"] =iktatoszam;
                visszaiRow.EndEdit();   
             
            }
            
            Program.ActThreadMessage = "Iratok módosítása LEGYEN TÜRELEMMEL!...";
            myDB.mySetUpdateEloiratRow("eloiratok", sql);
        }
        /// <summary>
        /// Reads storno for the rows on the main number; when several documents are there, the
        /// value returned by the VALUE call decides. NULL or no row gives false.
        /// </summary>
        public static Boolean isAlszamFoszamaStorno(DynmyDB myDB, Guid iktatokonyv_id, int foszam)
        {
            myDB.doSQL("select storno from iratok where iktatokonyv_id='" + iktatokonyv_id + "' AND foszam=" + foszam, DB.RETURN_TYPE.VALUE);
            if (myDB.eredmeny == null || myDB.eredmeny == System.DBNull.Value)
            {
                return false;
            }
            if ((bool)myDB.eredmeny)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns every column of the current city row as text, with DBNull values becoming "". A
        /// missing city row makes Rows[0] throw.
        /// </summary>
        public static Dictionary<string, string> getCitiRowDatas()
        {
            Dictionary<string, string> colAndValue = new Dictionary<string, string>();
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            myDB.mySetCreate();
            myDB.mySetAddTable("select * from cities where id='" + Program.g_Settings.actCityID + "'", "cities");
            DataRow dr = myDB.mySet.Tables["cities"].Rows[0];
            foreach (DataColumn dc in dr.Table.Columns)
            {
                colAndValue.Add(dc.ColumnName, dr[dc.ColumnName].ToString());
            }

            myDB.Dispose();
            return colAndValue;

        }

        /// <summary>
        /// True in debug mode, or when the database file eiktat.mdf lies in the Data folder under
        /// the program folder; only such machines count as the server.
        /// </summary>
        public static bool isThisKliensOrServer()
        {
            if (Program.debugMode) { return true; }
            if(File.Exists(Application.StartupPath+"\\Data\\eiktat.mdf"))return true;
            return false;
        }

               /// <summary>
               /// Backs up the database through the stored procedure sp_dbsave into the Backup
               /// folder under the program folder. With SaveNewOrOverwite false it picks the first
               /// free numbered file name of the day; with true it reuses one fixed name and
               /// deletes the old file first. Returns the backup path, an empty string on a client,
               /// or the exception message on failure, so callers must tell a path from an error
               /// text by its content.
               /// </summary>
               public static string DBSave(bool SaveNewOrOverwite)
        {
                   if (!isThisKliensOrServer() && !Program.debugMode)
            {
                C.warningMsg("Az ön gépe kliens, menteni csak szerveren lehet!");
                return "";
            }
            Program.DlgVarjonStart("Mentés folyamatban,türelmet kérek...");
            try
            {
                 
                string mentes_hely = Application.StartupPath + "\\Backup\\";
                
                if (!Directory.Exists(mentes_hely)) { Directory.CreateDirectory(mentes_hely); }
                // Grants full control to the account name "Felhasználók" first and, when that
                // fails, to "Users".
                if (!AddAccessRuleToDirectory("Felhasználók")) { AddAccessRuleToDirectory("Users"); }
                int cnt = 0;
                string ret = "";
                if (!SaveNewOrOverwite)
                {
                    // The name is "eiktat_" followed by the day as yyyyMMdd, a counter starting at
                    // 1, and ".bak". If the files for counters 1 and 2 already exist that day,
                    // counter 3 is chosen.
                    do
                    {
                        string mentes_hely_teljes = mentes_hely + "eiktat_" + DateTime.Now.ToString("yyyyMMdd") + (++cnt) + ".bak";
                        ret=mentes_hely_teljes;
                    }

                    while (File.Exists(ret));
                 }
                else
                {
                     ret = mentes_hely + "e_iktat" +".bak";
                     if (File.Exists(ret))
                     File.Delete(ret); 
                }

                DynmyDB myDB= new DynmyDB(Program.g_ConnectionString,false); 
                myDB.mySetCreate();
                // The procedure receives the file path and the current database name, taken from
                // the open connection.
                myDB.doStoredProcedure("sp_dbsave",new ArrayList {"FileName","dbname"},new ArrayList{ret,myDB.myConn.Database});
                Program.DlgVarjonStop();
                return ret;
            }
            catch (Exception ex)
            {
                C.warningMsg(ex.Message);
                Program.DlgVarjonStop();
                Program.DlgVarjonStop();
                // Returns the exception text in place of a path.
                return ex.Message;
            }
        }
        /// <summary>
        /// Same backup as DBSave with a caller-chosen prefix: the file is bak_nev + "_" + yyyyMMdd
        /// + the first free counter + ".bak", and an existing file is never overwritten.
        /// </summary>
        public static string DBSaveByNev(string bak_nev)
        {
            if (!isThisKliensOrServer() && !Program.debugMode)
            {
                C.warningMsg("Az ön gépe kliens, menteni csak szerveren lehet!");
                return "";
            }
            Program.DlgVarjonStart("Mentés folyamatban,türelmet kérek...");
            try
            {

                string mentes_hely = Application.StartupPath + "\\Backup\\";

                if (!Directory.Exists(mentes_hely)) { Directory.CreateDirectory(mentes_hely); }
                if (!AddAccessRuleToDirectory("Felhasználók")) { AddAccessRuleToDirectory("Users"); }
                int cnt = 0;
                string ret = "";

                do
                {
                    string mentes_hely_teljes = mentes_hely + "" + bak_nev+"_"+ DateTime.Now.ToString("yyyyMMdd") + (++cnt) + ".bak";
                    ret = mentes_hely_teljes;
                }

                while (File.Exists(ret));
                

                DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
                myDB.mySetCreate();
                myDB.doStoredProcedure("sp_dbsave", new ArrayList { "FileName", "dbname" }, new ArrayList { ret, myDB.myConn.Database });
                Program.DlgVarjonStop();
                return ret;
            }
            catch (Exception ex)
            {
                C.warningMsg(ex.Message);
                Program.DlgVarjonStop();
                Program.DlgVarjonStop();
                return ex.Message;
            }
        }
        /// <summary>
        /// létező évről történő szintetikus változtatás technikája
        /// </summary>
        /// <param name="uj_ev">az új aktuális év</param>
        public static void changeAktualisEv_EvAndIrattariTeteChangelOnly(int uj_ev)
        {
            // Stores the new year in the 'Aktuális év' setting of the current city, activates only
            // the books of that year, and moves the previous year's filing items to the new year.
            // Passing the current year again does nothing.
            if(uj_ev==Program.g_Settings.actEv)return;

            int exEv = Program.g_Settings.actEv;

            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            myDB.mySetCreate();

            // The setting row must exist, otherwise Rows[0] throws before anything is changed.
            myDB.mySetAddTable("Select * From beallitasok where city_id='" + Program.g_Settings.actCityID + "' AND nev='Aktuális év'", "beallitasok");
            
            // Both kiv_ertek and def_ertek get the new year, and the setting is saved before the
            // books and items are touched.
            myDB.mySet.Tables["beallitasok"].Rows[0].BeginEdit();
            myDB.mySet.Tables["beallitasok"].Rows[0]["kiv_ertek"] = uj_ev;
            myDB.mySet.Tables["beallitasok"].Rows[0]["def_ertek"] = uj_ev;
            myDB.mySet.Tables["beallitasok"].Rows[0].EndEdit();
            myDB.mySetUpdateRow("beallitasok",false,false);
            myDB.mySetAddTable("Select * From iktatokonyvek where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "iktatokonyvek");
            
            // The global year changes here, so code that runs later in this session already uses
            // the new year.
            Program.g_Settings.actEv = uj_ev;


            // Books without a year are left as they are; every other book is active only when its
            // year equals uj_ev.
            foreach (DataRow curIkRow in myDB.mySet.Tables["iktatokonyvek"].Rows)
            {
                if (!curIkRow.IsNull("ev"))
                {
                    curIkRow.BeginEdit();
                    if ((int)curIkRow["ev"] == uj_ev)
                    {
                        curIkRow["aktiv"] = true;
                    }
                    else
                    {
                        curIkRow["aktiv"] = false;
                    }
                    curIkRow.EndEdit();
                }

            }
            myDB.mySetUpdateRow("iktatokonyvek", false, false);
            
            // Only the current city's items of the old year move; city-less items and those whose
            // evszam equals the literal in the filter stay.
            myDB.mySetAddTable("select * from irattari_tetelek where evszam="+exEv+" and city_id is not null and evszam<>2010","irattari_tetelek");
            
            foreach (DataRow curItmoveRow in myDB.mySet.Tables["irattari_tetelek"].Rows)
            {
                curItmoveRow.BeginEdit();
                curItmoveRow["evszam"] = uj_ev;
                curItmoveRow.EndEdit();
            }
            myDB.mySetUpdateRow("irattari_tetelek",false,false);

            myDB.Dispose();
        }
        /// <summary>
        /// Derives a five-digit check number from a user identifier and a key string;
        /// isHaveAndValidFelhAzonAndRegSzam compares it with the stored registration number.
        /// Identifiers shorter than 7 characters return a fixed constant.
        /// </summary>
        public static Int64 TALTELIO_KULCS_ELLENORZO(string felh_azonosito,string kulcs)
        {
                        if (felh_azonosito.Length < 7)
                        {
                            return 327831673;
                        }
                        long hosszu_kod = 8401;

                        // Doubling the identifier gives at least 14 characters, so every position
                        // up to index 12 read below exists. Each character read there must be a
                        // digit, otherwise Convert.ToInt32 throws FormatException.
                        string fr_em_x2 = felh_azonosito + felh_azonosito;
                        System.Text.Encoding enc = System.Text.Encoding.GetEncoding(1250);

                        long l_elozo = 0;
                        // Twelve rounds; each adds the code-page-1250 byte of one key character to
                        // the running value and multiplies by 7. Twelve multiplications by 7 from
                        // the starting value stay far inside the range of long.
                        for (int x = 2; x <= 13; x++)
                        {
                            int i = x - 1;
                            // The key position is taken modulo 14, so kulcs must have at least 14
                            // characters.
                            l_elozo = Convert.ToInt32(fr_em_x2.Substring(i, 1)) + Convert.ToInt32(fr_em_x2.Substring(12 - i, 1)) + x;
                            string str_temp = kulcs.Substring((Int32)(l_elozo % 14), 1);
                            Int32 chr_temp = enc.GetBytes(str_temp)[0];
                            hosszu_kod = hosszu_kod + chr_temp;
                            hosszu_kod = hosszu_kod * 7;
                        }
                        // Keeps the first five of the last nine digits of the final value.
                        string real_kod = (hosszu_kod.ToString().Substring(hosszu_kod.ToString().Length - 9, 9)).Substring(0, 5);
                        // A leading zero is replaced by the sixth identifier character, and if
                        // that is also '0', by '7', so the result never starts with 0.
                        if (real_kod.Substring(0, 1) == "0")
                        {
                            real_kod = felh_azonosito.Substring(5, 1) + real_kod.Substring(1, 4);
                        }
                        if (real_kod.Substring(0, 1) == "0")
                        {
                            real_kod = "7" + real_kod.Substring(1, 4);
                        }
                        return Convert.ToInt64(real_kod);

        }

        /// <summary>
        /// Replaces the target user's book rights with a copy of the source user's. It deletes the
        /// target's rows, loads the source's, clones each with the target's id and passes the table
        /// to mySetAddRow. Passing the same user for both leaves that user with no rights, because
        /// the delete runs before the load.
        /// </summary>
        public static void copyUserToIktatokonyJogok(Guid source_user_id, Guid target_user_id)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            myDB.doSQL("delete from users_to_iktatokonyvek where user_id='"+target_user_id+"'",DB.EXECUTENONQUERY);
            
            myDB.mySetAddTable("select * from users_to_iktatokonyvek where user_id='"+source_user_id+"'",
                "users_to_iktatokonyvek");
           DataTable users_to_iktatokonyvek_tabla=myDB.mySet.Tables["users_to_iktatokonyvek"];
              // The count is shown before the copy is made.
              C.msg(users_to_iktatokonyvek_tabla.Rows.Count + " db. jog másolva!");
             // Iterates over a copy, because adding rows to the table being enumerated would make
             // the foreach throw.
             foreach (DataRow curRow in users_to_iktatokonyvek_tabla.Copy().Rows)
              {
                  DataRow newRow = users_to_iktatokonyvek_tabla.NewRow();
                  newRow["user_id"]=target_user_id;
                  newRow["iktatokonyv_id"] = curRow["iktatokonyv_id"];
                  newRow["iktato_jog"] = curRow["iktato_jog"];
                  newRow["alszam_iktato_jog"] = curRow["alszam_iktato_jog"];
                  users_to_iktatokonyvek_tabla.Rows.Add(newRow);
              }

              myDB.mySetAddRow("users_to_iktatokonyvek", false, false);
              myDB.Dispose();
        }
        /// <summary>
        /// Requires both the customer id and the registration number to be set, and the number to
        /// equal the check value for at least one of four built-in key strings. A non-numeric
        /// registration number makes Convert.ToInt64 throw FormatException.
        /// </summary>
        public static bool isHaveAndValidFelhAzonAndRegSzam()
        {
            if (Program.g_Settings.actFelhasznaloiAzonosito == "" || Program.g_Settings.actRegSzam == "")
            {
                return false;
            }
            if (
                CEiktat.TALTELIO_KULCS_ELLENORZO(Program.g_Settings.actFelhasznaloiAzonosito, "q|ëeŤD^\u000F!©\u0005Ő†F\u0012\u000F!Ĺ^") 
                != Convert.ToInt64(Program.g_Settings.actRegSzam)
                &&
                TALTELIO_KULCS_ELLENORZO(Program.g_Settings.actFelhasznaloiAzonosito, "8ë.e12©†|\u00A02‹ŤDµ\u00122\u0012q") != Convert.ToInt64(Program.g_Settings.actRegSzam)

                &&
                TALTELIO_KULCS_ELLENORZO(Program.g_Settings.actFelhasznaloiAzonosito, "‹q2©ŤD1\u00A02†µ2\u0012\u00128|ë.e") != Convert.ToInt64(Program.g_Settings.actRegSzam)
                &&
                TALTELIO_KULCS_ELLENORZO(Program.g_Settings.actFelhasznaloiAzonosito, "ŤD^\u000F!©\u0005‹q2©ŤD1\u00A02†µ2") != Convert.ToInt64(Program.g_Settings.actRegSzam))
            {
                return false;
            }
               
            return true;
        }
        /// <summary>
        /// erkeztetett, de be nem iktatott iratok lekérdezése gloális post var-be
        /// </summary>
        public static void EmailGetErkeztetettIratokSzamaOsszesen()
        {
            
          // Counts documents that came in as flagged e-mails, are not yet registered (no number,
          // no main number) and are not marked as not needing registration, and stores the count
          // in Program.EmailPillanatnyiErkeztetettIratSzamOsszesn.
          DynmyDB myDB=new DynmyDB(Program.g_ConnectionString,false); 
          myDB.doSQL("select count(id) from iratok where isNull(kockazatos_email,0)=1 AND iktatoszam is null AND foszam is null AND isNull(nem_kell_iktatni,0)=0", DB.RETURN_TYPE.VALUE);
          Program.EmailPillanatnyiErkeztetettIratSzamOsszesn=myDB.eredmenyInt;
          myDB.Dispose();

        }

        //visszaadja, hogy sikeres volt-e vagy sem!
        public static bool EmailErkeztetesRegisztracio(out string msg)
        {
            // Registers the customer's e-mail reading settings with the web service and switches
            // reception on. The customer's status is asked first, and a negative status stops with
            // an error. Otherwise the POP3 data are sent and the reply decides: -1 means a login
            // failure, -2 missing data, 0 a new registration and above 0 updated data. Any
            // exception gives "Kommunikációs hiba!" and false.
            try
            {
                hu.eiktat.email.EmailService http1 = new hu.eiktat.email.EmailService();



                msg = "";
                // The status is looked up by the customer id; only its sign is used.
                int checkSaveOrGetReg = http1.GetOrganizationStatus(Program.g_Settings.actFelhasznaloiAzonosito);
                if (checkSaveOrGetReg < 0)
                {
                    msg = "Ismeretlen hiba a regisztráció során!" + Environment.NewLine + "kód:" + checkSaveOrGetReg;
                    return false;
                }

                // Always true at this point, since negative status values returned above.
                if (checkSaveOrGetReg >= 0)
                {
                    hu.eiktat.email.RegistrationData registrationData = new hu.eiktat.email.RegistrationData();
                    registrationData.WinCityID = Program.g_Settings.actCityID;
                    registrationData.KSH = Program.g_Settings.actFelhasznaloiAzonosito;
                    registrationData.POP3server = Program.g_Settings.e_mail_olvaso_POP3Server;
                    registrationData.POP3account = Program.g_Settings.e_mail_olvaso_email;
                    registrationData.POP3password = Program.g_Settings.e_mail_olvaso_POP3password;
                    registrationData.Email = Program.g_Settings.e_mail_olvaso_email;
                    // 1 switches e-mail reception on; the disabling variant below sends 0.
                    registrationData.EmailAktiv = 1;
                    registrationData.EmailIdopecset = 0;
                    registrationData.UgyintezAktiv = 1;
                    registrationData.UgyintezIdopecset= 0;
                    registrationData.KiegyenlitettDij = 0;

                    // The same call both creates and updates a registration; the reply code tells
                    // which happened.
                    int saveResult = http1.CreateRegistration(registrationData);
                    if (saveResult == -1)
                    {
                        msg = "POP3 autentikáció nem sikerült! (rossz email/felh. név/jelszó)" + Environment.NewLine + "kód:" + saveResult;
                        http1.Dispose();
                        return false;
                    }
                    if (saveResult == -2)
                    {
                        msg = "adatrögzítés nem sikerült (pl. kötelezo adat nincs megadva)" + Environment.NewLine + "kód:" + saveResult;
                        http1.Dispose();
                        return false;
                    }
                    if (saveResult == 0)
                    {
                        msg = "Regisztráció sikeresen megtörtént!" + Environment.NewLine + "kód:" + saveResult;
                        http1.Dispose();
                        return true;
                    }
                    if (saveResult > 0)
                    {
                        msg = "E-mail adatok modósítva!" + Environment.NewLine + "kód:" + saveResult;
                        http1.Dispose();
                        return true;
                    }

                }
                // Reached only when the save reply is below -2; the message then shows the status
                // code, not the save reply.
                msg = "Ismeretlen kód" + Environment.NewLine + "kód:" + checkSaveOrGetReg;
                http1.Dispose();
                return false;
            }
            catch (Exception)
            {
                msg = "Kommunikációs hiba!";
                return false;
            }
        }
        /// <summary>
        /// Same exchange as EmailErkeztetesRegisztracio, but sends EmailAktiv 0 to switch reception
        /// off while keeping UgyintezAktiv 1; the reply codes are read the same way.
        /// </summary>
        public static bool EmailErkeztetesRegisztracioKikapcsolas(out string msg)
        {
            try
            {
                hu.eiktat.email.EmailService http1 = new hu.eiktat.email.EmailService();



                msg = "";
                int checkSaveOrGetReg = http1.GetOrganizationStatus(Program.g_Settings.actFelhasznaloiAzonosito);
                if (checkSaveOrGetReg < 0)
                {
                    msg = "Ismeretlen hiba a regisztráció során!" + Environment.NewLine + "kód:" + checkSaveOrGetReg;
                    return false;
                }

                if (checkSaveOrGetReg >= 0)
                {
                    hu.eiktat.email.RegistrationData registrationData = new hu.eiktat.email.RegistrationData();
                    registrationData.WinCityID = Program.g_Settings.actCityID;
                    registrationData.KSH = Program.g_Settings.actFelhasznaloiAzonosito;
                    registrationData.POP3server = Program.g_Settings.e_mail_olvaso_POP3Server;
                    registrationData.POP3account = Program.g_Settings.e_mail_olvaso_email;
                    registrationData.POP3password = Program.g_Settings.e_mail_olvaso_POP3password;
                    registrationData.Email = Program.g_Settings.e_mail_olvaso_email;
                    registrationData.EmailAktiv = 0;
                    registrationData.EmailIdopecset = 0;
                    registrationData.UgyintezAktiv = 1;
                    registrationData.UgyintezIdopecset = 0;
                    registrationData.KiegyenlitettDij = 0;

                    int saveResult = http1.CreateRegistration(registrationData);
                    if (saveResult == -1)
                    {
                        msg = "POP3 autentikáció nem sikerült! (rossz email/felh. név/jelszó)" + Environment.NewLine + "kód:" + saveResult;
                        http1.Dispose();
                        return false;
                    }
                    if (saveResult == -2)
                    {
                        msg = "adatrögzítés nem sikerült (pl. kötelezo adat nincs megadva)" + Environment.NewLine + "kód:" + saveResult;
                        http1.Dispose();
                        return false;
                    }
                    if (saveResult == 0)
                    {
                        msg = "Regisztráció sikeresen megtörtént!" + Environment.NewLine + "kód:" + saveResult;
                        http1.Dispose();
                        return true;
                    }
                    if (saveResult > 0)
                    {
                        msg = "E-mail adatok modósítva!" + Environment.NewLine + "kód:" + saveResult;
                        http1.Dispose();
                        return true;
                    }

                }
                msg = "Ismeretlen kód" + Environment.NewLine + "kód:" + checkSaveOrGetReg;
                http1.Dispose();
                return false;
            }
            catch (Exception)
            {
                msg = "Kommunikációs hiba!";
                return false;
            }
        }
        /// <summary>
        /// a hiányzó alszámokat stornózott iratokkal tölti fel az iktatókönyvben
        /// </summary>
        /// <param name="iktatokonyv_id">iktatókönyv id</param>
        /// <returns>a létrehozott iratok száma</returns>
        public static int fillLukasALSZAMOKByStornozottOnIktatokonyv(Guid iktatokonyv_id)
        {
            // Walks every main number of the book from 1 to the highest, and every sub-number from
            // 1 to that main number's highest, adding a cancelled outgoing placeholder for each
            // missing pair. Example: a main number with sub-numbers 1, 2 and 5 gets new rows for 3
            // and 4. A main number with no documents is skipped.
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            // Only documents that already have an iktatoszam are loaded and counted as present.
            myDB.mySetRefillTable("select * from iratok where iktatokonyv_id='" + iktatokonyv_id + "' and iktatoszam is not null", "iratok");
            // The book rows are needed by GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam for each
            // new number.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_simaAll);

            DataTable iratok = myDB.mySet.Tables["iratok"];
            int maxFoszam = 0;

            int maxAlszam;
            int cnt = 0;
            myDB.doSQL("select max(foszam) from iratok where iktatokonyv_id='" + iktatokonyv_id + "' and iktatoszam is not null", DB.RETURN_TYPE.VALUE);
            // A book with no numbered document returns 0 before anything is created.
            if (myDB.eredmenyInt < 1) return 0;
            
            maxFoszam = myDB.eredmenyInt;
            
            for (int sFoszam = 1; sFoszam <=maxFoszam; sFoszam++){

                myDB.doSQL("select max(alszam) from iratok where iktatokonyv_id='" + iktatokonyv_id + "' and foszam=" + sFoszam + " and iktatoszam is not null", DB.RETURN_TYPE.VALUE);
                
                // Main numbers without any document are left to
                // fillLukasFOSZAMOKByStornozottOnIktatokonyv.
                if(myDB.eredmenyInt < 1)continue;
                    
                maxAlszam = myDB.eredmenyInt;

                for (int sAlszam = 1; sAlszam <= maxAlszam; sAlszam++)
                {
                   
                    // Checked against the in-memory table, which already contains the rows added
                    // earlier in this run.
                    if (iratok.Select("iktatokonyv_id='"+iktatokonyv_id+"' AND foszam="
                                                             +sFoszam + " AND alszam="+sAlszam + " and iktatoszam is not null").Length == 0)
                    {
                        cnt++;
                        
                        DataRow newuRow = iratok.NewRow();
                        newuRow["id"] = Guid.NewGuid();
                        newuRow["city_id"] = Program.g_Settings.actCityID;
                        newuRow["iktatas_idopontja"] = DateTime.Now;
                        newuRow["beerkezes_idopontja"] = DateTime.Now;
                        newuRow["iktatokonyv_id"] = iktatokonyv_id;
                        newuRow["foszam"] = sFoszam;
                        newuRow["alszam"] = sAlszam;
                        newuRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(iktatokonyv_id,sFoszam, sAlszam, myDB);
                        newuRow["irat_iranya"] = 2;
                        newuRow["iktatas_statusza"] = 1;
                        newuRow["kiadmanyozas_datuma"] = DateTime.Now;
                        newuRow["iktato"] = Program.g_Settings.actUser_id;
                        string targy = "Stornózott irat";
                        newuRow["ugyirat_targya"] = targy;
                        newuRow["ugyirat_targya"] = targy;
                        // Placeholders are cancelled and outgoing (2), with the subject
                        // "Stornózott irat" and the current user as registrar.
                        newuRow["storno"] = true;
                        newuRow["is_gyujto_stilus"] = false;
                        iratok.Rows.Add(newuRow);
                    }
                }
            }

            // All placeholders are passed in a single call at the end.
            myDB.mySetAddRow("iratok", false, false);
            myDB.Dispose();
            return cnt;
        }
        /// <summary>
        /// Adds a cancelled alszam 1 placeholder for every missing main number between minFoszam
        /// and maxFoszam. With both bounds left at 0, the range runs from the book's lowest to its
        /// highest main number that has a numbered alszam 1 row. Example: main numbers 3, 4 and 7
        /// give new rows for 5 and 6. Passing only one bound keeps the other at 0, so min 5 with
        /// max 0 creates nothing.
        /// </summary>
        public static int fillLukasFOSZAMOKByStornozottOnIktatokonyv(Guid iktatokonyv_id, int minFoszam = 0, int maxFoszam = 0)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            // Only numbered alszam 1 rows are loaded, so a main number counts as present only
            // through its case row.
            myDB.mySetRefillTable("select * from iratok where iktatokonyv_id='" + iktatokonyv_id + "' and iktatoszam is not null and alszam=1", "iratok");
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_simaAll);

            DataTable iratok = myDB.mySet.Tables["iratok"];
            int ret = 0;
            if (maxFoszam == 0 && minFoszam == 0)
            {
                myDB.doSQL("select max(foszam) from iratok where iktatokonyv_id='" + iktatokonyv_id + "' and iktatoszam is not null and alszam=1", DB.RETURN_TYPE.VALUE);
                if (myDB.eredmenyInt < 1) return 0;

                maxFoszam = myDB.eredmenyInt;
                myDB.doSQL("select min(foszam) from iratok where iktatokonyv_id='" + iktatokonyv_id + "' and iktatoszam is not null and alszam=1", DB.RETURN_TYPE.VALUE);
                minFoszam = myDB.eredmenyInt;
            }
            // Both bounds are inclusive.
            for (int sFoszam = minFoszam; sFoszam <= maxFoszam; sFoszam++)
            {


                if (iratok.Select("iktatokonyv_id='" + iktatokonyv_id + "' AND foszam="
                                                         + sFoszam + " and iktatoszam is not null").Length == 0)
                {
                    ret++;
                    DataRow newuRow = iratok.NewRow();
                    newuRow["id"] = Guid.NewGuid();
                    newuRow["city_id"] = Program.g_Settings.actCityID;
                    newuRow["iktatas_idopontja"] = DateTime.Now;
                    newuRow["beerkezes_idopontja"] = DateTime.Now;
                    newuRow["iktatokonyv_id"] = iktatokonyv_id;
                    newuRow["foszam"] = sFoszam;
                    newuRow["alszam"] = 1;
                    newuRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(iktatokonyv_id, sFoszam, 1, myDB);
                    newuRow["irat_iranya"] = 2;
                    newuRow["iktatas_statusza"] = 1;
                    newuRow["kiadmanyozas_datuma"] = DateTime.Now;
                    newuRow["iktato"] = Program.g_Settings.actUser_id;
                    string targy = "Stornózott irat";
                    newuRow["ugyirat_targya"] = targy;
                    newuRow["ugyirat_targya"] = targy;
                    newuRow["storno"] = true;
                    newuRow["is_gyujto_stilus"] = false;
                    iratok.Rows.Add(newuRow);

                }
            }


            myDB.mySetAddRow("iratok", false, false);
            myDB.Dispose();
            return ret;
        }

        /// <summary>
        /// Posts two test messages for the current customer id to the web service, each with a
        /// fresh MessageID; failures are only written to the console.
        /// </summary>
        public static void EmailErkeztetesTesztEmailLetrehozasa()
        {
             hu.eiktat.email.EmailService http2 = new hu.eiktat.email.EmailService();
            hu.eiktat.email.MessageData uzenet = new hu.eiktat.email.MessageData();

            uzenet.MessageID = Guid.NewGuid();
            uzenet.KSH = Program.g_Settings.actFelhasznaloiAzonosito;
            uzenet.FeladoEmail = "sender@mail.example";
            uzenet.CimzettEmail = "recipient@mail.example";
            uzenet.EmailTargya = "Teszt levél a regisztrációhoz!";
            uzenet.EmailTartalma = "Be lehet iktatni ... ";
                       
            if (http2.AddNewMessage(Program.g_Settings.actFelhasznaloiAzonosito, uzenet) < 0)
            {
                Console.WriteLine("Hiba a levél elküldésekor!");
            }

            // The same MessageData object is reused with a new id, subject and body; its other
            // fields keep their first values.
            uzenet.MessageID = Guid.NewGuid();
            uzenet.EmailTargya = "Teszt levél mégegyszer ...";
            uzenet.EmailTartalma = "Ezt is be lehet iktatni ... :)";
            if (http2.AddNewMessage(Program.g_Settings.actFelhasznaloiAzonosito, uzenet) < 0)
            {
                Console.WriteLine("Hiba a levél elküldésekor!");
            }
           
        }
        /// <summary>
        /// Pulls waiting e-mails from the web service and turns each into a received document. For
        /// every message it creates an iratok row with a new reception id, optionally downloads the
        /// attachment and adds a csatolt_iratok row, marks the message processed, and asks for the
        /// remaining count. All rows are saved once after the loop, also when the loop stops early.
        /// Returns false when a message repeats or cannot be marked processed.
        /// </summary>
        public static bool EmailErkeztetesEmailFogadasa()
        {
            
            
            
            // The run's log is collected in this static text, which starts empty.
            Program.EmailFogadoServiceUzenet = "";
            string enter = Environment.NewLine;
            // Stays true unless one of the two stop conditions in the loop is hit.
            bool kerestMegMarMar = true;
            hu.eiktat.email.EmailService http3 = new hu.eiktat.email.EmailService();
     
            int cntBesorolandoEmail = http3.GetCountOfEmails(Program.g_Settings.actFelhasznaloiAzonosito);

            Program.EmailFogadoServiceUzenet += "Feldolgozatlan e-mailek száma: " + cntBesorolandoEmail + enter;

            // Seeded with a new random Guid, so the first message does not trigger the repeat
            // check.
            Guid utolsoKeresettEmail = Guid.NewGuid();


            DynmyDB myDB= new DynmyDB(Program.g_ConnectionString,false);
            
            myDB.mySetCreate();
           //mydb-ben iratok tábla betöltése, és megnyitása!
           DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iratok_semaOnly);
           
           // Loads csatolt_iratok with an id-is-null filter, so the table exists in the set for
           // the new attachment rows.
           myDB.mySetAddTable("select * from csatolt_iratok where id is null","csatolt_iratok");
           Program.EmailPillanatnyiErkeztetettIratSzamUj = 0;
        
        // az átérkezett email-ek feldolgozása
        while (cntBesorolandoEmail > 0)
        {
            // egy email érkeztetése; ha ugyanazt kapjuk meg újra, hibát adunk és megszakítjuk a feldolgozást
            hu.eiktat.email.MessageData msg = http3.GetNextMessage(Program.g_Settings.actFelhasznaloiAzonosito);
            // Compared only with the immediately preceding message, so a repeat with another
            // message in between is not caught here.
            if (msg.MessageID == utolsoKeresettEmail)
            {
                Program.EmailFogadoServiceUzenet +="Nagy baj van,az elQzQt újra megkaptuk!"+enter;
                kerestMegMarMar = false;
                break;
            }
            utolsoKeresettEmail = msg.MessageID;
/////////////////////  init irat /////////////////
         DataRow curRow = myDB.mySet.Tables["iratok"].NewRow();
         // Each message advances the city's reception counter in the database at once, although
         // the row itself is saved only after the loop.
         string azonosito = CEiktat.getNewErkeztetesiAzonosito(myDB);
         Guid newiratID = Guid.NewGuid();
            curRow["id"] =newiratID ;
            curRow["kockazatos_email"] = true;
            curRow["erkeztetesi_azonosito"] = azonosito;
            curRow["city_id"] = Program.g_Settings.actCityID;
            curRow["win_irat_helye_id"] = 9;
            curRow["erkezteto_user_id"] = Program.g_Settings.actUser_id;
            curRow["birtoklo_user_id"] = Program.g_Settings.actUser_id;
            curRow["irat_jellege"] = true;
            curRow["beerkezes_idopontja"] = msg.Idopont;

            // A direction of 0 is treated as incoming (1); direction 2 also records the message
            // time as the dispatch time.
            if (msg.IratIranya == 0)
            {
                msg.IratIranya = 1;
            }
            curRow["irat_iranya"] =msg.IratIranya;

            if (msg.IratIranya == 2)
            {
                curRow["expedialas_idopontja"] = msg.Idopont;
            }
            // Honnan 0 selects the first fixed reception-mode id, and every other value selects
            // the second.
            if (msg.Honnan == 0) //abban az esetben ha emailbol akarok befogadni
            {
                curRow["beerkezes_modja_id"] = new Guid("86AB15DF-7F58-4D06-BF2F-CE2E3ACF056D");
            }
            else
            {
              curRow["beerkezes_modja_id"] = new Guid("6F6964AD-0E4E-4CA3-8BE9-CE126E14959A");  
            }
            curRow["irat_targya"] = msg.EmailTargya;

            // The note lists sender, recipient, client, unit and administrator, each followed by a
            // comma, e.g. "Feladó:a,Címzett:b,". When all are empty, megjegyzes is left unset.
            string megjeggy = "";
            if (!String.IsNullOrEmpty(msg.FeladoEmail))
            {
                megjeggy += "Feladó:" + msg.FeladoEmail + ",";
            }
            if (!String.IsNullOrEmpty(msg.CimzettEmail))
            {
                megjeggy += "Címzett:" + msg.CimzettEmail + ",";
            }
            if (!String.IsNullOrEmpty(msg.UgyfelNeveAdatai))
            {
                megjeggy += "Ügyfél:" + msg.UgyfelNeveAdatai + ",";
            }
            if (!String.IsNullOrEmpty(msg.SzervezetiEgysegNeve))
            {
                megjeggy += "Szervezet:" + msg.SzervezetiEgysegNeve + ",";
            }
            if (!String.IsNullOrEmpty(msg.UgyintezoNeve))
            {
                megjeggy += "ÜgyintézQ:" + msg.UgyintezoNeve + ",";
            }
            if (megjeggy != "") curRow["megjegyzes"] = megjeggy;
            myDB.mySet.Tables["iratok"].Rows.Add(curRow);
            Program.EmailPillanatnyiErkeztetettIratSzamUj++;
            Program.EmailFogadoServiceUzenet+= "1 Érkeztetés:" + azonosito + " azonosítón...\n";

/////////////////////  init irat /////////////////

/////////////////////  init csatol_irat /////////////////
            


            
                if (!String.IsNullOrEmpty(msg.FileNev))
            {
                 // The attachment folder under the program folder is created on first use.
                 if(!Directory.Exists(Application.StartupPath+"\\edokumentumok")){
                    Directory.CreateDirectory(Application.StartupPath+"\\edokumentumok");
                }
            // FileNev must be exactly "name,url"; a name containing a comma splits into more
            // parts, and the attachment is skipped.
            string[] file_nevek = msg.FileNev.Split(new char[]{','});
            if(file_nevek.Length==2){
                string filename_nakedName=file_nevek[0];  
                string filename_mitUrl=file_nevek[1];
    string csatolt_eredeti_nev = filename_nakedName;
                // Waits five seconds on the calling thread before every download.
                Thread.Sleep(5000);
                    if (FileLetolteseNetrol(filename_nakedName, filename_mitUrl))
                    {
                        curRow = myDB.mySet.Tables["csatolt_iratok"].NewRow();
                        curRow["irat_id"] = newiratID;
                        curRow["letrehozas_datuma"] = DateTime.Now;
                        curRow["eredeti_nev"] =csatolt_eredeti_nev;
                        // The stored name equals the original name, which is also the file name
                        // used for the download.
                        curRow["tarolt_nev"] = csatolt_eredeti_nev;
                        curRow["cim"] = filename_nakedName;
                        myDB.mySet.Tables["csatolt_iratok"].Rows.Add(curRow);
                        Program.EmailFogadoServiceUzenet+="Csatolt file neve:"+filename_nakedName;
                    }
               
                }

            }

/////////////////////  init csatol_irat /////////////////
            
            // állapot változtatás, visszaigénylés

            if (http3.SetProcessed(msg.MessageID) < 0)
            {
                // A message that cannot be marked processed may be delivered again, so the loop
                // stops and the method returns false.
                Program.EmailFogadoServiceUzenet += "Nagy baj van!!!\n\tNem sikerült a levelet feldolgozottra állítani, mégegyszer megkaphatjuk!";
                kerestMegMarMar = false;
                break;
            }

            // The loop runs until the service reports no waiting messages.
            cntBesorolandoEmail = http3.GetCountOfEmails(Program.g_Settings.actFelhasznaloiAzonosito);
        }
        Analitka.Megjegyzes = "E-mailen érkeztetve";
        // iratok is saved with the analytics note set just above, and the attachments follow,
        // since they refer to the new document ids.
        myDB.mySetAddRow("iratok",false,true);
        myDB.mySetAddRow("csatolt_iratok", false, false);

        myDB.Dispose();

        return kerestMegMarMar;
            
            
            
            
        }
        /// <summary>
        /// Downloads url into the edokumentumok folder under the program folder, saved as FileName.
        /// Names that Path rejects, or whose full path falls outside that folder, are refused with
        /// false: "a.pdf" is accepted, while "..\a.pdf" resolves one level up and is refused. Only
        /// WebException is caught, so other I/O errors reach the caller.
        /// </summary>
        public static bool FileLetolteseNetrol(string FileName, string url)
        {
            try
            {
                string celKonyvtar = Path.GetFullPath(Application.StartupPath + "\\edokumentumok");
                string celFile;
                try
                {
                    // GetFullPath resolves ".." parts and rooted names, so the prefix test below
                    // sees the real target.
                    celFile = Path.GetFullPath(Path.Combine(celKonyvtar, FileName));
                }
                catch (Exception)
                {
                    celFile = null;
                }
                // The folder path is compared with a trailing separator, so a sibling folder whose
                // name merely starts with "edokumentumok" does not pass; the comparison ignores
                // case.
                if (celFile == null || !celFile.StartsWith(celKonyvtar.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                {
                    Program.EmailFogadoServiceUzenet += "\nHiba csatolás letöltésekor: érvénytelen fájlnév: " + FileName;
                    return false;
                }
                using (WebClient client = new WebClient())
                {
                     // Changes the process-wide current directory as a side effect.
                     Directory.SetCurrentDirectory(Application.StartupPath + "\\edokumentumok");
                     client.DownloadFile(url, celFile);
               
                }
            }
            catch(System.Net.WebException ex)
            {
                Program.EmailFogadoServiceUzenet += "\nHiba csatolás letöltésekor:"+ex.Message;
                return false;
            }
            return true;
        }
       
        /// <summary>
        /// Opens the document's stored attachment with the program associated with its file type.
        /// The file is looked up under the edokumentumok folder, or under the folder in
        /// g_Settings.csatoltfile_helye when that is set. A missing record or file shows a warning
        /// instead.
        /// </summary>
        public static void OpenCsatoltIratFromIratId(DynmyDB myDB, Guid irat_id)
        {
            // Cleared first, so a missing row is seen as null rather than an earlier value.
            myDB.eredmeny = null;
            myDB.doSQL("select tarolt_nev from csatolt_iratok where irat_id='" + irat_id + "'",DB.RETURN_TYPE.VALUE);
            if (myDB.eredmeny == null)
            {
                C.warningMsg("nincs elektronikus dokumentum az irathoz!");
                return;
            }
            if (myDB.eredmeny != null)
            {
                
                // A DBNull tarolt_nev prints as "", which makes the path the folder itself;
                // File.Exists is false for folders, so the warning appears.
                string fileName = Application.StartupPath + "\\edokumentumok\\" + myDB.eredmeny.ToString();
               
                if (!String.IsNullOrEmpty( Program.g_Settings.csatoltfile_helye)){
                        fileName = Program.g_Settings.csatoltfile_helye + "\\" + myDB.eredmeny.ToString();
                    }

                if (!File.Exists(fileName))
                {
                    C.warningMsg("A file nem létezik:" + fileName);
                    return;
                }

                // Only one attachment is opened, even when the document has several.
                System.Diagnostics.Process.Start(fileName);

            }
        }

       
        /// <summary>
        /// feltölti a hétvégéket adott év utolsó napjáig,
        /// nem törli a meglévőket!
        /// viszont nem is duplázza azokat, amik vannak!
        /// </summary>
    
        public static void NaptarFillHetvegekOnYear(int ev)
        {
            // Walks every day of the given year from its first day and adds Saturdays and Sundays
            // to naptar as non-working days, skipping dates already present. New rows join the
            // cached table, so the check also sees them, and all of them are saved in one call at
            // the end.
            DynmyDB myDB= new DynmyDB(Program.g_ConnectionString,false);
            myDB.mySetCreate();

            myDB.mySetAddTable("select * from naptar", "naptar");
            DataTable curTable = myDB.mySet.Tables["naptar"];

            DateTime cntDate = new DateTime(ev,1,1);

            while (cntDate.Year == ev)
            {
                if (cntDate.DayOfWeek == DayOfWeek.Saturday || cntDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    // The date is turned into filter text by C.ObjectToSQLstring2.
                    if (curTable.Select("nap='" + C.ObjectToSQLstring2(cntDate) + "'").Length == 0)
                    {
                        // Values are given by position (id, date without time, 1 and an empty
                        // string), so the table's column order must match.
                        curTable.Rows.Add(new Object[]{System.Guid.NewGuid(),cntDate.Date,1,""});
                    }
                }

                cntDate = cntDate.AddDays(1);
            }
            myDB.mySetAddRow("naptar",false,false);
            myDB.Dispose();
        }
        /// <summary>
        /// Adds one non-working day unless a row with that date already exists; the INSERT lists
        /// values by position, in the same order as the weekend filler.
        /// </summary>
        public static void NaptarAddMunkaszunetiNap(DateTime nap)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            myDB.doSQL("select count(id) from naptar where nap='" + C.ObjectToSQLstring2(nap) + "'",DB.RETURN_TYPE.VALUE);
            if (myDB.eredmenyInt < 1)
            {
                myDB.doSQL("insert into naptar values('" + Guid.NewGuid() + "','" + C.ObjectToSQLstring2(nap) + "',1,'')", DB.EXECUTENONQUERY);
            
            }
            myDB.Dispose();
        }
        public static void NaptarRemoveMunkaszunetiNap(DateTime nap)
        {
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString,false);
            // Removes every row with that date, whether it was added as a weekend or as a holiday.
            myDB.doSQL("delete from naptar where nap='" + C.ObjectToSQLstring2(nap) + "'", DB.EXECUTENONQUERY);
            myDB.Dispose();
        }
        /// <summary>
        /// Despite the name, this adds calendar days and does not consult the naptar table. Values
        /// below 60 are added as days, exactly 60 becomes two months plus a day, and anything above
        /// 60 becomes three months plus a day. Example: 15 gives today + 15 days, while 90 and 200
        /// both give three months and one day from today. 0 gives today, and negative values move
        /// backwards.
        /// </summary>
        public static DateTime NaptarCalculateDateByMunkanapFromThisDay( int munkanap)
        {
            DateTime ret = DateTime.Now.Date;
            
            if (munkanap != 0)
            {
                if (munkanap < 60)
                {
                    ret = ret.AddDays(munkanap);
                }

                else if (munkanap == 60)
                {
                    // AddMonths keeps the day of the month where possible and otherwise uses the
                    // target month's last day, before the extra day is added.
                    ret = ret.AddMonths(2).AddDays(1);
                }

                else
                {
                    ret = ret.AddMonths(3).AddDays(1);
                }

            }


            return ret;
        }
        /// <summary>
        /// Same rules as the variant above, counted from bazisDatum instead of today.
        /// </summary>
        public static DateTime NaptarCalculateDateByMunkanapFromAnyDay(DateTime bazisDatum, int munkanap)
        {
            // Drops the time part by formatting the date in the current culture's short format and
            // parsing it back.
            DateTime ret = DateTime.Parse(bazisDatum.ToShortDateString());

            if (munkanap != 0)
            {
                if (munkanap < 60)
                {
                    ret = ret.AddDays(munkanap);
                }

                else if (munkanap == 60)
                {
                    ret = ret.AddMonths(2).AddDays(1);
                }

                else
                {
                    ret = ret.AddMonths(3).AddDays(1);
                }

            }
            

            return ret;
        }
        
        //************SZERVER RESZ INIDITÁSA***********//
        /// <summary>
        /// megnézi, hogy van-e a szerveren a jelenleginél újabb frissítés
        /// </summary>
        /// <param name="VerJelenlegi">a jelenlegi verzió</param>
        /// <returns>true, ha a szerveren újabb van</returns>
        public static bool SERVUPDATE_isHaveUjjabbEiUpdateAServren(Version VerJelenlegi)
        {
            // Reads the version stored with the uploaded update package and returns true only when
            // it is higher than VerJelenlegi; an empty table gives false. Version compares part by
            // part, so "1.2.10" counts as newer than "1.2.9".
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.doSQL("select top 1 ver from eiupdate", DB.RETURN_TYPE.VALUE);
            if (myDB.eredmeny == null)
            {
                return false;
            }
            else
            {
                // Stored text that is not a valid version string throws here.
                Version verServ = new Version(myDB.eredmeny.ToString());
                if (verServ <= VerJelenlegi)
                {
                    return false;
                }
            
            }


            return true;
        }
        /// <summary>
        /// uploadolunk egy eiupdate-et, ha a szerveren lévőnél nagyobb a verziója!
        /// </summary>
        /// <param name="EiupdatePath">a feltöltendő file</param>
        /// <param name="Verzio">a feltöltendő file verziója</param>
        /// <returns>sikeres volt-e</returns>
        public static bool SERVUPDATE_UploadEiupdateToDBIfVerNagyobb(string EiupdatePath,Version Verzio)
        {
            // A missing file only shows a warning and the method goes on; if it gets past the
            // version test, reading the file fails inside the try with a second warning and false.
            if (!File.Exists(EiupdatePath))
            {
                C.warningMsg("File nem létezik\n" + EiupdatePath);
            }
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.doSQL("select top 1 ver from eiupdate", DB.RETURN_TYPE.VALUE);
            // An empty table skips both the version test and the truncate, so the upload always
            // proceeds.
            if (myDB.eredmeny != null)
            {
                Version verServ = new Version(myDB.eredmeny.ToString());
                // An equal or higher stored version stops the upload with false and leaves the
                // table as it is.
                if (verServ >= Verzio)
                {
                    return false;
                }
                // The old package is removed before the new file is read, so a failure while
                // reading or inserting leaves the table empty.
                myDB.doSQL("truncate table eiupdate", DB.EXECUTENONQUERY);
            }

            myDB.Dispose();

            try
            {
                FileInfo source = new FileInfo(EiupdatePath);
                // The whole file is read into memory in one Read call and sent as an Image
                // parameter.
                Byte[] upladedFile = new Byte[source.Length];

                FileStream newfile = source.OpenRead();
                newfile.Read(upladedFile, 0, 
                 upladedFile.Length);
                newfile.Close();

                SqlConnection dbConn=new SqlConnection(Program.g_ConnectionString);
                SqlCommand cmd = new SqlCommand(" insert into eiupdate(ver,eiupdate,datum) values(@ver,@eiupdate,GetDate())",dbConn);
                SqlParameter parameter =new SqlParameter("@ver",SqlDbType.NVarChar);
                parameter.Value = Verzio.ToString();
                cmd.Parameters.Add(parameter);
     
                SqlParameter param =new SqlParameter("@eiupdate",SqlDbType.Image);
                param.Value = upladedFile;
                cmd.Parameters.Add(param);
                dbConn.Open();
                cmd.ExecuteNonQuery();
                dbConn.Close(); 
            }
            catch (Exception ex)
            {
                C.warningMsg(ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// felülírja a szerveren az eiupdate táblát a jelenlegi verzióval, verzió ellenőrzés nélkül
        /// </summary>
        /// <param name="EiupdatePath">a feltöltendő file</param>
        /// <returns>sikeres volt-e</returns>
        public static bool SERVUPDATE_UploadEiupdateToDB(string EiupdatePath)
        {
            // Replaces the stored package with the given file unconditionally, labelling it with
            // Program.CurrentVersion. The table is truncated before the file is read, so a missing
            // or unreadable file leaves it empty.
            if (!File.Exists(EiupdatePath))
            {
                C.warningMsg("File nem létezik\n" + EiupdatePath);
            }
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.doSQL("truncate table eiupdate", DB.EXECUTENONQUERY);
            myDB.Dispose();
            try
            {
                FileInfo source = new FileInfo(EiupdatePath);
                Byte[] upladedFile = new Byte[source.Length];

                FileStream newfile = source.OpenRead();
                newfile.Read(upladedFile, 0,
                 upladedFile.Length);
                newfile.Close();

                SqlConnection dbConn = new SqlConnection(Program.g_ConnectionString);
                SqlCommand cmd = new SqlCommand(" insert into eiupdate(ver,eiupdate,datum) values(@ver,@eiupdate,GetDate())", dbConn);
                SqlParameter parameter = new SqlParameter("@ver", SqlDbType.NVarChar);
                parameter.Value =Program.CurrentVersion.ToString();
                cmd.Parameters.Add(parameter);

                SqlParameter param = new SqlParameter("@eiupdate", SqlDbType.Image);
                param.Value = upladedFile;
                cmd.Parameters.Add(param);
                dbConn.Open();
                cmd.ExecuteNonQuery();
                dbConn.Close();
            }
            catch (Exception ex)
            {
                C.warningMsg(ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// letölt a szerverről egy kliensoldali frissítést, csak akkor ha a szerveren nagyobb a verzió mint a kliensen
        /// </summary>
        /// <param name="EiupdatePath">a cél file</param>
        /// <param name="VerJelenlegi">a jelenlegi verzió</param>
        /// <returns>sikeres volt-e</returns>
        public static bool SERVUPDATE_DownloadEiktatFileFromDB(string EiupdatePath,Version VerJelenlegi)
        {
            // Writes the stored package to EiupdatePath only when its version is higher than
            // VerJelenlegi; otherwise it returns false without touching any file.
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.doSQL("select top 1 ver from eiupdate", DB.RETURN_TYPE.VALUE);
            if (myDB.eredmeny == null)
            {
                return false;
            }
            else
            {
                Version verServ = new Version(myDB.eredmeny.ToString());
                if (verServ <= VerJelenlegi)
                {
                    return false;
                }
            
            }

            Program.DlgVarjonStart("frissítés letöltése az sql szerverrQl...");
            try
            {
                // An existing file at the target path is deleted before the new one is written.
                File.Delete(EiupdatePath);
                myDB.doSQL("select top 1 eiupdate from eiupdate",DB.RETURN_TYPE.VALUE);
               
                
                FileStream updateFile = new FileStream(EiupdatePath, FileMode.Create);  

                
                // The package column is read as a byte array and written out in full.
                byte[] eiupdateContent = (byte[])myDB.eredmeny;
                updateFile.Write(eiupdateContent, 0, eiupdateContent.Length);
                updateFile.Close();
                myDB.Dispose();
 
            }
            catch (Exception ex)
            {
                C.warningMsg(ex.Message);
                Program.DlgVarjonStop();
                myDB.Dispose();
                return false;
            }
            Program.DlgVarjonStop();
            return true;
        }

       /// <summary>
       /// Every non-empty customer id counts as a customer.
       /// </summary>
       public static bool isMegrendelo()
        {
            if (Program.g_Settings.actFelhasznaloiAzonosito=="") return false;
            return true;
        }
       /// <summary>
       /// Contains tests whether the id occurs anywhere inside the literal, so a shorter value that
       /// is part of it also matches.
       /// </summary>
       public static bool isTiltott()
       {
           // Needed because every string contains the empty string, so without this check an empty
           // id would match.
           if (Program.g_Settings.actFelhasznaloiAzonosito == "") return false; 
           if ("1622770".Contains(Program.g_Settings.actFelhasznaloiAzonosito))
           {
               return true; 
           }
           return false;
       }
       /// <summary>
       /// Same substring test against a long comma-separated literal; a partial id, or text
       /// spanning a comma, also matches.
       /// </summary>
       public static bool isNemMigralt()
        {
            if (Program.g_Settings.actFelhasznaloiAzonosito == "") return false; 
            if ("0313408,0325937,0308305,0333631,0312344,0304109,0303230,0302149,0333622,0326383,0304093,0327571,0328158,0307728,0329027,0331893,0316939,0302705,0321120,0324998,0324545,0314094,0205403,0209663,0216461,0224925,0223162,0207533,0211086,0207773,0228121,0212380,0230030,0216498,0225821,0222664,0227933,0229948,0210542,0208572,0233905,0224226,0206992,0206813,0207737,0233899,0202653,0221704,0224855,0208800,0234032,0231060,0203018,0216771,0226578,0205528,0211217,0232072,0232744,0208138,0217747,0429595,0418102,0431334,0420455,0426709,0412177,0418838,0410764,0430164,0416045,0411536,0427438,0405397,0419594,0425168,0412681,0402352,0429531,0522521,0523977,0503939,0508493,0505333,0504677,0525326,0529708,0517136,0508086,0525742,0517066,0519576,0526231,0527395,0513833,0502158,0522558,0532683,0509317,0531510,0527456,0518245,0531608,0614252,0619062,0610339,0623676,0607834,0622992,0619974,0626666,0625733,0617233,0632489,0617765,0717376,0708730,0709779,0706734,0732753,0720358,0715918,0721342,0716683,0721926,0707506,0707269,0705689,0706576,0729036,0727599,0734306,0702723,0725344,0733321,0714951,0718740,0729267,0703498,0833385,0822062,0833950,0813505,0810454,0833251,0831440,0802060,0829221,0833677,0830021,0808606,0825724,0831839,0818412,0915167,0910393,0902307,0925964,0925894,1030261,1002981,1017534,1022309,1020242,1010074,1013879,1034379,1022460,1018281,1025089,1031662,1024943,1028282,1012070,1033686,1005643,1016160,1017163,1027012,1031246,1625265,1634175,1616647,1622859,1622929,1630711,1615811,1623135,1607418,1615574,1615246,1612423,1605777,1610773,1622770,1609627,1628228,1104428,1118139,1119363,1129355,1122381,1133109,1124101,1111891,1122637,1126930,1120163,1131990,1108688,1130225,1118935,1129629,1207621,1233242,1213204,1221041,1211846,1233206,1227580,1204358,1208387,1207199,1214881,1215325,1209043,1219044,1224174,1309131,1334333,1313949,1307807,1324679,1330809,1328185,1308457,1323083,1317260,1306947,1302769,1309593,1319682,1317598,1428714,1403559,1410506,1422673,1408703,1405971,1424314,1431352,1413611,1415884,1431644,1430571,1409946,1411192,1421333,1426453,1405351,1405263,1408411,1424387,1424493,1404826,1450018,1413745,1428857,1411040,1432355,1410427,1420905,1433376,1424536,1406141,1428361,1419026,1430863,1432674,1430580,1415981,1420330,1432841,1412973,1405193,1413693,1416407,1420093,1419017,1427614,1520303,1525441,1520677,1518528,1510852,1510791,1503629,1529443,1525636,1517075,1513143,1516665,1533224,1532656,1514845,1518290,1512098,1531769,1509061,1504491,1523889,1504312,1511907,1516957,1518324,1711970,1706497,1714818,1724989,1726727,1730289,1726055,1727711,1723791,1717710,1706512,1731185,1714605,1702811,1733349,1718388,1709371,1720817,1715316,1710083,1718263,1716814,1721360,1732850,1729124,1808873,1811651,1829896,1831583,1812104,1907287,1930410,1922813,1926417,1924642,1932276,1907898,1926037,1923454,1904534,1928112,1917011,1905157,1926569,1924767,2008767,2026462,2023144,2010056,2028778,2016009,2024262,2030890,2019187,2005537,2032902,2015112,2022080,2020312,2032726,2025025,2008916,2025210,2022178,2024271,2014298,2015556,2002404,2003124,2010685,2024280,2010348,2002972,2013091,2029683,2017057".Contains(Program.g_Settings.actFelhasznaloiAzonosito))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Leaves g_Settings.actMegrendelo at 1 and actTiltott at false; only the last assignment
        /// to each remains in effect.
        /// </summary>
        public static void AzonositoEllenor()
        {
            Program.g_Settings.actMegrendelo = 0;
            Program.g_Settings.actTiltott = true;
            Program.g_Settings.actMegrendelo = 1;
            Program.g_Settings.actTiltott = false;
        }
    

        
        
       }
    }
