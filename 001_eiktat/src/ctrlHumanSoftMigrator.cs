/*
 * Imports document records from a source database into the target document tables, and runs only
 * on the first click of the start button. DOALL clears the shared dictionaries and lets the base
 * class load the target tables. It then opens the source connection from the connection-string
 * box, reads every document row with one joined query and converts the rows one by one in
 * doIratok. chkAndSetAlapKriteriumok checks each row first and leaves the year, main number,
 * sub-number and book id in inherited b_ fields, which doIratok then reads. Converted rows and the
 * tables they point to are saved every 5000 rows and once more at the end, and only after that is
 * the first cities row updated.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Microsoft.SqlServer.Management.Smo.Wmi;
using Itenso.Rtf.Support;

namespace e_iktat
{
    public partial class ctrlHumanSoftMigrator : ctrlBaseMigrator
   {


        /// <summary>
        /// Source-database connection created in connectImportDB. loadImportTables reads the
        /// document table through it, and doIratok uses it again for a lookup on each row, so it
        /// must be connected before either of them runs.
        /// </summary>
        private DynmyDB DBimp;

        /// <summary>
        /// Source rows as read by loadImportTables, in the query's sort order. doIratok walks this
        /// table once, from top to bottom.
        /// </summary>
        private System.Data.DataTable TabImpIratok;

        public ctrlHumanSoftMigrator()
        {
            InitializeComponent();    
        }

        /// <summary>
        /// Fills in a default connection string for a local server using integrated security. The
        /// user may edit it before starting, because connectImportDB reads whatever the box holds
        /// at that moment.
        /// </summary>
        private void ctrlHumanSoftMigrator_Load(object sender, EventArgs e)
        {        
            txtBackupFile.Text = @"Data Source=.\SQLEXPRESS;Initial Catalog=human;Integrated Security=True;Connect Timeout=20;";
            ctrlHelpViewer1.rtfMain.Text = "";
            // The help viewer gets "#" as both its start and end label before SET_HELP runs, so
            // those labels have to be set first.
            ctrlHelpViewer1.ACT_StartLabel = "#";
            ctrlHelpViewer1.ACT_EndLabel = "#";
            ctrlHelpViewer1.SET_HELP();
        }

        /// <summary>
        /// Click counter for this control instance. It is never reset, so DOALL runs at most once:
        /// the first click makes it 1 and runs, and the second makes it 2 and returns at once.
        /// </summary>
        int Futasdb = 0;
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            Futasdb++;
            if (Futasdb > 1)
                return;
            DOALL();
        }

        /// <summary>
        /// Runs the whole import in a fixed order. If the connection or the query fails, the method
        /// stops early, and then no documents are converted and the cities row is left unchanged.
        /// </summary>
        private void DOALL()
        {
            Program.MSG_Start();
            ctrlHelpViewer1.rtfMain.Text = "";
            dictAgazatiJelek.Clear();
            dictIrattariUgykorszamok.Clear();         
            // Set before the base loading and the conversion, so that doCities later writes this
            // same value of 1 into the cities row.
            Program.g_Settings.actAlszamkepzes = 1;    

            baseINIT_and_load_eiktat();
            
            // Each of these helpers writes its own status message on failure, so returning here
            // needs no further reporting.
            if (!connectImportDB()) return;
            if (!loadImportTables()) return;
            doIratok();
         
            // Runs only after doIratok has added every document row and set eloirat_iktatoszam on
            // the rows that have one.
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();        

            doCities();
            baseWriteStatusz("KONVERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
        }

        /// <summary>
        /// Updates only the first row of the cities table: act_erkeztetesi_azon becomes 0 and
        /// alszamkepzes takes the setting chosen in DOALL. Then the table is saved.
        /// </summary>
        private void doCities()
        {
            DataRow rowEiktat = TabEiktat_cities.Rows[0];
            rowEiktat.BeginEdit();
            rowEiktat["act_erkeztetesi_azon"] = 0;
            rowEiktat["alszamkepzes"] = Program.g_Settings.actAlszamkepzes;
            rowEiktat.EndEdit();
            baseSaveOrUpdateEiktatTable("cities");
        }



        /// <summary>
        /// Converts each source row into a new iratok row and adds address, user, department,
        /// codebook and data-sheet entries as it goes. Rows that fail validation are counted and
        /// skipped. b_sz counts only the rows actually added since the last save.
        /// </summary>
        private void doIratok()
        {
            // Emptied at the start so this run begins with no address entries from earlier work.
            dictCimjegyzekItems.Clear();
            b_rowNum = TabImpIratok.Rows.Count;
            baseWriteStatusz("Iratok komplex importálása...(" + b_rowNum + ")");
            b_ERRRowsNum = 0;
            b_otezresSzorzo = 0;
            b_sz = 0;

            foreach (DataRow actIratRow in TabImpIratok.Rows)
            {


                if (!chkAndSetAlapKriteriumok(actIratRow))
                {
                    baseWriteStatusz("Hibás irat sor eddigi hibás irat sorok száma:" + b_ERRRowsNum);
                    continue;
                }
                
                // The new row gets a fresh Guid. This Guid is also the id used later for the
                // addressee and the data sheet of the same document.
                DataRow irat_row = TabEiktat_iratok.NewRow();
                b_sz++;
                b_actIrat_id = Guid.NewGuid();
                irat_row["id"] = b_actIrat_id;
                irat_row["city_id"] = b_city_id;
                irat_row["iktatokonyv_id"] = b_actIktatokonyv_id;
                irat_row["foszam"] = b_actFoszam;
                irat_row["alszam"] = b_actAlszam;
                // The registry number is built from the book id, main number and sub-number that
                // chkAndSetAlapKriteriumok has just set.
                irat_row["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam,this.DBeiktat);
                irat_row["irat_iranya"] = 1;
                // The lookup runs on DBimp, and the direction test on the next line reads
                // DBimp.eredmeny. irat_iranya becomes 2 only when that result is non-null;
                // otherwise it stays 1 as set above.
                DBimp.doSQL("select id from tb_dok_IRAT_kimeno where DOK_ID='" + actIratRow["ID"].ToString().Replace("'", "''") + "'", DynmyDB.csuptype.nagybetuhiba);
                if (DBimp.eredmeny != null)
                    irat_row["irat_iranya"] = 2;
                irat_row["is_gyujto_stilus"] = false;

                // Location 4 is the default, so a location name that matches none of the tests
                // below also ends up as 4, and the document is then closed.
                irat_row["win_irat_helye_id"] = 4;
                string tmpStr1 = actIratRow["AKTAHOLLETE_NEV"].ToString().Trim();
                if (tmpStr1 == "Irattárban" || tmpStr1 == "Kézi irattárban")
                    irat_row["win_irat_helye_id"] = 4;
                if (tmpStr1 == "Határidőben")
                    irat_row["win_irat_helye_id"] = 5;
                if (tmpStr1 == "Iktatóban")
                    irat_row["win_irat_helye_id"] = 2;
                if (tmpStr1 == "Kikérte")
                    irat_row["win_irat_helye_id"] = 8;
                if (tmpStr1 == "Levéltárba átadva")
                    irat_row["win_irat_helye_id"] = 14;
                if (tmpStr1 == "Ügyintézőnél")
                    irat_row["win_irat_helye_id"] = 1;
               

                // Only locations 1 and 2 leave the document open. Every other value closes it and,
                // when IRATTARIDOPONT is present, copies that time into both the completion time
                // and the archiving time. This test runs before the disposal check below, so a
                // later change to 13 does not alter the result.
                if ((int)irat_row["win_irat_helye_id"] <= 2)
                {
                    irat_row["lezarva"] = false;
                }
                else
                {
                    irat_row["lezarva"] = true;
                    if (!actIratRow.IsNull("IRATTARIDOPONT"))
                    {
                        irat_row["elintezes_idopontja"] = C.convertDateTimeForSqlRetObject(actIratRow["IRATTARIDOPONT"]);
                        irat_row["irattarba_vetel_idopontja"] = irat_row["elintezes_idopontja"];
                    }
                }
                
                // Any non-null STORNO value marks the row as cancelled, whatever that value is.
                if (!actIratRow.IsNull("STORNO"))
                {
                    irat_row["storno"] = true;
                }

                // A disposal time overrides the location chosen above and sets it to 13, while the
                // lezarva value set earlier stays as it was.
                if (!actIratRow.IsNull("SELEJTEZVEIDOPONT"))
                {
                    irat_row["win_irat_helye_id"] = 13;//selejtezest fűzünk hozzá
                    irat_row["selejtezes_idopontja"] = C.convertDateTimeForSqlRetObject(actIratRow["SELEJTEZVEIDOPONT"]);
                }

                string actUgyfelszuldatum = "";
                // Holds the birth-date text, so it ends up as an empty string when SZULIDO is
                // empty. The same text goes into the address entry and into the case subject
                // below.
                if ((b_tmpStr1 = actIratRow["SZULIDO"].ToString().Trim()) != "")
                    actUgyfelszuldatum = "szül.idő:" + b_tmpStr1.Substring(0, 11);

                #region Ugyfel_adatok

                if ((b_actUgyfelNev = actIratRow["ugyfel_nev"].ToString().Trim()) != "")
                {
                    // Street and house number are joined with no separator, both for the address
                    // entry and for ugyfel_utca_hsz.
                    irat_row["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all,
                        b_actUgyfelNev, actIratRow["UGYFEL_ALLANDOCIMHELYSEG"].ToString()
                        , actIratRow["UGYFEL_ALLANDOCIMIRSZAM"].ToString(), actIratRow["UGYFEL_ALLANDOCIMKOZT"].ToString() + actIratRow["UGYFEL_ALLANDOCIMHAZSZAM"].ToString(),
                         "", "", "", "", "", "",actUgyfelszuldatum, "", "");

                    irat_row["ugyfel_nev"] = b_actUgyfelNev;
                    try
                    {
                        // An unboxing cast succeeds only when the column holds a boxed int. Any
                        // other type, or DBNull, throws, and the catch then leaves ugyfel_irsz
                        // unset.
                        irat_row["ugyfel_irsz"] = (int)actIratRow["UGYFEL_ALLANDOCIMIRSZAM"];
                    }
                    catch (Exception) { }
                    irat_row["ugyfel_utca_hsz"] = actIratRow["UGYFEL_ALLANDOCIMKOZT"].ToString() + actIratRow["UGYFEL_ALLANDOCIMHAZSZAM"].ToString();
                }
                #endregion

                irat_row["kuldo_iktatoszama"] = actIratRow["UGYFELIKTATOSZAM"];
                irat_row["iktatas_idopontja"] = C.convertDateTimeForSqlRetObject(actIratRow["IKTATASIDOPONT"]);
                irat_row["beerkezes_idopontja"] = C.convertDateTimeForSqlRetObject(actIratRow["ERKEZESIDOPONT"]);

                irat_row["megjegyzes"] = actIratRow["megjegyzes"];
                try
                {
                    // The deadline is the arrival time plus the number of days in
                    // elintezesihatarido, so 30 days gives arrival plus 30. If the arrival time is
                    // not a DateTime, or the day count is DBNull or not numeric, the cast or the
                    // conversion throws and the deadline stays unset.
                    DateTime act_iktatas_idopontja = (DateTime)irat_row["beerkezes_idopontja"];
                    irat_row["ugyintezesi_hatarido"] = act_iktatas_idopontja.AddDays(Convert.ToInt32(actIratRow["elintezesihatarido"]));
                }
                catch (Exception) { }


                if ((b_actTargyszo_nev = actIratRow["UGYTIPUS_NEV"].ToString().Trim()) != "")
                {
                    irat_row["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);
                }

                // The subject is built as name, then "(" + address + " " + birth-date text + ")",
                // then ", " + targy. For example, name N, address A and no birth date give "N (A
                // ), " followed by the subject.
                irat_row["ugyirat_targya"] = b_actUgyfelNev + " (" + actIratRow["UGYFEL_ALLANDOCIM"] + " " + actUgyfelszuldatum + "), " + actIratRow["targy"];
                irat_row["irat_targya"] = actIratRow["UGYTIPUS_NEV"].ToString();

                #region Kuldo_adatok
                if ((b_actKuldoNev = actIratRow["bekuldo_ugyfel_nev"].ToString().Trim()) != "")
                {
                    // The sender's address entry is built like the client's, except that no
                    // birth-date text is passed.
                    irat_row["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actKuldoNev, actIratRow["bekuldo_UGYFEL_ALLANDOCIMHELYSEG"].ToString()
                        , actIratRow["bekuldo_UGYFEL_ALLANDOCIMIRSZAM"].ToString(), actIratRow["bekuldo_UGYFEL_ALLANDOCIMKOZT"].ToString() + actIratRow["bekuldo_UGYFEL_ALLANDOCIMHAZSZAM"].ToString()
                        , "", "", "", "", "", "", "", "", "");

                    irat_row["kuldo_adatai_nev"] = b_actKuldoNev;
                    try
                    {
                        irat_row["kuldo_adatai_iranyitoszam"] = (int)actIratRow["bekuldo_UGYFEL_ALLANDOCIMIRSZAM"];
                    }
                    catch (Exception) { }

                    irat_row["kuldo_adatai_utca_hsz"] = actIratRow["bekuldo_UGYFEL_ALLANDOCIMKOZT"].ToString() + actIratRow["bekuldo_UGYFEL_ALLANDOCIMHAZSZAM"].ToString();
                }

                #endregion
        

                // For outgoing documents the addressee is the sender if one is named, otherwise
                // the client. If both are empty, no addressee is added.
                if ((int)irat_row["irat_iranya"] == 2)
                {
                    // The Guid casts are valid because each id column was filled in the branch
                    // above that tested the same non-empty name.
                    if (b_actKuldoNev != "")
                        b_actCimzettCimjegyzek_id = (Guid)irat_row["kuldo_adatai_cimjegyzek_id"];
                    else if (b_actUgyfelNev != "")
                        b_actCimzettCimjegyzek_id = (Guid)irat_row["ugyfel_cimjegyzek_id"];
                    if (b_actKuldoNev != "" || b_actUgyfelNev != "")
                        baseADD_CIMZETT(b_actIrat_id, b_actCimzettCimjegyzek_id);
                }

                // Codes of 4+ characters (3 up to 2009) are used. Rows from years after 2009 pass
                // the first 4 characters together with the year. Earlier rows pass only the first
                // 3 characters and no year. When the lookup yields Guid.Empty, the matching column
                // is left unset.
                if (!actIratRow.IsNull("irattarijel_kod") && (actIratRow["irattarijel_kod"].ToString().Length >= 4 ||
                    (actIratRow["irattarijel_kod"].ToString().Length == 3 && Convert.ToInt32(actIratRow["ev"]) <= 2009)))
                {
                    // For example, the code "A123B" with ev 2011 passes "A123" and "2011", while
                    // the same code with ev 2008 passes "A12". The results are read from
                    // b_irattari_id and b_agazati_id right after the call.
                    if (Convert.ToInt32(actIratRow["ev"]) > 2009)
                        b_getAgazatiIrattiGuidFromIrattariJel(actIratRow["irattarijel_kod"].ToString().Substring(0, 4), actIratRow["ev"].ToString());
                    else
                        b_getAgazatiIrattiGuidFromIrattariJel(actIratRow["irattarijel_kod"].ToString().Substring(0, 3));
                    // Columns left at DBNull here also decide, further below, whether the
                    // data-sheet code gets a sector part or a case-group number.
                    if (b_irattari_id != Guid.Empty)
                        irat_row["irattari_tetel_id"] = b_irattari_id;
                    if (b_agazati_id != Guid.Empty)
                        irat_row["agazati_besorolas_id"] = b_agazati_id;
                }

                if ((b_actUserNev = actIratRow["ugyintezo_nev"].ToString().Trim()) != "")
                {
                    // The same name is passed as the first two arguments and an empty string as
                    // the third.
                    irat_row["ugyintezo_user_id"] = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                }

                // The query replaces a missing unit name with "---", so rows without a unit are
                // still assigned to a department called "---".
                if (( b_actOsztalyNev = actIratRow["szervezetiegyseg_nev"].ToString().Trim()) != "")
                {
                    irat_row["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                }

                // Dashes become slashes, and a three-part number keeps only its last two parts.
                // For example, "X-12-5" becomes "12/5". A two-part number stays as it is, apart
                // from the slash, and four or more parts are kept whole.
                if ((b_tmpStr1 = actIratRow["elozmeny_iktsz"].ToString()) != "")
                {
                    b_tmpStr1 = b_tmpStr1.Replace("-", "/");
                    b_tmpStrTomb1 = b_tmpStr1.Split('/');
                    if (b_tmpStrTomb1.Length == 3)
                        b_tmpStr1 = b_tmpStrTomb1[1] + "/" + b_tmpStrTomb1[2];
                    irat_row["eloirat_iktatoszam"] = b_tmpStr1;
                }

                // The row is added before its data sheet and before the batch check, so the
                // 5000-row save below already includes it.
                TabEiktat_iratok.Rows.Add(irat_row);

                if (actIratRow["IRATDONTESTHOZTA_ID"] != DBNull.Value)
                {
                    b_actIrat_id = (Guid)irat_row["id"];

                    // The data-sheet code is the sector code padded to 3 characters, followed by
                    // the case-group number. For example, sector "A" and number "12" give "A  12",
                    // and with no sector the code starts with three spaces.
                    string actAdatlapAgazatiJel = "";
                    if (irat_row["agazati_besorolas_id"] != DBNull.Value)
                    {
                        actAdatlapAgazatiJel = TabEiktat_agazat.Select("id='" + irat_row["agazati_besorolas_id"] + "'")[0]["kod"].ToString();
                    }
                    actAdatlapAgazatiJel = actAdatlapAgazatiJel.PadRight(3);
                    
                    
                    if (irat_row["irattari_tetel_id"] != DBNull.Value)
                    {
                        DataRow[] foundIrattari = TabEiktat_irattari_tetelek.Select("id='" + irat_row["irattari_tetel_id"] + "'");
                        DataRow rowIrattari = foundIrattari[0];
                        actAdatlapAgazatiJel += rowIrattari["ugykorszam"].ToString();
                    }

                    // A decision-maker id of 5 or more gives 1, a smaller one gives 2. If the
                    // value cannot be converted, the catch keeps the default of 1.
                    int actSzignalas = 1;                   
                    try
                    {
                        b_tmpInt1 = Convert.ToInt32(actIratRow["IRATDONTESTHOZTA_ID"]);
                        if (b_tmpInt1 >= 5)
                            actSzignalas = 1;
                        else
                            actSzignalas = 2;
                    }
                    catch
                    {
                    }

                    // Nine values are passed by position only: the routing value, seven source id
                    // columns and a trailing 0. Reordering the array changes which value lands
                    // where.
                    b_Add_AAdatlap(b_actIrat_id,actAdatlapAgazatiJel, new object[]{
                        actSzignalas                        
                        ,actIratRow["IRATDONTESTHOZTA_ID"]
                        ,actIratRow["IRATDONTESTARTALMA_ID"]
                        ,actIratRow["IRATUGYINTEZESIDOTARTAMA_ID"]
                        ,actIratRow["IRATSAJATHATASKOR_ID"]
                        ,actIratRow["IRATUJRAFELVETELIELJARAS_ID"]
                        ,actIratRow["IRATELSOFOKUTVIZSGALTA_ID"]
                        ,actIratRow["IRATELSOFOKUEREDMENYE_ID"]
                        ,0}
                        );
                }



                #region 5ezresenkénti mentés.
                // Triggered when the 5000th row since the last save is added. Tables that iratok
                // rows refer to are saved before iratok, and cimzettek, which refers to document
                // ids, is saved after it.
                if (b_sz > 4999)
                {
                    baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") Hibás,nem át vett sorok száma eddig:" + b_ERRRowsNum);
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("osztalyok");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("a_adatlapok_win");
                    baseSaveOrUpdateEiktatTable("iratok");
                    baseSaveOrUpdateEiktatTable("cimzettek");
                    b_sz = 0;
                    b_otezresSzorzo++;
                    baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count);
                }
                #endregion
            }


            // Saves the rows left after the last full batch, in the same table order as the batch
            // save.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("a_adatlapok_win");
            baseSaveOrUpdateEiktatTable("iratok");
            baseSaveOrUpdateEiktatTable("cimzettek");

        }

        /// <summary>
        /// Opens the source database with the text in the connection-string box. Any exception is
        /// reported together with a request to edit the string, and false is returned so that DOALL
        /// stops.
        /// </summary>
        private bool connectImportDB()
        {
            try
            {
                DBimp = new DynmyDB(txtBackupFile.Text, false);
                DBimp.mySetCreate();
                baseWriteStatusz("Kapcsoládás rendben!");
            }
            catch (Exception ex)
            {
                baseWriteStatusz("Import adatbázis megnyitási hiba:" + ex.Message);
                baseWriteStatusz("Írja át a connection stringet!");
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Builds and runs the single source query and keeps the result as TabImpIratok. Any
        /// exception becomes a status message and a false return.
        /// </summary>
        private bool loadImportTables()
        {
            try
            {
                string tmpFilter = "";
                // An empty year box imports every year. A number limits the import to rows with EV
                // of that year or later. Text that does not parse as a number is silently ignored,
                // so all years are imported. Only the parsed integer is put into the SQL text.
                if (textEvig.Text != "")
                {
                    int evig;
                    if (int.TryParse(textEvig.Text.Trim(), out evig))
                        tmpFilter = @" AND dokIRAT.EV >= " + evig;
                }



                // The columns are named in upper case, but the code reads some of them in lower
                // case, for example "ev" or "ugyfel_nev". DataRow name lookup ignores case when no
                // two columns differ only by case. The full outer joins keep documents that have
                // no administrator or unit, with those fields left null. The IS NOT NULL filter on
                // the main number also removes any row those joins add without a document. Rows
                // are sorted by year, range code, main number and sub-number, and doIratok
                // processes them in that order.
                string querry1 = @"SELECT DISTINCT 
                tb_torzsadat_ugyfel.SZULIDO
                ,dokIRAT.UGYIKTSZ, dbo.tb_dok_IRAT.TARGY, dokIRAT.EV, dbo.tb_ugyiktatoszamsav.NEV AS SAV_NEV, dbo.tb_ugyiktatoszamsav.KOD AS SAV_KOD, 
                      dokIRAT.UGYIKTSZFOSZAM, dokIRAT.UGYIKTSZALSZAM, dokIRAT.IKTATASIDOPONT, dbo.tb_dok_IRAT.BEKULDO_UGYFEL_NEV, 
                      dbo.tb_felelos.NEV AS UGYINTEZO_NEV, dbo.tb_dok_IRAT.KIADMANYOZASIDOPONT, dbo.tb_torzsadat_irattarijel.KOD AS IRATTARIJEL_KOD, 
                      dbo.tb_torzsadat_ugytipus.NEV AS UGYTIPUS_NEV, ISNULL(dbo.tb_torzsadat_szervezetiegyseg.NEV, '---') AS SZERVEZETIEGYSEG_NEV, 
                      dbo.tb_torzsadat_irathollete.NEV AS AKTAHOLLETE_NEV, dbo.tb_dok_IRAT.UGYFEL_NEV,dokIRAT.UGYIKTATOSZAMSAV_ID, dokIRAT.STORNO, 
                      dokIRAT.SELEJTEZVEIDOPONT, dokIRAT.IRATTARIDOPONT, dokIRAT.LEVELTARBA, dbo.tb_dok_IRAT.UGYFELIKTATOSZAM, dbo.tb_dok_IRAT.ELINTEZESIHATARIDO, 
                      dbo.tb_dok_IRAT.MEGJEGYZES, dbo.tb_dok_IRAT.MELLEKLET, dbo.tb_dok_IRAT.IRATDONTESTHOZTA_ID, dbo.tb_dok_IRAT.IRATDONTESTARTALMA_ID, 
                      dbo.tb_dok_IRAT.IRATUGYINTEZESIDOTARTAMA_ID, dbo.tb_dok_IRAT.IRATJOGORVOSLATIKERELEM_ID, dbo.tb_dok_IRAT.IRATSAJATHATASKOR_ID, 
                      dbo.tb_dok_IRAT.IRATUJRAFELVETELIELJARAS_ID, dbo.tb_dok_IRAT.IRATELSOFOKUTVIZSGALTA_ID, dbo.tb_dok_IRAT.IRATELSOFOKUEREDMENYE_ID, 
                      dbo.tb_dok_IRAT.IRATMELTANYOSSAGIELJARAS_ID, dbo.tb_dok_IRAT.UGYFEL_ALLANDOCIMIRSZAM, 
                      dbo.tb_dok_IRAT.UGYFEL_ALLANDOCIMHELYSEG, dbo.tb_dok_IRAT.UGYFEL_ALLANDOCIMKOZT, dbo.tb_dok_IRAT.UGYFEL_ALLANDOCIMHAZSZAM, 
                      dbo.tb_dok_IRAT.BEKULDO_UGYFEL_ALLANDOCIMIRSZAM, dbo.tb_dok_IRAT.BEKULDO_UGYFEL_ALLANDOCIMHELYSEG, 
                      dbo.tb_dok_IRAT.BEKULDO_UGYFEL_ALLANDOCIMKOZT, dbo.tb_dok_IRAT.BEKULDO_UGYFEL_ALLANDOCIMHAZSZAM, 
                      dbo.tb_dok_IRAT.IRATJOGORVOSLATIELJARASTIPUSA_ID, dbo.tb_dok_IRAT.IRATJOGORVOSLATIDONTESTIPUSA_ID, 
                      dbo.tb_dok_IRAT.IRATJOGORVOSLATIDONTESTHOZTA_ID, dbo.tb_dok_IRAT.IRATJOGORVOSLATIDONTESTARTALMA_ID, 
                      
                      dbo.tb_dok_UGYE.ELOZMENY_IKTSZ ,dokIRAT.ID,dokIRAT.ERKEZESIDOPONT," +
                @"dbo.tb_dok_IRAT.UGYFEL_ALLANDOCIM ,dbo.tb_dok_IRAT.IRATINDITASMODJA_ID" +
                 @" FROM         dbo.tb_torzsadat_szervezetiegyseg FULL OUTER JOIN
                      dbo.tb_felelos FULL OUTER JOIN
                      dbo.tb_ugyiktatoszamsav INNER JOIN
                      dbo.tb_dok_IRAT INNER JOIN
                      dbo.tb_dok AS dokIRAT ON dbo.tb_dok_IRAT.DOK_ID = dokIRAT.ID INNER JOIN
                      dbo.tb_dok_UGYE ON dokIRAT.KAPCS_DOK_ID = dbo.tb_dok_UGYE.DOK_ID INNER JOIN
                      dbo.tb_dok AS dokUGYE ON dbo.tb_dok_UGYE.DOK_ID = dokUGYE.ID INNER JOIN
                      dbo.tb_tipus ON dokUGYE.TIP_ID = dbo.tb_tipus.ID ON dbo.tb_ugyiktatoszamsav.ID = dokIRAT.UGYIKTATOSZAMSAV_ID LEFT OUTER JOIN
                      dbo.tb_torzsadat_ugytipus ON dbo.tb_dok_UGYE.UGYTIPUS_ID = dbo.tb_torzsadat_ugytipus.ID LEFT OUTER JOIN
                      dbo.tb_torzsadat_ugykor ON dbo.tb_torzsadat_ugytipus.UGYKOR_ID = dbo.tb_torzsadat_ugykor.ID LEFT OUTER JOIN
                      dbo.tb_torzsadat_irattarijel ON dbo.tb_dok_UGYE.IRATTARIJEL_ID = dbo.tb_torzsadat_irattarijel.ID LEFT OUTER JOIN
                      dbo.tb_torzsadat_ugyfel ON dbo.tb_dok_IRAT.UGYFEL_ID = dbo.tb_torzsadat_ugyfel.ID LEFT OUTER JOIN
                      dbo.tb_torzsadat_irathollete ON dbo.tb_dok_UGYE.IRATHOLLETE_ID = dbo.tb_torzsadat_irathollete.ID ON 
                      dbo.tb_felelos.ID = dbo.tb_dok_IRAT.UGYINTEZO_FEL_ID ON dbo.tb_torzsadat_szervezetiegyseg.ID = dbo.tb_felelos.SZERVEZETIEGYSEG_ID 
                      WHERE     (dokIRAT.UGYIKTSZFOSZAM IS NOT NULL)" +  tmpFilter  + @"                 
                ORDER BY dokIRAT.EV,SAV_KOD,dokIRAT.UGYIKTSZFOSZAM,dokIRAT.UGYIKTSZALSZAM";

                DBimp.mySetAddTable(querry1, "iratok");
                // The table is read back by the same name, "iratok", that was given to
                // mySetAddTable.
                TabImpIratok = DBimp.mySet.Tables["iratok"];

                b_mindig_legyen_iktatokonyv_jele = false;
                baseWriteStatusz("import adatok beolvasva");
                return true;
            }
            catch (Exception ex)
            {
                baseWriteStatusz("Import adatbázis kompatibilitási hiba:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Validates one source row and stores its values in the shared b_ fields. Year, main
        /// number and sub-number must each convert to an int of at least 1. A value of 0, DBNull or
        /// non-numeric text counts one error and rejects the row. Every failure returns before the
        /// book lookup, so a rejected row never creates a book.
        /// </summary>
        private bool chkAndSetAlapKriteriumok(DataRow actImpRow)
        {
            try
            {
                b_actEv = Convert.ToInt32(actImpRow["ev"]);
            }
            catch (Exception)
            {
                b_ERRRowsNum++;
                return false;
            }
            if (b_actEv < 1)
            {
                b_ERRRowsNum++;
                return false;
            }
            try
            {
                b_actFoszam = Convert.ToInt32(actImpRow["UGYIKTSZFOSZAM"]);
            }
            catch (Exception)
            {
                b_ERRRowsNum++;
                return false;
            }
            if (b_actFoszam < 1)
            {
                b_ERRRowsNum++;
                return false;
            }
            try
            {
                b_actAlszam = Convert.ToInt32(actImpRow["UGYIKTSZALSZAM"]);
            }
            catch (Exception)
            {
                b_ERRRowsNum++;
                return false;
            }
            if (b_actAlszam < 1)
            {
                b_ERRRowsNum++;
                return false;
            }

            // The book is chosen by the name typed in textKonyvNev together with the row's year.
            b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(textKonyvNev.Text, b_actEv);

            return true;
        }


    }
}
