/*
 * Imports registry records from every .xls workbook in a chosen folder into the e-iktat tables of
 * the base migrator. Browsing for a folder fills TabConfig with the file names, shows them sorted
 * in gridMain, and enables Start only if any were found. Start loads the base tables, then
 * DO_CONVERT reads each workbook through doEgyExcel. That method turns each new registry-number
 * row into a row of TabEiktat_iratok, resolving books, users, departments, addresses and reference
 * data through base helpers. Rows are flushed to the database every 5000 documents and again at
 * the end of each workbook, and the after-conversion step runs once after all files.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using log4net;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Itenso.Rtf;
using Itenso.Rtf.Converter.Text;

namespace e_iktat
{
        public class ctrlDradezoExcel : ctrlBaseMigrator
        {
            /// <summary>
            /// Holds one row per workbook name found in rootDir, in column nev. It is rebuilt on
            /// each folder browse, and DO_CONVERT walks it in insertion order.
            /// </summary>
            private DataTable TabConfig = null;//Konfigurációs beállítások.
            /// <summary>
            /// Sorted by nev and bound to gridMain, so the order shown in the grid can differ from
            /// the order in which DO_CONVERT processes the files.
            /// </summary>
            private DataView ViewConfig = null;//Konfigurációs beállítások nézete.
            /// <summary>
            /// Holds the sheet of the workbook being imported; doEgyExcel replaces it for each
            /// file.
            /// </summary>
            private DataTable TabImp = null;
            /// <summary>
            /// Folder picked by the user; DO_CONVERT joins it with each file name using a
            /// backslash.
            /// </summary>
            private string rootDir = null;
            private System.ComponentModel.IContainer components;
            private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
            private Infragistics.Win.Misc.UltraGroupBox gbSet;
            private Infragistics.Win.Misc.UltraButton btnTallozRtf;
            private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRtfDir;
            private Infragistics.Win.Misc.UltraLabel ultraLabel2;
            private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
            private System.Text.Encoding enc = System.Text.Encoding.GetEncoding(1250);

            public ctrlDradezoExcel()
            {
                // This call is required by the Windows.Forms Designer.
                InitializeComponent();

            }

            #region Rutinok
            private void ctrlDradezoExcel_Load(object sender, EventArgs e)
            {
                // The start and end labels are set before SET_HELP so that the viewer shows the
                // section for this converter.
                ctrlHelpViewer1.ACT_StartLabel = "#36";
                ctrlHelpViewer1.ACT_EndLabel = "#-36";
                ctrlHelpViewer1.SET_HELP();

                // The grid is bound here, so TabConfig exists before any browse fills it.
                initConfigTable();
            }

            private void btnTallozRtf_Click(object sender, EventArgs e)
            {
                // Cancelling the dialog leaves rootDir, the file list and the Start button as they
                // were.
                if (this.folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The chosen path goes both to rootDir, which the import uses, and to the
                // inherited txtBackupFile box.
                rootDir = this.txtBackupFile.Text = this.folderBrowserDialog1.SelectedPath;
                fillConfigTable();
                // Start stays disabled for a folder with no matching files, so DO_CONVERT is not
                // reached through the button without a file list.
                if (TabConfig.Rows.Count == 0)
                {
                    btnStart.Enabled = false;
                    C.warningMsg("Nincs egyetlen feldolgozható állomány sem!");
                    return;
                }
                btnStart.Enabled = true;
            }
            public override void baseBtnStart_Click(object sender, EventArgs e)
            {
                //Ez kivételesen nem baseben van, hanem itt.Nem egy sql-ből dolgozom.
                Program.MSG_Start();

                // The base tables are loaded before any workbook is read, because doEgyExcel adds
                // rows to TabEiktat_iratok and to the lookup tables that this call prepares.
                baseINIT_and_load_eiktat();

                //Ez kivételesen nem baseben van, hanem itt.Nem egy sql-ből dolgozom.
                DO_CONVERT();
                //Az utólagos dolgokat csak egyszer a végén!!
                b_DO_AFTER_CONVERT(false);
                // Reached only when no exception escaped the conversion and the after-conversion
                // step.
                baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
            }

            private void DO_CONVERT()
            {
                // The help viewer's text box is cleared before the run starts.
                ctrlHelpViewer1.rtfMain.Text = "";
                foreach (DataRow sorConfig in TabConfig.Rows)
                {
                    // Each workbook is imported and flushed on its own. A workbook the reader
                    // returns as null is skipped, and the loop goes on with the next name.
                    doEgyExcel(this.rootDir + @"\" + sorConfig["nev"].ToString());
                }

            }
            #endregion Rutinok

            #region Config Rutinok

            private void initConfigTable()
            {
                // A fresh table is created each time the control loads; fillConfigTable only
                // clears its rows after that.
                TabConfig = new DataTable();

                TabConfig.Columns.Add("nev", System.Type.GetType("System.String"));
                TabConfig.AcceptChanges();

                // The view, not the table, is bound, so the grid shows the names sorted.
                ViewConfig = new DataView(TabConfig);
                ViewConfig.Sort = "nev";

                this.gridMain.DataSource = ViewConfig;
                // Only the nev column is shown, with caption "Név" and a width of 300.
                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(this.gridMain,
                    new ArrayList() { "nev"},
                    new ArrayList() { "Név" },
                    new ArrayList() { 300 });

                // The grid is made read-only, so the file list cannot be edited by hand.
                C.ultraGridReadonly(this.gridMain);
            }

            //Letölti a TabConfigba azoknak az fájloknak a nevét,amelyik feldolgozandó.
            private void fillConfigTable()
            {
                // Clearing first lets a second browse replace the list instead of adding to it.
                TabConfig.Rows.Clear();

                // Directory.GetFiles with a three-letter extension pattern also matches longer
                // extensions, so .xlsx files are listed too. Subfolders are not searched.
                string[] files = Directory.GetFiles(this.rootDir, "*.xls");

                // b_sz counts every file seen here, including names that failed to be added. The
                // same counter later drives the 5000-document flush in doEgyExcel.
                b_sz = 0;
                foreach (string file in files)
                {
                    FileInfo FI = new FileInfo(file);
                    // A file whose row cannot be added is reported by name and left out of the
                    // import, and the loop continues with the next file.
                    try
                    {
                        DataRow sorConfig = TabConfig.NewRow();
                        sorConfig["nev"] = FI.Name;

                        TabConfig.Rows.Add(sorConfig);

                    }
                    catch (Exception)
                    {
                        C.warningMsg("Hiba a fájl megnevezésben: " + FI.Name + " nem lesz feldolgozva!");
                    }
                    b_sz++;
                }
            }
            #endregion  Config Rutinok

            #region Feldolgozó rutinok
            private void doEgyExcel(string ExcelFile)
            {
                // A null table means the workbook gave no data. The method then returns at once,
                // with nothing saved for this file.
                this.TabImp = C.getDataTableFromExcel(ExcelFile);

                if (this.TabImp == null)
                    return;

                DataRow sor;


         
                // Sorok hozzáadása
                string[] iktSzamok;
                string iktKonyv_Azon;
                string iktKonyv_Nev;
                // These notes hold the text after the first slash of the sender and client names.
                // Both are cleared for each record before use.
                string megjelegyzesIN = "";
                string megjelegyzesK = "";

                baseWriteStatusz("KOMPLEX IMPORTÁLÁS " + this.TabImp.Rows.Count + " db.");
                // Key of the last record handled. A row with the same year, book, main number and
                // sub number as the one right before it is skipped as a repeat. Only adjacent
                // repeats are caught: keys A, A, B import two records, while A, B, A import three.
                string ev_b = "";
                string iktkonyv_b = "";
                string foszam_b = "";
                string alszam_b = "";

                // Each row is read by header name, so the sheet must contain every column used
                // below; DataRow throws for an unknown column name. Rows with an empty IKTATÓSZÁM
                // are ignored and do not change the repeat key.
                foreach (DataRow sorImp in TabImp.Rows)
                {
                    //Ha az iktatószám is ki vam töltve
                    if (!sorImp.IsNull("IKTATÓSZÁM"))
                    {
                        //Initek
                        sor = TabEiktat_iratok.NewRow();

                        string ev = sorImp["ÉV"].ToString();
                        string iktkonyv = sorImp["IKTATÓKÖNYV"].ToString();
                        string foszam = sorImp["FŐSZÁM"].ToString();
                        string alszam = sorImp["ALSZÁM"].ToString();

                        //Ha nem volt még beszúrva akkor
                        if (ev_b != ev || iktkonyv_b != iktkonyv || foszam_b != foszam || alszam_b != alszam)
                        {
                            ev_b = ev;
                            iktkonyv_b = iktkonyv;
                            foszam_b = foszam;
                            alszam_b = alszam;

                            // Any failed conversion, whether of the main number, the sub number or
                            // the year, leaves b_actFoszam at 0. The row is then counted as faulty
                            // instead of being imported.
                            try
                            {
                                b_actFoszam = Convert.ToInt32(sorImp["FŐSZÁM"]);
                                b_actAlszam = Convert.ToInt32(sorImp["ALSZÁM"]);
                                // The year is converted only as a check; the result is not kept.
                                Convert.ToInt32(sorImp["ÉV"]);
                            }
                            catch
                            {
                                this.b_actFoszam = 0;
                            }

                            // A zero main or sub number, whether it comes from the sheet or from
                            // the catch, counts the row in b_ERRRowsNum, and no iratok row is
                            // added for it.
                            if (this.b_actFoszam == 0 || this.b_actAlszam == 0)
                            {
                                b_ERRRowsNum++;
                            }
                            else
                            {
                                // b_sz counts the documents added since the last flush and is
                                // reset to 0 after each flush.
                                b_sz++;

                                //Actual_rekord_data-k
                                this.b_actIrat_id = System.Guid.NewGuid(); ;

                                //iktatókönyv meghatározása és hozzáadása/frissítése
                                iktKonyv_Azon = sorImp["IKTATÓKÖNYV_AZONOSÍTÓ"].ToString();
                                iktKonyv_Nev = sorImp["IKTATÓKÖNYV"].ToString();

                                //Van-e kötelezettség szerinti megkülönböztetés?
                                iktSzamok = sorImp["IKTATÓSZÁM"].ToString().Trim().Split('/');
                                // If the first slash segment of the registry number has two or
                                // more characters, it replaces the book id and is put in front of
                                // the book name. For " AB/12/3" with book "X", the id becomes "AB"
                                // and the name becomes "ABX".
                                if (iktSzamok[0].Length >= 2)
                                {
                                    iktKonyv_Azon = iktSzamok[0].Trim();
                                    iktKonyv_Nev = iktKonyv_Azon + iktKonyv_Nev;
                                }

                                // The year from the sheet is passed with the name and the id to
                                // find or add the book whose id the record stores.
                                this.b_actIktatokonyv_id =
                                    this.b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon(
                                        iktKonyv_Nev,
                                        iktKonyv_Azon,
                                        Convert.ToInt32(sorImp["ÉV"])
                                        );
                                // IRatok beszúrása

                                sor["is_gyujto_stilus"] = false;//Bevettem update-be is

                                // Only the exact text "lezárva" closes the record; an empty cell
                                // or any other value leaves it open.
                                if (sorImp.IsNull("LEZÁRVA?")) sor["lezarva"] = false;
                                else if (sorImp["LEZÁRVA?"].ToString() == "lezárva") sor["lezarva"] = true;
                                else sor["lezarva"] = false;

                                sor["storno"] = false;//Bevettem update-be is

                                sor["id"] = this.b_actIrat_id;
                                sor["city_id"] = b_city_id;
                                sor["iktatokonyv_id"] = this.b_actIktatokonyv_id;
                                sor["foszam"] = this.b_actFoszam;
                                sor["alszam"] = this.b_actAlszam;
                                sor["iktatoszam"] = sorImp["IKTATÓSZÁM"].ToString().Trim();

                                // All four dates go through the same converter, and b_tmpObj1
                                // serves only as a holder between the conversion and the
                                // assignment.
                                b_tmpObj1 = C.convertDateTime_FromBaseToSecondExcel_RetSqlDateTimeObject(sorImp["IND_ESEMÉNY_IDEJE"]);
                                sor["beerkezes_idopontja"] = b_tmpObj1;
                                b_tmpObj1 = C.convertDateTime_FromBaseToSecondExcel_RetSqlDateTimeObject(sorImp["IKTATÁS_IDEJE"]);
                                sor["iktatas_idopontja"] = b_tmpObj1;
                                b_tmpObj1 = C.convertDateTime_FromBaseToSecondExcel_RetSqlDateTimeObject(sorImp["ÜGY_HATÁRIDEJE"]);
                                sor["hatarido"] = b_tmpObj1;
                                b_tmpObj1 = C.convertDateTime_FromBaseToSecondExcel_RetSqlDateTimeObject(sorImp["ÜGY_ELINTÉZÉSI_IDEJE"]);
                                sor["elintezes_idopontja"] = b_tmpObj1;

                                //irat  helye

                                sor["win_irat_helye_id"] = 4;  //ELJÁRÁS ALATT
                                // The location starts at 4, and the switch overrides it only for
                                // the listed states; any other text keeps 4. "Sztornózva" keeps 4
                                // and only marks the record as cancelled.
                                switch (b_tmpStr1 = sorImp["ÁLLAPOT"].ToString().Trim())
                                {
                                    case ("Ügyintézőnél"): sor["win_irat_helye_id"] = 1; break;
                                    case ("Iratkezelőnél"): sor["win_irat_helye_id"] = 1; break;
                                    case ("Szerelve"): sor["win_irat_helye_id"] = 1; break;
                                    case ("Határidőben"): sor["win_irat_helye_id"] = 5; break;
                                    case ("Utóiratban"): sor["win_irat_helye_id"] = 15; break;
                                    case ("Iktatva"): sor["win_irat_helye_id"] = 2; break;
                                    case ("Sztornózva"): sor["storno"] = true; break;
                                    default: break;
                                }
                                
                                // The barcode, the prior number and the subjects are set only when
                                // they are non-empty after trimming, so blank cells leave those
                                // columns unset.
                                b_tmpStr1 = sorImp["VONALKÓD"].ToString().Trim();
                                if (b_tmpStr1 != "")
                                {
                                    sor["vonalkod"] = b_tmpStr1;
                                }

                                b_tmpStr1 = sorImp["ELŐIRAT"].ToString().Trim();
                                if (b_tmpStr1 != "")
                                {
                                    string[] ssz = b_tmpStr1.Split('/');
                                    if (ssz.Length == 4)
                                    { 
                                         b_tmpStr1 = ssz[0] + "/" + ssz[1] + "/" + ssz[2] + "/" + ssz[3] ;
                                    }
                                    sor["eloirat_iktatoszam"] = b_tmpStr1;
                                }

                                // TÁRGY fills both subject columns. A non-empty ÜGYIRAT TÁRGYA
                                // then overrides the case subject, so it wins when both are given.
                                b_tmpStr1 = sorImp["TÁRGY"].ToString().Trim();
                                if (b_tmpStr1 != "")
                                {
                                    sor["irat_targya"] = b_tmpStr1;
                                    sor["ugyirat_targya"] = b_tmpStr1;
                                }
                                b_tmpStr1 = sorImp["ÜGYIRAT TÁRGYA"].ToString().Trim();
                                if (b_tmpStr1 != "")
                                {
                                    sor["ugyirat_targya"] = b_tmpStr1;
                                }

                                // The document type and the arrival method are stored as ids of
                                // reference-data entries, found or added under the named category.
                                b_tmpStr1 = sorImp["IRATTÍPUS"].ToString().Trim();
                                if (b_tmpStr1 != "")
                                {
                                    sor["irat_tipusa_id"] =
                                    this.baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);
                                }
                                b_tmpStr1 = sorImp["INDÍTÓ_ESEMÉNY"].ToString().Trim();
                                if (b_tmpStr1 != "")
                                {
                                    sor["beerkezes_modja_id"] =
                                    this.baseAddOrSelect_TORZSADAT_AND_BackGuid("Beérkezés módja", b_tmpStr1);
                                }

                                //Erre itt szükség van, mert alább ezt felhasználom.
                                b_actUserNev = sorImp["IKTATTA"].ToString();
                                if (b_actUserNev != "")
                                {
                                    b_actUserId =
                                        this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                                    sor["erkezteto_user_id"] = b_actUserId;
                                }

                                // Cleared for each record, so a sender name without a tail
                                // leaves no note from the record before.
                                megjelegyzesIN = "";
                                // Apostrophes are removed and the name is cut at its first slash:
                                // "ABC/ room 2" gives the name "ABC" and the note "room 2". The
                                // note keeps any later slashes.
                                b_actKuldoNev = sorImp["KÜLDŐ/CÍMZETT NEVE"].ToString();
                                if (b_actKuldoNev != "")
                                {
                                    b_actKuldoNev = b_actKuldoNev.Replace("'", "");

                                    iktSzamok = this.b_actKuldoNev.Split('/');
                                    if (iktSzamok.Length > 1)
                                    {
                                        megjelegyzesIN = b_actKuldoNev.Substring(iktSzamok[0].Length + 1).Trim();
                                        b_actKuldoNev = iktSzamok[0];
                                    }

                                    // The address entry is found or added from the trimmed name
                                    // and the sender address column. Both its id and the short
                                    // name are stored on the record.
                                    sor["kuldo_adatai_cimjegyzek_id"] =
                                    this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                                        cimjegyzekTipus.all,
                                        b_actKuldoNev,
                                        "", //nev2
                                        ""
                                        , sorImp["KÜLDŐ/CÍMZETT CÍME"].ToString()  //cim
                                        , "", "", "", "", "", "", "", "", ""
                                        );
                                    sor["kuldo_adatai_nev"] = b_actKuldoNev;
                                }

                                b_tmpStr1 = sorImp["KÜLDŐ/CÍMZETT"].ToString();
                                // Only the exact text "címzett:" makes the record direction 2. The
                                // same name and address columns then also yield an addressee entry
                                // tied to b_actIrat_id. Any other text, including an empty cell,
                                // gives direction 1.
                                if (b_tmpStr1 == "címzett:")
                                {
                                    sor["irat_iranya"] = 2;
                                    // Címzett szúrása ha címzett volt a küldő   
                                    b_actCimzettNev = sorImp["KÜLDŐ/CÍMZETT NEVE"].ToString();
                                    if (b_actCimzettNev != "")
                                    {
                                        b_actCimzettNev = b_actCimzettNev.Replace("'", "");

                                        iktSzamok = this.b_actCimzettNev.Split('/');
                                        if (iktSzamok.Length > 1)
                                        {
                                            b_actCimzettNev = iktSzamok[0];
                                        }
                                        this.b_actCimzettCimjegyzek_id =
                                        this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                                 cimjegyzekTipus.all,
                                 b_actCimzettNev,
                                 "", //nev2
                                 ""
                                 , sorImp["KÜLDŐ/CÍMZETT CÍME"].ToString()  //cim
                                 , "", "", "", "", "", "", "", "", ""
                                 );
                                        baseADD_CIMZETT(b_actIrat_id, this.b_actCimzettCimjegyzek_id);
                                    }
                                   

                                }
                                else { sor["irat_iranya"] = 1; } //alapból teszünk bele bejövőt
                                

                                // The registering user is resolved again here for the iktato
                                // column, which birtoklo_user_id later copies.
                                b_actUserNev = sorImp["IKTATTA"].ToString();
                                if (b_actUserNev != "")
                                {
                                    b_actUserId =
                                        this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                                    sor["iktato"] = b_actUserId;//Erre kell,hogy az update_eiktatba beálljon
                                }
                                
                                // From 2010 on, the first four characters of the mark are matched
                                // together with the year; earlier years use only the first three
                                // characters. A shorter mark is ignored.
                                if (!sorImp.IsNull("IT JEL") && (sorImp["IT JEL"].ToString().Length >= 4 ||
                                    (sorImp["IT JEL"].ToString().Length == 3 && Convert.ToInt32(sorImp["ÉV"]) <= 2009)))
                                {
                                    if (Convert.ToInt32(sorImp["ÉV"]) > 2009)
                                    {
                                        b_getAgazatiIrattiGuidFromIrattariJel(sorImp["IT JEL"].ToString().Substring(0, 4), sorImp["ÉV"].ToString());
                                    }
                                    else b_getAgazatiIrattiGuidFromIrattariJel(sorImp["IT JEL"].ToString().Substring(0, 3));

                                    // The lookup's results are read from b_irattari_id and
                                    // b_agazati_id; an empty Guid leaves the matching column
                                    // unset.
                                    if (b_irattari_id != System.Guid.Empty)
                                    {
                                        sor["irattari_tetel_id"] = b_irattari_id;
                                    }
                                    if (b_agazati_id != System.Guid.Empty)
                                    {
                                        sor["agazati_besorolas_id"] = this.b_agazati_id;
                                    }
                                }

                                // The case handler and the department are found or added by name,
                                // and only for non-empty cells.
                                b_actUserNev = sorImp["ÜGYINTÉZŐ"].ToString();
                                if (b_actUserNev != "")
                                {
                                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                                    sor["ugyintezo_user_id"] = b_actUserId;
                                }
                                b_actOsztalyNev = sorImp["SZERVEZET"].ToString();
                                if (b_actOsztalyNev != "")
                                {
                                    sor["osztaly_id"] =
                                    this.b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                                }

                                megjelegyzesK = "";
                                // The client name is split the same way as the sender name. With
                                // no client, the record reuses the sender's address id, which
                                // stays unset if there was no sender either.
                                b_actUgyfelNev = sorImp["ÜGYFÉL"].ToString();
                                if (b_actUgyfelNev != "")
                                {
                                    b_actUgyfelNev = b_actUgyfelNev.Replace("'", "");

                                    iktSzamok = this.b_actUgyfelNev.Split('/');
                                    if (iktSzamok.Length > 1)
                                    {
                                        megjelegyzesK = this.b_actUgyfelNev.Substring(iktSzamok[0].Length + 1).Trim();
                                        b_actUgyfelNev = iktSzamok[0];
                                    }

                                    sor["ugyfel_cimjegyzek_id"] =
                                    this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                                 cimjegyzekTipus.all,
                                 b_actUgyfelNev,
                                 "", //nev2
                                 ""
                                 , sorImp["ÜGYFÉL CÍME"].ToString()  //cim
                                 , "", "", "", "", "", "", "", "", ""
                                 );
                                }
                                else sor["ugyfel_cimjegyzek_id"] = sor["kuldo_adatai_cimjegyzek_id"];

                                // These two notes hold the tails of this record's sender and
                                // client names, filled above. The client note is appended only
                                // when it is non-empty and differs from the sender note.
                                if (megjelegyzesIN != megjelegyzesK && megjelegyzesK.Length > 0)
                                    megjelegyzesIN = megjelegyzesIN + " " + megjelegyzesK;
                                
                                // The note joins the name tails and four free-text columns with
                                // single spaces. Trim removes only the outer spaces, so empty
                                // inner columns leave runs of spaces: tail "a", empty K_ADATOK and
                                // MEGJEGYZÉS "b" give "a  b".
                                sor["megjegyzes"] =  megjelegyzesIN + " " +
                                                     sorImp["K_ADATOK"].ToString().Trim() + " " +
                                                     sorImp["MEGJEGYZÉS"].ToString().Trim() + " " +
                                                     sorImp["UTASÍTÁS"].ToString().Trim() + " " +
                                                     sorImp["FELJEGYZÉS"].ToString().Trim();
                                sor["megjegyzes"] = ((string)sor["megjegyzes"]).Trim();

                                // Birtokos adatok
                                b_actUserNev = sorImp["IKTATTA"].ToString();
                                if (b_actUserNev != "")
                                {
                                    // The holder is copied from the iktato column set above, so it
                                    // relies on the earlier IKTATTA lookup having run for this
                                    // row.
                                    sor["birtoklo_user_id"] = sor["iktato"];
                                }

                                // The whole keyword cell is stored as one reference-data entry,
                                // without any splitting.
                                b_actTargyszo_nev = sorImp["TÁRGYSZAVAK"].ToString();
                                if (b_actTargyszo_nev != "")
                                {
                                    sor["targyszavak_id"] =
                                        this.baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);
                                }

                                // HS_KÓD is split at commas into the slots of tmp. Only the first
                                // eight slots reach b_Add_AAdatlap, and unused slots stay empty
                                // strings.
                                b_tmpStr1 = sorImp["HS_KÓD"].ToString();
                                if (b_tmpStr1 != "")
                                {
                                    string[] HSkod;
                                    string[] tmp = { "", "", "", "", "", "", "", "", "", "", "" };
                                    HSkod = b_tmpStr1.Split(',');
                                    string agazati_azon = "";
                                    // The data-sheet code is the sector code padded to three
                                    // characters, followed by the filing item's case number.
                                    // Sector "A1" and case "12" give "A1 12"; with no sector, the
                                    // code starts with three spaces.
                                    if (sor["agazati_besorolas_id"] != System.DBNull.Value)
                                    {
                                        DataRow[] sorE = TabEiktat_agazat.Select("id='" + sor["agazati_besorolas_id"] + "'");
                                        agazati_azon = sorE[0]["kod"].ToString();
                                    }
                                    agazati_azon = agazati_azon.PadRight(3, ' ');
                                    if (sor["irattari_tetel_id"] != System.DBNull.Value)
                                    {
                                        DataRow[] sorE = TabEiktat_irattari_tetelek.Select("id='" + sor["irattari_tetel_id"] + "'");
                                        agazati_azon += sorE[0]["ugykorszam"].ToString();
                                    }
                                    for (int ii = 0; ii < HSkod.Length; ii++)
                                    {
                                        tmp[ii] = HSkod[ii];
                                    }

                                    b_Add_AAdatlap(this.b_actIrat_id, agazati_azon, tmp[0], tmp[1], tmp[2], tmp[3], tmp[4], tmp[5], tmp[6], tmp[7]);
                                }

                                // The row is added only after all its columns are set; skipped and
                                // faulty rows never reach the table.
                                TabEiktat_iratok.Rows.Add(sor);

                                // Once 5000 documents are pending, the shared lookup tables are
                                // saved first, then the new iratok and cimzettek rows. Both tables
                                // are then replaced by empty ones with the same columns, loaded by
                                // "top 0" queries, so the next flush handles only rows added after
                                // this one.
                                if (this.b_sz > 4999)
                                {
                                    // The status line shows b_rowNum, the running multiple of 5000
                                    // and the number of faulty rows so far.
                                    baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + 5000 * b_otezresSzorzo + ") Hibás:" + b_ERRRowsNum);
                                    baseSaveOrUpdateEiktatTable("torzsadatok");
                                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                                    baseSaveOrUpdateEiktatTable("users");
                                    baseSaveOrUpdateEiktatTable("osztalyok");
                                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                                    baseSaveOrUpdateEiktatTable("a_adatlapok_win");
                                    baseADDEiktatTable("iratok");
                                    baseADDEiktatTable("cimzettek");

                                    this.b_sz = 0;
                                    // b_otezresSzorzo counts the flushes, which gives 5000, 10000
                                    // and so on in the status line.
                                    b_otezresSzorzo = b_otezresSzorzo + 1;
                                    baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());

                                    DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                                    // The table reference is taken again from mySet after the
                                    // refill, because new rows are added through TabEiktat_iratok.
                                    TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];

                                    DBeiktat.mySetRefillTable("Select top 0 * from cimzettek", "cimzettek");
                                    TabEiktat_cimzettek = DBeiktat.mySet.Tables["cimzettek"];
                                }
                            }
                        }
                    }
                }

                // The same flush runs once after the last row, so each workbook ends with all its
                // pending rows saved, even when there are fewer than 5000. b_sz then restarts at 0
                // for the next file.
                baseSaveOrUpdateEiktatTable("torzsadatok");
                baseSaveOrUpdateEiktatTable("cimjegyzek");
                baseSaveOrUpdateEiktatTable("users");
                baseSaveOrUpdateEiktatTable("osztalyok");
                baseSaveOrUpdateEiktatTable("iktatokonyvek");
                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                baseSaveOrUpdateEiktatTable("a_adatlapok_win");
                baseADDEiktatTable("iratok");
                baseADDEiktatTable("cimzettek");

                this.b_sz = 0;
                b_otezresSzorzo = b_otezresSzorzo + 1;
                baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());

                DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];

                DBeiktat.mySetRefillTable("Select top 0 * from cimzettek", "cimzettek");
                TabEiktat_cimzettek = DBeiktat.mySet.Tables["cimzettek"];


            }

            #endregion Feldolgozo rutinok
		

		
			#region Component Designer generated code
           
            /// <summary> 
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose( bool disposing )
            {
                // Owned components are released only on an explicit Dispose, not from a finalizer.
                // The base class then releases its own resources in both cases.
                if( disposing )
                {
                    if(components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose( disposing );
            }

            #region Component Designer generated code
            /// <summary> 
            /// Required method for Designer support - do not modify 
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance242 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
                this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
                this.gbSet = new Infragistics.Win.Misc.UltraGroupBox();
                this.btnTallozRtf = new Infragistics.Win.Misc.UltraButton();
                this.txtRtfDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
                this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
                this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
                ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gbSet)).BeginInit();
                this.gbSet.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtRtfDir)).BeginInit();
                this.SuspendLayout();
                // 
                // btnTallozBackup
                // 
                this.btnTallozBackup.Enabled = false;
                this.btnTallozBackup.Location = new System.Drawing.Point(114, 43);
                this.btnTallozBackup.Size = new System.Drawing.Size(38, 28);
                // 
                // txtBackupFile
                // 
                this.txtBackupFile.Enabled = false;
                this.txtBackupFile.Location = new System.Drawing.Point(47, 43);
                this.txtBackupFile.Size = new System.Drawing.Size(19, 24);
                this.txtBackupFile.TabIndex = 1;
                // 
                // btnStart
                // 
                this.btnStart.Location = new System.Drawing.Point(4, 281);
                this.btnStart.Size = new System.Drawing.Size(902, 30);
                this.btnStart.TabIndex = 3;
                // 
                // listboxStatus
                // 
                this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
                this.listboxStatus.Enabled = false;
                this.listboxStatus.Size = new System.Drawing.Size(38, 20);
                // 
                // lblFejlec
                // 
                this.lblFejlec.Size = new System.Drawing.Size(913, 43);
                this.lblFejlec.Text = "Pilisi Kistérség Excel  konverter";
                // 
                // ProgressBarStatus
                // 
                this.ProgressBarStatus.Enabled = false;
                this.ProgressBarStatus.Location = new System.Drawing.Point(73, 43);
                this.ProgressBarStatus.Size = new System.Drawing.Size(34, 23);
                this.ProgressBarStatus.TabIndex = 2;
                // 
                // ctrlHelpViewer1
                // 
                this.ctrlHelpViewer1.ACT_EndLabel = "";
                this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help.rtf";
                this.ctrlHelpViewer1.ACT_StartLabel = "#20";
                this.ctrlHelpViewer1.Location = new System.Drawing.Point(10, 314);
                this.ctrlHelpViewer1.Size = new System.Drawing.Size(892, 296);
                // 
                // gridMain
                // 
                appearance149.BackColor = System.Drawing.SystemColors.Window;
                appearance149.BorderColor = System.Drawing.SystemColors.InactiveCaption;
                this.gridMain.DisplayLayout.Appearance = appearance149;
                this.gridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                appearance189.BackColor = System.Drawing.SystemColors.ActiveBorder;
                appearance189.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance189.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                appearance189.BorderColor = System.Drawing.SystemColors.Window;
                this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance189;
                appearance193.ForeColor = System.Drawing.SystemColors.GrayText;
                this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance193;
                this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                appearance188.BackColor = System.Drawing.SystemColors.ControlLightLight;
                appearance188.BackColor2 = System.Drawing.SystemColors.Control;
                appearance188.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                appearance188.ForeColor = System.Drawing.SystemColors.GrayText;
                this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance188;
                this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
                this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
                appearance186.BackColor = System.Drawing.SystemColors.Window;
                appearance186.ForeColor = System.Drawing.SystemColors.ControlText;
                this.gridMain.DisplayLayout.Override.ActiveCellAppearance = appearance186;
                appearance184.BackColor = System.Drawing.SystemColors.Highlight;
                appearance184.ForeColor = System.Drawing.SystemColors.HighlightText;
                this.gridMain.DisplayLayout.Override.ActiveRowAppearance = appearance184;
                this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
                this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
                this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                this.gridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
                this.gridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
                appearance242.BackColor = System.Drawing.SystemColors.Window;
                this.gridMain.DisplayLayout.Override.CardAreaAppearance = appearance242;
                appearance185.BorderColor = System.Drawing.Color.Silver;
                appearance185.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
                this.gridMain.DisplayLayout.Override.CellAppearance = appearance185;
                this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
                this.gridMain.DisplayLayout.Override.CellPadding = 0;
                appearance191.BackColor = System.Drawing.SystemColors.Control;
                appearance191.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance191.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance191.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                appearance191.BorderColor = System.Drawing.SystemColors.Window;
                this.gridMain.DisplayLayout.Override.GroupByRowAppearance = appearance191;
                appearance182.TextHAlignAsString = "Left";
                this.gridMain.DisplayLayout.Override.HeaderAppearance = appearance182;
                this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
                this.gridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
                appearance190.BackColor = System.Drawing.SystemColors.Window;
                appearance190.BorderColor = System.Drawing.Color.Silver;
                this.gridMain.DisplayLayout.Override.RowAppearance = appearance190;
                this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
                this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
                this.gridMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
                this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
                appearance192.BackColor = System.Drawing.SystemColors.ControlLight;
                this.gridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance192;
                this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
                this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                this.gridMain.Dock = System.Windows.Forms.DockStyle.Top;
                this.gridMain.Location = new System.Drawing.Point(0, 43);
                this.gridMain.Name = "gridMain";
                this.gridMain.Size = new System.Drawing.Size(913, 162);
                this.gridMain.TabIndex = 1;
                this.gridMain.Text = "ultraGrid1";
                // 
                // gbSet
                // 
                this.gbSet.Controls.Add(this.btnTallozRtf);
                this.gbSet.Controls.Add(this.txtRtfDir);
                this.gbSet.Controls.Add(this.ultraLabel2);
                this.gbSet.Dock = System.Windows.Forms.DockStyle.Top;
                this.gbSet.Location = new System.Drawing.Point(0, 205);
                this.gbSet.Name = "gbSet";
                this.gbSet.Size = new System.Drawing.Size(913, 69);
                this.gbSet.TabIndex = 2;
                this.gbSet.Text = "Iktatókönyv konfiguráció összeállítása";
                // 
                // btnTallozRtf
                // 
                this.btnTallozRtf.Location = new System.Drawing.Point(799, 17);
                this.btnTallozRtf.Name = "btnTallozRtf";
                this.btnTallozRtf.Size = new System.Drawing.Size(103, 24);
                this.btnTallozRtf.TabIndex = 2;
                this.btnTallozRtf.Text = "Tallóz";
                this.btnTallozRtf.Click += new System.EventHandler(this.btnTallozRtf_Click);
                // 
                // txtRtfDir
                // 
                this.txtRtfDir.Location = new System.Drawing.Point(255, 17);
                this.txtRtfDir.Name = "txtRtfDir";
                this.txtRtfDir.Size = new System.Drawing.Size(530, 24);
                this.txtRtfDir.TabIndex = 1;
                // 
                // ultraLabel2
                // 
                appearance176.BackColor = System.Drawing.Color.Transparent;
                this.ultraLabel2.Appearance = appearance176;
                this.ultraLabel2.Location = new System.Drawing.Point(6, 19);
                this.ultraLabel2.Name = "ultraLabel2";
                this.ultraLabel2.Size = new System.Drawing.Size(243, 41);
                this.ultraLabel2.TabIndex = 0;
                this.ultraLabel2.Text = "Adja meg azt a könyvtárat, ahol az összes forrás xls található:";
                // 
                // ctrlDradezoExcel
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.gbSet);
                this.Controls.Add(this.gridMain);
                this.Name = "ctrlDradezoExcel";
                this.Size = new System.Drawing.Size(913, 685);
                this.Load += new System.EventHandler(this.ctrlDradezoExcel_Load);
                this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
                this.Controls.SetChildIndex(this.lblFejlec, 0);
                this.Controls.SetChildIndex(this.listboxStatus, 0);
                this.Controls.SetChildIndex(this.btnStart, 0);
                this.Controls.SetChildIndex(this.txtBackupFile, 0);
                this.Controls.SetChildIndex(this.btnTallozBackup, 0);
                this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
                this.Controls.SetChildIndex(this.gridMain, 0);
                this.Controls.SetChildIndex(this.gbSet, 0);
                ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gbSet)).EndInit();
                this.gbSet.ResumeLayout(false);
                this.gbSet.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtRtfDir)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }
			#endregion
		
			#endregion
		}

	}
