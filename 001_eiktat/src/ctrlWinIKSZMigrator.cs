/*
 * Migrates records from a WinIksz iktató database on SQL Server into the e-iktat tables held by
 * the base migrator. DO_CONVERT first rebuilds the helper view IktFoszamViewKonv in the source
 * database, then loads every alszám row joined to its főszám into TabImp, optionally limited to a
 * range of years. doALL turns each source row into a new iratok row, looking up or creating the
 * iktatókönyv, address-book, master-data, user and A-adatlap rows it refers to. Rows are written
 * out in batches of 5000 and once more at the end. The start button is enabled only after a
 * successful connection made with the connect button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.ServiceProcess;


using log4net;
using log4net.Config;
using log4net.Appender;
using log4net.Repository;


namespace e_iktat
{
    /// <summary>
    /// A migrator screen for one source system; server name, database name, view variant and year
    /// range come from its text boxes, while all row building and saving goes through members of
    /// ctrlBaseMigrator.
    /// </summary>
    public class ctrlWinIKSZMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Source rows: filled in DO_CONVERT before doALL runs, read only by doALL, and disposed
        /// when DO_CONVERT finishes.
        /// </summary>
        private DataTable TabImp;
        public ctrlWinIKSZMigrator()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets default server and database names both in the text boxes and in the base fields,
        /// sets the view variant to 1, and points the help viewer at its section; no connection is
        /// opened here.
        /// </summary>
        private void ctrlWinIKSZMigrator_Load(object sender, EventArgs e)
        {
            b_DBimportServerName = txtServer.Text = "SQLEXPRESS";
            b_DBimportDBName = txtDBName.Text = "Szoftverhaz";

            textVerzio.Text = "1";

            ctrlHelpViewer1.ACT_StartLabel = "#49";
            ctrlHelpViewer1.ACT_EndLabel = "#-49";
            ctrlHelpViewer1.SET_HELP();

        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }
        /// <summary>
        /// Runs the whole conversion on the UI thread: rebuilds the view, loads the source rows,
        /// initialises the e-iktat side, converts and saves, then runs the post-conversion step.
        /// </summary>
        private void DO_CONVERT()
        {

            string intToiratJoin;
            string dolgozonev;

            // textVerzio selects how the view finds the ügyintéző name: "1" joins Dolgozo on
            // DolgozoID, "2" joins Dolgozo on UserID, and any other text joins AdmUser on UserID
            // and reads TeljesNev. Only the DolgozoNev column of the view depends on this choice,
            // so trying another variant changes nothing else.
            if (textVerzio.Text == "1")
            {
                intToiratJoin = " Dolgozo AS D ON F.IFEloado = D .DolgozoID LEFT OUTER JOIN";
                dolgozonev = "D.DolgozoNev";
            }
            else if (textVerzio.Text == "2")
            {
                intToiratJoin = " Dolgozo AS D ON F.IFEloado = D .UserID LEFT OUTER JOIN";
                dolgozonev = "D.DolgozoNev";
            }
            else
            {
                intToiratJoin = " AdmUser AS D ON F.IFEloado = D .UserID LEFT OUTER JOIN";
                dolgozonev = "D.TeljesNev";
            }

            ctrlHelpViewer1.rtfMain.Text = "";
            Program.MSG_Start();
            // The view is dropped before it is recreated so that it always uses the join chosen
            // above; CREATE VIEW would not replace an existing view.
            string strSQL = " DROP VIEW [dbo].[IktFoszamViewKonv]";
            DBimport.doSQLNoErr(strSQL);
            // The view is a UNION of two parts. 'F' rows are főszámok without a gyűjtő, carrying
            // client, address and ügyintéző columns. 'G' rows are gyűjtők (IFFoszam is null),
            // carrying elintézési idő instead and NULL for the client columns. In ugyiratszam,
            // IFFoszam 12, IFEv 2010 and IKKod "A" give "12/2010.A.", and with no IKKod they give
            // "12/2010.". CimTelepules and CimUtca are listed in FROM without a join condition and
            // are matched only in WHERE. As a result, an 'F' row appears only if its primary
            // (Elsodleges = 1) client or telephely address matches a town row and a street row.
            strSQL = " CREATE view [dbo].[IktFoszamViewKonv] AS " +

"SELECT F.IktFoszamID, F.IFFoszam, 'F' AS FoszamTipus, " +
      "F.IFEv, F.IFFoGyujto, F.IFSavID, F.IFSzervEgysegID, " +
      "F.IFUgyTipus, F.IFIrattariJel, F.IFTargy, " +
      "F.IFUgyiratHelye, F.IFUgyfelID, F.IFJogiSzemelyID, " +
      "F.IFEloado, F.IFEljarastInditotta, F.IFEljarasJellege, " +
      "F.IFEloirat, F.IFUtoirat, F.IFEloiratID, F.IFUtoiratID, " +
      "F.IFGyujtoElintIdo, F.IFAgazatID, F.Aktiv, " +
      "F.IFIktatoKonyvID, II.Kod AS IrattariKod, " +
      "II.Megnevezes AS IrattariMegnev, UH.Megnevezes AS UgyiratHely, " +
      "IU.Megnevezes AS UgyTipus, EJ.Megnevezes AS EljarasJellege, " +
      "EI.Megnevezes AS EljarastInditotta, F.IktAllapotID, Fallapot.Megnevezes AS allapot,  " +

            "'ugyiratszam' = CASE WHEN F.IFFoszam IS NOT NULL AND ikt.IKKod IS NULL THEN " +
                                  "CONVERT(varchar(10), F.IFFoszam) + '/' + CONVERT(varchar(10), F.IFEv) + '.' WHEN F.IFFoGyujto IS NOT NULL AND ikt.IKKod IS NULL THEN " +
                                  "CONVERT(varchar(10), F.IFFoGyujto) + '/' + CONVERT(varchar(10), F.IFEv) + '.' WHEN F.IFFoszam IS NOT NULL AND ikt.IKKod IS NOT NULL THEN " +
                                  "CONVERT(varchar(10), F.IFFoszam) + '/' + CONVERT(varchar(10), F.IFEv) + '.' + ikt.IKKod + '.' WHEN F.IFFoGyujto IS NOT NULL AND ikt.IKKod IS NOT NULL THEN " +
                                  "CONVERT(varchar(10), F.IFFoGyujto) + '/' + CONVERT(varchar(10), F.IFEv) + '.' + ikt.IKKod + '.' END, " +

      "IA.AGAgazat AS AgazatKod, IA.AGNev AS AgazatNev, ikt.IKNev AS iktatokonyvneve, " +
      "NULL AS ElintIdo, NULL AS ElintNapSzam, " +
      "Ctv.Nev AS Nev, S.Nev AS JSzNev, SZV.Nev AS SZNev, " +
      "T .RovidNev AS Forma, " +
 @"(SELECT TelepulesID FROM SzeUgyfelCim WHERE UgyfelID = F.IFUgyfelID " +
" AND Elsodleges = 1 UNION  " +
"SELECT TelepulesID " +
"FROM JSzTelephely WHERE JogiSzemelyID = F.IFJogiSzemelyID" +
" AND Elsodleges = 1) AS CTelepulesID, " +
"CT.TelepulesNev AS Telepulesnev, CT.IrSzam AS IrSzam, " +
"(SELECT UtcaID FROM SzeUgyfelCim " +
"WHERE UgyfelID = F.IFUgyfelID AND Elsodleges = 1 UNION " +
"SELECT UtcaID FROM JSzTelephely " +
"WHERE JogiSzemelyID = F.IFJogiSzemelyID AND Elsodleges = 1) AS CUtcaID, " +
"CU.UtcaNev AS Utcanev, " +
"(SELECT Hazszam FROM SzeUgyfelCim WHERE UgyfelID = F.IFUgyfelID " +
"AND Elsodleges = 1 UNION " +
"SELECT Hazszam FROM JSzTelephely " +
"WHERE JogiSzemelyID = F.IFJogiSzemelyID AND Elsodleges = 1) AS CHazSzam  , " +

dolgozonev + " AS DolgozoNev " +


"FROM         CimTelepules AS CT, CimUtca AS CU , IktFoszam AS F LEFT OUTER JOIN  " +
                      "IktIrattariJel AS II ON II.ID = F.IFIrattariJel LEFT OUTER JOIN " +
                      "IktUgyiratHelye AS UH ON UH.ID = F.IFUgyiratHelye LEFT OUTER JOIN " +
                      "JogiSzemely AS S ON S.JogiSzemelyID = F.IFJogiSzemelyID LEFT OUTER JOIN " +
                      "TarsasagiForma AS T ON S.TarsasagiFormaID = T .TarsasagiFormaID LEFT OUTER JOIN " +
                      "SzeUgyfelView AS SZV ON F.IFUgyfelID = SZV.UgyfelID LEFT OUTER JOIN " +
                      "IktUgyTipus AS IU ON F.IFUgyTipus = IU.ID LEFT OUTER JOIN " +
                      "IktEljarasJellege AS EJ ON F.IFEljarasJellege = EJ.ID LEFT OUTER JOIN " +
                      "IktEljarastInditotta AS EI ON F.IFEljarastInditotta = EI.ID LEFT OUTER JOIN " +
                      "IktAgazatok AS IA ON F.IFAgazatID = IA.IktAgazatID LEFT OUTER JOIN " +
                      intToiratJoin +
                      " IktIktatoKonyv AS ikt ON F.IFIktatoKonyvID = ikt.IktatoKonyvID LEFT OUTER JOIN " +
                      "IktCimView AS CTv ON f.kozosID = CTv.kozosID  LEFT OUTER JOIN "+
                      "IktFoszamallapot AS Fallapot ON F.IktAllapotID = Fallapot.IktAllapotID " +


"WHERE     CT.TelepulesID = (SELECT     TelepulesID  " +
                          "FROM          SzeUgyfelCim " +
                          "WHERE      UgyfelID = F.IFUgyfelID AND Elsodleges = 1 UNION " +
                          "SELECT     TelepulesID " +
                          "FROM         JSzTelephely " +
                          "WHERE      JogiSzemelyID = F.IFJogiSzemelyID AND Elsodleges = 1 ) AND CU.UtcaID  = (SELECT     UtcaID " +
                          "FROM         SzeUgyfelCim " +
                          "WHERE     UgyfelID = F.IFUgyfelID AND Elsodleges = 1 UNION " +
                          "SELECT     UtcaID " +
                          "FROM         JSzTelephely " +
                          "WHERE      JogiSzemelyID = F.IFJogiSzemelyID AND Elsodleges = 1 ) AND  F.IFFoGyujto Is null UNION " +

"SELECT     F.IktFoszamID, F.IFFoszam, 'G' AS FoszamTipus, " +
                      "F.IFEv, F.IFFoGyujto, F.IFSavID, F.IFSzervEgysegID, " +
                      "F.IFUgyTipus, F.IFIrattariJel, F.IFTargy, " +
                      "F.IFUgyiratHelye, F.IFUgyfelID, F.IFJogiSzemelyID, " +
                      "F.IFEloado, F.IFEljarastInditotta, F.IFEljarasJellege, " +
                      "F.IFEloirat, F.IFUtoirat, F.IFEloiratID, F.IFUtoiratID, " +
                      "F.IFGyujtoElintIdo, F.IFAgazatID, F.Aktiv, " +
                      "F.IFIktatoKonyvID, II.Kod AS IrattariKod, " +
                      "II.Megnevezes AS IrattariMegnev, NULL AS UgyiratHely, " +
                      "NULL AS UgyTipus, NULL AS EljarasJellege, " +
                      "NULL AS EljarastInditotta, F.IktAllapotID, Fallapot.Megnevezes AS allapot,   " +

            "'ugyiratszam' = CASE WHEN F.IFFoszam IS NOT NULL AND ikt.IKKod IS NULL THEN " +
                                  "CONVERT(varchar(10), F.IFFoszam) + '/' + CONVERT(varchar(10), F.IFEv) + '.' WHEN F.IFFoGyujto IS NOT NULL AND ikt.IKKod IS NULL THEN " +
                                  "CONVERT(varchar(10), F.IFFoGyujto) + '/' + CONVERT(varchar(10), F.IFEv) + '.' WHEN F.IFFoszam IS NOT NULL AND ikt.IKKod IS NOT NULL THEN " +
                                  "CONVERT(varchar(10), F.IFFoszam) + '/' + CONVERT(varchar(10), F.IFEv) + '.' + ikt.IKKod + '.' WHEN F.IFFoGyujto IS NOT NULL AND ikt.IKKod IS NOT NULL THEN " +
                                  "CONVERT(varchar(10), F.IFFoGyujto) + '/' + CONVERT(varchar(10), F.IFEv) + '.' + ikt.IKKod + '.' END, " +

"IA.AGAgazat AS AgazatKod, IA.AGNev AS AgazatNev, ikt.IKNev AS iktatokonyvneve, " +
                      "I.Megnevezes AS ElintIdo, I.NapokSzama AS ElintNapSzam,  " +
                      "NULL AS Nev, NULL AS JSzNev, NULL AS SZNev, " +
                      "NULL AS Forma, NULL AS CTelepulesID, " +
                      "NULL AS TelepulesNev, NULL AS IrSzam, " +
                      "NULL AS CUtcaID, NULL AS UtcaNev, " +
                      "NULL AS CHazSzam, NULL AS DolgozoNev " +
"FROM         IktFoszam AS F  LEFT OUTER JOIN   " +
                      "IktIrattariJel AS II ON II.ID = F.IFIrattariJel LEFT OUTER JOIN " +
                      "IktElintezesiIdo AS I ON I.ID = F.IFGyujtoElintIdo LEFT OUTER JOIN " +
                      "IktAgazatok AS IA ON F.IFAgazatID = IA.IktAgazatID LEFT OUTER JOIN " +
                      "IktIktatoKonyv AS ikt ON F.IFIktatoKonyvID = ikt.IktatoKonyvID LEFT OUTER JOIN " +
                      "IktCimView AS CTv ON f.kozosID = CTv.kozosID LEFT OUTER JOIN "+
                      "IktFoszamallapot AS Fallapot ON F.IktAllapotID = Fallapot.IktAllapotID " +

"WHERE F.IFFoszam Is null ";

            // The CREATE goes through doSQLBackErr and the DROP through doSQLNoErr, so any
            // difference in how a failure is reported applies to the CREATE only.
            DBimport.doSQLBackErr(strSQL);


            baseWriteStatusz("Forrás adatok betöltése!");
            // Starts from every alszám in IktAlszamView, left-joined to the new view on the főszám
            // id. The leading "1=1" lets each year filter below be appended with " AND".
            string strSet = "select IktFoszamViewKonv.iktatokonyvneve,IFFoszam,IAAlszam ,* from IktAlszamView left outer join dbo.IktFoszamViewKonv on AlszamIktFoszamID=IktFoszamID " +
                             "Where 1=1 ";
            int evtol;
            int evig;
            // Text that does not parse as an integer is ignored, so no filter is added. For
            // example, textEvtol "2005" appends " AND IFEv >= 2005", while "abc" or an empty box
            // means no lower bound.
            if (textEvtol.Text != "" && int.TryParse(textEvtol.Text, out evtol)) strSet = strSet + " AND IFEv >= " + evtol;
            if (textEvig.Text != "" && int.TryParse(textEvig.Text, out evig)) strSet = strSet + " AND IFEv <= " + evig;
            // Ordering by year, főszám and alszám makes iratok rows arrive in iktatószám order.
            strSet = strSet + " order by IFEv,IktFoszamViewKonv.IFFoszam,IktAlszamView.IAAlszam ";

            // The result is stored in DBimport.mySet under the name "imp" and read back from
            // there.
            DBimport.mySetAddTable(strSet, "imp");
            TabImp = DBimport.mySet.Tables["imp"];

            // iratbetoltesis is false only while baseINIT_and_load_eiktat runs, and is set back to
            // true before conversion starts.
            iratbetoltesis = false;
            baseINIT_and_load_eiktat();
            iratbetoltesis = true;
            doALL();

            b_DO_AFTER_CONVERT(true);
            Program.MSG_Stop();
            baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
            // Only TabImp is disposed here; the e-iktat tables were already saved at the end of
            // doALL.
            TabImp.Dispose();
        }
        /// <summary>
        /// Converts each TabImp row into an iratok row plus any related rows. The batch counter
        /// b_sz triggers a save after each 5000 converted rows, and a final save after the loop
        /// writes the rest.
        /// </summary>
        private void doALL()
        {
            baseWriteStatusz("KOMPLEX IMPORTÁLÁS " + TabImp.Rows.Count + " db.");
            foreach (DataRow row in TabImp.Rows)
            {
                // These are reset before each conversion attempt, so an error row is never matched
                // with the previous row's numbers.
                b_actEv = 0;
                b_actFoszam = 0;
                b_actAlszam = 0;

                try
                {
                    // Convert.ToInt32 throws on DBNull, so a row missing year, főszám or alszám is
                    // counted in b_ERRRowsNum and skipped. This includes alszámok whose főszám is
                    // a 'G' (gyűjtő) row of the view, because there IFFoszam is null.
                    b_actEv = Convert.ToInt32(row["IFEv"]);
                    b_actFoszam = Convert.ToInt32(row["IFFoszam"]);
                    b_actAlszam = Convert.ToInt32(row["IAAlszam"]);
                }
                catch (Exception)
                {
                    b_ERRRowsNum++;
                    continue;
                }
                // A főszám of zero is skipped silently and is not counted as an error.
                if (b_actFoszam == 0) continue;

                b_actIktatokonyv_nev = row["iktatokonyvneve"].ToString();
                b_sz++;
                // A fresh id for each irat; the same value is passed to baseADD_CIMZETT and
                // b_Add_AAdatlap so that their rows point at this irat.
                b_actIrat_id = Guid.NewGuid();
                // The iktatókönyv is found or created by its name together with the year, so one
                // name used in two years gives two iktatókönyvek.
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(b_actIktatokonyv_nev, b_actEv);
                DataRow newRow = TabEiktat_iratok.NewRow();
                newRow["id"] = b_actIrat_id;
                newRow["city_id"] = b_city_id;
                newRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                newRow["foszam"] = b_actFoszam;
                newRow["alszam"] = b_actAlszam;
                // The iktatószám is built from year, főszám, alszám and whatever
                // b_actIktatokonyv_egyedi_azon holds at this point.
                newRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon(b_actEv, b_actFoszam, b_actAlszam, b_actIktatokonyv_egyedi_azon);
                // The irat location depends first on the year compared with thisYear; a completion
                // date set below overrides it with 4.
                if (b_actEv < thisYear)
                {
                    newRow["win_irat_helye_id"] = 4;//altalanosll
                }
                else
                {
                    newRow["win_irat_helye_id"] = 1; //kozpont
                }
                newRow["storno"] = false;
                if ((b_actIrat_targya = row["IATargy"].ToString()) != "") newRow["irat_targya"] = b_actIrat_targya;

                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["IAHatarido"])) != DBNull.Value)
                    newRow["ugyintezesi_hatarido"] = b_tmpObj1;
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["IAElintezve"])) != DBNull.Value)
                {
                    newRow["elintezes_idopontja"] = b_tmpObj1;
                    newRow["win_irat_helye_id"] = 4; //altalanosll
                }
                // The arrival date also serves as the registration date, unless IAUgyiratDatuma is
                // present, which overwrites it in the next step.
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["IABeerkezesideje"])) != DBNull.Value)
                {
                    newRow["beerkezes_idopontja"] = b_tmpObj1;
                    newRow["iktatas_idopontja"] = b_tmpObj1;
                }
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["IAUgyiratDatuma"])) != DBNull.Value)
                    newRow["iktatas_idopontja"] = b_tmpObj1;


                //Ügyfél Nev cím
                if ((b_actUgyfelNev = row["Nev"].ToString()) == "")
                    b_actUgyfelNev = row["SZNev"].ToString();

                if (b_actUgyfelNev != "")
                {
                    // Street and house number are joined with a space, so when both are empty the
                    // value is a single space, which still passes the non-empty check below.
                    b_actUgyfelCim = row["Utcanev"].ToString() + " " + row["CHazSzam"].ToString();
                    newRow["ugyfel_nev"] = b_actUgyfelNev;
                    if (b_actUgyfelCim != "") newRow["ugyfel_utca_hsz"] = b_actUgyfelCim;
                    b_actUgyfelIranyitoszam = row["IrSzam"].ToString();
                    // The client is found or added in the address book (cimjegyzek) by name, town,
                    // postal code and street; the same id becomes the sender id unless Bekuldo
                    // overrides it below.
                    b_actUgyfelCimjegyzekId = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, row["Telepulesnev"].ToString(), b_actUgyfelIranyitoszam, b_actUgyfelCim, "", "", "", "", "", "", "", "", "");
                    newRow["ugyfel_cimjegyzek_id"] = b_actUgyfelCimjegyzekId;
                    newRow["ugyfel_nev"] = b_actUgyfelNev;
                    newRow["kuldo_adatai_nev"] = b_actUgyfelNev;
                    newRow["kuldo_adatai_cimjegyzek_id"] = b_actUgyfelCimjegyzekId;
                }
                // iras: bekuldo
                if ((b_actKuldoNev = row["Bekuldo"].ToString()) != "")
                {
                    newRow["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actKuldoNev, "", "", "", "", "", "", "", "", "", "", "", "");
                    newRow["kuldo_adatai_nev"] = b_actKuldoNev;
                }

                //irat kezelesi tipusa
                if ((b_tmpStr1 = row["UgyiratJellege"].ToString().Trim()) != "")
                    newRow["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);


                // A null IAKikuldo marks the irat as incoming (1); otherwise it is outgoing (2)
                // and, if a client was found, the client is added as addressee.
                if (row.IsNull("IAKikuldo"))
                {
                    newRow["irat_iranya"] = 1;//Bejövő
                }
                else
                {

                    newRow["irat_iranya"] = 2;//Kimenő
                    if (b_actUgyfelNev != "")
                    {
                        baseADD_CIMZETT(b_actIrat_id, b_actUgyfelCimjegyzekId);
                    }
                }

                // Dots are removed before "/" and the egyedi azon are appended, so "12/2008." with
                // azon "X" becomes "12/2008/X"; without an azon it stays "12/2008".
                if ((b_tmpStr1 = row["IFEloirat"].ToString().Replace(".", "")) != "")
                {
                    if (b_actIktatokonyv_egyedi_azon != "")
                        b_tmpStr1 = b_tmpStr1 + "/" + b_actIktatokonyv_egyedi_azon;
                    newRow["eloirat_iktatoszam"] = b_tmpStr1;
                }
                //ügyirat targya
                if ((b_actUgyirat_targya = row["IFTargy"].ToString()) != "") newRow["ugyirat_targya"] = b_actUgyirat_targya;

                //irattári tétel

                if (row.IsNull("IrattariKod") == false && row["IrattariKod"].ToString().Length >= (b_actEv > 2009 ? 4 : 3))
                {
                    if (b_actEv > 2009)
                    {
                        // If the first character is a digit, the fourth character is moved to the
                        // front: "1234" becomes "4123". Otherwise Convert.ToInt32 throws, and the
                        // first four characters are passed unchanged.
                        string s = row["IrattariKod"].ToString().Substring(0, 1);
                        try
                        {
                            int i = Convert.ToInt32(s);
                            b_getAgazatiIrattiGuidFromIrattariJel(row["IrattariKod"].ToString().Substring(3, 1) + row["IrattariKod"].ToString().Substring(0, 3), b_actEv.ToString());
                        }
                        catch
                        {
                            b_getAgazatiIrattiGuidFromIrattariJel(row["IrattariKod"].ToString().Substring(0, 4), b_actEv.ToString());
                        }
                    }
                    else
                    {
                        // Up to 2009 only the first three characters are passed, without a year.
                        b_getAgazatiIrattiGuidFromIrattariJel(row["IrattariKod"].ToString().Substring(0, 3));
                    }
                    // The lookup results are copied only when they are not Guid.Empty, so an
                    // irattári jel that was not found leaves both columns unset.
                    if (b_irattari_id != Guid.Empty)
                    {
                        newRow["irattari_tetel_id"] = b_irattari_id;
                    }
                    if (b_agazati_id != Guid.Empty)
                    {
                        newRow["agazati_besorolas_id"] = b_agazati_id;

                    }

                }
                //megjegyzes: irattári tétel megnevezése
                if ((b_megjegyzes = row["IrattariMegnev"].ToString()) != "")
                    newRow["megjegyzes"] = b_megjegyzes;

                //Tárgyszó
                if ((b_actTargyszo_nev = row["UgyTipus"].ToString()) != "")
                    newRow["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);

                // An A-adatlap row is added only when both source codes are present and both parse
                // to a positive number.
                if ((row["HAtHozoKod"] != DBNull.Value) && (row["HattartalmaKod"] != DBNull.Value))
                {
                    //A_ADATLAPOK
                    // ügyirat/irat ügykör ügyviteli kód
                    string s_ugyvitelikod = "";
                    // The ügyviteli kód is the ágazat kod padded to three characters plus the
                    // irattári tétel's ügykörszám; for example kod "AB" with ügykörszám "12" gives
                    // "AB 12".
                    if (newRow["agazati_besorolas_id"] != DBNull.Value)
                    {
                        s_ugyvitelikod = TabEiktat_agazat.Select("id='" + newRow["agazati_besorolas_id"] + "'")[0]["kod"].ToString();
                    }

                    s_ugyvitelikod = s_ugyvitelikod.PadRight(3,' ');

                    if (newRow["irattari_tetel_id"] != DBNull.Value)
                    {
                        DataRow r_irtetel = TabEiktat_irattari_tetelek.Select("id='" + newRow["irattari_tetel_id"] + "'")[0];
                        s_ugyvitelikod += r_irtetel["ugykorszam"].ToString();
                    }

                    int igazgatasi_tevekenyseg=2;
                    int irattári_vagy_hatterhatosag=1;
                    int hatosagi_eloadas_mellekletentipusa = 1;
                    int hatosagi_eloadas_mellekletentipusa_object=1;

                    // A code that does not parse becomes 0, which skips the adatlap in the check
                    // below.
                    try
                    {
                        irattári_vagy_hatterhatosag = Convert.ToInt32(row["HAtHozoKod"].ToString());
                    }
                    catch (Exception)
                    {
                        irattári_vagy_hatterhatosag = 0;
                    }

                    try
                    {
                        hatosagi_eloadas_mellekletentipusa = Convert.ToInt32(row["HattartalmaKod"].ToString());
                    }
                    catch (Exception)
                    {
                        hatosagi_eloadas_mellekletentipusa = 0;
                    }

          
                            // Out-of-range codes are reset to 1: above 8 for the second code,
                            // above 6 for the first. The first code then sets
                            // igazgatasi_tevekenyseg: below 5 gives 2, and 5 or 6 gives 1. For
                            // example, codes 7 and 9 become 1 and 1, giving igazgatasi_tevekenyseg
                            // 2; codes 5 and 3 stay as they are, giving 1.
                            if (irattári_vagy_hatterhatosag > 0 && hatosagi_eloadas_mellekletentipusa > 0)
                            {
                                if (hatosagi_eloadas_mellekletentipusa > 8)
                                {
                                    hatosagi_eloadas_mellekletentipusa = 1;
                                }

                                if (irattári_vagy_hatterhatosag > 6)
                                {
                                    irattári_vagy_hatterhatosag = 1;
                                }

                                if (irattári_vagy_hatterhatosag < 5)
                                {
                                    igazgatasi_tevekenyseg = 2;
                                }
                                else 
                                {
                                    igazgatasi_tevekenyseg = 1;
                                }

                                hatosagi_eloadas_mellekletentipusa_object = 1;

                                b_Add_AAdatlap(b_actIrat_id, s_ugyvitelikod, new object[] { igazgatasi_tevekenyseg, irattári_vagy_hatterhatosag, hatosagi_eloadas_mellekletentipusa, hatosagi_eloadas_mellekletentipusa_object });
                            }
                }

                // The ügyintéző from the view (which depends on textVerzio) takes precedence; the
                // alszám's own AlszamDolgozoNev is used only when the view gives none. The user is
                // looked up or created by full name, and becomes both ügyintéző and holder.
                if (row.IsNull("DolgozoNev") == false)
                {
                    b_actUserNev = row["DolgozoNev"].ToString();
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    newRow["ugyintezo_user_id"] = b_actUserId;
                    newRow["birtoklo_user_id"] = b_actUserId; //ugyintezo_id
                } else if (row.IsNull("AlszamDolgozoNev") == false)
                {
                    b_actUserNev = row["AlszamDolgozoNev"].ToString();
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    newRow["ugyintezo_user_id"] = b_actUserId;
                    newRow["birtoklo_user_id"] = b_actUserId; //ugyintezo_id
                }
                TabEiktat_iratok.Rows.Add(newRow);
                //irat adatok mentése
                if (b_sz > 4999)
                {
                    // The second number shown is 5000 times the batch count, an upper bound on the
                    // rows processed so far.
                    baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") Hibás:" + b_ERRRowsNum);
                    // Lookup and master tables are saved before iratok, and cimzettek after it;
                    // keep this order when adding tables to the list.
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("osztalyok");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("a_adatlapok_win");
                    baseADDEiktatTable("iratok");

                    baseSaveOrUpdateEiktatTable("cimzettek");
                    // After a save, the batch counter restarts and iratok is refilled with an
                    // empty result (top 0), so the next batch holds only new rows. The field is
                    // read again from mySet so that it refers to the table mySet now holds.
                    b_sz = 0;
                    b_otezresSzorzo++;
                    baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                    DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                    TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
                }

            }
            // Saves the last, partial batch in the same order as the batch save inside the loop.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("a_adatlapok_win");
            baseADDEiktatTable("iratok");
            baseSaveOrUpdateEiktatTable("cimzettek");
            DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
            TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
        }

        /// <summary>
        /// Copies the edited server and database names into the base fields and enables the start
        /// button only if the import connection succeeds.
        /// </summary>
        private void btnSQLAdatokCsere_Click(object sender, EventArgs e)
        {
            b_DBimportServerName = txtServer.Text;
            b_DBimportDBName = txtDBName.Text;
            btnStart.Enabled = baseConnectImportDB();

        }


        /// <summary>
        /// Disposes the designer component container, then lets the base control dispose its own
        /// parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.txtServer = new System.Windows.Forms.TextBox();
            this.txtDBName = new System.Windows.Forms.TextBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.btnSQLAdatokCsere = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textVerzio = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textEvtol = new System.Windows.Forms.TextBox();
            this.textEvig = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 

            this.btnTallozBackup.Enabled = false;
            this.btnTallozBackup.Location = new System.Drawing.Point(659, 107);
            this.btnTallozBackup.Text = "-";
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(488, 111);
            this.txtBackupFile.Size = new System.Drawing.Size(154, 24);
            this.txtBackupFile.Visible = false;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(16, 175);
            this.btnStart.Size = new System.Drawing.Size(456, 30);
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Adatok átvétele WinIksz Iktató-Szofterház MS-SQL";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(16, 212);
            this.ProgressBarStatus.Size = new System.Drawing.Size(456, 23);
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(16, 248);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(832, 272);
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(114, 146);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(236, 22);
            this.txtServer.TabIndex = 9;
            // 
            // txtDBName
            // 
            this.txtDBName.Location = new System.Drawing.Point(444, 146);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new System.Drawing.Size(225, 22);
            this.txtDBName.TabIndex = 9;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(13, 146);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(73, 16);
            this.lblServer.TabIndex = 10;
            this.lblServer.Text = "sql szerver";
            // 
            // btnSQLAdatokCsere
            // 
            this.btnSQLAdatokCsere.Location = new System.Drawing.Point(675, 146);
            this.btnSQLAdatokCsere.Name = "btnSQLAdatokCsere";
            this.btnSQLAdatokCsere.Size = new System.Drawing.Size(173, 23);
            this.btnSQLAdatokCsere.TabIndex = 11;
            this.btnSQLAdatokCsere.Text = "kapcsolódás";
            this.btnSQLAdatokCsere.UseVisualStyleBackColor = true;
            this.btnSQLAdatokCsere.Click += new System.EventHandler(this.btnSQLAdatokCsere_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(356, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "adatb. neve:";
            // 
            // textVerzio
            // 
            this.textVerzio.Location = new System.Drawing.Point(428, 113);
            this.textVerzio.Name = "textVerzio";
            this.textVerzio.Size = new System.Drawing.Size(36, 22);
            this.textVerzio.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(409, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "Verzió (ha nem jön át az ügyintéző, akkor 1,2,3-mal kell próbálkozni):";
            // 
            // textEvtol
            // 
            this.textEvtol.Location = new System.Drawing.Point(540, 209);
            this.textEvtol.Name = "textEvtol";
            this.textEvtol.Size = new System.Drawing.Size(56, 22);
            this.textEvtol.TabIndex = 27;
            // 
            // textEvig
            // 
            this.textEvig.Location = new System.Drawing.Point(628, 209);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new System.Drawing.Size(56, 22);
            this.textEvig.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(537, 181);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 16);
            this.label3.TabIndex = 25;
            this.label3.Text = "Évek (üres=mind)";
            // 
            // ctrlWinIKSZMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEvtol);
            this.Controls.Add(this.textEvig);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.btnSQLAdatokCsere);
            this.Controls.Add(this.txtDBName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textVerzio);
            this.Name = "ctrlWinIKSZMigrator";
            this.Load += new System.EventHandler(this.ctrlWinIKSZMigrator_Load);
            this.Controls.SetChildIndex(this.textVerzio, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtServer, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtDBName, 0);
            this.Controls.SetChildIndex(this.btnSQLAdatokCsere, 0);
            this.Controls.SetChildIndex(this.lblServer, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.textEvig, 0);
            this.Controls.SetChildIndex(this.textEvtol, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.ComponentModel.IContainer components = null;
        private TextBox txtServer;
        private TextBox txtDBName;
        private Label lblServer;
        private Button btnSQLAdatokCsere;
        private Label label1;
        /// <summary>
        /// View variant passed to DO_CONVERT: "1", "2" or any other value (see the join choice
        /// there).
        /// </summary>
        private TextBox textVerzio;
        private Label label2;
        /// <summary>
        /// Optional year range; each box is applied only if it holds an integer, and an empty box
        /// means no limit on that side.
        /// </summary>
        private TextBox textEvtol;
        private TextBox textEvig;
        private Label label3;
    }
}
