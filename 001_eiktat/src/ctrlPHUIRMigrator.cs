/*
 * Imports document-registry data from a folder of Excel workbooks into the e-iktat tables held by
 * the base migrator. Browsing for a folder sets the source directory, and Start runs DO_CONVERT.
 * DO_CONVERT first opens the database and runs the base preparation steps. Next, doKapcsAdatok
 * builds code-to-Guid maps from param1.xls and param2.xls, and doAlapadatok copies the first row
 * of reg.xls into the first cities row. Last, doIRATOK reads konyvek.xls and each book workbook it
 * lists, adding one iratok row per valid source row and saving in batches. The maps and the
 * default town are shared fields, so both earlier steps must finish before doIRATOK reads them.
 */
namespace e_iktat {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;

    /// <summary>
    /// Summary description for ctrlPHUIRMigrator.
    /// </summary>
    public class ctrlPHUIRMigrator : ctrlBaseMigrator {

        /// <summary>
        /// Holds reg.xls while doAlapadatok runs; only its first row is read.
        /// </summary>
        private DataTable TabImpTmp;
        /// <summary>
        /// Rows of konyvek.xls, one per registry book. Each row names a year and the workbook that
        /// holds that book's records.
        /// </summary>
        private DataTable TabImpIktatokonyvek;
        /// <summary>
        /// Records of the book currently being imported; replaced for every book row in doIRATOK.
        /// </summary>
        private DataTable TabImpIratok;

        private DataTable TabImpIratTipusok;
        private DataTable TabImpUsers;

        /// <summary>
        /// Full path of the current book workbook, rebuilt for each book row from strForrasDir and
        /// the KONYV column.
        /// </summary>
        private string actXlsPath = "";
        /// <summary>
        /// Counts source rows rejected by chkAndSetAlapKriteriumok over all books of a run; it is
        /// only reported in status messages.
        /// </summary>
        private int ERRRowsNum;
        /// <summary>
        /// Source folder, set only when the folder dialog returns OK. Every workbook path is built
        /// by appending a backslash and a file name to it.
        /// </summary>
        string strForrasDir = "";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private UltraLabel lblInfo;
        /// <summary>
        /// Town name from reg.xls TELEPULES. doIRATOK passes it as the town of every address-book
        /// entry it creates, so doAlapadatok must run first.
        /// </summary>
        private string alapertVaros = "";

        public ctrlPHUIRMigrator() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing) {
            // Releases designer-created components only on an explicit dispose, then lets the base
            // control clean up its own controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.lblInfo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(119, 104);
            this.txtBackupFile.Size = new System.Drawing.Size(548, 24);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "PHÜIR 6.xx /ACUTENESS Bt.  (DBase,excel)";
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            // 
            // lblInfo
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Appearance = appearance1;
            this.lblInfo.Location = new System.Drawing.Point(-1, 104);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(119, 16);
            this.lblInfo.TabIndex = 9;
            this.lblInfo.Text = "xls forrás könyvtár:";
            // 
            // ctrlPHUIRMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblInfo);
            this.Name = "ctrlPHUIRMigrator";
            this.Load += new System.EventHandler(this.ctrlPHUIRMigrator_Load);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.lblInfo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void ctrlPHUIRMigrator_Load(object sender, System.EventArgs e) {
            // Both help labels are set before SET_HELP, which runs after them in this handler.
            ctrlHelpViewer1.ACT_StartLabel = "#32";
            ctrlHelpViewer1.ACT_EndLabel = "#-32";
            ctrlHelpViewer1.SET_HELP();
        }

        public override void baseBtnTallozBackup_Click(object sender, System.EventArgs e) {
            // A cancelled dialog disables Start and keeps the previous folder value, so a run can
            // only begin after a folder has been accepted.
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result != DialogResult.OK) {
                this.btnStart.Enabled = false;
                return;
            }
            this.btnStart.Enabled = true;
            strForrasDir = folderBrowserDialog1.SelectedPath;
            txtBackupFile.Text = strForrasDir;
        }

        public override void baseBtnStart_Click(object sender, System.EventArgs e) {
            // The whole import runs synchronously inside the click handler.
            DO_CONVERT();
        }


