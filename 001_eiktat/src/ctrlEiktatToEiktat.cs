/*
 * Converts the rows of an Excel sheet into e-iktat document records. The browse handler loads the
 * sheet into TabImp and enables Start. Start clears the help pane, loads the target tables through
 * the base class, runs doALL and then the base class's after-convert step. doALL turns each new
 * filing key into one iratok row and resolves names to ids through the base class's add-or-select
 * helpers. A row that directly follows with the same key only adds a recipient. Work is saved
 * every 5000 documents and once more at the end.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.OleDb;

namespace e_iktat
{
    public partial class ctrlEiktatToEiktat : ctrlBaseMigrator
    {
        /// <summary>
        /// Sheet loaded by the browse handler; doALL reads it and DO_CONVERT disposes it when the
        /// run ends. Start is only enabled after a load that returned a table.
        /// </summary>
        System.Data.DataTable TabImp = null;

        public ctrlEiktatToEiktat()
        {
            InitializeComponent();
        }
        private void ctrlEiktatToEiktat_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#47";
            ctrlHelpViewer1.ACT_EndLabel = "#-47";
            ctrlHelpViewer1.SET_HELP();
        }

        #region ABSTRACT METODUSOK 

        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {

            // When this yields null, the method stops before Start is enabled.
            TabImp = C.getDataTableFromExcelByOpenFileDialog();
            if (TabImp == null) return;


            btnStart.Enabled = true;
            C.msg("Kezdheti a konvertálást a Start gomb megnyomásával");

        }
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        #endregion
        private void DO_CONVERT()
        {
            ctrlHelpViewer1.rtfMain.Text = "";
            // MSG_Start and MSG_Stop bracket the whole run, including loading, the import and the
            // after-convert step.
            Program.MSG_Start();


            // setup
            baseINIT_and_load_eiktat();

            //+++ADATOK IMPORTÁLÁSA
            doALL();


            // Runs the base class's after-convert step with false, after doALL has made its final
            // save of every table.
            b_DO_AFTER_CONVERT(false);

            Program.MSG_Stop();
            baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
            // The sheet is disposed only after everything that reads it has run.
            TabImp.Dispose();

        }

        /// <summary>The row's recipient, when it names one, is looked up or added in the address book and added to b_actIrat_id.</summary>
        private void addCimzett(DataRow r)
        {
            // The name is stored in b_actCimzettNev as it is tested. An empty name adds nothing,
            // so a row without a recipient does no harm, whether it starts a document or repeats a
            // key.
            if ((b_actCimzettNev = r["cimzett_nev"].ToString()) == "") return;
            // Looks up or creates the address book entry from name, town, postal code and address;
            // the remaining nine fields are passed empty.
            b_actCimzettCimjegyzek_id = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                cimjegyzekTipus.all,
                b_actCimzettNev
                , r["cimzett_varos"].ToString()
                , r["cimzett_iranyitoszam"].ToString()
                , r["cimzett_cim"].ToString()
                , "", "", "", "", "", "", "", "", "");
            // Links the entry to b_actIrat_id, so this has to run after doALL has set the current
            // document id; doALL calls it only when that id is not Guid.Empty.
            baseADD_CIMZETT(b_actIrat_id, b_actCimzettCimjegyzek_id);
        }

        #region ABSTRACT WORK
        /// <summary>
        /// Walks TabImp in order and keeps the key of the last document started in ev, iktatokonyv,
        /// foszam and alszam. Only adjacent rows are compared, so the recipient rows of one
        /// document have to follow it directly. The same key appearing later starts a second
        /// document.
        /// </summary>
        private void doALL()
        {

            baseWriteStatusz("KOMPLEX IMPORTÁLÁS " + TabImp.Rows.Count + " db.");

            String ev = "";
            String iktatokonyv = "";
            String foszam = "";
            String alszam = "";

            String sev = "";
            String siktatokonyv = "";
            String sfoszam = "";
            String salszam = "";

            foreach (DataRow r in TabImp.Rows)
            {

                #region -- isrow!  ev

                // Rows without a filing number are skipped entirely and leave the stored key
                // unchanged.
                if (r.IsNull("iktatoszam"))
                    continue;


                DataRow nr = TabEiktat_iratok.NewRow();

                sev = r["iktatas_eve"].ToString();
                siktatokonyv = r["iktatokonyv_nev"].ToString();
                sfoszam = r["foszam"].ToString();
                salszam = r["alszam"].ToString();


                // A changed key starts a new document; an unchanged key means the row only adds a
                // recipient. Example: keys 2021/A/10/1, 2021/A/10/1, 2021/A/11/1 give two
                // documents, the first with up to two recipients.
                if (!(ev == sev
                    && iktatokonyv == siktatokonyv
                    && foszam == sfoszam
                    && alszam == salszam))
                {

                    // The key is stored before the year is parsed, so a key whose year fails still
                    // counts as seen.
                    ev = sev;
                    iktatokonyv = siktatokonyv;
                    foszam = sfoszam;
                    alszam = salszam;

                    int evSzam;
                    try { evSzam = Convert.ToInt32(r["iktatas_eve"]); }
                    catch (Exception)
                    {
                        // Clearing the id makes the else branch below ignore the rows that follow
                        // with this same key. b_sz is not incremented for such rows.
                        b_actIrat_id = Guid.Empty;
                        b_ERRRowsNum++;
                        continue;
                    }


                    // count
                    b_sz++;

                    //KULCSOK:

                    b_actIrat_id = Guid.NewGuid();
                    // Rows whose iktatas_eve is not numeric or empty are counted as faulty above.
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(r["iktatokonyv_nev"].ToString(), evSzam);

                    #region -- is_gyujto_stilus

                    // Flags arrive as null, "0" or "1": null and "0" become false, "1" becomes
                    // true, and any other value stays as read. lezarva and storno follow the same
                    // rule. All three run before the copy, so nr receives the converted values.
                    if (r.IsNull("is_gyujto_stilus"))
                    {
                        r["is_gyujto_stilus"] = false;
                    }
                    else
                        if (r["is_gyujto_stilus"].ToString() == "0")
                            r["is_gyujto_stilus"] = false;
                        else
                            if (r["is_gyujto_stilus"].ToString() == "1")
                                r["is_gyujto_stilus"] = true;

                    #endregion -- is_gyujto_stilus

                    #region -- lezarva
                    if (r.IsNull("lezarva"))
                    {
                        r["lezarva"] = false;
                    }
                    else
                        if (r["lezarva"].ToString() == "0")
                            r["lezarva"] = false;
                        else
                            if (r["lezarva"].ToString() == "1")
                                r["lezarva"] = true;

                    #endregion -- lezarva

                    #region -- storno
                    if (r.IsNull("storno"))
                    {
                        r["storno"] = false;
                    }
                    else
                        if (r["storno"].ToString() == "0")
                            r["storno"] = false;
                        else
                            if (r["storno"].ToString() == "1")
                                r["storno"] = true;
                    #endregion -- storno

                    //ALAP
                    C.copyAllFieldForOtherDataRow(r, nr);
                    // Written after the copy, so the new id, the shared b_city_id and the resolved
                    // book id replace whatever the copy put in those columns.
                    nr["id"] = b_actIrat_id;
                    nr["city_id"] = b_city_id;
                    nr["iktatokonyv_id"] = b_actIktatokonyv_id;

                    #region -- irat_tipus_id

                    // Each master-data column is trimmed and, when not empty, resolved to an id in
                    // the named category by the add-or-select helper. An empty value leaves the id
                    // column as the copy set it.
                    if ((b_tmpStr1 = r["irat_tipusa"].ToString().Trim()) != "")
                    {
                        nr["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);
                    }
                    #endregion -- irat_tipus_id

                    #region -- beerkezes_modja_id

                    if ((b_tmpStr1 = r["beerkezes_modja"].ToString().Trim()) != "")
                    {
                        nr["beerkezes_modja_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Beérkezés módja", b_tmpStr1);
                    }
                    #endregion -- beerkezes_modja_id

                    #region -- erkezteto_user_id

                    // User names are not trimmed and are passed as both name arguments. The same
                    // pattern repeats for the iktato, ugyintezo, expedialo and birtoklo columns.
                    if ((b_actUserNev = r["erkezteto_ugyintezo"].ToString()) != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        nr["erkezteto_user_id"] = b_actUserId;
                    }
                    #endregion -- erkezteto_user_id

                    #region -- kuldo_adatai_cimjegyzek_id

                    // The sender and client blocks build address book entries the same way
                    // addCimzett does, from name, town, postal code and street; the client block
                    // reads ugyfel_cim instead of a street column.
                    if ((b_actKuldoNev = r["kuldo_adatai_nev"].ToString()) != "")
                    {
                        nr["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                            cimjegyzekTipus.all,
                            b_actKuldoNev
                            , r["kuldo_adatai_varos"].ToString()
                            , r["kuldo_adatai_iranyitoszam"].ToString()
                            , r["kuldo_adatai_utca_hsz"].ToString()
                            , "", "", "", "", "", "", "", "", "");
                    }
                    #endregion -- kuldo_adatai_cimjegyzek_id

                    #region -- iktato
                    if ((b_actUserNev = r["iktato_ugyintezo"].ToString()) != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        nr["iktato"] = b_actUserId;
                    }
                    #endregion -- iktato

                    #region -- irattarijel_id-----        irattari_tetel_id, agazati_besorolas_id

                    // Requires at least four characters, since up to four are cut off below. Null
                    // or shorter values leave both classification ids unset.
                    if (!r.IsNull("irattari_jel") &&
                         r["irattari_jel"].ToString().Length >= 4
                        )
                    {

                        // From 2010 on, the first four characters plus the year select the entry;
                        // earlier years use only the first three. Example: "1234/a" gives "1234"
                        // with "2011" for a 2011 row, but "123" for a 2008 row.
                        if (Convert.ToInt32(r["iktatas_eve"]) > 2009)
                        {
                            b_getAgazatiIrattiGuidFromIrattariJel(r["irattari_jel"].ToString().Substring(0, 4), r["iktatas_eve"].ToString());
                        }
                        else
                        {
                            b_getAgazatiIrattiGuidFromIrattariJel(r["irattari_jel"].ToString().Substring(0, 3));
                        }

                        // The lookup reports back through the shared b_irattari_id and
                        // b_agazati_id fields; each one is written only when it is not Guid.Empty.
                        if (b_irattari_id != Guid.Empty)
                        {
                            nr["irattari_tetel_id"] = b_irattari_id;

                        }
                        if (b_agazati_id != Guid.Empty)
                        {
                            nr["agazati_besorolas_id"] = b_agazati_id;

                        }

                    }

                    #endregion -- irattarijel_id-----        irattari_tetel_id, agazati_besorolas_id

                    #region -- ugyintezo_user_id

                    if ((b_actUserNev = r["ugyintezo"].ToString()) != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        nr["ugyintezo_user_id"] = b_actUserId;
                    }

                    #endregion -- ugyintezo_user_id

                    #region -- osztaly_id


                    if ((b_actOsztalyNev = r["szervezet_osztaly"].ToString()) != "")
                    {
                        nr["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                    }


                    #endregion -- osztaly_id


                    #region -- expedialo_user_id

                    if ((b_actUserNev = r["expedialo_ugyintezo"].ToString()) != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        nr["expedialo_user_id"] = b_actUserId;
                    }
                    #endregion -- expedialo_user_id

                    #region -- expedialas_modja_id

                    if ((b_tmpStr1 = r["expedialas_modja"].ToString().Trim()) != "")
                    {
                        nr["expedialas_modja_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Expediálás módok", b_tmpStr1);
                    }
                    #endregion -- expedialas_modja_id

                    #region -- ugyfel_cimjegyzek_id

                    if ((b_actUgyfelNev = r["ugyfel_nev"].ToString()) != "")
                    {
                        nr["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                             cimjegyzekTipus.all,
                            b_actUgyfelNev
                            , r["ugyfel_varos"].ToString()
                            , r["ugyfel_iranyitoszam"].ToString()
                            , r["ugyfel_cim"].ToString()
                            , "", "", "", "", "", "", "", "", "");

                    }
                    #endregion -- ugyfel_cimjegyzek_id

                    #region -- cimzett_cimjegyzek_id

                    // Recipients are stored in a separate table keyed by the document id; a
                    // recipient listed on a merged duplicate row is added below.
                    addCimzett(r);


                    #endregion -- cimzett_cimjegyzek_id

                    #region -- birtoklo_user_id, -- birtoklo_user_id

                    if ((b_actUserNev = r["birtoklo_ugyintezo"].ToString()) != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        nr["birtoklo_user_id"] = b_actUserId;
                    }

                    #endregion -- birtoklo_user_id, -- birtoklo_user_id

                    #region -- tagyszavak_id

                    if ((b_actTargyszo_nev = r["targyszo"].ToString()) != "")
                    {
                        nr["targyszavak_id"] =
                            baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);
                    }
                    #endregion -- tagyszavak_id

                    #region -- A ADATLAP kódja
                    // A data sheet is added only when its archive code is filled; a2 to a8 are
                    // passed as raw cell values, nulls included.
                    if ((b_tmpStr1 = r["a_adatlap_irattari_jel"].ToString()) != "")
                    {
                        b_Add_AAdatlap(b_actIrat_id
                            , b_tmpStr1
                            , r["a2"]
                            , r["a3"]
                            , r["a4"]
                            , r["a5"]
                            , r["a6"]
                            , r["a7"]
                            , r["a8"]);
                    }

                    #endregion -- A ADATLAP kódja
                    // add row
                    TabEiktat_iratok.Rows.Add(nr);

                    // b_sz counts documents since the last save, so this fires after every 5000th
                    // document. Tables are saved in the same order as at the end: lookup tables
                    // first, then iratok, then cimzettek and a_adatlapok_win, which are filled
                    // with document ids.
                    if (b_sz > 4999)
                    {
                        // The status shows b_rowNum against 5000 times the batch multiplier, which
                        // is raised after each save.
                        baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") " + "Hibás:" + b_ERRRowsNum);
                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("users");
                        baseSaveOrUpdateEiktatTable("osztalyok");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("iratok");
                        baseSaveOrUpdateEiktatTable("cimzettek");
                        baseSaveOrUpdateEiktatTable("a_adatlapok_win");

                        // Resetting b_sz starts the next batch. TabEiktat_iratok is not cleared
                        // here, so the count printed next keeps growing.
                        b_sz = 0;
                        b_otezresSzorzo++;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                    }


                }
                else if (b_actIrat_id != Guid.Empty)
                {
                    // Same key as the previous row: only this row's recipient is added to the
                    // current document, and its other columns are ignored.
                    addCimzett(r);
                }
                #endregion -- isrow!


            }
            // Saves what the last, partial batch left, in the same table order. These calls run
            // even when no document row was imported.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("iratok");
            baseSaveOrUpdateEiktatTable("cimzettek");
            baseSaveOrUpdateEiktatTable("a_adatlapok_win");
        }

        #endregion

    }
}
