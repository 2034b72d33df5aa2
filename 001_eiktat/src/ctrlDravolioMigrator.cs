/*
 * Converts a per-year dBase registry archive into e-iktat document rows. Browsing for a root
 * folder fills TabConfig with one row per year subfolder found, and the user can untick years in
 * the grid. Start then runs a fixed sequence: doElofeldolgozas reads each ticked year's DBF files
 * into one joined table per year in dictTabsFoszamosak, baseINIT_and_load_eiktat runs,
 * DO_CONVERT_FOSZAM turns every joined row into an iratok row (plus an A-adatlap row for some case
 * types), and b_DO_AFTER_CONVERT finishes. The conversion saves the inherited e-iktat tables in
 * batches of 5000 rows and again after each year, and it passes working values through the
 * inherited b_ fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using Microsoft.Win32;
using System.Data.Odbc;
using System.Data.SqlClient;
using log4net;
using Infragistics.Win.UltraWinGrid;

namespace e_iktat
{
    /// <summary>
    /// Migration control that adds a year-selection grid and a folder dialog to the inherited
    /// browse/start layout; the inherited button handlers are overridden to drive the scan and the
    /// conversion.
    /// </summary>
    public class ctrlDravolioMigrator : ctrlBaseMigrator
    {
        public ctrlDravolioMigrator()
        {
            // Builds the grid, folder dialog and label, and hooks the Load event that creates the
            // config table.
            InitializeComponent();
        }

        #region variables
        /// <summary>
        /// One row per year folder found: ssz is the display order, ikt_ev the year,
        /// isKonvertalando the user-editable flag and dirEv the full folder path. It is filled by
        /// fillConfigTable and read by doElofeldolgozas.
        /// </summary>
        private System.Data.DataTable TabConfig = null;
        /// <summary>
        /// Grid-bound view of TabConfig, sorted by ssz.
        /// </summary>
        private System.Data.DataView ViewConfig = null;

        /// <summary>
        /// Root folder chosen in the dialog; the year folders are looked up directly beneath it.
        /// </summary>
        private string workDir = "";

        /// <summary>
        /// The year table that the conversion loop is currently walking.
        /// </summary>
        private System.Data.DataTable TabImp = null;

        /// <summary>
        /// Year to joined sub-number table, whose rows carry the matching main-number columns under
        /// an f_ prefix. A year is added only when its join kept at least one row.
        /// </summary>
        private Dictionary<int, DataTable> dictTabsFoszamosak = new Dictionary<int, DataTable>();
        private Dictionary<int, DataTable> dictTabsGyujtok = new Dictionary<int, DataTable>();



        /// <summary>
        /// Department code (KONYV) to department name, read from SZERVE.DBF. It is cleared only
        /// when a year has that file, so a year without it reuses the previous year's entries.
        /// </summary>
        private Dictionary<string, string> dictOsztalyok = new Dictionary<string, string>();
        /// <summary>
        /// Year plus officer code to officer name, read from ELOADOE.DBF. The year prefix keeps
        /// codes from different years apart, e.g. key "2005" + "12".
        /// </summary>
        private Dictionary<string, string> dictUgyintezok = new Dictionary<string, string>();
        private Dictionary<string, string> dictTargyaszavak = new Dictionary<string, string>();
        private Dictionary<string, string> dictIrattar = new Dictionary<string, string>();

        private Dictionary<string, string> dictUgyfel = new Dictionary<string, string>();
        private Dictionary<string, string> dictUgyfelIrany = new Dictionary<string, string>();
        #endregion

        #region base
        /// <summary>
        /// Load handler; it must run before any browse, because fillConfigTable and
        /// doElofeldolgozas both need the table and the grid binding created by initConfigTable.
        /// </summary>
        private void ctrlIkta2000Migrator_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#58";
            ctrlHelpViewer1.ACT_EndLabel = "#-58";
            ctrlHelpViewer1.SET_HELP();

            this.initConfigTable();
        }

        /// <summary>
        /// Start is enabled only when the scan found at least one year folder. If the dialog is
        /// cancelled, fillConfigTable leaves the old rows, so the button reflects the previous
        /// scan.
        /// </summary>
        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
           this.fillConfigTable();
           if (this.TabConfig.Rows.Count > 0)
           {
               this.btnStart.Enabled = true;
           }
           else
           {
               this.btnStart.Enabled = false;
           }

        }


        /// <summary>
        /// The steps run in this order because the conversion reads dictTabsFoszamosak, which only
        /// preprocessing fills, and writes into the TabEiktat_ tables that it saves by name.
        /// </summary>
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {

            Program.MSG_Start();

            baseWriteStatusz("Quabemex konverter elindult");            
            this.ctrlHelpViewer1.rtfMain.Text = "";
            this.doElofeldolgozas();
            baseINIT_and_load_eiktat();
            DO_CONVERT();
            b_DO_AFTER_CONVERT(false);
            
           


             this.baseWriteStatusz("KONVERTÁLÁS KÉSZ!");
        }

        #endregion base end

        /// <summary>
        /// Only the main-number path is converted here.
        /// </summary>
        private void DO_CONVERT()
        {
            this.DO_CONVERT_FOSZAM();
        }


        private void doCities()
        {
            baseWriteStatusz("alapadatok átvétele...");


            DataTable ikta2000Settings = DBimport.mySet.Tables["settings"];

            DataRow nr = TabEiktat_cities.Rows[0];
            nr.BeginEdit();
            nr["act_erkeztetesi_azon"] = 0;
            nr["alszamkepzes"] = 1;
            nr.EndEdit();

            baseSaveOrUpdateEiktatTable("cities");
        }

        /// <summary>
        /// Walks each year's joined table row by row and builds one iratok row per parsed document,
        /// linking it to a per-year register, user, department, address entry and filing codes
        /// through the inherited lookup helpers.
        /// </summary>
        private void DO_CONVERT_FOSZAM()
        {
            // Sets the global sub-number setting to 1 for the whole run before any row is added.
            Program.g_Settings.actAlszamkepzes = 1;

            // b_sz counts rows added since the last batch save. It is reset here and after each
            // 5000-row save, not at year boundaries.
            b_sz = 0;

            foreach (int ev in this.dictTabsFoszamosak.Keys)
            {
                b_actEv = ev;
                TabImp = this.dictTabsFoszamosak[ev];
                b_rowNum = TabImp.Rows.Count;
                baseWriteStatusz(b_actEv.ToString() + " év importálása...");

                // The error count and the batch multiplier restart for every year, so status
                // messages report per-year figures.
                b_ERRRowsNum = 0;

                b_otezresSzorzo = 1;
                baseWriteStatusz(b_rowNum.ToString() + " db. irat komplex importálása...");
               
                foreach (DataRow r in TabImp.Rows)
                {
                    string tmpStr = "";
                    string foszamStr="";
                    string alszamStr="";
                    try
                    {
                        // IKTSZAM is split into a 6-character main number and a suffix.
                        // Substring(12) throws when the trimmed value is shorter than 12
                        // characters, so such rows land in the catch. Example: "000123000451"
                        // gives main number 123 and suffix "000451".
                        tmpStr = r["IKTSZAM"].ToString().Trim();
                        foszamStr = tmpStr.Substring(0, 6);
                        alszamStr = tmpStr.Substring(6);
                        tmpStr.Substring(12);

                        b_actFoszam = Convert.ToInt32(foszamStr);
                        b_actAlszam = Convert.ToInt32(r["ALSZAM"]);
                    }
                    catch (Exception)
                    {
                        // Rows with a short IKTSZAM or a non-numeric main number or ALSZAM are
                        // counted and skipped; no iratok row is created and b_sz is not advanced.
                        b_ERRRowsNum++;
                        continue;
                    }
                    b_sz++;

                    b_actIrat_id = Guid.NewGuid();
                    // One register per year, named by the year; the helper returns the existing
                    // one or adds it, so every row of a year shares the same id.
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev("Iktatókönyv " + b_actEv, b_actEv);
                    

                    DataRow nr = TabEiktat_iratok.NewRow();

                    nr["id"] = b_actIrat_id;
                    nr["city_id"] = b_city_id;
                    nr["iktatokonyv_id"] = b_actIktatokonyv_id;
                    nr["irat_iranya"] = 1;
                    nr["foszam"] = b_actFoszam;
                    nr["alszam"] = b_actAlszam;

                    // Sub-numbers 0 and 1 keep the raw IKTSZAM. Higher ones are rebuilt: main
                    // "000123", ALSZAM 3 and suffix "000451" give "000123-3000451".
                    if (b_actAlszam < 2)
                    {
                        nr["iktatoszam"] = r["IKTSZAM"].ToString();
                    }
                    else
                    {
                        nr["iktatoszam"] = foszamStr + "-" + b_actAlszam + alszamStr;
                    }

                    nr["storno"] = false;
                    nr["is_gyujto_stilus"] = false;

                    // dátumok

                    try
                    {
                        // ERKEZETT's first four characters are read as month and day after the
                        // year, e.g. year 2005 and "0314" give "2005.03.14". A value shorter than
                        // four characters throws into the empty catch, and a DBNull result leaves
                        // both dates unset.
                        b_tmpObj1 = C.convertDateTime_FromStringHungary_RetSqlDateTimeObject(b_actEv + "." + r["ERKEZETT"].ToString().Substring(0, 2) + "." + r["ERKEZETT"].ToString().Substring(2, 2));
                        if (b_tmpObj1 != DBNull.Value)
                        {
                            nr["iktatas_idopontja"] = b_tmpObj1;
                            nr["beerkezes_idopontja"] = b_tmpObj1;
                        }
                    }
                    catch
                    {                        
                    }

                    try
                    {
                        // The completion date is built the same way from INTID and stays unset
                        // when the parse fails.
                        b_tmpObj1 = C.convertDateTime_FromStringHungary_RetSqlDateTimeObject(b_actEv + "." + r["INTID"].ToString().Substring(0, 2) + "." + r["INTID"].ToString().Substring(2, 2));
                        if (b_tmpObj1 != DBNull.Value)
                        {
                            nr["elintezes_idopontja"] = b_tmpObj1;
                        }
                    }
                    catch
                    {                        
                    }

                    // irathelye

                    b_tmpStr1 = r["INTID"].ToString();
                    // An empty INTID is treated as 0 so that the numeric test below can run.
                    if (b_tmpStr1 == "")b_tmpStr1="0";

                    // Earlier years, or any row with INTID above 0, get location 4 and are closed;
                    // rows of the current year with no INTID get location 1 and stay open.
                    if (b_actEv < thisYear || Convert.ToInt32(b_tmpStr1) > 0)
                    {
                        nr["win_irat_helye_id"] = 4;
                        nr["lezarva"] = true;
                    }
                    else
                    {
                        nr["win_irat_helye_id"] = 1;
                        nr["lezarva"] = false;
                    }

                    //6. Irattári terv
                    //irattari_tetel_id  - Irattári tétel

                    if ((b_tmpStr2 = r["f_JEL"].ToString().Trim().Replace(" ", "")) != "")
                    {
                        // The filing mark, with spaces removed, needs at least 4 characters. Years
                        // after 2009 look it up by its first 4 characters and the year; earlier
                        // years use the first 3 characters without a year. The lookup reports
                        // through b_irattari_id and b_agazati_id, and each is written only when
                        // not Guid.Empty.
                        if (b_tmpStr2.Length >= 4)
                        {
                            if (b_actEv > 2009)
                            {
                                this.b_getAgazatiIrattiGuidFromIrattariJel(b_tmpStr2.Substring(0, 4), b_actEv.ToString());
                            }
                            else
                            {
                                this.b_getAgazatiIrattiGuidFromIrattariJel(b_tmpStr2.Substring(0, 3));
                            }

                            if (b_irattari_id != Guid.Empty)
                            {
                                nr["irattari_tetel_id"] = b_irattari_id;
                            }

                            if (b_agazati_id != Guid.Empty)
                            {
                                nr["agazati_besorolas_id"] = b_agazati_id;
                            }
                        }
                    }

                    //tétel adatok...

                    if ((b_actUserNev = r["ELOADO"].ToString()) != "")
                    {
                        b_actUserId = this.b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, r["ELOADO"].ToString(), "");

                        nr["ugyintezo_user_id"] = b_actUserId;
                        nr["iktato"] = b_actUserId;
                        nr["erkezteto_user_id"] = b_actUserId;
                    }

                    // f_KEZELES is the department name that preprocessing derived from the
                    // register code.
                    if ((b_actOsztalyNev = r["f_KEZELES"].ToString()) != "")
                    {
                        b_actOsztaly_id = this.b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                        nr["osztaly_id"] = b_actOsztaly_id;
                    }

                    // A previous-document number is kept only if it is at least 5 characters long
                    // once spaces are removed.
                    if ((b_tmpStr1 = r["f_ELOIRAT"].ToString().Replace(" ", "")) != "")
                    {
                        if (b_tmpStr1.Length >= 5)
                        {
                            nr["eloirat_iktatoszam"] = b_tmpStr1;
                        }
                    }

                    if ((b_actUgyfelNev = r["f_NEV"].ToString()) != "")
                    {
                        // The street line is the street name, street type and house number joined
                        // by spaces.
                        string act_cp_cim = r["f_K_NEV"].ToString() + " " + r["f_K_JELL"].ToString() + " " + r["f_L_HSZ1"].ToString();

                        nr["ugyfel_cimjegyzek_id"] = this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, r["f_VAROS"].ToString(), r["f_IRSZ"].ToString(), act_cp_cim,
                                                                                                                      "", "", "", "",
                                                                                                                      "", "", "",
                                                                                                                      "", "");


                        // Client and sender share the same address-book entry and name.
                        nr["kuldo_adatai_cimjegyzek_id"] = nr["ugyfel_cimjegyzek_id"];

                        nr["ugyfel_nev"] = b_actUgyfelNev;
                        nr["kuldo_adatai_nev"] = b_actUgyfelNev;
                    }

                    // b_actUgyfelNev was reassigned from this row's f_NEV above, even when empty,
                    // so the subject always starts with this row's client name, e.g. "Name Subject
                    // SZSZ".
                    b_actUgyirat_targya = r["f_TARGY"].ToString();

                    if (b_actUgyirat_targya != "")
                    {
                        if ((b_tmpStr1 = r["f_SZSZ"].ToString()) != "")
                        {
                            nr["ugyirat_targya"] = b_actUgyfelNev + " " + b_actUgyirat_targya + " " + b_tmpStr1;
                        }
                        else
                        {
                            nr["ugyirat_targya"] = b_actUgyfelNev + " " + b_actUgyirat_targya;
                        }
                    }

                    if ((b_actIrat_targya = r["BEKULDO"].ToString()) != "")
                    {
                        nr["irat_targya"] = b_actIrat_targya;
                    }



                    // Only case types 1 and 2 get an A-adatlap row. Its filing mark is the sector
                    // code, right-padded to at least 3 characters, followed by the item's
                    // case-class number; e.g. sector "A1" and class "12" give "A1 12".
                    if (r["UGYFAJTA"].ToString() == "1" || r["UGYFAJTA"].ToString() == "2")
                    {
                        b_actIrat_id = (Guid)nr["id"];                            

                        string act_irattariJel = "";

                        if (nr["agazati_besorolas_id"] != DBNull.Value)
                        {
                            //irattárból visszatoltetni első 3-3jegyet
                            act_irattariJel = (TabEiktat_agazat.Select("id='" + nr["agazati_besorolas_id"] + "'"))[0]["kod"].ToString();
                            
                        }
                        act_irattariJel = act_irattariJel.PadRight(3, ' ');

                        if (nr["irattari_tetel_id"] != DBNull.Value)
                        {
                            DataRow nr1 = (TabEiktat_irattari_tetelek.Select("id='" + nr["irattari_tetel_id"] + "'"))[0];

                            act_irattariJel += nr1["ugykorszam"].ToString();
                        }


                        // Example of the shift below: HOZTA "3" becomes "4", while "1" and "2" are
                        // passed unchanged.
                        if ((b_tmpStr1 = r["HOZTA"].ToString()) != "" && Convert.ToInt32(b_tmpStr1) > 2)
                        {
                            //itt egyel feljebb kell léptetni a hozta értékét (hát -.- ),
                            // ez azért van, hogy a hozta és a válaszok jó helyen legyenek
                            // (át kell tolva a 11-es oldalra és onnan tolja ki a program...)
                            b_tmpStr1 = (Convert.ToInt32(b_tmpStr1) + 1).ToString(); 
                        }

                        // HATFORM 9 is passed as 1; every other value passes as read.
                        if ((b_tmpStr2 = r["HATFORM"].ToString()) == "9")
                        {
                            b_tmpStr2 = "1";
                        }

                        // The answers fill columns in order: UGYFAJTA goes to a2, HOZTA to a3,
                        // HATFORM to a4 and the constant 1 to a5. The completion date may be
                        // DBNull when none was parsed.
                        this.b_Add_AAdatlap(b_actIrat_id, act_irattariJel, nr["elintezes_idopontja"], r["UGYFAJTA"], b_tmpStr1, b_tmpStr2, 1); // AADATLAP!                            
                    }
                    
                    
                    // az irat mehet....
                    
                    TabEiktat_iratok.Rows.Add(nr);

                    // 5.000-esével mentsünk!
                    if (b_sz > 4999)
                    {
                        // The figure in brackets is the running batch total for the year, e.g. the
                        // second batch reports 10000.
                        this.baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") hibás alszámok:" + b_ERRRowsNum);

                        // The tables that the document rows point to are saved before iratok, and
                        // cimzettek and a_adatlapok_win after it; keep that order when adding
                        // tables.
                        this.baseSaveOrUpdateEiktatTable("users");
                        this.baseSaveOrUpdateEiktatTable("osztalyok");
                        this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        this.baseSaveOrUpdateEiktatTable("torzsadatok");
                        this.baseSaveOrUpdateEiktatTable("cimjegyzek");
                        this.baseSaveOrUpdateEiktatTable("iratok");
                        this.baseSaveOrUpdateEiktatTable("cimzettek");
                        this.baseSaveOrUpdateEiktatTable("a_adatlapok_win");

                        b_sz = 0;
                        b_otezresSzorzo++;
                        this.baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                    }
                }


                    // After each year every table is saved again, so a year's remainder below 5000
                    // rows is written before the next year starts.
                    this.baseSaveOrUpdateEiktatTable("users");
                    this.baseSaveOrUpdateEiktatTable("osztalyok");
                    this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    this.baseSaveOrUpdateEiktatTable("torzsadatok");
                    this.baseSaveOrUpdateEiktatTable("cimjegyzek");
                    this.baseSaveOrUpdateEiktatTable("iratok");
                    this.baseSaveOrUpdateEiktatTable("cimzettek");
                    this.baseSaveOrUpdateEiktatTable("a_adatlapok_win");
            }
        }

        #region Aadatlap

        /// <summary>
        /// 
        /// </summary>
        /// <param name="irat_id"></param>
        /// <param name="irattari_jel"></param>
        /// <param name="elintdat"></param>
        /// <param name="valaszok"></param>
        protected internal void b_Add_AAdatlap(Guid irat_id, string irattari_jel, object elintdat, params object[] valaszok)
        {
  

            // mezo is incremented before each use, so the first answer lands in a2.
            int mezo = 1;
            int tmpAdd = 0;

            DataRow nr = TabEiktat_aadatlapok.NewRow();

            nr["id"] = Guid.NewGuid();
            nr["irat_id"] = irat_id;
            nr["irattari_jel"] = irattari_jel;
            nr["datum"] = elintdat;
            // The signer is the user running the conversion, not the document's officer.
            nr["alairo_user_id"] = Program.g_Settings.actUser_id;

            foreach (object o in valaszok)
            {                
                mezo++;
                if (mezo > 11)
                {
                    break;
                }

                try
                {
                    tmpAdd = Convert.ToInt32(o.ToString());
                }
                catch (Exception)
                {
                    continue;
                }

                if (tmpAdd >= 1)
                {
                    nr["a" + mezo] = tmpAdd;
                }    
            }

            this.TabEiktat_aadatlapok.Rows.Add(nr);
        }


        #endregion


        #region ELŐFELDOLGOZÁS
        /// <summary>
        /// Creates the config table schema and binds its sorted view to the grid. Only ssz, year
        /// and the flag are shown, with captions and widths, and the grid is read-only except for
        /// the flag column, which the user can tick or untick.
        /// </summary>
        private void initConfigTable()
        {
            this.TabConfig = new DataTable();

            this.TabConfig.Columns.Add("ssz", System.Type.GetType("System.Int32"));
            this.TabConfig.Columns.Add("ikt_ev", System.Type.GetType("System.Int32"));
            this.TabConfig.Columns.Add("isKonvertalando", System.Type.GetType("System.Boolean"));            
            this.TabConfig.Columns.Add("dirEv", System.Type.GetType("System.String"));            
            this.TabConfig.AcceptChanges();

            this.ViewConfig = new System.Data.DataView(this.TabConfig);
            this.ViewConfig.Sort = "ssz";


            this.gridMain.DataSource = this.ViewConfig;

            ArrayList grid_hcol = new ArrayList();
            grid_hcol.Add("ssz");
            grid_hcol.Add("ikt_ev");
            grid_hcol.Add("isKonvertalando");


            ArrayList grid_hcolCaption = new ArrayList();
            grid_hcolCaption.Add("ssz");
            grid_hcolCaption.Add("Iktatás éve");
            grid_hcolCaption.Add("Konvertálandó?");


            ArrayList grid_hcolWidth = new ArrayList();
            grid_hcolWidth.Add(40);
            grid_hcolWidth.Add(70);
            grid_hcolWidth.Add(70);


            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(this.gridMain, grid_hcol, grid_hcolCaption, grid_hcolWidth);

            C.ultraGridReadonly(this.gridMain);

            this.gridMain.DisplayLayout.Bands[0].Columns["isKonvertalando"].CellActivation = Activation.AllowEdit;
        }

        /// <summary>
        /// Asks for the root folder and lists the year subfolders found under it. Cancelling
        /// returns before anything changes.
        /// </summary>
        private void fillConfigTable()
        {
            if (this.folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Cleared first so that a new browse replaces the list instead of adding to it.
            this.TabConfig.Clear();
            this.workDir = this.txtBackupFile.Text = this.folderBrowserDialog1.SelectedPath; 
            
            //megnezzük a mappákat!

            string pathAct = this.workDir;

            int sszAct = 1;

            // Subfolders i01 to i09 map to years 2001 to 2009, e.g. root\i05 becomes 2005. ssz
            // numbers only the folders that exist, so it has no gaps, and every found year starts
            // ticked.
            for (int i = 1; i <= 9; i++)
            {
                string pathEv = "\\i0" + i;

                if (Directory.Exists(pathAct + pathEv))
                {
                    this.TabConfig.Rows.Add(sszAct , 2000 + i, true, pathAct + pathEv);
                    sszAct++;
                }
            }

            // Subfolders i10 to i12 map to years 2010 to 2012 and continue the same ssz sequence.
            for (int i = 10; i <= 12; i++)
            {
                string pathEv = "\\i" + i;

                if (Directory.Exists(pathAct + pathEv))
                {
                    this.TabConfig.Rows.Add(sszAct, 2000 + i, true, pathAct + pathEv);
                    sszAct++;
                }
            }

            this.TabConfig.AcceptChanges();
        }
        #endregion



        #region ELŐFELDOLGOZÁS
        /// <summary>
        /// For each ticked year, loads the department and officer lookups, then the main-number
        /// file IO{yy}.DBF and the sub-number file IL{yy}.DBF, and replaces codes with names. It
        /// then joins each sub-number row to its main-number row on IKTSZAM and stores the result
        /// by year. The year's tables are built only when both IO and IL files exist.
        /// </summary>
        private void doElofeldolgozas()
        {
            baseWriteStatusz("DBF tár előfeldolgozása folyamatban...");

            this.b_DBASE_ODBC_initing();
            // Only the main-number dictionary is cleared here, so a repeated start rebuilds it
            // from scratch; adding a year twice would throw.
            this.dictTabsFoszamosak.Clear();



            foreach (DataRow r in this.TabConfig.Rows)
            {
                string actDir = r["dirEv"].ToString();
                int actEv = (int)r["ikt_ev"];
                // The last two digits of the year form the file names, e.g. 2005 gives IO05.DBF
                // and IL05.DBF.
                string tmpEvChar = actEv.ToString().Substring(2, 2);

                b_tmpStr1 = r["isKonvertalando"].ToString();
                // The flag is boolean, so its text is "False" when unticked and the year is
                // skipped.
                if (b_tmpStr1 == bool.FalseString)
                {
                    continue;
                }

                DataTable tabFoszamos = new DataTable("iratok");
                DataTable tabAlszamok = new DataTable("alszamok");

                //OSZTÁLYOK
                string path = actDir + @"\SZERVE.DBF";
                if (File.Exists(path))
                {
                    this.b_DBASE_ODBC_LoadTable(path, new System.IO.FileInfo(path).Name);
                    this.dictOsztalyok.Clear();
                    foreach (DataRow r1 in this.b_odbc_lastLoadedTable.Rows)
                    {
                        try
                        {
                            // The first entry for a code wins; later duplicates and rows that fail
                            // are skipped.
                            if (!this.dictOsztalyok.ContainsKey(r1["KONYV"].ToString()))
                            {
                                this.dictOsztalyok.Add(r1["KONYV"].ToString(), r1["NEV"].ToString());  
                            }                            
                        }
                        catch (Exception)
                        {
                        }
                    }
                }



                //UGYINTEZOK
                path = actDir + @"\ELOADOE.DBF";
                if (File.Exists(path))
                {
                    this.b_DBASE_ODBC_LoadTable(path, new System.IO.FileInfo(path).Name);
                    this.dictUgyintezok.Clear();
                    foreach (DataRow r1 in this.b_odbc_lastLoadedTable.Rows)
                    {
                        try
                        {
                            if (!this.dictUgyintezok.ContainsKey(actEv.ToString() + r1["ELOADO"].ToString()))
                            {
                                this.dictUgyintezok.Add(actEv.ToString() + r1["ELOADO"].ToString(), r1["NEV"].ToString());
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }



                string pathFo = actDir + @"\IO" + tmpEvChar + ".DBF";
                string pathAl = actDir + @"\IL" + tmpEvChar + ".DBF";

                // IO billbalsz ügyiratszáma
                // IL billbalsz iktatószáma

                if (File.Exists(pathFo) &&
                    File.Exists(pathAl))
                {
                    

                    // Cleared before each load so that the null check after the load cannot pick
                    // up the table left from the previous file.
                    if (this.b_odbc_lastLoadedTable != null)
                    {
                        this.b_odbc_lastLoadedTable = null;
                    }
                    // IO billbalsz ügyiratszáma
                    // IL billbalsz iktatószáma

                    this.b_DBASE_ODBC_LoadTable(pathFo, new System.IO.FileInfo(pathFo).Name);

                    if (this.b_odbc_lastLoadedTable != null)
                    {
                        // IO billbalsz ügyiratszáma
                        // IL billbalsz iktatószáma
                        foreach (DataRow r1 in this.b_odbc_lastLoadedTable.Rows)
                        {
                            r1.BeginEdit();

                            string act_osztaly = "";

                            //IKTSZAM mezőben benne van a konyv végén!!
                            string tmpStr2 = r1["IKTSZAM"].ToString().Trim();
                            string tmpKonyv;
                            // For a 12-character IKTSZAM the 12th character is the department
                            // code, e.g. "000123000452" gives "2"; any other length falls back to
                            // code "1".
                            if (tmpStr2.Length == 12)
                            {
                                tmpKonyv = tmpStr2.Substring(11);
                            }
                            else
                            {
                                tmpKonyv = "1"; 
                            }


                            this.dictOsztalyok.TryGetValue(tmpKonyv, out act_osztaly);

                            // The name goes into KEZELES, which the join later copies as f_KEZELES
                            // for the conversion.
                            r1["KEZELES"] = act_osztaly;
                        
                            r1.EndEdit();
                        }

                        // Merge adds any missing columns, so tabFoszamos takes the DBF's schema.
                        tabFoszamos.Merge(this.b_odbc_lastLoadedTable, false, MissingSchemaAction.Add);
                    }

                    if (this.b_odbc_lastLoadedTable != null)
                    {
                        this.b_odbc_lastLoadedTable = null;
                    }
                    this.b_DBASE_ODBC_LoadTable(pathAl, new System.IO.FileInfo(pathAl).Name);

                    if (this.b_odbc_lastLoadedTable != null)
                    {
                        foreach (DataRow r1 in this.b_odbc_lastLoadedTable.Rows)
                        {
                            r1.BeginEdit();
                            string act_ugyintezo = "";
                            this.dictUgyintezok.TryGetValue(actEv.ToString() + r1["ELOADO"].ToString(), out act_ugyintezo);
                            // The officer code is replaced by the name looked up with the same
                            // year-prefixed key used when the dictionary was filled.
                            r1["ELOADO"] = act_ugyintezo;

                            r1.EndEdit();
                        }
                        tabAlszamok.Merge(this.b_odbc_lastLoadedTable, false, MissingSchemaAction.Add);
                    }
                }
               

                //itt kell alkalmazni egy konverzió eljárást (összefésülés...)
                C.convDosStringsInDataTableAndTrim(tabFoszamos);
                // Both tables go through the same conversion before the join, so their IKTSZAM
                // values are compared in the same form.
                C.convDosStringsInDataTableAndTrim(tabAlszamok);


                //befésülöm az alszámok közé a főszám adatait, (1. rekord gyűjtő -> goodbay)
                tabFoszamos.AcceptChanges();
                tabAlszamok.AcceptChanges();
                // Every main-number column is added to the sub-number table as a string column
                // with an f_ prefix.
                foreach (DataColumn c in tabFoszamos.Columns)
                {
                    tabAlszamok.Columns.Add("f_" + c.ColumnName, System.Type.GetType("System.String"));
                }

                foreach (DataRow r1 in tabAlszamok.Rows)
                {
                    // Each sub-number row takes the first main-number row with the same IKTSZAM.
                    // Rows with no match are marked deleted here and removed by the AcceptChanges
                    // below.
                    DataRow[] afr = tabFoszamos.Select("IKTSZAM='" + r1["IKTSZAM"] + "'");
                    if (afr.Length != 0)
                    {
                        r1.BeginEdit();
                        foreach (DataColumn c in tabFoszamos.Columns)
                        {
                            r1["f_" + c.ColumnName] = afr[0][c.ColumnName];
                        }
                        r1.EndEdit();
                    }
                    else
                    {
                        r1.Delete();
                    }
                }
                tabAlszamok.AcceptChanges();
                // Named by the year, the same value as its key in dictTabsFoszamosak.
                tabAlszamok.TableName = actEv.ToString();


                //biztos ami biztos nem fog rekordot felvenni (2007/0.002)
                if (tabAlszamok.Rows.Count != 0)
                {
                    // A copy is stored, so the working tables of this iteration are not referenced
                    // afterwards.
                    this.dictTabsFoszamosak.Add(actEv, tabAlszamok.Copy());
                }
            }

            // The ODBC connection is released only after all years have been read.
            this.b_DBASE_ODBC_Dispose();
            baseWriteStatusz("DBF tár előfeldolgozása kész...");
        }

        #endregion


        #region overridelt protected rutinok

        /// <summary>
        /// Releases the designer components, then lets the base class dispose its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Windows régi Vízodrántis kód
        #region Designer

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(781, 179);
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(16, 183);
            this.txtBackupFile.Size = new System.Drawing.Size(757, 24);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(16, 219);
            // 
            // listboxStatus
            // 
            this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.listboxStatus.Location = new System.Drawing.Point(854, 481);
            this.listboxStatus.Size = new System.Drawing.Size(23, 52);
            this.listboxStatus.Visible = false;
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "QUABEMEX KONVERTER (DBF)";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(858, 544);
            this.ProgressBarStatus.Size = new System.Drawing.Size(21, 23);
            this.ProgressBarStatus.Visible = false;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(16, 251);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(771, 291);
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
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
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
            this.gridMain.Size = new System.Drawing.Size(882, 104);
            this.gridMain.TabIndex = 11;
            this.gridMain.Text = "ultraGrid1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(642, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 16);
            this.label1.TabIndex = 13;
            this.label1.Text = "Quabemex könyvtár helye:";
            // 
            // ctrlDravolioMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridMain);
            this.Name = "ctrlDravolioMigrator";
            this.Load += new System.EventHandler(this.ctrlIkta2000Migrator_Load);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }        

        #endregion

        /// <summary>
        /// Designer container; it is released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Year-selection grid bound to ViewConfig.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        /// <summary>
        /// Dialog used by fillConfigTable to pick the root folder.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Caption above the folder path box.
        /// </summary>
        private System.Windows.Forms.Label label1;
        #endregion //windows dizájner halott szöszmötölés
    }
}
