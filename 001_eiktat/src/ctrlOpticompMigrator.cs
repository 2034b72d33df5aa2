/*
 * Imports records from a tab-separated text export into the target iratok table. The browse
 * handler loads the chosen file into TabOpticomp and turns the start button on only when
 * b_chkTableSchema accepts the fourteen expected column names. The start handler then opens the
 * target database, runs the base load step and walks TabOpticomp row by row. For each row,
 * chkAndSetAlapKriteriumok fills the base fields b_actEv, b_actFoszam and b_actAlszam, and doALL
 * reads them right after, so the two must run in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace e_iktat
{
    #region Opticomp imp
    /// <summary>
    /// The b_-prefixed fields, DBeiktat and TabEiktat_iratok used here are not declared in this
    /// class. They are inherited from ctrlBaseMigrator, so each row's working values live in shared
    /// base state.
    /// </summary>
    class ctrlOpticompMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Holds the parsed text file. It stays null until the browse handler has run, and doALL
        /// reads it, so starting a conversion relies on a file having been picked first.
        /// </summary>
        DataTable TabOpticomp;
        /// <summary>
        /// Counts rows rejected by chkAndSetAlapKriteriumok and is shown in the batch status
        /// message.
        /// </summary>
        int ERRRowsNum;

        /// <summary>
        /// Sets the header text and the help file path, and attaches the Load handler that picks
        /// the help section.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Adatok átvétele Opticomp programból(text)";
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rt" +
                "f";
            // 
            // ctrlOpticompMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Name = "ctrlOpticompMigrator";
            this.Load += new System.EventHandler(this.ctrlOpticompMigrator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    
        public ctrlOpticompMigrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick a txt or csv file. Both kinds are parsed with a tab separator into a
        /// fresh TabOpticomp, and then the columns are checked. The start button stays disabled on
        /// cancel or on a schema mismatch.
        /// </summary>
        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "txt files (*.txt)|*.txt|csv files (*.csv)|*.csv";
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                btnStart.Enabled = false;
                return;
            }
            txtBackupFile.Text = ofd.FileName;

            // A new table is made on each browse, so a second pick replaces the earlier data
            // instead of adding to it.
            TabOpticomp = new DataTable("imp");
            b_convertTextToDataTable(ofd.FileName, '\t', TabOpticomp);
            // Row accessors in doALL mix letter cases, such as FOSZAM and melleklet.
            // DataColumnCollection name lookup falls back to a case-insensitive match when no
            // exact match exists, so either spelling reaches the same column.
            if (!b_chkTableSchema(TabOpticomp, new string[] { "foszam", "ijel", "targy", "iktatva", "alszam", "melleklet", "hivatkozasiszam", "altargy", "gyujto", "elintezve", "hatarido", "dolgozok_nev", "tarsszervek_nev", "csat" }))
            {
                C.warningMsg("Nem megfelelő szerkezetű TEXT fájl!");
                btnStart.Enabled = false;
                return;
            }
            C.msg("TEXT fájl szerkezet integritása rendben, kezdheti az importálást!");
            btnStart.Enabled = true;

        }

        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        /// <summary>
        /// Runs the target setup, the row loop and b_DO_AFTER_CONVERT in that order, between
        /// Program.MSG_Start and Program.MSG_Stop.
        /// </summary>
        void DO_CONVERT()
        {
            Program.MSG_Start();
            ctrlHelpViewer1.rtfMain.Text = "";
            if (!doElkoszuletek())
            {
                return;
            }
            if (!doALL()) baseWriteStatusz("KONVERTÁLÁS SIKERTELEN!");
            
            b_DO_AFTER_CONVERT(true);
           
            Program.MSG_Stop();
        }


        /// <summary>
        /// Creates the target DynmyDB before baseDeleteQuestion and baseINIT_and_load_eiktat. doALL
        /// passes DBeiktat to the iktatoszam generator, so this must run before the loop.
        /// </summary>
        private bool doElkoszuletek()
        {
            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();
            baseDeleteQuestion();
            baseINIT_and_load_eiktat();
            C.WAIT(5);
            return true;
        }



        /// <summary>
        /// Each row that passes chkAndSetAlapKriteriumok becomes one new iratok row, and failing
        /// rows are skipped. The working tables are saved after every 5000 accepted rows and once
        /// more at the end.
        /// </summary>
        private bool doALL()
        {
            int rowNum = 0;
            rowNum = TabOpticomp.Rows.Count;
            baseWriteStatusz("Iratok komplex importálása...(" + rowNum + ")");
            int mentendoRowNum = 0;
            // b_sz counts accepted rows since the last save, not rows read.
            b_sz = 0;
            foreach (DataRow actRow in TabOpticomp.Rows)
            {
                if (chkAndSetAlapKriteriumok(actRow))
                {
                    b_sz++;

                    // Finds or adds the iktatokonyv for the row's year, so all rows of one year
                    // share one book id.
                    b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEv(b_actEv);
                    b_actIrat_id = Guid.NewGuid();

                    DataRow eiktatIratRow = TabEiktat_iratok.NewRow();
                    eiktatIratRow["id"] = b_actIrat_id;
                    eiktatIratRow["city_id"] = b_city_id;
                    eiktatIratRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                    eiktatIratRow["foszam"] = b_actFoszam;
                    eiktatIratRow["alszam"] = b_actAlszam;
                    // Derived from the book id, foszam and alszam, looked up through DBeiktat.
                    eiktatIratRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, DBeiktat);
                    eiktatIratRow["win_irat_helye_id"] = 4;//4 ELŐADÓNÁL

                    setIrattariAgazati(actRow, eiktatIratRow);

                    // Text fields are trimmed and passed through b_ConvDosStr. An empty result
                    // leaves the target column unset instead of storing an empty string.
                    if ((b_tmpStr1 = b_ConvDosStr(actRow["TARGY"].ToString().Trim())) != "")
                        eiktatIratRow["ugyirat_targya"] = b_tmpStr1;

                    // A trailing dot is stripped before conversion. When conversion yields DBNull,
                    // both beerkezes_idopontja and iktatas_idopontja stay unset; otherwise both
                    // get the same value.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actRow["IKTATVA"].ToString().TrimEnd('.'))) != DBNull.Value)
                    {
                        eiktatIratRow["beerkezes_idopontja"] = b_tmpObj1;
                        eiktatIratRow["iktatas_idopontja"] = b_tmpObj1;
                    }

                    // A value of "0" is skipped. Any other text that Convert.ToInt32 rejects, an
                    // empty cell included, throws and is swallowed, leaving mellekletek_szama
                    // unset. For example, "3" stores 3.
                    if ((b_tmpStr1 = actRow["melleklet"].ToString().Trim()) != "0")
                    {
                        try
                        {
                            eiktatIratRow["mellekletek_szama"] = Convert.ToInt32(b_tmpStr1);
                        }
                        catch (Exception)
                        {
                        }
                    }


                    if ((b_tmpStr1 = b_ConvDosStr(actRow["hivatkozasiszam"].ToString().Trim())) != "")
                        eiktatIratRow["megjegyzes"] = b_tmpStr1;

                    if ((b_tmpStr1 = b_ConvDosStr(actRow["ALTARGY"].ToString().Trim())) != "")
                        eiktatIratRow["irat_targya"] = b_tmpStr1;

                    // Only an exact "I" after trimming sets the flag; any other value leaves the
                    // column untouched.
                    if (actRow["GYUJTO"].ToString().Trim() == "I")
                            eiktatIratRow["is_gyujto_stilus"] = true ;

                    // A convertible ELINTEZVE value both stores the date and marks the record
                    // lezarva.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actRow["ELINTEZVE"].ToString().TrimEnd('.'))) != DBNull.Value)
                    {
                        eiktatIratRow["elintezes_idopontja"] = b_tmpObj1;
                        eiktatIratRow["lezarva"] = true;
                    }


                    // One user id, found or added by full name, fills ugyintezo_user_id,
                    // birtoklo_user_id and iktato.
                    if ((b_tmpStr1 = b_ConvDosStr(actRow["dolgozok_nev"].ToString().Trim())) != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_tmpStr1, "", "");

                        eiktatIratRow["ugyintezo_user_id"] = b_actUserId;
                        eiktatIratRow["birtoklo_user_id"] = b_actUserId;
                        eiktatIratRow["iktato"] = b_actUserId;
                    }

                    // One cimjegyzek id and the same name fill both the kuldo_adatai columns and
                    // the ugyfel columns.
                    if ((b_tmpStr1 = b_ConvDosStr(actRow["tarsszervek_nev"].ToString().Trim())) != "")
                    {
                        b_actKuldoCimjegyzekId = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all,
                            b_tmpStr1, "", "", "", null, null, null, null, null, null, null, null, null);

                        eiktatIratRow["kuldo_adatai_nev"] = b_tmpStr1;
                        eiktatIratRow["kuldo_adatai_cimjegyzek_id"] = b_actKuldoCimjegyzekId;
                        eiktatIratRow["ugyfel_nev"] = b_tmpStr1;
                        eiktatIratRow["ugyfel_cimjegyzek_id"] = b_actKuldoCimjegyzekId;
                    }

                    // CSAT must split on '/' into exactly two numbers, year first, and the stored
                    // eloirat_iktatoszam swaps them. For example, "2004/17" gives b_actEloEv 2004,
                    // b_actEloFoszam 17 and "17/2004". Any other part count, or a non-numeric
                    // part, leaves the column unset.
                    if ((b_tmpStr1 = b_ConvDosStr(actRow["CSAT"].ToString().Trim())) != "")
                    {
                        b_tmpStrTomb1=b_tmpStr1.Split('/');
                        if (b_tmpStrTomb1.Length == 2)
                        {
                            try
                            {
                                b_actEloEv = Convert.ToInt32(b_tmpStrTomb1[0]);
                                b_actEloFoszam = Convert.ToInt32(b_tmpStrTomb1[1]);

                                eiktatIratRow["eloirat_iktatoszam"] = b_actEloFoszam + "/" + b_actEloEv;
                            }
                            catch (Exception)
                            {
                            }

                        }
                    }

                    TabEiktat_iratok.Rows.Add(eiktatIratRow);
                    // When b_sz reaches 5000, the lookup tables and then iratok are saved, and the
                    // counter restarts. The status shows 5000 × mentendoRowNum, the rows saved by
                    // earlier batches: 0 on the first save, 5000 on the second.
                    if (b_sz > 4999)
                    {
                        baseWriteStatusz("5000 irat mentése (" + rowNum + "/" + 5000 * mentendoRowNum + ") Hibás,nem át vett sorok száma eddig:" + ERRRowsNum.ToString());

                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("users");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("iratok");

                        b_sz = 0;
                        mentendoRowNum++;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());

                        
                    }
                }
            }

            // Final save for the rows added since the last batch. It also covers the case where
            // fewer than 5000 rows were accepted and no batch ever ran.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("iratok");
        
            return true;
        }

        /// <summary>
        /// Reads FOSZAM as year/number and ALSZAM as a number into b_actEv, b_actFoszam and
        /// b_actAlszam. For example, FOSZAM "2005/123" with ALSZAM "2" gives 2005, 123 and 2. A
        /// parse failure or a value below 1 counts one error and rejects the row. A FOSZAM without
        /// '/' fails at index 1 and is caught the same way.
        /// </summary>
        private bool chkAndSetAlapKriteriumok(DataRow actImpRow)
        {
            b_tmpStrTomb1 = actImpRow["FOSZAM"].ToString().Trim().Split('/');
            try
            {
                b_actEv = Convert.ToInt32(b_tmpStrTomb1[0]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;
                
            }

            if (b_actEv < 1) { ERRRowsNum++; return false; }

            try
            {
                b_actFoszam = Convert.ToInt32(b_tmpStrTomb1[1]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;

            }

            if (b_actFoszam < 1) { ERRRowsNum++; return false; }

            try
            {
                b_actAlszam = Convert.ToInt32(actImpRow["ALSZAM"]);
            }
            catch (Exception)
            {
                ERRRowsNum++;
                return false;

            }

            if (b_actAlszam < 1) { ERRRowsNum++; return false; }

            return true;

        }

        /// <summary>
        /// IJEL loses its last character and is then split by length. Four characters give a
        /// 2-character irattari part and a 2-character agazati part; five give 3 and 2. For
        /// example, "123456" becomes "12345", giving "123" and "45". Other lengths leave both parts
        /// empty. An id is written only when its lookup returns a non-empty Guid.
        /// </summary>
        private void setIrattariAgazati(DataRow actImpRow, DataRow EiktatRow)
        {
            b_tmpStr1 = actImpRow["IJEL"].ToString().Trim();
            // An empty IJEL returns before the parts are reset, so nothing is written for this
            // row.
            if (b_tmpStr1 == "") return;

            b_agazati_jel = b_irattari_ugykorszam = "";
            b_tmpStr1 = b_tmpStr1.Remove(b_tmpStr1.Length - 1, 1);
            if (b_tmpStr1.Length == 4)
            {

                b_irattari_ugykorszam = b_tmpStr1.Substring(0, 2);
                b_agazati_jel = b_tmpStr1.Substring(2, 2);
            }
            if (b_tmpStr1.Length == 5)
            {
                b_irattari_ugykorszam = b_tmpStr1.Substring(0, 3);
                b_agazati_jel = b_tmpStr1.Substring(3, 2);
            }
            b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
            b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);

            if (b_irattari_id != Guid.Empty)
            {
                EiktatRow["irattari_tetel_id"] = b_irattari_id;

            }
            if (b_agazati_id != Guid.Empty)
            {
                EiktatRow["agazati_besorolas_id"] = b_agazati_id;
            }
        }




        /// <summary>
        /// Sets the start and end labels of the help section, then calls SET_HELP last.
        /// </summary>
        private void ctrlOpticompMigrator_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#29";
            ctrlHelpViewer1.ACT_EndLabel = "#-29";
            ctrlHelpViewer1.SET_HELP();
        }

     
    }
    #endregion
}
