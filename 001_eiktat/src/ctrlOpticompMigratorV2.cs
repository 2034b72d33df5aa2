/*
 * Imports records from a tab-separated text export into the e-iktat tables. The browse handler
 * hands the chosen file to the base-class parser, which fills TabOpticomp and enables Start. Start
 * runs DO_CONVERT: doElkoszuletek opens the database and runs the base clean-up and load, then
 * doALL turns each valid source row into a new iratok row. Per-row values pass through inherited
 * b_ fields, which each row overwrites, so the helper calls must stay in order within one
 * iteration. Tables are saved after every 5000 accepted rows and once more at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using log4net;




namespace e_iktat
{
    class ctrlOpticompMigratorV2 : ctrlBaseMigrator
    {
        /// <summary>
        /// Source rows parsed from the chosen file. It is null until a file has been picked, and
        /// doALL reads it.
        /// </summary>
        System.Data.DataTable TabOpticomp;
        /// <summary>
        /// Counts rows rejected by chkAndSetAlapKriteriumok. It is never reset here, so it keeps
        /// growing for as long as the control exists.
        /// </summary>
        int ERRRowsNum;


        /// <summary>
        /// Designer setup: sets the header text and help file path, and hooks the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "V2 -Adatok átvétele Opticomp programból(text)-V2";
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            // 
            // ctrlOpticompMigratorV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Name = "ctrlOpticompMigratorV2";
            this.Load += new System.EventHandler(this.ctrlOpticompMigrator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    
        public ctrlOpticompMigratorV2()
        {
            InitializeComponent();
    

        }

       
      
        /// <summary>
        /// If the dialog is cancelled, Start is disabled, so a later Start cannot run without a
        /// file.
        /// </summary>
        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "txt files (*.txt)|*.txt|csv files (*.csv)|*.csv";

            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                btnStart.Enabled = false;
                return;
            }

            txtBackupFile.Text = openFileDialog.FileName;
           
            
            // A fresh table on every pick keeps rows from an earlier file out of the import.
            TabOpticomp = new DataTable("imp");
            b_convertTextToDataTable(openFileDialog.FileName, '\t', TabOpticomp);
      
            #region szerkezet ellenörzés
            C.msg(TabOpticomp);
            
            
            C.msg("TEXT fájl szerkezet integritása rendben, kezdheti az importálást!");
            


            btnStart.Enabled = true;
            #endregion

        }

        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        void DO_CONVERT()
        {
            Program.MSG_Start();


            ctrlHelpViewer1.rtfMain.Text = "";
            // Stops before touching any rows if preparation fails. b_DO_AFTER_CONVERT below runs
            // whether or not doALL reports success.
            if (!doElkoszuletek()) return;

          

            if (!doALL())
                this.baseWriteStatusz("KONVERTÁLÁS SIKERTELEN!");
            
            b_DO_AFTER_CONVERT(true);




            Program.MSG_Stop();
        }

        /// <summary>
        /// Creates the connection into the inherited DBeiktat field, which later steps such as
        /// iktatoszam generation use. It then runs the base delete prompt and the table load, and
        /// the shown code always returns true.
        /// </summary>
        bool doElkoszuletek()
        {

            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();

            this.baseDeleteQuestion();
            this.baseINIT_and_load_eiktat();

            C.WAIT(5.0);

            return true;


        }


        bool doALL()
        {
            int n_max = 0;
            n_max = TabOpticomp.Rows.Count;

            this.baseWriteStatusz("Iratok komplex importálása...(" + n_max + ")");
          

            int Vannak_hiányok = 0;
            
            // b_sz counts accepted rows since the last save and drives the 5000-row batching.
            b_sz = 0;
           
           
            foreach (DataRow actImpRow in TabOpticomp.Rows)   //a régi táblában végigmegyek   
            {

                // Rejected rows are skipped. This check also sets b_actEv, b_actFoszam and
                // b_actAlszam, which the lines below use.
                if (!chkAndSetAlapKriteriumok(actImpRow))
                    continue;
                b_sz++;
              

                
                // The register book is chosen by the year parsed from the foszam column.
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEv(b_actEv);

                b_actIrat_id = System.Guid.NewGuid();

                DataRow newEiktat_iratokRow = TabEiktat_iratok.NewRow();

                newEiktat_iratokRow["id"] = b_actIrat_id;
                newEiktat_iratokRow["city_id"] = this.b_city_id; //NAGYOn fontos nem szabad elfelejteni
                newEiktat_iratokRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                newEiktat_iratokRow["foszam"] = this.b_actFoszam;
                newEiktat_iratokRow["alszam"] = this.b_actAlszam;
                // The registration number is built from the book, main number and sub-number,
                // using the DBeiktat connection opened in doElkoszuletek.
                newEiktat_iratokRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, DBeiktat);
                newEiktat_iratokRow["win_irat_helye_id"] = 4; //Nyilván a kiszolgáló helyen vannak a konvertáltak
              

                
                
                this.setIrattariAgazati(actImpRow, newEiktat_iratokRow);

                #region ügyirat targya,beerk.,ikt.időpont
                // Assigning inside the condition means empty source values leave the column unset.
                // The same pattern recurs below.
                if ((b_tmpStr1 = b_ConvDosStr(actImpRow["targy"].ToString().Trim())) != "")
                    newEiktat_iratokRow["ugyirat_targya"] = b_tmpStr1;



                // Trailing dots are trimmed first, so "2010.05.12." is parsed as "2010.05.12". A
                // single date fills both the arrival time and the filing time.
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actImpRow["iktatva"].ToString().TrimEnd('.'))) != System.DBNull.Value)
                {
                    newEiktat_iratokRow["beerkezes_idopontja"] = b_tmpObj1;
                    newEiktat_iratokRow["iktatas_idopontja"] = b_tmpObj1;

                }
                #endregion

                #region melléklet
                // A value of "0" is skipped. Non-numeric text is swallowed and leaves the
                // attachment count unset.
                if ((b_tmpStr1 = actImpRow["melleklet"].ToString().Trim()) != "0")
                {
                    try { newEiktat_iratokRow["mellekletek_szama"] = System.Convert.ToInt32(b_tmpStr1); }
                    catch (Exception) { }
                }
                #endregion

                #region megjegyzés a hiv szám ből

                if ((b_tmpStr1 = b_ConvDosStr( actImpRow["hivatkozasiszam"].ToString().Trim()) ) != "")
                    newEiktat_iratokRow["megjegyzes"] = b_tmpStr1;


                if ((b_tmpStr1 = b_ConvDosStr(actImpRow["altargy"].ToString().Trim())) != "")
                    newEiktat_iratokRow["irat_targya"] = b_tmpStr1;

                #endregion

                #region gyujtő bor infó

                // Only an exact "I" sets the collector flag; any other value leaves it unset.
                if (actImpRow["gyujto"].ToString().Trim() == "I")
                    newEiktat_iratokRow["is_gyujto_stilus"] = true;

                #endregion


                #region elintezve
                // A valid completion date also marks the record as closed.
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(actImpRow["elintezve"].ToString().TrimEnd('.'))) != System.DBNull.Value)
                {
                    newEiktat_iratokRow["elintezes_idopontja"] = b_tmpObj1;
                    newEiktat_iratokRow["lezarva"] = true;

                }
                #endregion



                #region iktató user

                // The named person is looked up or created once and is used as case handler,
                // holder and registrar.
                if ((b_tmpStr1 = b_ConvDosStr( actImpRow["dolgozok_nev"].ToString().Trim() )) != "")
                {
                   
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_tmpStr1,"","");
                    newEiktat_iratokRow["ugyintezo_user_id"] = b_actUserId;
                    newEiktat_iratokRow["birtoklo_user_id"] = b_actUserId;
                    newEiktat_iratokRow["iktato"] = b_actUserId;
                }

                #endregion

                #region ügyfél

                if ((b_actUgyfelNev = b_ConvDosStr(actImpRow["ugyfel_nev"].ToString().Trim()) ) != "")
                {

                    b_actUgyfelIranyitoszam = actImpRow["ugyfel_irsz"].ToString().Trim();
                    b_actUgyfelTelepules = actImpRow["ugyfel_varos"].ToString().Trim();
                    b_actUgyfelCim = actImpRow["ugyfel_utca"].ToString().Trim();


                    // The sender address entry is looked up or added from name, town, postcode and
                    // street. The returned id serves as both sender and client.
                    b_actKuldoCimjegyzekId = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, b_actUgyfelTelepules, b_actUgyfelIranyitoszam, b_actUgyfelCim, null, null, null, null, null, null, null, null, null);

                    newEiktat_iratokRow["kuldo_adatai_nev"] = b_actUgyfelNev;
                    newEiktat_iratokRow["kuldo_adatai_cimjegyzek_id"] = b_actKuldoCimjegyzekId;
                    newEiktat_iratokRow["ugyfel_nev"] = b_actUgyfelNev;
                    newEiktat_iratokRow["ugyfel_cimjegyzek_id"] = b_actKuldoCimjegyzekId;

                }



                #endregion


                #region elokirat_iktatószám
                // Expects "year/number". For example, "2009/123" is stored as "123/2009". Any
                // other number of parts is ignored, and non-numeric parts are swallowed.
                if ((b_tmpStr1 = b_ConvDosStr( actImpRow["ld"].ToString().Trim() )) != "")
                {

                    b_tmpStrTomb1 = b_tmpStr1.Split('/');
                    if (b_tmpStrTomb1.Length == 2)
                    {
                        try
                        {
                            b_actEloEv = System.Convert.ToInt32(b_tmpStrTomb1[0]);
                            b_actEloFoszam = System.Convert.ToInt32(b_tmpStrTomb1[1]);
                            newEiktat_iratokRow["eloirat_iktatoszam"] = b_actEloFoszam + "/" + b_actEloEv;
                        }
                        catch (Exception) { }


                    }

                }

                #endregion



                TabEiktat_iratok.Rows.Add(newEiktat_iratokRow);

                #region köztes mentések

      
                // Fires once 5000 rows have been accepted since the last save. The status shows
                // 5000 times the number of earlier batches, so the first save reports n_max/0.
                if (b_sz > 4999)
                {
                    this.baseWriteStatusz("5000 irat mentése (" + n_max +"/"+5000*Vannak_hiányok + ") Hibás,nem át vett sorok száma eddig:" + ERRRowsNum.ToString());
                    this.baseSaveOrUpdateEiktatTable("torzsadatok");
                    this.baseSaveOrUpdateEiktatTable("cimjegyzek");
                    this.baseSaveOrUpdateEiktatTable("users");
                    this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    this.baseSaveOrUpdateEiktatTable("iratok");
                    b_sz = 0;
                    Vannak_hiányok++;

                    // Reports the iratok row count as it stands after the save.
                    this.baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                }
                #endregion




            }

            // Saves the rows left over after the last full batch, such as the final 1234 of 11234,
            // in the same table order as the batch saves.
            this.baseSaveOrUpdateEiktatTable("torzsadatok");
            this.baseSaveOrUpdateEiktatTable("cimjegyzek");
            this.baseSaveOrUpdateEiktatTable("users");
            this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
            this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            this.baseSaveOrUpdateEiktatTable("iratok");

            return true;
        }

        #region segédek
        /// <summary>
        /// Parses "year/number" from foszam and a separate alszam. For example, "2011/45" with
        /// alszam 3 gives year 2011, main number 45 and sub-number 3. Each part must convert and be
        /// at least 1; otherwise the row is counted in ERRRowsNum and rejected.
        /// </summary>
        bool chkAndSetAlapKriteriumok(DataRow actImpRow)
        {

           
            b_tmpStrTomb1 = actImpRow["foszam"].ToString().Trim().Split('/');
            try
            {
                b_actEv = System.Convert.ToInt32(b_tmpStrTomb1[0]);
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
                // A foszam with no slash has no second element. The resulting index exception is
                // caught here and rejects the row.
                b_actFoszam = System.Convert.ToInt32(b_tmpStrTomb1[1]);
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
                // An empty or DBNull alszam fails conversion and rejects the row.
                b_actAlszam = System.Convert.ToInt32(actImpRow["alszam"]);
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
        /// Splits the IJEL code into a filing case number and a sector code, and writes only the
        /// ids that the base lookups resolve to a non-empty Guid.
        /// </summary>
        void setIrattariAgazati(DataRow actImpRow, DataRow EiktatRow)
        {
            if ((b_tmpStr1 = actImpRow["IJEL"].ToString().Trim()) == "")
                return;

            // Resetting here keeps the previous row's codes from carrying over when the length
            // matches neither case.
            b_agazati_jel = b_irattari_ugykorszam = "";

            // Drops the last character. For example, "1203:" becomes "1203", which gives case
            // number "12" and sector code "03". A five-character body splits 3+2 instead.
            b_tmpStr1 = b_tmpStr1.Remove(b_tmpStr1.Length - 1, 1); //a kettőspontot le gombolyítom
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


      

        #endregion

        /// <summary>
        /// Restricts the help viewer to the section between the two labels when the control loads.
        /// </summary>
        private void ctrlOpticompMigrator_Load(object sender, EventArgs e)
        {


            ctrlHelpViewer1.ACT_StartLabel = "#29";
            ctrlHelpViewer1.ACT_EndLabel = "#-29";
            ctrlHelpViewer1.SET_HELP();

        }

      
    }
}
