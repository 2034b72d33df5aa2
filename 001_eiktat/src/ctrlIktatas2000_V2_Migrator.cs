/*
 * Imports records from a backup of an older filing database into the e-iktat tables. The browse
 * button attaches the chosen backup as the local database "import_tmp", and Start runs DO_COMMON.
 * DO_COMMON initialises the base migrator, then connectIkt2000AndLoad fills two DataTables from
 * import_tmp. DO_CONVERT then turns each source row into an "iratok" row, and
 * DO_UsersAndOsztalyokFinomhangolas updates the migrated users. All steps share the base class's
 * b_ working fields and e-iktat tables, so they must run in this order.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using FirebirdSql.Data.FirebirdClient;


using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Documents.Excel;
using Infragistics.Shared;
using System.Runtime.InteropServices;
using System.Xml.Xsl;

namespace e_iktat
{
    public class ctrlIktatas2000_V2_Migrator : e_iktat.ctrlBaseMigrator
    {
        //Adatok az átvezetendő iktatószámokhoz:
        DataTable TabImpIratok;
        /// <summary>
        /// Source login name, computed aktiv flag (0 or 1) and department name for each source
        /// user, used only by the user pass after conversion.
        /// </summary>
        DataTable TabImpUsersAndOsztalyok;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// When checked, the import is limited to an inclusive range of main numbers typed into the
        /// two text boxes below.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReszleges;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReszlegesFoszamAlso;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReszlegesFoszamFelso;

        public ctrlIktatas2000_V2_Migrator()
        {
            InitializeComponent();
        }

        void ctrlIktatas2000_V2_Migrator_Load(object sender, EventArgs e)
        {
            this.ctrlHelpViewer1.ACT_StartLabel = "#24";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-24";

            this.ctrlHelpViewer1.SET_HELP();
        }
        public override void baseBtnTallozBackup_Click(object sender, System.EventArgs e)
        {
            // Any earlier import_tmp is detached and deleted first, so each browse attaches a
            // fresh copy of the chosen .bck or .bak file.
            ctrlHelpViewer1.rtfMain.Text = "";
            C.detachAndDeleteAnyMSSQLDataBase("import_tmp", false);
            baseWriteStatusz("Csatlakozás...");
            
            if (C.attachAnyMSSQLDataBase("import_tmp", this.txtBackupFile, "(MS SQL Adatbázis fájlok)|*.bck;*.bak"))
            {
                baseWriteStatusz("Csatlakozás rendben!");
                baseWriteStatusz("Intás gomb megnyomással kezdi az importálást!");
                // Start is enabled here only when the attach call reports success.
                this.btnStart.Enabled = true;
            }
        }
        public override void baseBtnStart_Click(object sender, System.EventArgs e)
        {
            DO_COMMON();
        }

        private bool connectIkt2000AndLoad()
        {
            int foszam_tol;
            int foszam_ig;
            string btChkFoszamok;
            string commandText;
            //a forrás adatbázishoz való kötődés:
            try
            {
                // Connects to import_tmp on the local SQL Express instance, reusing the user name
                // and password parsed from the program's main connection string. A failure here
                // returns false, and DO_COMMON then stops before any conversion.
                this.DBimport = new DynmyDB("Data Source=.\\SQLEXPRESS;Initial Catalog=import_tmp;User ID=" + new SqlConnectionStringBuilder(Program.g_ConnectionString).UserID + ";Password=" + new SqlConnectionStringBuilder(Program.g_ConnectionString).Password + ";Connect Timeout=20;", false);
                DBimport.mySetCreate();
                baseWriteStatusz("Kapcsoládás rendben!");
            }
            catch (Exception exp)
            {
                C.warningMsg("Import adatbázis megnyitási hiba:" + exp.Message);
                return false;
            }

            // Defaults mean no range filter: an empty btChkFoszamok appends nothing to the WHERE
            // clause, so every row is loaded.
            foszam_tol=0;
            foszam_ig=0;
            btChkFoszamok="";
            if (chkReszleges.Checked)
            {
                try
                {
                    foszam_tol = Convert.ToInt32(this.txtReszlegesFoszamAlso.Text);
                    foszam_ig = Convert.ToInt32(this.txtReszlegesFoszamFelso.Text);

                    // The range is inclusive at both ends. If either box doesn't parse as an
                    // integer (the default texts "tol" and "ig" never do), the catch warns the
                    // user and the import is not started.
                    btChkFoszamok = " AND (dbo.DOSSZIE.FOSZAM>=" + foszam_tol + " AND  dbo.DOSSZIE.FOSZAM<=" + foszam_ig + ") ";
                    baseWriteStatusz("Főszám határolás:" + foszam_tol + "-" + foszam_ig);
                }
                catch (Exception)
                {
                    btChkFoszamok = "";
                    C.warningMsg("Hibás főszám határolás: a 'tól' és 'ig' mezőkbe egész számot adjon meg!");
                    return false;
                }
            }

            // The INNER JOINs drop any document that lacks a client link, client address, subject,
            // registering user or department. The LEFT JOINs fill NULL for the optional
            // sub-subject, the users who removed, registered a deadline for or handled it, the
            // type code and the settlement. is_gyujto counts the SAVKERET ranges that contain the
            // main number, so it can be 0 or more. Only client links with TIPUS = 0 are kept, and
            // a document with several such links yields one row per link.
            commandText = " SELECT dbo.IKTATO.DOSSZI_ID AS DOSSZ_ID, dbo.DOSSZIE.FOSZAM, dbo.IKTATO.ALSZAM, dbo.DOSSZIE.EV, dbo.IKTATO.FAZIS, dbo.DOSSZIE.HOLVAN, dbo.DOSSZIE.SZERV_ID, dbo.IKTATO.TARGY_ID, dbo.IKTATO.ALTARGY_ID, dbo.IKTATO.IKTATDATUM, dbo.IKTATO.UGYINTNAPOK, dbo.IKTATO.HIVSZAM, " +
 " dbo.IKTATO.HATBETETTE, dbo.IKTATO.HATNAPOK, dbo.IKTATO.HATOKNEV, dbo.IKTATO.VALASZDATUM, dbo.IKTATO.HATDATUM, dbo.IKTATO.IKTATTA, " +
 " dbo.DOSSZIE.VEGSODATUM, dbo.DOSSZIE.ELOZMENY, dbo.DOSSZIE.NEML_ELOZMENY, dbo.DOSSZIE.IRATTAR_DATUM, dbo.DOSSZIE.IRAT_JEL, " +
 " dbo.DOSSZIE.KIVETTE, dbo.DOSSZIE.KIVETDATUM, dbo.UGYF_CIM.UTCA, dbo.UGYF_CIM.HAZSZAM, dbo.UGYF_CIM.TIPUS AS CIM_TIPUS, " +
 " dbo.UGYF_CIM.IRANYSZAM, dbo.TELEPULES.TELEP_NEV, dbo.UGYFEL.UGYFEL_NEV, dbo.UGYFEL.ADOSZAM, dbo.DOSSZIE.DOSSZIE_NEV, dbo.IKTATO.ALSZ_ID, " +
 " dbo.SZERVEZETI_EGYSEG.EGYSEG_NEVE, TARGY1.TARGY_NEV AS TARGY, dbo.TARGY.TARGY_NEV AS ALTARGY, dbo.UGYFEL_IKTATO.MEGJEGYZES, " +
 " dbo.TELEPULES.TELEP_NEV + ',  ' + dbo.UGYF_CIM.UTCA + ' ' + dbo.UGYF_CIM.HAZSZAM AS CIM, FELHASZNALO2.TELJES_NEV AS UGYINTEZO, " +
 " dbo.UGYFEL_IKTATO.UGYF_ID AS UGYFEL_ID, FELHASZNALO4.TELJES_NEV AS IKTATO, FELHASZNALO3.TELJES_NEV AS HATBATEVO, " +
 " FELHASZNALO1.TELJES_NEV AS KIVEVO, dbo.UGYFEL_IKTATO.TIPUS AS UGYF_TIPUS, dbo.TELEPULES.TELEP_ID, KOZOSKOD5.KKNEVE AS MIN_ERKEZETT, " +
 " dbo.UGYFEL.STATUSZ, dbo.IKTATO.ELTERES, dbo.IKTATO.TIPUS, dbo.IKTATO.KI_UGYINT, dbo.IKTATO.MIN_ERKEZETT AS MIN_KOD, dbo.UGYFEL_IKTATO.MEGJ2, " +
 " dbo.IKTATO.KI_JELLEG, " +
 " (SELECT count(*) from SAVKERET WHERE SAVKERET.GYUJT_TOL<=DOSSZIE.FOSZAM AND SAVKERET.GYUJT_IG>=DOSSZIE.FOSZAM) AS is_gyujto, " +
 " FELHASZNALO4.FELH_NEV AS IKTATO_LOGIN,FELHASZNALO2.FELH_NEV AS UGYINTEZO_LOGIN, " +
 " CASE WHEN dbo.IKTATO.BE_JELLEG=0 AND dbo.IKTATO.BE_TIPUS=0 THEN 2 ELSE 1 END AS irat_iranya " + //kimenő irat:2, bejövő irat: 1
 " FROM dbo.IKTATO INNER JOIN " +
 " dbo.DOSSZIE ON dbo.IKTATO.DOSSZI_ID = dbo.DOSSZIE.DOSSZ_ID INNER JOIN " +
 " dbo.UGYFEL_IKTATO ON dbo.IKTATO.ALSZ_ID = dbo.UGYFEL_IKTATO.ALSZ_ID INNER JOIN " +
 " dbo.UGYFEL ON dbo.UGYFEL_IKTATO.UGYF_ID = dbo.UGYFEL.UGYFEL_ID INNER JOIN " +
 " dbo.UGYF_CIM ON dbo.UGYFEL_IKTATO.UGYF_CIM_ID = dbo.UGYF_CIM.UGYF_CIM_ID INNER JOIN " +
 " dbo.TARGY AS TARGY1 ON dbo.IKTATO.TARGY_ID = TARGY1.ALTARGY_ID INNER JOIN " +
 " dbo.FELHASZNALO AS FELHASZNALO4 ON dbo.IKTATO.IKTATTA = FELHASZNALO4.FELH_ID INNER JOIN " +
 " dbo.SZERVEZETI_EGYSEG ON dbo.DOSSZIE.SZERV_ID = dbo.SZERVEZETI_EGYSEG.SZERV_ID LEFT OUTER JOIN " +
 " dbo.TARGY ON dbo.IKTATO.ALTARGY_ID = dbo.TARGY.ALTARGY_ID LEFT OUTER JOIN " +
 " dbo.FELHASZNALO AS FELHASZNALO1 ON dbo.DOSSZIE.KIVETTE = FELHASZNALO1.FELH_ID LEFT OUTER JOIN " +
 " dbo.KOZOSKOD AS KOZOSKOD5 ON dbo.IKTATO.MIN_ERKEZETT = KOZOSKOD5.KOZ_ID LEFT OUTER JOIN " +
 " dbo.FELHASZNALO AS FELHASZNALO3 ON dbo.IKTATO.HATBETETTE = FELHASZNALO3.FELH_ID LEFT OUTER JOIN " +
 " dbo.FELHASZNALO AS FELHASZNALO2 ON dbo.IKTATO.KI_UGYINT = FELHASZNALO2.FELH_ID LEFT OUTER JOIN " +
 " dbo.TELEPULES ON dbo.UGYF_CIM.TELEP_ID = dbo.TELEPULES.TELEP_ID " +
"  WHERE     (dbo.UGYFEL_IKTATO.TIPUS = 0) " + btChkFoszamok +
 " order by dbo.DOSSZIE.EV,dbo.DOSSZIE.FOSZAM, dbo.IKTATO.ALSZAM ";


                baseWriteStatusz("iktatás 2000 forrás tábla összeállítása,legyen türelemmel!");
                // Runs the SELECT into a table named "imp" in DBimport's DataSet, and the field
                // keeps a reference to that table.
                DBimport.mySetAddTable(commandText, "imp");
                this.TabImpIratok = DBimport.mySet.Tables["imp"];

                //forrás felhasznalok és hozzátartozó osztályok
                commandText = "select FELHASZNALO.FELH_NEV, FELHASZNALO.ERV_VEG, case when FELHASZNALO.ERV_VEG< GetDate() " +
                    "THEN 0 ELSE 1 END AS aktiv, SZERVEZETI_EGYSEG.EGYSEG_NEVE AS osztaly_nev " +
                    "from dbo.FELHASZNALO left outer join SZERVEZETI_EGYSEG on FELHASZNALO.SZERV_ID= SZERVEZETI_EGYSEG.SZERV_ID ";
                DBimport.mySetAddTable(commandText, "users");
                this.TabImpUsersAndOsztalyok = DBimport.mySet.Tables["users"];

            return true;
        }       

        private void DO_COMMON()
        {
            Program.MSG_Start();

            baseINIT_and_load_eiktat(); //a migráció kontexuális osztályának inicilaizálása
            // A false result (connection or range error) has already warned the user, so nothing
            // is converted or saved.
            if(!this.connectIkt2000AndLoad()) return; //visszatért a migrálandó adatok táblája
            
            //végigmegyünk a forrás iratokon:
            DO_CONVERT();
            DO_UsersAndOsztalyokFinomhangolas();

            // Runs only after both the document conversion and the user pass have saved their
            // tables.
            b_DO_AFTER_CONVERT(false);
            this.baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
            this.DBimport.Dispose();
        }

        /// <summary>
        /// migrál minden migrálandó táblát
        /// </summary>
        private void DO_CONVERT()
        {
            // b_sz counts rows in the current unsaved batch, and b_otezresSzorzo counts how many
            // 5000-row batches have already been saved.
            b_sz = 0;
            b_ERRRowsNum = 0;
            b_otezresSzorzo = 0;
            

            baseWriteStatusz("KOMPLEX IMPORTÁLÁS " + TabImpIratok.Rows.Count + " db.");
            //végigmegyünk a forrás iratokon:
            foreach (DataRow rowFrom in TabImpIratok.Rows)
            {
                // The unboxing casts require EV, FOSZAM and ALSZAM to hold non-null int values. A
                // NULL or other type throws and ends the loop.
                b_actEv= (int)rowFrom["EV"];
                b_actFoszam = (int)rowFrom["FOSZAM"];
                b_actAlszam = (int)rowFrom["ALSZAM"];
                
                b_sz++;
                //Fixen kitöltendő sorok, amelyeknek nincs impBackGuidja:
                b_actIrat_id = System.Guid.NewGuid();

                //iktatókönyv rögzítése itt, mert a cél esetjében minden iratnál ezen keresztül link-elődik:
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(rowFrom["EGYSEG_NEVE"].ToString() + " " + b_actEv, b_actEv);

                //****************************
                #region eIKTAT - TABLA-IRATOK
                DataRow rowTo = TabEiktat_iratok.NewRow();
                // The book id was resolved just above from department name plus year, for example
                // "Finance" and 2005 give the book "Finance 2005". Every record of one department
                // and year therefore shares a book.
                rowTo["id"] = b_actIrat_id;
                rowTo["city_id"] = b_city_id;
                rowTo["iktatokonyv_id"] = b_actIktatokonyv_id;
                rowTo["irat_iranya"] = rowFrom["irat_iranya"];

                rowTo["foszam"] = b_actFoszam;
                rowTo["alszam"] = b_actAlszam;
                rowTo["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);
                rowTo["lezarva"] = true;
                rowTo["storno"] = false;
                rowTo["is_gyujto_stilus"] = rowFrom["is_gyujto"];

                // The source has one registration date, so it fills both the arrival and the
                // registration time.
                rowTo["beerkezes_idopontja"] = rowFrom["IKTATDATUM"];
                rowTo["iktatas_idopontja"] = rowFrom["IKTATDATUM"];
                // The deadline comes from the file-level VEGSODATUM, and the day count from the
                // document's UGYINTNAPOK.
                rowTo["ugyintezesi_hatarido"] = rowFrom["VEGSODATUM"];
                rowTo["hatarido_napok"] = rowFrom["UGYINTNAPOK"];

                if (!rowFrom.IsNull("VALASZDATUM"))
                {
                    rowTo["elintezes_idopontja"] = rowFrom["VALASZDATUM"];
                    rowTo["win_irat_helye_id"] = 4; // kész
                    rowTo["lezarva"] = 1;           //lezárva
                }
                else
                {
                    rowTo["win_irat_helye_id"] = 1; //nyilvántartás
                }

                

                // A NULL converts to "" through ToString, so the earlier-reference field stays
                // unset for both NULL and empty values.
                b_tmpStr1 = rowFrom["NEML_ELOZMENY"].ToString(); //jellemzően dosszié-szintű azonosító:
                if (b_tmpStr1 != "")
                {
                    rowTo["eloirat_iktatoszam"] = b_tmpStr1; //történeti elözmény
                }

                if (!rowFrom.IsNull("IRATTAR_DATUM"))
                {
                    rowTo["irattarba_vetel_idopontja"] = rowFrom["IRATTAR_DATUM"];
                }


                //irattari tétel:
                b_actIrattai_jel = rowFrom["IRAT_JEL"].ToString();
                // Only a code of exactly five characters is split. For example, "12345" gives case
                // number "123" and sector code "45". A lookup that returns Guid.Empty leaves the
                // matching column unset.
                if (b_actIrattai_jel != "" && b_actIrattai_jel.Length == 5)
                {
                    b_irattari_ugykorszam = b_actIrattai_jel.Substring(0, 3);
                    b_agazati_jel = b_actIrattai_jel.Substring(3, 2);

                    b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                    if (b_irattari_id != System.Guid.Empty)
                    {
                        rowTo["irattari_tetel_id"] = b_irattari_id;
                    }

                    b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                    if (b_agazati_id != System.Guid.Empty)
                    {
                        rowTo["agazati_besorolas_id"] = b_agazati_id;
                    }
                }

                //ügyfél
                b_actUgyfelNev = rowFrom["UGYFEL_NEV"].ToString();
                if (b_actUgyfelNev != "")
                {
                    // Street and house number are joined with a space. The client name,
                    // settlement, postal code and this address go to the base helper, which
                    // returns the address-book id stored on the record.
                    b_actUgyfelCim = rowFrom["UTCA"].ToString()+" "+ rowFrom["HAZSZAM"].ToString();

                    rowTo["ugyfel_nev"] = b_actUgyfelNev;
                    if (b_actUgyfelCim != "")
                    {
                        rowTo["ugyfel_utca_hsz"] = b_actUgyfelCim;
                    }
 
                    rowTo["ugyfel_cimjegyzek_id"] = this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, 
                        rowFrom["TELEP_NEV"].ToString(), rowFrom["IRANYSZAM"].ToString(), b_actUgyfelCim,
                        "", "", "", "", "", "", "", "", "");
                }

                // osztaly rögzítése:
                b_actOsztalyNev = rowFrom["EGYSEG_NEVE"].ToString();
                if (b_actOsztalyNev != "")
                {
                    // Each distinct department name maps to one osztalyok id, added on first sight
                    // by the base helper.
                    rowTo["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                }


                //ügyiratok:
                b_actUgyirat_targya = rowFrom["TARGY"].ToString();
                if (b_actUgyirat_targya != "")
                {
                    // The main subject fills both the file subject and the document subject.
                    rowTo["ugyirat_targya"] = b_actUgyirat_targya;
                    rowTo["irat_targya"] = b_actUgyirat_targya;
                }

                
                b_actTargyszo_nev = rowFrom["ALTARGY"].ToString();
                if (b_actTargyszo_nev != "")
                {
                    // The sub-subject comes from the LEFT JOIN and becomes a "Tárgyszavak"
                    // master-data entry, so one id is shared by all records with the same text.
                    rowTo["targyszavak_id"] = this.baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);
                }
                //megjegyzés
                b_megjegyzes = rowFrom["MEGJEGYZES"].ToString();
                if (b_megjegyzes != "")
                {
                    rowTo["megjegyzes"] = b_megjegyzes;
                }
               
                b_actUserNev = rowFrom["UGYINTEZO"].ToString();
                if (b_actUserNev != "")
                {
                    // The handler is looked up or created by full name, with the source login
                    // passed along. The user pass later matches users by that login.
                    rowTo["ugyintezo_user_id"] = this.b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, 
                        rowFrom["UGYINTEZO_LOGIN"].ToString(),"");
                }

                
                //iktató:
                b_actUserNev = rowFrom["IKTATO"].ToString();
                if (b_actUserNev != "")
                {
                    // One registering user fills three roles: receiver, registrant and current
                    // holder.
                    b_actUserId = this.b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev,
                        rowFrom["IKTATO_LOGIN"].ToString(), "");
                    rowTo["erkezteto_user_id"] = b_actUserId;
                    rowTo["iktato"] = b_actUserId;
                    rowTo["birtoklo_user_id"] = b_actUserId;
                }

                //iratok hatjelfő kódja a be-kiment irat_tipus:
                b_tmpStr1 = rowFrom["MIN_ERKEZETT"].ToString().Trim();
                if (b_tmpStr1 != "")
                {
                    rowTo["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);
                }

                TabEiktat_iratok.Rows.Add(rowTo);
                #endregion

                //mentés 5000 soroként
                if (b_sz > 4999)
                {
                    this.baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ")");

                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("osztalyok");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("iratok");

                    b_sz = 0;
                    b_otezresSzorzo++;
                    // Clearing the saved rows and accepting the change keeps memory to one batch
                    // and stops saved rows being sent again by the next save.
                    TabEiktat_iratok.Rows.Clear();
                    TabEiktat_iratok.AcceptChanges();
                }

            }
            // Saves the last partial batch, which holds all rows when the source has fewer than
            // 5000. With an empty source the saves still run.
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("iratok");
            this.baseWriteStatusz("mentett adatok visszatöltése...");
            //a mentett uj eiktat DB id-k visszaolvasása:
            DBeiktat.mySetRefillTable("Select * from iratok Where (city_id='" + b_city_id + "' OR city_id is null)"
                , "iratok");
            this.TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
        }

        /// <summary>
        ///  felhasználók aktív/inaktív
        /// </summary>
        private void DO_UsersAndOsztalyokFinomhangolas()
        {
            baseWriteStatusz("felhasználók aktív/inaktív és osztály kapcsolatok beállítása...");
            b_sz = 0;
            // b_sz is reused here to count the users that were changed.
            foreach (DataRow ActCel in TabEiktat_users.Rows)
            {

                // Quotes are doubled for the DataTable.Select filter, for example O'Neil becomes
                // 'O''Neil'. Users with no source match keep their values unchanged.
                DataRow[] rows = TabImpUsersAndOsztalyok.Select("FELH_NEV='" + ActCel["login_nev"].ToString().Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    // When logins repeat, only the first source match is used. Its department name
                    // is matched by name against osztalyok, and if there is no match szervezet_id
                    // stays unchanged.
                    DataRow[] rows2 = TabEiktat_osztalyok.Select("name='" + rows[0]["osztaly_nev"].ToString().Replace("'", "''") + "'");
                    b_sz++;
                    ActCel.BeginEdit();
                        ActCel["aktiv"] = rows[0]["aktiv"];
                        if (rows2.Length > 0)
                        {
                            ActCel["szervezet_id"] = rows2[0]["id"];
                        }
                    ActCel.EndEdit();
                }
            }

            // Writes the edited aktiv and szervezet_id values back to the users table.
            baseSaveOrUpdateEiktatTable("users");
            this.baseWriteStatusz(b_sz + " db. felhasználó módosítva...");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // control release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the range checkbox and its two text boxes to the inherited layout, with the
        /// placeholder texts "tol" and "ig", and wires the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkReszleges = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtReszlegesFoszamAlso = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtReszlegesFoszamFelso = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReszlegesFoszamAlso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReszlegesFoszamFelso)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Size = new System.Drawing.Size(147, 28);
            this.btnTallozBackup.Text = "backup tallóz";
            // 
            // btnStart
            // 
            this.btnStart.Enabled = true;
            this.btnStart.Size = new System.Drawing.Size(822, 30);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Iktatás 2000 (AC-SOFT) V 2.";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(817, 557);
            this.ProgressBarStatus.Size = new System.Drawing.Size(34, 23);
            this.ProgressBarStatus.Visible = false;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            // 
            // chkReszleges
            // 
            this.chkReszleges.Location = new System.Drawing.Point(16, 169);
            this.chkReszleges.Name = "chkReszleges";
            this.chkReszleges.Size = new System.Drawing.Size(208, 20);
            this.chkReszleges.TabIndex = 9;
            this.chkReszleges.Text = "részleges importálás főszám:";
            // 
            // txtReszlegesFoszamAlso
            // 
            this.txtReszlegesFoszamAlso.Location = new System.Drawing.Point(230, 165);
            this.txtReszlegesFoszamAlso.Name = "txtReszlegesFoszamAlso";
            this.txtReszlegesFoszamAlso.Size = new System.Drawing.Size(55, 24);
            this.txtReszlegesFoszamAlso.TabIndex = 10;
            this.txtReszlegesFoszamAlso.Text = "tol";
            // 
            // txtReszlegesFoszamFelso
            // 
            this.txtReszlegesFoszamFelso.Location = new System.Drawing.Point(313, 165);
            this.txtReszlegesFoszamFelso.Name = "txtReszlegesFoszamFelso";
            this.txtReszlegesFoszamFelso.Size = new System.Drawing.Size(55, 24);
            this.txtReszlegesFoszamFelso.TabIndex = 10;
            this.txtReszlegesFoszamFelso.Text = "ig";
            // 
            // ctrlIktatas2000_V2_Migrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkReszleges);
            this.Controls.Add(this.txtReszlegesFoszamFelso);
            this.Controls.Add(this.txtReszlegesFoszamAlso);
            this.Name = "ctrlIktatas2000_V2_Migrator";
            this.Load += new System.EventHandler(this.ctrlIktatas2000_V2_Migrator_Load);
            this.Controls.SetChildIndex(this.txtReszlegesFoszamAlso, 0);
            this.Controls.SetChildIndex(this.txtReszlegesFoszamFelso, 0);
            this.Controls.SetChildIndex(this.chkReszleges, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReszlegesFoszamAlso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReszlegesFoszamFelso)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
