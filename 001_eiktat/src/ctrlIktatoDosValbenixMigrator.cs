/*
 * Imports a DOS registry, kept as yearly dBase file pairs, into the e_iktat document tables. Start
 * first merges each year's main-number file with its sub-number file into one table stored by
 * year. It then turns every merged row into an iratok row, looking up or creating the register
 * book, users, address-book entries and classification ids through b_ and base helpers. The browse
 * handler must set the folder before start is enabled, and preprocessing must fill the year
 * dictionary before conversion reads it. The current year, numbers and counters live in b_ fields
 * rather than locals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;

namespace e_iktat
{
    public partial class ctrlIktatoDosValbenixMigrator : ctrlBaseMigrator
    {
        #region fields
        /// <summary>
        /// Source folder picked in the browse dialog; the yearly DBF paths are built from it, and
        /// it stays empty until a folder is chosen.
        /// </summary>
        private string appDir = "";

        /// <summary>
        /// Year to merged main/sub-number table; rebuilt by doElofeldolgozas and read by
        /// DO_CONVERT_FOSZAM, and each year key appears at most once.
        /// </summary>
        Dictionary<int, DataTable> dictImpFoszamTables = new Dictionary<int, DataTable>();

        /// <summary>
        /// Table of the year being converted, filled by TryGetValue in the conversion loop.
        /// </summary>
        private DataTable TabImp;

        #endregion

        public ctrlIktatoDosValbenixMigrator()
        {
            InitializeComponent();
        }


        private void ctrlIktatasCyneRixMigrator_Load(object sender, EventArgs e)
        {
            // The label pair is set before SET_HELP, which runs once when the control loads.
            this.ctrlHelpViewer1.ACT_StartLabel = "#44";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-44";
            this.ctrlHelpViewer1.SET_HELP();
        }

        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Start is enabled only after OK; cancelling disables it again even though appDir
                // keeps any earlier folder.
                appDir = txtBackupFile.Text = folderBrowserDialog1.SelectedPath;
                btnStart.Enabled = true;
            }
            else btnStart.Enabled = false;
        }

        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            // The steps run in this order, since conversion needs the e_iktat tables loaded and
            // the year tables merged, and the after-convert step follows all year saves; nothing
            // here catches exceptions, so the success message is written only if every step
            // returns.
            Program.MSG_Start();
            baseWriteStatusz("iktato 2.01 DOS Torrirel Bt-DBF konverter elindúlt");
            this.ctrlHelpViewer1.rtfMain.Text = "";

            baseINIT_and_load_eiktat();

            doElofeldolgozas();

            DO_CONVERT_FOSZAM();

            b_DO_AFTER_CONVERT(false);

            baseWriteStatusz("KONVERTÁLÁSSIKERESEN BEFEJEZŐDÖTT!");
        }


        private void DO_CONVERT_FOSZAM()
        {
            baseWriteStatusz("főszámok importálása...");
            // Resets the counters used by the status messages and the batch save below.
            b_sz = 0; b_otezresSzorzo = 0;
            b_ERRRowsNum = 0;

            foreach (int actImportEvItem in dictImpFoszamTables.Keys)
            {
                b_actEv = actImportEvItem;
                if (dictImpFoszamTables.TryGetValue(actImportEvItem, out TabImp))
                {
                    // Counts years taken up, not rows; the batch check below compares this same
                    // counter.
                    b_sz++;
                    baseWriteStatusz(actImportEvItem + " feldolgozása iratszám: " + TabImp.Rows.Count);

                    foreach (DataRow rowItem in TabImp.Rows)
                    {


                        #region konvertálási előkészítés
                        // A row whose FOSZAM or A_ALSZAM cannot be converted, including a
                        // main-number row that got no sub-number and so holds DBNull there, is
                        // counted as faulty and skipped.
                        try
                        {
                            b_actFoszam = Convert.ToInt32(rowItem["FOSZAM"]);
                            b_actAlszam = Convert.ToInt32(rowItem["A_ALSZAM"]);
                        }
                        catch (Exception)
                        {
                            b_ERRRowsNum++;
                            continue;
                        } 
                        b_actIrat_id = Guid.NewGuid();
                        // The register book is found or created by its name built from the year,
                        // so every row of one year lands in the same book.
                        b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev("Iktatókönyv " + b_actEv, b_actEv);

                        DataRow newIktRow = TabEiktat_iratok.NewRow();

                        newIktRow["id"] = b_actIrat_id;
                        newIktRow["city_id"] = b_city_id;
                        newIktRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                        newIktRow["irat_iranya"] = 1;
                        newIktRow["foszam"] = b_actFoszam;
                        newIktRow["alszam"] = b_actAlszam;
                        newIktRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);
                        newIktRow["lezarva"] = true; //default          
                        newIktRow["storno"] = false;
                        newIktRow["is_gyujto_stilus"] = false;

                        newIktRow["win_irat_helye_id"] = 4; //irattározott állapot

                        // Slashes and spaces are removed only for the test, so a value like " / "
                        // counts as empty, while a real reference is stored unchanged.
                        if (rowItem["ELOIRAT"].ToString().Replace("/", "").Replace(" ", "") != "")
                        {
                            newIktRow["eloirat_iktatoszam"] = rowItem["ELOIRAT"].ToString();
                        }
                       

                        // The subject fills both the case subject and the document subject.
                        if ((b_actUgyirat_targya=rowItem["A_TARGY"].ToString()) != "")
                        {
                            newIktRow["ugyirat_targya"] = b_actUgyirat_targya;                         
                            newIktRow["irat_targya"] = b_actUgyirat_targya;
                        }




                        // Address and the A_AZONOSITO value are taken only with a name; the
                        // address goes into its field only when not empty, but is still passed to
                        // the address-book lookup.
                        if ((b_actUgyfelNev = rowItem["A_NEV"].ToString()) != "") //csak nem üres név esetén
                        {
                            b_actUgyfelCim = rowItem["A_CIM"].ToString();
                            b_tmpStr2 = rowItem["A_AZONOSITO"].ToString();

                            newIktRow["ugyfel_nev"] = b_actUgyfelNev;
                            if (b_actUgyfelCim != "")
                            {
                                newIktRow["ugyfel_utca_hsz"] = b_actUgyfelCim;
                            }
                            newIktRow["ugyfel_cimjegyzek_id"] = this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                                cimjegyzekTipus.all, b_actUgyfelNev, rowItem["A_HELYSEG"].ToString(), rowItem["A_IR_SZAM"].ToString(),
                                b_actUgyfelCim, "", "", "", "", "", "", b_tmpStr2, "", "");
                        }


                        //érkeztető
                        if ((b_actUserNev = rowItem["A_ELOADO"].ToString()) != "") //csak nem üres user esetén
                        {
                            // The one user found or created by full name fills all four user
                            // fields.
                            b_actUserId = this.b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");

                            //primary user mezőket itt is tápláljuk - iktatóknál is, de megjelenési okból csak itt tesszük
                            newIktRow["erkezteto_user_id"] = b_actUserId;
                            newIktRow["iktato"] = b_actUserId;
                            newIktRow["birtoklo_user_id"] = b_actUserId;
                            newIktRow["ugyintezo_user_id"] = b_actUserId;
                        }


                        //bírságolási irattári tételek
                        if ((b_actIrattai_jel = rowItem["IRATT_JEL"].ToString()) != "" &&
                            b_actIrattai_jel.Length == 5)
                        {
                            // Only a code of exactly five characters is split: for "12345" the
                            // first three give "123" as the archive item number and the last two
                            // give "45" as the branch code.
                            b_irattari_ugykorszam = b_actIrattai_jel.Substring(0, 3);
                            b_agazati_jel = b_actIrattai_jel.Substring(3, 2);
                            
                            
                            b_irattari_id = this.b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                            // Each lookup returns Guid.Empty when nothing matches, and then the
                            // field is left unset.
                            if (b_irattari_id != Guid.Empty)
                            {
                                newIktRow["irattari_tetel_id"] = b_irattari_id;
                            }

                            b_agazati_id = this.b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                            if (b_agazati_id != Guid.Empty)
                            {
                                newIktRow["agazati_besorolas_id"] = b_agazati_id;
                            }
                            
                        } 
                        

                        //std mezők feltöltése
                        if ((b_tmpStr1 = rowItem["A_KEZ_FELJ"].ToString()) != "")
                        {
                            newIktRow["megjegyzes"] = b_tmpStr1;
                        }

                        //küldő adatai
                        if ((b_actKuldoNev = rowItem["A_BEK_NEV"].ToString()) != "")
                        {
                            newIktRow["kuldo_adatai_nev"] = b_actKuldoNev;
                            // The sender gets an address-book entry from the name alone, with
                            // every other field empty.
                            newIktRow["kuldo_adatai_cimjegyzek_id"] = this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                                cimjegyzekTipus.all, b_actKuldoNev, "", "", "", "", "", "", "", "", "", "", "", "");
                        }
                        #endregion

                        #region idők convertálása


                        // A date that cannot be converted comes back as DBNull.Value, and then the
                        // fields stay unset; the arrival date fills arrival, registration and
                        // completion time.
                        if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(rowItem["A_ERK_DAT"].ToString())) != DBNull.Value)
                        {
                           newIktRow["beerkezes_idopontja"] = b_tmpObj1;
                           newIktRow["iktatas_idopontja"] = b_tmpObj1; //alapból azonosak? minek kettő, ereztetojebe tesszuk
                           newIktRow["elintezes_idopontja"] = b_tmpObj1;

                        }

                        // The archiving date becomes both deadlines.
                        if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(rowItem["A_IRATT_IDO"].ToString())) != DBNull.Value)
                        {
                            newIktRow["hatarido"] = b_tmpObj1;
                            newIktRow["ugyintezesi_hatarido"] = b_tmpObj1;
                        }
                        #endregion

                        TabEiktat_iratok.Rows.Add(newIktRow);

                        #region tul nagyra növeszetett mentes?

                        // Saves the same tables in the same order as the per-year save below, then
                        // resets the counter and raises the multiplier used in the status text.
                        if (b_sz == 5000)
                        {
                            baseWriteStatusz("5000 irat mentése ("+ b_rowNum +"/"+(b_otezresSzorzo*5000)+ ") hibás alszámok:"+b_ERRRowsNum);
                            //mentünk
                            baseSaveOrUpdateEiktatTable("users");
                            baseSaveOrUpdateEiktatTable("iktatokonyvek");
                            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                            baseSaveOrUpdateEiktatTable("torzsadatok");
                            baseSaveOrUpdateEiktatTable("cimjegyzek");
                            baseSaveOrUpdateEiktatTable("iratok");

                            b_sz = 0; b_otezresSzorzo++;
                            baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                        }
                        #endregion

                    }

                    //mentünk
                    baseSaveOrUpdateEiktatTable("users");
                    // Runs after every year; the iratok rows carry ids of users, register books
                    // and address-book entries built in this pass, and those tables are saved
                    // before iratok.
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("iratok");

                } //minden ev

            } //report per evek
        }

        private void DO_CONVERT_GYUJTO()
        {
        }

        private void doElofeldolgozas()
        {
            DataTable tabFoszam, tabAlszam;
            DataRow[] foundAlszamRows;
            DataRow targetRow = null;
            string evSuffix = "";
            string foszamFile = "";
            string alszamFile = "";
            bool isExistingRow = false;

            // Clearing first makes a repeated start rebuild the dictionary, so Add below cannot
            // meet a year twice.
            dictImpFoszamTables.Clear();
            b_DBASE_OLEDB_initing();

            for (int ev = 1990; ev <= 2020; ev++)
            {
                // For 1995 the suffix is "95", giving FO95.DBF and FO95AL.DBF in the chosen
                // folder; the whole path is upper-cased.
                evSuffix = ev.ToString().Substring(2, 2);
                foszamFile = (appDir + "\\FO" + evSuffix + ".dbf").ToUpper();
                alszamFile = (appDir + "\\FO" + evSuffix + "AL.dbf").ToUpper();

                //csak ha mindkét forrás létezik
                if (!File.Exists(foszamFile) || !File.Exists(alszamFile))
                    continue;

                baseWriteStatusz(ev + " év előfeldolgozása...");

                // The sub-number file is loaded only if the main-number file loaded.
                if (!b_DBASE_OLEDB_LoadTable(foszamFile, "foszam") || !b_DBASE_OLEDB_LoadTable(alszamFile, "alszam"))
                {
                    baseWriteStatusz("Hiba a forrás betoltesekor," + ev + " év nem lesz importálva!");
                    continue;
                }

                tabFoszam = b_oledb_set.Tables["foszam"];
                tabAlszam = b_oledb_set.Tables["alszam"];

                if (tabFoszam.Rows.Count == 0)
                {
                    baseWriteStatusz("Üres foszám tábla év léptetés tovább...");
                    continue;
                }

                baseWriteStatusz("f/a:" + tabFoszam.Rows.Count + "/" + tabAlszam.Rows.Count);
                C.convDosStringsInDataTableAndTrim(tabFoszam);
                C.convDosStringsInDataTableAndTrim(tabAlszam);

                baseWriteStatusz(ev + " főszám/alszám összerendezés...");

                //alszám mezők felvétele A_ előtaggal
                foreach (DataColumn alszamColumn in tabAlszam.Columns)
                {
                    // Every sub-number column is added as a string column with an A_ prefix, so
                    // for one year the merged table holds both sets of fields side by side.
                    tabFoszam.Columns.Add("A_" + alszamColumn.ColumnName, Type.GetType("System.String"));
                }

                // Enumerates a copy, taken before any merge, so rows added below do not disturb
                // the loop and new rows are filled from the main-number values alone.
                foreach (DataRow foszamRow in tabFoszam.Copy().Rows)
                {
                    try
                    {
                        // Sub-numbers are fetched by matching FOSZAM as text and sorted by ALSZAM;
                        // a main number with none keeps its row with empty A_ columns.
                        foundAlszamRows = tabAlszam.Select("FOSZAM='" + foszamRow["FOSZAM"] + "'", "ALSZAM");
                    }
                    catch (Exception)
                    {
                        continue;
                    }

                    if (foundAlszamRows.Length == 0)
                        continue;

                    foreach (DataRow alszamRow in foundAlszamRows)
                    {
                        //első alszám a főszám sorába kerül, a többi új sorba
                        int alszamErtek;
                        try
                        {
                            // A sub-number that cannot be read counts as 0 and so always goes into
                            // a new row.
                            alszamErtek = Convert.ToInt32(alszamRow["ALSZAM"]);
                        }
                        catch (Exception)
                        {
                            alszamErtek = 0;
                        }
                        // Sub-number 1 is written into the main-number row itself, every other one
                        // into a copy; for main number 12 with sub-numbers 1, 2 and 3 the table
                        // ends with three rows for 12.
                        if (alszamErtek == 1)
                        {
                            try
                            {
                                targetRow = tabFoszam.Select("FOSZAM='" + foszamRow["FOSZAM"] + "'")[0];
                            }
                            catch (Exception)
                            {
                                continue;
                            }
                            targetRow.BeginEdit();
                            isExistingRow = true;
                        }
                        else
                        {
                            targetRow = tabFoszam.NewRow();
                            C.copyAllFieldForOtherDataRow(foszamRow, targetRow);
                            isExistingRow = false;
                        }

                        foreach (DataColumn alszamColumn in tabAlszam.Columns)
                        {
                            // Every sub-number value is stored as its text.
                            targetRow["A_" + alszamColumn.ColumnName] = alszamRow[alszamColumn.ColumnName].ToString();
                        }

                        if (isExistingRow)
                            targetRow.EndEdit();
                        else
                            tabFoszam.Rows.Add(targetRow);
                    }
                }

                // The finished table is stored as a copy, because the load set's tables are
                // cleared before the next year.
                tabFoszam.AcceptChanges();
                dictImpFoszamTables.Add(ev, tabFoszam.Copy());
                b_oledb_set.Tables.Clear();
            }
        }

    }
}
