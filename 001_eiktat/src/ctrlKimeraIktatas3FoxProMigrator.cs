/*
 * Imports document records from an Excel export named iktfo.xls into the e-iktat tables. The
 * browse handler looks for that file in the chosen folder and enables Start only if it exists.
 * Start then loads base data, runs DO_CONVERT and finishes with b_DO_AFTER_CONVERT. DO_CONVERT
 * first normalizes each IKTATO cell, then builds one iratok row per convertible Excel row and
 * saves related tables in batches of 5000. Shared b_ fields carry the current row's values between
 * the steps.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace e_iktat
{
    public partial class ctrlKimeraIktatas3FoxProMigrator : ctrlBaseMigrator
    {
        DataTable TabImpIratok;
        private FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// DO_CONVERT reads this path; the browse handler sets it and enables Start only when the
        /// file is found.
        /// </summary>
        private string patchFoszamExcel = "";

        public ctrlKimeraIktatas3FoxProMigrator()
        {
            InitializeComponent();
        }

        private void ctrlKimeraIktatas3FoxProMigrator_Load(Object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#40";
            ctrlHelpViewer1.ACT_EndLabel = "#-40";
            ctrlHelpViewer1.SET_HELP();
        }

        public override void baseBtnTallozBackup_Click(Object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return; // kiléptünk
            }

            // The file name is fixed, so the chosen folder must directly contain iktfo.xls.
            patchFoszamExcel = folderBrowserDialog1.SelectedPath + "\\iktfo.xls";
            if (File.Exists(patchFoszamExcel))
            {
                // OK
                ((Control)this.txtBackupFile).Text = patchFoszamExcel;
                ((Control)this.btnStart).Enabled = true;
            }
            else
            {
                // The missing path has already been stored, so Start is disabled to stop a
                // conversion from running against it.
                C.msg("A fájl nem található:" + patchFoszamExcel);
                ((Control)this.btnStart).Enabled = false;
            }

        }

        public override void baseBtnStart_Click(Object sender, EventArgs e)
        {
            Program.MSG_Start();

            // Must run before DO_CONVERT, which adds rows to TabEiktat_iratok and uses the shared
            // lookup state.
            base.baseINIT_and_load_eiktat();

            DO_CONVERT();

            b_DO_AFTER_CONVERT(true);

            base.baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
        }

        private void DO_CONVERT()
        {
            ctrlHelpViewer1.rtfMain.Text = "";

            base.baseWriteStatusz("Excel előfeldolgozása folyamatban!");

            // The whole sheet is read into memory before any rows are converted.
            TabImpIratok = C.getDataTableFromExcel(patchFoszamExcel);

            // tuning
            foreach (DataRow r in TabImpIratok.Rows)
            {
                //Nem hiányos adatsor
                b_tmpStr1 = r["IKTATO"].ToString();
                // An empty IKTATO is left as it is; the later Convert.ToInt32 fails on it and the
                // row is skipped.
                if (b_tmpStr1 != "")
                {
                    r.BeginEdit();

                    // "H 1/2-1/" kozp/2011-es 
                    r["IKTATO"] = b_stringGetReszStringAndTrim(b_tmpStr1, b_tmpStr1.IndexOf(' '), b_tmpStr1.IndexOf('/'));

                    r.EndEdit();
                }

            }
            // Commits the in-place edits before the import loop reads the same rows.
            TabImpIratok.AcceptChanges();    // ciklus vége

            // b_sz counts rows added since the last batch save, and b_otezresSzorzo counts the
            // saved batches.
            b_sz = 0; b_ERRRowsNum = 0; b_otezresSzorzo = 0;
            base.baseWriteStatusz("KOMPLEX IMPORTÁLÁS " + TabImpIratok.Rows.Count + " db.");
            
            // Every Excel row becomes its own case, so the sub-number stays 1.
            b_actAlszam = 1; // mindig 1-es

            foreach (DataRow rowIratokExcel in TabImpIratok.Rows)
            {
                try
                {
                    b_actEv = Convert.ToInt32(rowIratokExcel["EV"]);
                    b_actFoszam = Convert.ToInt32(rowIratokExcel["IKTATO"]);
                    // Counts only rows whose EV and IKTATO both converted; a failure on either
                    // skips the row completely.
                    b_ERRRowsNum++;
                }
                catch (Exception)
                {
                    continue;
                }

                b_sz++;
                b_actIrat_id = Guid.NewGuid(); // minden irat ugyirat is egyben

                // The registry book is chosen by year, so rows from different years go into
                // different books.
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEv(b_actEv);

                DataRow newIratRow = TabEiktat_iratok.NewRow();
                newIratRow["id"] = b_actIrat_id;
                newIratRow["city_id"] = b_city_id;
                newIratRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                newIratRow["irat_iranya"] = 1;
                newIratRow["foszam"] = b_actFoszam;
                newIratRow["alszam"] = b_actAlszam;
                // The registration number is built from the same year, main number and sub-number
                // stored in the row.
                newIratRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);
                newIratRow["lezarva"] = true;
                newIratRow["storno"] = false;

                b_tmpStr1 = rowIratokExcel["ELOZMENY"].ToString().Trim();
                if (b_tmpStr1 != "")
                    newIratRow["eloirat_iktatoszam"] = b_tmpStr1.Replace(" ", "").Replace("-", "");

                b_actUgyirat_targya = rowIratokExcel["TEMA"].ToString().Trim();
                if (b_actUgyirat_targya != "")
                    newIratRow["ugyirat_targya"] = b_actUgyirat_targya;

                // The two key columns are joined without a separator.
                b_actIrat_targya = (rowIratokExcel["KULCS1"].ToString().Trim() + rowIratokExcel["KULCS2"].ToString().Trim()).Trim();
                if (b_actIrat_targya != "")
                    newIratRow["irat_targya"] = b_actIrat_targya;

                b_actUgyfelNev = rowIratokExcel["NEV"].ToString().Trim();
                if (b_actUgyfelNev != "")
                {   // van ugyfel kitoltes

                    b_actUgyfelCim = rowIratokExcel["CIM"].ToString().Trim();
                    newIratRow["ugyfel_nev"] = b_actUgyfelNev; // ügyfél neve, adata 
                    b_actUgyfelIranyitoszam = "";
                    
                    // Example: "1234 Main 5" gives postcode "1234", and Replace leaves " Main 5";
                    // Replace removes every occurrence of those four characters. An address of
                    // exactly four characters is kept whole, with an empty postcode.
                    if (b_actUgyfelCim.Length > 4)
                    {
                        b_actUgyfelIranyitoszam = b_actUgyfelCim.Substring(0, 4); // levágja 4 karakterig és ez lesz a kezdő szám
                        b_actUgyfelCim = b_actUgyfelCim.Replace(b_actUgyfelIranyitoszam, "");
                    }
                    if (b_actUgyfelCim != "")
                        newIratRow["ugyfel_utca_hsz"] = b_actUgyfelCim;

                    // Looks up or adds an address-book entry for this client and stores its id on
                    // the document.
                    newIratRow["ugyfel_cimjegyzek_id"] = base.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                       cimjegyzekTipus.all,
                       b_actUgyfelNev, "",
                       b_actUgyfelIranyitoszam, b_actUgyfelCim,
                       "", "", "", // Tartomány...
                       "", "", "", "", "", "");

                } // if(business partner) vége

                b_actUserNev = rowIratokExcel["ELOADO"].ToString().Trim();
                if (b_actUserNev != "")
                {
                    // The same user id fills all four user columns.
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    newIratRow["ugyintezo_user_id"] = b_actUserId;
                    newIratRow["erkezteto_user_id"] = b_actUserId;
                    newIratRow["iktato"] = b_actUserId;
                    newIratRow["birtoklo_user_id"] = b_actUserId;
                }

                b_actIrattai_jel = rowIratokExcel["IJEL"].ToString();
                if (b_actIrattai_jel.Trim() != "")
                {
                    b_actIrattai_jel = b_actIrattai_jel.Replace("-","");

                    // Example: "65104/001" becomes "65104", which splits into "651" and "04".
                    // Values of four characters or fewer are ignored, and the length check keeps
                    // Substring(0, 5) in range.
                    if (b_actIrattai_jel.Length > 4)
                    {
                        // példa: 65104/001
                        b_actIrattai_jel = b_actIrattai_jel.Substring(0, 5);
                        
                        // első három karater: 
                        b_irattari_ugykorszam = b_actIrattai_jel.Substring(0, 3);

                        // akovetkező 2 karater: 
                        b_agazati_jel = b_actIrattai_jel.Substring(3, 2);

                        b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                        // Guid.Empty means no match was found, so the column is left unset.
                        if (b_irattari_id != Guid.Empty)
                            newIratRow["irattari_tetel_id"] = b_irattari_id;

                        b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                        if (b_agazati_id != Guid.Empty)
                            newIratRow["agazati_besorolas_id"] = b_agazati_id;
                    }
                }

                // A trailing period is trimmed before conversion; a DBNull result leaves the
                // column unset.
                b_tmpObj1 = C.convertDateTimeForSqlRetObject(rowIratokExcel["HATARIDOBE"].ToString().Trim().TrimEnd('.'));
                if (b_tmpObj1 != DBNull.Value) {
                    newIratRow["ugyintezesi_hatarido"] = b_tmpObj1;
                }

                try
                {
                    // A non-numeric ELINTNAP is skipped silently, leaving hatarido_napok unset.
                    b_tmpInt1 = Convert.ToInt32(rowIratokExcel["ELINTNAP"]);
                    newIratRow["hatarido_napok"] = b_tmpInt1;
                } catch(Exception) {}


                b_tmpObj1 = C.convertDateTimeForSqlRetObject(rowIratokExcel["KEZD_DAT"].ToString().Trim().TrimEnd('.'));
                if (b_tmpObj1 != DBNull.Value) {
                    newIratRow["beerkezes_idopontja"] = b_tmpObj1;
                    // The start date is used for both the arrival and the registration time.
                    newIratRow["iktatas_idopontja"] = b_tmpObj1;
                }

                b_tmpObj1 = C.convertDateTimeForSqlRetObject(rowIratokExcel["ELINTEZVE"].ToString().Trim().TrimEnd('.'));
                if (b_tmpObj1 != DBNull.Value) {
                    newIratRow["elintezes_idopontja"] = b_tmpObj1;
                }

                // IRATHOL     C 1 //Ü=üresirattár,K=központiirattár,N=nincsirattáron
                if (rowIratokExcel["IRATHOL"].ToString().Trim() == "Ü")
                    newIratRow["win_irat_helye_id"] = 1; // «üres irattár»
                else
                    newIratRow["win_irat_helye_id"] = 4; // «nincs irattáron»

                TabEiktat_iratok.Rows.Add(newIratRow);

                // A save is triggered after the 5000th row of a batch has been added; referenced
                // tables are saved before iratok.
                if (b_sz > 4999)
                {
                    baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ")");
                    base.baseSaveOrUpdateEiktatTable("users");
                    base.baseSaveOrUpdateEiktatTable("osztalyok");
                    base.baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    base.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    base.baseSaveOrUpdateEiktatTable("torzsadatok");
                    base.baseSaveOrUpdateEiktatTable("cimjegyzek");
                    base.baseSaveOrUpdateEiktatTable("iratok");
                    b_sz = 0;
                    b_otezresSzorzo++;

                    // Clears the saved rows so the next save does not send them again.
                    TabEiktat_iratok.Rows.Clear();
                    TabEiktat_iratok.AcceptChanges();
                }

            }// for ciklus vége.

            // Saves the final partial batch, along with lookup rows added since the last batch
            // save.
            base.baseSaveOrUpdateEiktatTable("users");
            base.baseSaveOrUpdateEiktatTable("osztalyok");
            base.baseSaveOrUpdateEiktatTable("iktatokonyvek");
            base.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            base.baseSaveOrUpdateEiktatTable("torzsadatok");
            base.baseSaveOrUpdateEiktatTable("cimjegyzek");
            base.baseSaveOrUpdateEiktatTable("iratok");

            baseWriteStatusz("kapott adatok integritása...");
            // Reloads iratok for this city or a null city, so the table holds every saved row, not
            // only the last batch, for b_DO_AFTER_CONVERT.
            DBeiktat.mySetRefillTable("Select * from iratok Where (city_id='" + b_city_id + "' OR city_id is null)", "iratok");
            TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
        }

    }
}
