/*
 * Loads document rows from an SQL Server source database and converts each one into rows of the
 * target tables inherited from ctrlBaseMigrator. Pressing the load button connects with the
 * entered server and database names, reads the iratok table into TabImp, optionally keeping only
 * years from a given year on, and enables Start. Start then runs DO_CONVERT, which prepares the
 * target side, lets doALL build the documents, their address-book and user links and recipient
 * rows, and saves them every 5000 rows and once more at the end. Start does nothing until the load
 * step has filled TabImp.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace e_iktat
{
    public class ctrlLorvirioMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Source rows, sorted by year descending, then main number, then sub number.
        /// btnFromSQL_Click fills it and doALL reads it; it stays null until a load succeeds, which
        /// is what the Start guard checks.
        /// </summary>
        private System.Data.DataTable TabImp;


        #region Windows Form

        private System.ComponentModel.IContainer components;


        private System.Windows.Forms.TextBox txtDBinportServerName;
        private System.Windows.Forms.TextBox txtDBInportDBName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btnFromSQL;
        private Label label2;
        private TextBox textEvig;

        #endregion

        public ctrlLorvirioMigrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Points the help viewer at its section labels, shows that section, and puts a default
        /// instance name in the server box.
        /// </summary>
        void ctrlLorvirioMigrator_Load(object sender, EventArgs e)
        {
            this.ctrlHelpViewer1.ACT_StartLabel = "#45";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-45";
            this.ctrlHelpViewer1.SET_HELP();

            this.txtDBinportServerName.Text = "SQLEXPRESS";
        }

        /// <summary>
        /// Copies the two text boxes into the base fields before connecting, because
        /// baseConnectImportDB reads them; if it returns false, nothing is loaded and Start stays
        /// as it was.
        /// </summary>
        private void btnFromSQL_Click(object sender, EventArgs e)
        {
            this.b_DBimportServerName = txtDBinportServerName.Text;
            this.b_DBimportDBName = txtDBInportDBName.Text;

            if (!this.baseConnectImportDB()) return;

            #region SQL-es konvertálás

            Program.DlgVarjonStart("forrás adatok betöltése...");

            string strSQL = "";
            string wherevan = "";
            int evig;
            // The year box only filters when its trimmed text parses as an int. For example,
            // "2005" gives " evszam >= 2005 AND ", so only rows from 2005 on are read; empty or
            // non-numeric text reads every year.
            if (textEvig.Text != "" && int.TryParse(textEvig.Text.Trim(), out evig)) wherevan = " evszam >= " + evig + " AND ";
            strSQL = "select * from iratok where "+wherevan+" foszam is not null order by evszam DESC,foszam,alszam";
            // The result lands in the import data set under the name irat_adatok, and the next
            // line takes its table from there.
            DBimport.mySetAddTable(strSQL, "irat_adatok");
            this.TabImp = DBimport.mySet.Tables["irat_adatok"];

            Program.DlgVarjonStop();
            
            this.btnStart.Enabled = true;
            C.msg("Kezdheti a konvertálást a Start gomb megnyomásával");
            #endregion SQL-es konvertálás
        }

        /// <summary>
        /// Replaces the base Start handler and refuses to convert while no source table has been
        /// loaded.
        /// </summary>
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            if (this.TabImp == null)
            {
                // Nincs bemeneti tábla betöltve
                C.warningMsg("Nincs forrás adat betöltve!"); return;
            }
            
            DO_CONVERT();

        }

        /// <summary>
        /// The sub-number setting is set to 1 before the base init runs. After the conversion it is
        /// written back to the cities row of b_city_id.
        /// </summary>
        private void DO_CONVERT()
        {

            #region SQL-es konvertálás

            ctrlHelpViewer1.rtfMain.Text = "";

            Program.MSG_Start();
            Program.g_Settings.actAlszamkepzes = 1;

            baseINIT_and_load_eiktat();

            doALL();
            
            this.b_DO_AFTER_CONVERT(true); // csak ha minden jó volt! (default: kérdez és úgyis rakja)
            
            this.DBeiktat.doSQL("Update cities SET alszamkepzes=" + Program.g_Settings.actAlszamkepzes  +
                " Where id='" + this.b_city_id + "' ",1);
            
            Program.MSG_Stop();

            this.baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");

            // TabImp is disposed here, once all of its rows have been saved.
            TabImp.Dispose();
            #endregion SQL-es konvertálás

        }


        

        /// <summary>
        /// Walks TabImp once and fills TabEiktat_iratok and TabEiktat_cimzettek, while the base
        /// helpers add lookup rows such as users, address book entries, registry books and master
        /// data as they are needed.
        /// </summary>
        private void doALL() // KOMPLEX FELADÁSOK
        {
            #region Minden Irat

            baseWriteStatusz("KOMPLEX IMPORTÁLÁS " + TabImp.Rows.Count + " db.");
            foreach (System.Data.DataRow r in TabImp.Rows)
            {
                // The row's numbers are reset first, so a row that fails to convert does not carry
                // the previous row's values.
                b_actEv = 0;
                b_actFoszam = 0;
                b_actAlszam = 0;
                try
                {
                    b_actEv = Convert.ToInt32(r["evszam"]);
                    // foszam and alszam are unboxed directly, so they must arrive as int, while
                    // evszam goes through Convert.ToInt32. A cast failure or a null year is
                    // counted in b_ERRRowsNum, and that row is skipped before it touches b_sz or
                    // any target table.
                    b_actFoszam = (int)r["foszam"];
                    b_actAlszam = (int)r["alszam"];
                }
                catch (Exception)
                {
                    b_ERRRowsNum++;
                    continue;
                }
                // A sub number of 0 is stored as 1.
                if (b_actAlszam == 0) b_actAlszam = 1;

                // Each year maps to one registry book, which is added if missing. The registry
                // number is then generated from that book and the main and sub numbers.
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEv(b_actEv);
                b_actIktatoszam = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(b_actIktatokonyv_id, b_actFoszam, b_actAlszam, DBeiktat);

                // b_sz counts rows added since the last batch save; only rows that got past the
                // number parsing are counted.
                this.b_sz++;
                b_actIrat_id = Guid.NewGuid();
                DataRow newRow = TabEiktat_iratok.NewRow();
                newRow["id"] = b_actIrat_id;
                newRow["city_id"] = this.b_city_id;
                newRow["iktatokonyv_id"] = b_actIktatokonyv_id;

                newRow["foszam"] = b_actFoszam;
                newRow["alszam"] = b_actAlszam;
                newRow["iktatoszam"] = b_actIktatoszam;

                newRow["win_irat_helye_id"] = (int)CEnumok.DllEnum.win_irat_helye.irattar;
                newRow["storno"] = false;

                newRow["irat_iranya"] = (int)CEnumok.DllEnum.irat_iranya.bejovo;
                // The direction starts as incoming and becomes outgoing only when the source text
                // begins with an uppercase K, since the comparison is ordinal. For example,
                // "Kimenő" switches it, while "kimenő" or an empty value does not.
                if (r.IsNull("irat_iranya")==false && r["irat_iranya"].ToString().StartsWith("K", StringComparison.Ordinal))
                    newRow["irat_iranya"] = (int)CEnumok.DllEnum.irat_iranya.kimeno;

                newRow["lezarva"] = true; // Ez kell a CSV-nek pl.

                if (r.IsNull("erk_szam") == false)
                    newRow["erkeztetesi_azonosito"] = r["erk_szam"].ToString();

                newRow["ugyirat_targya"] = r["ugyirat_targy"];

                #region irattari_tetel_id, agazati_besorolas_id
                // Irattári tétel és Ágazati beosztás, 
                if (r.IsNull("tetelszam") == false && r["tetelszam"].ToString().Length >= (b_actEv > 2009 ? 4 : 3))
                {
                    // Komlón 2009 után már 4-jegyű a tételszám
                    if (b_actEv > 2009)
                        b_getAgazatiIrattiGuidFromIrattariJel(r["tetelszam"].ToString().Substring(0, 4), r["evszam"].ToString());
                    else
                        b_getAgazatiIrattiGuidFromIrattariJel(r["tetelszam"].ToString().Substring(0, 3));


                    // The lookup's results are read from b_irattari_id and b_agazati_id right
                    // after the call, and an empty Guid leaves the column unset.
                    if (b_irattari_id != Guid.Empty) newRow["irattari_tetel_id"] = b_irattari_id;
                    if (b_agazati_id != Guid.Empty) newRow["agazati_besorolas_id"] = b_agazati_id;
                }
                #endregion irattari_tetel_id, agazati_besorolas_id

                // KJ - Beerk.
                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["beerk_datumido"])) != System.DBNull.Value)
                    newRow["beerkezes_idopontja"] = b_tmpObj1;

                // Torzsadat - Beerk.
                if ((b_tmpStr1 = r["beerk_modja"].ToString().Trim()) != "")
                    newRow["beerkezes_modja_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Beérkezés módja", b_tmpStr1);

                // Torzsadat - Irattipus (olv.int - hátralékosok)
                if ((b_tmpStr1 = r["irat_tipusa"].ToString().Trim()) != "")
                    newRow["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);
                

                // Szamla - Banki adatok
                // nincs erre adat

                // Kuldo eltér az ugyfeltol de a forditas meg nem, ezert:
                
                // KISCSOPORT CIMADATAIEK
                if ((b_actKuldoNev =r["kuldo_nev"].ToString())!="")
                {
                    // The sender gets an address-book entry only when it has a name. Its street is
                    // stored only when not empty, and the book entry is matched or added from
                    // name, city, postal code and street.
                    b_actKuldoCim = r["kuldo_utca_hsz"].ToString();

                    newRow["kuldo_adatai_nev"] = stringLevag(b_actKuldoNev, 200);
                    if (b_actKuldoCim != "")
                        newRow["kuldo_adatai_utca_hsz"] = stringLevag(b_actKuldoCim, 100);

                    newRow["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all,
                        b_actKuldoNev, r["kuldo_varos"].ToString(), r["kuldo_irsz"].ToString(),
                        b_actKuldoCim, "", "", "", "", "", "", "", "", "-");
                }

                // NAGYCSOPORT CIMADATAIEK
                if ((b_actUgyfelNev = r["ugyfel_nev"].ToString()) != "")
                {
                    b_actUgyfelCim = r["utca_hsz"].ToString();

                    newRow["ugyfel_nev"] = stringLevag(b_actUgyfelNev, 200);
                    if (b_actUgyfelCim != "")
                        newRow["ugyfel_utca_hsz"] = stringLevag(b_actUgyfelCim, 100);

                    // Cimjegyzék
                    newRow["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all,
                        b_actUgyfelNev, r["varos"].ToString(), r["irsz"].ToString(),
                        b_actUgyfelCim, "", "", "", "", "", "", "", "", "-");
                }
                else if (newRow.IsNull("kuldo_adatai_cimjegyzek_id") == false)
                {
                    
                    // With no client name but a sender entry, the client fields copy the sender's.
                    newRow["ugyfel_nev"] = newRow["kuldo_adatai_nev"];
                    newRow["ugyfel_utca_hsz"] = newRow["kuldo_adatai_utca_hsz"];
                    newRow["ugyfel_cimjegyzek_id"] = newRow["kuldo_adatai_cimjegyzek_id"];
                }

                // Ugyfel=Kuldo - ALTERIKTAT A KETTŐT TÖKÉLESEN ÜGYFÉL-KÜLDŐ kezeli.
                if (newRow.IsNull("ugyfel_cimjegyzek_id")==false && newRow.IsNull("kuldo_adatai_cimjegyzek_id") == true)
                {
                    // The reverse copy also applies, so after both blocks either both address-book
                    // ids are set or neither is.
                    newRow["kuldo_adatai_nev"] = newRow["ugyfel_nev"] ;
                    newRow["kuldo_adatai_utca_hsz"] = newRow["ugyfel_utca_hsz"];
                    newRow["kuldo_adatai_cimjegyzek_id"] = newRow["ugyfel_cimjegyzek_id"];
                }

                // 2011-08-16 Címzetteket is kell csereberélni lentebb, létrehozója annyiszor úgy kell, mint ahány címzett lesz
                if (newRow.IsNull("kuldo_adatai_cimjegyzek_id") == false && newRow["irat_iranya"].ToString() == "2")
                {
                    // Címzett létrehozása
                    DataRow newRowC = TabEiktat_cimzettek.NewRow();
                    // The recipient row points at the document through the Guid created for this
                    // row above. In this loop only the sender's name and street are filled, so the
                    // postal code and settlement copies only take effect if the new row already
                    // holds them.
                    newRowC["irat_id"] = newRow["id"];
                    newRowC["cimjegyzek_id"] = newRow["kuldo_adatai_cimjegyzek_id"];
                    if (!newRow.IsNull("kuldo_adatai_nev"))
                        newRowC["nev"] = newRow["kuldo_adatai_nev"];
                    if (!newRow.IsNull("kuldo_adatai_iranyitoszam"))
                        newRowC["iranyitoszam"] = newRow["kuldo_adatai_iranyitoszam"];
                    if (!newRow.IsNull("kuldo_adatai_telepules_id"))
                        newRowC["telepules_id"] = newRow["kuldo_adatai_telepules_id"];
                    if (!newRow.IsNull("kuldo_adatai_utca_hsz"))
                        newRowC["utca_hsz"] = newRow["kuldo_adatai_utca_hsz"];
                    
                    this.TabEiktat_cimzettek.Rows.Add(newRowC);
                }

                
                if ((b_actUserNev = r["erkezteto_nev"].ToString()) != "")
                {
                    // Users are matched or added by full name, with the same name given for both
                    // name arguments.
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    newRow["erkezteto_user_id"] = b_actUserId;
                }

                if ((b_actIrat_targya = r["irat_targya"].ToString()) != "")
                    newRow["irat_targya"] = b_actIrat_targya;

                // HIBA - TELEPITES FIGYELMEZTETES !!!!!!!!!!
                if ((b_actUserNev = r["ugyint_nev"].ToString()) != "")
                {
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    newRow["ugyintezo_user_id"] = b_actUserId;
                }

                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["iktatas_datumido"])) != System.DBNull.Value)
                {
                    // The filing date also fills the closing date, so that a row without its own
                    // closing date still has one. A separate closing date overwrites it two lines
                    // below.
                    newRow["iktatas_idopontja"] = b_tmpObj1;
                    newRow["elintezes_idopontja"] = b_tmpObj1;
                }

                // Both fields take whatever b_actUserId holds after the two user lookups above, so
                // the handler wins over the registrar when both exist.
                newRow["iktato"] = b_actUserId;
                newRow["birtoklo_user_id"] = b_actUserId;

                if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(r["elintezes_datumido"])) != System.DBNull.Value)
                    newRow["elintezes_idopontja"] = b_tmpObj1;

                TabEiktat_iratok.Rows.Add(newRow);
                

                
                #region Mentés
                // A batch is saved when b_sz reaches 5000. The lookup tables are written before
                // iratok, whose rows hold their ids.
                if (this.b_sz > 4999)
                {
                    // The running total shown is 5000 times the batch multiplier, so the first
                    // batch shows 5000 and the second 10000.
                    this.baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + 5000 * this.b_otezresSzorzo + ") Hibás:" + b_ERRRowsNum);

                    this.baseSaveOrUpdateEiktatTable("torzsadatok");

                    this.baseSaveOrUpdateEiktatTable("cimjegyzek");
                    this.baseSaveOrUpdateEiktatTable("users");
                    this.baseSaveOrUpdateEiktatTable("osztalyok");
                    this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");

                    this.baseSaveOrUpdateEiktatTable("iratok");

                    // The counter restarts and the multiplier grows, so that the next status line
                    // shows the next multiple of 5000.
                    this.b_sz = 0;
                    this.b_otezresSzorzo++;
                    this.baseWriteStatusz("Importált irat szám jelenleg:" + this.TabEiktat_iratok.Rows.Count);
                }
                #endregion Mentés

            } // fó ciklus
            #endregion Minden iratos

            #region Maradék(ok) mentése
            // Saves the rows added since the last batch, in the same order. For example, with
            // 12,345 good rows the loop saves two batches of 5000 and this saves the last 2,345.
            this.baseSaveOrUpdateEiktatTable("torzsadatok");

            this.baseSaveOrUpdateEiktatTable("cimjegyzek");
            this.baseSaveOrUpdateEiktatTable("users");
            this.baseSaveOrUpdateEiktatTable("osztalyok");
            this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
            this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");

            this.baseSaveOrUpdateEiktatTable("iratok");
            #endregion Maradék(ok) mentése
        }

        private void btnTallozBackup_Click(object sender, EventArgs e)
        {

        }

        #region WindowsFormDesignerban generált

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and disposal comes from code. The
            // base class then releases its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the server, database and year boxes with their labels and the load button, and
        /// wires the load button's click. It also moves and relabels controls inherited from the
        /// base migrator and brings every control to the front in turn, which fixes their z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDBinportServerName = new System.Windows.Forms.TextBox();
            this.txtDBInportDBName = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFromSQL = new Infragistics.Win.Misc.UltraButton();
            this.label2 = new System.Windows.Forms.Label();
            this.textEvig = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Enabled = false;
            this.btnTallozBackup.Location = new System.Drawing.Point(699, 98);
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(623, 102);
            this.txtBackupFile.Size = new System.Drawing.Size(49, 24);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(-1, 162);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Komlói kistérség konverter (MS-SQL)";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(-2, 196);
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(15, 243);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(755, 249);
            // 
            // txtDBinportServerName
            // 
            this.txtDBinportServerName.Location = new System.Drawing.Point(121, 130);
            this.txtDBinportServerName.Name = "txtDBinportServerName";
            this.txtDBinportServerName.Size = new System.Drawing.Size(211, 22);
            this.txtDBinportServerName.TabIndex = 13;
            // 
            // txtDBInportDBName
            // 
            this.txtDBInportDBName.Location = new System.Drawing.Point(459, 130);
            this.txtDBInportDBName.Name = "txtDBInportDBName";
            this.txtDBInportDBName.Size = new System.Drawing.Size(206, 22);
            this.txtDBInportDBName.TabIndex = 12;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(5, 132);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 14;
            this.ultraLabel1.Text = "SQL serv. neve:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(348, 132);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel2.TabIndex = 14;
            this.ultraLabel2.Text = "adatb. neve:";
            // 
            // btnFromSQL
            // 
            this.btnFromSQL.Location = new System.Drawing.Point(671, 133);
            this.btnFromSQL.Name = "btnFromSQL";
            this.btnFromSQL.Size = new System.Drawing.Size(124, 23);
            this.btnFromSQL.TabIndex = 15;
            this.btnFromSQL.Text = "SQL betölt";
            this.btnFromSQL.Click += new System.EventHandler(this.btnFromSQL_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(276, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 16);
            this.label2.TabIndex = 18;
            this.label2.Text = "Melyik évig vissza (üres=mind)";
            // 
            // textEvig
            // 
            this.textEvig.Location = new System.Drawing.Point(472, 104);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new System.Drawing.Size(56, 22);
            this.textEvig.TabIndex = 19;
            // 
            // ctrlLorvirioMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEvig);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnFromSQL);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtDBinportServerName);
            this.Controls.Add(this.txtDBInportDBName);
            this.Name = "ctrlLorvirioMigrator";
            this.Controls.SetChildIndex(this.txtDBInportDBName, 0);
            this.Controls.SetChildIndex(this.txtDBinportServerName, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.btnFromSQL, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.textEvig, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion WindowsFormDesignerban generált
        }
}
