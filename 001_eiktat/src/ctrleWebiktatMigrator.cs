/*
 * Imports document records from an MSSQL registry database into the target e-filing data, as a
 * WinForms control whose Start button runs the whole conversion. DO_CONVERT connects with the
 * connection string typed into txtBackupFile and loads flattened import rows into TabImpIRATOK. It
 * then rewrites the city's filing-plan items and hands the rows to doALL. doALL walks the rows in
 * query order, skips repeated keys, validates each row through chkAndSetAlapKriteriumok and builds
 * rows in the inherited TabEiktat_iratok, saving the master tables and the documents every 5000
 * documents. Per-row state travels in inherited b_* fields that helpers set and the loop reads
 * right after, so the call order inside the loop matters.
 */
namespace e_iktat
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Inherits the status list, progress bar, Start button, help viewer and the b_* working fields
    /// from ctrlBaseMigrator. This class adds the import query, the row loop and the filing-plan
    /// matching.
    /// </summary>
    public class ctrleWebiktatMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Code table searched by kodertek. Row 0 holds a type, row 1 an id and row 2 the value,
        /// one entry per column, with room for 1000 entries.
        /// </summary>
        private string[,] kodtomb = new string[3, 0x3e8];
        /// <summary>
        /// Number of filled columns in kodtomb. kodertek scans only the columns below it, so at 0
        /// every lookup returns the empty string.
        /// </summary>
        private int kodtombmax;
        /// <summary>
        /// rowNum is the count of loaded import rows, repeated join rows included. ERRRowsNum
        /// counts the rows that chkAndSetAlapKriteriumok rejected.
        /// </summary>
        private int rowNum, ERRRowsNum;
        /// <summary>
        /// Import rows loaded by doLoadImportTables. Their sort order is what lets doALL collapse
        /// repeated rows by comparing each row with the previous one.
        /// </summary>
        private DataTable TabImpIRATOK;
        private IContainer components;
        /// <summary>
        /// Optional year bounds for the import query; blank or non-numeric text adds no filter.
        /// </summary>
        private TextBox textEvtol, textEvig;
        private Label label2;

        public ctrleWebiktatMigrator()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer components only when called from Dispose rather than a finalizer,
        /// then lets the base control release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It turns the inherited backup-file box into an editable
        /// connection-string field and hides its browse button. It also adds the two year boxes
        /// with their label and hooks the Load handler that fills in the default connection string.
        /// </summary>
        private void InitializeComponent()
        {
            this.textEvtol = new TextBox();
            this.textEvig = new TextBox();
            this.label2 = new Label();
            ((ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new Point(589, 101);
            this.btnTallozBackup.Size = new Size(10, 23);
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.ReadOnly = false;
            this.txtBackupFile.Size = new Size(609, 24);
            // 
            // btnStart
            // 
            this.btnStart.Enabled = true;
            this.btnStart.Size = new Size(609, 30);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Adatok átvétele az eWINIKTAT  (MSSQL) programból";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Size = new Size(610, 23);
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            // 
            // textEvtol
            // 
            this.textEvtol.Location = new Point(642, 136);
            this.textEvtol.Name = "textEvtol";
            this.textEvtol.Size = new Size(56, 22);
            this.textEvtol.TabIndex = 27;
            // 
            // textEvig
            // 
            this.textEvig.Location = new Point(730, 136);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new Size(56, 22);
            this.textEvig.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(639, 108);
            this.label2.Name = "label2";
            this.label2.Size = new Size(190, 16);
            this.label2.TabIndex = 25;
            this.label2.Text = "Melyik évig vissza (üres=mind)";
            // 
            // ctrleWebiktatMigrator
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.textEvtol);
            this.Controls.Add(this.textEvig);
            this.Controls.Add(this.label2);
            this.Name = "ctrleWebiktatMigrator";
            this.Load += new EventHandler(this.ctrlWiktValreNixMigrator_Load);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.textEvig, 0);
            this.Controls.SetChildIndex(this.textEvtol, 0);
            ((ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs the whole import in a fixed order. The import database is connected and its rows
        /// are loaded first; when either fails, the message mode is stopped and nothing in the
        /// target is deleted or rewritten. The target filing-plan items are cleaned up and
        /// reloaded before any document row is built, so the lookups in setIrattariAgazati see the
        /// rewritten data. The import database is detached only after the post-processing steps
        /// have run.
        /// </summary>
        private void DO_CONVERT()
        {
            Program.MSG_Start();
            // A new target connection object replaces any earlier one before the import side is
            // touched.
            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();
            if (!connectImportDB())
            {
                Program.MSG_Stop();
                return;
            }
            if (!doLoadImportTables())
            {
                Program.MSG_Stop();
                return;
            }
            // Reached only after both the connection and the load succeeded, so a failure in
            // either never gets this far.
            baseDeleteQuestion();


            // iratbetoltesis is false only while baseINIT_and_load_eiktat runs, and true for every
            // step after it.
            iratbetoltesis = false;
            baseINIT_and_load_eiktat();
            iratbetoltesis = true;
            // This city's pre-2010 filing-plan items are dropped unless their sorszam is 0. Items
            // that uj_irattari_beszurasa inserts always have sorszam 0, so those survive a re-run.
            string cmdweb = "Delete irattari_tetelek Where evszam<2010 and sorszam<>0 and city_id=@p0";
            ParamSQL.Exec(cmdweb, b_city_id);
            // Rebuilds the marks of this city's 2010+ items from their first four characters, then a
            // retention suffix, then an archive-handover suffix. Example: "A123/x/y" with
            // selejtezhetosegi_kod 3 and a null leveltarba_adhatasi_beallitas becomes
            // "A123/10/HN". A code that no WHEN branch matches makes its CASE yield NULL, and the
            // item then keeps its mark.
            cmdweb = "update irattari_tetelek set irattari_jel= isnull(substring(irattari_jel,1,4)+ CASE WHEN selejtezhetosegi_kod=0 THEN '/NS' WHEN selejtezhetosegi_kod=10 THEN '/1' WHEN selejtezhetosegi_kod=1 THEN '/2' WHEN selejtezhetosegi_kod=11 THEN '/3' WHEN selejtezhetosegi_kod=2 THEN '/5' WHEN selejtezhetosegi_kod=12 THEN '/6' WHEN selejtezhetosegi_kod=8 THEN '/8' WHEN selejtezhetosegi_kod=3 THEN '/10' WHEN selejtezhetosegi_kod=4 THEN '/15' WHEN selejtezhetosegi_kod=20 THEN '/20' WHEN selejtezhetosegi_kod=25 THEN '/25' WHEN selejtezhetosegi_kod=5 THEN '/30' WHEN selejtezhetosegi_kod=50 THEN '/50' WHEN selejtezhetosegi_kod=6 THEN '/75' END + CASE WHEN leveltarba_adhatasi_beallitas is null THEN '/HN' WHEN leveltarba_adhatasi_beallitas=0 THEN '/HN' WHEN leveltarba_adhatasi_beallitas=1 THEN '/1' WHEN leveltarba_adhatasi_beallitas=2 THEN '/2' WHEN leveltarba_adhatasi_beallitas=3 THEN '/15' WHEN leveltarba_adhatasi_beallitas=5 THEN '/5' WHEN leveltarba_adhatasi_beallitas=30 THEN '/30' END, irattari_jel) where evszam>=2010 and city_id=@p0";
            ParamSQL.Exec(cmdweb, b_city_id);

            // The two statements above ran directly on the database, so the city's items are
            // reloaded into the in-memory table before any document is matched to them. The city
            // id is quoted into the query text.
            DBeiktat.mySetRefillTable("Select * from irattari_tetelek Where (city_id='" + b_city_id + "')", "irattari_tetelek");
            // The post-processing below runs whether or not this reports success.
            if (!doALL())
            {
                baseWriteStatusz("KONVERTÁLÁS SIKERTELEN!");
            }
            // Runs after doALL's final flush has written the last batch of documents.
            b_DeleteEmptyIktatokonyvek();
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            // Detaches the import database by the name held in b_DBimportDBName. By this point the
            // import rows are already in memory.
            C.detachAndDeleteAnyMSSQLDataBase(b_DBimportDBName, false);
            baseWriteStatusz("KONVERTÁLÁS SIKERES!");
            C.msg("KONVERTÁLÁS SIKERES!");
            Program.MSG_Stop();
        }

        /// <summary>
        /// Test path: reloads the target data and reruns only the predecessor fill-in step, with no
        /// import connection, no filing-plan rewrite and no document import.
        /// </summary>
        private void DO_CONVERT2teszt()
        {
            Program.MSG_Start();
            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();
            baseINIT_and_load_eiktat();
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            baseWriteStatusz("KONVERTÁLÁS SIKERES!");
        }

        /// <summary>
        /// Opens the import side with the connection string in txtBackupFile. Any exception becomes
        /// two status lines and a false result, and DO_CONVERT then stops before the target is
        /// changed.
        /// </summary>
        private bool connectImportDB()
        {
            try
            {
                DBimport = new DynmyDB(txtBackupFile.Text, false);
                DBimport.mySetCreate();
                baseWriteStatusz("Kapcsolódás rendben!");
                return true;
            }
            catch (Exception exception1)
            {
                baseWriteStatusz("Import adatbázis megnyitási hiba:" + exception1.Message);
                baseWriteStatusz("Írja át a connection stringet!");
                return false;
            }
        }

        /// <summary>
        /// Fills in a default connection string for a local SQL Express instance and points the
        /// help viewer at its section labels. It also sets the global actAlszamkepzes setting to 1
        /// each time the control loads.
        /// </summary>
        private void ctrlWiktValreNixMigrator_Load(object sender, EventArgs e)
        {
            this.txtBackupFile.Text = "Data Source=.\\SQLEXPRESS;Initial Catalog=winikt-demo;Integrated Security=True;Connect Timeout=20;";
            this.ctrlHelpViewer1.ACT_StartLabel = "#31";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-31";
            this.ctrlHelpViewer1.SET_HELP();
            Program.g_Settings.actAlszamkepzes = 1;

        }

        /// <summary>
        /// Runs the whole conversion synchronously inside the click handler, so the form waits
        /// until DO_CONVERT returns.
        /// </summary>
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        /// <summary>
        /// Scans the first kodtombmax entries in order for a matching type and id. It returns the
        /// value of the first match, or the empty string when nothing matches.
        /// </summary>
        private string kodertek(string tipus, string id)
        {
            string retVal = "";
            for (int nn = 0; nn < this.kodtombmax; nn++)
            {
                if ((this.kodtomb[0, nn] == tipus) && (this.kodtomb[1, nn] == id))
                {
                    retVal = this.kodtomb[2, nn];
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Builds one SELECT that joins the import tables into columns aliased with the target
        /// names doALL reads, then loads the result as table iratok.
        /// </summary>
        private bool doLoadImportTables()
        {
            baseWriteStatusz("Import adatbázis adaitnak betöltése LEGYEN TÜRELEMMEL!!!...");
            string cmd = "";
            string where="";
            int evtol, evig;
            // Both bounds compare uf_ev. The parsed int is appended as text, so only digits reach
            // the query. Example: 2005 and 2008 give " AND ffoszam.uf_ev>= 2005 AND
            // ffoszam.uf_ev<= 2008". Whitespace-only text fails TryParse and adds nothing.
            if (textEvtol.Text != "" && int.TryParse(textEvtol.Text.Trim(), out evtol))
            {
                where = where +" AND ffoszam.uf_ev>= " + evtol; 
            }
            if (textEvig.Text != "" && int.TryParse(textEvig.Text.Trim(), out evig))
            {
                where = where + " AND ffoszam.uf_ev<= " + evig;
            }
            // irat_iranya is 2 when ua_imirkod is '72' and 1 otherwise. One staff name fills the
            // registering, holding and handling user columns. irattarijel joins ugykorszam and
            // three code values with '/', the mark setIrattariAgazati matches for pre-2010 items.
            // The outer joins to keywords and to linked cases can yield several rows per document.
            cmd += @"select ffoszam.uf_ev as ikt_ev, ffoszam.uf_ik_id as uf_ik_id, ffoszam.uf_foszam as foszam, falszam.ua_alsz as alszam, [tiktkonyv].ik_megnev as iktatokonyv_nev, [tiktkonyv].ik_iktazon as iktatokonyv_elotag, CASE falszam.ua_imirkod
                                                                WHEN '72' THEN 2 ELSE 1 END as irat_iranya, 
                                                                isNull(tpartner.[tp_pnevelo],'')+isNull(tpartner.[tp_pnev],'') as ugyfel_nev, tpartner.tp_ppir as ugyfel_irsz, tpartner.tp_phely as ugyfel_telepules_nev,
                                                                tpartner.tp_putca as ugyfel_utca_hsz, ffoszam.[uf_targy] as ugyirat_targya, isNull(ftargyszo.[ts_targyszo],'')+convert(varchar,isNull(falszam.ua_megjegyz,'')) as irat_targya, [tszemely].se_nev as erkezteto_iktato_nev, [tszemely].se_nev as birtoklo_user_nev
                                                                , [tszemely].se_nev as ugyintezo_user_nev, [tszegys].[sz_megnev] as osztaly_nev, 4 AS win_irat_helye_id, isNull(falszam.[ua_bedat],falszam.[ua_kidat]) AS beerkezes_idopontja, falszam.[ua_iktdat] AS iktatas_idopontja, felintez.[ue_elintdat] AS elintezes_idopontja
                                                                , 1 AS lezarva, isNull(tpartner.[tp_pnevelo],'')+isNull(tpartner.[tp_pnev],'')  AS kuldo_adatai_nev, falszam.ua_kugyazon as kuldo_iktatoszama
                                                                , falszam.[ua_ahtipkod] as irat_tipusa_nev, [tiratterv].[it_ukszam] as ugykorszam, [tiratterv].[it_ukmegnev] as irattarinev, tiratterv.[it_ukszam] + '/' + kodtetel_agazat.[ke_kodertek] + '/' + kodtetel_1.ke_kodertek + '/' + kodtetel_2.ke_kodertek as irattarijel, kodtetel_agazat.[ke_kodertek] as agazatijel
                                                                , kodtetel_1.[ke_kodertek] as irselejt, kodtetel_2.[ke_kodertek] as irlevel
                                                                , eloiratok.[uf_foszam] AS eloirat_foszam, eloiratok.[uf_ev] AS eloirat_ev, eloiratok_iktatokonyv.[ik_megnev] AS eloirat_iktatokonyv_nev
                                                                , eloiratok_iktatokonyv.[ik_iktazon] AS eloirat_iktatokonyv_elotag

                                                                from  ffoszam 
                                                                left outer join falszam falszam on ffoszam.uf_id= falszam.ua_uf_id 
                                                                left outer join tpartner on falszam.ua_tp_id= tpartner.tp_id 
                                                                left outer join ftargyszo on falszam.ua_id= ftargyszo.ts_ua_id 
                                                                left outer join [tiktkonyv] on ffoszam.[uf_ik_id]= [tiktkonyv].[ik_id] 
                                                                left outer join [tiratterv] on [tiratterv].[it_id]= [ffoszam].[uf_it_id] 
                                                                left outer join [kodtetel] kodtetel_agazat on ffoszam.[uf_agazatkod]= kodtetel_agazat.[ke_id] 
                                                                left outer join [kodtetel] kodtetel_1 on tiratterv.it_selkod= kodtetel_1.[ke_id] 
                                                                left outer join [kodtetel] kodtetel_2 on tiratterv.it_leveltkod= kodtetel_2.[ke_id] 
                                                                left outer join [tszemely] on ffoszam.[uf_szigse_id]= [tszemely].[se_id] 
                                                                left outer join [tszegys] on [tszegys].[sz_id]= [tszemely].[se_sz_id] 
                                                                left outer join [felintez] on [felintez].[ue_ua_alsze]= falszam.[ua_id] 
                                                                left outer join [fcsatol] on [fcsatol].[uc_mihez_uf_id]= [ffoszam].[uf_id] 
                                                                left outer join [ffoszam] eloiratok on [fcsatol].[uc_mit_uf_id]= [eloiratok].[uf_id] 
                                                                left outer join [tiktkonyv] eloiratok_iktatokonyv on eloiratok.[uf_ik_id]= [eloiratok_iktatokonyv].[ik_id] ";
            // Rows without a case number or a document number are dropped, and the year filter is
            // appended after these checks.
            cmd = cmd + " where ffoszam.uf_foszam is not null AND falszam.ua_alsz  is not null " + where;
            // Repeated rows of one document end up adjacent, which doALL relies on. Within a case
            // the highest document number comes first, so a closure date found there is carried
            // down to the lower-numbered documents.
            cmd = cmd + " order by ffoszam.uf_ev,ffoszam.uf_ik_id,ffoszam.uf_foszam,falszam.ua_alsz desc ";
            try
            {
                // A missing table after the load returns false. An exception shows a warning and
                // also returns false.
                DBimport.mySetAddTable(cmd, "iratok");
                this.TabImpIRATOK = DBimport.mySet.Tables["iratok"];
                return this.TabImpIRATOK != null;
            }
            catch (Exception exception1)
            {
                baseWriteStatusz("Hiba az import táblák betöltésekor!");
                baseWriteStatusz("A konvertálást nem lehet végrehajtani!");
                C.warningMsg("Hiba:" + exception1.Message);
                return false;
            }
        }

        /// <summary>
        /// A row whose year, book id, case and document number all equal the previous row's,
        /// compared as strings, is skipped. Only the first row of each run of repeated join rows is
        /// used. The keys are updated before validation, so repeats of a rejected row are skipped
        /// without being counted again.
        /// </summary>
        private bool doALL()
        {
            // Starting keys of "0" can only hide a first row whose case number is 0, and
            // validation would reject that row anyway.
            string akt_ik_ev = "0", uf_ik_id = "0", uf_foszam = "0", ua_alsz = "0";
            // Closure date carried between the documents of the current case. It starts as the
            // empty string and is cleared when foszam changes. Only foszam is compared, so
            // adjacent cases with the same number in different books or years share it.
            object ugyirat_megklodici = "";
            this.rowNum = this.TabImpIRATOK.Rows.Count;
            baseWriteStatusz("Iratok komplex importálása...(többszörös érték:" + this.rowNum + ")");
            this.ERRRowsNum = 0;//mert a ERRRowsNum-at a chkAndSetAlapKriteriumok növeli!
            // fileBreak counts finished batches. tmpEv remembers the year last announced, so the
            // year heading is written once per change.
            int fileBreak = 0, tmpEv = 0;
            // b_sz counts the documents added since the last flush.
            b_sz = 0;
            b_actEv = 0;
                       
            foreach (DataRow dr in this.TabImpIRATOK.Rows)
            {
                if ((akt_ik_ev != dr["ikt_ev"].ToString()) || (uf_ik_id != dr["uf_ik_id"].ToString()) || (uf_foszam != dr["foszam"].ToString()) || (ua_alsz != dr["alszam"].ToString()))
                {
                    if (uf_foszam != dr["foszam"].ToString())
                    {
                        ugyirat_megklodici = "";
                    }
                    akt_ik_ev = dr["ikt_ev"].ToString();
                    uf_ik_id = dr["uf_ik_id"].ToString();
                    uf_foszam = dr["foszam"].ToString();
                    ua_alsz = dr["alszam"].ToString();

                    // Also fills b_actEv, b_actFoszam and b_actAlszam, which every step below
                    // reads, so it must run first.
                    if (chkAndSetAlapKriteriumok(dr) == false)
                    {
                        baseWriteStatusz("Hibás irat sor eddigi hibás irat sorok száma:" + this.ERRRowsNum);
                        continue;
                    }
                    b_sz++;


                    if (tmpEv != b_actEv)
                    {
                        tmpEv = b_actEv;
                        baseWriteStatusz(b_actEv + " évi iratok importálása...******");
                    }
                    // The book is chosen by its name, its prefix and the document's year.
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndOsztott(dr["iktatokonyv_nev"].ToString(), dr["iktatokonyv_elotag"].ToString(), b_actEv);
                    b_actIrat_id = Guid.NewGuid();
                    DataRow r = TabEiktat_iratok.NewRow();
                    r["id"] = b_actIrat_id;
                    r["city_id"] = b_city_id;
                    r["iktatokonyv_id"] = b_actIktatokonyv_id;
                    r["foszam"] = b_actFoszam;
                    r["alszam"] = b_actAlszam;
                    // The registry number is generated from the chosen book, the case number and
                    // the document number.
                    r["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, DBeiktat);

                    r["irat_iranya"] = dr["irat_iranya"];

                    b_actUgyfelNev = dr["ugyfel_nev"].ToString().Trim();
                    if (b_actUgyfelNev != "")
                    {
                        // A partner address entry is resolved only for a non-empty name. The
                        // document also keeps its own copies of the name, postcode and street.
                        r["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, dr["ugyfel_telepules_nev"].ToString(), dr["ugyfel_irsz"].ToString(), dr["ugyfel_utca_hsz"].ToString(), "", "", "", "", "", "", "", "", "");
                        r["ugyfel_nev"] = dr["ugyfel_nev"];
                        // A postcode the target column rejects is dropped silently, leaving the
                        // column unset.
                        try
                        {
                            r["ugyfel_irsz"] = dr["ugyfel_irsz"];
                        }
                        catch (Exception) { }
                        r["ugyfel_utca_hsz"] = dr["ugyfel_utca_hsz"];
  

                    }

                    b_actUgyirat_targya = dr["ugyirat_targya"].ToString().Trim();
                    if (b_actUgyirat_targya != "")
                    {
                        r["ugyirat_targya"] = b_actUgyirat_targya;
                    }
                    // The same variable is reused for the document subject. Each subject is
                    // written only when it is non-blank after trimming.
                    b_actUgyirat_targya = dr["irat_targya"].ToString().Trim();
                    if (b_actUgyirat_targya != "")
                    {
                        r["irat_targya"] = b_actUgyirat_targya;
                    }

                    // The registering user fills both erkezteto_user_id and iktato. The query
                    // supplies one staff name for all three roles, so the three calls below
                    // resolve that same name.
                    b_actUserNev = dr["erkezteto_iktato_nev"].ToString().Trim();
                    if (b_actUserNev != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");

                        r["erkezteto_user_id"] = b_actUserId;
                        r["iktato"] = b_actUserId;

                    }

                    b_actUserNev = dr["birtoklo_user_nev"].ToString().Trim();
                    if (b_actUserNev != "")
                    {
                        r["birtoklo_user_id"] = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    }

                    b_actUserNev = dr["ugyintezo_user_nev"].ToString().Trim();
                    if (b_actUserNev != "")
                    {
                        r["ugyintezo_user_id"] = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    }

                    b_actOsztalyNev = dr["osztaly_nev"].ToString().Trim();
                    if (b_actOsztalyNev != "")
                    {
                        r["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                    }

                    r["win_irat_helye_id"] = dr["win_irat_helye_id"];

                    // Each date goes through convertDateTimeForSqlRetObject, and a DBNull result
                    // leaves the column unset.
                    b_tmpObj1 = C.convertDateTimeForSqlRetObject(dr["beerkezes_idopontja"]);
                    if (b_tmpObj1 != DBNull.Value)
                        r["beerkezes_idopontja"] = b_tmpObj1;
                    b_tmpObj1 = C.convertDateTimeForSqlRetObject(dr["iktatas_idopontja"]);
                    if (b_tmpObj1 != DBNull.Value)
                        r["iktatas_idopontja"] = b_tmpObj1;
                    // A document with its own closure date stores it and makes it the case's
                    // carried date; one without takes the carried date if there is one. Example:
                    // documents 3, 2, 1 of a case arrive in that order. If only 3 has a date, 2
                    // and 1 receive it; if only 1 has one, 3 and 2 stay empty.
                    b_tmpObj1 = C.convertDateTimeForSqlRetObject(dr["elintezes_idopontja"]);
                    if (b_tmpObj1 != DBNull.Value)
                    {
                        ugyirat_megklodici = b_tmpObj1;
                        r["elintezes_idopontja"] = b_tmpObj1;

                    } else if (ugyirat_megklodici != DBNull.Value && ugyirat_megklodici.ToString() != "")
                    {
                        r["elintezes_idopontja"] = ugyirat_megklodici;
                    } 

                    r["lezarva"] = dr["lezarva"];
                    // The sender is resolved by name only, with every address field blank.
                    // kuldo_iktatoszama is copied even when the name is empty.
                    b_actKuldoNev = dr["kuldo_adatai_nev"].ToString().Trim();
                    if (b_actKuldoNev != "")
                    {
                        r["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actKuldoNev, "", "", "", "", "", "", "", "", "", "", "", "");
                        r["kuldo_adatai_nev"] = b_actKuldoNev;
                    }
                    r["kuldo_iktatoszama"] = dr["kuldo_iktatoszama"];
                    // Writes the filing item and sector columns of r from the shared b_irattari_id
                    // and b_agazati_id fields.
                    setIrattariAgazati(dr, r);

                    // A linked predecessor gets a registry number with document number 1 in its
                    // own book and year. A missing year or a non-numeric number throws inside the
                    // try, and the column then stays unset.
                    b_eloiratIktatoszamStr = dr["eloirat_foszam"].ToString().Trim();
                    if (b_eloiratIktatoszamStr != "")
                    {
                        try
                        {
                            Guid eloiratIktKon = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndOsztott(dr["eloirat_iktatokonyv_nev"].ToString(), dr["eloirat_iktatokonyv_elotag"].ToString(), Convert.ToInt32(dr["eloirat_ev"]));
                            r["eloirat_iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(eloiratIktKon, Convert.ToInt32(dr["eloirat_foszam"]), 1, DBeiktat);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    TabEiktat_iratok.Rows.Add(r);
                    // After 5000 pending documents, the master tables are saved before the
                    // documents so the documents' references already exist. iratok is then re-read
                    // with top 0 and rebound, so the next batch starts empty. The status's second
                    // number is 5000 times fileBreak: 0 at the first flush, 5000 at the second.
                    if (b_sz > 4999)
                    {
                        baseWriteStatusz("5000 irat mentése (" + this.rowNum + "/" + (5000 * fileBreak) + ") Hibás,nem át vett sorok száma eddig:" + this.ERRRowsNum.ToString());
                        this.baseSaveOrUpdateEiktatTable("torzsadatok");
                        this.baseSaveOrUpdateEiktatTable("cimjegyzek");
                        this.baseSaveOrUpdateEiktatTable("users");
                        this.baseSaveOrUpdateEiktatTable("osztalyok");
                        this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        this.baseSaveOrUpdateEiktatTable("a_adatlapok_win");
                        this.baseADDEiktatTable("iratok");
                        b_sz = 0;
                        fileBreak++;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                        DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                        TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
                    }
                }
            }
            // Final flush in the same order for the last, partial batch; it also runs when no row
            // was added. The empty iratok table is rebound afterwards, as after each batch.
            this.baseSaveOrUpdateEiktatTable("torzsadatok");
            this.baseSaveOrUpdateEiktatTable("cimjegyzek");
            this.baseSaveOrUpdateEiktatTable("users");
            this.baseSaveOrUpdateEiktatTable("osztalyok");
            this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
            this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            this.baseSaveOrUpdateEiktatTable("a_adatlapok_win");
            this.baseADDEiktatTable("iratok");
            DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
            TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
            return true;
        }

        /// <summary>
        /// Checks the year, the case number and the document number in that order; each must
        /// convert to an int of at least 1. The first failure adds one to ERRRowsNum and returns
        /// false, so a row is counted once. Fields already set stay overwritten: year 2008 with a
        /// null foszam sets b_actEv to 2008 and then fails.
        /// </summary>
        private bool chkAndSetAlapKriteriumok(DataRow actImpRow)
        {
            try
            {
                b_actEv = Convert.ToInt32(actImpRow["ikt_ev"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }
            if (b_actEv < 1)
            {
                ERRRowsNum++;
                return false;
            }
            try
            {
                b_actFoszam = Convert.ToInt32(actImpRow["foszam"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }
            if (b_actFoszam < 1)
            {
                ERRRowsNum++;
                return false;
            }
            try
            {
                b_actAlszam = Convert.ToInt32(actImpRow["alszam"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
            }
            if (b_actAlszam < 1)
            {
                ERRRowsNum++;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Acts only when ugykorszam is present. Pre-2010 items are matched by the full
        /// irattari_jel and inserted when missing; later years go through
        /// b_getAgazatiIrattiGuidFromUgykorszam. Only non-empty values of the shared b_irattari_id
        /// and b_agazati_id are written to the document.
        /// </summary>
        private void setIrattariAgazati(DataRow actImpRow, DataRow EiktatRow)
        {
            if (!actImpRow.IsNull("ugykorszam"))
            {
                // ikt_ev already passed validation, so this conversion succeeds.
                if (Convert.ToInt32(actImpRow["ikt_ev"].ToString()) < 2010)
                {
                    string cmdweb = "";
                    string irattar = actImpRow["irattarijel"].ToString();
                    string nev = actImpRow["irattarinev"].ToString();
                    string agazat_kod = actImpRow["agazatijel"].ToString();
                    string selejt = actImpRow["irselejt"].ToString();
                    string level = actImpRow["irlevel"].ToString();
                    string ugykor = actImpRow["ugykorszam"].ToString();
                    // The lookup runs against the database, so an item inserted for an earlier row
                    // is found again for later rows with the same mark.
                    cmdweb = "Select id from irattari_tetelek Where (city_id='" + b_city_id + "') and irattari_jel='" + irattar.Replace("'", "''") + "'";
                    DBeiktat.doSQL(cmdweb, 4);
                    if (DBeiktat.eredmeny != null)
                    {
                        b_irattari_id = (Guid)DBeiktat.eredmeny;
                        // A null agazati_jel_id comes back as Guid.Empty through the nullable
                        // cast.
                        b_agazati_id = ParamSQL.Scalar("Select agazati_jel_id from irattari_tetelek Where id=@p0", b_irattari_id) as Guid? ?? Guid.Empty;
                    }
                    else
                    {
                        uj_irattari_beszurasa(ugykor, agazat_kod, irattar, nev, selejt, level, actImpRow["ikt_ev"].ToString());
                    }
                }
                else
                {
                    // The checks below read whatever this call leaves in the shared fields.
                    b_getAgazatiIrattiGuidFromUgykorszam(actImpRow["agazatijel"].ToString(), actImpRow["ugykorszam"].ToString(), actImpRow["ikt_ev"].ToString());
                }
                if (b_irattari_id != Guid.Empty)
                {
                    EiktatRow["irattari_tetel_id"] = b_irattari_id;
                }
                if (b_agazati_id != Guid.Empty)
                {
                    EiktatRow["agazati_besorolas_id"] = b_agazati_id;
                }
            }
        }
        /// <summary>
        /// Inserts a pre-2010 filing-plan item with sorszam 0, which the DO_CONVERT cleanup keeps,
        /// and sets b_irattari_id to it (Guid.Empty when the insert failed).
        /// b_agazati_id is the sector found by its code, Guid.Empty when the code is not found; then
        /// the insert fails (agazati_jel_id must name a torzsadatok row) and the document gets
        /// neither item nor sector.
        /// </summary>
        private void uj_irattari_beszurasa(string ugykor, string agazat_kod, string irattar, string nev, string selejt, string level, string evszam)
        {
            // An empty archive-handover value becomes "0". The value "HN" leaves
            // leveltarba_adhatasi_beallitas out of the insert entirely.
            string cmdweb = "";
            if (level.Length == 0)
                level = "0";
            // The sector is searched by its code among torzsadatok rows with any non-null city_id,
            // not only this city's rows.
            cmdweb = "(select torzsadatok.id from torzsadatok "
            + " where torzsadatok.city_id is not null and torzsadatok.kod = '" + agazat_kod.Replace("'", "''") + "')";
            DBeiktat.doSQL(cmdweb, 4);
            if (DBeiktat.eredmeny != null)
            {
                b_agazati_id = (Guid)DBeiktat.eredmeny;
            }
            else b_agazati_id = Guid.Empty;
            if (level == "HN")
            {
                cmdweb = "insert irattari_tetelek(id,city_id,agazati_jel_id,sorszam,evszam,ugykorszam,selejtezhetosegi_kod,nev,irattari_jel) "
                        + " values (newid(),'" + Program.g_Settings.actCityID + "','" + b_agazati_id + "',0," + evszam + ",'" + ugykor.Replace("'", "''") + "','" + selejt.Replace("'", "''") + "','" + nev.Replace("'", "''") + "','" + irattar.Replace("'", "''") + "')";
            }
            else
            {
                cmdweb = "insert irattari_tetelek(id,city_id,agazati_jel_id,sorszam,evszam,ugykorszam,selejtezhetosegi_kod,leveltarba_adhatasi_beallitas,nev,irattari_jel) "
                        + " values (newid(),'" + Program.g_Settings.actCityID + "','" + b_agazati_id + "',0," + evszam + ",'" + ugykor.Replace("'", "''") + "','" + selejt.Replace("'", "''") + "','" + level.Replace("'", "''") + "','" + nev.Replace("'", "''") + "','" + irattar.Replace("'", "''") + "')";
            }
            // The outcome of the insert is decided by the re-select below. That re-select filters
            // by b_city_id while the insert writes Program.g_Settings.actCityID, so both must name
            // the same city for the new id to be found.
            DBeiktat.doSQLBackErr(cmdweb);
            b_irattari_id = ParamSQL.Scalar("Select id from irattari_tetelek Where city_id=@p0 and irattari_jel=@p1", b_city_id, irattar) as Guid? ?? Guid.Empty;
        }
        /// <summary>
        /// Variant of setIrattariAgazati keyed on irattarinev. It does one base lookup for every
        /// year, inserts nothing and writes only non-empty shared ids to the document.
        /// </summary>
        private void setIrattariAgazatiRendelo(DataRow actImpRow, DataRow EiktatRow)
        {
            if (!actImpRow.IsNull("irattarinev"))
            {
                b_getAgazatiIrattiGuidFromIrattarnev(actImpRow["irattarinev"].ToString(), actImpRow["ikt_ev"].ToString());
                if (b_irattari_id != Guid.Empty)
                {
                    EiktatRow["irattari_tetel_id"] = b_irattari_id;
                }
                if (b_agazati_id != Guid.Empty)
                {
                    EiktatRow["agazati_besorolas_id"] = b_agazati_id;
                }
            }
        }
    }
}
