/*
 * Imports two pipe-separated text exports from a chosen folder, UGY.TXT with case rows and
 * IRAT.TXT with document rows, and migrates them into the document, registry book, address
 * register and recipient tables held by the base migrator. The browse button checks that both
 * files exist and enables Start. Start initialises the base tables, joins the two files into
 * TabImpIratok, and turns each joined row into a document row, saving in batches of 5000. It then
 * runs an inherited post-processing step once all rows are saved. Per-row scratch values live in
 * inherited b_ fields. The slot numbers written by convertTextsToDataTable are the ones DO_CONVERT
 * reads, so a change to one needs the same change in the other.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace e_iktat
{
    /// <summary>
    /// Migration screen built on ctrlBaseMigrator; the b_ fields, Tab tables and save helpers it
    /// uses all come from that base.
    /// </summary>
    public class ctrlIDOKiktato : ctrlBaseMigrator
    {
        /// <summary>
        /// Joined input with 37 string columns named "0" to "36", one row per matching UGY/IRAT
        /// pair; rebuilt, and the old one disposed, on every convertTextsToDataTable call.
        /// </summary>
        DataTable TabImpIratok;
        /// <summary>
        /// Folder picked in the browse dialog; both file readers build their paths from it.
        /// </summary>
        String rootDir;
        string[] SOR_VALUES;
        /// <summary>
        /// Added to the sub-number of a "main-sub" identifier, so "12-3/2011" becomes alszam 4,
        /// while "12/2011" gets alszam 1.
        /// </summary>
        private int intAlszampluszegy = 1;


        public ctrlIDOKiktato()
            : base()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// Points the help viewer at the section between "#38" and "#-38", replacing the "#20"
        /// start label set in InitializeComponent.
        /// </summary>
        private void ctrlSZIRMigrator_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#38";
            ctrlHelpViewer1.ACT_EndLabel = "#-38";
            ctrlHelpViewer1.SET_HELP();
        }
 
        /// <summary>
        /// On cancel nothing changes; on OK the path is stored, and Start is enabled only when both
        /// UGY.TXT and IRAT.TXT are present in it.
        /// </summary>
        private void btnTallozRtf_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                return;
            rootDir = txtRtfDir.Text = folderBrowserDialog1.SelectedPath;

            if (!File.Exists(rootDir + "\\UGY.TXT") || !File.Exists(rootDir + "\\IRAT.TXT"))
            {
                C.msg(rootDir+"\n UGY.TXT vagy IRAT.TXT a könyvtárban");
                return;
            }

            baseWriteStatusz("Állományok rendelkezésre állnak, kezdheti az importálást!");
        
            btnStart.Enabled = true;
        
        }

        /// <summary>
        /// The order is required: the base init loads the target tables, convertTextsToDataTable
        /// builds the rows DO_CONVERT iterates, and the post-processing step runs only after every
        /// batch is saved.
        /// </summary>
        public override void baseBtnStart_Click(System.Object sender, System.EventArgs e)
        {
            Program.MSG_Start();
            
            baseINIT_and_load_eiktat();
            
            convertTextsToDataTable();

            DO_CONVERT();


            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();

            baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
           
        }

        /// <summary>
        /// Walks TabImpIratok, builds one document row per parsable identifier, and flushes all
        /// target tables every 5000 processed rows and once more at the end.
        /// </summary>
        private void DO_CONVERT()
        {
            string[] a;
            ctrlHelpViewer1.rtfMain.Text = "";
            

            Program.g_Settings.actAlszamkepzes = 0;

            // Resets the year and the batch counter so a repeated Start begins its first batch
            // from zero.
            b_actEv = 0;
            b_sz = 0;
            baseWriteStatusz("Iratok komplex importálása...");
            //----------------------------------------------------------------------------//
            //-------------------IRATOK --------------------------------------//
            foreach (System.Data.DataRow row in TabImpIratok.Rows)
            {
                b_sz++;
                //---------iktatokonyv azon--------------
                try
                {
                    // Slot 15 is IRAT column 0, the document identifier, e.g. "AB-12-3/2011" or
                    // "12/2011".
                    b_tmpStr1 = row["15"].ToString().Trim();
                    b_egyedi_azon = "";

                    b_actIktatokonyv_nev = "Iktatókönyv";

                    // A dash in the third position marks a two-character prefix: it becomes
                    // b_egyedi_azon and the book name comes from slot 11, which is UGY column 13.
                    // Identifiers shorter than three characters throw here and fall into the catch
                    // below.
                    if (b_tmpStr1.Substring(2, 1) == "-")
                    {
                        b_egyedi_azon = b_tmpStr1.Substring(0, 2);
                        b_tmpStr1 = b_tmpStr1.Substring(3);
                        b_actIktatokonyv_nev = row["11"].ToString();
                    }

                    // Trace: "12-3/2011" gives year 2011, then "12-3" gives foszam 12 and alszam 3
                    // + 1 = 4; a missing '/' or a non-numeric part throws.
                    a = b_tmpStr1.Split('/');
                    b_actEv = Convert.ToInt32(a[1]);
                    b_tmpStr1 = a[0].ToString().Trim();

                    a = b_tmpStr1.Split('-');

                    if (a.Length > 1)
                    {
                        b_actFoszam = Convert.ToInt32(a[0]);
                        b_actAlszam = Convert.ToInt32(a[1]) + intAlszampluszegy;
                    }
                    else
                    {
                        b_actFoszam = Convert.ToInt32(b_tmpStr1);
                        b_actAlszam = 1;
                    }
                }
                catch (Exception)
                {
                    // Unparsable rows are counted and skipped, and no document row is created;
                    // they still count toward the 5000-row batch because b_sz was already
                    // incremented.
                    b_ERRRowsNum++;
                  continue;
                }
                b_actIrat_id = Guid.NewGuid();
                // The book is looked up or created by name plus year, e.g. "Iktatókönyv 2011",
                // together with the prefix and the year.
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon(b_actIktatokonyv_nev + " " + b_actEv, b_egyedi_azon, b_actEv);

                DataRow rRow = TabEiktat_iratok.NewRow();
                rRow["id"] = b_actIrat_id;
                rRow["city_id"] = b_city_id;
                rRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                rRow["foszam"] = b_actFoszam;
                rRow["alszam"] = b_actAlszam;
                rRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon(b_actEv, b_actFoszam, b_actAlszam, b_egyedi_azon);
                // Every imported document is marked closed and placed in the archive (4).
                rRow["lezarva"] = true;
                rRow["is_gyujto_stilus"] = false;

                rRow["win_irat_helye_id"] = 4; //Irattárban
                // Direction defaults to 1. Slot 20 (IRAT column 6) starting with "Kimen" gives 2
                // and "Bels" gives 3, but only for values of at least five characters.
                rRow["irat_iranya"] = 1;
                if (row["20"].ToString().Length >= 5)
                {
                    if (row["20"].ToString().Substring(0, 5) == "Kimen")
                        rRow["irat_iranya"] = 2; //Kimenő irat

                    if (row["20"].ToString().Substring(0, 4) == "Bels")
                        rRow["irat_iranya"] = 3;
                }

                rRow["storno"] = false;
                // Only the exact text "Igen" in slot 23 (IRAT column 9) marks the document as
                // cancelled.
                if (row["23"].ToString() == "Igen")
                {
                    rRow["storno"] = true;
                }

                #region Tartalmi mezők feltoltese

       
                #region IrattariTetelekFelvitele

                // Slot 7 (UGY column 11) holds the archive mark. From 2010 its first four
                // characters are looked up together with the year; up to 2009, three characters
                // are looked up without it. The lookup fills b_irattari_id and b_agazati_id, and
                // an empty Guid leaves the matching column unset.
                if ((!row.IsNull("7")) && (row["7"].ToString().Length >= 4 ||
                    (row["7"].ToString().TrimStart().Length == 3 && b_actEv <= 2009)))
                {
                    if (b_actEv > 2009)
                    {
                        b_getAgazatiIrattiGuidFromIrattariJel(row["7"].ToString().TrimStart().Substring(0,4), b_actEv.ToString());
                    }
                    else
                    {
                        b_getAgazatiIrattiGuidFromIrattariJel(row["7"].ToString().TrimStart().Substring(0, 3));
                    }
                    if (b_irattari_id != System.Guid.Empty)
                    {
                        rRow["irattari_tetel_id"] = b_irattari_id;
                    }

                    if (b_agazati_id != System.Guid.Empty)
                    {
                        rRow["agazati_besorolas_id"] = b_agazati_id;
                    }
                }

                #endregion

                #region Idopontok

                // Slot 16 (IRAT column 2) sets both the registration and arrival time; slot 25
                // (IRAT column 12) overrides arrival; slot 9 (UGY column 18) sets deadline and
                // completion. Values the converter returns as DBNull leave the columns untouched.
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["16"])) != System.DBNull.Value)
                {
                    rRow["iktatas_idopontja"] = b_tmpObj1;
                    rRow["beerkezes_idopontja"] = b_tmpObj1;
                }
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["25"])) != System.DBNull.Value)
                {
                    rRow["beerkezes_idopontja"] = b_tmpObj1;
                }
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["9"])) != System.DBNull.Value)
                {
                    rRow["hatarido"] = b_tmpObj1;
                    rRow["elintezes_idopontja"] = b_tmpObj1;
                }
               
                #endregion
                #region ClimzettekUgyfelek

                #region Ugyfelek
                // Client name from slot 6 (UGY column 6), registered in the address register with
                // every address field empty.
                if ((b_actUgyfelNev = row["6"].ToString()) != "")
                {
                    rRow["ugyfel_nev"] = b_actUgyfelNev;
                    b_actUgyfelCim = "";
                    rRow["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all, b_actUgyfelNev, "", "", b_actUgyfelCim, "", "", "", "", "", "", "", "", "nemaktivra");
                }

                // Sender from slot 28 (IRAT column 22), cut to 199 characters before lookup so the
                // stored name and the register entry match.
                if ((b_actUgyfelNev = row["28"].ToString().Trim()) != "")
                {
                    b_actUgyfelCim = "";
                    if (b_actUgyfelNev.Length > 199)
                        b_actUgyfelNev = b_actUgyfelNev.Substring(0, 199);

                    b_actUgyfelCimjegyzekId = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all, b_actUgyfelNev, "", "", b_actUgyfelCim, "", "", "", "", "", "", "", "", "nemaktivra");
                    rRow["kuldo_adatai_nev"] = b_actUgyfelNev;
                    rRow["kuldo_adatai_cimjegyzek_id"] = b_actUgyfelCimjegyzekId;
                }

                // For outgoing documents a non-empty slot 29 (IRAT column 23) replaces the sender
                // set just above.
                if ((int)rRow["irat_iranya"] == 2)
                {
                    if ((b_actUgyfelNev = row["29"].ToString().Trim()) != "")
                    {
                        b_actUgyfelCim = "";
                        if (b_actUgyfelNev.Length > 199)
                            b_actUgyfelNev = b_actUgyfelNev.Substring(0, 199);

                        b_actUgyfelCimjegyzekId = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all, b_actUgyfelNev, "", "", b_actUgyfelCim, "", "", "", "", "", "", "", "", "nemaktivra");
                        rRow["kuldo_adatai_nev"] = b_actUgyfelNev;
                        rRow["kuldo_adatai_cimjegyzek_id"] = b_actUgyfelCimjegyzekId;

                    }
                }
                #endregion
                #endregion
                #region Targyszavak
                   
                // Keyword from slot 10 (UGY column 10), stored as a reference into the
                // "Tárgyszavak" master data.
                if ((b_actTargyszo_nev = row["10"].ToString()) != "")
                {
                    rRow["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);
                }
                #endregion
                #region IratTargya
                // The case subject joins the client name with slots 12, 13, 8 and 14, and the
                // document subject joins slots 17, 18, 19 and 27, each separated by single spaces.
                // Empty parts still add their space, and an unset client name contributes nothing.
                rRow["ugyirat_targya"] = rRow["ugyfel_nev"]+" "+row["12"].ToString()+" "+row["13"].ToString() + " " + row["8"].ToString()+" "+row["14"].ToString();
                rRow["irat_targya"] = row["17"].ToString() + " " + row["18"].ToString() + " " + row["19"].ToString() + " "+ row["27"].ToString();


                #endregion
                #region elozmenyIktatoszam
                // Slot 1 (UGY column 1); only values that split into exactly two numeric parts on
                // '/' are used.
                if ((b_tmpStr1 = row["1"].ToString()) != "")
                {
                    a = b_tmpStr1.Split('/');

                    int eloFoszam, eloEv;
                    if (a.Length == 2 && int.TryParse(a[0], out eloFoszam) && int.TryParse(a[1], out eloEv))
                    {
                        // Both parts are converted to int, which drops leading zeros, e.g.
                        // "007/2011" becomes "7/2011". A non-numeric part leaves the predecessor
                        // number unset.
                        rRow["eloirat_iktatoszam"] = eloFoszam + "/" + eloEv;
                    }
                }
                #endregion
                //kuldo_iktatoszama
                //21 kuldo_iktatoszama
                if ((b_tmpStr1 = row["21"].ToString()) != "")
                {
                    // Sender's own registration number, slot 21 (IRAT column 7), copied unchanged.
                    rRow["kuldo_iktatoszama"] = b_tmpStr1;
                }

                //tertveny
                if ((b_tmpStr1 = row["24"].ToString()) != "")
                {
                    // Slot 24 (IRAT column 11) copied unchanged as the arrival identifier.
                    rRow["erkeztetesi_azonosito"] = b_tmpStr1;
                }

                #region Users
                if ((b_actUserNev = row["5"].ToString()) != "")
                {
                    // Case handler from slot 5 (UGY column 5); the same name is passed for both
                    // name arguments of the lookup.
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev( b_actUserNev, b_actUserNev,"nemaktivra");
                    //irat
                    rRow["ugyintezo_user_id"] = b_actUserId;
                }
                //irat
                rRow["erkezteto_user_id"] = Program.g_Settings.actUser_id;
                // Registrar, iktato and owner are all the user running the import, not values from
                // the files.
                rRow["iktato"] = Program.g_Settings.actUser_id;

                #endregion
                #region kuldemenyek
                rRow["birtoklo_user_id"] = Program.g_Settings.actUser_id;

                #endregion
                #region cimzettek
                /*
                 Ha kimenő irat
                 és a kuldo cimjegyzek_id nem null, akkor a kimeneti irat cimzettje legyen a 
                 kuldo cimjegyzek_id és a névében a kuldo_adatai_nev
                 */
                if ((int)rRow["irat_iranya"] == 2 && !rRow.IsNull("kuldo_adatai_cimjegyzek_id"))
                {
                    // The recipient row refers to the document by id and is added before the
                    // document row, but both stay in memory until the next save.
                    DataRow rRowCimzett = TabEiktat_cimzettek.NewRow();

                    rRowCimzett["irat_id"] = rRow["id"];
                    rRowCimzett["cimjegyzek_id"] = rRow["kuldo_adatai_cimjegyzek_id"];
                    if (!rRow.IsNull("kuldo_adatai_nev"))
                    {
                        rRowCimzett["nev"] = rRow["kuldo_adatai_nev"];
                    }
                    TabEiktat_cimzettek.Rows.Add(rRowCimzett);
                }


                #endregion
            
            #endregion
                
                TabEiktat_iratok.Rows.Add(rRow);

                // Tables whose ids the document rows refer to are saved first, then documents,
                // then recipients that refer to documents. b_otezresSzorzo only feeds the status
                // text.
                if (b_sz > 4999)
                {
                    baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + 5000*b_otezresSzorzo + ")");
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("iratok");
                    baseSaveOrUpdateEiktatTable("cimzettek");
                    b_sz = 0;
                    b_otezresSzorzo++;
                    baseWriteStatusz("Importált irat szám jelenleg:"+TabEiktat_iratok.Rows.Count.ToString());
                }

            }

            // Saves whatever is left after the last full batch, in the same order; it also runs
            // when no row was added.
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("iratok");
            baseSaveOrUpdateEiktatTable("cimzettek");
        }
 
        //----------------------------------EREDETI TXT BETÖLTÉSE-------------------------------------
        private void convertTextsToDataTable()
        {

            baseWriteStatusz("UGY.TXT  előfeldolgozása...");

            #region UGYFILElebutitasa
            // Staging table with 28 string columns; a line with more than 28 pipe-separated fields
            // makes Rows.Add throw, and a line with fewer leaves the remaining cells null.
            DataTable TabUnpackUGY = new DataTable();
            for (int i = 0; i <= 27; i++)
            {
                TabUnpackUGY.Columns.Add(i.ToString(), System.Type.GetType("System.String"));
            }
            // Code page 65001 is UTF-8.
            Encoding utf = Encoding.GetEncoding(65001);
            StreamReader sr = new StreamReader(rootDir + "\\UGY.TXT", utf);
            
            b_sz = 0;
            int szam1 = 0;
            int szam2 = 0;
            string aktsor;
            char[] separator = new char[] { '|' };
            string[] rowValues;
            string[] evParts;
            b_actFoszam = 1;
            b_actAlszam = 1;
            while ((aktsor = sr.ReadLine()) != null)
            {
                rowValues = aktsor.Split(separator);
                // When a year is entered, only UGY lines whose column 0 ends in a year at or after
                // it are kept: 2010 keeps "5/2011" and drops "5/2009". Lines without a parsable
                // year, or a non-numeric entry, are dropped through the catch.
                if (textEvig.Text != "")
                {
                    try
                    {
                      b_tmpStr1 = rowValues[0].ToString().Trim();
                      evParts = b_tmpStr1.Split('/');
                      b_actEv = Convert.ToInt32(evParts[1]);
                      if (b_actEv < Convert.ToInt32(textEvig.Text))
                          continue;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                TabUnpackUGY.Rows.Add(rowValues);
                szam1++;
            }
            sr.Close();
            #endregion

            #region IRATFILElebutitasa
            // IRAT lines are not year-filtered; they only reach the result through a kept UGY row.
            DataTable TabUnpackIRAT = new DataTable();
            for (int i = 0; i <= 27; i++)
            {
                TabUnpackIRAT.Columns.Add(i.ToString(), System.Type.GetType("System.String"));
            }

            StreamReader sr2 = new StreamReader(rootDir + "\\IRAT.TXT", utf);

            while ((aktsor = sr2.ReadLine()) != null)
            {
                rowValues = aktsor.Split(separator);
                TabUnpackIRAT.Rows.Add(rowValues);
                szam2++;
            }
            sr2.Close();
            #endregion

            #region tablacreate

            if (TabImpIratok != null)
                TabImpIratok.Dispose();

            // The 37 columns exceed the 31 slots filled below, so slots 31 to 36 stay empty.
            TabImpIratok = new DataTable();
            
            for (int i = 0; i <= 36; i++)
            {
                TabImpIratok.Columns.Add(i.ToString(), System.Type.GetType("System.String"));
            }
            
            #endregion
            b_sz = 0;

            #region osszefésülés
            String[] MYROW = new string[37];
            foreach (DataRow Rg in TabUnpackUGY.Rows)
            {
                // Single quotes are doubled so the key can sit inside the filter expression. UGY
                // rows without a matching IRAT column 1 produce no output, and each match produces
                // one joined row.
                DataRow[] result = TabUnpackIRAT.Select("[1]='" + Rg["0"].ToString().Replace("'", "''")+"'");
                foreach (DataRow Ra in result)
                {
                    for (int i = 0; i <= 36; i++)
                    {
                        // MYROW is reused for every match, so it is cleared first to keep values
                        // from the previous match out of unmapped slots such as 3.
                        MYROW[i] = "";
                    }
                    //UGY alapból
                    MYROW[0] = Rg["0"].ToString();
                    MYROW[1] = Rg["1"].ToString();
                    MYROW[2] = Ra["2"].ToString();
                    
                    MYROW[4] = Rg["4"].ToString();
                    MYROW[5] = Rg["5"].ToString();
                    MYROW[6] = Rg["6"].ToString();
                    
                    MYROW[7] = Rg["11"].ToString();
                    MYROW[8] = Rg["15"].ToString();
                    MYROW[9] = Rg["18"].ToString();
                    MYROW[10] = Rg["10"].ToString();
                    MYROW[11] = Rg["13"].ToString();
                    MYROW[12] = Rg["22"].ToString();
                    MYROW[13] = Rg["23"].ToString();
                    MYROW[14] = Rg["25"].ToString();
                    //IRAT alapból
                    MYROW[15] = Ra["0"].ToString();
                    MYROW[16] = Ra["2"].ToString();
                   
                    MYROW[17] = Ra["3"].ToString();
                    MYROW[18] = Ra["4"].ToString();
                    MYROW[19] = Ra["5"].ToString();
                    MYROW[20] = Ra["6"].ToString();
                    MYROW[21] = Ra["7"].ToString();
                    MYROW[22] = Ra["8"].ToString();
                    MYROW[23] = Ra["9"].ToString();
                    MYROW[24] = Ra["11"].ToString();
                    MYROW[25] = Ra["12"].ToString();
                    MYROW[26] = Ra["13"].ToString();
                    MYROW[27] = Ra["16"].ToString();

                    MYROW[28] = Ra["22"].ToString();
                    MYROW[29] = Ra["23"].ToString();
                    MYROW[30] = Ra["24"].ToString();
                   
                    TabImpIratok.Rows.Add(MYROW);
                    b_sz++;
                }
            }
            #endregion

            // Reports joined rows, UGY lines kept after the year filter, and IRAT lines read.
            baseWriteStatusz("Irat sorok száma összesen: "+b_sz+ " főszám:"+szam1+" alszám:"+szam2);

            if (Program.debugMode)
            {
                // In debug mode the joined table is shown before conversion starts.
                C.msg(TabImpIratok);
            }

        }
        //----------------------------------EREDETI TXT BETÖLTÉSE VÉGE-------------------------------------
        private void showValues()
        {
            // Lists each SOR_VALUES entry with its index and pipes around it, so leading and
            // trailing spaces show.
            int i=0;
            string v = "szeparálva:\n";
            foreach (String s in SOR_VALUES)
            {
                v = v + i.ToString() + ". |" + s + "|\n";
                i++;

            }
            C.msg(v);
        }

        private void gbSet_Click(object sender, EventArgs e)
        {


        }

    
        //-------------------egésti form dízájn------------------------//
        private IContainer components;
        /// <summary>
        /// Disposes the designer container, then lets the base release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Hides the inherited backup-file, status-list and progress controls by shrinking and
        /// disabling them, adds the folder box, the year box and the grid, and wires the Load and
        /// button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gbSet = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnTallozRtf = new Infragistics.Win.Misc.UltraButton();
            this.txtRtfDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.textEvig = new System.Windows.Forms.TextBox();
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
            this.lblFejlec.Text = "IDOK - txt migrátor";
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
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMain.DisplayLayout.Appearance = appearance1;
            this.gridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMain.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMain.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMain.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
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
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridMain.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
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
            this.gbSet.Controls.Add(this.textEvig);
            this.gbSet.Controls.Add(this.label2);
            this.gbSet.Controls.Add(this.btnTallozRtf);
            this.gbSet.Controls.Add(this.txtRtfDir);
            this.gbSet.Controls.Add(this.ultraLabel2);
            this.gbSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSet.Location = new System.Drawing.Point(0, 205);
            this.gbSet.Name = "gbSet";
            this.gbSet.Size = new System.Drawing.Size(913, 69);
            this.gbSet.TabIndex = 2;
            this.gbSet.Click += new System.EventHandler(this.gbSet_Click);
            // 
            // btnTallozRtf
            // 
            this.btnTallozRtf.Location = new System.Drawing.Point(444, 17);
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
            this.txtRtfDir.Size = new System.Drawing.Size(183, 24);
            this.txtRtfDir.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(243, 41);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Adja meg azt a könyvtárat, ahol az ugy.txt irat.txt található:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(621, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "Melyik évig vissza (üres=mind)";
            // 
            // textEvig
            // 
            this.textEvig.Location = new System.Drawing.Point(682, 22);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new System.Drawing.Size(56, 22);
            this.textEvig.TabIndex = 20;
            // 
            // ctrlIDOKiktato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.gridMain);
            this.Name = "ctrlIDOKiktato";
            this.Size = new System.Drawing.Size(913, 685);
            this.Load += new System.EventHandler(this.ctrlSZIRMigrator_Load);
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
        /// <summary>
        /// Controls created in InitializeComponent; textEvig feeds the year filter and txtRtfDir
        /// shows the chosen folder.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraGroupBox gbSet;
        private Infragistics.Win.Misc.UltraButton btnTallozRtf;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRtfDir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textEvig;

    }
}
