/*
 * Migrates registry records from a MySQL source database into the e-iktat tables. The start button
 * runs DO_CONVERT, which opens the target database, loads the source rows with one of two SELECT
 * queries and passes them to doALL. doALL checks each row's year, main number and sub number, then
 * builds a new iratok row, getting lookup Guids from base-class helpers for registry books, master
 * data, the address book, users and filing codes. Per-row values travel through shared b_* fields
 * that chkAndSetAlapKriteriumok and setIrattariAgazati set and the rest of the loop reads. Rows
 * are saved every 5000 accepted records and once more at the end, before the follow-up passes run.
 */
using System;


using System.Data;
using MySql.Data.MySqlClient;

using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlTypes;

namespace e_iktat
{
    public partial class ctrlKontroller1Migrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Holds the source result set; each load method replaces it and fills it under the table
        /// name "iratok".
        /// </summary>
        DataSet DSImp;
        /// <summary>
        /// The "iratok" table of DSImp, which doALL walks row by row; it is only set after a
        /// successful Fill.
        /// </summary>
        DataTable TabImpIratok;
        /// <summary>
        /// Total source row count, used only in status messages.
        /// </summary>
        int rowNum = 0;
        /// <summary>
        /// ERRRowsNum counts rows rejected by chkAndSetAlapKriteriumok. otezresSzorzo counts how
        /// many 5000-record batches have already been saved.
        /// </summary>
        int ERRRowsNum = 0; int otezresSzorzo = 0;

        public ctrlKontroller1Migrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets which part of the help file the viewer shows, and puts a default MySQL connection
        /// string into txtBackupFile, which the load methods read as the source connection string.
        /// </summary>
        private void ctrlKontroller1Migrator_Load(object sender, EventArgs e)
        {
            this.ctrlHelpViewer1.ACT_StartLabel = "#21";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-21";
            ctrlHelpViewer1.SET_HELP();
            ((Control)this.txtBackupFile).Text = "Database=iktato5;Data Source=localhost;User Id=iktato5;Password=PASSWORD";
        }

        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        /// <summary>
        /// Runs the whole migration in order. The two follow-up passes and the success message run
        /// only after doALL has saved every iratok row. If both source queries fail, the method
        /// returns before anything is initialised or written.
        /// </summary>
        private void DO_CONVERT()
        {
            Program.MSG_Start();
            ctrlHelpViewer1.rtfMain.Text = "";
            ctrlHelpViewer1.rtfMain.ForeColor = Color.Red;
            // The target database uses the program-wide connection string, not the one typed into
            // the text box.
            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();

            // loadImpTables2 runs only when the first query fails. The migration stops only when
            // both fail.
            if (!loadImpTables() && !loadImpTables2())
            {
                return;
            }
            baseINIT_and_load_eiktat();
            doALL();
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            b_ErkeztetesiSazmlaloKitolteseCitiesben();
            baseWriteStatusz("KONVERTÁLÁS KÉSZ,SIKERES!!!!");
        }

