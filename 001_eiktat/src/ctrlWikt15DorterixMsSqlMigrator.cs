/*
 * Imports records from an MS SQL import database into the target iratok table; the open dialog
 * offers .bak backup files. DO_CONVERT connects to the import database and opens the target. It
 * then loads TabImpIRATOK from one union query over every year table found and maps each row in
 * doALL. After that it runs the empty-book and eloirat/utoirat steps and detaches the import
 * database. For each row, chkAndSetAlapKriteriumok must run first, because it sets the base fields
 * b_actEv, b_actFoszam and b_actAlszam that doALL reads. Rows are saved in batches of 5000
 * accepted rows, plus a final save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace e_iktat
{
    public class ctrlWikt15DorterixMsSqlMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Joined foszam and alszam rows from all year tables, sorted by year, Folyószám and
        /// Alszám. Set by doLoadImportTables and read by doALL.
        /// </summary>
        DataTable TabImpIRATOK;
        /// <summary>
        /// Count of rejected rows. It is reset at the start of doALL and reported in the status
        /// messages.
        /// </summary>
        int ERRRowsNum;
        /// <summary>
        /// Total rows in TabImpIRATOK, used only for the status text.
        /// </summary>
        int rowNum;
        private System.ComponentModel.IContainer components;
        
        public ctrlWikt15DorterixMsSqlMigrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Besides the dialog filter and server name, this sets b_DBimportDBName, which is also the
        /// database that DO_CONVERT detaches and deletes at the end.
        /// </summary>
        private void ctrlWiktDorterixSoftMigrator_Load(object sender, EventArgs e)
        {
            b_filterStrOpenDlg = "MS SQL backup fájlok|*.bak";
            b_DBimportServerName = "SQLEXPRESS";
            b_DBimportDBName = "konvert_tmp";
            
            ctrlHelpViewer1.ACT_StartLabel = "#31";
            ctrlHelpViewer1.ACT_EndLabel = "#-31";


            ctrlHelpViewer1.SET_HELP();

        }

        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        /// <summary>
        /// The import connection and the import table load each return early on failure. Every step
        /// after them runs in a fixed order: target DynmyDB, baseDeleteQuestion, base load, row
        /// loop, then the post steps.
        /// </summary>
        void DO_CONVERT()
        {
            

            Program.MSG_Start();

            if (!baseConnectImportDB()) return;

            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();

            baseDeleteQuestion();
            baseINIT_and_load_eiktat();
            C.WAIT(5);

            if (!doLoadImportTables()) return;

            if (!doALL()) baseWriteStatusz("KONVERTÁLÁS SIKERTELEN!");

            // These post steps run only after doALL has done its final saves.
            b_DeleteEmptyIktatokonyvek();
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();

            // Removes the import database named in the Load handler once every conversion step has
            // run.
            C.detachAndDeleteAnyMSSQLDataBase(b_DBimportDBName, false);

            baseWriteStatusz("KONVERTÁLÁS SIKERES!");
            C.msg("KONVERTÁLÁS SIKERES!");
            Program.MSG_Stop();
        }

        /// <summary>
        /// Opens the target and runs only the eloirat/utoirat step, with no import and no
        /// baseDeleteQuestion.
        /// </summary>
        private void DO_CONVERT2teszt()
        {


            Program.MSG_Start();

            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();
            baseINIT_and_load_eiktat();
           
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            
            baseWriteStatusz("KONVERTÁLÁS SIKERES!");
        }


        /// <summary>
        /// Builds one query from every year table that answers the backSQL probe. Each such year
        /// adds a select that left-joins "[year alapiktatás]" with "[year Alszámok]" on Folyószám,
        /// and the selects are chained with union.
        /// </summary>
        private bool doLoadImportTables()
        {
            baseWriteStatusz("Import adatbázis adaitnak betöltése LEGYEN TÜRELEMMEL!!!...");
            string SQLstr = "";
            // i < 2021 makes 2020 the last year probed; 1990 is the first.
            for (int i = 1990; i < 2021; i++)
            {
                if (DBimport.backSQL("select * from [" + i + " alapiktatás]"))
                {
                    // CASE columns turn text values into target codes. 'Kimenő' gives irat_iranya
                    // 1, and 'Gyűjtő' gives is_gyujto_stilus 1. 'Irattárban' gives
                    // win_irat_helye_id 4, any other value 1. '30 napon belül' and '15 napon
                    // belül' give 30 and 15 days, anything else NULL. lezarva is 1 when an
                    // Intézkedés dátuma exists, and isAAdatlap is 1 when K1 is non-empty.
                    // birtoklo_user_nev takes Módosította when present, else Iktató.
                    SQLstr += "select " +
                        "foszamok.Évszám as ikt_ev, " +
                        "foszamok.Folyószám as foszam, " +
                        "foszamok.Alszámok as alszam_db, " +
                        "alszamok.Alszám as alszam, " +
                        "CASE WHEN alszamok.[Küldemény iránya]='Kimenő' THEN 1 ELSE 0 END as irat_iranya, " +
                        "CASE WHEN foszamok.Tipus='Gyűjtő' THEN 1 ELSE 0 END AS is_gyujto_stilus, " +
                        "foszamok.Státusz as status, " +

                        "foszamok.[Beküldő/Címzett] as ugyfel_nev, " +
                        "foszamok.[Azonosító kód] as ugyfel_egyeb_azon, " +
                        "foszamok.Irányítószám as ugyfel_irsz, " +
                        "foszamok.Helység as ugyfel_telepules_nev, " +
                        "isNull(foszamok.Utca,'') + isNull (foszamok.Hsz,'') as ugyfel_utca_hsz, " +

                        "foszamok.Tárgyszó as targyszavak_nev, " +
                        "isNull(alszamok.[Tárgy],'') +' '+ isNull(foszamok.[Tárgy leírása],'') as ugyirat_targya, " +
                        "isNull(alszamok.[Tárgy],'') +' '+ isNull(foszamok.[Tárgy leírása],'') as irat_targya, " +

                        "alszamok.[Iktató] as erkezteto_iktato_nev, " +
                        "CASE WHEN alszamok.[Módosította] is not null THEN alszamok.[Módosította]  ELSE alszamok.[Iktató] END as birtoklo_user_nev, " +
                        "alszamok.[Előadó] as ugyintezo_user_nev, " +
                        "alszamok.[Szervezet] as osztaly_nev, " +


                        "CASE alszamok.[Akta holléte] " +
                        "WHEN 'Előadónál' THEN 1 " +
                        "WHEN 'Irattárban' THEN 4 " +
                        "ELSE 1 " +
                        "END AS win_irat_helye_id, " +

                        "foszamok.[Alapiktatás kelte] AS beerkezes_idopontja, " +
                        "alszamok.[Iktatási dátum] AS iktatas_idopontja, " +
                        "alszamok.[Intézkedés dátuma] AS elintezes_idopontja, " +

                        "CASE WHEN alszamok.[Intézkedés dátuma] is null THEN 0 ELSE 1 END AS lezarva, " +
                        "CASE alszamok.[Elintézési idő]  " +
                        "WHEN '30 napon belül' THEN 30 " +
                        "WHEN '15 napon belül' THEN 15 " +
                        "ELSE NULL " +
                        "END AS hatarido_napok, " +
                        
                        "alszamok.[Beküldő megnevezése] AS kuldo_adatai_nev, " +
                        "alszamok.[Idegen szám] as kuldo_iktatoszama, " +
                        "foszamok.[Érkezési mód] as beerkezes_modja_nev, " +
                        "alszamok.[Az irat jellege] as irat_tipusa_nev, " +

                        
                        "alszamok.[Irattári jel] as irattari_jel, "+
                        "CASE WHEN isNull(K1,'' )<>'' THEN 1 ELSE 0 END AS isAAdatlap, " +

                        "foszamok.[Előirat száma] AS eloirat_iktatoszam, "  +
                        "alszamok.K1 AS a2, " +
                        "alszamok.K2 AS a3, " +
                        "alszamok.K3 AS a4, " +
                        "alszamok.K4 AS a5, " +
                        "alszamok.K5 AS a6, " +
                        "alszamok.K6 AS a7, " +
                        "alszamok.K7 AS a8 " +

                        "from [" + i.ToString() + " alapiktatás] AS foszamok " +
                        " left outer join [" + i.ToString() + " Alszámok] alszamok " +
                        "on foszamok.Folyószám= alszamok.Folyószám " +
                        "union ";
                }
            }
            // No year table answered the probe, so there is nothing to load.
            if (SQLstr == "")
            {
                baseWriteStatusz("Hiba az import táblák betöltésekor!");
                baseWriteStatusz("A konvertálást nem lehet végrehajtani!");
                return false;
            }
            // Drops the " union" left after the last year. The string ends with "Folyószám union
            // ", and removing 6 characters starting 7 from the end cuts " union" but keeps the
            // final space.
            SQLstr = SQLstr.Remove(SQLstr.Length - 7, 6);
            SQLstr += " where foszamok.Folyószám is not null AND alszamok.Alszám is not null ";
            // Sorting by year first lets doALL print one status line per year change instead of
            // one for each switch between years.
            SQLstr += " order by ikt_ev,foszamok.Folyószám,alszamok.Alszám ";

            try
            {
                // A query error, such as a year table lacking one of the named columns, is caught
                // and reported here, and DO_CONVERT receives false.
                DBimport.mySetAddTable(SQLstr, "iratok");
                TabImpIRATOK = DBimport.mySet.Tables["iratok"];
            }
            catch (Exception ex)
            {
                baseWriteStatusz("Hiba az import táblák betöltésekor!");
                baseWriteStatusz("A konvertálást nem lehet végrehajtani!");
                C.warningMsg("Hiba:" + ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Maps each accepted row to a new iratok row, finding or adding books, users, osztalyok,
        /// cimjegyzek and torzsadat entries by name. It also adds an a_adatlap when isAAdatlap is
        /// 1.
        /// </summary>
        private bool doALL()
        {
            // dictCimjegyzekItems is emptied before the loop, so a run starts without entries kept
            // from an earlier run.
            dictCimjegyzekItems.Clear();
            rowNum = TabImpIRATOK.Rows.Count;
            baseWriteStatusz("Iratok komplex importálása...(" + rowNum + ")");
            ERRRowsNum = 0;
            int mentendoRowNum = 0;
            b_sz = 0;
            // Both start at 0, so the first accepted row always prints the year status line.
            int actEv_forLogging = 0;
            b_actEv = 0;
            foreach (DataRow actRow in TabImpIRATOK.Rows)
            {
                // Rejected rows are logged with the running count and skipped. They don't advance
                // b_sz, so batches count only imported rows.
                if (!chkAndSetAlapKriteriumok(actRow))
                {
                    baseWriteStatusz("Hibás irat sor eddigi hibás irat sorok száma:" + ERRRowsNum);
                    continue;
                }

                b_sz++;

                if (actEv_forLogging != b_actEv)
                {
                    actEv_forLogging = b_actEv;
                    baseWriteStatusz(b_actEv + " évi iratok importálása...");
                }


               

                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEv(b_actEv);
                b_actIrat_id = Guid.NewGuid();
                

                DataRow eiktatIratRow = TabEiktat_iratok.NewRow();
                eiktatIratRow["id"] = b_actIrat_id;
                
                eiktatIratRow["city_id"] = b_city_id;
                
                eiktatIratRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                
                eiktatIratRow["foszam"] = b_actFoszam;
                eiktatIratRow["alszam"] = b_actAlszam;
                // Generated from the book id, foszam and alszam through DBeiktat, which DO_CONVERT
                // creates before this loop.
                eiktatIratRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, DBeiktat);
                
                eiktatIratRow["irat_iranya"] = actRow["irat_iranya"];
                eiktatIratRow["is_gyujto_stilus"] = actRow["is_gyujto_stilus"];

                // The trimmed name, together with ugyfel_telepules_nev, ugyfel_irsz,
                // ugyfel_utca_hsz and ugyfel_egyeb_azon, goes to the cimjegyzek lookup. The stored
                // ugyfel_nev is the untrimmed column value.
                if ((b_actUgyfelNev = actRow["ugyfel_nev"].ToString().Trim()) != "")
                {
                    eiktatIratRow["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all,
                        b_actUgyfelNev,
                                            actRow["ugyfel_telepules_nev"].ToString(),
                                            actRow["ugyfel_irsz"].ToString(),
                                            actRow["ugyfel_utca_hsz"].ToString(),
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                        actRow["ugyfel_egyeb_azon"].ToString(),
                        "",
                        "");

                   eiktatIratRow["ugyfel_nev"]    = actRow["ugyfel_nev"];


                   // If the ugyfel_irsz value can't be stored in the target column, DataRow
                   // throws, the exception is swallowed, and the row is imported without it.
                   try
                   {
                       eiktatIratRow["ugyfel_irsz"] = actRow["ugyfel_irsz"];
                   }
                   catch (Exception)
                   {
                   }

                   eiktatIratRow["ugyfel_utca_hsz"] = actRow["ugyfel_utca_hsz"];
                }


                // Looked up or added under the torzsadat category "Tárgyszavak".
                if ((b_actTargyszo_nev = actRow["targyszavak_nev"].ToString().Trim()) != "")
                    eiktatIratRow["targyszavak_id"] =
                    baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);

                if ((b_actUgyirat_targya = actRow["ugyirat_targya"].ToString().Trim()) != "")
                    eiktatIratRow["ugyirat_targya"] = b_actUgyirat_targya;

                // irat_targya also reads ugyirat_targya. The query builds both columns from the
                // same expression, so the stored text is the same.
                if ((b_actUgyirat_targya = actRow["ugyirat_targya"].ToString().Trim()) != "")
                    eiktatIratRow["irat_targya"]     = b_actUgyirat_targya;

                // The erkezteto user id also fills iktato.
                if ((b_actUserNev = actRow["erkezteto_iktato_nev"].ToString().Trim()) != "")
                {
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    eiktatIratRow["erkezteto_user_id"] = b_actUserId;
                    eiktatIratRow["iktato"] = b_actUserId;
                }

                if ((b_actUserNev = actRow["birtoklo_user_nev"].ToString().Trim()) != "")
                    eiktatIratRow["birtoklo_user_id"] = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");

                if ((b_actUserNev = actRow["ugyintezo_user_nev"].ToString().Trim()) != "")
                    eiktatIratRow["ugyintezo_user_id"] = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                
                
                if ((b_actOsztalyNev = actRow["osztaly_nev"].ToString().Trim()) != "")
                    eiktatIratRow["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);

                // Starts from the query's 1 or 4. A "Selejtezve" status then overrides it with 13,
                // while "Törölt" sets storno instead.
                eiktatIratRow["win_irat_helye_id"] = actRow["win_irat_helye_id"];
                //SELEJTEZVE STATUSZ
                if (actRow["status"].ToString() == "Selejtezve")
                {
                    eiktatIratRow["win_irat_helye_id"] = 13;//Iktatott iratok Selejtezett område
                }

                //TÖRÖLVE STATUSZ
                if (actRow["status"].ToString() == "Törölt")
                {
                    eiktatIratRow["storno"] = 1;
                }


                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actRow["beerkezes_idopontja"])) != DBNull.Value)
                    eiktatIratRow["beerkezes_idopontja"] = b_tmpObj1;

                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actRow["iktatas_idopontja"])) != DBNull.Value)
                    eiktatIratRow["iktatas_idopontja"] = b_tmpObj1;

                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actRow["elintezes_idopontja"])) != DBNull.Value)
                    eiktatIratRow["elintezes_idopontja"] = b_tmpObj1;

                eiktatIratRow["lezarva"] = actRow["lezarva"];


                // Copied as is, including NULL for any Elintézési idő other than the 30-day and
                // 15-day texts.
                eiktatIratRow["hatarido_napok"] = actRow["hatarido_napok"];


                // kuldo_adatai_nev gets its own cimjegyzek lookup with no address parts, separate
                // from the ugyfel lookup.
                if ((b_actKuldoNev = actRow["kuldo_adatai_nev"].ToString().Trim()) != "")
                {
                    eiktatIratRow["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all,
                   b_actKuldoNev, "", "", "", "", "", "", "", "", "", "", "", "");

                    eiktatIratRow["kuldo_adatai_nev"] = b_actKuldoNev;
                }

                eiktatIratRow["kuldo_iktatoszama"] = actRow["kuldo_iktatoszama"];

                if ((b_tmpStr1 = actRow["beerkezes_modja_nev"].ToString().Trim()) != "")
                    eiktatIratRow["beerkezes_modja_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Beérkezés módja", b_tmpStr1);

                if ((b_tmpStr1 = actRow["irat_tipusa_nev"].ToString().Trim()) != "")
                    eiktatIratRow["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);


                setIrattariAgazati(actRow, eiktatIratRow);



                if ((b_eloiratIktatoszamStr = actRow["eloirat_iktatoszam"].ToString().Trim()) != "")
                    eiktatIratRow["eloirat_iktatoszam"] = b_eloiratIktatoszamStr;

                // The direct (int) unboxing works because the CASE yields integer 1 or 0. A column
                // of another type would throw InvalidCastException here.
                if ((int)actRow["isAAdatlap"] == 1)
                {
                    b_Add_AAdatlap(b_actIrat_id, actRow["irattari_jel"].ToString(),
                        new object[] { actRow["a2"], actRow["a3"], actRow["a4"], actRow["a5"], 
                    actRow["a6"], actRow["a7"], actRow["a8"] });
                }


                TabEiktat_iratok.Rows.Add(eiktatIratRow);


                // After every 5000 accepted rows, all working tables are saved and b_sz restarts.
                // iratok is saved last, after the tables whose ids its rows reference. The status
                // shows 5000 × mentendoRowNum, the rows saved by earlier batches: 0 on the first
                // save, 10000 on the third.
                if (b_sz > 4999)
                {
                    baseWriteStatusz("5000 irat mentése (" + rowNum + "/" + 5000 * mentendoRowNum + ") Hibás,nem át vett sorok száma eddig:" + ERRRowsNum.ToString());
                    
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("osztalyok");
                    
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");

                    baseSaveOrUpdateEiktatTable("a_adatlapok_win");


                    baseSaveOrUpdateEiktatTable("iratok");

                    b_sz = 0;
                    mentendoRowNum++;
                    baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());


                }

            }

            // Final save for rows added after the last batch, in the same table order.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            
            baseSaveOrUpdateEiktatTable("a_adatlapok_win");
            baseSaveOrUpdateEiktatTable("iratok");
            return true;
        }

        /// <summary>
        /// Reads ikt_ev, foszam and alszam into b_actEv, b_actFoszam and b_actAlszam. A DBNull or
        /// non-numeric value makes Convert.ToInt32 throw; that, or a value below 1, counts one
        /// error and rejects the row. Fields set before the failing one keep their new values.
        /// </summary>
        private bool chkAndSetAlapKriteriumok(DataRow actImpRow)
        {
            try
            {
                b_actEv = Convert.ToInt32(actImpRow["ikt_ev"]);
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
        /// Needs at least 4 characters (3 up to 2009). Years after 2009 are looked up by the first
        /// 4 characters together with the year. Earlier years use the first 3 characters only.
        /// </summary>
        private void setIrattariAgazati(DataRow actImpRow, DataRow EiktatRow)
        {
            // Reset first, so the vonalkod check below sees Empty whenever no lookup ran for this
            // row, not an id left from an earlier row.
            b_irattari_id = Guid.Empty;
            // For example, a 3-character irattari_jel in 2015 fails this test, skips the lookup
            // and ends up in vonalkod.
            if ((!actImpRow.IsNull("irattari_jel")) && (actImpRow["irattari_jel"].ToString().Length >= 4 ||
                (actImpRow["irattari_jel"].ToString().Length == 3 && Int16.Parse(actImpRow["ikt_ev"].ToString()) <= 2009)))
            {
                // ikt_ev already passed chkAndSetAlapKriteriumok, so Int16.Parse sees a positive
                // year. For example, 2012 with "123456" looks up "1234" together with "2012",
                // while 2005 with "123456" looks up "123" only.
                if (Int16.Parse(actImpRow["ikt_ev"].ToString()) > 2009)
                {
                    b_getAgazatiIrattiGuidFromIrattariJel(actImpRow["irattari_jel"].ToString().Substring(0, 4), actImpRow["ikt_ev"].ToString());
                }
                else
                {
                    b_getAgazatiIrattiGuidFromIrattariJel(actImpRow["irattari_jel"].ToString().Substring(0, 3));
                }
                // b_irattari_id and b_agazati_id are read right after the lookup call, which is
                // how its result arrives here.
                if (b_irattari_id != Guid.Empty)
                {
                    EiktatRow["irattari_tetel_id"] = b_irattari_id;

                }
                if (b_agazati_id != Guid.Empty)
                {
                    EiktatRow["agazati_besorolas_id"] = b_agazati_id;
                }
            }
            // A non-null irattari_jel with no irattari id found is stored as raw text in vonalkod.
            if ((!actImpRow.IsNull("irattari_jel")) && (b_irattari_id == Guid.Empty))
            {
                EiktatRow["vonalkod"] = actImpRow["irattari_jel"].ToString();
            }
        }

        /// <summary>
        /// Disposes the components container when present, then lets the base control dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the header text and the help path, and attaches the Load handler that sets the
        /// import settings and the help section.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Adatok átvétele a WIKT\uF0E2 1.5 verzió Magó BT. (MSSQL) programból";
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rt" +
                "f";
            // 
            // ctrlWiktDorterixSoftMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlWiktDorterixSoftMigrator";
            this.Load += new System.EventHandler(this.ctrlWiktDorterixSoftMigrator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
