/*
 * Converts pairs of MS Access databases into document rows in the e-iktat tables that come from
 * ctrlBaseMigrator. The pairs are a main-entry file (A1) and a sub-number file (A2) per year,
 * found in a folder the user picks. On load, an empty configuration table is built and bound to
 * the grid. Browsing scans the folder, groups the .mdb files by their four-digit year prefix and
 * adds a configuration row for each year that has both files. Start runs base initialisation, then
 * DO_CONVERT, then the base after-convert step. DO_CONVERT joins each sub-number row to its main
 * entry by Folyószám, fills a new document row, and saves all touched tables after every 5000 rows
 * and once more at the end.
 */
using System.Windows.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlTypes;
using Infragistics.Win.UltraWinGrid;

namespace e_iktat
{
    public class ctrlWikt10DorterixMsAccesMigrator : ctrlBaseMigrator
    {

        /// <summary>
        /// One row per year whose A1/A2 file pair exists; fillConfigTable rebuilds it and
        /// DO_CONVERT walks it in row order.
        /// </summary>
        DataTable TabConfig;
        DataView ViewConfig;

        /// <summary>
        /// Query results for the current file pair, replaced on each pass of DO_CONVERT's outer
        /// loop; sub-number rows look up their main entry here.
        /// </summary>
        DataTable TabImpFoszamos;
        DataTable TabImpAlszamos;
        
        Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraGroupBox gbSet;
        private Infragistics.Win.Misc.UltraButton btnTallozRtf;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRtfDir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private IContainer components;
        /// <summary>
        /// Folder chosen in the browse dialog; both fillConfigTable and DO_CONVERT build file paths
        /// from it, so it stays null until a folder is picked.
        /// </summary>
        String rootDir;

        public ctrlWikt10DorterixMsAccesMigrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before any browse, because fillConfigTable clears and fills the TabConfig that
        /// initConfigTable creates here.
        /// </summary>
        private void ctrlSZIRMigrator_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#39";
            ctrlHelpViewer1.ACT_EndLabel = "#-39";
            ctrlHelpViewer1.SET_HELP();

            initConfigTable();

        }

        #region browse buttons
        /// <summary>
        /// Rebuilds the configuration from the chosen folder and enables Start only when at least
        /// one complete year pair was found; a cancelled dialog leaves the previous state
        /// untouched.
        /// </summary>
        private void btnTallozRtf_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The chained assignment stores the path for later path building and also shows it in
            // the inherited text box.
            rootDir = txtBackupFile.Text = folderBrowserDialog1.SelectedPath;

            fillConfigTable();

