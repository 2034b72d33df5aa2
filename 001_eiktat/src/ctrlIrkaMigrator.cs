/*
 * Copies registry records from an external SQL Server registry database into this program's
 * document tables, driven by one Start click on a user control. DO_CONVERT prepares the target
 * tables, connects to the import database with the connection string from the text box, rebuilds a
 * flattening view there and loads its rows, optionally limited to a year range. doALL then walks
 * those rows in order, skips repeats of the same year, prefix, main number and sub number, and
 * validates each row through chkAndSetAlapKriteriumok. Validation fills the shared base fields
 * b_actEv, b_actFoszam and b_actAlszam, so it must run before a target row is built from them.
 * Target rows and lookups accumulate in memory and are saved every 5000 documents and once more at
 * the end, before the clean-up steps run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace e_iktat
{
    /// <summary>
    /// Reuses the base migrator's status list, progress bar, connection text box and Start button,
    /// and adds the two year-limit text boxes.
    /// </summary>
    public class ctrlIrkaMigrator : e_iktat.ctrlBaseMigrator
    {
        string[,] kodtomb = new string[3, 1000];
        /// <summary>
        /// Rows read from the vIratok view of the import database, filled by doLoadImportTables and
        /// consumed only by doALL.
        /// </summary>
        System.Data.DataTable TabImpIRATOK;
        /// <summary>
        /// Count of rows rejected by chkAndSetAlapKriteriumok, reset at the start of doALL and
        /// shown in status messages.
        /// </summary>
        int ERRRowsNum;
        /// <summary>
        /// Number of loaded view rows, repeats included, used only in status texts.
        /// </summary>
        int rowNum;
        int kodtombmax;

        public ctrlIrkaMigrator()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Runs on the control's Load event, wired in InitializeComponent, so the defaults are in
        /// place before the user can press Start.
        /// </summary>
        private void ctrlWiktDorterixSoftMigrator_Load(object sender, EventArgs e)
        {
            // Pre-fills the import connection string; the box is editable, so the user can point
            // it at another server or catalog before starting.
            txtBackupFile.Text = @"Data Source=.\SQLEXPRESS;Initial Catalog=EFour_Business_Evnevan;Integrated Security=True;Connect Timeout=20;";
            ctrlHelpViewer1.ACT_StartLabel = "#31";
            ctrlHelpViewer1.ACT_EndLabel = "#-31";
            ctrlHelpViewer1.SET_HELP();
            // Set on Load, so the global setting already holds this value when DO_CONVERT runs.
            Program.g_Settings.actAlszamkepzes = 1; //Alaszámképzés automatikusan

        }

        /// <summary>
        /// The base class routes its Start button here; all work runs on the calling UI thread.
        /// </summary>
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        /// <summary>
        /// Runs the whole migration: target setup, import connection, view creation and loading,
        /// row import, then clean-up. A failed connection or load returns early, before any rows
        /// are imported.
        /// </summary>
        private void DO_CONVERT()
        {
            //---------------------
            Program.MSG_Start();
            //---------------------

            DBeiktat = new e_iktat.DynmyDB(Program.g_ConnectionString, false);
            // The target database object must exist before the base loader and the row import use
            // DBeiktat.
            DBeiktat.mySetCreate();
            baseDeleteQuestion();
            // The flag is false only while baseINIT_and_load_eiktat runs and is true for the
            // import that follows.
            iratbetoltesis = false;
            baseINIT_and_load_eiktat();
            iratbetoltesis = true;

            //---------------------
            // IMPORT DB létrehozása:
            if (!connectImportDB())
            {
                return;
            }
            //---------------------
            // IMPORT DB Táblák betöltése->    TabImportIRATOK
            if (!doLoadImportTables())
            {
                return;
            }
            //---------------------

            // Imortálás indítása
            if (!doALL())
            {
                baseWriteStatusz("KONVERTÁLÁS SIKERTELEN!");
            }

            //--------------------

            b_DeleteEmptyIktatokonyvek();

            // Runs after all batches are saved, so every imported document already holds its text
            // eloirat_iktatoszam from the view.
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();

            //--------------------
            C.detachAndDeleteAnyMSSQLDataBase(b_DBimportDBName, false);//IMPORT ADATBÁZIS törlése

            baseWriteStatusz("KONVERTÁLÁS SIKERES!");
            C.msg("KONVERTÁLÁS SIKERES!");
            //---------------------
            Program.MSG_Stop();
            //---------------------
        }

        /// <summary>
        /// Any exception from building the import database object or its data set is reported in
        /// the status list and turns into false, which makes DO_CONVERT stop.
        /// </summary>
        private bool connectImportDB()
        {
            try
            {
                DBimport = new e_iktat.DynmyDB(txtBackupFile.Text, false);
                DBimport.mySetCreate();

                baseWriteStatusz("Kapcsolódás rendben!");
                return true;
            }
            catch (Exception ex)
            {
                baseWriteStatusz("Import adatbázis megnyitási hiba:" + ex.Message);
                baseWriteStatusz("Írja át a connection stringet!");
                return false;
            }
        }


        /// <summary>
        /// Rebuilds the vIratok view in the import database, then loads it into TabImpIRATOK with
        /// the optional year filter and a fixed sort that doALL's repeat check depends on. Each
        /// failure is reported in the status list and returns false.
        /// </summary>
        private bool doLoadImportTables()
        {
            baseWriteStatusz("Import adatbázis adaitnak betöltése LEGYEN TÜRELEMMEL!!!...");

            string SQL;
            string SQLevtol;
            
            //----------------------
            try
            {
                // Drops an existing view first, so a second run does not fail on CREATE VIEW.
                SQL = "IF  EXISTS (SELECT * FROM sys.views WHERE object_id = OBJECT_ID(N'[dbo].[vIratok]')) BEGIN DROP VIEW [dbo].[vIratok] END";
                DBimport.doSQLBackErr(SQL);
                // The view yields one row per document and customer, so a document with two
                // customers appears twice. Every join is a LEFT OUTER JOIN, and each dtm_ValidTo
                // IS NULL test also passes when the joined row is missing, because its columns are
                // then NULL. The WHERE clause still requires a valid proposition and a non-null
                // sub number. eloirat_iktatoszam is built as marker/base/year, for example marker
                // A, base 12 and year 2015 give A/12/2015; under SQL Server's default null
                // handling it becomes NULL when any part is missing.
                SQL = "CREATE VIEW [dbo].[vIratok] AS SELECT " +
                   "              dbo.Proposition.int_RegistrationYear AS EV, dbo.Proposition.int_RegistrationBaseNumber AS foszam, dbo.PropositionDocument.int_RegistrationSubNumber AS alszam, " +
                   "                      dbo.Proposition.fri_StatusID AS StatusID, dbo.PropositionDeadline.dtm_ArrangementDeadline AS Hatarido, dbo.PropositionDeadline.dtm_CloseDate AS Elintezve, dbo.Users.vch_UserFullName AS Ugyintezo, " +
                   "                      dbo.Organization.vch_Name AS Szervezet, dbo.Proposition.vch_PropositionSubject AS Ugyirat_targya, dbo.RegistrationBook.vch_Name AS Ikt_neve, dbo.RegistrationBook.vch_RegistrationMarker AS Ikt_elotag, " +
                   "                      dbo.RegistrationBook.int_RegistrationYear AS Ikt_ev, dbo.PropositionDocument.dtm_RegistrationDate AS iktatas_idopontja, dbo.PropositionDocument.vch_ExternalRegistrationNumber AS kulsohivatkozas, " +
                   "                      dbo.PropositionDocument.int_ReceiveNumber AS erkeztetoszam, dbo.PropositionDocument.bit_IsElectronic AS elektronikus, dbo.PropositionDocumentCustomer.bit_IsSender AS bejovo, " +
                   "                      dbo.PropositionDocumentCustomer.vch_Name AS Bekuldo_cimzett_neve, dbo.PropositionDocumentCustomer.vch_StreetName AS Bekuldo_cimzett_utca, " +
                   "                      dbo.PropositionDocumentCustomer.vch_StreetNumber AS Bekuldo_cimzett_hazszam, dbo.PropositionDocumentCustomer.vch_Town AS Bekuldo_cimzett_telepules, " +
                   "                      dbo.PropositionDocumentCustomer.bit_PreferedCustomer AS csak_true_eseten_irni, dbo.Proposition.rid_PropositionID AS ID, dbo.Proposition.fri_PrecedentPropositionID AS eloirat_id, " +
                   "                      dbo.PropositionCategoryItem.int_Year AS irat_ev, dbo.PropositionCategory.vch_Name AS irat_nev, dbo.PropositionCategory.vch_SignOfCategory AS irattarijel, " +
                   "                      (RegistrationBook_1.vch_RegistrationMarker + '/' + CAST(Proposition_1.int_RegistrationBaseNumber AS varchar)+ '/' + CAST(Proposition_1.int_RegistrationYear AS varchar)) AS eloirat_iktatoszam,  " +
                   "                        dbo.Status.vch_Status AS Statusz_neve, dbo.PropositionDocument.int_AppendixCount AS Melléklet_szama,  " +
                   "                         Users_1.vch_UserFullName AS Erkezteto_neve, KeyItem_3.vch_KeyItemName AS Dokumentum_tipus, KeyItem_1.vch_KeyItemName AS Dokumentum_helye, KeyItem_2.vch_KeyValue AS BEKI,  " +
                   "                         dbo.KeyItem.vch_KeyItemName AS Erk_media, KeyItem_4.vch_KeyItemName AS Erk_mod, dbo.PropositionDocument.vch_Subject AS targya FROM  " +
                   "                   dbo.Proposition LEFT OUTER JOIN " +
                   "                        dbo.PropositionDocument ON dbo.PropositionDocument.fri_PropositionID = dbo.Proposition.rid_PropositionID LEFT OUTER JOIN " +
                   "                        dbo.PropositionDeadline ON dbo.PropositionDeadline.fri_PropositionID = dbo.Proposition.rid_PropositionID AND dbo.PropositionDeadline.dtm_ValidTo IS NULL AND dbo.PropositionDeadline.dtm_ValidFrom IS NOT NULL LEFT OUTER JOIN " +
                   "                        dbo.Users ON dbo.Proposition.fri_ClerkID = dbo.Users.rid_UsersID LEFT OUTER JOIN " +
                   "                        dbo.Organization ON dbo.Proposition.fri_OrganizationID = dbo.Organization.rid_OrganizationID LEFT OUTER JOIN " +
                   "                        dbo.Proposition AS Proposition_1 ON dbo.Proposition.fri_PrecedentPropositionID = Proposition_1.rid_PropositionID LEFT OUTER JOIN " +
                   "                        dbo.RegistrationBook AS RegistrationBook_1 ON Proposition_1.fri_RegistrationBookID = RegistrationBook_1.rid_RegistrationBookID LEFT OUTER JOIN " +
                   "                        dbo.RegistrationBook ON dbo.Proposition.fri_RegistrationBookID = dbo.RegistrationBook.rid_RegistrationBookID LEFT OUTER JOIN " +
                   "                        dbo.PropositionCategoryItem ON dbo.Proposition.fri_PropositionCategoryItemID = dbo.PropositionCategoryItem.rid_PropositionCategoryItemID LEFT OUTER JOIN " +
                   "                        dbo.PropositionCategory ON dbo.PropositionCategoryItem.fri_PropositionCategoryID = dbo.PropositionCategory.rid_PropositionCategoryID LEFT OUTER JOIN " +
                   "                        dbo.Status ON dbo.Proposition.fri_StatusID = dbo.Status.rid_StatusID LEFT OUTER JOIN " +
                   "                        dbo.KeyItem AS KeyItem_1 ON KeyItem_1.rid_KeyItemID = dbo.PropositionDocument.cde_PropositionDocumentPlace LEFT OUTER JOIN " +
                   "                        dbo.KeyItem AS KeyItem_2 ON KeyItem_2.rid_KeyItemID = dbo.PropositionDocument.cde_IncomingOrOutgoing LEFT OUTER JOIN " +
                   "                        dbo.KeyItem AS KeyItem_3 ON dbo.PropositionDocument.cde_DocumentType = KeyItem_3.rid_KeyItemID LEFT OUTER JOIN " +
                   "                        dbo.KeyItem              ON dbo.PropositionDocument.cde_ReceiveMedia = KeyItem.rid_KeyItemID LEFT OUTER JOIN " +
                   "                        dbo.KeyItem AS KeyItem_4 ON dbo.PropositionDocument.cde_ReceiveMode = KeyItem_4.rid_KeyItemID LEFT OUTER JOIN " +
                   "                        dbo.Users AS Users_1 ON dbo.PropositionDocument.fri_ReceiveUserID = Users_1.rid_UsersID LEFT OUTER JOIN " +
                   "                        dbo.PropositionDocumentCustomer ON dbo.PropositionDocument.rid_PropositionDocumentID = dbo.PropositionDocumentCustomer.fri_PropositionDocumentID WHERE " +
                   "       (dbo.Proposition.dtm_ValidTo IS NULL) AND(dbo.Proposition.dtm_ValidFrom IS NOT NULL) AND(dbo.RegistrationBook.dtm_ValidTo IS NULL) AND(dbo.Users.dtm_ValidTo IS NULL) AND(dbo.Organization.dtm_ValidTo IS NULL) " +
                   "                        AND(dbo.PropositionCategory.dtm_ValidTo IS NULL) AND(dbo.PropositionCategoryItem.dtm_ValidTo IS NULL) AND(dbo.PropositionDocument.int_RegistrationSubNumber IS NOT NULL) AND " +
                   "                     (dbo.PropositionDocument.dtm_ValidTo IS NULL) AND(dbo.PropositionDocumentCustomer.dtm_ValidTo IS NULL) AND(dbo.Status.dtm_ValidTo IS NULL) AND " +
                   "                  (Users_1.dtm_ValidTo IS NULL) AND(KeyItem_1.dtm_ValidTo IS NULL) AND(KeyItem_3.dtm_ValidTo IS NULL) AND(KeyItem_2.dtm_ValidTo IS NULL) AND(dbo.KeyItem.dtm_ValidTo IS NULL) AND              " +
                   "                  (KeyItem_4.dtm_ValidTo IS NULL) AND " +
                   " (RegistrationBook_1.dtm_ValidTo IS NULL) AND (Proposition_1.dtm_ValidTo IS NULL) ";
                DBimport.doSQLBackErr(SQL);

            }
            catch (Exception ex)
            {
                baseWriteStatusz("Hiba a import View létrehozásakor!");
                baseWriteStatusz("A konvertálást nem lehet végrehajtani!");
                C.warningMsg("Hiba:" + ex.Message);
                return false;
            }
            //--------------------------

            int evSzam;
               SQLevtol = "";
            // The emptiness test runs on the untrimmed text, so a box holding only spaces is not
            // skipped; it then fails TryParse and stops the conversion.
            if (textEvtol.Text!="")
            {
                if (!int.TryParse(textEvtol.Text.Trim(), out evSzam))
                {
                    baseWriteStatusz("Hibás évszám: " + textEvtol.Text);
                    baseWriteStatusz("A konvertálást nem lehet végrehajtani!");
                    return false;
                }
                // Only a parsed integer is appended, so the filter text holds digits only. With
                // 2010 in textEvtol and 2015 in textEvig the clause becomes AND ev>= 2010 AND ev<=
                // 2015; with both boxes empty every year is loaded.
                SQLevtol = " AND ev>= " + evSzam;
            }
            if (textEvig.Text!="")
            {
                if (!int.TryParse(textEvig.Text.Trim(), out evSzam))
                {
                    baseWriteStatusz("Hibás évszám: " + textEvig.Text);
                    baseWriteStatusz("A konvertálást nem lehet végrehajtani!");
                    return false;
                }
                SQLevtol = SQLevtol +  " AND ev<= " + evSzam;
            }
            SQL = " SELECT * FROM [dbo].[vIratok]";
            // Rows without a main number are dropped here, before doALL sees them.
            SQL = SQL + " WHERE foszam is not null " + SQLevtol;
            // The sort puts repeated rows of one document next to each other, which doALL's check
            // against the previous row requires. Sorting csak_true_eseten_irni DESC puts the
            // preferred customer's row first, so that is the row doALL keeps.
            SQL = SQL + " ORDER BY EV, ikt_elotag, foszam, alszam, csak_true_eseten_irni DESC";
            try
            {
                // The result lands in DBimport's data set under the name iratok, and the field
                // keeps a reference to that table.
                DBimport.mySetAddTable(SQL, "iratok");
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
        /// Converts each loaded view row into a new iratok row, adding or reusing registry books,
        /// address-book entries, users, departments and master-data items through base helpers.
        /// Rows are saved in batches of 5000 to keep the in-memory table small. In the shown code
        /// the only return is true.
        /// </summary>
        private bool doALL()
        {
            //üres Cella-soroknál hibás adatú sorok kiszűrése
            rowNum = TabImpIRATOK.Rows.Count;
            baseWriteStatusz("Iratok komplex importálása...(többszörös érték:" + rowNum + ")");
            ERRRowsNum = 0;
            // Number of batches already saved, used only in the progress message.
            int actRowIraNmb = 0;
            b_sz = 0;
            int actLastYear = 0;
            b_actEv = 0;
            // Starting at "0" means a first row whose four keys are all "0" counts as a repeat;
            // such a row would fail validation anyway, since numbers below 1 are rejected.
            string ev_old = "0", elotag_old = "0", foszam_old = "0", alszam_old = "0";
            string ev_new, elotag_new, foszam_new, alszam_new;
            //----------- 
            foreach (DataRow actIMPRow in TabImpIRATOK.Rows)
            {
                #region duplikált irat csk 1szer

                ev_new = actIMPRow["ev"].ToString();

                elotag_new = actIMPRow["ikt_elotag"].ToString(); ;

                foszam_new = actIMPRow["foszam"].ToString(); ;

                alszam_new = actIMPRow["alszam"].ToString(); ;

                // Only the previous row is compared, so repeats are caught only because the SELECT
                // sorts by the same four keys. Repeats are skipped before validation, so an
                // invalid document adds to ERRRowsNum only once.
                if (    (ev_old == ev_new) &&
                        (elotag_old == elotag_new) &&
                        (foszam_old == foszam_new) &&
                        (alszam_old == alszam_new)
                    )
                {//duplikált, nem importálunk
                    continue;
                }
                else
                {//nem duplikációs
                    ev_old = ev_new;
                    elotag_old = elotag_new;
                    foszam_old = foszam_new;
                    alszam_old = alszam_new;
                }
                #endregion
                //--------------
 
                if (!chkAndSetAlapKriteriumok(actIMPRow))
                {//nem sikerült beállítani a kötelezőket
                    baseWriteStatusz("Hibás irat sor eddigi hibás irat sorok száma:" + ERRRowsNum);
                    continue;
                }
                //--------------
 
                b_sz++;
                // Writes a status line each time the year changes; since rows are sorted by year,
                // that is once per year.
                if (actLastYear != b_actEv)
                {
                    actLastYear = b_actEv;
                    baseWriteStatusz(b_actEv + " évi iratok importálása...******");
                }
                //$$$$$$$$$$$$$$$$$$$$$$$$$$
                //ÚJ EIKTATÓ SOR LÉTREHOZÁSA:
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndOsztott(actIMPRow["ikt_neve"].ToString(), actIMPRow["ikt_elotag"].ToString(), b_actEv); //*****
                b_actIrat_id = Guid.NewGuid();
                DataRow EiktatRow = TabEiktat_iratok.NewRow();
                EiktatRow["id"] = b_actIrat_id;
                EiktatRow["city_id"] = b_city_id;
                //------------
                EiktatRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                EiktatRow["foszam"] = b_actFoszam;
                EiktatRow["alszam"] = b_actAlszam;
                //--------
                EiktatRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, DBeiktat);
                //---------
                if (actIMPRow["BEKI"].ToString() == "Bejövő")
                {
                    EiktatRow["irat_iranya"] = 1;
                }
                else
                {
                    EiktatRow["irat_iranya"] = 2;
                }
                //---------
                b_actUgyfelNev = actIMPRow["Bekuldo_cimzett_neve"].ToString().Trim();
                if (b_actUgyfelNev != "")
                {
                    EiktatRow["ugyfel_cimjegyzek_id"] =
                        baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all,
                        b_actUgyfelNev,
                        actIMPRow["Bekuldo_cimzett_telepules"].ToString(),
                        "",
                        actIMPRow["Bekuldo_cimzett_utca"].ToString(),
                        "","","","","","","","","","");
                    EiktatRow["ugyfel_nev"] = b_actUgyfelNev;
                    EiktatRow["ugyfel_utca_hsz"] = actIMPRow["Bekuldo_cimzett_utca"];
                    EiktatRow["kuldo_adatai_cimjegyzek_id"] = EiktatRow["ugyfel_cimjegyzek_id"];
                    EiktatRow["kuldo_adatai_nev"] = b_actUgyfelNev;
                }
                //--------------
                if ((int)EiktatRow["irat_iranya"] == 2 && !EiktatRow.IsNull("kuldo_adatai_cimjegyzek_id"))
                {//Kimenő
                    DataRow newCI;
                    newCI = TabEiktat_cimzettek.NewRow();

                    newCI["irat_id"] = EiktatRow["id"];
                    newCI["cimjegyzek_id"] = EiktatRow["kuldo_adatai_cimjegyzek_id"];

                    if (!EiktatRow.IsNull("kuldo_adatai_nev"))
                    {
                        newCI["nev"] = EiktatRow["kuldo_adatai_nev"];
                    }
                    if (!EiktatRow.IsNull("kuldo_adatai_iranyitoszam"))
                    {
                        newCI["iranyitoszam"] = EiktatRow["kuldo_adatai_iranyitoszam"];
                    }
                    if (!EiktatRow.IsNull("kuldo_adatai_telepules_id"))
                    {
                        newCI["telepules_id"] = EiktatRow["kuldo_adatai_telepules_id"];
                    }
                    if (!EiktatRow.IsNull("kuldo_adatai_utca_hsz"))
                    {
                        newCI["utca_hsz"] = EiktatRow["kuldo_adatai_utca_hsz"];
                    }

                    // The recipient row holds the new document's id, which is why the batch save
                    // writes cimzettek after iratok.
                    TabEiktat_cimzettek.Rows.Add(newCI);//KIMENŐ címzettet külön kell felvenni
                }

                //---------
                b_actUgyirat_targya = actIMPRow["Ugyirat_targya"].ToString().Trim();
                if (b_actUgyirat_targya != "")
                {
                    EiktatRow["ugyirat_targya"] = b_actUgyirat_targya;
                }
                //---------
                b_actUgyirat_targya = actIMPRow["targya"].ToString().Trim();
                if (b_actUgyirat_targya != "")
                {
                    EiktatRow["irat_targya"] = b_actUgyirat_targya;
                }
                //------------
                b_actUserNev = actIMPRow["Erkezteto_neve"].ToString().Trim();
                if (b_actUserNev != "")
                {
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");                   
                    EiktatRow["erkezteto_user_id"] = b_actUserId;
                    EiktatRow["iktato"] = b_actUserId;
                    
                }
                //--------
                b_actUserNev = actIMPRow["Erkezteto_neve"].ToString().Trim();
                if (b_actUserNev != "")
                {
                    EiktatRow["birtoklo_user_id"] = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                }
                //----------
                b_actUserNev = actIMPRow["Ugyintezo"].ToString().Trim();
                if (b_actUserNev != "")
                {
                    EiktatRow["ugyintezo_user_id"] = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                }
                //--------
                b_actOsztalyNev = actIMPRow["Szervezet"].ToString().Trim();
                if (b_actOsztalyNev != "")
                {
                    EiktatRow["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                }
                //------------
                EiktatRow["win_irat_helye_id"] = 4;//:"Ügyintézőnél"
                //------------
                b_tmpObj1 = C.convertDateTimeForSqlRetObject(actIMPRow["iktatas_idopontja"]);
                if (b_tmpObj1 != DBNull.Value)
                {
                    EiktatRow["beerkezes_idopontja"] = b_tmpObj1;

                    b_tmpObj1 = C.convertDateTimeForSqlRetObject(actIMPRow["iktatas_idopontja"]);
                }
                if (b_tmpObj1 != DBNull.Value)
                {
                    EiktatRow["iktatas_idopontja"] = b_tmpObj1;
                }
                //+++++++++++++
                b_tmpObj1 = C.convertDateTimeForSqlRetObject(actIMPRow["elintezve"]);
                if (b_tmpObj1 != DBNull.Value)
                {
                    EiktatRow["elintezes_idopontja"] = b_tmpObj1;
                }
                //-----------
                EiktatRow["lezarva"] = 1;
                //---------
                EiktatRow["kuldo_iktatoszama"] = actIMPRow["kulsohivatkozas"];
                //---------
                b_tmpStr1 = actIMPRow["Erk_mod"].ToString().Trim();
                if (b_tmpStr1 != "")
                {
                    // Each text value is looked up or added as a master-data item under the named
                    // category, and its id is stored.
                    EiktatRow["beerkezes_modja_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Beérkezés módja",b_tmpStr1);
                }
                //---------
                b_tmpStr1 = actIMPRow["Erk_media"].ToString().Trim();
                if (b_tmpStr1 != "")
                {
                    // The receive-media value is the one stored as the document type here.
                    EiktatRow["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa",b_tmpStr1);
                }
                //---------
                setIrattariAgazati(actIMPRow, EiktatRow);
                //---------
                EiktatRow["eloirat_iktatoszam"] = actIMPRow["eloirat_iktatoszam"];
                //---------
                //XXXXXXXXXXXXXXXXXXXX
                TabEiktat_iratok.Rows.Add(EiktatRow);
                //XXXXXXXXXXXXXXXXXX
                //=====================
                if (b_sz > 4999)//Rekord mentése, ha nagyobb 
                {
                    baseWriteStatusz("5000 irat mentése (" + rowNum + "/" + (5000 * actRowIraNmb) + ") Hibás,nem át vett sorok száma eddig:" + ERRRowsNum);
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("osztalyok");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("a_adatlapok_win");
                    baseADDEiktatTable("iratok");
                    baseSaveOrUpdateEiktatTable("cimzettek");
                    b_sz = 0;
                    actRowIraNmb++;
                    // Runs before the refill, so it shows the size of the batch just saved.
                    baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                    // Refills iratok with an empty result, so the next batch starts from an empty
                    // table with the same schema; the field is fetched again in case the refill
                    // replaced the table object.
                    DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                    TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
                }
            }//SOROK végén
            // Saves the rows after the last full batch in the same order as the batch save.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("a_adatlapok_win");
            baseADDEiktatTable("iratok");
            baseSaveOrUpdateEiktatTable("cimzettek");
            //XXXXXXXXXXXXXXX
            DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
            TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
            //XXXXXXXXXXXXXXX
            return true;//Nem volt hiba semmilyen okból
        }//END of: doALL()
        //-------------------------------------
        //-------------------------------------
        private bool chkAndSetAlapKriteriumok(DataRow actImpRow)
        {
            try
            {
                // Convert.ToInt32 throws on DBNull and on text that is not an integer, so a NULL
                // year lands in the catch.
                b_actEv = Convert.ToInt32(actImpRow["ev"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }
            if(b_actEv<1)
            {
                ERRRowsNum++;
                return false;
            }
            //--------------

            try
            {
                b_actFoszam = Convert.ToInt32(actImpRow["foszam"]);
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
            //--------------
            try
            {
                b_actAlszam = Convert.ToInt32(actImpRow["alszam"]);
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
            return true;
        }//Beállítások végén

        /// <summary>
        /// Fills the filing item and sector classification ids from the filing sign and year when
        /// the sign is not NULL.
        /// </summary>
        private void setIrattariAgazati(DataRow actImpRow, DataRow EiktatRow)
        {
            if (!actImpRow.IsNull("irattarijel"))
            {//Ha Nem null az Irattári jel

                // The base helper leaves its result in b_irattari_id and b_agazati_id, which are
                // read right after the call.
                b_getAgazatiIrattiGuidFromIrattariJel(
                                                        actImpRow["irattarijel"].ToString(),
                                                        actImpRow["ev"].ToString());

                // An empty Guid leaves the matching column unset, so each id is stored
                // independently of the other.
                if (b_irattari_id != System.Guid.Empty)
                {
                    EiktatRow["irattari_tetel_id"] = b_irattari_id;
                }
                if (b_agazati_id != System.Guid.Empty)
                {
                    EiktatRow["agazati_besorolas_id"] = b_agazati_id;
                }
            }
        }//setIrattariAgazati

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose and it exists, then
            // lets the base release the inherited controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textEvtol = new System.Windows.Forms.TextBox();
            this.textEvig = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(589, 101);
            this.btnTallozBackup.Size = new System.Drawing.Size(10, 23);
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.ReadOnly = false;
            this.txtBackupFile.Size = new System.Drawing.Size(609, 24);
            // 
            // btnStart
            // 
            this.btnStart.Enabled = true;
            this.btnStart.Size = new System.Drawing.Size(609, 30);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Adatok átvétele az IRKA  (MSSQL) programból";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Size = new System.Drawing.Size(610, 23);
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf" +
                "";
            // 
            // textEvtol
            // 
            this.textEvtol.Location = new System.Drawing.Point(642, 136);
            this.textEvtol.Name = "textEvtol";
            this.textEvtol.Size = new System.Drawing.Size(56, 22);
            this.textEvtol.TabIndex = 27;
            // 
            // textEvig
            // 
            this.textEvig.Location = new System.Drawing.Point(730, 136);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new System.Drawing.Size(56, 22);
            this.textEvig.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(639, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 16);
            this.label2.TabIndex = 25;
            this.label2.Text = "Melyik évig vissza (üres=mind)";
            // 
            // ctrlIrkaMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEvtol);
            this.Controls.Add(this.textEvig);
            this.Controls.Add(this.label2);
            this.Name = "ctrlIrkaMigrator";
            this.Load += new System.EventHandler(this.ctrlWiktDorterixSoftMigrator_Load);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.textEvig, 0);
            this.Controls.SetChildIndex(this.textEvtol, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Lower year limit; empty means no lower bound.
        /// </summary>
        private System.Windows.Forms.TextBox textEvtol;
        /// <summary>
        /// Upper year limit; empty means no upper bound.
        /// </summary>
        private System.Windows.Forms.TextBox textEvig;
        private System.Windows.Forms.Label label2;
    }
}
