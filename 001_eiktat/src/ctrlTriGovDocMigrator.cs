/*
 * Imports registry records from every .xls file in a chosen folder and turns each record into a
 * document row of the e-iktat tables. The browse handler loads the files, merges them into TabImp
 * and enables Start. Start then runs DO_CONVERT, which prepares the target tables, maps every
 * imported row in doALL and saves the results. Saving happens in batches of 5000 rows and once
 * more at the end. Per-row working values live in the inherited b_ fields, which doALL overwrites
 * for each row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace e_iktat
{
     /// <summary>
    /// Summary description for ctrlTriGovDocMigrator.
    /// </summary>
    public class ctrlTriGovDocMigrator : ctrlBaseMigrator
    {
        
        /// <summary>
        /// Merged rows of all loaded Excel files. The browse handler fills it and doALL reads it.
        /// It is null until a file loads successfully.
        /// </summary>
        DataTable TabImp;

     
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        public ctrlTriGovDocMigrator()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Points the help viewer at the section between the two given labels and displays it when
        /// the control loads.
        /// </summary>
        private void ctrlTriGovDocMigrator_Load(object sender, EventArgs e)
        {
            this.ctrlHelpViewer1.ACT_StartLabel = "#50";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-50";
            this.ctrlHelpViewer1.SET_HELP();
        }


        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {// Excel file import
            // A cancelled dialog leaves TabImp and the Start button as they were.
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Only the top folder is searched. If no .xls file is found or loads, TabImp stays null and
            // the import stops before the AcceptChanges call below.
            String[] FoeFajlok = Directory.GetFiles(folderBrowserDialog1.SelectedPath, "*.xls");

            TabImp = null;
            // True until one file has loaded. That file becomes the base table, and every later
            // file is merged into it. A first file that returns null does not end the search,
            // because the next file is tried as the base.
            bool elso = true;
            foreach (String item in FoeFajlok)
            {
                FileInfo Fname = new FileInfo(item);
                baseWriteStatusz(Fname.Name + "-file feldolgozása");

                if (elso)
                {
                    TabImp = C.getDataTableFromExcel(item);
                    if (TabImp != null)
                    {
                        elso = false;
                    }
                }
                else
                {
                    DataTable tmpTab = C.getDataTableFromExcel(item);
                    if (tmpTab != null)
                    {
                        C.DataTablesMerge(TabImp, tmpTab);
                    }
                }
                if (TabImp != null)
                {
                    // Reports the running total of merged rows after each file, not the count of
                    // that file alone.
                    baseWriteStatusz(TabImp.Rows.Count + " db.");
                }
            }
            if (TabImp == null)
            {
                // Start stays disabled, so the conversion cannot begin without imported data.
                this.btnStart.Enabled = false;
                return;
            }
            // Marks all merged rows as unchanged before they are shown and converted.
            TabImp.AcceptChanges();
            C.msg(TabImp);
            this.btnStart.Enabled = true;
            C.msg("Kezdheti a konvertálást a Start gomb megnyomásával");
        }

        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        /// <summary>
        /// Order matters. The target tables are initialised and loaded before doALL adds rows to
        /// them, and the after-convert step runs once all rows are saved.
        /// </summary>
        private void DO_CONVERT()
        {
            this.ctrlHelpViewer1.rtfMain.Text = "";
            Program.MSG_Start();
            baseINIT_and_load_eiktat();
            doALL();
            this.b_DO_AFTER_CONVERT(false);
            Program.MSG_Stop();
            baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
            TabImp.Dispose();
        }

        /// <summary>
        /// Maps each imported row to a new iratok row, creating or reusing lookup entries such as
        /// registry books, users, addresses and keyword entries on the way.
        /// </summary>
        private void doALL()
        {
            baseWriteStatusz("KOMPLEX IMPORTÁLÁS " + TabImp.Rows.Count + " db.");

            foreach (DataRow irk in TabImp.Rows)
            {

                // Reset per row so that a row which fails to parse starts from zero instead of the
                // previous row's numbers.
                b_actEv = 0;
                b_actFoszam = 0;
                b_actAlszam = 0;

                try
                {
                    // The number is dot-stripped and split on '/': "A.12/345/2010/2" becomes
                    // ["A12","345","2010","2"], giving year 2010, main number 345 and sub-number
                    // 2. Fewer than four parts or a non-numeric part throws. The row is then
                    // counted as faulty and skipped.
                    b_tmpStrTomb1 = irk["subRegNumCol"].ToString().Replace(".", "").Split('/');
                    b_actEv = Convert.ToInt32(b_tmpStrTomb1[2]);
                    b_actFoszam = Convert.ToInt32(b_tmpStrTomb1[1]);
                    b_actAlszam = Convert.ToInt32(b_tmpStrTomb1[3]);
                }
                catch (Exception)
                {
                    b_ERRRowsNum++;
                    continue;
                }



                DataRow irow = TabEiktat_iratok.NewRow();
                // Counts rows added since the last batch save.
                b_sz++;
                b_actIrat_id = Guid.NewGuid();



                if (!irk.IsNull("docRegBookCol"))
                {
                    b_actIktatokonyv_nev = irk["docRegBookCol"].ToString();
                }
                else
                {
                    // Rows without a registry book name are grouped into one book per year, such
                    // as "Iktatókönyv 2010".
                    b_actIktatokonyv_nev = "Iktatókönyv " + b_actEv;
                }
                // Returns the id of an existing book with this name and year, or of a newly added
                // one.
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(b_actIktatokonyv_nev, b_actEv);

                irow["id"] = b_actIrat_id;
                irow["city_id"] = b_city_id;
                irow["iktatokonyv_id"] = b_actIktatokonyv_id;
                irow["foszam"] = b_actFoszam;
                irow["alszam"] = b_actAlszam;
                // The full registry number is rebuilt from the three parsed parts rather than
                // copied from the source text.
                irow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam(b_actEv, b_actFoszam, b_actAlszam);

                irow["win_irat_helye_id"] = 4;// "Winben keletkezett" típus
                irow["storno"] = false;


                // An empty or DBNull cell gives "" through ToString, so the lookup entry is
                // created only when text is present.
                if ((b_actTargyszo_nev = irk["subjectWordsCol"].ToString()) != "")
                {
                    irow["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);
                }

                if ((b_actUgyirat_targya = irk["subjectCol"].ToString()) != "")
                {
                    irow["ugyirat_targya"] = b_actUgyirat_targya;
                }

                // Address fields are read only when a customer name exists. The address-book entry
                // is looked up or added by name, city, zip and street.
                if ((b_actUgyfelNev = irk["customerNameCol"].ToString()) != "")
                {
                    b_actUgyfelCim = irk["customerStreetCol"].ToString();
                    irow["ugyfel_nev"] = b_actUgyfelNev;
                    if (b_actUgyfelCim != "")
                    {
                        irow["ugyfel_utca_hsz"] = b_actUgyfelCim;
                    }
                    b_actUgyfelIranyitoszam = irk["customerZipCodeCol"].ToString();

                    irow["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, irk["customerCityNameCol"].ToString(), b_actUgyfelIranyitoszam, b_actUgyfelCim, "", "", "", "", "", "", "", "", "");
                }


                // The creator fills three user roles. The work user, if present, sets only the
                // owner.
                if (!irk.IsNull("createUserCol"))
                {
                    b_actUserNev = irk["createUserCol"].ToString();
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    irow["erkezteto_user_id"] = b_actUserId;
                    irow["iktato"] = b_actUserId;
                    irow["ugyintezo_user_id"] = b_actUserId;
                }
                if (!irk.IsNull("workUserCol"))
                {
                    b_actUserNev = irk["workUserCol"].ToString();
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    irow["birtoklo_user_id"] = b_actUserId;
                }

                // Unconvertible dates come back as DBNull, and the target column is then left
                // unset.
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(irk["createDateCol"])) != System.DBNull.Value)
                {
                    irow["beerkezes_idopontja"] = b_tmpObj1;
                }

                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(irk["lastWorklistChangeDateCol"])) != System.DBNull.Value)
                {
                    irow["elintezes_idopontja"] = b_tmpObj1;
                }


                // The "Ei:" marker is removed. Any remaining text is stored as the previous
                // document's registry number.
                if ((b_tmpStr1 = irk["noteCol"].ToString().Replace("Ei:", "").Trim()) != "")
                {
                    irow["eloirat_iktatoszam"] = b_tmpStr1;
                }

                if ((b_actIrat_targya = irk["fileItemSubjectCol"].ToString()) != "")
                {
                    irow["irat_targya"] = b_actIrat_targya;
                }

                  if ((b_tmpStr1 = irk["fileItemSubjectWordsCol"].ToString().Trim()) != "")
                {
                    irow["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);
                }


                // ügyfél vagy külső küldő, feladó
                if ((b_actKuldoNev = irk["fileItemSenderSystemCol"].ToString())!="")
                {
                    // A named sender gives direction 2 and an address-book entry holding only the
                    // name. Without a sender, the direction is 1.
                    irow["irat_iranya"] = 2;
                    irow["kuldo_adatai_nev"] = b_actKuldoNev;
                    irow["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actKuldoNev,"" ,"" , "", "", "", "", "", "", "", "", "", "");
                }
                else
                {
                    irow["irat_iranya"] = 1;
                }


                if ((b_tmpStr1 = irk["fileItemSenderRegNumCol"].ToString().Trim()) != "")
                {
                    irow["kuldo_iktatoszama"] = b_tmpStr1;
                }

                TabEiktat_iratok.Rows.Add(irow);

                // After 5000 rows, every touched table is saved. Lookup tables are saved before
                // iratok, whose rows hold their ids. The counter is then reset, and the multiplier
                // advances for the progress text.
                if (b_sz > 4999)
                {
                    baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + (5000 * b_otezresSzorzo) + ") Hibás:" + b_ERRRowsNum);
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("osztalyok");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("cimzettek");
                    baseSaveOrUpdateEiktatTable("iratok");
                    baseSaveOrUpdateEiktatTable("a_adatlapok_win");
                    b_sz = 0;
                    b_otezresSzorzo++;
                    baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count);
                }
            }

            // Saves whatever is left after the last full batch, or everything when fewer than 5000
            // rows were added.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("cimzettek");
            baseSaveOrUpdateEiktatTable("iratok");
            baseSaveOrUpdateEiktatTable("a_adatlapok_win");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the rest is left to the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "TriDocGov konverter (Excel)";
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf" +
    "";
            // 
            // ctrlTriGovDocMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlTriGovDocMigrator";
            this.Load += new System.EventHandler(this.ctrlTriGovDocMigrator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

   
}
