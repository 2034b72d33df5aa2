/*
 * Copies filing records from an MSSQL source database into the e-iktat tables held by the base
 * migrator. The source connection string is typed into the inherited txtBackupFile box. DO_CONVERT
 * runs the stages in a fixed order: open the target, load the converter tables, connect to the
 * source, run one UNION query over every yearly table pair in the chosen year range, then turn
 * each source row into a new iratok row. Lookup tables and irat rows are flushed every 5000
 * accepted rows and once more at the end. Per-row values travel through inherited b_ fields:
 * chkAndSetAlapKriteriumok sets year, main number and sub number, and doALL and setIrattariAgazati
 * then read them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;

namespace e_iktat
{
    public partial class ctrlWikt7DorterixMsSqlMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Result of the UNION query, ordered by year, main number and sub number.
        /// doLoadImportTables fills it and doALL walks it row by row.
        /// </summary>
        System.Data.DataTable TabImpIRATOK;
        /// <summary>
        /// Count of source rows rejected by chkAndSetAlapKriteriumok. doALL resets it to 0 and
        /// prints it in status lines.
        /// </summary>
        int ERRRowsNum = 0;
        /// <summary>
        /// Total source row count, taken before the loop and shown in the block-save status line.
        /// </summary>
        int rowNum;

        public ctrlWikt7DorterixMsSqlMigrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pre-fills the connection box so the user only edits it when the source is not a local
        /// SQL Express instance with integrated security. connectImportDB reads the text from here.
        /// </summary>
        private void ctrlWiktDorterixSoftMigrator_Load(object sender, EventArgs e)
        {
            txtBackupFile.Text = @"Data Source=.\SQLEXPRESS;Initial Catalog=WIKT7;Integrated Security=True;Connect Timeout=20;";
            // The start and end labels must be set before SET_HELP.
            ctrlHelpViewer1.ACT_StartLabel = "#31";
            ctrlHelpViewer1.ACT_EndLabel = "#-31";
            ctrlHelpViewer1.SET_HELP();
        }

        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        void DO_CONVERT()
        {
            // MSG_Start is paired with MSG_Stop at the end of the successful path.
            Program.MSG_Start();

            // The target database object is created first, because baseINIT_and_load_eiktat and
            // every save in doALL go through DBeiktat.
            this.DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            this.DBeiktat.mySetCreate();

            baseDeleteQuestion();


            // The flag is false only while the converter tables load and true again afterwards, so
            // base code that reads it during this call sees false.
            iratbetoltesis = false;
            baseINIT_and_load_eiktat();          // konverter tábák betöltve
            iratbetoltesis = true;

            // Stops before any source query if the connection string cannot be opened;
            // connectImportDB has already written the reason to the status list.
            if (!this.connectImportDB())  // dynmydb obj : this.DBimport
            {
                return;
            }

            // An empty or failed source query ends the run here, so doALL never sees a null
            // TabImpIRATOK.
            if (!this.doLoadImportTables())   //  DataTable : TabImpIRATOK 
            {
                return;
            }

            if (!this.doALL())
            {
                this.baseWriteStatusz("KONVERTÁLÁS SIKERTELEN!");
            }

            // Runs after all irat rows are saved, so it sees the final set of registry books
            // created per year.
            this.b_DeleteEmptyIktatokonyvek();

            // Utólagos programos kitöltés :
            if (textKozbenso.Text == "") b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();


            C.detachAndDeleteAnyMSSQLDataBase(b_DBimportDBName, false);

            this.baseWriteStatusz("KONVERTÁLÁS SIKERES!");
            C.msg("KONVERTÁLÁS SIKERES!");

            Program.MSG_Stop();
        }


        /// <summary>
        /// Reruns only the target load and the earlier/later link fill-in on data already imported.
        /// It skips the deletion question, the source connection and the row import.
        /// </summary>
        void DO_CONVERT2teszt()
        {
            Program.MSG_Start();

            this.DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            this.DBeiktat.mySetCreate();

            baseINIT_and_load_eiktat();          // konverter tábák betöltve

            this.b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();

            this.baseWriteStatusz("KONVERTÁLÁS SIKERES!");
        }



        /// <summary>
        /// Opens the source through a DynmyDB built from the text box. Any exception while building
        /// or opening it becomes a status message and a false result instead of an error dialog.
        /// </summary>
        bool connectImportDB()
        {
            try
            {
                this.DBimport = new DynmyDB(txtBackupFile.Text, false);
                this.DBimport.mySetCreate();

                baseWriteStatusz("Kapcsolódás rendben!");

                return true;
            }
            catch (System.Exception err)
            {
                this.baseWriteStatusz("Import adatbázis megnyitási hiba:" + err.Message);
                this.baseWriteStatusz("Írja át a connection stringet!");
                return false;
            }
        }

        /// <summary>
        /// Builds one SQL statement that unions a select for each year whose tables exist, runs it
        /// into the dataset as "iratimp", and returns false if that fails. Example: years 2010 to
        /// 2012 give up to three union parts.
        /// </summary>
        bool doLoadImportTables()
        {
            this.baseWriteStatusz("Import adatbázis adaitnak betöltése LEGYEN TÜRELEMMEL!!!...");

            // Default lower bound when the "from" box is empty; the default upper bound is the
            // current year.
            int EV_tol = 1985;
            int EV_ig = DateTime.Now.Year;
            int isEiktatHaveFoAndAlszamSeparated = 1;

            // If a year box is left empty, that end of the range defaults to 1985 or the current
            // year, matching the "üres=mind" label. Non-numeric text makes Convert.ToInt32 throw.
            if (textEvtol.Text!="") EV_tol = Convert.ToInt32(textEvtol.Text);
            // The loop below is inclusive of both ends; a from-year greater than the to-year adds
            // no parts.
            if (textEvig.Text != "") EV_ig = Convert.ToInt32(textEvig.Text);

            string ss = "select * from ( ";

            for (int evi = EV_tol; evi <= EV_ig; evi++)
            {
                // Sentinel meaning no table was found for this year, so the year is left out of
                // the union.
                string sema = "----";
                // Reset for every year, because one year may use underscore-named tables and
                // another space-named ones.
                isEiktatHaveFoAndAlszamSeparated = 1;

                // Probes four names in order: "<year>_alapiktatás" in dbo, then in wikt, then
                // "<year> alapiktatás" in dbo, then in wikt. The first probe that returns true
                // fixes the schema prefix.
                if (DBimport.backSQL("select top 1 * from dbo.[" + evi + "_alapiktatás]"))
                {
                    sema = "dbo.";
                }
                else if (DBimport.backSQL("select top 1  * from wikt.[" + evi + "_alapiktatás]"))
                {
                    sema = "wikt.";
                }
                else
                {
                    // The flag set to 0 selects the second template below, whose column names
                    // contain spaces instead of underscores.
                    isEiktatHaveFoAndAlszamSeparated = 0;

                    if (DBimport.backSQL("select top 1  * from dbo.[" + evi + " alapiktatás]"))
                    {
                        sema = "dbo.";
                    }
                    else if (DBimport.backSQL("select top 1  * from wikt.[" + evi + " alapiktatás]"))
                    {
                        sema = "wikt.";
                    }
                }


                // A year with no matching table is skipped silently.
                if (sema != "----")
                {
                    // Both templates map the same source fields to the same output aliases that
                    // doALL reads. The underscore template selects NULL for
                    // irattarba_vetel_idopontja, and only the space template reads a filing-date
                    // column.
                    if (isEiktatHaveFoAndAlszamSeparated == 1)
                    {
                        // Left join of main-number rows to their sub-number rows on Folyószám. A
                        // main number with no sub-numbers yields one row with a null alszam, which
                        // the outer filter later drops. Each part ends in "union ", so duplicate
                        // rows across parts collapse.
                        ss += @"select 
foszamok.Évszám as ikt_ev,
foszamok.Folyószám as foszam,
foszamok.Alszámok as alszam_db,
alszamok.Alszám as alszam,
CASE WHEN alszamok.[Küldemény_iránya]='Kimenő' THEN 1 ELSE 0 END as irat_iranya,
CASE WHEN foszamok.Tipus='Gyűjtő' THEN 1 ELSE 0 END AS is_gyujto_stilus,
foszamok.Státusz as status,
foszamok.[Beküldő_Címzett] as ugyfel_nev,
foszamok.[Azonosító_kód] as ugyfel_egyeb_azon,
foszamok.Irányítószám as ugyfel_irsz,
foszamok.Helység as ugyfel_telepules_nev,
isNull(foszamok.Utca,'') + ' ' + isNull (foszamok.Hsz,'') as ugyfel_utca_hsz,
foszamok.Tárgyszó as targyszavak_nev,
isNull(alszamok.[Tárgy],'') +' '+ isNull(foszamok.[Tárgy_leírása],'') as ugyirat_targya,
isNull(alszamok.[Tárgy],'') +' '+ isNull(foszamok.[Tárgy_leírása],'') as irat_targya,
alszamok.[Iktató] as erkezteto_iktato_nev,
CASE WHEN alszamok.[Módosította] is not null THEN alszamok.[Módosította]  ELSE alszamok.[Iktató] END as birtoklo_user_nev,
alszamok.[Előadó] as ugyintezo_user_nev,
alszamok.[Szervezet] as osztaly_nev,
CASE alszamok.[Akta_holléte] WHEN 'Előadónál' THEN 1 WHEN 'Irattárban' THEN 4 ELSE 1 END AS win_irat_helye_id,
foszamok.[Alapiktatás_kelte] AS beerkezes_idopontja,
alszamok.[Iktatási_dátum] AS iktatas_idopontja,
alszamok.[Intézkedés_dátuma] AS elintezes_idopontja,
NULL AS irattarba_vetel_idopontja,
CASE WHEN alszamok.[Intézkedés_dátuma] is null THEN 0 ELSE 1 END AS lezarva,
CASE alszamok.[Elintézési_idő] " + @"
 WHEN '30 napon belül' THEN 30
 WHEN '15 napon belül' THEN 15 ELSE NULL
END AS hatarido_napok,
alszamok.[Beküldő_megnevezése] AS kuldo_adatai_nev,
alszamok.[Idegen_szám] as kuldo_iktatoszama,
foszamok.[Érkezési_mód] as beerkezes_modja_nev,
alszamok.[Az_irat_jellege] as irat_tipusa_nev,
alszamok.[Irattári_jel] as irattari_jel,
CASE WHEN isNull(K1,'' )<>'' THEN 1 ELSE 0 END AS isAAdatlap,
foszamok.[Előirat_száma] AS eloirat_iktatoszam,
alszamok.K1 AS a2,
alszamok.K2 AS a3,
alszamok.K3 AS a4,
alszamok.K4 AS a5,
alszamok.K5 AS a6,
alszamok.K6 AS a7,
alszamok.K7 AS a8 " +
" from " + sema + "[" + evi + "_alapiktatás] AS foszamok " +
" left outer join " + sema + "[" + evi + "_Alszámok] alszamok on foszamok.Folyószám= alszamok.Folyószám union ";
                    }
                    else
                    {
                        // Same select as the branch above, but for tables whose column names use
                        // spaces and "/" instead of underscores.
                        ss += @"select 
foszamok.Évszám as ikt_ev,
foszamok.Folyószám as foszam,
foszamok.Alszámok as alszam_db,
alszamok.Alszám as alszam,
CASE WHEN alszamok.[Küldemény iránya]='Kimenő' THEN 1 ELSE 0 END as irat_iranya,
CASE WHEN foszamok.Tipus='Gyűjtő' THEN 1 ELSE 0 END AS is_gyujto_stilus,
foszamok.Státusz as status,
foszamok.[Beküldő/Címzett] as ugyfel_nev,
foszamok.[Azonosító kód] as ugyfel_egyeb_azon,
foszamok.Irányítószám as ugyfel_irsz,
foszamok.Helység as ugyfel_telepules_nev,
isNull(foszamok.Utca,'') + ' ' + isNull (foszamok.Hsz,'') as ugyfel_utca_hsz,
foszamok.Tárgyszó as targyszavak_nev,
isNull(alszamok.[Tárgy],'') +' '+ isNull(foszamok.[Tárgy leírása],'') as ugyirat_targya,
isNull(alszamok.[Tárgy],'') +' '+ isNull(foszamok.[Tárgy leírása],'') as irat_targya,
alszamok.[Iktató] as erkezteto_iktato_nev,
CASE WHEN alszamok.[Módosította] is not null THEN alszamok.[Módosította]  ELSE alszamok.[Iktató] END as birtoklo_user_nev,
alszamok.[Előadó] as ugyintezo_user_nev,
alszamok.[Szervezet] as osztaly_nev,
CASE alszamok.[Akta holléte] WHEN 'Előadónál' THEN 1 WHEN 'Irattárban' THEN 4 ELSE 1 END AS win_irat_helye_id,
foszamok.[Alapiktatás kelte] AS beerkezes_idopontja,
alszamok.[Iktatási dátum] AS iktatas_idopontja,
alszamok.[Intézkedés dátuma] AS elintezes_idopontja,
alszamok.[Irattárba helyezés kelte] AS irattarba_vetel_idopontja,
CASE WHEN alszamok.[Intézkedés dátuma] is null THEN 0 ELSE 1 END AS lezarva,
CASE alszamok.[Elintézési idő] " + @"
 WHEN '30 napon belül' THEN 30
 WHEN '15 napon belül' THEN 15 ELSE NULL
END AS hatarido_napok,
alszamok.[Beküldő megnevezése] AS kuldo_adatai_nev,
alszamok.[Idegen szám] as kuldo_iktatoszama,
foszamok.[Érkezési mód] as beerkezes_modja_nev,
alszamok.[Az irat jellege] as irat_tipusa_nev,
alszamok.[Irattári jel] as irattari_jel,
CASE WHEN isNull(K1,'' )<>'' THEN 1 ELSE 0 END AS isAAdatlap,
foszamok.[Előirat száma] AS eloirat_iktatoszam,
alszamok.K1 AS a2,
alszamok.K2 AS a3,
alszamok.K3 AS a4,
alszamok.K4 AS a5,
alszamok.K5 AS a6,
alszamok.K6 AS a7,
alszamok.K7 AS a8 " +
" from " + sema + "[" + evi + " alapiktatás] AS foszamok " +
" left outer join " + sema + "[" + evi + " Alszámok] alszamok on foszamok.Folyószám= alszamok.Folyószám union ";
                    }
                }
            }

            // Trims the trailing "union" keyword left after the last year's part. Starting 7
            // characters from the end and removing 6 deletes " union" and keeps the final space.
            ss = ss.Remove(ss.Length - 7, 6);
            // Rows without a main or sub number are filtered out here, after the union, so both
            // templates share one filter.
            ss += ") as uni where foszam is not null AND alszam is not null";

            // doALL relies on this ordering to print a header only when the year changes.
            ss += " order by ikt_ev,foszam,alszam ";

            try
            {
                // The query runs only here. Wrong column names or an empty union show up as an
                // exception, which is turned into a warning and a false result.
                this.DBimport.mySetAddTable(ss, "iratimp");
                this.TabImpIRATOK = (System.Data.DataTable)this.DBimport.mySet.Tables["iratimp"];
            }
            catch (Exception err)
            {
                this.baseWriteStatusz("Hiba az import táblák betöltésekor!");
                this.baseWriteStatusz("A konvertálást nem lehet végrehajtani!");

                C.warningMsg("Hiba:" + err.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts each source row into a new row of TabEiktat_iratok. Lookup names are resolved
        /// to ids through the base AddOrSelect helpers, and data is saved in blocks so the
        /// in-memory irat table does not hold the whole import.
        /// </summary>
        bool doALL()
        {
            this.rowNum = TabImpIRATOK.Rows.Count;
            this.baseWriteStatusz("Iratok komplex importálása...(" + this.rowNum + ")");

            int blokkSzamlalo = 0;

            this.ERRRowsNum = 0;

            // b_sz counts accepted rows since the last save; rejected rows do not advance it.
            b_sz = 0;
            int last_b_actEv = 0;
            b_actEv = 0;

            foreach (System.Data.DataRow actImpRow in this.TabImpIRATOK.Rows)
            {
                // Rejected rows are only counted and reported; nothing is added for them.
                if (!chkAndSetAlapKriteriumok(actImpRow))
                {
                    baseWriteStatusz("Hibás irat sor eddigi hibás irat sorok száma:" + this.ERRRowsNum);
                    continue;
                }

                this.b_sz++;

                // With rows ordered by year, this fires once per year. For example, years 2010,
                // 2010, 2011 print headers before the first and third rows.
                if (last_b_actEv != b_actEv)
                {
                    last_b_actEv = b_actEv;
                    baseWriteStatusz("***");
                    baseWriteStatusz(b_actEv + " évi iratok importálása...");
                    baseWriteStatusz("***");
                }

                // One registry book per year is selected or created, and every row of that year
                // points to it.
                this.b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEv(b_actEv);
                this.b_actIrat_id = System.Guid.NewGuid();
                System.Data.DataRow ERow = this.TabEiktat_iratok.NewRow();
                ERow["id"] = b_actIrat_id;
                ERow["city_id"] = b_city_id;
                ERow["iktatokonyv_id"] = b_actIktatokonyv_id;
                ERow["foszam"] = b_actFoszam;
                ERow["alszam"] = b_actAlszam;
                // The filing number string is built from the book id plus main and sub number, so
                // it must come after the book id is known.
                ERow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(
                    this.b_actIktatokonyv_id,
                    this.b_actFoszam,
                    this.b_actAlszam,
                    this.DBeiktat);

                ERow["irat_iranya"] = actImpRow["irat_iranya"];
                ERow["is_gyujto_stilus"] = actImpRow["is_gyujto_stilus"];

                ///////////            1. LEPÉS : AZ IMPORT ADATOK FELÜGYELT TÁBLÁINAK KRIMINÁLIS FELTÉRKÉPEZÉSE ÉS A FELÜGYELT WIN ADATOK FELVITELE, FEJFAJFÁJÁS ELLENI SOK-SOK GYÖGYSZERREL...
                //   cimjegyzék bedolgozása:   ügyfél név 
                //         ugyfel_nev , ugyfel_irsz , ugyfel_telepules ,ugyfel_utca_hsz ,ugyfel_egyeb_azon ,    <<- CIMjegyzek
                if ((this.b_actUgyfelNev = actImpRow["ugyfel_nev"].ToString().Trim()) != "")      // itt csak nevet vizsgálok a címjegyzék kulcsához...
                {
                    // Only the name decides whether a client address entry is looked up. Postal
                    // code, town, street and other id are passed along but are not checked for
                    // emptiness.
                    ERow["ugyfel_cimjegyzek_id"] = this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all,
                        this.b_actUgyfelNev,
                        actImpRow["ugyfel_telepules_nev"].ToString(),
                        actImpRow["ugyfel_irsz"].ToString(),
                        actImpRow["ugyfel_utca_hsz"].ToString(),
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        actImpRow["ugyfel_egyeb_azon"].ToString(),
                        "",
                        "");

                    ERow["ugyfel_nev"] = actImpRow["ugyfel_nev"];
                    // Any exception while assigning the postal code is ignored, so the row still
                    // imports without that value.
                    try { ERow["ugyfel_irsz"] = actImpRow["ugyfel_irsz"]; }
                    catch (Exception) { }


                    ERow["ugyfel_utca_hsz"] = actImpRow["ugyfel_utca_hsz"];

                }

                // An empty subject keyword leaves targyszavak_id unset instead of creating an
                // empty lookup entry.
                if ((this.b_actTargyszo_nev = actImpRow["targyszavak_nev"].ToString().Trim()) != "")
                    ERow["targyszavak_id"] = this.baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", this.b_actTargyszo_nev);

                if ((this.b_actUgyirat_targya = actImpRow["ugyirat_targya"].ToString().Trim()) != "")
                {
                    // The case file subject and the document subject both take the same combined
                    // source text.
                    ERow["ugyirat_targya"] = this.b_actUgyirat_targya;
                    ERow["irat_targya"] = this.b_actUgyirat_targya;
                }

                if ((this.b_actUserNev = actImpRow["erkezteto_iktato_nev"].ToString().Trim()) != "")
                {
                    // The registering user is written to two columns. The name is passed as both
                    // full name and login to the user helper.
                    this.b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                    ERow["erkezteto_user_id"] = this.b_actUserId;
                    ERow["iktato"] = this.b_actUserId;
                }


                if ((this.b_actUserNev = actImpRow["birtoklo_user_nev"].ToString().Trim()) != "")
                {
                    ERow["birtoklo_user_id"] = this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                }



                if ((this.b_actUserNev = actImpRow["ugyintezo_user_nev"].ToString().Trim()) != "")
                {
                    ERow["ugyintezo_user_id"] = this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                }

                if ((this.b_actOsztalyNev = actImpRow["osztaly_nev"].ToString().Trim()) != "")
                {
                    ERow["osztaly_id"] = this.b_AddOrSelectOsztaly_BackGuidByOsztalyNev(this.b_actOsztalyNev);
                }

                // Location defaults to the value computed in SQL (1 or 4). The status checks below
                // run afterwards and can override it.
                ERow["win_irat_helye_id"] = actImpRow["win_irat_helye_id"];

                if (actImpRow["status"].ToString() == "Selejtezve")
                    ERow["win_irat_helye_id"] = 13;     // Selejtezett

                if (actImpRow["status"].ToString() == "Törölt")
                    ERow["storno"] = 1;     // Storno

                // A date is written only when the conversion does not return DBNull, so an empty
                // or unconvertible source date leaves the column at its default.
                if ((this.b_tmpObj1 = C.convertDateTimeForSqlRetObject(actImpRow["beerkezes_idopontja"])) != System.DBNull.Value)
                    ERow["beerkezes_idopontja"] = this.b_tmpObj1;           //Date


                if ((this.b_tmpObj1 = C.convertDateTimeForSqlRetObject(actImpRow["iktatas_idopontja"])) != System.DBNull.Value)
                    ERow["iktatas_idopontja"] = this.b_tmpObj1;              //DateTime


                if ((this.b_tmpObj1 = C.convertDateTimeForSqlRetObject(actImpRow["elintezes_idopontja"])) != System.DBNull.Value)
                    ERow["elintezes_idopontja"] = this.b_tmpObj1;            //Date

                // irattarba_vetel_idopontja has a source column only in the space-named template.
                // For underscore-named years it is selected as NULL.
                if ((this.b_tmpObj1 = C.convertDateTimeForSqlRetObject(actImpRow["irattarba_vetel_idopontja"])) != System.DBNull.Value)
                    ERow["irattarba_vetel_idopontja"] = this.b_tmpObj1;            //Date

                // Both values are copied as the SQL CASE produced them: lezarva is 0 or 1, and
                // hatarido_napok is 30, 15 or NULL.
                ERow["lezarva"] = actImpRow["lezarva"];       //SqlByte
                ERow["hatarido_napok"] = actImpRow["hatarido_napok"];  //Short




                // A sender name gets its own address book entry with only the name filled in.
                if ((this.b_actKuldoNev = actImpRow["kuldo_adatai_nev"].ToString().Trim()) != "")
                {
                    ERow["kuldo_adatai_cimjegyzek_id"] = this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all,
                            this.b_actKuldoNev,
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "");
                    ERow["kuldo_adatai_nev"] = this.b_actKuldoNev;
                }

                ERow["kuldo_iktatoszama"] = actImpRow["kuldo_iktatoszama"];



                // Delivery mode and document type are stored as master-data ids under the
                // categories "Beérkezés módja" and "Irat típusa".
                if ((this.b_tmpStr1 = actImpRow["beerkezes_modja_nev"].ToString().Trim()) != "")
                {
                    ERow["beerkezes_modja_id"] = this.baseAddOrSelect_TORZSADAT_AND_BackGuid("Beérkezés módja", this.b_tmpStr1);
                }



                if ((this.b_tmpStr1 = actImpRow["irat_tipusa_nev"].ToString().Trim()) != "")
                {
                    ERow["irat_tipusa_id"] = this.baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", this.b_tmpStr1);
                }

                // Fills the filing-plan and sector ids, or the barcode column, from irattari_jel.
                setIrattariAgazati(actImpRow, ERow);

                // The earlier document's number is only copied as text here; any linking by this
                // number happens after import.
                if ((this.b_eloiratIktatoszamStr = actImpRow["eloirat_iktatoszam"].ToString().Trim()) != "")
                {
                    ERow["eloirat_iktatoszam"] = this.b_eloiratIktatoszamStr;
                }

                ///////////            2. LEPÉS :  AA ADATLAP DOLGOK FELVITELE.
                if ((int)actImpRow["isAAdatlap"] == 1)
                {
                    // The A-sheet takes the new irat id, the filing mark and the seven K columns
                    // (aliased a2 to a8). It is written only when K1 is not empty, as computed by
                    // the SQL CASE.
                    this.b_Add_AAdatlap(b_actIrat_id, actImpRow["irattari_jel"].ToString(), new object[] { actImpRow["a2"], actImpRow["a3"], actImpRow["a4"], actImpRow["a5"], actImpRow["a6"], actImpRow["a7"], actImpRow["a8"] });
                }



                this.TabEiktat_iratok.Rows.Add(ERow);



                // After every 5000 accepted rows, the lookup tables and the current irat block are
                // saved. The message shows total rows and 5000 times the blocks saved before this
                // one; on the first save that is rowNum/0.
                if (this.b_sz > 4999)
                {
                    this.baseWriteStatusz("5000 irat mentése (" + rowNum + "/" + (5000 * blokkSzamlalo) + ")");
                    this.baseWriteStatusz("Hibás,nem át vett sorok száma eddig:" + ERRRowsNum.ToString());

                    // These tables are saved before iratok, because the new irat rows carry ids
                    // taken from them.
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("osztalyok");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("a_adatlapok_win");

                    this.baseADDEiktatTable("iratok"); // csak ez lett id tólti fel a map tábla miatt

                    this.b_sz = 0;
                    blokkSzamlalo++;

                    // Counted after the save but before the table is replaced, so this shows the
                    // size of the block just written.
                    this.baseWriteStatusz("Importált irat szám jelenleg:" + this.TabEiktat_iratok.Rows.Count.ToString());



                    // Replaces the saved table with an empty one of the same schema, and the field
                    // is re-read so the next rows go into the new table.
                    this.DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                    this.TabEiktat_iratok = (System.Data.DataTable)this.DBeiktat.mySet.Tables["iratok"];
                }
            }

            // Saves whatever the last partial block left; with fewer than 5000 accepted rows this
            // is the only save.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("a_adatlapok_win");

            this.baseADDEiktatTable("iratok"); // csak ez lett id tólti fel a map tábla miatt

            return true;
        }

        /// <summary>
        /// Sets b_actEv, b_actFoszam and b_actAlszam from the row and rejects it if any one fails
        /// to convert or is below 1. Checks stop at the first failure, so earlier fields may
        /// already hold this row's values.
        /// </summary>
        bool chkAndSetAlapKriteriumok(System.Data.DataRow actImpRow)
        {
            try
            {
                // Convert.ToInt32 throws on DBNull or non-numeric text, so a row with an empty
                // year is rejected here.
                this.b_actEv = Convert.ToInt32(actImpRow["ikt_ev"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }

            // Zero or negative years are rejected too, so valid numbers start at 1.
            if (b_actEv < 1)
            {
                ERRRowsNum++;
                return false;
            }

            try
            {
                this.b_actFoszam = Convert.ToInt32(actImpRow["foszam"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }

            if (b_actFoszam < 1)
            {
                ERRRowsNum++;
                return false;
            }

            try
            {
                // Null sub numbers are already filtered by the query; this still guards text that
                // does not parse.
                this.b_actAlszam = Convert.ToInt32(actImpRow["alszam"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }

            if (b_actAlszam < 1)
            {
                ERRRowsNum++;
                return false;
            }

            return true; // ok
        }

        /// <summary>Az Irattáriés agazati adatokat megmondo rész kilakítása, mjert honnan hová történleg...</summary>
        void setIrattariAgazati(DataRow actImpRow, DataRow EiktatRow)
        {
            // Cleared for each row, so the barcode test at the end only reacts to this row's
            // lookup.
            b_irattari_id = System.Guid.Empty;
            if (!actImpRow.IsNull("irattari_jel"))
            {
                // A mark of 4 or more characters is always looked up. A 3-character mark is looked
                // up only for years up to 2009, and shorter marks never are.
                if (actImpRow["irattari_jel"].ToString().Length >= 4 ||
                    (actImpRow["irattari_jel"].ToString().Length == 3 && Int16.Parse(actImpRow["ikt_ev"].ToString()) <= 2009))
                {
                    // Years after 2009 use the first 4 characters plus the year, and earlier years
                    // the first 3. For example, "1234/a" in 2011 sends "1234" and "2011", while
                    // "123" in 2008 sends "123".
                    if (Int16.Parse(actImpRow["ikt_ev"].ToString()) > 2009)
                    {
                        b_getAgazatiIrattiGuidFromIrattariJel(actImpRow["irattari_jel"].ToString().Substring(0, 4), actImpRow["ikt_ev"].ToString());
                    }
                    else
                    {
                        b_getAgazatiIrattiGuidFromIrattariJel(actImpRow["irattari_jel"].ToString().Substring(0, 3));
                    }

                    if (b_irattari_id != System.Guid.Empty)
                    {
                        EiktatRow["irattari_tetel_id"] = b_irattari_id;
                    }

                    if (b_agazati_id != System.Guid.Empty)
                    {
                        EiktatRow["agazati_besorolas_id"] = b_agazati_id;
                    }
                }
            }

            // When a mark exists but gives no filing-plan id, for example "123" in 2011 or a mark
            // under 3 characters, the raw mark text goes into vonalkod instead.
            if (!actImpRow.IsNull("irattari_jel"))
                if (b_irattari_id == System.Guid.Empty)
                {
                    EiktatRow["vonalkod"] = actImpRow["irattari_jel"].ToString();
                }
        }
    }
}