        /// <summary>
        /// dictCimjegyzekItems is cleared first so that address-book entries cached by an earlier
        /// run are not reused. Accepted rows are added to TabEiktat_iratok. The lookup tables are
        /// saved before iratok, both after each batch and at the end, so new registry books, users
        /// and master data are written before the records that point to them.
        /// </summary>
        private bool doALL()
        {
            dictCimjegyzekItems.Clear();

            rowNum = TabImpIratok.Rows.Count;
            baseWriteStatusz("Iratok komplex importálása...(" + rowNum + ")");

            ERRRowsNum = 0;
            // b_sz counts accepted rows since the last save. lastb_actEv lets a status line appear
            // each time the year changes; the source query sorts by ev, so this normally happens
            // once per year.
            b_sz = 0; int lastb_actEv = 0; b_actEv = 0;
            foreach (DataRow a_row in TabImpIratok.Rows)
            {
                // A rejected row is skipped without changing b_sz, so it does not count toward the
                // 5000-row batch.
                if (chkAndSetAlapKriteriumok(a_row) == false)
                {
                    baseWriteStatusz("Hibás irat sor eddigi hibás irat sorok száma:" + ERRRowsNum);
                    continue;
                }
                b_sz++;
                if (lastb_actEv != b_actEv)
                {
                    lastb_actEv = b_actEv;
                    baseWriteStatusz(b_actEv + " évi iratok importálása...");
                }
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEv(b_actEv);
                b_actIrat_id = Guid.NewGuid();
                DataRow newIratRekord = TabEiktat_iratok.NewRow();
                newIratRekord["id"] = b_actIrat_id;
                newIratRekord["city_id"] = b_city_id;
                newIratRekord["iktatokonyv_id"] = b_actIktatokonyv_id;
                newIratRekord["foszam"] = b_actFoszam;
                newIratRekord["alszam"] = b_actAlszam;
                // The registry number is generated from the book, main number and sub number
                // through the target database connection.
                newIratRekord["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, (DynmyDB)DBeiktat);
                newIratRekord["irat_iranya"] = a_row["irat_iranya"];
                newIratRekord["is_gyujto_stilus"] = false;
                // Empty values and the value "0" are not mapped, so beerkezes_modja_id stays unset
                // for them.
                if (((b_tmpStr1 = a_row["iratfajta"].ToString().Trim()) != "") && (b_tmpStr1 != "0")) { newIratRekord["beerkezes_modja_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Beérkezés módja", b_tmpStr1); }

                // The source dates are converted to the current row's year (see
                // getFuckDatumFromKontroller1). The filing date is used for both the registry date
                // and the completion date.
                newIratRekord["beerkezes_idopontja"] = getFuckDatumFromKontroller1(a_row["erkezett"], b_actEv);
                newIratRekord["iktatas_idopontja"] = getFuckDatumFromKontroller1(a_row["iktatas_idopontja"], b_actEv);
                newIratRekord["ugyintezesi_hatarido"] = getFuckDatumFromKontroller1(a_row["hatarido"], b_actEv);
                newIratRekord["win_irat_helye_id"] = 4;
                newIratRekord["elintezes_idopontja"] = getFuckDatumFromKontroller1(a_row["iktatas_idopontja"], b_actEv);
                newIratRekord["lezarva"] = true;

                // An empty subject leaves both subject columns unset. b_actUgyirat_targya still
                // receives the empty string.
                if ((b_actUgyirat_targya = a_row["targy"].ToString().Trim()) != "")
                {
                    newIratRekord["ugyirat_targya"] = b_actUgyirat_targya;
                    newIratRekord["irat_targya"] = b_actUgyirat_targya;
                }

                if ((b_actKuldoNev = a_row["bekuldo"].ToString().Trim()) != "")
                {
                    // The sender is looked up or created by name only; every other address field
                    // is passed empty. The same Guid and name fill both the sender and the client
                    // columns.
                    b_actKuldoCimjegyzekId = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                        cimjegyzekTipus.all, b_actKuldoNev, "", "", "", "", "", "", "", "", "", "", "", "");

                    newIratRekord["kuldo_adatai_cimjegyzek_id"] = b_actKuldoCimjegyzekId;
                    newIratRekord["kuldo_adatai_nev"] = b_actKuldoNev;
                    newIratRekord["ugyfel_nev"] = b_actKuldoNev;
                    newIratRekord["ugyfel_cimjegyzek_id"] = b_actKuldoCimjegyzekId;

                }

                if ((b_actUserNev = a_row["ugyintezo"].ToString().Trim()) != "")
                {
                    newIratRekord["ugyintezo_user_id"] = b_AddOrSelectUser_BackGuidByTeljesNev(
                        b_actUserNev, b_actUserNev, "");
                }

                
                // The registering user fills the receiving, registering and owner columns. Both
                // the case handler and this user are matched by full name.
                if ((b_actUserNev = a_row["iktato"].ToString().Trim()) != "")
                {
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    newIratRekord["erkezteto_user_id"] = b_actUserId;
                    newIratRekord["iktato"] = b_actUserId;
                    newIratRekord["birtoklo_user_id"] = b_actUserId;
                }

                if ((b_tmpStr1 = a_row["hivatkozasiszam"].ToString().Trim()) != "")
                {
                    newIratRekord["kuldo_iktatoszama"] = b_tmpStr1;
                }

                newIratRekord["mellekletek_szama"] = C.convert_TryConvert_Any_Type_RetObject(a_row["mellekletszam"], typeof(Int32));
                
                if ((b_tmpStr1 = a_row["megjegyzes"].ToString().Trim()) != "")
                {
                    newIratRekord["megjegyzes"] = b_tmpStr1;
                }

                // The source query returns storno as 1 or 0 from del='i', so only 1 sets the flag.
                if (a_row["storno"].ToString() == "1")
                {
                    newIratRekord["storno"] = true;
                }

               setIrattariAgazati(a_row,newIratRekord);

               if ((b_eloiratIktatoszamStr = a_row["csatolas"].ToString().Trim()) != "")
               {
                   newIratRekord["eloirat_iktatoszam"] = b_eloiratIktatoszamStr;

               }

               // isadatlap comes from adatlap='i'. The a2 to a8 values come from the left-joined
               // adatlap table, so they can be DBNull when no such row exists.
               if (a_row["isadatlap"].ToString() == "1")
               {
                   b_Add_AAdatlap(b_actIrat_id, a_row["ijel"].ToString(),
                       new object[] { a_row["a2"], a_row["a3"], a_row["a4"], a_row["a5"], a_row["a6"], a_row["a7"], a_row["a8"] });
               }

                TabEiktat_iratok.Rows.Add(newIratRekord);
                // This triggers after 5000 accepted rows. The saves follow the same table order as
                // at the end, and b_sz is then reset. The status line shows the total row count
                // and 5000 times the number of batches already saved.
                if (b_sz > 4999)
                {
                    baseWriteStatusz(@"5000 irat mentése (" + rowNum + "/" + (5000 * otezresSzorzo) + ") Hibás,nem át vett sorok száma eddig:" + ERRRowsNum.ToString());
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("users");

                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("a_adatlapok_win");

                    baseSaveOrUpdateEiktatTable("iratok");
                    b_sz = 0; otezresSzorzo++;
                    baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                }
            }
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");

            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("a_adatlapok_win");

            baseSaveOrUpdateEiktatTable("iratok");
            
            return true;
        }