            if (TabConfig.Rows.Count == 0)
            {
                this.btnStart.Enabled = false;
                C.warningMsg("Nincs egyetlen feldolgozható ACCES állomány sem!");
                return;
            }
            this.btnStart.Enabled = true;
        }

        #endregion

        #region Start
        /// <summary>
        /// The order is required: base initialisation loads the e-iktat tables that DO_CONVERT adds
        /// rows to, and the after-convert step runs on the finished data.
        /// </summary>
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            Program.MSG_Start();
            baseINIT_and_load_eiktat();

            DO_CONVERT();

            b_DO_AFTER_CONVERT(true);

            baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
        }
        #endregion


        /// <summary>
        /// For each configuration row, loads both Access tables and turns every valid sub-number
        /// row into one new row of TabEiktat_iratok. Rows with no matching main entry or a zero
        /// number are counted in b_ERRRowsNum and skipped.
        /// </summary>
        private void DO_CONVERT()
        {
            ctrlHelpViewer1.rtfMain.Text = "";
            // b_sz counts rows added since the last save, and b_otezresSzorzo counts completed
            // 5000-row saves.
            b_sz = 0; b_otezresSzorzo = 0;

            b_ERRRowsNum = 0;
            foreach (DataRow rFile in TabConfig.Rows)
            {
                /*Core*/
                TabImpFoszamos = b_ACCES_CON_RET_RESULT_TABLE(rootDir + "\\" + rFile["acces1"].ToString(), "Select * from Alapiktatás where Folyószám is not null order by Folyószám");
                // Only rows with both keys present are read, ordered by main number then
                // sub-number, so documents are added in registry order.
                TabImpAlszamos = b_ACCES_CON_RET_RESULT_TABLE(rootDir + "\\" + rFile["acces2"].ToString(), "Select * from Alszámok where Alszám is not null and Folyószám is not null order by Folyószám,Alszám");
                
                baseWriteStatusz("" + rFile["acces1"].ToString() + " és " + rFile["acces2"].ToString() + " feldolgozása " + TabImpAlszamos.Rows.Count);
                
                // The pair's year feeds the generated registry number, the book lookup and the
                // fallback year for filing-code parsing.
                b_actEv = System.Convert.ToInt32(rFile["ikt_ev"]);

                foreach (DataRow rAlSz in TabImpAlszamos.Rows)
                {
                    // The filter puts the value in unquoted, so it works as a numeric comparison;
                    // if several main entries share the number, only the first is used.
                    DataRow[] _rowsFolydSzm = TabImpFoszamos.Select("Folyószám=" + rAlSz["Folyószám"]);

                    if (_rowsFolydSzm.Length == 0)
                    {
                        baseWriteStatusz(rAlSz["Folyószám"].ToString() + " nincs főszáma!");
                        b_ERRRowsNum = b_ERRRowsNum + 1;
                        continue;
                    }

                    DataRow rFoSz = _rowsFolydSzm[0];

                    b_actFoszam = System.Convert.ToInt32(rFoSz["Folyószám"]);
                    b_actAlszam = System.Convert.ToInt32(rAlSz["Alszám"]);

                    // A zero main or sub-number cannot form a registry number, so the row is
                    // reported and skipped without touching b_sz.
                    if (b_actFoszam == 0 || b_actAlszam == 0)
                    {
                        baseWriteStatusz("err: " + b_actFoszam + "  " + b_actAlszam);
                        b_ERRRowsNum = b_ERRRowsNum + 1;
                        continue;
                    }

                    /*Előkészítés*/
                    b_sz = b_sz + 1;
                    b_actIrat_id = System.Guid.NewGuid();
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(rFile["ikt_konyv"].ToString(), b_actEv);
                    DataRow rNew = TabEiktat_iratok.NewRow();
                    rNew["id"] = b_actIrat_id;

                    rNew["city_id"] = b_city_id;
                    rNew["iktatokonyv_id"] = b_actIktatokonyv_id;
                    rNew["foszam"] = b_actFoszam;
                    rNew["alszam"] = b_actAlszam;
                    // The registry number is derived from year, main number and sub-number. For
                    // example, year 2008, main 15 and sub 2 all go into this one generated value.
                    rNew["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);


                    // Only the exact text "Kimenő" gives direction 2; any other value, including
                    // an empty one, gives 1.
                    if (rAlSz["Küldemény iránya"].ToString() == "Kimenő")
                    {
                        rNew["irat_iranya"] = 2;
                    }
                    else
                    {
                        rNew["irat_iranya"] = 1;
                    }
                    rNew["lezarva"] = true;
                    rNew["is_gyujto_stilus"] = false;

                    rNew["storno"] = false;
                    b_tmpStr1 = rAlSz["Akta holléte"].ToString();

                    // Location defaults to 4 unless the file is with the clerk (1). A main-entry
                    // status of "Selejtezve" then overrides either value with 13.
                    if (b_tmpStr1 == "Előadónál") rNew["win_irat_helye_id"] = 1;
                    else rNew["win_irat_helye_id"] = 4;

                    /*STATUS*/
                    b_tmpStr1 = rFoSz["Státusz"].ToString();
                    if (b_tmpStr1 == "Selejtezve") rNew["win_irat_helye_id"] = 13;

                    b_tmpStr1 = rFoSz["Státusz"].ToString();
                    // A "Törölt" status replaces the false set earlier, so deleted entries are
                    // still imported but marked cancelled.
                    if (b_tmpStr1 == "Törölt") rNew["storno"] = 1;

                    // An address-book entry is created or reused only when the sender/recipient
                    // name is non-empty; the address parts and identifier code go with it.
                    if
                    ((b_actUgyfelNev = rFoSz["Beküldő/Címzett"].ToString()) != "")
                    {
                        rNew["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all,
                           b_actUgyfelNev,
                           rFoSz["Helység"].ToString(),
                           rFoSz["Irányítószám"].ToString(),
                           rFoSz["Utca"].ToString() + " " + rFoSz["Hsz"].ToString(),
                           "", "", "", "", "", "",
                           rFoSz["Azonosító kód"].ToString(),
                           "", ""
                           );
                    }

                    // The case subject is always written, even when fields are blank. Name "X",
                    // zip "1234", city "Y", street "Z" and number "5" give "X (1234 Y, Z 5) ",
                    // followed by keyword and description.
                    b_actUgyirat_targya = rFoSz["Beküldő/Címzett"].ToString() + " (" + rFoSz["Irányítószám"].ToString() + " " + rFoSz["Helység"].ToString() + ", " + rFoSz["Utca"].ToString() + " " + rFoSz["Hsz"].ToString() + ") ";
                    rNew["ugyirat_targya"] = b_actUgyirat_targya + " " + rFoSz["Tárgyszó"].ToString() + " " + rFoSz["Tárgy leírása"].ToString();

                    b_actIrat_targya = rAlSz["Tárgy"].ToString();
                    if (b_actIrat_targya != "")
                    {
                        rNew["irat_targya"] = b_actIrat_targya;
                    }

                    b_actTargyszo_nev = rFoSz["Tárgyszó bontása"].ToString();
                    if (b_actTargyszo_nev != "")
                    {
                        rNew["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);
                    }

                    b_actOsztalyNev = rFoSz["Szervezet"].ToString();
                    if (b_actOsztalyNev != "")
                    {
                        rNew["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                    }

                    b_actUserNev = rFoSz["Ügyintéző"].ToString();
                    if (b_actUserNev != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                        rNew["erkezteto_user_id"] = b_actUserId;
                        rNew["iktato"] = b_actUserId;
                        rNew["birtoklo_user_id"] = b_actUserId;
                        rNew["ugyintezo_user_id"] = b_actUserId;
                    }


                    // The conversion yields DBNull for an unusable text; the column is then left
                    // at its default instead of being set.
                    b_tmpObj1 = C.convertDateTimeForSqlRetObject(rFoSz["Alapiktatás kelte"].ToString()); //beerkezes
                    if (b_tmpObj1 != (System.Object)System.DBNull.Value)
                    {
                        rNew["beerkezes_idopontja"] = b_tmpObj1;
                    }

                    b_tmpObj1 = C.convertDateTimeForSqlRetObject(rAlSz["Iktatási dátum"].ToString());
                    if (b_tmpObj1 != (System.Object)System.DBNull.Value)
                    {
                        rNew["iktatas_idopontja"] = b_tmpObj1;
                    }



                    // One action date fills the completion time and both deadline columns.
                    b_tmpObj1 = C.convertDateTimeForSqlRetObject(rAlSz["Intézkedés dátuma"].ToString());
                    if (b_tmpObj1 != (System.Object)System.DBNull.Value)
                    {
                        rNew["elintezes_idopontja"] = b_tmpObj1;
                        rNew["hatarido"] = b_tmpObj1;
                        rNew["ugyintezesi_hatarido"] = b_tmpObj1;
                    }
                    rNew["lezarva"] = true;
                    b_tmpStr1 = rFoSz["Érkezési mód"].ToString();
                    if (b_tmpStr1 != "")
                    {
                        rNew["beerkezes_modja_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Beérkezés módja", b_tmpStr1);
                    }

                    b_tmpStr1 = rAlSz["Az irat jellege"].ToString();
                    if (b_tmpStr1 != "")
                    {
                        rNew["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);
                    }


                    // Always set, with the four texts joined by spaces, so an entry with all
                    // fields blank still gets a string of spaces.
                    rNew["megjegyzes"] = rAlSz["Az irat jellege"].ToString() + " " + rAlSz["Mellékletek"].ToString() + " " + rAlSz["Intézkedés jellege"].ToString() + " " + rAlSz["Megjegyzés"].ToString();


                    b_actKuldoNev = rAlSz["Beküldő megnevezése"].ToString();
                    if (b_actKuldoNev != "")
                    {
                        rNew["kuldo_adatai_nev"] = b_actKuldoNev;
                        // The sender gets its own address-book entry, made from the name alone.
                        rNew["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actKuldoNev, "", "", "", "", "", "", "", "", "", "", "", "");
                    }

                    b_tmpStr1 = rAlSz["Idegen szám"].ToString();
                    if (b_tmpStr1 != "")
                    {
                        rNew["kuldo_iktatoszama"] = b_tmpStr1;
                    }


                    // Dots are removed after trimming, so "12.345" is stored as "12345"; a value
                    // that is empty after this is not written.
                    b_tmpStr1 = rFoSz["Előirat száma"].ToString().Trim().Replace(".", "");
                    if (b_tmpStr1 != "")
                    {
                        rNew["eloirat_iktatoszam"] = b_tmpStr1;
                    }
                    /* az irattári jelet parsolni kell megfelelő módon
                     * 2009 ig 3 szám 2010től 4 szám
                     * */
                    b_irattari_id = System.Guid.Empty;
                    // An empty or non-numeric year field gives the year of the file pair.
                    short evszam;
                    if (!System.Int16.TryParse(rFoSz["Évszám"].ToString(), out evszam)) evszam = (short)b_actEv;
                    // A filing code is parsed only if it has at least four characters, or exactly
                    // three when the year is 2009 or earlier. For example, "123" in 2008 uses
                    // "123"; "1234" in 2012 uses "1234" plus the year; "123" in 2012 is skipped. A
                    // code of four or more characters in 2009 or earlier uses its first three.
                    if (!(rFoSz.IsNull("Irattári jel")) && (rFoSz["Irattári jel"].ToString().Length >= 4 ||
                        (rFoSz["Irattári jel"].ToString().Length == 3 && evszam <= 2009)))
                    {
                        if (evszam > 2009)
                            b_getAgazatiIrattiGuidFromIrattariJel(rFoSz["Irattári jel"].ToString().Substring(0, 4), evszam.ToString());
                        else b_getAgazatiIrattiGuidFromIrattariJel(rFoSz["Irattári jel"].ToString().Substring(0, 3));
                        // After the lookup, the shared fields are read back, and only non-empty
                        // Guids are written into the row.
                        if (b_irattari_id != System.Guid.Empty)
                        {
                            rNew["irattari_tetel_id"] = b_irattari_id;
                        }
                        if (b_agazati_id != System.Guid.Empty)
                        {
                            rNew["agazati_besorolas_id"] = b_agazati_id;
                        }
                    }

                    /*Ha nem sikerült import az irattári jel megmarad metaMódon*/
                    if (!(rFoSz.IsNull("Irattári jel")))
                    {
                        // b_irattari_id is cleared before each row's parse, so this test only
                        // reflects the current entry's filing code.
                        if (b_irattari_id == System.Guid.Empty)
                        {
                            // The unresolved filing code is kept as raw text so it is not lost.
                            rNew["vonalkod"] = rFoSz["Irattári jel"].ToString();
                        }
                    }


                    // A data sheet is added only when K1 is non-empty; all seven K fields are
                    // passed, linked to the new document's id.
                    if ((b_tmpStr1 = rAlSz["K1"].ToString()) != "")
                    {
                        b_Add_AAdatlap(b_actIrat_id, b_actIrattai_jel,
                        rAlSz["K1"].ToString(),
                        rAlSz["K2"].ToString(),
                        rAlSz["K3"].ToString(),
                        rAlSz["K4"].ToString(),
                        rAlSz["K5"].ToString(),
                        rAlSz["K6"].ToString(),
                        rAlSz["K7"].ToString()
                        );

                    }


                    TabEiktat_iratok.Rows.Add(rNew);

                    // b_sz above 4999 means the 5000th row since the last save was just added.
                    // Referenced tables are saved before iratok, whose rows point at their ids.
                    if (b_sz > 4999)
                    {
                        baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") hibás alszámok:" + b_ERRRowsNum);
                        baseSaveOrUpdateEiktatTable("users");
                        baseSaveOrUpdateEiktatTable("osztalyok");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("iratok");
                        baseSaveOrUpdateEiktatTable("a_adatlapok_win");

                        b_sz = 0;
                        b_otezresSzorzo = b_otezresSzorzo + 1;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                    }

                }
            }

            // Saves the rows left after the last full batch of 5000; this runs even when no
            // configuration rows existed.
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("iratok");
            baseSaveOrUpdateEiktatTable("a_adatlapok_win");

        }

        /// <summary>
        /// Creates the configuration table schema, binds it to the grid through an id-sorted view
        /// and makes the grid read-only; it has no rows until fillConfigTable runs.
        /// </summary>
        private void initConfigTable()
        {
            TabConfig = new DataTable();

            TabConfig.Columns.Add("id", System.Type.GetType("System.Int32"));
            TabConfig.Columns.Add("acces1", System.Type.GetType("System.String"));
            TabConfig.Columns.Add("acces2", System.Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_konyv", System.Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_ev", System.Type.GetType("System.Int32"));
            TabConfig.Columns.Add("isGyujto", System.Type.GetType("System.Boolean"));
            TabConfig.AcceptChanges();

            ViewConfig = new DataView(TabConfig);
            ViewConfig.Sort = "id";

            gridMain.DataSource = ViewConfig;

            // Sets the order, captions and widths of the listed columns; isGyujto is not among
            // them.
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
                          new ArrayList() { "id", "acces1", "acces2", "ikt_ev", "ikt_konyv" },
                          new ArrayList() { "ssz", "főszámos adat", "alszámos adat", "ikt. éve", "Ikt.könyv neve" },
                          new ArrayList() { 30, 100, 100, 200, 150 });
            C.ultraGridReadonly(gridMain);

        }

        /// <summary>
        /// Collects the distinct four-digit prefixes of the .mdb files in the root folder. It then
        /// adds a configuration row for each prefix whose "A1.mdb" and "A2.mdb" files both exist,
        /// with ids counting from 0.
        /// </summary>
        private void fillConfigTable()
        {
            TabConfig.Rows.Clear();

            // Only the top folder is searched, not subfolders.
            string[] fileEntries = Directory.GetFiles(rootDir, "*.mdb");
            List<int> actGrps = new List<int>();

            foreach (string fileA in fileEntries)
            {
                FileInfo fi = new FileInfo(fileA);

                try
                {
                    // "2008A1.mdb" gives 2008. A name shorter than four characters, or one with a
                    // non-numeric prefix, throws and is reported as a bad file name. Duplicate
                    // years are collected only once.
                    int act = System.Convert.ToInt32(fi.Name.Substring(0, 4));
                    if (!actGrps.Contains(act))
                    {
                        actGrps.Add(act);
                    }
                }
                catch (Exception)
                {
                    C.warningMsg("Hibás fájl megnevezés!\n" + fi.Name);
                }

            }

            // b_sz is reused here as the row id counter; DO_CONVERT resets it before converting.
            b_sz = 0;
            actGrps.ForEach(curEv =>
                   {
                       // For year 2008, both 2008A1.mdb and 2008A2.mdb must exist; a prefix with
                       // only one of them only produces a warning.
                       if (System.IO.File.Exists(rootDir + "\\" + curEv + "A1.mdb") &&
                                   System.IO.File.Exists(rootDir + "\\" + curEv + "A2.mdb"))
                       {
                           DataRow r = TabConfig.NewRow();

                           r["id"] = b_sz;
                           r["acces1"] = curEv + "A1.mdb";
                           r["acces2"] = curEv + "A2.mdb";
                           r["ikt_ev"] = curEv;
                           // Each year gets its own registry book name, which DO_CONVERT passes to
                           // the book lookup.
                           r["ikt_konyv"] = "Iktatókönyv " + curEv;

                           TabConfig.Rows.Add(r);

                           b_sz++;
                       }
                       else
                       {
                           C.warningMsg("szabálytalan fájl megnevezések,vagy hiányzo fájl(ok) "+ curEv + " -ben!");
                       }

                   });


            // Marks the freshly built rows as unchanged.
            TabConfig.AcceptChanges();

        }

        #region Component Designer generated code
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

        /// <summary>
        /// Designer layout: the inherited backup text box, backup browse button, status list and
        /// progress bar are shrunk and disabled. The grid and the folder group box are docked at
        /// the top, and the browse-button Click and Load handlers are wired here.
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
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
            // btnTallozBackup
            // 
            this.btnTallozBackup.Enabled = false;
            this.btnTallozBackup.Location = new System.Drawing.Point(114, 43);
            this.btnTallozBackup.Size = new System.Drawing.Size(38, 28);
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
            this.lblFejlec.Text = "WIKT 1.0 ÉS 6.0(b) PÉLDA BT. (MS ACCES) konverter";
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
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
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
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(243, 41);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Adja meg azt a könyvtárat, ahol az MDB fájlok vannak:";
            // 
            // ctrlWikt10DorterixMsAccesMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.gridMain);
            this.Name = "ctrlWikt10DorterixMsAccesMigrator";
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
        #endregion

    }
}
