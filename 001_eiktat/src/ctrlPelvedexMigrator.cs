/*
 * Copies records from a source SQL Server database, reached through the connection string typed
 * into txtBackupFile, into the e-iktat tables held by the ctrlBaseMigrator base class. DO_CONVERT
 * drives the run: it loads the base tables, opens DBimport, reads the source tables into
 * DBimport.mySet, then fills the institution row, departments and users, and only then the
 * documents, which look up those users by full name. The V1/V2 radio buttons set VER, which picks
 * the source column names for predecessor references when the main query is built.
 * getEiktat_IrattariAndAgazatiFromImp_Ugykorszam hands its results back through the
 * actIrattariGuid and actAgazatiGuid fields, and the document loop reads them right after the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace e_iktat
{
    public partial class ctrlPelvedexMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Maps each source department Azonosito to the id of its e-iktat department row.
        /// importOsztalyok clears and refills it on every run, and Dictionary.Add throws an
        /// ArgumentException if the source holds the same Azonosito twice.
        /// </summary>
        Dictionary<String, Guid> dictOsztalyIdsThis = new Dictionary<String, Guid>();
        /// <summary>
        /// Read only when loadImportTables builds the document query, so the radio button choice
        /// must be made before the conversion starts.
        /// </summary>
        ve VER = ve.v1;
        enum ve { v1 = 0, v2 = 1 }
        DataTable TabImpIRATOK;
        /// <summary>
        /// Results of getEiktat_IrattariAndAgazatiFromImp_Ugykorszam, where Guid.Empty means no
        /// match; they are valid only right after that call.
        /// </summary>
        Guid actIrattariGuid;
        Guid actAgazatiGuid;

        public ctrlPelvedexMigrator()
            : base()
        {
            InitializeComponent();
        }
        private void ctrlPelvedexMigrator_Load(object sender, EventArgs e)
        {
             // Only a default; the user can edit the text before starting, and connectImportDB
             // uses whatever the box holds at that moment.
             txtBackupFile.Text = "Data Source=.\\MSSQLSERVER01;Initial Catalog=Pelvedexiktato;Integrated Security=True;Connect Timeout=20;";
            ctrlHelpViewer1.ACT_StartLabel = "#25";
            ctrlHelpViewer1.ACT_EndLabel = "#-25";
            // The start and end labels must be set before SET_HELP so that the help viewer shows
            // the section between them.
            ctrlHelpViewer1.SET_HELP();
            // rbV1 is already checked in the designer, so this keeps VER in step with the radio
            // buttons after loading.
            VER = ve.v1;
        }
        /// <summary>
        /// The conversion starts through this override; the btnStart_Click handler wired in the
        /// designer has an empty body.
        /// </summary>
        public override void baseBtnStart_Click(Object sender, EventArgs e)
        {
            DO_CONVERT();
        }
        private void btnStart_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds DynmyDB from the connection string and creates its data set. Any exception thrown
        /// by either step is reported in the status list with a prompt to edit the connection
        /// string, and false is returned so DO_CONVERT stops.
        /// </summary>
        private bool connectImportDB()
        {
            try
            {
                DBimport = new DynmyDB(txtBackupFile.Text, false);
                DBimport.mySetCreate();
                baseWriteStatusz("Kapcsolódás rendben!");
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
        /// The steps run in dependency order: departments and users have to exist before the
        /// document loop, because getActuser searches TabEiktat_users for each row. Predecessor
        /// fields and registration counters are filled only after all documents have been saved.
        /// </summary>
        private void DO_CONVERT()
        {
            Program.MSG_Start();
            baseWriteStatusz("START Pelvedex "+VER.ToString());
            // iratbetoltesis is cleared while the base tables load and is set only afterwards, for
            // the import steps that follow.
            iratbetoltesis = false;
            baseINIT_and_load_eiktat();

            iratbetoltesis = true;
            // A failed connection returns at once, while a failed table load first calls
            // baseDoFinish(false).
            if (!connectImportDB()) { return; }
            if (!loadImportTables()) { baseDoFinish(false); return; }

            importAlapadatok();
            importOsztalyok();
            importUsers();

            import_IRATOK_Ugyfelek_Torzsadatok();
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            b_ErkeztetesiSazmlaloKitolteseCitiesben();
            baseDoFinish(true);
            C.msg("KONVERTÁLÁS SIKERES! A főszám mezők beállításához az (update mind) SQL parancsot le kell futtani !!!");
            Program.MSG_Stop();
        }
        /// <summary>
        /// Reads every source table the later steps need into DBimport.mySet. The optional year
        /// range only narrows the main document query. Only values that int.TryParse accepts reach
        /// the SQL, so "2015" and "2018" add " AND IK_FEJ_FOSZAMOS.Iktatoszam_eve&gt;= 2015 AND
        /// IK_FEJ_FOSZAMOS.Iktatoszam_eve&lt;= 2018", while "20x5" stops the load with a warning.
        /// An empty box adds no bound.
        /// </summary>
        private bool loadImportTables()
        {
            string sqlSz = "";
            int evtol, evig;
            if (textEvtol.Text != "")
            {
                if (!int.TryParse(textEvtol.Text.Trim(), out evtol)) { C.warningMsg("Hibás évszám: " + textEvtol.Text); return false; }
                sqlSz += " AND IK_FEJ_FOSZAMOS.Iktatoszam_eve>= " + evtol;
            }
            if (textEvig.Text != "")
            {
                if (!int.TryParse(textEvig.Text.Trim(), out evig)) { C.warningMsg("Hibás évszám: " + textEvig.Text); return false; }
                sqlSz += " AND IK_FEJ_FOSZAMOS.Iktatoszam_eve<= " + evig;
            }
            ProgressBarStatus.Minimum = 0;
            // Set to four steps, but only three increments follow before the bar goes back to
            // zero.
            ProgressBarStatus.Maximum = 4;
            ProgressBarStatus.Value = 0;

            try
            {
                baseWriteStatusz("import adatok beolvasása...");

                DBimport.mySetAddTable("select * from G_INTEZMENY", "G_INTEZMENY");
                ProgressBarStatus.Value++;
                DBimport.mySetAddTable("select * from IK_SZERVEZET", "IK_SZERVEZET");
                ProgressBarStatus.Value++;
                // importUsers builds users from this table, and getActuserByEloadoKod later
                // searches it by Kod and Osztaly.
                DBimport.mySetAddTable("select * from IK_ELOADOK order by Megnevezes ", "IK_ELOADOK"); //csak egyszer legyen betoltve ne minden osztalyhoz singialrton
    
                string sql = "";

                // One result row per document line. isnull turns missing parts into empty strings
                // before the pieces are joined with spaces, so both subject columns can hold
                // double spaces, which the document loop reduces later. Style 102 formats the
                // birth date as yyyy.mm.dd.
                sql = "SELECT IK_ELOADOK.Megnevezes AS [user_teljes_nev],IK_HOLVAN_SZOTAR.HOLVAN AS helye, IK_FEJ_FOSZAMOS.Mod_User,IK_FEJ_FOSZAMOS.Ikatasi_sav,IK_FEJ_FOSZAMOS.Iktatoszam_eve,IK_FEJ_FOSZAMOS.Iktatoszam,IK_FEJ_FOSZAMOS.Targy,isnull(IK_FEJ_FOSZAMOS.Kiegeszito_targy,'')+' '+isnull(IK_FEJ_FOSZAMOS.Anyja_neve,'')+' '+isnull(convert(varchar(10),IK_FEJ_FOSZAMOS.Szuletesi_datum,102),'')+' '+isnull(IK_FEJ_FOSZAMOS.Tartalek,'')+' ' as ugyirat_targya,IK_FEJ_FOSZAMOS.Nev,IK_FEJ_FOSZAMOS.Helyseg,IK_FEJ_FOSZAMOS.Iranyitoszam,IK_FEJ_FOSZAMOS.Ut_utca,IK_FEJ_FOSZAMOS.Hazszam,IK_FEJ_FOSZAMOS.Leanykori_nev, IK_FEJ_FOSZAMOS.Anyja_neve, IK_FEJ_FOSZAMOS.Ea_nak_vissza_hi,IK_FEJ_FOSZAMOS.selejtezes_datuma,IK_FEJ_FOSZAMOS.Hol_van_kod,IK_FEJ_FOSZAMOS.Hatarido_napban,IK_FEJ_FOSZAMOS.Hatarido_kezdonap,IK_FEJ_FOSZAMOS.Ugykorszam,IK_FEJ_FOSZAMOS.IR_TETEL_2010,IK_FEJ_FOSZAMOS.[Ugykorszam],IK_FEJ_FOSZAMOS.[rIrattari_jel],IK_FEJ_FOSZAMOS.[rIJ2],IK_FEJ_FOSZAMOS.[r_IJ3_Agazati_jel],IK_FEJ_FOSZAMOS.[Selejtezesi_jel],IK_FEJ_FOSZAMOS.[LEVELTARI_ATADAS],IK_SOR_FOSZAMOS.[Idegen_Iratszam] as kuldo_iktatoszama, IK_SOR_FOSZAMOS.ERK_AZON,IK_SOR_FOSZAMOS.ERK_EV,IK_SOR_FOSZAMOS.Alszam, IK_SOR_FOSZAMOS.Erkezett,IK_SOR_FOSZAMOS.Bekuldo_neve,IK_SOR_FOSZAMOS.kieg,IK_FEJ_FOSZAMOS.[Irattárba_helyezés_időpontja] as Irattarba,IK_SOR_FOSZAMOS.Iktatás_időpontja,isnull(IK_SOR_FOSZAMOS.[Bekuldo_neve],'')+' '+isnull(IK_SOR_FOSZAMOS.kieg,'')+' '+isnull(IK_SOR_FOSZAMOS.rendszam,'')+' '+isnull(IK_SOR_FOSZAMOS.helyrajzi_szam,'')+' ' as irat_targya,IK_SOR_FOSZAMOS.Mellekletek_db_szama,";
                     // The two source versions differ only in the names of the predecessor band,
                     // year and number columns. Both are aliased to elo_sav, elo_ev and
                     // elo_foszam, so the document loop reads the same names whichever version is
                     // chosen.
                     if (VER == ve.v1) { sql += "IK_FEJ_FOSZAMOS.Eloirat_savja as elo_sav, IK_FEJ_FOSZAMOS.Eloirat_eve as elo_ev, IK_FEJ_FOSZAMOS.Eloirat_szama as elo_foszam, "; }
                else if (VER == ve.v2) { sql += "IK_FEJ_FOSZAMOS.Előirat_Sáv as elo_sav, IK_FEJ_FOSZAMOS.Előirat_Év as elo_ev, IK_FEJ_FOSZAMOS.Előirat_Iktatoszam as elo_foszam, "; }
                    // The WHERE clause requires a non-null Alszam from the joined line table, so
                    // header rows without a matching line are left out. Ordering by year and
                    // number makes rows of the same file arrive together.
                    sql+= "IK_SOR_FOSZAMOS.KV_Elint_Irattar_dat from IK_FEJ_FOSZAMOS  left outer join  IK_SOR_FOSZAMOS on IK_FEJ_FOSZAMOS.Ikatasi_sav= IK_SOR_FOSZAMOS.[Iktatasi_sav] AND IK_FEJ_FOSZAMOS.Iktatoszam= IK_SOR_FOSZAMOS.Iktatoszam AND  IK_FEJ_FOSZAMOS.Iktatoszam_eve=IK_SOR_FOSZAMOS.Iktatas_eve  left outer JOIN IK_ELOADOK ON IK_ELOADOK.Szervezet = IK_SOR_FOSZAMOS.Szervezet AND IK_ELOADOK.Ev = IK_SOR_FOSZAMOS.Iktatas_eve AND IK_ELOADOK.Osztaly = IK_SOR_FOSZAMOS.O_k AND IK_ELOADOK.Kod = IK_SOR_FOSZAMOS.E_k left outer join IK_HOLVAN_SZOTAR ON IK_FEJ_FOSZAMOS.Hol_van_kod = IK_HOLVAN_SZOTAR.Sorszám where IK_FEJ_FOSZAMOS.iktatoszam is not null AND IK_SOR_FOSZAMOS.Alszam is not null " + sqlSz + " order by IK_FEJ_FOSZAMOS.Iktatoszam_eve, IK_SOR_FOSZAMOS.Iktatoszam ";
                    
                DBimport.mySetAddTable(sql, "impIRATOK");

                // Collection headers joined to their lines on number and year. No year filter is
                // appended to this query.
                sql = "SELECT * from IK_FEJ_GYUJTOSZAMOS left outer join  IK_SOR_GYUJTOSZAMOS on IK_FEJ_GYUJTOSZAMOS.Gyujtoszam = IK_SOR_GYUJTOSZAMOS.Gyujtoszam AND IK_FEJ_GYUJTOSZAMOS.Gyujtoszam_eve=IK_SOR_GYUJTOSZAMOS.Eve where IK_FEJ_GYUJTOSZAMOS.Gyujtoszam is not null AND IK_SOR_GYUJTOSZAMOS.Alszam is not null  order by IK_FEJ_GYUJTOSZAMOS.Gyujtoszam_eve, IK_FEJ_GYUJTOSZAMOS.Gyujtoszam ";
                DBimport.mySetAddTable(sql, "impGujtok");
          

                ProgressBarStatus.Value++;
                baseWriteStatusz("import adatok beolvasva");
                ProgressBarStatus.Value = 0;
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                C.warningMsg("Import adatbázis kompatibilitási hiba(sql):" + ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                C.warningMsg("Import adatbázis kompatibilitási hiba:" + ex.Message);
                return false;
            }

        }
        /// <summary>
        /// Copies the first G_INTEZMENY row into the first cities row and saves it. An empty source
        /// table only writes a status line. TabEiktat_cities must already hold a row, because
        /// Rows[0] throws on an empty table.
        /// </summary>
        private void importAlapadatok()
        {
            if (DBimport.mySet.Tables["G_INTEZMENY"].Rows.Count == 0)
            {
                baseWriteStatusz("Nincsenek alapadatok!");
                return;
            }
            DataRow importRow = DBimport.mySet.Tables["G_INTEZMENY"].Rows[0];
            DataRow eiktatRow = TabEiktat_cities.Rows[0];

            eiktatRow.BeginEdit();
            // Joins the address parts with single spaces and keeps a trailing space, for example
            // "1234 Town Street 5 ".
            eiktatRow["address"] = importRow["Irszam"].ToString() + " " + importRow["Varos"].ToString() + " " + importRow["Utca"].ToString() + " " + importRow["Hazszam"].ToString() + " ";
            eiktatRow["szervezet_neve"] = importRow["Intezmenynev"].ToString();
            eiktatRow["phone"] = importRow["Telefon_1"].ToString();
            eiktatRow["fax"] = importRow["Fax"].ToString();
            eiktatRow["csatoltkiterjesztesek"] = importRow["Varos"].ToString();

            eiktatRow.EndEdit();
            baseSaveOrUpdateEiktatTable("cities");
        }
        /// <summary>
        /// Matches departments by exact name. A name already present reuses the existing id, and a
        /// missing one gets a new row with a fresh Guid and b_city_id. Both cases record the source
        /// Azonosito in dictOsztalyIdsThis.
        /// </summary>
        private void importOsztalyok()
        {
            DataTable importTabla = DBimport.mySet.Tables["IK_SZERVEZET"];
            String s = "";

            dictOsztalyIdsThis.Clear();
            baseWriteStatusz("Osztályok importálása(" + importTabla.Rows.Count + ") ...");
            foreach (DataRow r in importTabla.Rows)
            {
                s = r["Megnevezes"].ToString();
                // Single quotes are doubled for the DataTable filter syntax, so a name like O'Neil
                // becomes O''Neil; without this the Select call would throw.
                DataRow[] tabRows = TabEiktat_osztalyok.Select("name='" + s.Replace("'", "''") + "'");
                if (tabRows.Length == 0)
                {
                    Guid actIdEiktat = Guid.NewGuid();
                    dictOsztalyIdsThis.Add(r["Azonosito"].ToString(), actIdEiktat);

                    DataRow dr = TabEiktat_osztalyok.NewRow();
                    dr["id"] = actIdEiktat;
                    dr["city_id"] = b_city_id;
                    dr["name"] = r["Megnevezes"];
                    TabEiktat_osztalyok.Rows.Add(dr);
                }
                if (tabRows.Length != 0)
                {
                    dictOsztalyIdsThis.Add(r["Azonosito"].ToString(), (Guid)tabRows[0]["id"]);
                }
            }
            // Saved in one call after the loop, so a failure part way through the loop leaves no
            // departments written.
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseWriteStatusz("Osztályok importálva");
        }
        private void importUsers()
        {
            DataTable importTabla = DBimport.mySet.Tables["IK_ELOADOK"];
            String s = "";
            int userid = 0;
            baseWriteStatusz("Felhasználók importálása(" + importTabla.Rows.Count + ") ...");

            foreach (DataRow r in importTabla.Rows)
            {
                // Staff without a name are skipped, and existing users are matched by full name.
                // New logins are numbered from 1 in each run, and each new user gets a random
                // password, which the administrator resets, and is active.
                if (r.IsNull("Megnevezes")) { continue; }
                if (r["Megnevezes"].ToString() == "") { continue; }
                s = r["Megnevezes"].ToString();
                // A name already present in TabEiktat_users is left untouched, so running the
                // import twice adds no duplicate users.
                if (TabEiktat_users.Select("teljes_nev='" + s.Replace("'", "''") + "'").Length == 0)
                {
                    Guid userIdEiktat = Guid.NewGuid();

                    DataRow userRow = TabEiktat_users.NewRow();
                    userRow["id"] = userIdEiktat;
                    userRow["is_admin"] = false;
                    userRow["is_superadmin"] = 0;
                    userRow["szervezet_id"] = DBNull.Value;
                    userRow["city_id"] = b_city_id;
                    userRow["teljes_nev"] = s;
                    // The counter is local and counts only users added in this call. With three
                    // source names of which one already exists, the two new users get the logins
                    // user1 and user2.
                    userid++;
                    userRow["login_nev"] = "user" + userid;
                    userRow["passw"] = Guid.NewGuid().ToString();
                    userRow["aktiv"] = true;

                    TabEiktat_users.Rows.Add(userRow);
                }
            }
            baseSaveOrUpdateEiktatTable("users");
            baseWriteStatusz("Felhasználók importálva");
        }
        /// <summary>
        /// Returns at once. Clients are created inside the document loop through
        /// baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb.
        /// </summary>
        private void importUgyfelekKuldok()
        {
            return;
        }
        /// <summary>
        /// Reads the lowest and highest source year with doSQL in mode 2, which puts the result in
        /// eredmenyInt; a result of zero or less leaves the bound at 0. qmax - qmin must be at
        /// least 1, so years 2010 to 2018 pass to the base method, while a source holding only 2015
        /// returns false.
        /// </summary>
        private bool makeIktatokonyvek()
        {
            baseWriteStatusz("Iktatókönyvek létrehozása...");
            int qmin = 0;
            int qmax = 0;

            DBimport.doSQL("select min(Iktatoszam_eve) from IK_FEJ_FOSZAMOS", 2);
            if (DBimport.eredmenyInt > 0)
            { qmin = DBimport.eredmenyInt; }
            DBimport.doSQL("select max(Iktatoszam_eve) from IK_FEJ_FOSZAMOS", 2);
            if (DBimport.eredmenyInt > 0)
            { qmax = DBimport.eredmenyInt; }

            if ((qmax - qmin) < 1)
            {
                baseWriteStatusz("HIBA: nincsenek importálható iktatókönyvek!");
                return false;
            }
            baseMakeIktatokonyvekByEvszamAndKitoltDict(qmin, qmax);
            baseWriteStatusz("Iktatókönyvek létrehozása kész!");

            return true;
        }
        /// <summary>
        /// Creates one e-iktat book for each collection number that has rows in impGujtok, for each
        /// year in the clamped range. Each new book is linked to the current user with registration
        /// rights, and both tables are saved at the end.
        /// </summary>
        private void makeGyujtokonyvek()
        {
            baseWriteStatusz("Gyűjtőkönyvek létrehozása...");
            int qmin = 0; int qmax = 0;
            int rminev = 1980; int rmaxev = 2020;


            DBimport.doSQL("select min(Gyujtoszam_eve) from IK_FEJ_GYUJTOSZAMOS", 2);
            if (DBimport.eredmenyInt > 0)
            { qmin = DBimport.eredmenyInt; }

            if(textEvtol.Text!=""){  rminev+=Convert.ToInt32(textEvtol.Text);}
            if(textEvig.Text!=""){  rmaxev+=Convert.ToInt32(textEvig.Text);}

            // Clamps the start year into the rminev to rmaxev window; with the default window a
            // source minimum of 1975 becomes 1980. qmax is not clamped.
            if (qmin < rminev) { qmin = rminev; }
            DBimport.doSQL("select max(Gyujtoszam_eve) from IK_FEJ_GYUJTOSZAMOS", 2);
            if (DBimport.eredmenyInt > 0)
            { qmax = DBimport.eredmenyInt; }
            if (qmin > rmaxev) { qmin = rmaxev; }

            // Fewer than two distinct years returns before anything is added or saved.
            if ((qmax - qmin) < 1) { return;/*nincsennek gyujto sorok*/  }
            int sorszam = 0;
            int minfoszam = 0; int maxfoszam = 0;
            int actEv;
            DataTable DTimpGujtok = DBimport.mySet.Tables["impGujtok"];
            for (int i = qmin; i <= qmax; i++)
            {
                minfoszam = maxfoszam = 0;
                DBimport.doSQL("select min(Gyujtoszam) from IK_FEJ_GYUJTOSZAMOS WHERE Gyujtoszam_eve=" + i, 2);
                if (DBimport.eredmenyInt > 0)
                { minfoszam = DBimport.eredmenyInt; }

                DBimport.doSQL("select max(Gyujtoszam) from IK_FEJ_GYUJTOSZAMOS WHERE Gyujtoszam_eve=" + i, 2);
                if (DBimport.eredmenyInt > 0)
                { maxfoszam = DBimport.eredmenyInt; }
                // A year whose smallest and largest collection numbers are equal, for example only
                // number 7, is skipped.
                if ((maxfoszam - minfoszam) < 1) { continue; }

                for (int j = minfoszam; j <= maxfoszam; j++)
                {
                 // Numbers in the range that have no rows in the source are gaps and are skipped.
                 // The first matching row supplies the book name.
                 DataRow[] a=DTimpGujtok.Select("Gyujtoszam_eve="+i +" AND Gyujtoszam="+j);
                 if (a.Length == 0)
                 {
                    continue;
               }
               Guid actId = Guid.NewGuid();
               DataRow r = TabEiktat_iktatokonyvek.NewRow();
               r["id"] = actId;
               r["city_id"] = b_city_id;
               actEv = i;
               r["ev"] = actEv;
               // sorszam keeps counting across years, so the books are numbered 1, 2, 3 and so on
               // through the whole run.
               sorszam++;
               r["sorszam"] = sorszam;
               r["nev"] = a[0]["Gyujto_Megnevezes"].ToString(); ;
               r["egyedi_azon"] = "GY-" + actEv;
               r["kezdosorszam"] = 0;
               r["maxsorszam"] = 0;
               // Only a book whose year equals thisYear is marked active.
               if(actEv==thisYear)
               { r["aktiv"] = true; }
               else{ r["aktiv"] =false;}
               r["aktualis_foszam"] = j;
               r["gyuito"] = false;
               r["hatosagi_statba"] = true;
               TabEiktat_iktatokonyvek.Rows.Add(r);

               DataRow r1 = TabEiktat_users_to_iktatokonyvek.NewRow();
               r1["user_id"] = Program.g_Settings.actUser_id;
               r1["iktatokonyv_id"] = actId;
               r1["iktato_jog"] = true;
               TabEiktat_users_to_iktatokonyvek.Rows.Add(r1);
              }
            }
            // Books are saved before their user links, because each link row refers to a book id.
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");

            baseWriteStatusz("Gyűjtőkönyvek létrehozása kész!");
        }


        /// <summary>
        /// Turns each source line into a new TabEiktat_iratok row. For each row it finds the user
        /// by full name, finds or creates the book for the year and band, builds the registration
        /// number, converts dates, adds the client and sets the location and classification. Dates
        /// are copied only when C.convertDateTimeForSqlRetObject does not return DBNull.
        /// </summary>
        private void import_IRATOK_Ugyfelek_Torzsadatok()
        {
            ///Importtabla Read ebbol lesz Write-olva az eiktat
            DataTable DTimpIRATOK = DBimport.mySet.Tables["impIRATOK"];
            ///write eiktat adatbazis
     
            baseWriteStatusz("Iratok,cimjegyzék,törzsadatok importálása ÖSSZ:(" + DTimpIRATOK.Rows.Count + " db) ...");
            ProgressBarStatus.Minimum = 0;
            ProgressBarStatus.Maximum = DTimpIRATOK.Rows.Count;
            ProgressBarStatus.Value = 0;
            int alszam, foszam;
            Guid actId;
            Guid actUserId = Guid.Empty;
            int db = 0;
            // b_sz counts every document added in this run and is shown in the status messages; db
            // counts only the current batch.
            b_sz = 0;
            String szHolvan ="";

            foreach (DataRow r in DTimpIRATOK.Rows)//impirat table rows ->Eiktatra ez kerul odahuzasra talalat alapjan egy sor
            {
                    ProgressBarStatus.Value++;
                    actId = Guid.NewGuid();
                    if (!r.IsNull("user_teljes_nev"))
                    { actUserId = getActuser(r["user_teljes_nev"].ToString()); }
                    else { actUserId = Guid.Empty; }

                    DataRow eiktatRow = TabEiktat_iratok.NewRow();


                    eiktatRow["id"] = actId;
                    eiktatRow["city_id"] = b_city_id;

                 

                    b_actEv = Convert.ToInt32(r["Iktatoszam_eve"]);
                    // The direct cast requires Iktatoszam to arrive as an int. A failing Alszam
                    // conversion is swallowed and leaves 0.
                    foszam = (Int32)r["Iktatoszam"];
                    eiktatRow["foszam"] = foszam;

                    alszam = 0;
                    try
                    {
                        alszam = Convert.ToInt32(r["Alszam"]);
                        
                    }
                    catch { }
                    eiktatRow["alszam"] = alszam;
                b_egyedi_azon = r["Ikatasi_sav"].ToString();

                // Year 2015 and band "A" give the book name "Iktatókönyv 2015-A", with "A" also
                // used as its unique identifier.
                b_actIktatokonyv_id=b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon(
                    "Iktatókönyv " + b_actEv+"-"+b_egyedi_azon,
                    b_egyedi_azon,
                    b_actEv
                    );

                 eiktatRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                    eiktatRow["iktatoszam"] =
                        CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon(b_actEv, foszam, alszam, b_egyedi_azon);

                    // If no user matches the name, the four user columns keep the new row's
                    // default values.
                    if (actUserId != Guid.Empty)
                    {
                        eiktatRow["erkezteto_user_id"] = actUserId;
                        eiktatRow["iktato"] = actUserId;
                        eiktatRow["birtoklo_user_id"] = actUserId;
                        eiktatRow["ugyintezo_user_id"] = actUserId;
                        
                    }
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["Erkezett"])) != DBNull.Value) { eiktatRow["beerkezes_idopontja"] = b_tmpObj1; }

                    eiktatRow["kezbesites_prioritasa"] = true;
                    // The received identifier is built only for a four-character year: ERK_AZON
                    // "123" with ERK_EV "2016" gives "123/2016", while ERK_EV "16" sets nothing.
                    if (r["ERK_EV"].ToString().Trim().Length == 4)
                    { eiktatRow["erkeztetesi_azonosito"] = r["ERK_AZON"].ToString().Trim()+"/"+ r["ERK_EV"].ToString().Trim(); }

                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["Irattarba"])) != DBNull.Value) { eiktatRow["irattarba_vetel_idopontja"] = b_tmpObj1; }
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["Iktatás_időpontja"])) != DBNull.Value) { eiktatRow["iktatas_idopontja"] = b_tmpObj1; }
                    eiktatRow["iktatas_statusza"] = 1;
                    // Replace makes a single pass, so three spaces become two, not one.
                    eiktatRow["ugyirat_targya"] = r["ugyirat_targya"].ToString().Replace("  ", " ");
                    eiktatRow["irat_targya"] = r["irat_targya"].ToString().Replace("  ", " ");
                    eiktatRow["kuldo_iktatoszama"] = r["kuldo_iktatoszama"];
                    
                    eiktatRow["mellekletek_szama"] = r["Mellekletek_db_szama"];
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["KV_Elint_Irattar_dat"])) != DBNull.Value) { eiktatRow["elintezes_idopontja"] = b_tmpObj1; }
                    eiktatRow["lezarva"] = true;

                    // The disposal date also sets location id 13.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["selejtezes_datuma"])) != DBNull.Value) { eiktatRow["win_irat_helye_id"] = 13; eiktatRow["selejtezes_idopontja"] =b_tmpObj1; }
                    eiktatRow["irat_iranya"] = 1;
                    ///Ugyfelek
                    if ((b_actUgyfelNev = r["Nev"].ToString().Trim()) != "")
                    {
                        eiktatRow["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                        ctrlBaseMigrator.cimjegyzekTipus.all, 
                        b_actUgyfelNev, 
                        r["Helyseg"].ToString(), 
                        r["Iranyitoszam"].ToString(),
                        r["Ut_utca"].ToString() + " " + r["Hazszam"].ToString(), "", "", "", "", "", "", "", "", "");
                    
                     eiktatRow["ugyfel_nev"] = r["Nev"].ToString();
                     eiktatRow["ugyfel_utca_hsz"] = r["Ut_utca"].ToString() + " " + r["Hazszam"].ToString();
                    }
                    // The location text decides storno and location: "Téves" gives storno with
                    // location 1, "Irattárban" gives location 4 only for the year in
                    // Program.g_Settings.actEv, and every other value or a null gives location 1.
                    if(!r.IsNull("helye")){
                    szHolvan = r["helye"].ToString();

                    if (szHolvan == "Téves")
                    {
                        eiktatRow["storno"] = true;
                        eiktatRow["win_irat_helye_id"] = 1;
                    }
                    else if(szHolvan=="Irattárban" && b_actEv==Program.g_Settings.actEv)
                    {
                        eiktatRow["storno"] = false;
                        eiktatRow["win_irat_helye_id"] = 4;
                    }
                    else
                    {
                        eiktatRow["storno"] = false;
                        eiktatRow["win_irat_helye_id"] = 1;
                    }
                    }
                    else
                    {
                        eiktatRow["storno"] = false;
                        eiktatRow["win_irat_helye_id"] = 1;
                    }
                    eiktatRow["irat_jellege"] = false;
                   
                    
                    // When Hol_van_kod is 1 and the return date is today or later, the document
                    // becomes location 5 with that deadline, its archive date is cleared and its
                    // settlement date is copied to ugyirat_atadva_datum. Past return dates leave
                    // the row unchanged.
                    if (!r.IsNull("Hol_van_kod") && Convert.ToInt32(r["Hol_van_kod"]) == 1)
                    {
                        if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["Ea_nak_vissza_hi"])) != DBNull.Value)
                        {
                            if (Convert.ToDateTime(b_tmpObj1) >= DateTime.Today)
                            {
                                eiktatRow["hatarido"] = b_tmpObj1;
                                eiktatRow["win_irat_helye_id"] = 5;
                                eiktatRow["irattarba_vetel_idopontja"] = DBNull.Value;
                                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(eiktatRow["elintezes_idopontja"])) != DBNull.Value)
                                {
                                    eiktatRow["ugyirat_atadva_datum"] = b_tmpObj1;
                                }
                            }
                        }
                    }
                    // The deadline is the start day moved forward by the number of days, so
                    // Hatarido_napban 30 gives the day 30 days after Hatarido_kezdonap.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["Hatarido_kezdonap"])) != DBNull.Value  && !r.IsNull("Hatarido_napban"))
                    {
                        Int32 napok = Convert.ToInt32(r["Hatarido_napban"]);
                        eiktatRow["hatarido_napok"] = napok;
                        eiktatRow["ugyintezesi_hatarido"] = Convert.ToDateTime(b_tmpObj1).AddDays(napok);
                    }

                    eiktatRow["is_gyujto_stilus"] = false;
                    // Classification lookups run in order, and each later match overwrites the
                    // earlier ones: first the pre-2010 Ugykorszam lookup, then the base lookup on
                    // the first four characters of IR_TETEL_2010, or on the first three of
                    // Ugykorszam when IR_TETEL_2010 is null.
                    if (!r.IsNull("Ugykorszam"))
                    {
                        getEiktat_IrattariAndAgazatiFromImp_Ugykorszam((int)r["Ugykorszam"]);

                        if (actAgazatiGuid != Guid.Empty) { eiktatRow["agazati_besorolas_id"] = actAgazatiGuid; }
                        if (actIrattariGuid != Guid.Empty) { eiktatRow["irattari_tetel_id"] = actIrattariGuid; }
                    }

                    // Reset for every row, so the check below sees only the result of this row's
                    // base lookup.
                    b_irattari_id = Guid.Empty;
                    if (!r.IsNull("IR_TETEL_2010"))
                    {
                        try
                        {
                            b_getAgazatiIrattiGuidFromIrattariJel(r["IR_TETEL_2010"].ToString().Substring(0, 4));
                            if (b_irattari_id != Guid.Empty) { eiktatRow["irattari_tetel_id"] = b_irattari_id; }
                            if (b_agazati_id != Guid.Empty) { eiktatRow["agazati_besorolas_id"] = b_agazati_id; }
                        }
                        catch { }
                    }
                    else if (!r.IsNull("Ugykorszam"))
                    {
                        try
                        {
                            // Ugykorszam 123 gives "123". A two-digit value such as 45 makes
                            // Substring throw, the exception is caught, and b_irattari_id stays
                            // empty.
                            b_getAgazatiIrattiGuidFromIrattariJel(r["Ugykorszam"].ToString().Substring(0, 3));
                            if (b_irattari_id != Guid.Empty) { eiktatRow["irattari_tetel_id"] = b_irattari_id; }
                            if (b_agazati_id != Guid.Empty) { eiktatRow["agazati_besorolas_id"] = b_agazati_id; }
                        }
                        catch { }
                    }
                    // With no classification found, the raw source codes are appended to the
                    // subject as " IR:" followed by the joined codes, plus "_" and the archive
                    // transfer value when that value is longer than one character.
                    if (b_irattari_id == Guid.Empty)
                    {
                        try
                        {
                            eiktatRow["ugyirat_targya"] = eiktatRow["ugyirat_targya"] + " IR:" + r["Ugykorszam"].ToString().Trim() + r["rIrattari_jel"].ToString().Trim() + r["rIJ2"].ToString().Trim() + r["r_IJ3_Agazati_jel"].ToString().Trim() + r["Selejtezesi_jel"].ToString().Trim();
                            if (r["LEVELTARI_ATADAS"].ToString().Trim().Length > 1) { eiktatRow["ugyirat_targya"] = eiktatRow["ugyirat_targya"] + "_" + r["LEVELTARI_ATADAS"].ToString().Trim(); }
                        }
                        catch { }
                    }

                    try
                    {
                        // A null elo_foszam makes the cast throw, the exception is caught, and no
                        // predecessor is set. Band "A-1", number 15 and year 2014 give
                        // "A1/15/2014".
                        if ((int)r["elo_foszam"] != 0)
                        {
                            eiktatRow["eloirat_iktatoszam"] = r["elo_sav"].ToString().Replace("-", "") + "/" + r["elo_foszam"].ToString() + "/" + r["elo_ev"].ToString();
                        }
                    }
                    catch { }

                    // A row that the table rejects is reported and skipped, and it is not counted.
                    try { TabEiktat_iratok.Rows.Add(eiktatRow); }
                    catch (Exception ex) { C.warningMsg(ex.Message); continue; }

                    db++;
                    b_sz++;
                    // Every 5000 rows the referenced tables are saved before iratok, so book,
                    // client and master-data rows exist before the documents that point to them.
                    // Clearing and accepting then empties the in-memory documents table for the
                    // next batch.
                    if (db > 4999)
                    {
                        db = 0;
                        baseWriteStatusz(db + ". 5000 db irat mentése....");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("iratok");
                        TabEiktat_iratok.Rows.Clear();
                        TabEiktat_iratok.AcceptChanges();
                        baseWriteStatusz("Importálva " + b_sz);
                    }
            }
            ProgressBarStatus.Value = 0;

            baseWriteStatusz("adatok mentése KÉREM VÁRJON!!!");
            // The final save uses the same order as the batch saves for the rows added since the
            // last batch.
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("iratok");

            baseWriteStatusz("Iratok,cimjegyzék,törzsadatok importálva!");


            // Removes the source document rows from the data set once they have been saved.
            DBimport.mySetDelTable("impIRATOK");
        }

        /// <summary>
        /// Imports collection-style documents from impGujtok. A row whose year, number or line
        /// cannot be converted, or whose book cannot be found, is skipped. The user is found
        /// through the source staff code and department, and the subject of each document comes
        /// from its book name.
        /// </summary>
        private void import_GYUJTOS_IRATOK()
        {
            DataTable DTimpGujtok = DBimport.mySet.Tables["impGujtok"];

            baseWriteStatusz("Gűjtős iratok,cimjegyzék,törzsadatok importálása (" + DTimpGujtok.Rows.Count + " db) ...");
            ProgressBarStatus.Minimum = 0;
            ProgressBarStatus.Maximum = DTimpGujtok.Rows.Count;
            ProgressBarStatus.Value = 0;
            int actalszam = 0;
            int db = 0;
            int actfoszam;
            int actEv;
            b_sz = 0;
            Guid actId ;
            DataRow gydr;
            Guid iktatokonyv= Guid.Empty;
            Guid actUserId = Guid.Empty;

            foreach (DataRow r in DTimpGujtok.Rows)
            {
                ProgressBarStatus.Value++;
                actId = Guid.NewGuid();


                if (!r.IsNull("Eloado_kod"))
                {
                    if ((int)r["Eloado_kod"] != 0)
                    { actUserId = getActuserByEloadoKod((int)r["Eloado_kod"], (int)r["Osztaly_kod"]); }
                    else { actUserId = Guid.Empty; }
                }
                else { actUserId = Guid.Empty; }
                
                DataRow eiktatRow = TabEiktat_iratok.NewRow();

                try
                {
                    actEv =Convert.ToInt32( r["Gyujtoszam_eve"]);
                    actfoszam =Convert.ToInt32( r["Gyujtoszam"]);
                    actalszam = Convert.ToInt32(r["Alszam"]);

                    iktatokonyv = getGyujtoIdByEvAndFoszam(actEv, actfoszam);
                    // When no book matches, Select returns an empty array and [0] throws; the
                    // catch then skips the row.
                    gydr = TabEiktat_iktatokonyvek.Select("id='" + iktatokonyv + "'")[0];
                }
                catch (Exception)
                {
                    continue;
                }

                eiktatRow["id"] = actId;
                eiktatRow["city_id"] = b_city_id;
                eiktatRow["iktatokonyv_id"] = iktatokonyv;
                eiktatRow["foszam"] = actfoszam;
                eiktatRow["alszam"] = actalszam;
                // Unlike the main loop, the number is built from the book id and the e-iktat
                // database connection.
                eiktatRow["iktatoszam"] = CEiktat.GENERATE_GyujtoIktatoszamFromGyujtoKonyvFoszamAlszam(iktatokonyv, actfoszam, actalszam, DBeiktat);

                if (actUserId != Guid.Empty)
                {
                    eiktatRow["erkezteto_user_id"] = actUserId;
                    eiktatRow["iktato"] = actUserId;
                    eiktatRow["birtoklo_user_id"] = actUserId;
                    eiktatRow["ugyintezo_user_id"] = actUserId;
                }

                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["Erkezett"])) != DBNull.Value) { eiktatRow["beerkezes_idopontja"] = r["Erkezett"]; }

                eiktatRow["kezbesites_prioritasa"] = true;
                eiktatRow["erkeztetesi_azonosito"] = "<Pelvedex gyüjtő import>";
                try
                {
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["Rogzites_datuma"])) != DBNull.Value) { eiktatRow["iktatas_idopontja"] = b_tmpObj1; }
                }
                catch { }
                try
                {
                    // Runs after the Rogzites_datuma step, so a valid Erkezett date replaces it as
                    // the registration time.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["Erkezett"])) != DBNull.Value) { eiktatRow["iktatas_idopontja"] = b_tmpObj1; }
                }
                catch { }
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["Elintezes_Irattarba"])) != DBNull.Value) { eiktatRow["elintezes_idopontja"] = b_tmpObj1; }
                eiktatRow["iktatas_statusza"] = 1;
                eiktatRow["ugyirat_targya"] =gydr["nev"];
                if (!r.IsNull("Targy"))
                { eiktatRow["irat_targya"] = r["Bekuldo_neve"].ToString() + "  " + r["Targy"].ToString() + "  " + r["Cim"].ToString(); }
                eiktatRow["mellekletek_szama"] = 0;
                eiktatRow["irat_iranya"] = 1;
                eiktatRow["storno"] = false;
                eiktatRow["lezarva"] = false;
                eiktatRow["irat_jellege"] = false;

                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["Hatarido_napban"])) != DBNull.Value)
                {
                    eiktatRow["hatarido_napok"] = b_tmpObj1;
                }

                // Marks the row as collection-style, while the main document loop sets false.
                eiktatRow["is_gyujto_stilus"] = true;

                TabEiktat_iratok.Rows.Add(eiktatRow);

                db++;
                b_sz++;
                // Every 5000 rows the master data, clients and documents are saved, in that order.
                if (db > 4999)
                {   
                    db = 0;
                    b_sz++;
                    baseWriteStatusz(b_sz+". 5000 db gyujtos irat mentése....");
                  
                 baseSaveOrUpdateEiktatTable("torzsadatok");
                baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("iratok");
                }
        
            }
            ProgressBarStatus.Value = 0;

            baseWriteStatusz("adatok mentése KÉREM VÁRJON!!!");
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("iratok");

            baseWriteStatusz("Gűjtős iratok,cimjegyzék,törzsadatok importálva!");
        }


        /// <summary>
        /// Returns the id of the first book with the given year and current number whose gyuito
        /// flag is true, or Guid.Empty when there is none.
        /// </summary>
        private Guid getGyujtoIdByEvAndFoszam(int actEv, int actfoszam)
        {
            DataRow[] ak = TabEiktat_iktatokonyvek.Select("ev=" + actEv + " AND aktualis_foszam=" + actfoszam + " AND gyuito='True'");
            if (ak.Length == 0) { return Guid.Empty; } else { return (Guid)ak[0]["id"]; }

        }
        /// <summary>
        /// Returns the id of the first user whose full name matches exactly, with quotes doubled
        /// for the filter, or Guid.Empty when there is none.
        /// </summary>
        private Guid getActuser(string userFullName)
        {
            DataRow[] badri = TabEiktat_users.Select("teljes_nev='" + userFullName.Replace("'", "''") + "'");
            if (badri.Length == 0) { return Guid.Empty; } else { return (Guid)badri[0]["id"]; }
        }
        /// <summary>
        /// Finds the source staff member by Kod and Osztaly, for example Kod=3 AND Osztaly=2, then
        /// the e-iktat user with the same full name. Any miss, including an empty name, gives
        /// Guid.Empty.
        /// </summary>
        private Guid getActuserByEloadoKod(int eloado_kod,int osztaly_kod)
        {
            DataRow[] ik_eload = DBimport.mySet.Tables["IK_ELOADOK"].Select("Kod=" + eloado_kod + " AND Osztaly=" + osztaly_kod);
            if (ik_eload.Length == 0) { return Guid.Empty; }
            if (ik_eload[0]["Megnevezes"].ToString() == "") { return Guid.Empty; }
            string s = ik_eload[0]["Megnevezes"].ToString();
            DataRow[] badri = TabEiktat_users.Select("teljes_nev='" + s.Replace("'", "''") + "'");
            if (badri.Length == 0) { return Guid.Empty; } else { return (Guid)badri[0]["id"]; }

        }
        private void getEiktat_IrattariAndAgazatiFromImp_Ugykorszam(int ugykorszam)
        {
            // Both results are cleared first, so values left over from the previous document never
            // carry over; an Ugykorszam of 0 stops here with both results empty.
            actIrattariGuid = actAgazatiGuid = Guid.Empty;
            if (ugykorszam == 0) { return; }
            // Only pre-2010 entries of the current city are searched. The first match gives the
            // records id, and its agazati_jel_id leads to the sector row in TabEiktat_torzsadatok.
            DataRow[] irrow = TabEiktat_irattari_tetelek.Select("ugykorszam=" + ugykorszam + " AND evszam<2010 AND city_id='" + b_city_id+"'");

            if (irrow.Length == 0) { return; }
            actIrattariGuid = (Guid)irrow[0]["id"];
            DataRow[] agrow = TabEiktat_torzsadatok.Select("id='" + irrow[0]["agazati_jel_id"] + "' AND city_id='" + b_city_id + "'");
            if (agrow.Length != 0) { actAgazatiGuid = (Guid)agrow[0]["id"]; }
        }

        /// <summary>
        /// Both radio buttons share this handler, which also runs for the button being unchecked;
        /// whichever button is checked afterwards sets VER.
        /// </summary>
        private void VER_CheckedChanged(object sender, EventArgs e)
        {
            if (rbV1.Checked) { VER= ve.v1; }
            if (rbV2.Checked) { VER= ve.v2; }
        }
    }

}