        /// <summary>
        /// Reads ev, foszam and alszam into the shared b_actEv, b_actFoszam and b_actAlszam fields,
        /// in that order. A value that cannot be converted, or that is below 1, counts one error
        /// and rejects the row. A field set before the failing check keeps its new value.
        /// </summary>
        private bool chkAndSetAlapKriteriumok(DataRow actImpRow)
        {
            try
            {
                b_actEv = Convert.ToInt32(actImpRow["ev"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }
            if (b_actEv < 1) { ERRRowsNum++; return false; }

            try
            {
               b_actFoszam = Convert.ToInt32(actImpRow["foszam"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }
            if (b_actFoszam < 1) { ERRRowsNum++; return false; }

            try
            {
                b_actAlszam = Convert.ToInt32(actImpRow["alszam"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }
            if (b_actAlszam < 1) { ERRRowsNum++; return false; }


            return true;
        }

        /// <summary>
        /// Splits the filing code ijel, read with spaces removed. For example, "01245" becomes
        /// ugykorszam "12" (leading zeros trimmed) and agazati_jel "45". A column is only set when
        /// its lookup returns a non-empty Guid.
        /// </summary>
        private void setIrattariAgazati(DataRow actImpRow,DataRow EiktatRow)
        {
            b_tmpStr1 = actImpRow["ijel"].ToString().Trim();
            // An empty code returns before the shared fields are cleared, so they keep the values
            // from the previous row.
            if (b_tmpStr1 == "") { return; }
            b_agazati_jel = b_irattari_ugykorszam = "";
            // A code that is not exactly five characters leaves both shared fields empty and sets
            // no column.
            if (b_tmpStr1.Length != 5) { return; }
            b_irattari_ugykorszam = b_tmpStr1.Substring(0, 3).TrimStart(new char[] { '0' }); //2 Első háromjegyet ha lehet rendezzük át 0 --> string
            b_agazati_jel = b_tmpStr1.Substring(3, 2);
            b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
            b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
            if (b_irattari_id != Guid.Empty) { EiktatRow["irattari_tetel_id"] = b_irattari_id; }
            if (b_agazati_id != Guid.Empty) { EiktatRow["agazati_besorolas_id"] = b_agazati_id; }
        }

        /// <summary>
        /// Treats the value as seconds counted from 0001-01-01 and keeps only the month and day,
        /// with actEv as the year. Example: 3,000,000 seconds is about 34.7 days, which gives
        /// February 4, so with actEv 2005 the result is 2005-02-04. A value that cannot be
        /// converted to Int32 gives DBNull.
        /// </summary>
        private object getFuckDatumFromKontroller1(object FuckObject, int actEv)
        {
            int sum_sec = 0;
            try
            {
                sum_sec = Convert.ToInt32(FuckObject);
            }
            catch (Exception) {  return DBNull.Value; }
            DateTime FucDatum = new DateTime();
            FucDatum = FucDatum.AddSeconds(sum_sec);
             return new DateTime(actEv, FucDatum.Month, FucDatum.Day);

        }


   

   
        /// <summary>
        /// Fills DSImp from aktak, left-joined to adatlap and sorted by year, main number and sub
        /// number. In SQL, irany 'kimenő' becomes 2 and anything else becomes 1, and ijel has its
        /// spaces removed. Only a MySqlException is caught; it is reported and gives false.
        /// </summary>
        private bool loadImpTables()
        {
            baseWriteStatusz("Importálandó adatok betöltése...");
            String myConnectionString = ((Control)this.txtBackupFile).Text;

            MySqlConnection myConnection;
            String impSQLStr = "";


            myConnection = new MySqlConnection(myConnectionString);
            DSImp = new DataSet();
            impSQLStr = " SELECT "+
           " ev, "+
            " iktatoszam AS foszam, "+
            " alszam, "+
           " aktak.datum AS iktatas_idopontja, "+
            " targy,"+
            " bekuldo, "+
            " ugyintezo, "+
            " hivatkozasiszam,"+
            " hatarido, "+
            " erkezett, "+
            " CASE WHEN irany='kimenő' THEN 2 ELSE 1  ENd AS irat_iranya,"+
            " iratfajta, "+ 
            " Replace(irattarijel,' ','') AS ijel,"+
            " irattarkelte, "+ 
            " csatolas, "+
            " iktato, "+
            " mellekletszam,"+ 
            " megjegyzes, "+
            " CASE WHEN del='i' THEN 1 ELSE 0 END AS storno,"+ 
            " CASE WHEN adatlap='i' THEN 1 ELSE 0 END AS isadatlap,"+
            " adatlap.stat2 AS a2, "+
            " adatlap.stat3 AS a3, "+
            " adatlap.stat4 AS a4, "+
            " adatlap.stat5 AS a5, "+
            " adatlap.stat6 AS a6, "+
            " adatlap.stat7 AS a7, "+
            " adatlap.stat8 AS a8, "+
            " adatlap.datum AS a_datum, "+
            " adatlap.user AS a_user "+
            " FROM aktak "+
            " LEFT OUTER JOIN adatlap ON adatlap.aid= aktak.id "+
            " Order by ev,iktatoszam,alszam";

            try
            {
                MySqlDataAdapter myCommand = new MySqlDataAdapter(impSQLStr, myConnection);

                myCommand.Fill(DSImp, "iratok");
            }
            catch (MySqlException ex)
            {
                baseWriteStatusz("Hiba a forrás adatbázis megnyitásakor!");
                baseWriteStatusz(ex.Message);
                return false;
            }
            TabImpIratok = DSImp.Tables["iratok"];
            return true;
        }


        /// <summary>
        /// Same query as loadImpTables, except csatolas is read from the eloirat column. This
        /// serves source databases that use that column name.
        /// </summary>
        private bool loadImpTables2()
        {
            baseWriteStatusz("Importálandó adatok betöltése...");
            String myConnectionString = ((Control)this.txtBackupFile).Text;

            MySqlConnection myConnection;
            String impSQLStr = "";


            myConnection = new MySqlConnection(myConnectionString);
            DSImp = new DataSet();
            impSQLStr = " SELECT " +
           " ev, " +
            " iktatoszam AS foszam, " +
            " alszam, " +
           " aktak.datum AS iktatas_idopontja, " +
            " targy," +
            " bekuldo, " +
            " ugyintezo, " +
            " hivatkozasiszam," +
            " hatarido, " +
            " erkezett, " +
            " CASE WHEN irany='kimenő' THEN 2 ELSE 1  ENd AS irat_iranya," +
            " iratfajta, " +
            " Replace(irattarijel,' ','') AS ijel," +
            " irattarkelte, " +
            " eloirat AS csatolas, " +
            " iktato, " +
            " mellekletszam," +
            " megjegyzes, " +
            " CASE WHEN del='i' THEN 1 ELSE 0 END AS storno," +
            " CASE WHEN adatlap='i' THEN 1 ELSE 0 END AS isadatlap," +
            " adatlap.stat2 AS a2, " +
            " adatlap.stat3 AS a3, " +
            " adatlap.stat4 AS a4, " +
            " adatlap.stat5 AS a5, " +
            " adatlap.stat6 AS a6, " +
            " adatlap.stat7 AS a7, " +
            " adatlap.stat8 AS a8, " +
            " adatlap.datum AS a_datum, " +
            " adatlap.user AS a_user " +
            " FROM aktak " +
            " LEFT OUTER JOIN adatlap ON adatlap.aid= aktak.id " +
            " Order by ev,iktatoszam,alszam";

            try
            {
                MySqlDataAdapter myCommand = new MySqlDataAdapter(impSQLStr, myConnection);

                myCommand.Fill(DSImp, "iratok");
            }
            catch (MySqlException ex)
            {
                baseWriteStatusz("Hiba a forrás adatbázis megnyitásakor!");
                baseWriteStatusz(ex.Message);
                return false;
            }
            TabImpIratok = DSImp.Tables["iratok"];
            return true;
        }



    
    }
}
