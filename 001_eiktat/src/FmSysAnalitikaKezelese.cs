/*
 * Migrates audit records from the old analitika table into one analitika2 row per document plus a
 * handover table analitika_atadokonyv, drops the old tables, and exports analitika2 rows by year
 * to XML. Progress lives in cities.analitika_migracio, mirrored in
 * Program.g_Settings.analitika_migracio_allapota: state 1 runs the preparation step, 2 means
 * prepared, 3 means finished. Checking the checkbox runs step 1 on the UI thread, then starts the
 * BackgroundWorker for step 2 while timerMain polls the database for progress and timer2 animates
 * a bar. When the worker completes, step 3 runs and the application restarts. The static
 * isCanceledMigracio flag is how the UI thread stops the worker's loop.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

namespace e_iktat
{
    public partial class FmSysAnalitikaKezelese : Form
    {
        /// <summary>
        /// Connection used on the UI thread by setup, both timers and steps 1 and 3; the worker
        /// opens its own. Its mySet is shared by the year list and the XML export.
        /// </summary>
        private DynmyDB myDB;

        /// <summary>
        /// Written before every entry appended to analitika2.adatok, so entries are split by this
        /// character and their fields by tabs.
        /// </summary>
        char strSeparate = (char) 127;
        int analitika_osszes = 0;
        int analitka_kesz = 0;
        /// <summary>
        /// Written by the UI thread (checkbox, closing) and read by the worker after every row. It
        /// is reset to false only when the checkbox is checked.
        /// </summary>
        public static bool isCanceledMigracio = false;
        string dirArhiv = Application.StartupPath + "\\Backup";

        public FmSysAnalitikaKezelese()
        {
            this.InitializeComponent();
            // Stays open through the database work in Load, which closes it at its end.
            Program.DlgVarjonStart("Kérem várjon adatgyűjtés folyamatban!");
        }

        private void FmSysAnalitikaKezelese_Load(object sender, EventArgs e)
        {           
            this.setCommon();
            this.setMigracio();
            Program.DlgVarjonStop();
        }

        private void FmSysAnalitikaKezelese_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Makes the worker return after its current row, and makes RunWorkerCompleted skip
            // step 3.
            isCanceledMigracio = true; 
        }

        private void setCommon()
        {
            myDB = new DynmyDB(Program.g_ConnectionString,false);
            myDB.mySetCreate();

            // Reads the setting before setMigracio refreshes it from the database, so it uses the
            // value already held in g_Settings.
            if (Program.g_Settings.analitika_migracio_allapota != 3)
            {
                this.TabPageControlArhivalas.Enabled = false;
            }
        }
        //akkor hivodik meg ha a tab-okon valt valaki
        private void ultraTabControlMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {            
            //archivalas tab-ja
            if (e.Tab == this.TabPageControlArhivalas.Tab)
            {
                // The year list is requeried on every switch to this tab.
                this.setArhivalas();
            }            
        }

        private void setArhivalas()
        {
             string sql;
            // The iratok.ido filter drops unmatched rows, so only years of existing documents that
            // have analitika2 rows are listed.
            sql = @" select distinct (Year(iratok.ido)) as ev from  analitika2 left outer join iratok on iratok.id= analitika2.irat_id where iratok.ido is not null";
            myDB.mySetRefillTable(sql,"evek");
            // A copy, so the combo is unaffected when the export clears mySet's tables.
            this.comboArhivalandoEv.DataSource = myDB.mySet.Tables["evek"].Copy();            
            this.comboArhivalandoEv.DisplayMember = "ev";
            this.comboArhivalandoEv.ValueMember = "ev";
            this.comboArhivalandoEv.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;

            // After the ascending sort, index 0 is the earliest year.
            if (this.comboArhivalandoEv.Items.Count != 0)
            {
                this.comboArhivalandoEv.SelectedIndex = 0;
            }
        }
      
        private void btnArhivalas_Click(object sender, EventArgs e)
        {
            if (this.comboArhivalandoEv.Value == null)
            {
                C.msg("Válaszon arhíválandó évet!");
                return;
            }

            int ev;
            // The value is parsed to an int, so only digits reach the SQL text below.
            if (!int.TryParse(this.comboArhivalandoEv.Value.ToString(), out ev))
            {
                C.msg("Válaszon arhíválandó évet!");
                return;
            }

            this.saveFileDialogArhivalas.Filter = "XML file (*.xml)|*.xml";
            // Suggests <startup folder>\Backup\eiktat_analitika_<year>.xml.
            this.saveFileDialogArhivalas.FileName = this.dirArhiv + "\\eiktat_analitika_" + this.comboArhivalandoEv.Value.ToString() + ".xml";
            this.saveFileDialogArhivalas.RestoreDirectory = true;

            if (this.saveFileDialogArhivalas.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Program.DlgVarjonStart("Mentés folyamatban....");

            string file = this.saveFileDialogArhivalas.FileName;
            // Clearing all tables makes WriteXml output only the archive table.
            myDB.mySet.Tables.Clear();
            string sql = @" select * from  analitika2 left outer join iratok on iratok.id= analitika2.irat_id "
                        +"where iratok.ido is not null and Year(iratok.ido)="+ev.ToString();
            myDB.mySetRefillTable(sql, "anlitika-arhiv");
            // The DataSet name becomes the root element of the XML file.
            myDB.mySet.DataSetName = "anlitika-arhiv";
            myDB.mySet.WriteXml(file);

            Program.DlgVarjonStop();
        }

        private void setMigracio()
        {
            // Both new tables are created if absent and then verified; a retry repeats creation
            // and this whole method recursively.
            this.recreateNewTables();
            if (!this.chkNewTables())
            {
                if (C.yesnoMsgDefNo("Nem sikerült az adatbázist előkészíteni a migrációra! Újra próbálja?"))
                {
                    this.recreateNewTables();
                    this.setMigracio();
                }
                this.chkStartStop.Enabled = false;
                return;
            }

            // doSQL with 2 is used here for scalar queries whose result is read from eredmenyInt.
            myDB.doSQL("select top 1 analitika_migracio from cities",2);

            Program.g_Settings.analitika_migracio_allapota = myDB.eredmenyInt;


            if (Program.g_Settings.analitika_migracio_allapota == 3)
            {
                this.setForKesz();
                this.chkStartStop.Enabled=false;
                this.chkStartStop.Text = "Már elvégezte a migrációs feladatot!";
                return;
            }

            // isNull turns a null tipus_id into 0, so only rows marked -1 count as migrated; the
            // total sets the bar's maximum.
            myDB.doSQL("select count(id) from analitika", 2);
            analitika_osszes = myDB.eredmenyInt;

            myDB.doSQL("select count(id) from analitika where isNull(tipus_id,0)=-1", 2);
            analitka_kesz = myDB.eredmenyInt;

            this.pbPercent.Minimum = 0;
            this.pbPercent.Maximum = analitika_osszes;
            this.pbPercent.Value = analitka_kesz;
                 
            this.txtOsszDB.Text=analitika_osszes.ToString();
            this.txtKesz.Text=analitka_kesz.ToString();
            // Called with the box unchecked, so it only sets the button text for the current state
            // and leaves the flag set.
            this.chkStartStop_CheckedChanged(null,null);
        }

        private void setForKesz()
        {
            this.pbPercent.Value = this.pbPercent.Maximum;
            this.chkStartStop.Enabled = false;
            this.chkStartStop.Text = "A migrációt már elvégezte!";
        }

        //fut a foszalba
        private void doMigracioMainThread1()
        {
            // Only state 1 runs this, so a resumed migration in state 2 skips the backup and
            // preparation.
            if (Program.g_Settings.analitika_migracio_allapota != 1)
                return;

            Program.DlgVarjonStart("Biztonsági mentés készítése...");
            // A backup is taken before any destructive statement.
            CEiktat.DBSaveByNev("an_migracio_elott");
            Program.DlgVarjonStop();

            Program.DlgVarjonStart("Migráció előkészítése\nEz alatt nem szakíthatja meg a folyamatot!");
            Program.MainForm.Enabled = false;

             
            string sql;

            // CONVERT to nvarchar without a length keeps 30 characters, enough for the compared
            // message; such rows are deleted unless changed_values contains 140.
            sql = "delete from analitika where CONVERT(nvarchar,megjegyzes)='Ügyirat módosítás - elintézve' and CONVERT(nvarchar(max),changed_values) not like '%140%' ";
            myDB.doSQL(sql, 1);

            // Each detail row with a non-empty old value becomes a handover row with a new GUID;
            // the document id and time come from the parent analitika row, and values are cut to
            // 100 characters.
            sql = "insert into analitika_atadokonyv SELECT newid() AS id, analitika.adat_id AS irat_id, CONVERT(nvarchar(100),analitika_adatok.regi_ertek) AS user_old, CONVERT(nvarchar(100),analitika_adatok.uj_ertek) AS user_new, analitika_adatok.valtozas_tipus, analitika.ido AS datum from analitika_adatok left outer join analitika on analitika.id=analitika_adatok.analitika_id where analitika_adatok.regi_ertek is not null AND CONVERT(nvarchar,analitika_adatok.regi_ertek)<>\'\'";
            myDB.doSQL(sql,1);
            
            // Persisting state 2 lets a later start skip straight to the copy loop.
            myDB.doSQL("update cities set analitika_migracio=2",1);
            Program.g_Settings.analitika_migracio_allapota = 2;

            Program.DlgVarjonStop();
            Program.MainForm.Enabled = true;
        }

        //fut a beackground thread-be
        private void doMigracioBackgroundThread2()
        {          
            // A separate connection because this runs on the worker thread while timerMain queries
            // through myDB.
            DynmyDB myDB2 = new DynmyDB(Program.g_ConnectionString, false);
            myDB2.mySetCreate();
            // Only rows not yet marked -1 and with a document id are loaded; all of analitika2 is
            // loaded for lookups.
            myDB2.mySetRefillTable("select * from analitika where isNull(tipus_id,0)<>-1 and adat_id is not null", "analitika");
            DataTable dtAnalitikaOld = myDB2.mySet.Tables["analitika"];
            myDB2.mySetRefillTable("select * from analitika2","analitika2");
            DataTable dtAnalitka = myDB2.mySet.Tables["analitika2"];                      

            Guid adat_id = Guid.Empty;
            int commitBefore = 0;

            DataRow drAnalitikaTemp=null;
            DataRow[] drAnalitkaFind=null;
            string adatok="";
            string meglegyzesnew, idonow;
            bool isNewRow=false;

            foreach (DataRow drAnalitkaOld in dtAnalitikaOld.Rows)
            {
                adat_id = (Guid) drAnalitkaOld["adat_id"];

                // Finds the document's existing analitika2 row; a new row added earlier in this
                // loop is found too, since it is added to the table in the same iteration.
                drAnalitkaFind = dtAnalitka.Select("irat_id='"+adat_id+"'");
                
                //ha nincs benn 
                if (drAnalitkaFind.Length == 0)
                {
                    drAnalitikaTemp = dtAnalitka.NewRow();
                    drAnalitikaTemp["irat_id"] = adat_id;
                    isNewRow = true;
                }
                else
                {
                    drAnalitikaTemp = drAnalitkaFind[0];
                    drAnalitikaTemp.BeginEdit();
                    isNewRow = false;
                }

                if (!drAnalitikaTemp.IsNull("adatok"))
                {
                    adatok = drAnalitikaTemp["adatok"].ToString();
                } else
                {
                    adatok = "";
                }

                //idojelzesek
                if (!drAnalitkaOld.IsNull("megjegyzes"))
                {
                    meglegyzesnew = drAnalitkaOld["megjegyzes"].ToString();
                }
                else
                {
                    meglegyzesnew = "-";
                }

                if (!drAnalitkaOld.IsNull("ido"))
                {
                    idonow = drAnalitkaOld["ido"].ToString();
                }
                else
                {
                    // A missing time is replaced by today's date in the current culture's short
                    // format.
                    DateTime dtNow = DateTime.Now;
                    dtNow = dtNow.Date;
                    idonow = dtNow.ToShortDateString();
                }

                //egy adatnak orokolnie kell 
                adatok = adatok + strSeparate + meglegyzesnew + "\t" + idonow+"\t"+drAnalitkaOld["changed_values"];
                
                drAnalitikaTemp["adatok"] = adatok;
                if (!isNewRow) drAnalitikaTemp.EndEdit();                
                if (isNewRow) dtAnalitka.Rows.Add(drAnalitikaTemp);

                drAnalitkaOld.BeginEdit();
                // Marking the old row -1 makes the next run skip it and makes timerMain count it
                // once saved.
                drAnalitkaOld["tipus_id"] = -1;
                drAnalitkaOld.EndEdit();
                                
                commitBefore++;
                if (isCanceledMigracio)
                {                    
                    // Rows changed since the last batch are not written, so their old rows keep
                    // their tipus_id and are picked up again next run.
                    myDB2.Dispose();
                    return;
                }

                // Every 1000 rows both tables are written, old rows first; timerMain sees progress
                // only after these writes.
                if (commitBefore > 999)
                {
                    myDB2.mySetUpdateRow("analitika",false);
                    myDB2.mySetAddAndUpdateRowEgyszerre("analitika2",false);

                    commitBefore = 0;
                }
            }

            // Writes the final partial batch of under 1000 rows.
            myDB2.mySetUpdateRow("analitika",false);
            myDB2.mySetAddAndUpdateRowEgyszerre("analitika2",false);
            myDB2.Dispose();                       
        }

        //fut a foszalba
        private void doMigracioMainThreadAfter3()
        {

            // Only state 2 reaches the final step.
            if (Program.g_Settings.analitika_migracio_allapota != 2)
                return;

            Program.DlgVarjonStart("Migráció befejezése\nEz alatt nem szakíthatja meg a folyamatot!");
            Program.MainForm.Enabled = false;

            // The new tables are checked again before the old ones are dropped.
            if (!this.chkNewTables())
                return;

            // Foreign keys go before their tables, and analitika_adatok goes before the analitika
            // table it references.
            myDB.doSQL("ALTER TABLE [dbo].[analitika_adatok] DROP CONSTRAINT [FK_analitika_adatok_analitika]",1);
            myDB.doSQL("ALTER TABLE [dbo].[analitika_adatok] DROP CONSTRAINT [FK_analitika_adatok_mezonevek]", 1);
            myDB.doSQL("DROP TABLE [dbo].[analitika_adatok]", 1);

            myDB.doSQL("ALTER TABLE [dbo].[analitika] DROP CONSTRAINT [FK_analitika_users]", 1);
            myDB.doSQL("DROP TABLE [dbo].[analitika]", 1);


            // State 3 is persisted, which later enables the archive tab.
            myDB.doSQL("update cities set analitika_migracio=3",1);            
            Program.g_Settings.analitika_migracio_allapota = 3;

            C.DB_Tomorit();

            Program.DlgVarjonStop();
            Program.MainForm.Enabled = true;
        }
        
        //ez csak ellenorzes
        private bool chkNewTables()
        {
            // Both names must be found, so the count must be exactly 2.
            myDB.doSQL("select count(*) from sys.tables where name='analitika2' OR name='analitika_atadokonyv'",2);

            if (myDB.eredmenyInt != 2)
            {
                C.warningMsg("HIBA:Nem léteznek az új analitika táblák\n kérje a fejlesztő segítségét!!!");
                return false;
            }

            return true;
        }

        // noha ez neve szerint rekreate, lennie kellene, hanem csak elkesziti azokat,
        // ha nem leteznek, mert ez csak konnyebbseg miatt volt ebben a formban,
        // hogy ne kelljen kulon tabel scriptet vegrehajmtani, ha a klienseknel nincs meg           
        private bool recreateNewTables()
        {
            string sql = "";

            // Creates each missing table, analitika2 keyed by document id with one text column of
            // appended entries; it always returns true.
            myDB.doSQL("select count(*) from sys.tables where name='analitika2'",2);

            //az analitika2 tabla nincs benne          
            if (myDB.eredmenyInt != 1)
            {
                sql = "CREATE TABLE [dbo].[analitika2]("
                        +"[irat_id] [uniqueidentifier] NOT NULL,"
                        +"[adatok] [text] NULL,"
                        + "CONSTRAINT [PK_analitika2] PRIMARY KEY CLUSTERED"
                        +"("
                            +"[irat_id] ASC"
                        +")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]"
                        +") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

                myDB.doSQL(sql,1);
            }

            myDB.doSQL("select count(*) from sys.tables where name='analitika_atadokonyv'",2);

            //az analitika_atadokonyv tabla nincs benne            
            if (myDB.eredmenyInt != 1)
            {
                sql = "CREATE TABLE [dbo].[analitika_atadokonyv]("
                        +"[id] [uniqueidentifier] NOT NULL,"
                        +"[irat_id] [uniqueidentifier] NULL,"
                        +"[user_old] [nvarchar](100) NULL,"
                        +"[user_new] [nvarchar](100) NULL,"
                        +"[valtozas_tipus] [int] NULL,"
                        +"[datum] [datetime] NULL,"
                        +"CONSTRAINT [PK_analitika_atadokonyv] PRIMARY KEY CLUSTERED"
                        +"("
                            +"[id] ASC"
                        +")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]"
                        +") ON [PRIMARY]";

                myDB.doSQL(sql,1);
            }

            return true;
        }

        private void chkStartStop_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked: the text reflects the state, and state 3 resets the whole progress
            // display and returns.
            if (this.chkStartStop.Checked == false)
            {
                if (Program.g_Settings.analitika_migracio_allapota == 1)
                {
                    this.chkStartStop.Text = "Migrálás elkezdése";
                }

                if (Program.g_Settings.analitika_migracio_allapota == 2)
                {
                    this.chkStartStop.Text = "Migrálás folytatása";
                }

                if (Program.g_Settings.analitika_migracio_allapota == 3)
                {
                    this.chkStartStop.Text = "A migrációt már elvégezte!";

                    this.timerMain.Stop();
                    this.timer2.Stop();
                    this.pbWorking.Text = "";
                    this.pbWorking.Value = 0;
                    this.pbPercent.Value = this.pbPercent.Maximum;
                    this.txtOsszDB.Text = this.txtKesz.Text = "-";
                    isCanceledMigracio = true;
                    return;
                }

                this.timerMain.Stop();
                this.timer2.Stop();
                this.pbWorking.Text = "";
                this.pbWorking.Value = 0;
                isCanceledMigracio = true;

                if (this.backgroundWorkerMain.IsBusy)
                {
                    // CancelAsync only sets CancellationPending, which the loop never reads; the
                    // worker stops through isCanceledMigracio.
                    this.backgroundWorkerMain.CancelAsync();
                }
            }

            if (this.chkStartStop.Checked == true)
            {
                this.chkStartStop.Text = "Migrálás leállítása";
                isCanceledMigracio = false;
                this.pbWorking.Text = "migráció folyamatban";
                
                // Runs synchronously on the UI thread before the timers and worker start.
                this.doMigracioMainThread1();
                                                
                this.timerMain.Start();
                this.timer2.Start();
                this.backgroundWorkerMain.RunWorkerAsync();
            }
        }

        private void timerMain_Tick(object sender, EventArgs e)
        {
            // Every 5000 ms the migrated-row count is requeried and shown.
            myDB.doSQL("select count(id) from analitika where isNull(tipus_id,0)=-1",2);

            this.analitka_kesz = myDB.eredmenyInt;

            this.txtKesz.Text = analitka_kesz.ToString();         
            this.pbPercent.Value = this.analitka_kesz;
          
        }

     
        private void backgroundWorkerMain_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread; an exception here arrives in RunWorkerCompleted as
            // e.Error.
            this.doMigracioBackgroundThread2();
        }

        private void backgroundWorkerMain_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.timerMain.Stop();
            this.timer2.Stop();

            // A stopped, closed or failed run skips dropping the tables; state 2 stays, so the next
            // start resumes.
            if (!isCanceledMigracio && e.Error == null)
            {
                this.doMigracioMainThreadAfter3();
            }
            
            //ha teljes siker
            if (Program.g_Settings.analitika_migracio_allapota == 3)
            {
                // Unchecking with state 3 runs the handler's state-3 branch, which stops the
                // timers and resets the display before the restart.
                this.chkStartStop.Checked = false;
                C.msg("Sikeresen befejezete a migrációs feladatot, ujraindítás szükséges!");
                Application.Restart();
            }
        }

        /// <summary>
        /// Every 1000 ms the bar steps by 10 and wraps: 90 goes to 100, then 100 exceeds 90, resets
        /// to 0 and becomes 10.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {           
            if (this.pbWorking.Value > 90)
            {
                this.pbWorking.Value = 0;
            }

            this.pbWorking.Value = this.pbWorking.Value + 10;            
        }             
    }
}