        /// <summary>
        /// The call order carries data between steps: the lookup maps and alapertVaros must exist
        /// before doIRATOK uses them. The two base steps at the end run only after every book has
        /// been saved.
        /// </summary>
        private void DO_CONVERT() {
            Program.MSG_Start();
            baseWriteStatusz("PÜHIR KONVERTER ELINDULT!");
            ctrlHelpViewer1.rtfMain.Text = "";
            // A fresh connection object is stored in the base field DBeiktat for each run. The
            // base save helpers and iktatoszam generation use that field.
            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();

            baseDeleteQuestion();
            baseINIT_and_load_eiktat();
            
            doKapcsAdatok();
            doAlapadatok();  //CITIES
            doIRATOK();
            
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            b_ErkeztetesiSazmlaloKitolteseCitiesben();
            baseWriteStatusz("KONVERTÁLÁS KÉSZ,SIKERES!!!!");
        }


        private void doAlapadatok() {
            baseWriteStatusz("alapadatok átvétele...");
            TabImpTmp = C.getDataTableFromExcel(strForrasDir + @"\reg.xls");
            // Rows[0] on an empty sheet or an empty cities table throws IndexOutOfRangeException,
            // which stops the run here.
            DataRow impRow = TabImpTmp.Rows[0];
            DataRow iRow = TabEiktat_cities.Rows[0];
            iRow.BeginEdit();
            iRow["szervezet_neve"] = b_ConvDosStr(impRow["NEV"]);
            // Town and street are joined with one space before the DOS conversion. For example,
            // town "X" and address "Y 1" give "X Y 1".
            iRow["address"] = b_ConvDosStr(impRow["TELEPULES"].ToString() + " " + impRow["CIM"].ToString());
            // The single TELFAX value is written to both the phone and the fax column.
            iRow["phone"] = impRow["TELFAX"];
            iRow["fax"] = impRow["TELFAX"];
            iRow["act_erkeztetesi_azon"] = 0;
            iRow["csatoltkiterjesztesek"] = impRow["TELEPULES"];
            alapertVaros = impRow["TELEPULES"].ToString();
            iRow.EndEdit();
            baseSaveOrUpdateEiktatTable("cities");
        }

        /// <summary>
        /// Builds dictIratTipusIds from KOD1/KOD1SZ and dictUserIds from KOD2/KOD2SZ. Each map goes
        /// from a source numeric code to the Guid of a new or existing e-iktat record. Each table
        /// is saved right after its map is built.
        /// </summary>
        private void doKapcsAdatok() {

            TabImpIratTipusok = C.getDataTableFromExcel(strForrasDir + @"\param1.xls");
            // Clearing lets a second run in the same control start from empty maps.
            dictIratTipusIds.Clear();
            int itmp1 = 0;
            Guid Guid1;
            string strTmp = "";
            foreach (DataRow actImpRow in TabImpIratTipusok.Rows) {
                try {
                    itmp1 = Convert.ToInt32(actImpRow["KOD1"]);
                } catch (Exception) {
                    continue;
                }
                // Rows whose code is not numeric or is below 1 are skipped. Because of this, 0 is
                // never a key, and doIRATOK's fallback value of 0 never matches.
                if (itmp1 < 1)
                    continue;
                strTmp = b_ConvDosStr(actImpRow["KOD1SZ"].ToString().Trim());
                if (strTmp == "")
                    continue;
                Guid1 = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", strTmp);
                // Add throws ArgumentException on a repeated KOD1 and aborts the import. The user
                // map below guards against repeats instead.
                dictIratTipusIds.Add(itmp1, Guid1);
            }
            baseSaveOrUpdateEiktatTable("torzsadatok");


            TabImpUsers = C.getDataTableFromExcel(strForrasDir + @"\param2.xls");
            dictUserIds.Clear();
            itmp1 = 0;
            strTmp = "";
            foreach (DataRow actImpRow in TabImpUsers.Rows) {
                try {
                    itmp1 = Convert.ToInt32(actImpRow["KOD2"]);
                } catch (Exception) {
                    continue;
                }
                if (itmp1 < 1)
                    continue;
                strTmp = actImpRow["KOD2SZ"].ToString().Trim();
                if (strTmp == "")
                    continue;
                // The converted name is passed as both of the first two arguments. Matching is by
                // full name, so repeated names resolve to one user.
                Guid1 = b_AddOrSelectUser_BackGuidByTeljesNev
                    (b_ConvDosStr(strTmp), b_ConvDosStr(strTmp), "");
                // For a repeated KOD2 the first Guid is kept, although the add-or-select call has
                // already run for the later row.
                if (!dictUserIds.ContainsKey(itmp1))
                    dictUserIds.Add(itmp1, Guid1);
            }
            baseSaveOrUpdateEiktatTable("users");
        }      //doKAPCSADATOK()


