/*
 * Converts a folder of semicolon-separated text exports into rows of the iratok table, grouped by
 * year into file sets and decoded through per-year code files. Browsing for a folder fills
 * TabConfig with one row per FOSZAMyy or GYUJTOyy file whose companion files exist, and the grid
 * shows that table read-only. Start walks TabConfig in insertion order. For each row it rebuilds
 * the seven code dictionaries from the KODyy file and then runs CONVERT_FOSZAM or CONVERT_GYUJTO;
 * these share actConfigRow, the base class's b_ fields and TabEiktat_iratok, and save their output
 * in batches of 5000. After every set is done, SQL updates copy missing dates onto each case's
 * alszam 1 record from other records of the same case.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using System.IO;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

namespace e_iktat
{
     public class ctrlKozikt51DorterixMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// One row per detected file set: ssz, the main or collection file name, the sub-number
        /// file name (empty for collection sets), the code file name, the filing year and the
        /// collection flag. initConfigTable creates it in Load, and each folder browse clears and
        /// refills it.
        /// </summary>
        DataTable TabConfig = null;
        /// <summary>
        /// Sorted by ssz and bound to gridMain for display only; DO_CONVERT iterates TabConfig.Rows
        /// directly, so the grid's sort has no effect on processing order.
        /// </summary>
        DataView ViewConfig = null;
        /// <summary>
        /// Folder picked in the browse dialog. Every input path is built as workDir + "\\" + a file
        /// name from TabConfig, so it must be set by fillConfigTable before Start runs.
        /// </summary>
        string workDir = "";
        /// <summary>
        /// Config row being converted right now. DO_CONVERT sets it before calling fillDictionaries
        /// and the CONVERT methods, which read the file names and ikt_ev from it instead of taking
        /// parameters.
        /// </summary>
        DataRow actConfigRow = null;
        /// <summary>
        /// The seven dictionaries map codes to texts read from the current KOD file. All are
        /// cleared and refilled for each config row, so codes from one year never leak into
        /// another. This one maps a sáv code to the name used for the department and, by default,
        /// the filing book.
        /// </summary>
        Dictionary<string, string> d_IktSav = new Dictionary<string, string>();
        /// <summary>
        /// Postcode to settlement name, used when building the client's address entry.
        /// </summary>
        Dictionary<string, string> d_IrszVaros = new Dictionary<string, string>();
        Dictionary<string, string> d_BeadvanyJellege = new Dictionary<string, string>();
        /// <summary>
        /// Előadó kódja to a person's full name, which becomes the user for all four user columns
        /// of an irat.
        /// </summary>
        Dictionary<string, string> d_Eloado = new Dictionary<string, string>();
        /// <summary>
        /// Ügytipus kód to a keyword name that is stored as Tárgyszavak master data and added to
        /// the subject text.
        /// </summary>
        Dictionary<string, string> d_Ugytipus = new Dictionary<string, string>();
        /// <summary>
        /// Ügy jellege kód to a name that is stored as Irat típusa master data.
        /// </summary>
        Dictionary<string, string> d_UgyiratJellege = new Dictionary<string, string>();
        /// <summary>
        /// Beküldö kód of sub-number rows to a sender name, which is stored on the irat and in the
        /// address register.
        /// </summary>
        Dictionary<string, string> d_Bekuldo = new Dictionary<string, string>();

        private System.ComponentModel.IContainer components;
        #region winformos dolgok

        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private FolderBrowserDialog folderBrowserDialog1;
        private UltraLabel ultraLabel2;
        /// <summary>
        /// When checked, each sáv gets its own filing book keyed by the sáv code, filing numbers
        /// include that code, and osztaly_id is left unset. When unchecked, books are shared and
        /// the sáv name becomes the department.
        /// </summary>
        private CheckBox chkIsSAVONKENT_KULON;
        /// <summary>
        /// Book-name prefix for the FOSZAM path only. A non-empty value yields names such as
        /// "Iktatókönyv 2009"; an empty value falls back to the sáv name. CONVERT_GYUJTO ignores
        /// this box.
        /// </summary>
        private TextBox txtIktatokonyv_nev;
        private UltraLabel ultraLabel1;
        #endregion

        public ctrlKozikt51DorterixMigrator()
        {
            // Builds the controls and wires the Load handler. TabConfig does not exist yet at this
            // point; it is created in Load.
            InitializeComponent();
        }


        /// <summary>
        /// Runs once when the control loads. It sets up the help viewer, then creates the empty
        /// config table that the browse button fills later.
        /// </summary>
        private void ctrlKozikt51DorterixMigrator_Load(object sender, EventArgs e)
        {
            // Section markers tell the help viewer which part of the help file to show when
            // SET_HELP is called.
            ctrlHelpViewer1.ACT_StartLabel = "#41";
            ctrlHelpViewer1.ACT_EndLabel = "#-41";
            ctrlHelpViewer1.SET_HELP();

            // fillConfigTable clears TabConfig, so the table must exist before the user can press
            // the browse button.
            initConfigTable();
        }

        /// <summary>
        /// Lets the user pick a source folder and enables Start only if at least one complete file
        /// set was found there.
        /// </summary>
        public override void baseBtnTallozBackup_Click(object sender, System.EventArgs e)
        {
            fillConfigTable();

            // If the dialog is cancelled, fillConfigTable returns without clearing anything, so
            // the button state then reflects the previous selection.
            if (TabConfig.Rows.Count == 0) 
            {
                this.btnStart.Enabled = false;
            }
            else
                this.btnStart.Enabled = true;
        }
 

        /// <summary>
        /// Runs the whole migration on the UI thread: prepare the base tables, convert every config
        /// row, then run the base post-conversion step.
        /// </summary>
        public override void baseBtnStart_Click(object sender, System.EventArgs e)
        {
            Program.MSG_Start();

            baseWriteStatusz("41 Közikt 5.1 (Magó Bt) konverter elindúlt");
            ctrlHelpViewer1.rtfMain.Text = "";

            // DO_CONVERT adds rows to TabEiktat_iratok and calls the base add-or-select helpers,
            // so the base preparation call has to come first.
            baseINIT_and_load_eiktat();
           

            DO_CONVERT();

            // Runs only after all config rows have been saved and after the date-correction SQL at
            // the end of DO_CONVERT.
            b_DO_AFTER_CONVERT(false);

            baseWriteStatusz("KONVERTÁLÁS KÉSZ!");
            
        }

     



        #region convert
        /// <summary>
        /// Converts each TabConfig row in turn. For every row it sets actConfigRow, reloads the
        /// dictionaries and dispatches on isGyujto. Once all rows are done, it runs three UPDATE
        /// statements over the whole iratok table, so they also affect records that were already
        /// there before this run.
        /// </summary>
        void DO_CONVERT()
        {
            foreach (DataRow rowConfig_ in TabConfig.Rows)
            {
                actConfigRow = rowConfig_;

                baseWriteStatusz(actConfigRow["foszam"].ToString() + "," + actConfigRow["alszam"].ToString() + " feldolgozása...");
                // Clearing is needed because fillDictionaries uses Dictionary.Add, which would
                // throw on keys left from the previous year's code file; that exception is
                // swallowed, so the old value would otherwise silently win.
                d_IktSav.Clear();
                d_IrszVaros.Clear();
                d_BeadvanyJellege.Clear();
                d_Eloado.Clear();
                d_Ugytipus.Clear();
                d_UgyiratJellege.Clear();
                d_Bekuldo.Clear();
                fillDictionaries();
                // The unboxing casts require a real bool in isGyujto. fillConfigTable always
                // stores one, and exactly one of the two branches runs for each row.
                if ((bool)actConfigRow["isGyujto"] == false) CONVERT_FOSZAM();
                if ((bool)actConfigRow["isGyujto"] == true) CONVERT_GYUJTO();
            }

            //ugyintezesi_hatarido, elintezes_idopontja és hatarido töltése:
            DBeiktat.mySetRefillTable("select * from iratok", "iratok");
            baseWriteStatusz("ügyintézési határidő korrekció...");
            string strsql = "";

            // For every alszam 1 record with no ugyintezesi_hatarido, copy the first non-null
            // value from any record with the same book and main number. For example, if case 12
            // has no date on alszam 1 but has one on alszam 3, alszam 1 gets that date. With no
            // ORDER BY, the row that top 1 picks among several is not defined, and if none exists
            // the column stays null.
            strsql = "update iratok set ugyintezesi_hatarido= (select top 1 ugyintezesi_hatarido from iratok as ib where ib.iktatokonyv_id=iratok.iktatokonyv_id AND ib.foszam=iratok.foszam AND ib.ugyintezesi_hatarido is not null) "
                + "where iratok.alszam=1 AND iratok.ugyintezesi_hatarido is null";
            DBeiktat.doSQL(strsql,1);

            // Same rule for elintezes_idopontja: fill it on alszam 1 from another record of the
            // same case.
            strsql = "update iratok set elintezes_idopontja= (select top 1 elintezes_idopontja from iratok as ib where ib.iktatokonyv_id=iratok.iktatokonyv_id AND ib.foszam=iratok.foszam AND ib.elintezes_idopontja is not null) "
                + "where iratok.alszam=1 AND iratok.elintezes_idopontja is null";
            DBeiktat.doSQL(strsql, 1);

            // Same rule for hatarido.
            strsql = "update iratok set hatarido= (select top 1 hatarido from iratok as ib where ib.iktatokonyv_id=iratok.iktatokonyv_id AND ib.foszam=iratok.foszam AND ib.hatarido is not null) "
                + "where iratok.alszam=1 AND iratok.hatarido is null";
            DBeiktat.doSQL(strsql, 1);
        }
      
        /// <summary>
        /// Builds one irat per row of the sub-number file. Each row is joined to its main-number
        /// row by the Föszám text, case data (client, sáv, subject, handler, archive mark) is taken
        /// from the main row, and event data (dates, sender, kind) from the sub row. The rows are
        /// added to TabEiktat_iratok and saved every 5000.
        /// </summary>
        void CONVERT_FOSZAM()
        {
            System.Data.DataTable TabFoszam = new DataTable();
            TabFoszam.TableName = actConfigRow["foszam"].ToString();
            // The main-number file and the sub-number file are each loaded into their own table
            // through the base helper, using ';' as the separator. The column names read below
            // must exist in the resulting tables.
            b_convertTextToDataTable(workDir + "\\" + actConfigRow["foszam"].ToString(), ';', TabFoszam);

            System.Data.DataTable TabAlszam = new DataTable();
            TabAlszam.TableName = actConfigRow["alszam"].ToString();
            b_convertTextToDataTable(workDir + "\\" + actConfigRow["alszam"].ToString(), ';', TabAlszam);

            System.Data.DataRow actRowFoszam = null;

            // The total is the number of sub-number rows, because each sub-number row produces one
            // irat. It is shown in the batch status messages.
            b_rowNum = TabAlszam.Rows.Count;
            baseWriteStatusz(b_rowNum + " db.");

            // b_sz counts rows added since the last save, b_ERRRowsNum counts rows that were
            // dropped because their numbers would not parse, and b_otezresSzorzo numbers the
            // batches for the status text.
            b_sz = 0;
            b_ERRRowsNum = 0;
            b_otezresSzorzo = 1;

            foreach (DataRow actRowAlszam in TabAlszam.Rows)
            {
                // Select builds a filter expression with the raw Föszám text in quotes. Only the
                // first match is used if a main number appears more than once.
                DataRow[] foszamArray = TabFoszam.Select("Föszám='" + actRowAlszam["Föszám"].ToString() + "'");
                // Sub rows with no matching main row are reported in the status list and skipped.
                // They are not added to b_ERRRowsNum.
                if (foszamArray.Length == 0)
                {
                    baseWriteStatusz("Hiányzó főszám: " + actRowAlszam["Föszám"].ToString());
                    continue;
                }
                actRowFoszam = foszamArray[0];








                #region row kivételek
                // Every irat in the set gets the year taken from the FOSZAMyy file name, not from
                // any date in the data.
                b_actEv = (int)actConfigRow["ikt_ev"];
                // A non-numeric or empty Föszám or Alszám makes Convert.ToInt32 throw. The row is
                // then counted as faulty and skipped before b_sz grows, so it never counts toward
                // a batch.
                try
                {
                   b_actFoszam = Convert.ToInt32(actRowAlszam["Föszám"]);
                   b_actAlszam = Convert.ToInt32(actRowAlszam["Alszám"]);
                }
                catch (Exception)
                { b_ERRRowsNum++; continue; }

                #endregion

                b_sz++;

                // Each irat gets a fresh Guid as its primary key, so running the conversion again
                // inserts duplicates rather than updating existing records.
                b_actIrat_id = System.Guid.NewGuid();


              
                b_egyedi_azon = actRowFoszam["Sáv"].ToString().Trim();

                // If the sáv code is not in d_IktSav, TryGetValue sets b_nev to null. That null
                // then flows into the department name and possibly the book name.
                d_IktSav.TryGetValue(b_egyedi_azon, out b_nev);

                b_actOsztalyNev = b_nev;

                // Example: with the default prefix "Iktatókönyv" and year 2009 the book is
                // "Iktatókönyv 2009" for every sáv. With an empty prefix, each sáv name becomes
                // its own book name.
                if (txtIktatokonyv_nev.Text == "")
                b_actIktatokonyv_nev = b_nev;
                else
                b_actIktatokonyv_nev = txtIktatokonyv_nev.Text + " "  + b_actEv.ToString();

                // Checked mode keys the book by name, sáv code and year, so the same name can
                // exist once per sáv. Unchecked mode keys it by name and year only.
                if (this.chkIsSAVONKENT_KULON.Checked)
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon(b_actIktatokonyv_nev, b_egyedi_azon, b_actEv);
                else
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(b_actIktatokonyv_nev, b_actEv);

                   #region TabEiktat_iratok felt.                 

                DataRow actRow_TabEiktat_iratok = TabEiktat_iratok.NewRow();
                actRow_TabEiktat_iratok["id"] = b_actIrat_id;
                   
                actRow_TabEiktat_iratok["city_id"] = b_city_id;
                actRow_TabEiktat_iratok["iktatokonyv_id"] = b_actIktatokonyv_id;
                actRow_TabEiktat_iratok["irat_iranya"] = 1;

                actRow_TabEiktat_iratok["foszam"] = b_actFoszam;
                actRow_TabEiktat_iratok["alszam"] = b_actAlszam;

                // The filing number is built from year, main number and sub number; in checked
                // mode the sáv code is added, which keeps numbers from different sávs apart.
                if (this.chkIsSAVONKENT_KULON.Checked)
                    actRow_TabEiktat_iratok["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon(b_actEv, b_actFoszam, b_actAlszam, b_egyedi_azon);
                else
                    actRow_TabEiktat_iratok["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);

                // The department comes from the sáv only when books are shared. In checked mode
                // the sáv is already carried by the book and the filing number.
                if (this.chkIsSAVONKENT_KULON.Checked == false)
                {
                    actRow_TabEiktat_iratok["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                }

                // Every migrated irat is stored as closed and not cancelled. is_gyujto_stilus
                // tells these rows apart from those made by CONVERT_GYUJTO.
                actRow_TabEiktat_iratok["lezarva"] = true;
                actRow_TabEiktat_iratok["storno"] = false;
                actRow_TabEiktat_iratok["is_gyujto_stilus"] = false;
   


                // Client data is written only when Név is non-empty. b_actUgyfelNev is assigned
                // even when empty, and it is reused below in the subject text.
                if ((b_actUgyfelNev = actRowFoszam["Név"].ToString().Trim()) != "")
                {
                    b_actUgyfelCim = actRowFoszam["Utca,hsz"].ToString().Trim();
                    actRow_TabEiktat_iratok["ugyfel_nev"] = b_actUgyfelNev;
                    if (b_actUgyfelCim != "") actRow_TabEiktat_iratok["ugyfel_utca_hsz"] = b_actUgyfelCim;
                    
                    b_actUgyfelTelepules = "";
                    // On a missing postcode, TryGetValue sets b_actUgyfelTelepules to null,
                    // replacing the "" assigned just above.
                    d_IrszVaros.TryGetValue(actRowFoszam["Irsz"].ToString().Trim(), out b_actUgyfelTelepules);

                    // Finds or adds the client in the address register using name, settlement,
                    // street and the Szem.sz. value, and stores the returned id on the irat.
                    actRow_TabEiktat_iratok["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                         cimjegyzekTipus.all, b_actUgyfelNev, b_actUgyfelTelepules, "", b_actUgyfelCim,
                         "", "", "", "", "", actRowFoszam["Szem.sz."].ToString().Trim(), "", "", ""
                         );
                }

                // Reset so that a row with no type code does not reuse the previous row's keyword
                // in its subject.
                b_actTargyszo_nev = "";
                if ((b_tmpStr1 = actRowFoszam["Ügytipus kód"].ToString().Trim()) != "")
                {
                    d_Ugytipus.TryGetValue(b_tmpStr1, out b_actTargyszo_nev);
                    actRow_TabEiktat_iratok["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);
                }

                b_tmpStr1 = actRowFoszam["Tárgy kieg."].ToString().Trim();
                // The subject is client name, type keyword and extra text joined by single spaces,
                // and it goes to both subject columns. For example, an empty name, keyword T and
                // empty extra give " T ".
                b_actUgyirat_targya = b_actUgyfelNev + " " + b_actTargyszo_nev + " " + b_tmpStr1;
                if (b_actUgyirat_targya != "") actRow_TabEiktat_iratok["ugyirat_targya"] = b_actUgyirat_targya;
                if (b_actUgyirat_targya != "") actRow_TabEiktat_iratok["irat_targya"] = b_actUgyirat_targya;

                // The registration date also serves as the arrival date. If the converter returns
                // DBNull.Value, both columns are left unset.
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actRowAlszam["Iktatási dátum"])) != System.DBNull.Value)
                {
                    actRow_TabEiktat_iratok["iktatas_idopontja"] = b_tmpObj1;
                    actRow_TabEiktat_iratok["beerkezes_idopontja"] = b_tmpObj1;
                }
                
                // Reset for each row so that a failed or missing earlier-record reference does not
                // carry over from the previous row.
                b_tmpStr1 = b_tmpStr2 = b_eloiratIktatoszamStr = "";
                b_actEloEv = b_actEloFoszam = 0;
                if ((b_tmpStr1 = actRowFoszam["Előirat száma"].ToString().Trim()) != "")
                {
                    // A reference is parsed only if it contains both '-' and '/'. Otherwise, the
                    // whole trimmed text is copied unchanged at the else branch.
                    if (b_tmpStr1.Contains("-") && b_tmpStr1.Contains("/"))
                    {
                       char[] separators = { '-', '/'};
                       // Example: "AB-123/08" splits into "AB", "123" and "08", giving book code
                       // AB, main number 123 and year fragment 8. Any parts after the third are
                       // ignored.
                       b_tmpStrTomb1 = b_tmpStr1.Split(separators);
                       if (b_tmpStrTomb1.Length > 2)
                       {
                           try
                           {
                               string iktatokonyv_nev = b_tmpStrTomb1[0].Trim();
                               b_actEloFoszam = Convert.ToInt32(b_tmpStrTomb1[1].Trim());
                               b_actEloEv = Convert.ToInt32(b_tmpStrTomb1[2].Trim());

                               // Fragments 1–19 become 20xx, and any other value, including 0,
                               // becomes 19xx. So 8 gives 2008 and 95 gives 1995.
                               if (b_actEloEv > 0 & b_actEloEv < 20)
                               {
                                   b_actEloEv = b_actEloEv + 2000;
                               }
                               else
                               {
                                   b_actEloEv = b_actEloEv + 1900;
                               }
                               // The earlier record is always referenced as sub number 1 of its
                               // case. In checked mode the first split part is used as the sáv
                               // code.
                               if (chkIsSAVONKENT_KULON.Checked)
                                   b_eloiratIktatoszamStr = CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon(b_actEloEv, b_actEloFoszam, 1, iktatokonyv_nev);
                               else
                                   b_eloiratIktatoszamStr = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEloEv, b_actEloFoszam, 1);
                           }
                           catch (Exception)
                           {
                           }
                       }
                    }
                    else
                    {
                        b_eloiratIktatoszamStr = b_tmpStr1;
                    }
                    actRow_TabEiktat_iratok["eloirat_iktatoszam"] = b_eloiratIktatoszamStr;
                }

                // Only a 5-character archive mark is used: the first 3 characters are the
                // ügykörszám and the last 2 the ágazati jel. For example, "12345" gives "123" and
                // "45". Any other length leaves both empty, so neither column is set.
                if ((b_tmpStr1 = actRowFoszam["Irattári jel"].ToString().Trim()) != "")
                {
                    b_irattari_ugykorszam = "";
                    b_agazati_jel = "";
                    if (b_tmpStr1.Length == 5)
                    {
                        b_irattari_ugykorszam = b_tmpStr1.Substring(0, 3);
                        b_agazati_jel = b_tmpStr1.Substring(3, 2);
                    }
                    if (b_irattari_ugykorszam != "")
                    {
                        b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                        // Guid.Empty is the helper's "not found" result, and in that case the
                        // column is left unset instead of storing an empty id.
                        if (b_irattari_id != System.Guid.Empty)
                            actRow_TabEiktat_iratok["irattari_tetel_id"] = b_irattari_id;
                    }
                    if (b_agazati_jel != "")
                    {
                        b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                        if (b_agazati_id != System.Guid.Empty)
                            actRow_TabEiktat_iratok["agazati_besorolas_id"] = b_agazati_id;
                    }
                }

                // The kind of irat comes from the sub-number row. It is written only if the code
                // is found in d_UgyiratJellege.
                if ((b_tmpStr1 = actRowAlszam["Ügy jellege kód"].ToString().Trim()) != "")
                {
                    if (d_UgyiratJellege.TryGetValue(b_tmpStr1, out b_tmpStr2))
                    {
                        actRow_TabEiktat_iratok["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr2);
                    }
                }


                // Location codes "1" to "4" map to fixed location ids. Any other non-empty code
                // leaves the column unset, and an empty code falls back to the same id as code
                // "2".
                if ((b_tmpStr1 = actRowFoszam["Akta holléte kód"].ToString().Trim()) != "")
                {
                    if (b_tmpStr1 == "1") actRow_TabEiktat_iratok["win_irat_helye_id"] = 5;
                    if (b_tmpStr1 == "2") actRow_TabEiktat_iratok["win_irat_helye_id"] = 4;
                    if (b_tmpStr1 == "3") actRow_TabEiktat_iratok["win_irat_helye_id"] = 1;
                    if (b_tmpStr1 == "4") actRow_TabEiktat_iratok["win_irat_helye_id"] = 8;
                }
                else
                {
                    actRow_TabEiktat_iratok["win_irat_helye_id"] = 4;
                }


                // The key is the untrimmed cell text. IsNullOrEmpty covers both an unknown code
                // (TryGetValue gives null) and an empty name.
                if ((b_tmpStr1 = actRowFoszam["Előadó kódja"].ToString()) != "")
                {
                    b_actUserNev = "";
                    d_Eloado.TryGetValue(b_tmpStr1, out b_actUserNev);
                    if (!string.IsNullOrEmpty(b_actUserNev))
                    {
                        // One user id fills the arrival, registration, holder and case-handler
                        // columns alike.
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        actRow_TabEiktat_iratok["erkezteto_user_id"] = b_actUserId;
                        actRow_TabEiktat_iratok["iktato"] = b_actUserId;
                        actRow_TabEiktat_iratok["birtoklo_user_id"] = b_actUserId;
                        actRow_TabEiktat_iratok["ugyintezo_user_id"] = b_actUserId;
                    }
                }

                // The emptiness test uses the trimmed text, but the dictionary lookup uses the raw
                // cell text.
                if ((b_tmpStr1 = actRowAlszam["Beküldö kód"].ToString().Trim()) != "")
                {
                    if (d_Bekuldo.TryGetValue(actRowAlszam["Beküldö kód"].ToString(), out b_actKuldoNev))
                    {
                        actRow_TabEiktat_iratok["kuldo_adatai_nev"] = b_actKuldoNev;
                        actRow_TabEiktat_iratok["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                        cimjegyzekTipus.all, b_actKuldoNev, "", "", "", "",
                        "", "", "", "", "", "", "", "");
                    }
                }

                // The action date fills both the completion time and the processing deadline. The
                // separate due date fills hatarido only.
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actRowAlszam["Intézkedés dátum"])) != System.DBNull.Value)
                {
                    actRow_TabEiktat_iratok["elintezes_idopontja"] = b_tmpObj1;
                    actRow_TabEiktat_iratok["ugyintezesi_hatarido"] = b_tmpObj1;
                }
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actRowAlszam["Határidő dátum"])) != System.DBNull.Value)
                {
                    actRow_TabEiktat_iratok["hatarido"] = b_tmpObj1;
                }
                TabEiktat_iratok.Rows.Add(actRow_TabEiktat_iratok);
                #endregion

               #region  mentések

                // The 5000th added row triggers a save. Example: with 12000 valid rows there are
                // saves at 5000 and 10000, and the final save after the loop writes the remaining
                // 2000.
                if (b_sz > 4999)
               {
                   // Shows total/processed-so-far, for example "(12000/5000)" and then
                   // "(12000/10000)".
                   baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") hibás:" + b_ERRRowsNum);
                   // Tables whose ids the new iratok rows reference (master data, addresses,
                   // users, departments, books and book assignments) are saved before iratok.
                   baseSaveOrUpdateEiktatTable("torzsadatok");
                   baseSaveOrUpdateEiktatTable("cimjegyzek");
                   baseSaveOrUpdateEiktatTable("users");
                   baseSaveOrUpdateEiktatTable("osztalyok");
                   baseSaveOrUpdateEiktatTable("iktatokonyvek");
                   baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                   baseSaveOrUpdateEiktatTable("iratok");
 
                   b_sz = 0;
                   b_otezresSzorzo++;
                   // Clearing the iratok rows and accepting changes means the next save handles
                   // only new rows and memory stays bounded. The other tables keep their rows for
                   // later lookups.
                   TabEiktat_iratok.Rows.Clear();
                   TabEiktat_iratok.AcceptChanges();
               }
                #endregion

            }




            // Saves whatever the last partial batch holds, or everything if there were fewer than
            // 5000 rows.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("iratok");
        }
     



        /// <summary>
        /// Builds one irat per row of a single collection file. Gyüjtöszám and Alszám are used as
        /// main and sub number, there is no sub-number file to join, and the subject, sender and
        /// notes come straight from the row. It saves in the same 5000-row batches as
        /// CONVERT_FOSZAM.
        /// </summary>
        void CONVERT_GYUJTO()
        {
            System.Data.DataTable TabFoszam = new DataTable();
            TabFoszam.TableName = actConfigRow["foszam"].ToString();
            b_convertTextToDataTable(workDir + "\\" + actConfigRow["foszam"].ToString(), ';', TabFoszam);

            // The status total is the number of collection rows, since each one produces one irat.
            b_actEv = (int)actConfigRow["ikt_ev"];

            b_rowNum = TabFoszam.Rows.Count;
            baseWriteStatusz(b_rowNum + " db.");

            b_sz = 0;
            b_ERRRowsNum = 0;
            b_otezresSzorzo = 1;

            foreach (DataRow actRowFoszam in TabFoszam.Rows)
            {
                b_actEv = (int)actConfigRow["ikt_ev"];
                #region row kivételek
                try
                {
                    // The collection number takes the place of the main number. Rows where either
                    // number does not parse are counted as faulty and skipped.
                    b_actFoszam = Convert.ToInt32(actRowFoszam["Gyüjtöszám"]);
                    b_actAlszam = Convert.ToInt32(actRowFoszam["Alszám"]);

                }
                catch (Exception)
                { b_ERRRowsNum++; continue; }

                #endregion

                b_sz++;

                b_actIrat_id = System.Guid.NewGuid();



                #region ======
  
                b_egyedi_azon = actRowFoszam["Sáv"].ToString().Trim();

                // An unknown sáv code leaves b_nev null, which then becomes the department name
                // and, in checked mode, the book name.
                d_IktSav.TryGetValue(b_egyedi_azon, out b_nev);

                b_actOsztalyNev = b_nev;

                // The prefix text box is not used here. Checked mode names the book after the sáv,
                // and unchecked mode selects the book by year alone.
                if (this.chkIsSAVONKENT_KULON.Checked)
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon(b_nev, b_egyedi_azon, b_actEv);
                else
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEv(b_actEv);
               
               #endregion


                #region TabEiktat_iratok felt.

                DataRow actRow_TabEiktat_iratok = TabEiktat_iratok.NewRow();
                actRow_TabEiktat_iratok["id"] = b_actIrat_id;

                actRow_TabEiktat_iratok["city_id"] = b_city_id;
                actRow_TabEiktat_iratok["iktatokonyv_id"] = b_actIktatokonyv_id;
                actRow_TabEiktat_iratok["irat_iranya"] = 1;

                actRow_TabEiktat_iratok["foszam"] = b_actFoszam;
                actRow_TabEiktat_iratok["alszam"] = b_actAlszam;

                if (this.chkIsSAVONKENT_KULON.Checked)
                    actRow_TabEiktat_iratok["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon(b_actEv, b_actFoszam, b_actAlszam, b_egyedi_azon);
                else
                    actRow_TabEiktat_iratok["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);


                if (this.chkIsSAVONKENT_KULON.Checked == false)
                {
                    actRow_TabEiktat_iratok["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                }

                actRow_TabEiktat_iratok["lezarva"] = true;
                actRow_TabEiktat_iratok["storno"] = false;
                // Marks these rows as collection-style, which is the only flag that differs from
                // CONVERT_FOSZAM among the fixed values.
                actRow_TabEiktat_iratok["is_gyujto_stilus"] = true;


                // The three subject lines are always joined with "\n", so empty lines still leave
                // separators; for example, "a", "b" and "" give "a\nb\n". Both subject columns are
                // always set.
                b_actUgyirat_targya = actRowFoszam["Tárgyablak 1.sora"].ToString().Trim() + "\n" + actRowFoszam["Tárgyablak 2.sora"].ToString().Trim() + "\n" + actRowFoszam["Tárgyablak 3.sora"].ToString().Trim();
                actRow_TabEiktat_iratok["ugyirat_targya"] = b_actUgyirat_targya;
                actRow_TabEiktat_iratok["irat_targya"] = b_actUgyirat_targya;

                if ((b_tmpStr1 = actRowFoszam["Előadó kódja"].ToString()) != "")
                {
                    b_actUserNev = "";
                    d_Eloado.TryGetValue(b_tmpStr1, out b_actUserNev);
                    if (!string.IsNullOrEmpty(b_actUserNev))
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        actRow_TabEiktat_iratok["erkezteto_user_id"] = b_actUserId;
                        actRow_TabEiktat_iratok["iktato"] = b_actUserId;
                        actRow_TabEiktat_iratok["birtoklo_user_id"] = b_actUserId;
                        actRow_TabEiktat_iratok["ugyintezo_user_id"] = b_actUserId;
                    }
                }          

                // A collection row has one date, and it fills the registration, arrival and
                // completion times.
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actRowFoszam["Iktatási dátum"])) != System.DBNull.Value)
                {
                    actRow_TabEiktat_iratok["iktatas_idopontja"] = b_tmpObj1;
                    actRow_TabEiktat_iratok["beerkezes_idopontja"] = b_tmpObj1;
                    actRow_TabEiktat_iratok["elintezes_idopontja"] = b_tmpObj1;
                }

                // The sender name is taken untrimmed from the row, with no code lookup, and is
                // also added to the address register.
                if ((b_actKuldoNev = actRowFoszam["Beküldő megnevezése"].ToString()) != "")
                {
                    actRow_TabEiktat_iratok["kuldo_adatai_nev"] = b_actKuldoNev;
                    actRow_TabEiktat_iratok["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                        cimjegyzekTipus.all, b_actKuldoNev, "", "", "", "",
                        "", "", "", "", "", "", "", "");
                }

                // The external reference number is kept only as a note.
                if ((b_tmpStr1 = actRowFoszam["Idegen szám"].ToString()) != "")
                {
                    actRow_TabEiktat_iratok["megjegyzes"] = b_tmpStr1; 
                }



                b_tmpStr1 = b_tmpStr2 = b_eloiratIktatoszamStr = "";
                b_actEloEv = b_actEloFoszam = 0;
                // The earlier-record reference is parsed exactly as in CONVERT_FOSZAM, including
                // the year rule and the fixed sub number 1.
                if ((b_tmpStr1 = actRowFoszam["Előirat száma"].ToString().Trim()) != "")
                {
                    if (b_tmpStr1.Contains("-") && b_tmpStr1.Contains("/"))
                    {
                        char[] separators = { '-', '/' };
                        b_tmpStrTomb1 = b_tmpStr1.Split(separators);
                        if (b_tmpStrTomb1.Length > 2)
                        {
                            try
                            {
                                string iktatokonyv_nev = b_tmpStrTomb1[0].Trim();
                                b_actEloFoszam = Convert.ToInt32(b_tmpStrTomb1[1].Trim());
                                b_actEloEv = Convert.ToInt32(b_tmpStrTomb1[2].Trim());

                                if (b_actEloEv > 0 & b_actEloEv < 20)
                                {
                                    b_actEloEv = b_actEloEv + 2000;
                                }
                                else
                                {
                                    b_actEloEv = b_actEloEv + 1900;
                                }
                                if (chkIsSAVONKENT_KULON.Checked)
                                    b_eloiratIktatoszamStr = CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon(b_actEloEv, b_actEloFoszam, 1, iktatokonyv_nev);
                                else
                                    b_eloiratIktatoszamStr = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEloEv, b_actEloFoszam, 1);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else
                    {
                        b_eloiratIktatoszamStr = b_tmpStr1;
                    }
                    actRow_TabEiktat_iratok["eloirat_iktatoszam"] = b_eloiratIktatoszamStr;
                }

                // Same 5-character archive-mark split as in CONVERT_FOSZAM.
                if ((b_tmpStr1 = actRowFoszam["Irattári jel"].ToString().Trim()) != "")
                {
                    b_irattari_ugykorszam = "";
                    b_agazati_jel = "";
                    if (b_tmpStr1.Length == 5)
                    {
                        b_irattari_ugykorszam = b_tmpStr1.Substring(0, 3);
                        b_agazati_jel = b_tmpStr1.Substring(3, 2);
                    }
                    if (b_irattari_ugykorszam != "")
                    {
                        b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                        if (b_irattari_id != System.Guid.Empty)
                            actRow_TabEiktat_iratok["irattari_tetel_id"] = b_irattari_id;
                    }
                    if (b_agazati_jel != "")
                    {
                        b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                        if (b_agazati_id != System.Guid.Empty)
                            actRow_TabEiktat_iratok["agazati_besorolas_id"] = b_agazati_id;
                    }
                }

    


                TabEiktat_iratok.Rows.Add(actRow_TabEiktat_iratok);
                #endregion

                #region  mentések

                // Same 5000-row batch save and reset as in CONVERT_FOSZAM.
                if (b_sz > 4999)
                {
                    baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") hibás:" + b_ERRRowsNum);
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("osztalyok");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("iratok");
                    b_sz = 0;
                    b_otezresSzorzo++;
                    TabEiktat_iratok.Rows.Clear();
                    TabEiktat_iratok.AcceptChanges();
                }
                #endregion

            }

            // Final save of the rows left after the last full batch.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("iratok");
        }

        #endregion

        #region conf tabla init
        /// <summary>
        /// Creates the empty config table with its six typed columns, binds it through a sorted
        /// view to the grid, and makes the grid read-only.
        /// </summary>
        private void initConfigTable()
        {
            this.TabConfig = new DataTable();
            TabConfig.Columns.Add("ssz", System.Type.GetType("System.Int32"));
            TabConfig.Columns.Add("foszam", System.Type.GetType("System.String"));
            TabConfig.Columns.Add("alszam", System.Type.GetType("System.String"));
            TabConfig.Columns.Add("kod", System.Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_ev", System.Type.GetType("System.Int32"));
            TabConfig.Columns.Add("isGyujto", System.Type.GetType("System.Boolean"));

            TabConfig.AcceptChanges();

            this.ViewConfig = new DataView(TabConfig);
            ViewConfig.Sort = "ssz";

            this.gridMain.DataSource = ViewConfig;

            // The three lists are parallel and must stay in the same order and count: column name,
            // caption and width for each column.
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
                new System.Collections.ArrayList() { "ssz", "foszam", "alszam", "kod", "ikt_ev", "isGyujto" },
                new System.Collections.ArrayList() { "ssz", "főszám v gyujto file", "alszám file", "kod file", "Iktatás éve", "gyüjtős?" },
                new System.Collections.ArrayList() { 40, 200, 200, 200, 50, 50 });
            C.ultraGridReadonly(this.gridMain);
        }

        /// <summary>
        /// Scans the chosen folder for FOSZAMyy.txt and GYUJTOyy.txt files and adds a config row
        /// for each one whose companion files exist. Files that are not usable produce a warning
        /// and are skipped.
        /// </summary>
        private void fillConfigTable()
        {
            if (this.folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                return;

            TabConfig.Clear();
            // The chosen path is also shown in the inherited path text box.
            this.workDir = this.txtBackupFile.Text = this.folderBrowserDialog1.SelectedPath;
            // Only .txt files are considered. The companion files are later looked up under the
            // upper-case names built below.
            string[] files = System.IO.Directory.GetFiles(workDir, "*.txt");

            // num is increased before each row is added, so the first ssz stored is 2.
            int num = 1;
            int b_actEvToredek;
            string b_evTorStr = "";

            foreach (string filenameStr in files)
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(filenameStr);

                // The extension is removed to get the bare name; for example, "FOSZAM09.TXT"
                // becomes "FOSZAM09". Only 8-character names with a 6-character prefix pass the
                // checks below.
                string f1 = fi.Name.Replace(fi.Extension, "");
                if (f1.Length >= 7) //FOSZAM + 2 ev veg
                {
                    if ((f1.Substring(0, 6) == "FOSZAM") && (f1.Length == 8))
                    {
                        try
                        {
                            // The last two characters are the year fragment. "09" gives 2009,
                            // while a non-numeric fragment makes Convert.ToInt32 throw and the
                            // file is skipped with a warning.
                            b_evTorStr = f1.Substring(6, 2);
                            b_actEvToredek = Convert.ToInt32(b_evTorStr);
                            // This also changes the shared base field b_actEv. The conversion
                            // resets it from ikt_ev later, so the value left here is not used for
                            // records.
                            b_actEv = convEvtoredekToEv(b_actEvToredek);
                        }
                        catch (Exception)
                        {
                            C.warningMsg("Hibás év töredék a fájl névben:" + f1);
                            continue;
                        }

                        // A main-number set needs both ALSZAMyy.TXT and KODyy.TXT with the same
                        // fragment. If either is missing, the set is skipped.
                        string filenamenev2alszam = "ALSZAM" + b_evTorStr + ".TXT";
                        string filenamenevKod = "KOD" + b_evTorStr + ".TXT";

                        if (!File.Exists(workDir + "\\" + filenamenev2alszam))
                        {
                            C.warningMsg("Hiányzó alszám file:" + filenamenev2alszam);
                            continue;
                        }

                        if (!File.Exists(workDir + "\\" + filenamenevKod))
                        {
                            C.warningMsg("Hiányzó kód file:" + filenamenevKod);
                            continue;
                        }

                        num++;
                        this.TabConfig.Rows.Add(new object[]{ 
                            num,
                            fi.Name,
                            filenamenev2alszam,
                            filenamenevKod,                                                        
                            b_actEv,
                            false
                        }
                         );
                    }


                    // A collection set needs only KODyy.TXT, and its sub-number column is stored
                    // as "".
                    if ((f1.Substring(0, 6) == "GYUJTO") && (f1.Length == 8))
                    {
                        try
                        {
                            b_evTorStr = f1.Substring(6, 2);
                            b_actEvToredek = Convert.ToInt32(b_evTorStr);
                            b_actEv = convEvtoredekToEv(b_actEvToredek);
                        }
                        catch (Exception)
                        {
                            C.warningMsg("Hibás év töredék a fájl névben:" + f1);
                            continue;
                        }

                        string filenamenevKod = "KOD" + b_evTorStr + ".TXT";

                        if (!File.Exists(workDir + "\\" + filenamenevKod))
                        {
                            C.warningMsg("Hiányzó kód file:" + filenamenevKod);
                            continue;
                        }  

                        num++;
                        this.TabConfig.Rows.Add(new object[]{ 
                            num,
                            fi.Name,
                            "",
                            filenamenevKod,                                                        
                            b_actEv,
                            true
                        }
                         );
                    }


                }
            }
            
            // Marks the new rows as unchanged, leaving a clean table for display.
            TabConfig.AcceptChanges();
        }

        /// <summary>
        /// Turns a two-digit year fragment into a full year: values below 20 become 20xx and others
        /// become 19xx. For example, 9 gives 2009 and 95 gives "19" + "95" = 1995.
        /// </summary>
        private int convEvtoredekToEv(int evToredek)
        { 
            if (evToredek< 20)
                return 2000 + evToredek;
            else
                return Convert.ToInt32("19" + evToredek.ToString());
        }
        #endregion


        #region fillDictionaries
        /// <summary>
        /// Reads the current set's KOD file line by line and fills the code dictionaries. A header
        /// line naming a section switches the target dictionary, and a dashed line ends the
        /// section. Each data line is then split into key and value by the base helper, using
        /// offsets that differ per section.
        /// </summary>
        void fillDictionaries()
        {
            // Windows code page 1250 is used so that the accented section titles in the file match
            // the string literals below.
            System.Text.Encoding re =
                System.Text.Encoding.GetEncoding(1250);

            System.IO.StreamReader readerFileStream =
                new System.IO.StreamReader(workDir + "\\" + actConfigRow["kod"].ToString(), re);

            string tmprow = "";
            string tmprow_actfuncname = "";

            while ((tmprow = readerFileStream.ReadLine()) != null)
            {              

                #region fejlec_feldolgozas
                // Header checks use Contains and run in this order, so a data line that contains a
                // section title is taken as a new header.
                if (tmprow.Contains("Iktatási sáv"))
                {
                    tmprow_actfuncname = "Iktatási sáv";
                    // The line right after each header is read and thrown away without being
                    // checked.
                    readerFileStream.ReadLine();
                    continue;
                }
                if (tmprow.Contains("Irányitószám"))
                {
                    tmprow_actfuncname = "Irányitószám";
                    readerFileStream.ReadLine();
                    continue;
                }
                if (tmprow.Contains("Beadvány jellege"))
                {
                    tmprow_actfuncname = "Beadvány jellege";
                    readerFileStream.ReadLine();
                    continue;
                }
                if (tmprow.Contains("Előadó"))
                {
                    tmprow_actfuncname = "Előadó";
                    readerFileStream.ReadLine();
                    continue;
                }
                if (tmprow.Contains("Ügytipus"))
                {
                    tmprow_actfuncname = "Ügytipus";
                    readerFileStream.ReadLine();
                    continue;
                }
                if (tmprow.Contains("Beküldö"))
                {
                    tmprow_actfuncname = "Beküldö";
                    readerFileStream.ReadLine();
                    continue;
                }
                if (tmprow.Contains("Ügyirat jellege"))
                {
                    tmprow_actfuncname = "Ügyirat jellege";
                    readerFileStream.ReadLine();
                    continue;
                }
                // A dashed line clears the current section, so data lines after it are ignored
                // until the next header.
                if (tmprow.Contains("----------"))
                {
                    tmprow_actfuncname = "";
                    continue;
                }
                #endregion

                if (tmprow_actfuncname == "Iktatási sáv")
                {
                    try
                    {
                        // Dictionary.Add throws on a duplicate key, and that exception, like any
                        // failure in the helper, is swallowed. The first entry for a code
                        // therefore wins, and the line falls through to section checks that cannot
                        // match.
                        d_IktSav.Add(b_stringGetReszStringAndTrim(tmprow, 0, 2), b_stringGetReszStringAndTrim(tmprow, 3, -1));
                        continue;
                    }
                    catch (Exception)
                    { }
                }
                if (tmprow_actfuncname == "Irányitószám")
                {
                    try
                    {
                        d_IrszVaros.Add(b_stringGetReszStringAndTrim(tmprow, 0, 5), b_stringGetReszStringAndTrim(tmprow, 6, -1));
                        continue;
                    }
                    catch (Exception) { }
                }
                if (tmprow_actfuncname == "Beadvány jellege")
                {
                    try
                    {
                        d_BeadvanyJellege.Add(b_stringGetReszStringAndTrim(tmprow, 0, 2), b_stringGetReszStringAndTrim(tmprow, 3, -1));
                        continue;
                    }
                    catch (Exception) { }
                }
                if (tmprow_actfuncname == "Előadó")
                {
                    try
                    {
                        d_Eloado.Add(b_stringGetReszStringAndTrim(tmprow, 0, 4), b_stringGetReszStringAndTrim(tmprow, 5, -1));
                        continue;
                    }
                    catch (Exception) { }
                }
                if (tmprow_actfuncname == "Ügytipus")
                {
                    try
                    {
                        d_Ugytipus.Add(b_stringGetReszStringAndTrim(tmprow, 0, 4), b_stringGetReszStringAndTrim(tmprow, 5, -1));
                        continue;
                    }
                    catch (Exception) { }
                }
                if (tmprow_actfuncname == "Beküldö")
                {
                    try
                    {
                        d_Bekuldo.Add(b_stringGetReszStringAndTrim(tmprow, 0, 1), b_stringGetReszStringAndTrim(tmprow, 2, -1));
                        continue;
                    }
                    catch (Exception) { }
                }
                if (tmprow_actfuncname == "Ügyirat jellege")
                {
                    try
                    {
                        d_UgyiratJellege.Add(b_stringGetReszStringAndTrim(tmprow, 0, 2), b_stringGetReszStringAndTrim(tmprow, 3, -1));
                        continue;
                    }
                    catch (Exception) { }
                }
            }

            // Closed only after the whole file has been read successfully.
            readerFileStream.Close();
        }

        #endregion


        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose is called in every case; in WinForms this also disposes the child
            // controls.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsSAVONKENT_KULON = new System.Windows.Forms.CheckBox();
            this.txtIktatokonyv_nev = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(691, 184);
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(143, 184);
            this.txtBackupFile.Margin = new System.Windows.Forms.Padding(5);
            this.txtBackupFile.Size = new System.Drawing.Size(540, 24);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(16, 212);
            // 
            // listboxStatus
            // 
            this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.listboxStatus.Location = new System.Drawing.Point(823, 422);
            this.listboxStatus.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.listboxStatus.Size = new System.Drawing.Size(24, 52);
            this.listboxStatus.Visible = false;
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Közikt 5.1 (Magó Bt)-DOS -txt V3 jav 2009.11.26.";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(837, 519);
            this.ProgressBarStatus.Size = new System.Drawing.Size(22, 23);
            this.ProgressBarStatus.Visible = false;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(16, 291);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(808, 229);
            // 
            // gridMain
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMain.DisplayLayout.Appearance = appearance4;
            this.gridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance1;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMain.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMain.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMain.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMain.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gridMain.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.gridMain.DisplayLayout.Override.RowAppearance = appearance13;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridMain.Location = new System.Drawing.Point(0, 43);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(882, 133);
            this.gridMain.TabIndex = 10;
            this.gridMain.Text = "ultraGrid1";
            // 
            // ultraLabel2
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance15;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 182);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "Forrás könyvtár:";
            // 
            // chkIsSAVONKENT_KULON
            // 
            this.chkIsSAVONKENT_KULON.AutoSize = true;
            this.chkIsSAVONKENT_KULON.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkIsSAVONKENT_KULON.Location = new System.Drawing.Point(16, 249);
            this.chkIsSAVONKENT_KULON.Name = "chkIsSAVONKENT_KULON";
            this.chkIsSAVONKENT_KULON.Size = new System.Drawing.Size(359, 29);
            this.chkIsSAVONKENT_KULON.TabIndex = 12;
            this.chkIsSAVONKENT_KULON.Text = "Sávonként külön iktatókönyvbe";
            this.chkIsSAVONKENT_KULON.UseVisualStyleBackColor = true;
            // 
            // txtIktatokonyv_nev
            // 
            this.txtIktatokonyv_nev.Location = new System.Drawing.Point(621, 256);
            this.txtIktatokonyv_nev.Name = "txtIktatokonyv_nev";
            this.txtIktatokonyv_nev.Size = new System.Drawing.Size(203, 22);
            this.txtIktatokonyv_nev.TabIndex = 13;
            this.txtIktatokonyv_nev.Text = "Iktatókönyv";
            // 
            // ultraLabel1
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance16;
            this.ultraLabel1.Location = new System.Drawing.Point(469, 259);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(146, 23);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Ik könyv név perfixum:";
            // 
            // ctrlKozikt51DorterixMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtIktatokonyv_nev);
            this.Controls.Add(this.chkIsSAVONKENT_KULON);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.gridMain);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ctrlKozikt51DorterixMigrator";
            this.Load += new System.EventHandler(this.ctrlKozikt51DorterixMigrator_Load);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.chkIsSAVONKENT_KULON, 0);
            this.Controls.SetChildIndex(this.txtIktatokonyv_nev, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

      
        #endregion
    }


}
