/*
 * Migrates registry records from a source SQL Server database into the e-iktat tables, driven from
 * a user control. The Start button runs DOALL, which resets shared state and initializes the
 * target through the base class, then opens the source from the connection string typed into
 * txtBackupFile. doIratok then imports one year at a time: loadImportTables fills TabImpIratok,
 * and each row is deduplicated, validated by chkAndSetAlapKriteriumok and mapped into a new
 * TabEiktat_iratok row. Related lookup rows are resolved through base helpers, and everything is
 * saved in batches of 5000 plus a final save. The base class's b_* fields carry the current row's
 * values between these methods.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace e_iktat
{
    public class ctrlColibriForteMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Source database handle, created by connectImportDB and then used by doIratok for the
        /// year range and by loadImportTables for each year's rows.
        /// </summary>
        DynmyDB DBimp;
        /// <summary>
        /// Holds only the current year's joined source rows; loadImportTables replaces it on every
        /// year iteration.
        /// </summary>
        DataTable TabImpIratok;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Upper year bound typed by the user; when empty, doIratok uses the largest year found in
        /// the source.
        /// </summary>
        private System.Windows.Forms.TextBox textEvig;
        /// <summary>
        /// Lower year bound typed by the user; when empty, doIratok uses the smallest year found in
        /// the source.
        /// </summary>
        private System.Windows.Forms.TextBox textEvtol;

        public ctrlColibriForteMigrator()
        {
            InitializeComponent();
        }

        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DOALL();
        }

        /// <summary>
        /// Steps run in a fixed order: reset, base initialization, source connection, record
        /// import, the base class's predecessor/successor pass, and finally the cities row. If the
        /// connection fails, the method returns right after base initialization, so nothing is
        /// imported and doCities is not run.
        /// </summary>
        void DOALL()
        {

            Program.MSG_Start();


            ctrlHelpViewer1.rtfMain.Text = "";
            // Cleared so that entries from an earlier run in the same session do not carry over
            // into this one.
            dictAgazatiJelek.Clear();
            dictIrattariUgykorszamok.Clear();

            // Reset here and later written into the cities row by doCities.
            Program.g_Settings.actAlszamkepzes = 0;

            // The flag is false only while the base load runs, and stays true for the rest of the
            // import.
            iratbetoltesis = false;
            this.baseINIT_and_load_eiktat();
            iratbetoltesis = true;
            // connectImportDB has already written the error to the status list, so a failure
            // simply ends the run.
            if (!this.connectImportDB()) return;

           
            doIratok();

            // Runs only after doIratok has made its final save, so every imported record is
            // already written when this step starts.
            this.b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            this.doCities();


            this.baseWriteStatusz("KONVERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
        }

        /// <summary>
        /// Updates the first row of the cities table and saves it. An empty table makes Rows[0]
        /// throw.
        /// </summary>
        void doCities()
        {
            DataRow tmprow = TabEiktat_cities.Rows[0];
            tmprow.BeginEdit();
            // Sets the counter to 0 and copies the alszamkepzes setting, which DOALL reset to 0 at
            // the start of the run.
            tmprow["act_erkeztetesi_azon"] = 0;
            tmprow["alszamkepzes"] = Program.g_Settings.actAlszamkepzes;
            tmprow.EndEdit();
            baseSaveOrUpdateEiktatTable("cities");
        }

        /// <summary>
        /// Imports the records year by year into TabEiktat_iratok and resolves each record's book,
        /// address entries, keyword, users, department and archive codes. Pending rows are saved
        /// after every 5000 accepted records and once more at the end, including when a year fails
        /// to load.
        /// </summary>
        void doIratok()
        {
            DataRow actRow;

            dictCimjegyzekItems.Clear();
            baseWriteStatusz("Iratok komplex importálása...(" + b_rowNum + ")");

            // b_ERRRowsNum counts rejected rows, b_otezresSzorzo counts saved 5000-row batches,
            // and b_sz counts accepted rows since the last save.
            b_ERRRowsNum = 0;
            b_otezresSzorzo = 0;
            this.b_sz = 0;

            // An empty field falls back to the first or last year found in the source (or 1985 or
            // 2020 if that cannot be read); a non-numeric entry makes Convert.ToInt32 throw and
            // stops the whole import.
            int evTol = 1985;
            int evIg = 2020;
            try
            {
                // The ISNULL defaults mean an empty FOSZAM table yields minev 0 and maxev -1. Then
                // evTol 0 is greater than evIg -1, so the year loop runs zero times unless both
                // boxes are filled in.
                DBimp.mySetRefillTable("SELECT ISNULL(MIN(EV),0) AS minev, ISNULL(MAX(EV),-1) AS maxev FROM FOSZAM", "evek");
                DataRow evRow = DBimp.mySet.Tables["evek"].Rows[0];
                evTol = Convert.ToInt32(evRow["minev"]);
                evIg = Convert.ToInt32(evRow["maxev"]);
            }
            catch (Exception) { }
            if (this.textEvtol.Text != "") evTol = Convert.ToInt32(this.textEvtol.Text);
            if (this.textEvig.Text != "") evIg = Convert.ToInt32(this.textEvig.Text);

            dictIratokIds.Clear();


            // Both bounds are inclusive. For example, 2018 to 2020 loads three separate year sets.
            for (int doEv = evTol; doEv <= evIg; doEv++)
            {
                // A failed load skips this and all later years, but rows built so far are still
                // saved after the loop.
                if (!loadImportTables(doEv)) break;

                b_rowNum = TabImpIratok.Rows.Count;
                if (b_rowNum == 0)continue;

                // These hold the key of the previous row as strings. They are reset to "0" for
                // each year, so the first row of a year always counts as new.
                string cs_iktatokonyvid="0";
                string cs_foszam = "0";
                string cs_alszam = "0";
                string cs_ev = "0";

                    //  ÉV S_IKTATOKONYV_ID     FOSZAM          ALSZAM

                    #region

                foreach (DataRow importRow in TabImpIratok.Rows)
                {
                    // Only the first row of each (year, book id, foszam, alszam) key is used, and
                    // rows with the same key are skipped. This relies on the query's ORDER BY
                    // keeping such rows adjacent. For example, keys (2019,3,10,1), (2019,3,10,1),
                    // (2019,3,10,2) give the first and third rows.
                    if (cs_ev != importRow["s_ev"].ToString() || cs_iktatokonyvid != importRow["iktatokonyv_id"].ToString() || cs_foszam != importRow["foszam"].ToString() || cs_alszam != importRow["alszam"].ToString())
                    {
                        //actual conditions change the cs_conditions 
                        cs_ev = importRow["s_ev"].ToString();
                        cs_iktatokonyvid = importRow["iktatokonyv_id"].ToString();
                        cs_foszam = importRow["foszam"].ToString();
                        cs_alszam = importRow["alszam"].ToString();
                    }
                    else
                    {
                        //actual conditions don't change so the cs_conditions don't change
                        continue;
                    }

                    // On success this sets b_actEv, b_actFoszam and b_actAlszam, which the rest of
                    // the loop body uses. A rejected row is not counted in b_sz.
                    if (!chkAndSetAlapKriteriumok(importRow))
                    {
                        this.baseWriteStatusz("Hibás irat sor eddigi hibás irat sorok száma:" + b_ERRRowsNum);
                        continue;
                    }

                    b_sz++;

                    DataRow eiktat_row = this.TabEiktat_iratok.NewRow();

                    // Builds the book label as "jele/sorszam". For example, jele "ÁH" and sorszam
                    // "2" give "ÁH/2", while an empty jele gives just "2".
                    string ik= importRow["s_iktatokonyv_jele"].ToString().Trim();
                    if(ik!="")ik = ik + "/" + importRow["s_iktatokonyv_sorszam"].ToString().Trim();
                    else ik+= importRow["s_iktatokonyv_sorszam"].ToString().Trim();

                    // The book is resolved by its name, the label built above and the year set by
                    // validation.
                    b_actIktatokonyv_id = this.b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndOsztott(importRow["s_iktatokonyv_nev"].ToString(), ik, b_actEv);

                    // Every accepted source row gets a new Guid, which becomes the record id and
                    // the key for its recipient row.
                    b_actIrat_id = Guid.NewGuid();

                    

                    
                    eiktat_row["id"] = b_actIrat_id;
                    eiktat_row["city_id"] = this.b_city_id;
                    eiktat_row["iktatokonyv_id"] = b_actIktatokonyv_id;
                    eiktat_row["foszam"] = b_actFoszam;
                    eiktat_row["alszam"] = b_actAlszam;
                    // The registry number is built from the resolved book, foszam and alszam
                    // through DBeiktat.
                    eiktat_row["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, DBeiktat);
                    eiktat_row["irat_iranya"] = importRow["irat_iranya"];
                    eiktat_row["is_gyujto_stilus"] = false;
                    // These three values are the same for every imported record.
                    eiktat_row["win_irat_helye_id"] = 4;
                    eiktat_row["lezarva"] = true;

                    // The first sub-number (source ALSZAM 0, because the query adds 1) of a foszam
                    // that has a successor maps its old FOSZAM_ID to the new Guid. Dictionary.Add
                    // throws if the same FOSZAM_ID arrives here twice, and the map is cleared only
                    // at the start of doIratok.
                    if (b_actAlszam == 1 && !importRow.IsNull("s_old_utoirat_id"))
                    {
                        dictIratokIds.Add((int)importRow["s_old_foszam_id"], b_actIrat_id);
                    }
                    // A predecessor id of "0" means none. A link is set here only when the
                    // predecessor's first sub-number was already processed, which the
                    // year/book/foszam ordering decides; otherwise eloirat_id stays unset.
                    if (!importRow.IsNull("s_old_eloirat_id") && importRow["s_old_eloirat_id"].ToString()!="0")
                    {
                        b_tmpInt1 = (int)importRow["s_old_eloirat_id"];
                        if (this.dictIratokIds.TryGetValue(b_tmpInt1, out b_tmpGuid))
                        {
                            eiktat_row["eloirat_id"] = b_tmpGuid;
                        }
                    }
                    eiktat_row["selejtezes_idopontja"] = C.convertDateTimeForSqlRetObject(importRow["selejtezes_idopontja"]);

                    b_actUgyfelNev = importRow["ugyfel_nev"].ToString().Trim();
                    if (b_actUgyfelNev != "")
                    {
                        // The client address entry is resolved only when a client name exists,
                        // from the name, town, postcode, street line and email; the other
                        // arguments are passed empty.
                        eiktat_row["ugyfel_cimjegyzek_id"] = this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                            cimjegyzekTipus.all,
                                                    b_actUgyfelNev,
                                                    importRow["s_ugyfel_telepules"].ToString(),
                                                    importRow["s_ugyfel_iranyitoszam"].ToString(),
                                                    importRow["s_ugyfel_utca_hsz"].ToString(),
                                                    "",//cim tipus
                                                    "",
                                                    importRow["s_ugyfel_email"].ToString(),
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "");


                        eiktat_row["ugyfel_nev"] = b_actUgyfelNev;
                       


                        try
                        {
                            // The unboxing cast works only when the source postcode is a boxed
                            // int. DBNull or any other type is swallowed, and the postcode column
                            // is left unset.
                            eiktat_row["ugyfel_irsz"] = (int)importRow["s_ugyfel_iranyitoszam"];
                        }
                        catch (Exception) { }
                        eiktat_row["ugyfel_utca_hsz"] = importRow["s_ugyfel_utca_hsz"];
                    }

                    eiktat_row["kuldo_iktatoszama"] = importRow["kuldo_iktatoszama"];
                    // The source has one date, used both for registration and for arrival.
                    eiktat_row["iktatas_idopontja"] = C.convertDateTimeForSqlRetObject(importRow["iktatas_idopontja"]);
                    eiktat_row["beerkezes_idopontja"] = C.convertDateTimeForSqlRetObject(importRow["iktatas_idopontja"]);
                    // The source deadline feeds three target columns: completion time, deadline
                    // and case-handling deadline.
                    eiktat_row["elintezes_idopontja"] = C.convertDateTimeForSqlRetObject(importRow["hatarido"]);
                    eiktat_row["megjegyzes"] = importRow["megjegyzes"];
                    eiktat_row["hatarido"] = C.convertDateTimeForSqlRetObject(importRow["hatarido"]);
                    eiktat_row["ugyintezesi_hatarido"] = C.convertDateTimeForSqlRetObject(importRow["hatarido"]);

                    b_actTargyszo_nev = importRow["s_targyszavak_nev"].ToString().Trim();
                    if (b_actTargyszo_nev != "")
                    {
                        // Keywords are stored as master data under the "Tárgyszavak" category, and
                        // the returned Guid links the record to it.
                        eiktat_row["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);
                    }
                    // The same source subject fills both the case subject and the document
                    // subject.
                    eiktat_row["ugyirat_targya"] = importRow["ugyirat_targya"];
                    eiktat_row["irat_targya"] = importRow["irat_targya"];

                    b_actKuldoNev = importRow["kuldo_adatai_nev"].ToString().Trim();
                    if (b_actKuldoNev != "")
                    {
                        // The sender is resolved the same way as the client: only when a name
                        // exists, with the postcode again cast inside its own try.
                        eiktat_row["kuldo_adatai_cimjegyzek_id"] = this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                            cimjegyzekTipus.all,
                                                    b_actKuldoNev,
                                                    importRow["s_kuldo_telepules"].ToString(),
                                                    importRow["s_kuldo_iranyitoszam"].ToString(),
                                                    importRow["s_kuldo_utca_hsz"].ToString(),
                                                    "",//cim tipus
                                                    "",
                                                    importRow["s_kuldo_email"].ToString(),
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "");

                        eiktat_row["kuldo_adatai_nev"] = b_actKuldoNev;
                        try
                        {
                            eiktat_row["kuldo_adatai_iranyitoszam"] = (int)importRow["s_kuldo_iranyitoszam"];
                        }
                        catch (Exception) { }
                        eiktat_row["kuldo_adatai_utca_hsz"] = importRow["s_kuldo_utca_hsz"];
                    }

                    // The query sets irat_iranya to 2 exactly when the source kimeno is 1, so only
                    // outgoing records get a recipient.
                    if ((int)eiktat_row["irat_iranya"] == 2)//kimenő irat esetén létre kell hozni a cimzettet a cimjegyzéken
                    {
                        b_actCimzettNev = importRow["s_cimzett_nev"].ToString().Trim();
                        // An empty recipient name falls back to the client name, which may itself
                        // be empty when it is passed to the lookup.
                        if (b_actCimzettNev == "") b_actCimzettNev = b_actUgyfelNev;
                        b_actCimzettCimjegyzek_id = this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                            cimjegyzekTipus.all,
                                                    b_actCimzettNev,
                                                    importRow["s_cimzett_telepules"].ToString(),
                                                    importRow["s_cimzett_iranyitoszam"].ToString(),
                                                    importRow["s_cimzett_utca_hsz"].ToString(),
                                                    "",//cim tipus
                                                    "",
                                                    importRow["s_cimzett_email"].ToString(),
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "");


                        // The address entry is resolved anyway, but a recipient link is added
                        // unless the name is exactly "Nem volt megadva".
                        if (b_actCimzettNev != "Nem volt megadva")
                        {
                            baseADD_CIMZETT(b_actIrat_id, b_actCimzettCimjegyzek_id);
                        }

                    }

                    // irattarijel is '' and indulasev is 0 when no archive item is joined. For
                    // example, "1234" with 2015 looks up "1234" and "2015", "123" with 2015 is
                    // skipped, and "123" or "12345" with year 0 looks up "123".
                    if (!importRow.IsNull("irattarijel") && (importRow["irattarijel"].ToString().Length >= 4 ||
                        (importRow["irattarijel"].ToString().Length == 3 && (int)importRow["indulasev"] <= 2009)))
                    {
                        // Classifications starting after 2009 are looked up by the first four
                        // characters plus the start year, older ones by the first three characters
                        // only; a shorter code is never looked up at all.
                        if ((int)importRow["indulasev"] > 2009)
                            b_getAgazatiIrattiGuidFromIrattariJel(importRow["irattarijel"].ToString().Substring(0, 4), importRow["indulasev"].ToString());
                        else
                            b_getAgazatiIrattiGuidFromIrattariJel(importRow["irattarijel"].ToString().Substring(0, 3));

                        // Only non-empty Guids set by the lookup helper are written, so an
                        // unmatched code leaves both columns unset.
                        if (b_irattari_id != Guid.Empty) eiktat_row["irattari_tetel_id"] = b_irattari_id;
                        if (b_agazati_id != Guid.Empty) eiktat_row["agazati_besorolas_id"] = b_agazati_id;
                    }

                    b_actUserNev = importRow["s_iktato_nev"].ToString().Trim();
                    if (b_actUserNev != "")
                    {
                        // The registering user is resolved by full name, with the source password
                        // passed along, and the same Guid fills the registrar, the registering
                        // user and the holder.
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, importRow["s_iktato_pass"].ToString());
                        eiktat_row["erkezteto_user_id"] = b_actUserId;
                        eiktat_row["iktato"] = b_actUserId;
                        eiktat_row["birtoklo_user_id"] = b_actUserId;
                    }
                    b_actUserNev = importRow["s_ugyint_nev"].ToString().Trim();
                    if (b_actUserNev != "")
                    {
                        eiktat_row["ugyintezo_user_id"] = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, importRow["s_ugyint_pass"].ToString());
                    }

                    // The department comes from the case handler's organisation in the query, not
                    // from the registering user.
                    b_actOsztalyNev = importRow["s_osztaly_nev"].ToString().Trim();
                    if (b_actOsztalyNev != "")
                    {
                        eiktat_row["osztaly_id"] = this.b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                    }

                    TabEiktat_iratok.Rows.Add(eiktat_row);
                    // b_sz is greater than 4999 after the 5000th accepted row since the last save.
                    // Lookup tables are written before iratok and cimzettek, whose rows carry
                    // their ids.
                    if (b_sz > 4999)
                    {
                        // The count shown is the number of rows saved before this batch. For
                        // example, the first save shows "/0" and the second shows "/5000".
                        this.baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") Hibás:" + this.b_ERRRowsNum);
                        this.baseSaveOrUpdateEiktatTable("torzsadatok");
                        this.baseSaveOrUpdateEiktatTable("cimjegyzek");
                        this.baseSaveOrUpdateEiktatTable("users");
                        this.baseSaveOrUpdateEiktatTable("osztalyok");
                        this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        this.baseADDEiktatTable("iratok");
                        this.baseADDEiktatTable("cimzettek");
                        b_sz = 0;
                        b_otezresSzorzo++;
                        this.baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count);

                        //frissítés az elmentett rekordokkal
                        DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                        TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
                        DBeiktat.mySetRefillTable("Select top 0 * from cimzettek", "cimzettek");
                        TabEiktat_cimzettek = DBeiktat.mySet.Tables["cimzettek"];
                    }
                }//foreach

            }//for
        
            #endregion


            // Saves the remaining rows of the last, partial batch together with their lookup rows,
            // even when the year loop ended early.
            this.baseSaveOrUpdateEiktatTable("torzsadatok");
            this.baseSaveOrUpdateEiktatTable("cimjegyzek");
            this.baseSaveOrUpdateEiktatTable("users");
            this.baseSaveOrUpdateEiktatTable("osztalyok");
            this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
            this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            this.baseADDEiktatTable("iratok");
            this.baseADDEiktatTable("cimzettek");

            // Leaves both tables empty, so rows already saved stay out of the in-memory set for
            // the steps that follow.
            DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
            TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
            DBeiktat.mySetRefillTable("Select top 0 * from cimzettek", "cimzettek");
            TabEiktat_cimzettek = DBeiktat.mySet.Tables["cimzettek"];
        }



        /// <summary>
        /// Opens the source using the text in txtBackupFile, which the Load handler fills with a
        /// default connection string. It returns false after writing the error to the status list.
        /// </summary>
        bool connectImportDB()
        {

            try
            {
                DBimp = new DynmyDB(this.txtBackupFile.Text, false);
                DBimp.mySetCreate();


                baseWriteStatusz("Kapcsoládás rendben!");

                return true;
            }
            catch (Exception e)
            {
                baseWriteStatusz("Import adatbázis megnyitási hiba:" + e.Message);
                baseWriteStatusz("Írja át a connection stringet!");
                return false;
            }
        }

        /// <summary>
        /// Loads one source year into TabImpIratok. It returns false on any error, which ends the
        /// year loop in doIratok.
        /// </summary>
        bool loadImportTables(int darabev)
        {
            try
            {

                #region

                string wherefeltetel = "";
                // The year is an int, so the filter is built from digits only.
                wherefeltetel = " where foszam.ev = " + darabev.ToString();

                string whatselect;

                // FOSZAM is left-joined to ALSZAM, so a foszam without sub-numbers still gives one
                // row with a null alszam, which validation rejects. Each address line joins
                // street, house number and floor, and a missing part is dropped. For example, "Fő
                // utca", "5" and null give "Fő utca 5 ".
                whatselect = @" SELECT  FOSZAM.FOSZAM AS foszam, 
                                    ALSZAM.ALSZAM+1 AS alszam, 
                                    FOSZAM.SELEJTEZES AS selejtezes_idopontja, 
                                    UF.NEV AS ugyfel_nev, 
                                    FOSZAM.FOSZAM_ID AS s_old_foszam_id, 
                                    FOSZAM.iktatokonyv_id AS iktatokonyv_id, 
                                    FOSZAM.EV AS s_ev, 
                                    IKTATOKONYV.ROVID_NEV AS s_iktatokonyv_jele, 
                                    IKTATOKONYV.SORSZAM AS s_iktatokonyv_sorszam, 
                                    IKTATOKONYV.MEGNEVEZES AS s_iktatokonyv_nev, 
                                    FOSZAM.ELOIRAT_ID AS s_old_eloirat_id, 
                                    FOSZAM.UTOIRAT_ID AS s_old_utoirat_id, 
                                    ALSZAM.IDEGENSZAM AS kuldo_iktatoszama, 
                                    ALSZAM.DATUM AS iktatas_idopontja, 
                                    ALSZAM.HATARIDO AS hatarido, 
                                    ALSZAM.MEGJEGYZES AS megjegyzes, 
                                    ALSZAM.HATARIDO AS hatarido, 
                                    ALSZAM.TARGYSZAVAK AS s_targyszavak_nev,
                                    ALSZAM.IRAT_TARGYA AS ugyirat_targya, 
                                    ALSZAM.IRAT_TARGYA AS irat_targya, 
                                    KULDO.NEV AS kuldo_adatai_nev, 
                                    CASE WHEN ALSZAM.kimeno= 1 THEN 2 ELSE 1 END AS irat_iranya, 
                                    CIMZETT.NEV AS s_cimzett_nev,  
                                    ISNULL(IRATTARI_TETEL.TELJESKOD,'') AS irattarijel, 
                                    ISNULL(year(IRATTARI_TETEL.INDULAS),0) AS indulasev,
                                    ISNULL(IRATTARI_TETEL.aGAZAT_ID,'')+ISNULL(IRATTARI_TETEL.SELEJT,'') AS s_agazati_jel, 
                                    IRATTARI_TETEL.UGYKOR AS s_ugykorszam, 
                                    ikt_user.NEV AS s_iktato_nev, 
                                    ikt_user.JELSZO AS s_iktato_pass, 
                                    ugyint_user.NEV AS s_ugyint_nev, 
                                    ugyint_user.JELSZO AS s_ugyint_pass, 
                                    SZERVEZET.NEV as s_osztaly_nev,  
                                    UF.IRSZAM AS s_ugyfel_iranyitoszam, 
                                    UF.TELEPULES AS s_ugyfel_telepules,  
                                    ISNULL(UF.KOZTER+' ','')+ISNull(UF.HSZ+' ','')+ ISNULL(UF.EMAJ+' ','') AS  s_ugyfel_utca_hsz, 
                                    UF.email AS s_ugyfel_email,
                                    KULDO.IRSZAM AS s_kuldo_iranyitoszam, 
                                    KULDO.TELEPULES AS s_kuldo_telepules,  
                                    ISNULL(KULDO.KOZTER+' ','')+ISNull(KULDO.HSZ+' ','')+ ISNULL(KULDO.EMAJ+' ','') AS  s_kuldo_utca_hsz, 
                                    KULDO.email AS s_kuldo_email, 
                                    CIMZETT.IRSZAM AS s_cimzett_iranyitoszam, 
                                    CIMZETT.TELEPULES AS s_cimzett_telepules, 
                                    ISNULL(CIMZETT.KOZTER+' ','')+ISNull(CIMZETT.HSZ+' ','')+ ISNULL(CIMZETT.EMAJ+' ','') AS  s_cimzett_utca_hsz, 
                                    CIMZETT.email AS s_cimzett_email 
                                    FROM FOSZAM LEFT OUTER JOIN ALSZAM ON ALSZAM.FOSZAM_ID= FOSZAM.FOSZAM_ID 
                                    LEFT OUTER JOIN IKTATOKONYV ON IKTATOKONYV.iktatokonyv_id= FOSZAM.iktatokonyv_id
                                    LEFT OUTER JOIN UGYFEL UF ON UF.UGYFEL_ID=FOSZAM.UGYFEL_ID 
                                    LEFT OUTER JOIN UGYFEL KULDO ON KULDO.UGYFEL_ID = ALSZAM.kuldo_id
                                    LEFT OUTER JOIN UGYFEL CIMZETT ON CIMZETT.UGYFEL_ID=ALSZAM.cimzett_id
                                    LEFT OUTER JOIN IRATTARI_TETEL ON IRATTARI_TETEL.IRATTARI_TETEL_ID=ALSZAM.IRATTARI_TETEL_ID
                                    LEFT OUTER JOIN UGYINTEZO ikt_user ON ikt_user.UGYINT_ID=ALSZAM.IKTATO_ID
                                    LEFT OUTER JOIN UGYINTEZO ugyint_user ON ugyint_user.UGYINT_ID=ALSZAM.UGYINT_ID
                                    LEFT OUTER JOIN SZERVEZET ON SZERVEZET.SZERVEZET_ID= ugyint_user.SZERVEZET_ID" + wherefeltetel + @" ORDER BY 
                                    FOSZAM.EV,
                                  FOSZAM.iktatokonyv_id,
                                  FOSZAM.FOSZAM, ALSZAM.ALSZAM";

                #endregion



                // The "iratok" table of the source set is refilled for each year, so TabImpIratok
                // always holds only this year's rows.
                DBimp.mySetRefillTable(whatselect, "iratok");
                TabImpIratok = DBimp.mySet.Tables["iratok"];



                // Set again after every successful load.
                b_mindig_legyen_iktatokonyv_jele = true;

                baseWriteStatusz("import adatok beolvasva " + darabev.ToString());
                return true;
            }
            catch (Exception e)
            {
                baseWriteStatusz("Import adatbázis kompatibilitási hiba:" + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Checks year, foszam and alszam in that order. Each must convert to an int of at least 1,
        /// and a failure adds one to b_ERRRowsNum and returns false. Values set before the failing
        /// check remain. For example, year 2019, foszam 12 and a null alszam set the first two,
        /// then Convert.ToInt32 throws on DBNull and the row is counted as an error.
        /// </summary>
        bool chkAndSetAlapKriteriumok(DataRow actImpRow)
        {

            try
            {
                b_actEv = Convert.ToInt32(actImpRow["s_ev"]);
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
                b_actFoszam = Convert.ToInt32(actImpRow["foszam"]);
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
                b_actAlszam = Convert.ToInt32(actImpRow["alszam"]);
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
            return true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on explicit disposal, then lets the
            // base control dispose its own resources.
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.textEvig = new System.Windows.Forms.TextBox();
            this.textEvtol = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(736, 507);
            this.btnTallozBackup.Size = new System.Drawing.Size(24, 28);
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(0, 117);
            this.txtBackupFile.Multiline = true;
            this.txtBackupFile.ReadOnly = false;
            this.txtBackupFile.Size = new System.Drawing.Size(576, 40);
            // 
            // btnStart
            // 
            this.btnStart.Enabled = true;
            this.btnStart.Location = new System.Drawing.Point(-1, 165);
            this.btnStart.Size = new System.Drawing.Size(765, 30);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Colibri Forte (MSSql) importálás";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(713, 512);
            this.ProgressBarStatus.Size = new System.Drawing.Size(16, 23);
            this.ProgressBarStatus.Visible = false;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(5, 199);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(755, 294);
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 98);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(152, 17);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Forrás connection string:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(574, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "Melyik évig vissza (üres=mind)";
            // 
            // textEvig
            // 
            this.textEvig.Location = new System.Drawing.Point(704, 117);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new System.Drawing.Size(56, 22);
            this.textEvig.TabIndex = 20;
            // 
            // textEvtol
            // 
            this.textEvtol.Location = new System.Drawing.Point(620, 117);
            this.textEvtol.Name = "textEvtol";
            this.textEvtol.Size = new System.Drawing.Size(56, 22);
            this.textEvtol.TabIndex = 21;
            // 
            // ctrlColibriForteMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEvtol);
            this.Controls.Add(this.textEvig);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "ctrlColibriForteMigrator";
            this.Load += new System.EventHandler(this.ctrlColibriForteMigrator_Load);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.textEvig, 0);
            this.Controls.SetChildIndex(this.textEvtol, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// On load, this fills the editable connection box with a default for a local SQL Express
        /// instance using Windows authentication. It then shows the help section between the "#33"
        /// and "#-33" labels.
        /// </summary>
        private void ctrlColibriForteMigrator_Load(object sender, EventArgs e)
        {
            txtBackupFile.Text = "Data Source=.\\SQLEXPRESS;Initial Catalog=forteiktato_50;Integrated Security=True;Connect Timeout=20;";
            ctrlHelpViewer1.rtfMain.Text = "";
            ctrlHelpViewer1.ACT_StartLabel = "#33";
            ctrlHelpViewer1.ACT_EndLabel = "#-33";
            ctrlHelpViewer1.SET_HELP();
        }
    }
}
