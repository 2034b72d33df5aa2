/*
 * Imports a legacy DBF-based registry, kept in one subfolder per year, into the e-iktat tables. It
 * does this as a migrator control derived from ctrlBaseMigrator. After the user picks the root
 * folder, the start handler initialises the base and runs doElofeldolgozas. That pass merges each
 * year's FFEJ header rows with their FSOR sub-rows into one table per year and copies each year's
 * GYSOR table. DO_CONVERT_FOSZAM and DO_CONVERT_GYUJTO then turn both sets into rows of
 * TabEiktat_iratok, followed by the base's after-conversion step. Per-row state lives in shared b_
 * fields of the base class, which every row overwrites, and lookup tables plus iratok are saved
 * after each year.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using e_iktat;
using System.Data.SqlClient;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Net.Sockets;
using log4net;



namespace e_iktat
{
    /// <summary>
    /// Migrator control for the Cynerix DBF source; the UI and the shared conversion helpers and b_
    /// fields come from ctrlBaseMigrator.
    /// </summary>
    public class ctrlIktatasCyneRixMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Root folder chosen in the browse dialog; doElofeldolgozas appends a backslash and a
        /// four-digit year to it to find each year's DBF files.
        /// </summary>
        private string appDir = "";
        /// <summary>
        /// Merged FFEJ+FSOR table per year, filled by doElofeldolgozas and read by
        /// DO_CONVERT_FOSZAM; keys are years with a folder whose header and sub-row files both
        /// loaded.
        /// </summary>
        private Dictionary<int, DataTable> dictImpFoszamTables = new Dictionary<int, DataTable>();
        /// <summary>
        /// GYSOR table per year, filled by doElofeldolgozas only for years whose GYSOR.DBF loaded,
        /// and read by DO_CONVERT_GYUJTO.
        /// </summary>
        private Dictionary<int, DataTable> dictImpGyujtoTables = new Dictionary<int, DataTable>();
        /// <summary>
        /// Shared out target for TryGetValue in both convert methods; it holds the table of the
        /// year currently being converted.
        /// </summary>
        private DataTable TabImp;
        /// <summary>
        /// Folder of the year being scanned in doElofeldolgozas, rebuilt on each loop pass.
        /// </summary>
        private string curDir = "";

        /// <summary>
        /// The layout built by InitializeComponent only repositions and relabels controls inherited
        /// from the base migrator.
        /// </summary>
        public ctrlIktatasCyneRixMigrator()
        {
            InitializeComponent();
        }
        /// <summary>
        /// On load, gives the help viewer a start and end label and then calls SET_HELP, so the
        /// labels must be set before that call.
        /// </summary>
        private void ctrlIktatasCyneRixMigrator_Load(object sender, EventArgs e)
        {
            this.ctrlHelpViewer1.ACT_StartLabel = "#43";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-43";
            this.ctrlHelpViewer1.SET_HELP();

        }

  /// <summary>
  /// The start button is enabled only when a folder was chosen; cancelling the dialog disables it
  /// again, so a conversion cannot start without appDir.
  /// </summary>
  override public void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Stores the folder both in appDir, which the conversion reads, and in the text
                // box shown to the user.
                appDir = txtBackupFile.Text = folderBrowserDialog1.SelectedPath;
                btnStart.Enabled = true;
            }
            else
            {
                btnStart.Enabled = false;
            }
        }
         /// <summary>
         /// Runs the whole import in a fixed order: base initialisation, then preprocessing, which
         /// fills both dictionaries, then main-number conversion, then collection-book conversion,
         /// then the base's after-conversion step. The two convert methods only read the
         /// dictionaries, so they import nothing unless doElofeldolgozas ran first.
         /// </summary>
         public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            Program.MSG_Start();
            baseWriteStatusz("IKTATÁS 2.1 (CYNERIX) konverter elindúlt");
            // Clears the help text so the help viewer area is empty while the conversion runs.
            ctrlHelpViewer1.rtfMain.Text = "";
            baseINIT_and_load_eiktat();
            doElofeldolgozas();
            DO_CONVERT_FOSZAM();
            DO_CONVERT_GYUJTO();
            b_DO_AFTER_CONVERT(false);
            baseWriteStatusz("KONVERTÁLÁSSIKERESEN BEFEJEZŐDÖTT!");
             
        }
        /// <summary>
        /// Turns every merged row of every year into a new iratok row in the "Iktatókönyv
        /// &lt;year&gt;" register book, resolving users, address-book entries, master data and
        /// filing codes through base lookups. Rows whose SORSZAM or A_ALSZAM cannot be converted to
        /// an integer are counted in b_ERRRowsNum and skipped. Fields whose source is empty, or
        /// whose date cannot be converted, are left unset on the new row.
        /// </summary>
        private void DO_CONVERT_FOSZAM()
        {
            baseWriteStatusz("főszámok importálása...");
            // Resets the shared batch counters; DO_CONVERT_GYUJTO resets them again because both
            // methods use the same base fields.
            b_sz = 0;
            b_otezresSzorzo = 0;
            b_ERRRowsNum = 0;
            foreach (int ev in dictImpFoszamTables.Keys)
            {
                b_actEv = ev;
                if (dictImpFoszamTables.TryGetValue(ev,out TabImp))
                {
                    // b_sz is raised once per year table here, not per row, and the 5000-record
                    // save block below compares against it.
                    b_sz++;
                    baseWriteStatusz(ev+" feldolgozása iratszám: "+TabImp.Rows.Count);                     
                        foreach (DataRow rowImp in TabImp.Rows)
                        {
                            try
                            {
                                // SORSZAM is the main number from FFEJ, and A_ALSZAM is the
                                // sub-number copied in from FSOR during preprocessing. A header
                                // row with no FSOR match keeps A_ALSZAM as DBNull. Convert.ToInt32
                                // throws on DBNull, so such rows take the catch branch.
                                b_actFoszam = Convert.ToInt32(rowImp["SORSZAM"]);
                                b_actAlszam = Convert.ToInt32(rowImp["A_ALSZAM"]);
                            }
                            catch (Exception ex)
                            {
                                b_ERRRowsNum++;
                                continue;
                            }
                              // Each imported record gets a fresh Guid, so running the import
                              // twice creates duplicate iratok rows rather than updating existing
                              // ones.
                              b_actIrat_id = System.Guid.NewGuid();
                            // The register book is found or created by its name and year. For 1998
                            // the name is "Iktatókönyv 1998".
                            b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev("Iktatókönyv " + b_actEv, b_actEv);
                            DataRow rowNewIratok = TabEiktat_iratok.NewRow();
                            rowNewIratok["id"] = b_actIrat_id;
                            rowNewIratok["city_id"] = b_city_id;
                            rowNewIratok["iktatokonyv_id"] = b_actIktatokonyv_id;
                            rowNewIratok["irat_iranya"] = 1; //erkezetett
                            rowNewIratok["foszam"] = b_actFoszam;
                            rowNewIratok["alszam"] = b_actAlszam;
                            // The filing number string is built from the year, main number and
                            // sub-number, so the same three values always give the same
                            // iktatoszam.
                            rowNewIratok["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);
                            rowNewIratok["lezarva"] = true;
                            rowNewIratok["storno"] = false;
                            rowNewIratok["is_gyujto_stilus"] = false;
                            rowNewIratok["win_irat_helye_id"] = 4;                 

                            // A non-"0" ELOIRAT becomes a predecessor reference of the form
                            // number/year. ELOIRAT "15" with EVE "1998" gives "15/1998".
                            if (rowImp["ELOIRAT"].ToString() != "0")
                            {
                              rowNewIratok["eloirat_iktatoszam"] = rowImp["ELOIRAT"].ToString()+"/"+ rowImp["EVE"].ToString();
                            }
                            if ((b_actUgyirat_targya = rowImp["TARGY"].ToString()) != "")
                            {
                              rowNewIratok["ugyirat_targya"] = b_actUgyirat_targya;
                            }
                            // A client is recorded only when NEVE is non-empty. The address-book
                            // lookup then runs with the name, BEKCIM as street and BEKHRSZ as
                            // parcel number, even when BEKCIM is empty.
                            if ((b_actUgyfelNev = rowImp["NEVE"].ToString()) != "")
                            {
                              b_actUgyfelCim = rowImp["BEKCIM"].ToString();
                              b_tmpStr2 = rowImp["BEKHRSZ"].ToString();
                                rowNewIratok["ugyfel_nev"] = b_actUgyfelNev;

                                if (b_actUgyfelCim != "")
                                {
                                    rowNewIratok["ugyfel_utca_hsz"] = b_actUgyfelCim;
                                }
                                rowNewIratok["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all,
                                                                        b_actUgyfelNev, "",//F_NEV,
                                                                        "", //F_NEV2
                                                                        b_actUgyfelCim, //F_UTCA,
                                                                        "", //F_HAZSZAM,
                                                                        "", //F_HAZSZAM_BETUJEL,
                                                                        "", //F_LEPCSOHAZ,
                                                                        "", //F_SZINT,
                                                                        "", //F_AJTO,
                                                                        "",//F_AJTO_BETUJEL,
                                                                         b_tmpStr2,//F_HRSZ,
                                                                         "", //F_POSTAFIOK,
                                                                         "",//T_TELEPULES,
                                                                         "");//T_IRSZAM,
                            }
                            // The single UGYINTEZO name is resolved to one user id, which is
                            // written to all four user columns: receiver, registrar, holder and
                            // case handler.
                            if ((b_actUserNev = rowImp["UGYINTEZO"].ToString()) != "")
                            {
                              b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                              rowNewIratok["erkezteto_user_id"] = b_actUserId;
                              rowNewIratok["iktato"  ] = b_actUserId;
                              rowNewIratok["birtoklo_user_id"] = b_actUserId;
              rowNewIratok["ugyintezo_user_id"] = b_actUserId;
                            }
                            // TIPUSA is stored as a master-data entry under the "Irat típusa"
                            // group, created if not yet present, and the row keeps its id.
                            if ((b_tmpStr1 = rowImp["TIPUSA"].ToString()) != "")
                            {
                                rowNewIratok["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);
                            }
                            // IRATTARIJ is used only when it is exactly five characters long.
                            // "12345" splits into archive code "123" and sector code "45". Any
                            // other length sets neither field.
                            if ((b_actIrattai_jel = rowImp["IRATTARIJ"].ToString()) != "" 
                                  && b_actIrattai_jel.Length == 5)
                            {
                              b_irattari_ugykorszam = b_actIrattai_jel.Substring(0, 3);
                              b_agazati_jel = b_actIrattai_jel.Substring(3, 2);
                              b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                              // A Guid.Empty result means no matching archive item was found, and
                              // the column is then left unset.
                              if (b_irattari_id != Guid.Empty)
                              {
                                  rowNewIratok["irattari_tetel_id"] = b_irattari_id;
                              }
                              b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                              if (b_agazati_id != Guid.Empty)
                              {
                                  rowNewIratok["agazati_besorolas_id"] = b_agazati_id;
                              }
                            }
                            if ((b_tmpStr1 = rowImp["MEGJEGYZ"].ToString()) != "")
                            {
                              rowNewIratok["megjegyzes"] = b_tmpStr1;
                            }
                            // A_ALBEKULDO fills the sender name, an address-book entry holding
                            // only that name, and also irat_targya.
                            if ((b_actKuldoNev = rowImp["A_ALBEKULDO"].ToString()) != "")
                            {
                                rowNewIratok["kuldo_adatai_nev"] = b_actKuldoNev;
                                rowNewIratok["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all,
                        b_actKuldoNev, "",//F_NEV,
                        "", //F_NEV2
                        "", //F_UTCA,
                        "", //F_HAZSZAM,
                        "", //F_HAZSZAM_BETUJEL,
                        "", //F_LEPCSOHAZ,
                        "", //F_SZINT,
                        "", //F_AJTO,
                        "",//F_AJTO_BETUJEL,
                         "",//F_HRSZ,
                         "", //F_POSTAFIOK,
                         "",//T_TELEPULES,
                         "");//T_IRSZAM,
                                rowNewIratok["irat_targya"] = b_actKuldoNev;
                            }
                            // convertDateTimeForSqlRetObject returns DBNull.Value when the text is
                            // not a usable date, and the column is then left unset. The arrival
                            // date is used both as arrival time and as registration time.
                            if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(rowImp["A_ERKEZETT"].ToString())) !=  System.DBNull.Value)
                            {
                                rowNewIratok["beerkezes_idopontja"] = b_tmpObj1;
                                rowNewIratok["iktatas_idopontja"] = b_tmpObj1;
                            }
                            if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(rowImp["A_INTEZKEDES"].ToString())) != System.DBNull.Value)
                            {
                              rowNewIratok["elintezes_idopontja"] = b_tmpObj1;
                            }
                            // The deadline is written to both deadline columns.
                            if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(rowImp["A_HATARIDO"].ToString())) != System.DBNull.Value)
                            {
                                rowNewIratok["hatarido"] = b_tmpObj1;
                                rowNewIratok["ugyintezesi_hatarido"] = b_tmpObj1;
                            }
                            TabEiktat_iratok.Rows.Add(rowNewIratok);
                            // Saves are issued after a row is added once b_sz exceeds 4999. The
                            // lookup tables whose ids iratok rows carry are saved before iratok
                            // itself.
                            if (b_sz > 4999)
                            {
                                baseWriteStatusz("5000 irat mentése ("+b_rowNum+"/"+(5000*b_otezresSzorzo)+") hibás alszámok:"+b_ERRRowsNum);
                                
                                baseSaveOrUpdateEiktatTable("users");
                                baseSaveOrUpdateEiktatTable("iktatokonyvek");
                                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                                baseSaveOrUpdateEiktatTable("torzsadatok");
                                baseSaveOrUpdateEiktatTable("cimjegyzek");
                                baseSaveOrUpdateEiktatTable("iratok");
                                // Resetting b_sz and raising b_otezresSzorzo moves the shown
                                // progress count forward by 5000 for the next status message.
                                b_sz = 0;
                                b_otezresSzorzo++;
                                baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                            }
                        }
                        // After each year's rows, all six tables are saved in the same order as
                        // the batch save, so every year is written even when no batch save ran.
                        baseSaveOrUpdateEiktatTable("users");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("iratok");
                }
            }
        }
        /// <summary>
        /// Imports the GYSOR collection-book tables the same way as DO_CONVERT_FOSZAM, into a
        /// "Gyüjtőkönyv &lt;year&gt;" register book with is_gyujto_stilus true. It reads ALSZAM
        /// directly because these rows were not merged. ELOADO, IRATSZAM, ERKEZETT, IRATKELT and
        /// HATARIDO are read only if the year's table has those columns. NEVHELY, BEKULDO and
        /// FELJEGYZ are read without such a check.
        /// </summary>
        private void DO_CONVERT_GYUJTO()
        {
            baseWriteStatusz("gyüjtőkönyvek importálása...");
            b_sz = 0;
            b_otezresSzorzo = 0;
            b_ERRRowsNum = 0;
            foreach (int ev in dictImpGyujtoTables.Keys)
            {
                b_actEv = ev;
                if (dictImpGyujtoTables.TryGetValue(ev,out TabImp))
                {
                    b_sz++;
                    baseWriteStatusz(ev +" gyüjtő feldolgozása iratszám: "+TabImp.Rows.Count);                    
                    foreach (DataRow rowImp in TabImp.Rows)
                    {
                        try
                        {
                            // A row whose SORSZAM or ALSZAM cannot be converted to an integer is
                            // counted in b_ERRRowsNum and skipped.
                            b_actFoszam = Convert.ToInt32(rowImp["SORSZAM"]);
                            b_actAlszam = Convert.ToInt32(rowImp["ALSZAM"]);
                        }
                        catch (Exception ex)
                        {
                            b_ERRRowsNum++;
                            continue;
                        }
                        b_actIrat_id = System.Guid.NewGuid();
                        // Collection books get their own register book per year, separate from the
                        // main book the FOSZAM pass uses for the same year.
                        b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev("Gyüjtőkönyv " + b_actEv, b_actEv);
                        DataRow rowNewIratok = TabEiktat_iratok.NewRow();
                        rowNewIratok["id"] = b_actIrat_id;
                        rowNewIratok["city_id"] = b_city_id;
                        rowNewIratok["iktatokonyv_id"] = b_actIktatokonyv_id;
                        rowNewIratok["irat_iranya"] = 1; //erkezetett
                        rowNewIratok["foszam"] = b_actFoszam;
                        rowNewIratok["alszam"] = b_actAlszam;
                        rowNewIratok["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);
                        rowNewIratok["lezarva"] = true;
                        rowNewIratok["storno"] = false;
                        // Unlike the main-number pass, no win_irat_helye_id is set here.
                        rowNewIratok["is_gyujto_stilus"] = true;                        
                        // NEVHELY supplies both the case subject and the document subject.
                        if ((b_actUgyirat_targya = rowImp["NEVHELY"].ToString()) != "")
                        {
                            rowNewIratok["ugyirat_targya"] = b_actUgyirat_targya;
                            rowNewIratok["irat_targya"] = b_actUgyirat_targya;
                        }                        
                        if (TabImp.Columns.Contains("ELOADO"))
                        {
                            if ((b_actUserNev = rowImp["ELOADO"].ToString()) != "")
                            {
                                b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                                rowNewIratok["erkezteto_user_id"] = b_actUserId;
                                rowNewIratok["iktato"] = b_actUserId;
                                rowNewIratok["birtoklo_user_id"] = b_actUserId;
                                rowNewIratok["ugyintezo_user_id"] = b_actUserId;
                            }
                        }
                        if (TabImp.Columns.Contains("IRATSZAM"))
                        {
                            // When IRATSZAM is non-empty, the note joins it and FELJEGYZ with four
                            // spaces between them. "A-12" and "lost" give "A-12    lost".
                            if ((b_tmpStr1 = rowImp["IRATSZAM"].ToString()) != "")
                            {
                                rowNewIratok["megjegyzes"] = b_tmpStr1+"    "+rowImp["FELJEGYZ"].ToString();
                            }
                        }
                        if ((b_actKuldoNev = rowImp["BEKULDO"].ToString()) != "")
                        {
                            rowNewIratok["kuldo_adatai_nev"] = b_actKuldoNev;
                            rowNewIratok["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all,
                      b_actKuldoNev, "",//F_NEV,
                      "", //F_NEV2
                      "", //F_UTCA,
                      "", //F_HAZSZAM,
                      "", //F_HAZSZAM_BETUJEL,
                      "", //F_LEPCSOHAZ,
                      "", //F_SZINT,
                      "", //F_AJTO,
                      "",//F_AJTO_BETUJEL,
                       "",//F_HRSZ,
                       "", //F_POSTAFIOK,
                       "",//T_TELEPULES,
                       "");//T_IRSZAM,
                        }
                        // Arrival date goes to both the arrival and registration columns; it is
                        // skipped when the column is absent or the text does not convert.
                        if (TabImp.Columns.Contains("ERKEZETT"))
                        {
                            if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(rowImp["ERKEZETT"].ToString())) != System.DBNull.Value)
                            {
                                rowNewIratok["beerkezes_idopontja"] = b_tmpObj1;
                                rowNewIratok["iktatas_idopontja"] = b_tmpObj1;
                            }
                        }
                        // IRATKELT is stored as the completion time.
                        if (TabImp.Columns.Contains("IRATKELT"))
                        {
                            if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(rowImp["IRATKELT"].ToString())) != System.DBNull.Value)
                            {
                                rowNewIratok["elintezes_idopontja"] = b_tmpObj1;
                            }
                        }
                        if (TabImp.Columns.Contains("HATARIDO"))
                        {
                            if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(rowImp["HATARIDO"].ToString())) != System.DBNull.Value)
                            {
                                rowNewIratok["hatarido"] = b_tmpObj1;
                                rowNewIratok["ugyintezesi_hatarido"] = b_tmpObj1;
                            }
                        }
                        TabEiktat_iratok.Rows.Add(rowNewIratok);
                        // Same batch-save rule and save order as DO_CONVERT_FOSZAM; b_sz is raised
                        // once per year table here too.
                        if (b_sz > 4999)
                        {
                            baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") hibás alszámok:" + b_ERRRowsNum);
                            baseSaveOrUpdateEiktatTable("users");
                            baseSaveOrUpdateEiktatTable("iktatokonyvek");
                            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                            baseSaveOrUpdateEiktatTable("torzsadatok");
                            baseSaveOrUpdateEiktatTable("cimjegyzek");
                            baseSaveOrUpdateEiktatTable("iratok");
                            b_sz = 0;
                            b_otezresSzorzo++;
                            baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                        }
                    }
                    // Each year ends with a save of all six tables.
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("iratok");
                }
            }
        }        
        /// <summary>
        /// Scans the year folders 1980 through 2020 under appDir. For each year it loads FFEJ.DBF
        /// and FSOR.DBF, converts DOS strings and trims them, and merges them. Every FSOR column is
        /// added to the header table with an "A_" prefix, and each header row is paired with its
        /// sub-rows by SORSZAM. A year missing either file is reported and skipped. GYSOR.DBF is
        /// loaded separately and kept when present.
        /// </summary>
        private void doElofeldolgozas()
        {
            DataTable TabFfej;
            DataTable TabFsor;
            DataRow rowNewFoszam = null;
            String TabFejName = "FFEJ.DBF";
            String TabSorName = "FSOR.DBF";
            String GyujTabName = "GYSOR.DBF";
            bool isUpgradingExistingRow = false;
            // The base DBF OLE DB access is initialised once, before any year's tables are loaded.
            b_DBASE_OLEDB_initing();
             
                     
                                    
            for (int yearScan = 1980; yearScan <= 2020; yearScan++)
            {
                // Year folders are expected directly under appDir, for example appDir\1998; years
                // without such a folder are passed over silently.
                curDir = appDir + @"\" + yearScan;
                if (Directory.Exists(curDir))
                {
                    baseWriteStatusz(yearScan+" év előfeldolgozása...");
                    if (!b_DBASE_OLEDB_LoadTable(curDir + "\\" + TabFejName, "foszam")
                        || !b_DBASE_OLEDB_LoadTable(curDir + "\\" + TabSorName, "alszam"))
                    {
                        baseWriteStatusz("Hiba a forrás betoltesekor," + yearScan + " év nem lesz importálva!");
                        continue;
                    }
                            // The loaded tables are read back from the base's shared b_oledb_set
                            // under the names they were loaded as.
                            TabFfej = b_oledb_set.Tables["foszam"];
                            TabFsor=  b_oledb_set.Tables["alszam"];
                            C.convDosStringsInDataTableAndTrim(TabFfej);
                            C.convDosStringsInDataTableAndTrim(TabFsor);

                            baseWriteStatusz(yearScan + "főszám alszám összerendezés...");
                            // Adds one string column per FSOR column, so FSOR's ALSZAM appears in
                            // the header table as A_ALSZAM, which DO_CONVERT_FOSZAM reads.
                            foreach (DataColumn dataColumn in TabFsor.Columns)
                            {
                                    TabFfej.Columns.Add("A_"+dataColumn.ColumnName, System.Type.GetType("System.String"));
                            }
                            
                           // Iterates over a copy because rows are added to TabFfej inside the
                           // loop; only the original header rows drive the pairing.
                           foreach (DataRow rowFoszam in TabFfej.Copy().Rows) 
                            {                                  
                                // Sub-rows of one main number are fetched sorted by ALSZAM.
                                DataRow[] FoundRows = TabFsor.Select("SORSZAM=" + rowFoszam["SORSZAM"], "ALSZAM");
                                if (FoundRows.Length>0)
                                {                                    
                                    foreach( DataRow alszamRow in FoundRows )
                                    {
                                      // A sub-number that does not convert is treated as 0 and so
                                      // takes the new-row branch.
                                      int alszamErtek;
                                      try { alszamErtek = System.Convert.ToInt32(alszamRow["ALSZAM"]); }
                                      catch (Exception) { alszamErtek = 0; }
                                      // Sub-number 1 is written into the existing header row. Any
                                      // other sub-number gets a new row copied from the header.
                                      // For SORSZAM 12 with FSOR sub-rows 1, 2 and 3, the header
                                      // row takes sub-row 1's values and two copies are added for
                                      // 2 and 3. A header with no sub-rows keeps empty A_ columns.
                                      if (alszamErtek==1 ){
                                          // The header row is looked up again in TabFfej itself,
                                          // since rowFoszam belongs to the copy and edits to it
                                          // would be lost.
                                          rowNewFoszam = TabFfej.Select("SORSZAM=" + rowFoszam["SORSZAM"])[0];
                                          rowNewFoszam.BeginEdit();
                                          isUpgradingExistingRow = true;
                                      }
                                      else{
                                      rowNewFoszam = TabFfej.NewRow();
                                      C.copyAllFieldForOtherDataRow(rowFoszam, rowNewFoszam);
                                      isUpgradingExistingRow = false;
                                      }
                                        foreach (DataColumn dataColumn in TabFsor.Columns)
                                        {
                                            // Every FSOR value is stored as its string form in the
                                            // matching A_ column.
                                            rowNewFoszam["A_" + dataColumn.ColumnName] = alszamRow[dataColumn.ColumnName].ToString();
                                        }
                                        if (!isUpgradingExistingRow)
                                        {
                                            TabFfej.Rows.Add(rowNewFoszam);
                                        }
                                       if (isUpgradingExistingRow)
                                        {
                                            rowNewFoszam.EndEdit();
                                        }
                                    }
                               }
                            }
                            // Commits all added and edited rows before the table is copied into
                            // the per-year dictionary.
                            TabFfej.AcceptChanges();
                            dictImpFoszamTables.Add(yearScan, TabFfej.Copy());
                            // A missing or unreadable GYSOR.DBF only drops that year's collection
                            // book; the year's main numbers are still imported.
                            if (!b_DBASE_OLEDB_LoadTable(curDir + "\\" + GyujTabName, "gyujto"))
                            {
                                baseWriteStatusz("Hiba a forrás betoltesekor," + yearScan + " évi gyüjtő nem lesz importálva!");
                            }else
                            {
                                dictImpGyujtoTables.Add(yearScan, b_oledb_set.Tables["gyujto"].Copy());
                                // The shared data set's tables are cleared only after the GYSOR
                                // copy was taken, so the next year's loads start from an empty
                                // set.
                                b_oledb_set.Tables.Clear();
                            }
                    
                }
            }

        } 
      
        

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit dispose, then lets the
            // base class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(538, 47);
            this.btnTallozBackup.Size = new System.Drawing.Size(237, 28);
            this.btnTallozBackup.Text = "Adja meg az alk. könyvtárat";            
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(4, 47);
            this.txtBackupFile.Size = new System.Drawing.Size(526, 24);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(4, 75);           
            // 
            // listboxStatus
            // 
            this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.listboxStatus.Location = new System.Drawing.Point(841, 468);
            this.listboxStatus.Size = new System.Drawing.Size(15, 52);
            this.listboxStatus.Visible = false;
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "IKTATÁS 2.1 (CYNERIX) DBF ";            
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(841, 527);
            this.ProgressBarStatus.Size = new System.Drawing.Size(24, 23);
            this.ProgressBarStatus.Visible = false;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.r" +
    "tf";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(16, 119);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(755, 401);
            // 
            // ctrlIktatasCyneRixMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;            
            this.Name = "ctrlIktatasCyneRixMigrator";
            this.Load += new System.EventHandler(this.ctrlIktatasCyneRixMigrator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Dialog used by the browse handler to pick the root folder of the year subfolders.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    


    }
}