        /// <summary>
        /// Walks every book row in konyvek.xls. For each valid book it loads that book's workbook
        /// and maps each accepted record row into a new TabEiktat_iratok row. Code columns are
        /// resolved through the maps built in doKapcsAdatok.
        /// </summary>
        private void doIRATOK() {
            baseWriteStatusz("konyvek.xls betöltése...");
            TabImpIktatokonyvek = C.getDataTableFromExcel(strForrasDir + @"\konyvek.xls");
            int i = 0;
            int j = 0;
            // b_sz counts accepted rows since the last save and drives the 5000-row batching.
            b_sz = 0;
            foreach (DataRow actKonyvRow in TabImpIktatokonyvek.Rows) {
                // Book rows without a name, a year or a workbook name are skipped before any
                // lookup or file access.
                b_actIktatokonyv_nev = actKonyvRow["NEV"].ToString().Trim();
                if (b_actIktatokonyv_nev == "")
                    continue;
                b_tmpStr1 = actKonyvRow["EV"].ToString().Trim();
                if (b_tmpStr1 == "")
                    continue;
                b_actEv = Convert.ToInt32(b_tmpStr1);

                b_tmpStr1 = actKonyvRow["KONYV"].ToString().Trim();  //pl. IK2006.xls
                if (b_tmpStr1 == "")
                    continue;

                // Every "dbf" in the name is replaced, case-sensitively. For example, "IK2006.dbf"
                // becomes "IK2006.xls" in the source folder.
                actXlsPath = strForrasDir + @"\" + b_tmpStr1.Replace("dbf", "xls");
                // The book is found or created by name and year, and its Guid is used for every
                // record row of this workbook.
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(b_actIktatokonyv_nev, b_actEv);

                C.WAIT(2);
                TabImpIratok = C.getDataTableFromExcel(actXlsPath);
                baseWriteStatusz(new FileInfo(actXlsPath).Name + " feldolgozása..." + TabImpIratok.Rows.Count);

                foreach (DataRow actImpRow in TabImpIratok.Rows) {
                    // This call also sets b_actFoszam and b_actAlszam, which the lines below read.
                    // A rejected row adds nothing to the table.
                    if (!chkAndSetAlapKriteriumok(actImpRow)) {
                        baseWriteStatusz("Hibás irat sor eddigi hibás irat sorok száma:" +
                            ERRRowsNum);
                        continue;
                    }

                    b_sz++;
                    // Each imported record gets a new Guid. Rerunning the import therefore creates
                    // new rows and does not update existing ones.
                    b_actIrat_id = System.Guid.NewGuid();
                    DataRow iRow = TabEiktat_iratok.NewRow();
                    iRow["id"] = b_actIrat_id;
                    iRow["city_id"] = b_city_id;
                    iRow["iktatokonyv_id"] = b_actIktatokonyv_id;

                    iRow["foszam"] = b_actFoszam;
                    iRow["alszam"] = b_actAlszam;

                    iRow["erkeztetesi_azonosito"] = "PÜHIR IMPORT";
                    // The registry number is built from the book Guid, főszám and alszám through
                    // the current DBeiktat connection.
                    iRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, DBeiktat);

                    b_actUgyfelNev = b_ConvDosStr(actImpRow["NEV"].ToString().Trim());
                    if (b_actUgyfelNev != "") {
                        // Creates or reuses an address-book entry holding only the customer name
                        // and alapertVaros; every other address field is left blank.
                        iRow["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, alapertVaros, "", "", "", "", "", "", "", "", "", "", "");
                        iRow["ugyfel_nev"] = b_actUgyfelNev;
                    }

                    b_actUgyirat_targya = b_ConvDosStr(actImpRow["CIM"].ToString().Trim());
                    if (b_actUgyirat_targya != "") {
                        iRow["ugyirat_targya"] = b_actUgyirat_targya;
                        // The same subject text fills both the case subject and the document
                        // subject.
                        iRow["irat_targya"] = b_actUgyirat_targya;
                    }
                    
                    b_tmpInt1 = 0;
                    try {
                        b_tmpInt1 = Convert.ToInt32(actImpRow["UGYTIPKOD"]);
                    } catch (Exception) {
                        //hibás convert, üres érték stb.
                    }
                    // An unparsable or unknown code leaves b_tmpInt1 at 0 or unmatched, so
                    // irat_tipusa_id stays unset.
                    if (dictIratTipusIds.TryGetValue(b_tmpInt1, out b_tmpGuid)) {
                        iRow["irat_tipusa_id"] = b_tmpGuid;
                    }

                    b_tmpInt1 = 0;
                    try {
                        b_tmpInt1 = Convert.ToInt32(actImpRow["ELOADOKOD"]);
                    } catch (Exception) {
                        //hibás convert, üres érték stb.
                    }
                    // One staff code fills all four roles: registrar, handler, holder and iktato.
                    if (dictUserIds.TryGetValue(b_tmpInt1, out b_tmpGuid)) {
                        iRow["erkezteto_user_id"] = b_tmpGuid;
                        iRow["ugyintezo_user_id"] = b_tmpGuid;
                        iRow["birtoklo_user_id"] = b_tmpGuid;
                        iRow["iktato"] = b_tmpGuid;
                    }

                    // Trailing dots are removed before conversion. A DBNull result leaves both the
                    // arrival time and the registration time unset.
                    b_tmpObj1 = C.convertDateTimeForSqlRetObject(actImpRow["ERKEZES"].ToString().TrimEnd(new char[] { '.' }));
                    if (b_tmpObj1 != System.DBNull.Value) {
                        iRow["beerkezes_idopontja"] = b_tmpObj1;
                        iRow["iktatas_idopontja"] = b_tmpObj1;
                    }

                    b_tmpObj1 = C.convertDateTimeForSqlRetObject(actImpRow["ELINTIDO"].ToString().TrimEnd(new char[] { '.' }));
                    // Any convertible completion date also marks the record as closed.
                    if (b_tmpObj1 != System.DBNull.Value) {
                        iRow["lezarva"] = true;
                        iRow["elintezes_idopontja"] = b_tmpObj1;
                    }

                    b_tmpObj1 = C.convertDateTimeForSqlRetObject(actImpRow["IRATTARBA"].ToString().TrimEnd(new char[] { '.' }));
                    if (b_tmpObj1 != System.DBNull.Value) {
                        iRow["ugyirat_atadva_datum"] = b_tmpObj1;
                    }

                    b_tmpInt1 = 0;
                    try {
                        b_tmpInt1 = Convert.ToInt32(actImpRow["ELINTEZESI"]);
                    } catch (Exception) {
                        //hibás convert, üres érték stb.
                    }
                    // Only a positive day count is stored; zero, negative or unparsable values
                    // leave hatarido_napok unset.
                    if (b_tmpInt1 > 0) {
                        iRow["hatarido_napok"] = b_tmpInt1;
                    }
                    
                    b_tmpInt1 = 0;
                    b_tmpInt2 = 0;
                    try {
                        b_tmpInt1 = Convert.ToInt32(actImpRow["HELYE"]);
                        // Source location codes map as follows: 1 gives 4, 2 gives 5, and 3, 4 and
                        // 5 all give 1. Code 6 gives 13, 7 gives 14, and any other whole number,
                        // including 0, gives 4. A non-numeric value throws before the assignment,
                        // leaving the column unset.
                        switch (b_tmpInt1) {
                            case 1:
                                b_tmpInt2 = 4;
                                break;
                            case 2:
                                b_tmpInt2 = 5;
                                break;
                            case 3:
                                b_tmpInt2 = 1;
                                break;
                            case 4:
                                b_tmpInt2 = 1;
                                break;
                            case 5:
                                b_tmpInt2 = 1;
                                break;
                            case 6:
                                b_tmpInt2 = 13;
                                break;
                            case 7:
                                b_tmpInt2 = 14;
                                break;
                            default:
                                b_tmpInt2 = 4;
                                break;
                        }
                        iRow["win_irat_helye_id"] = b_tmpInt2;
                    } catch (Exception) {
                        //hibás convert, üres érték stb.
                    }

                    // KEZFEL és HIVSZAM -> megjegyzes
                    b_tmpStr1 = b_ConvDosStr(actImpRow["KEZFEL"].ToString().Trim() + "  " + actImpRow["HIVSZAM"].ToString().Trim());
                    // KEZFEL and HIVSZAM are joined with two spaces before the DOS conversion, so
                    // the note is written even when both are empty.
                    iRow["megjegyzes"] = b_tmpStr1;
                    // IRATARJEL -> irattari_tetel_id, agazati_besorolas_id

                    setIrattariAgazati(actImpRow, iRow);
                    
                    // - CSATOLTAT
                    // - ez alapján tudjuk az ELÖZMÉNYt (csatolt irat) öszeállítani
                    // - -> eloirat_iktatoszam
                    b_tmpStr1 = actImpRow["CSATOLTAT"].ToString().Trim();  //csatolt iktatszam
                    if (b_tmpStr1 != "") {
                        b_tmpStr2 = actImpRow["CSATIDO"].ToString().Trim();
                        // A link is only stored when both parts are non-empty and neither is "0".
                        // For example, CSATOLTAT "15" and CSATIDO "2" give "15/2".
                        if (b_tmpStr2 != "" && b_tmpStr1 != "0" && b_tmpStr2 != "0") {
                            iRow["eloirat_iktatoszam"] = b_tmpStr1 + "/" + b_tmpStr2;
                        }
                    }
                    TabEiktat_iratok.Rows.Add(iRow);

                    // Every 5000th accepted row triggers a save. Lookup tables are saved before
                    // iratok so the new records can reference them. j counts completed batches.
                    if (b_sz > 4999) {
                        baseWriteStatusz("5000 irat mentése (" + i + "/" + 5000 * j + ") " +
                            "Hibás,nem át vett sorok száma eddig:" + ERRRowsNum.ToString());
                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("iratok");
                        C.WAIT(1);
                        // Resetting here starts the next batch; rejected rows never advance the
                        // counter.
                        b_sz = 0;
                        j++;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                    }
                }                        //minden IRATsor
            }                            //minden Iktatokonyv

            //még alatta marad néhány sor
            
            baseSaveOrUpdateEiktatTable("torzsadatok");
            // Final save for rows added since the last batch; the same table order is kept as in
            // the batch save.
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("iratok");
        }                           //doIRATOK()

