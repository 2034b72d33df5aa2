/*
 * Converts a folder of yearly DBF registry data into the e-iktat tables held by the base migrator.
 * Browsing picks a root folder and lists its year subfolders in a grid, where each year can be
 * unticked. Start then runs three steps in order. Preprocessing reads the shared lookup DBFs and
 * each year's IRATOK and ALSZAM files, swaps codes for names and joins each sub-number row to its
 * main-number row. The base class then loads the target tables. Finally the conversion turns each
 * joined row into an iratok row plus its users, departments, registers, address-book and recipient
 * rows, saving in batches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace e_iktat
{
    public partial class ctrlIkta95Migrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Root folder chosen in fillConfigTable; doElofeldolgozas reads SZMTOR.DBF and UGYTIP.DBF
        /// directly from it.
        /// </summary>
        string workDir = "";
        /// <summary>
        /// Hand-off between preprocessing and conversion: year → joined sub-number table, where
        /// each row also carries its main-number columns under an "f_" prefix. Only years with at
        /// least one joined row get an entry.
        /// </summary>
        Dictionary<int,DataTable> dictTabsFoszamosak = new Dictionary<int,DataTable> ();
        Dictionary<int, DataTable> dictTabsGyujtok = new Dictionary<int, DataTable>();

        /// <summary>
        /// Code → name lookups built from the lookup DBFs. The IRATOK and ALSZAM columns are
        /// rewritten through these before the conversion reads them.
        /// </summary>
        Dictionary<string, string> dictOsztalyok = new Dictionary<string, string>();
        Dictionary<string, string> dictUgyintezok = new Dictionary<string, string>();
        Dictionary<string, string> dictTargyaszavak = new Dictionary<string, string>();
        Dictionary<string, string> dictIrattar = new Dictionary<string, string>();
        Dictionary<string, string> dictUgyfel = new Dictionary<string, string>();
        /// <summary>
        /// Client code → BELSOU value, used to decide document direction. Unlike dictUgyfel it is
        /// never cleared, so a code keeps the value from the first year that listed it.
        /// </summary>
        Dictionary<string, string> dictUgyfelIrany = new Dictionary<string, string>();

        /// <summary>
        /// One row per year subfolder found, with columns ssz, ikt_ev, isKonvertalando and dirEv.
        /// ViewConfig is the grid's sorted view of it.
        /// </summary>
        private DataTable TabConfig;
        private DataView ViewConfig;
        /// <summary>
        /// The year table being converted in the current pass of DO_CONVERT_FOSZAM.
        /// </summary>
        private DataTable TabImp = null;

        public ctrlIkta95Migrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the help section markers before SET_HELP loads the help text. It also builds the
        /// empty config table, which fillConfigTable needs to exist before the first browse.
        /// </summary>
        private void ctrlIkta2000Migrator_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#46";
            ctrlHelpViewer1.ACT_EndLabel = "#-46";
            ctrlHelpViewer1.SET_HELP();
            initConfigTable();
        }

        /// <summary>
        /// Start is enabled only when the chosen folder has at least one year subfolder. If the
        /// dialog is cancelled, the previous list stays and decides the button state.
        /// </summary>
        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
            fillConfigTable();
            if (TabConfig.Rows.Count != 0)
            { btnStart.Enabled = true; }
            else
            { btnStart.Enabled = false; }
        }

        /// <summary>
        /// The order matters. Preprocessing fills dictTabsFoszamosak, and DO_CONVERT reads it after
        /// the base class has loaded the target tables it appends to.
        /// </summary>
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            Program.MSG_Start(); /* KELL */
            baseWriteStatusz("IKTA 95-2000 konverter elindult");
            ctrlHelpViewer1.rtfMain.Text = "";
            doElofeldolgozas();
            baseINIT_and_load_eiktat();
            DO_CONVERT();
            
            b_DO_AFTER_CONVERT(false); /* NE dolgozza fel! */
            baseWriteStatusz("KONVERTÁLÁS KÉSZ!");
        }

        private void DO_CONVERT()
        {
            DO_CONVERT_FOSZAM();
        }

        /// <summary>
        /// Resets act_erkeztetesi_azon to 0 and sets alszamkepzes to 1 on the first cities row,
        /// then saves the cities table.
        /// </summary>
        private void doCities()
        {
            baseWriteStatusz("alapadatok átvétele...");
            DataTable TabIns = DBimport.mySet.Tables["settings"];
            DataRow dr = TabEiktat_cities.Rows[0];
            dr.BeginEdit();
            dr["act_erkeztetesi_azon"] = 0;
            dr["alszamkepzes"] = 1;
            dr.EndEdit();
            baseSaveOrUpdateEiktatTable("cities");
        }
      

        /// <summary>
        /// Walks each year's joined table and appends one iratok row per sub-number row. It also
        /// creates or looks up the users, departments, registers, subject terms and address-book
        /// entries the row points to.
        /// </summary>
        private void DO_CONVERT_FOSZAM()
        {
            Program.g_Settings.actAlszamkepzes = 1;
            // Counts rows added since the last save. It is not reset between years, so a batch can
            // span two years.
            b_sz = 0;
            // The error count and batch multiplier restart for every year, so the status lines
            // report per-year figures.
            foreach (int regiEv in dictTabsFoszamosak.Keys)
            {
                b_actEv = regiEv;
                TabImp = dictTabsFoszamosak[regiEv];
                b_rowNum = TabImp.Rows.Count;
                baseWriteStatusz(b_actEv + " év importálása...");
                b_ERRRowsNum = 0;
                b_otezresSzorzo = 1;
                baseWriteStatusz(b_rowNum + " db. irat komplex importálása...");
                foreach (DataRow regiFoszam_DR in TabImp.Rows)
                {
                    // A row whose IKSZAM or ALSZAM is empty or not numeric is counted as faulty
                    // and skipped without creating anything.
                    try
                    {
                        b_actFoszam = Convert.ToInt32(regiFoszam_DR["IKSZAM"]);
                        b_actAlszam = Convert.ToInt32(regiFoszam_DR["ALSZAM"]);
                    }
                    catch (Exception)
                    {
                        b_ERRRowsNum++;
                        continue;
                    }



                    b_sz++;
                    b_actIrat_id = Guid.NewGuid();

                    // Uses one register per year, named "Iktatókönyv <year>"; for 1998 it is
                    // "Iktatókönyv 1998".
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev("Iktatókönyv " + b_actEv, b_actEv);

                    DataRow newIratokRow = TabEiktat_iratok.NewRow();
                    newIratokRow["id"] = b_actIrat_id;
                    newIratokRow["city_id"] = b_city_id;
                    newIratokRow["iktatokonyv_id"] = b_actIktatokonyv_id;

                    // T_UPDATE was overwritten in preprocessing with "1" or "2" from the
                    // recipient's BELSOU value, so it holds the direction, not the original DBF
                    // content.
                    newIratokRow["irat_iranya"] = Convert.ToInt32(regiFoszam_DR["T_UPDATE"]);
                    newIratokRow["foszam"] = b_actFoszam;
                    newIratokRow["alszam"] = b_actAlszam;
                    newIratokRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam); 

                    // Years before the current one are closed; the current year stays open.
                    if (b_actEv < thisYear) newIratokRow["lezarva"] = true;
                    else newIratokRow["lezarva"] = false;

                    newIratokRow["storno"] = false;
                    newIratokRow["is_gyujto_stilus"] = false;

                    // Trailing dots are trimmed before parsing. An unparsable date leaves both
                    // timestamp columns unset.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(regiFoszam_DR["IKTDAT"].ToString().TrimEnd('.'))) != DBNull.Value)
                    {
                        newIratokRow["iktatas_idopontja"] = b_tmpObj1;
                        newIratokRow["beerkezes_idopontja"] = b_tmpObj1;
                    }
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(regiFoszam_DR["INTDAT"].ToString().TrimEnd('.'))) != DBNull.Value)
                    {
                        newIratokRow["elintezes_idopontja"] = b_tmpObj1;
                    }



                    // Only 1, 2 and 3 are mapped; any other value leaves win_irat_helye_id unset.
                    // An empty or non-numeric value is treated as unmapped.
                    int ugyhel;
                    int.TryParse(regiFoszam_DR["f_UGYHEL"].ToString(), out ugyhel);
                    switch (ugyhel)
                    {
                        case 1: newIratokRow["win_irat_helye_id"] = 5; break;
                        case 2: newIratokRow["win_irat_helye_id"] = 4; break;
                        case 3: newIratokRow["win_irat_helye_id"] = 1; break;
                    }
                    // For past years this overrides the f_UGYHEL mapping above, so every closed
                    // year gets 4.
                    if (b_actEv < thisYear) newIratokRow["win_irat_helye_id"] = 4;

                    // Spaces are removed first. Years up to 2009 accept a 3-character code; later
                    // years need at least 4. For example, "A 12" becomes "A12", which passes for
                    // 2005 but is skipped for 2012.
                    if ((b_tmpStr2 = regiFoszam_DR["f_IRAJEL"].ToString().Trim().Replace(" ", "")) !="" &&
                        (b_tmpStr2.Length >=4 || (b_tmpStr2.Length == 3 && b_actEv <= 2009)))
                    {
                        // From 2010 the first four characters are looked up together with the
                        // year; earlier years use only the first three, even when the code is
                        // longer.
                        if (b_actEv > 2009)
                        {
                            b_getAgazatiIrattiGuidFromIrattariJel(b_tmpStr2.Substring(0, 4), b_actEv.ToString());                               
                        }
                        else b_getAgazatiIrattiGuidFromIrattariJel(b_tmpStr2.Substring(0, 3));

                        // The lookup reports its result through the b_irattari_id and b_agazati_id
                        // fields. Guid.Empty there means no match, and that column is left unset.
                        if (b_irattari_id != Guid.Empty)
                        { newIratokRow["irattari_tetel_id"] = b_irattari_id; }
                        if (b_agazati_id != Guid.Empty)
                        { newIratokRow["agazati_besorolas_id"] = b_agazati_id; }
                    }




                    // f_UGYINT already holds a name, not a code, from preprocessing. The same user
                    // is recorded as case officer, registrar and receiver.
                    if ((b_actUserNev = regiFoszam_DR["f_UGYINT"].ToString()) != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, regiFoszam_DR["f_UGYINT"].ToString(), "");
                        newIratokRow["ugyintezo_user_id"] = b_actUserId;
                        newIratokRow["iktato"] = b_actUserId;
                        newIratokRow["erkezteto_user_id"] = b_actUserId;
                    }
                    if ((b_actOsztalyNev = regiFoszam_DR["f_OSZKOD"].ToString()) != "")
                    {
                        b_actOsztaly_id = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                        newIratokRow["osztaly_id"] = b_actOsztaly_id;
                    }

                    if ((b_tmpStr1 = regiFoszam_DR["BESZAM"].ToString()) != "") newIratokRow["kuldo_iktatoszama"] = b_tmpStr1;



                    // The sender becomes both the client and the sender address-book entry.
                    if ((b_actUgyfelNev = regiFoszam_DR["FELADO"].ToString()) != "")
                    {
                        newIratokRow["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, "", "", "", "", "", "", "", "", "", "", "", "");
                        newIratokRow["kuldo_adatai_cimjegyzek_id"] = newIratokRow["ugyfel_cimjegyzek_id"];
                        newIratokRow["ugyfel_nev"] = b_actUgyfelNev;
                        newIratokRow["kuldo_adatai_nev"] = b_actUgyfelNev;
                    }


                    // Only for documents whose direction is not 1. Here the recipient replaces the
                    // sender as client and is also added as a recipient of the document.
                    if ((b_actUgyfelNev = regiFoszam_DR["CIMZET"].ToString()) != "" && Convert.ToInt32(newIratokRow["irat_iranya"]) != 1)
                    {
                        b_actCimzettCimjegyzek_id = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, "", "", "", "", "", "", "", "", "", "", "", "");
                        newIratokRow["ugyfel_cimjegyzek_id"] = b_actCimzettCimjegyzek_id;
                        baseADD_CIMZETT(b_actIrat_id, b_actCimzettCimjegyzek_id);
                    }


                    // At least 5 characters are required here, but the parsing below reads up to
                    // position 9. A shorter value throws, the exception is swallowed, and no
                    // previous number is set.
                    if ((b_tmpStr1 = regiFoszam_DR["f_ELIRAT"].ToString().Replace(" ", "")) !="" && b_tmpStr1.Length >=5 )
                    {
                        int b_yy = 0;
                        int b_aa=0;
                        try
                        {
                            // Characters 2–6 are the main number and 7–8 a two-digit year. For
                            // "XX1234598" this gives 12345 and 98.
                            b_aa = Convert.ToInt32(b_tmpStr1.Substring(2, 5));
                            b_yy = Convert.ToInt32(b_tmpStr1.Substring(7, 2));
                            // Two-digit years above 50 go to the 1900s and the rest to the 2000s:
                            // 98 → 1998, 05 → 2005. The previous number is then built with
                            // sub-number 1.
                            if (b_yy > 50) b_yy = 1900 + b_yy;
                            else b_yy = 2000 + b_yy;
                        }
                        catch (Exception)
                        {                            
                        }

                        if (b_yy != 0 && b_yy != 0 && b_aa != 0)
                        {
                            newIratokRow["eloirat_iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_yy, b_aa, 1);
                        }
                    }

                    // The case subject is the main subject followed by the trimmed main note, and
                    // is set only when the subject is non-empty.
                    if ((b_actUgyirat_targya = regiFoszam_DR["f_TARGYA"].ToString()) != "") newIratokRow["ugyirat_targya"] = b_actUgyirat_targya + " " + regiFoszam_DR["f_FOMEGJ"].ToString().Trim();


                    if ((b_actIrat_targya = regiFoszam_DR["ALMEGJ"].ToString()) != "") newIratokRow["irat_targya"] = b_actIrat_targya;


                    // f_TIPKOD holds the UGYTIP name from preprocessing. It is stored as a
                    // "Tárgyszavak" master-data entry.
                    if ((b_actTargyszo_nev = regiFoszam_DR["f_TIPKOD"].ToString()) != "")
                    {
                        newIratokRow["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);
                    }



                    TabEiktat_iratok.Rows.Add(newIratokRow);


                    // Saves after every 5000 rows, so the in-memory tables do not keep growing
                    // unsaved.
                    if (b_sz > 4999)
                    {
                        // The second figure is the running total of batches times 5000. In the
                        // second batch of a year it reads 10000.
                        baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + 5000 * b_otezresSzorzo + ") hibás alszámok:" + b_ERRRowsNum);
                        baseSaveOrUpdateEiktatTable("users");
                        baseSaveOrUpdateEiktatTable("osztalyok");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("iratok");
                        baseSaveOrUpdateEiktatTable("cimzettek");
                        b_sz = 0; b_otezresSzorzo++;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                    }
                }
                // The final partial batch of each year is saved here. The table order is the same
                // as in the batch save: the lookup tables whose ids iratok rows carry come first,
                // then iratok, then cimzettek, which is keyed by irat id.
                baseSaveOrUpdateEiktatTable("users");
                baseSaveOrUpdateEiktatTable("osztalyok");
                baseSaveOrUpdateEiktatTable("iktatokonyvek");
                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                baseSaveOrUpdateEiktatTable("torzsadatok");
                baseSaveOrUpdateEiktatTable("cimjegyzek");
                baseSaveOrUpdateEiktatTable("iratok");
                baseSaveOrUpdateEiktatTable("cimzettek");
            }
        }

       

        /// <summary>
        /// Builds the empty year list and binds it to the grid through a view sorted by ssz.
        /// </summary>
        private void initConfigTable()
        {
            TabConfig = new DataTable();
            TabConfig.Columns.Add("ssz", Type.GetType("System.Int32"));
            TabConfig.Columns.Add("ikt_ev", Type.GetType("System.Int32"));
            TabConfig.Columns.Add("isKonvertalando", Type.GetType("System.Boolean"));
            TabConfig.Columns.Add("dirEv", Type.GetType("System.String"));
            TabConfig.AcceptChanges();
            ViewConfig = new DataView(TabConfig);
            ViewConfig.Sort = "ssz";
            gridMain.DataSource = ViewConfig;
            // Sets the column order, captions and widths for the three listed columns.
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
                                       (new ArrayList{"ssz", "ikt_ev", "isKonvertalando" }),
                                       (new ArrayList{"ssz", "Iktatás éve", "Konvertálandó?"}),
                                       (new ArrayList { 40, 70, 70 }));
            C.ultraGridReadonly(gridMain);
            // After the grid is made read-only, only the isKonvertalando tick box is reopened for
            // editing, so users can exclude a year but change nothing else.
            gridMain.DisplayLayout.Bands[0].Columns["isKonvertalando"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
        }

        /// <summary>
        /// Lists which year subfolders exist under the chosen root, one config row per year with
        /// the tick set.
        /// </summary>
        private void fillConfigTable()
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            TabConfig.Clear();
             workDir = txtBackupFile.Text = folderBrowserDialog1.SelectedPath;

             string dir = workDir;

             int sszCounter = 1;
             // Only folders named exactly 1990 through 2014 are found. ssz numbers them in year
             // order from 1. For a root "D:\data" with 1995 and 1997 folders, the rows are (1,
             // 1995, true, "D:\data\1995") and (2, 1997, true, "D:\data\1997").
             for (int ev = 1990; ev <= 2014; ev++)
             {
                 string dirEv = @"\" + ev;
                 if (Directory.Exists(dir + dirEv))
                 {
                     TabConfig.Rows.Add(new object[] { sszCounter, ev, true, dir + dirEv });
                    sszCounter ++;
                 }
             }
             TabConfig.AcceptChanges();
        }


        //------------------------------------------------------------------------------
        private void doElofeldolgozas()
        {
            // Builds the lookup dictionaries, then for each listed year translates and joins that
            // year's DBFs into dictTabsFoszamosak. In every lookup load, duplicate keys throw on
            // Add and are swallowed, so the first row for a code wins.
            baseWriteStatusz("DBF tár előfeldolgozása folyamatban...");
            b_DBASE_ODBC_initing();

            //SZMTOR
            string dirSZMTOR = workDir+@"\SZMTOR.DBF";
            if (File.Exists(dirSZMTOR))
            {
                b_DBASE_ODBC_LoadTable(dirSZMTOR, new FileInfo(dirSZMTOR).Name);
                dictUgyintezok.Clear();
                foreach (DataRow srcRow in b_odbc_lastLoadedTable.Rows)
                {
                    try
                    {
                        dictUgyintezok.Add(srcRow["SZMKOD"].ToString(), srcRow["SZMNEV"].ToString());
                    }
                    catch (Exception)
                    {}
                }
            }

            //UGYTIP
            string dirUGYTIP = workDir + @"\UGYTIP.DBF";
            if (File.Exists(dirUGYTIP))
            {
                b_DBASE_ODBC_LoadTable(dirUGYTIP, new FileInfo(dirUGYTIP).Name);
                dictTargyaszavak.Clear();
                foreach (DataRow srcRow in b_odbc_lastLoadedTable.Rows)
                {
                    try
                    {
                        dictTargyaszavak.Add(srcRow["TIPKOD"].ToString(), srcRow["TIPNEV"].ToString());

                    }
                    catch (Exception)
                    {}
                }
            }

            //UGYTIP-bol az IRATTAR
            if (File.Exists(dirUGYTIP))
            {
                // UGYTIP is read a second time to map the same type code to its filing code
                // (IRAJEL).
                b_DBASE_ODBC_LoadTable(dirUGYTIP, new FileInfo(dirUGYTIP).Name);
                dictIrattar.Clear();
                foreach (DataRow srcRow in b_odbc_lastLoadedTable.Rows)
                {
                    try
                    {
                        dictIrattar.Add(srcRow["TIPKOD"].ToString(), srcRow["IRAJEL"].ToString());
                    }
                    catch (Exception)
                    {}
                }
            }






            // Every listed year is visited here; only years whose isKonvertalando flag is not
            // unticked in the grid are read.
            dictTabsFoszamosak.Clear();
            foreach (DataRow drev in TabConfig.Rows)
            {
                // OSZTAL.DBF is read for every listed year, ticked or not. Only the last one read
                // is in dictOsztalyok when that year's IRATOK rows are translated.
                string cEvdir = drev["dirEv"].ToString();
                int n = (int)drev["ikt_ev"];

                //osztályok
                DataTable regiIratok = new DataTable("iratok");
                DataTable regiFoszamok = new DataTable("alszamok");

                string OSZTAL = cEvdir + @"\OSZTAL.DBF";
                if (File.Exists(OSZTAL))
                {
                    b_DBASE_ODBC_LoadTable(OSZTAL, new FileInfo(OSZTAL).Name);
                    dictOsztalyok.Clear();
                    foreach (DataRow srcRow in b_odbc_lastLoadedTable.Rows)
                    {
                        try
                        {
                            if (!dictOsztalyok.ContainsKey(srcRow["OSZKOD"].ToString()))
                            {
                                dictOsztalyok.Add(srcRow["OSZKOD"].ToString(), srcRow["OSZNEV"].ToString());
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }

                //UGYFEL a belső ügyfél név átfordítása
                string UGYFEL = cEvdir + @"\UGYFEL.DBF";
                // A year is read only when its folder has UGYFEL.DBF. Without that file its IRATOK
                // and ALSZAM are skipped too, so the year is not converted.
                if (File.Exists(UGYFEL) && !false.Equals(drev["isKonvertalando"]))
                {
                    b_DBASE_ODBC_LoadTable(UGYFEL, new FileInfo(OSZTAL).Name);
                    dictUgyfel.Clear();
                    foreach (DataRow srcRow in b_odbc_lastLoadedTable.Rows)
                    {
                        if (!dictUgyfel.ContainsKey(srcRow["UGYKOD"].ToString()))
                        {
                            dictUgyfel.Add(srcRow["UGYKOD"].ToString(), srcRow["UGYNEV"].ToString());
                        }
                        if (!dictUgyfelIrany.ContainsKey(srcRow["UGYKOD"].ToString()))
                        {
                            dictUgyfelIrany.Add(srcRow["UGYKOD"].ToString(), srcRow["BELSOU"].ToString());
                        }
                    }

                    string IRATOK=cEvdir + @"\IRATOK.DBF";
                    string ALSZAM = cEvdir + @"\ALSZAM.DBF";
                    if (File.Exists(IRATOK) && File.Exists(ALSZAM))
                    {
                        //IRATOK
                        if (b_odbc_lastLoadedTable != null) b_odbc_lastLoadedTable = null;
                        // Both IRATOK.DBF and ALSZAM.DBF must exist. Otherwise the year yields
                        // empty tables and gets no dictTabsFoszamosak entry.
                        b_DBASE_ODBC_LoadTable(IRATOK, new FileInfo(IRATOK).Name);
                        if (b_odbc_lastLoadedTable != null)
                        {
                            foreach (DataRow dr in b_odbc_lastLoadedTable.Rows)
                            {
                                dr.BeginEdit();
                                string actStr = "";
                                // Department and officer codes are replaced by names in place, so
                                // the conversion reads names from f_OSZKOD and f_UGYINT.
                                dictOsztalyok.TryGetValue(dr["OSZKOD"].ToString(), out actStr);
                                dr["OSZKOD"] = actStr;

                                dictUgyintezok.TryGetValue(dr["UGYINT"].ToString(), out actStr);
                                dr["UGYINT"] = actStr;

                                // The type code is captured before TIPKOD is overwritten with its
                                // name, because the IRAJEL lookup below needs the original code.
                                string key = dr["TIPKOD"].ToString();
                                actStr = "";
                                dictTargyaszavak.TryGetValue(key, out actStr);
                                dr["TIPKOD"] = actStr;

                                actStr = "";
                                dictIrattar.TryGetValue(key, out actStr);
                                dr["IRAJEL"] = actStr;

                                dr.EndEdit();
                            }
                            regiIratok.Merge(b_odbc_lastLoadedTable, false, MissingSchemaAction.Add);
                        }


                        //ALSZAM
                        if (b_odbc_lastLoadedTable != null) b_odbc_lastLoadedTable = null;
                        b_DBASE_ODBC_LoadTable(ALSZAM, new FileInfo(ALSZAM).Name);

                        if (b_odbc_lastLoadedTable != null)
                        {
                            foreach (DataRow dr in b_odbc_lastLoadedTable.Rows)
                            {
                                dr.BeginEdit();
                                string actStr="";
                                // Direction is decided before CIMZET is replaced by its name,
                                // since the lookup needs the code. BELSOU "1" gives direction 1;
                                // any other value, or a missing code, gives 2.
                                dictUgyfelIrany.TryGetValue(dr["CIMZET"].ToString(),out actStr);
                                if (actStr == "1") dr["T_UPDATE"] = "1";
                                else dr["T_UPDATE"] = "2";
                                dictUgyfel.TryGetValue(dr["CIMZET"].ToString(), out actStr);
                                dr["CIMZET"] = actStr; 

                                dictUgyfel.TryGetValue(dr["FELADO"].ToString(), out actStr);
                                dr["FELADO"] = actStr;

                                dr.EndEdit();
                            }
                            regiFoszamok.Merge(b_odbc_lastLoadedTable, false, MissingSchemaAction.Add);
                        }
                    }




                    // Both tables are run through C.convDosStringsInDataTableAndTrim before the
                    // join compares IKSZAM values.
                    C.convDosStringsInDataTableAndTrim(regiIratok);
                    C.convDosStringsInDataTableAndTrim(regiFoszamok);

                    // After AcceptChanges the rows are Unchanged. Delete in the join loop then
                    // only marks a row, so the loop over Rows is not disturbed.
                    regiIratok.AcceptChanges();
                    regiFoszamok.AcceptChanges();

                    // Each IRATOK column is added to the ALSZAM table as a string column with an
                    // "f_" prefix; for example, TARGYA becomes f_TARGYA.
                    foreach (DataColumn orgCol in regiIratok.Columns)
                    {
                        regiFoszamok.Columns.Add("f_" + orgCol.ColumnName, Type.GetType("System.String"));
                    }

                    foreach (DataRow forgyUjrow in regiFoszamok.Rows)
                    {
                        // Only the first IRATOK row with the same IKSZAM is copied.
                        DataRow[] foundRowsFoszam = regiIratok.Select("IKSZAM='" + forgyUjrow["IKSZAM"] + "'");
                        if (foundRowsFoszam.Length != 0)
                        {
                            forgyUjrow.BeginEdit();
                            foreach (DataColumn orgCol in regiIratok.Columns)
                            {
                                forgyUjrow["f_" + orgCol.ColumnName] = foundRowsFoszam[0][orgCol.ColumnName];
                            }
                            forgyUjrow.EndEdit();
                        }
                        else
                        {
                            // A sub-number row with no matching main-number row is dropped from
                            // the conversion.
                            forgyUjrow.Delete();
                        }
                    }
                    // This removes the rows marked deleted, leaving only joined rows.
                    regiFoszamok.AcceptChanges();
                    regiFoszamok.TableName = n.ToString();
                    // A year that ends up with no joined rows is left out. The copy keeps the
                    // stored table independent of the local regiFoszamok.
                    if (regiFoszamok.Rows.Count != 0)
                    { 
                        dictTabsFoszamosak.Add(n, regiFoszamok.Copy());
                    }
                }

                // This runs at the end of each year's pass inside the loop, so the "kész" status
                // line appears once per listed year.
                b_DBASE_ODBC_Dispose();
                baseWriteStatusz("DBF tár előfeldolgozása kész...");
            }
        }
    }
}