        /// <summary>
        /// Accepts a row only when both UGYSZAM and ALSZAM convert to integers of at least 1. Any
        /// failure adds one to ERRRowsNum and returns false. b_actFoszam may already be overwritten
        /// when ALSZAM fails, but the row is then skipped.
        /// </summary>
        private bool chkAndSetAlapKriteriumok(DataRow actImpRow) {
            //UGYSZAM , ALSZAM kötelezö mezok     - EIKTATNÁL IS KÖTELEZÖ (Foszam,Alszam)
            try {
                b_actFoszam = Convert.ToInt32(actImpRow["UGYSZAM"]);
            } catch (Exception) {
                ERRRowsNum++;
                return false;
            }
            if (b_actFoszam < 1) {
                ERRRowsNum++;
                return false;
            }
            try {
                b_actAlszam = Convert.ToInt32(actImpRow["ALSZAM"]);
            } catch (Exception) {
                ERRRowsNum++;
                return false;
            }
            if (b_actAlszam < 1) {
                ERRRowsNum++;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resolves the archive code through the base lookup, then reads b_irattari_id and
        /// b_agazati_id. Only non-empty Guids are written, so an unmatched code leaves both columns
        /// unset.
        /// </summary>
        private void setIrattariAgazati(DataRow actImpRow, DataRow EiktatRow) {

            b_tmpStr1 = actImpRow["IRATARJEL"].ToString().Trim();
            if (b_tmpStr1 == "")
                return;

            // Only the first characters of the archive code are used: four plus the year for books
            // after 2009, three before, e.g. "A123x" gives "A123" or "A12"; shorter codes are
            // ignored.
            if (!actImpRow.IsNull("IRATARJEL") && actImpRow["IRATARJEL"].ToString().Length >= (b_actEv > 2009 ? 4 : 3)) {
                if (b_actEv > 2009) {
                    // The book year is passed, as a string, only in this longer-code branch.
                    b_getAgazatiIrattiGuidFromIrattariJel(actImpRow["IRATARJEL"].ToString().Substring(0, 4), b_actEv.ToString());
                } else {
                    b_getAgazatiIrattiGuidFromIrattariJel(actImpRow["IRATARJEL"].ToString().Substring(0, 3));
                }
                if (b_irattari_id != System.Guid.Empty)
                    EiktatRow["irattari_tetel_id"] = b_irattari_id;
                if (b_agazati_id != System.Guid.Empty)
                    EiktatRow["agazati_besorolas_id"] = b_agazati_id;
            }
        }
    }
}
