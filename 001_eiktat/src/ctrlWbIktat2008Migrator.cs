/*
 * Converts registry records from a source database, or from a table loaded through a file dialog,
 * into the target tables, inside a WinForms control derived from ctrlBaseMigrator. A load handler
 * fills TabImp and enables Start. btnFromSQL_Click also detects which of three source layouts is
 * present and stores "1", "2" or "3" in the hidden textVerzio box. Start runs DO_CONVERT, which
 * initialises the target through the base class and then calls doALL. doALL maps each TabImp row
 * to a new TabEiktat_iratok row, resolving books, users, addresses and lookup entries, and flushes
 * to the target every 5000 rows and once more at the end. TabImp and textVerzio.Text are the state
 * shared between loading and converting, so a load must finish before Start is pressed.
 */
namespace e_iktat
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using Microsoft.Win32;

    #endregion Using Directives

    /// <summary>
    /// Adds the SQL source fields and the year filter to the base migrator UI, and overrides the
    /// base browse and Start handlers. The b_* fields, DBimport, DBeiktat and TabEiktat_iratok all
    /// come from the base class.
    /// </summary>
    public class ctrlWbIktat2008Migrator : ctrlBaseMigrator
    {
        #region Private Fields

        /// <summary>
        /// Holds the source rows that doALL walks. It stays null until a load succeeds, and
        /// baseBtnStart_Click refuses to run while it is null. DO_CONVERT disposes it at the end of
        /// a run.
        /// </summary>
        private DataTable TabImp;

        #endregion Private Fields

        #region Private Members

        private IContainer components;
        private System.Windows.Forms.TextBox txtDBinportServerName;
        private System.Windows.Forms.TextBox txtDBInportDBName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btnFromSQL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textVerzio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textEvig;
        private System.Windows.Forms.TextBox textEvtol;

        #endregion Private Members

        #region Public Constructors

        public ctrlWbIktat2008Migrator()
        {
            this.InitializeComponent();
        }

        #endregion Public Constructors

        #region Public Methods

        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
            // A null result leaves TabImp null and Start untouched. The loaded table is read with
            // the column names of the variant in textVerzio, which the Load handler sets to "3",
            // so it needs the variant-3 columns such as iktatoszam and irat_iranya_long.
            this.TabImp = C.getDataTableFromExcelByOpenFileDialog();
            if (this.TabImp == null)
            {
                return;
            }
            // In debug mode the loaded table is shown before conversion is allowed.
            if (Program.debugMode)
            {
                C.msg(this.TabImp);
            }
            this.btnStart.Enabled = true;
            C.msg("Kezdheti a konvertálást a Start gomb megnyomásával");
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        private void btnFromSQL_Click(object sender, EventArgs e)
        {
            // The base connection call reads these base fields, so they must be copied from the
            // text boxes first. If the connection fails, the method returns before the wait dialog
            // opens.
            this.b_DBimportServerName = this.txtDBinportServerName.Text;
            this.b_DBimportDBName = this.txtDBInportDBName.Text;
            if (!this.baseConnectImportDB())
            {
                return;
            }
            Program.DlgVarjonStart("forrás adatok betöltése...");
            string tmpCommand = "";

            // Each filter part ends in " AND " so it can be placed directly in front of the final
            // "is not null" predicate. Example: from 2005 to 2008 gives " iktatokonyv.evszam >=
            // 2005 AND  iktatokonyv.evszam <= 2008 AND ", followed by "iktatoszam is not null".
            // Empty or non-numeric boxes add nothing, and TryParse lets only integers into the
            // text.
            string szuro = "";
            int evTol;
            if (this.textEvtol.Text != "" && int.TryParse(this.textEvtol.Text, out evTol))
            {
                szuro = " iktatokonyv.evszam >= " + evTol + " AND ";
            }

            int evIg;
            if (this.textEvig.Text != "" && int.TryParse(this.textEvig.Text, out evIg))
            {
                szuro = szuro + " iktatokonyv.evszam <= " + evIg + " AND ";
            }

            // The probes run from variant 3 down to variant 1. The first query for which backSQL
            // returns true sets the variant, and "1" is the fallback. doALL reads the value again
            // for every row, so it must match the query built below.
            if (this.DBimport.backSQL("select top 100 irat_iranya_long from iratok"))
            {
                this.textVerzio.Text = "3";
            }
            else if (this.DBimport.backSQL("select top 100 erkezteto_nev from irat_adatok"))
            {
                this.textVerzio.Text = "2";
            }
            else
            {
                this.textVerzio.Text = "1";
            }

            // The trailing space separates this expression from the "from" that follows it
            // directly in the variant 2 and 3 queries.
            string wbIktatokonyvEgyediAzonosito = "isnull([iktatokonyv].[rovidnev],'') as konyv_egyedi ";
            // This query lists every year and short-name pair shared by more than one book. If
            // eredmeny is non-null afterwards, konyv_egyedi falls back to egyedi_azonosito where
            // rovidnev is null. Example: two 2010 books that both have a null rovidnev form the
            // group (2010, '') with a count of 2, so each book then gets its own identifier
            // instead of ''.
            this.DBimport.doSQL("SELECT evszam, ISNULL(rovidnev, '') AS Expr1, COUNT(*) FROM iktatokonyv GROUP BY evszam, ISNULL(rovidnev, '') HAVING(COUNT(*) > 1)", 2);
            if (this.DBimport.eredmeny != null)
            {
                wbIktatokonyvEgyediAzonosito = "isnull([iktatokonyv].[rovidnev],[iktatokonyv].[egyedi_azonosito]) as konyv_egyedi ";
            }

            // The variant 1 query joins ugyint twice, giving u1 from erkezteto_id and u2 from
            // iktato_id. It also joins IPlog to supply iktato_nev, which variants 2 and 3 read
            // from their own columns.
            if (this.textVerzio.Text == "1")
            {
                tmpCommand = "select REPLACE(cast(eloirat as varchar(20)),'?','') as eloirat_iktatoszam, IPlog.nev as iktato_nev,irat_adatok.* ,[iktatokonyv].[evszam] as ikevszam,[iktatokonyv].[nev]," + wbIktatokonyvEgyediAzonosito + ", u1.nev AS u1, u2.nev AS u2 from irat_adatok left outer join dbo.ugyint u1 on irat_adatok.erkezteto_id=u1.id left outer join dbo.ugyint u2 on irat_adatok.iktato_id=u2.id left outer join [iktatokonyv] on irat_adatok.[konyv_id]= [iktatokonyv].[id] left outer join [IPlog] on irat_adatok.[iktato_id]= [IPlog].[id] where " + szuro + " iktatoszam is not null order by iktatokonyv.evszam,irat_adatok.[konyv_id],ikt_foszam,ikt_alszam  ";
            }

            if (this.textVerzio.Text == "2")
            {
                tmpCommand = "select REPLACE(cast(eloirat as varchar(20)),'?','') as eloirat_iktatoszam, irat_adatok.* ,[iktatokonyv].[evszam] as ikevszam,[iktatokonyv].[nev]," + wbIktatokonyvEgyediAzonosito + "from irat_adatok left outer join [iktatokonyv] on irat_adatok.[konyv_id]= [iktatokonyv].[id] where " + szuro + " ikt_foszam is not null order by iktatokonyv.evszam,irat_adatok.[konyv_id],ikt_foszam,ikt_alszam";
            }

            // The variant 3 query aliases iratok as irat_adatok so the same column references
            // work. It orders by iktatoszam because doALL derives the main and sub numbers from
            // that string in this variant.
            if (this.textVerzio.Text == "3")
            {
                tmpCommand = "select REPLACE(cast(eloirat as varchar(20)),'?','') as eloirat_iktatoszam, irat_adatok.* ,[iktatokonyv].[evszam] as ikevszam,[iktatokonyv].[nev]," + wbIktatokonyvEgyediAzonosito + "from iratok as irat_adatok left outer join [iktatokonyv] on irat_adatok.[konyv_id]= [iktatokonyv].[id] where " + szuro + " iktatoszam is not null order by iktatokonyv.evszam,irat_adatok.[konyv_id],iktatoszam";
            }

            // The result is stored in mySet under the name irat_adatok, and TabImp refers to that
            // table.
            this.DBimport.mySetAddTable(tmpCommand, "irat_adatok");
            this.TabImp = this.DBimport.mySet.Tables["irat_adatok"];
            Program.DlgVarjonStop();
            this.btnStart.Enabled = true;
            C.msg("Kezdheti a konvertálást a Start gomb megnyomásával");
        }

        private void btnTallozBackup_Click(object sender, EventArgs e)
        {
        }

        private void ctrlWbIktat2008Migrator_Load(object sender, EventArgs e)
        {
            // Sets the help section labels, the default server name and the default variant "3".
            // Variant 3 is the one used when rows come from the file dialog rather than from
            // btnFromSQL.
            this.ctrlHelpViewer1.ACT_StartLabel = "#45";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-45";
            this.ctrlHelpViewer1.SET_HELP();
            this.txtDBinportServerName.Text = "SQLEXPRESS";
            this.textVerzio.Text = "3";
        }

        #endregion Private Methods

        /// <summary>
        /// Nyomógomb eseménykezelője, a generálás eljárás elindítására
        /// </summary>
        public override void baseBtnStart_Click(Object sender, EventArgs e)
        {
            // Guards against pressing Start before either load handler has filled TabImp.
            if (this.TabImp == null)
            {
                C.warningMsg("Nincs forrás adat betöltve!");
                return;
            }
            this.DO_CONVERT();
        }

        private void DO_CONVERT()
        {
            this.ctrlHelpViewer1.rtfMain.Text = "";

            Program.MSG_Start();

            // The sub-number setting is forced to 1 for the whole run. The same value is written
            // back to the city row after the base post-processing.
            Program.g_Settings.actAlszamkepzes = 1;

            this.iratbetoltesis = false;

            // mindig hivni
            this.baseINIT_and_load_eiktat();

            // Až teraz možno nastaviť že prejdeme na iratbetoltesis = true;
            iratbetoltesis = true;

            // Irat-ok
            doALL();

            this.b_DO_AFTER_CONVERT(true);
            // The city row is chosen by b_city_id from the base class, and the setting is
            // concatenated directly into the statement.
            this.DBeiktat.doSQL("Update cities SET alszamkepzes=" + Program.g_Settings.actAlszamkepzes + " Where id='" + this.b_city_id + "' ", 1);

            Program.MSG_Stop();

            this.baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
            this.TabImp.Dispose();
        }

        private void doALL()
        {
            // Rows are processed in TabImp order. The sub-number offset below depends on that
            // order, which the SQL queries set by year, book and main number.
            this.baseWriteStatusz("KOMPLEX IMPORTÁLÁS " + this.TabImp.Rows.Count + " db.");

            string[] tmpSplit;
            // actFoszamJelen remembers the previous row's main number. pocitadloTemp is an offset
            // added to every sub-number under that main number, and it resets to 0 when the main
            // number changes.
            int actFoszamJelen = 0;
            int pocitadloTemp = 0;

            foreach (DataRow row in this.TabImp.Rows)
            {
                // These values are reset for each row. A row that fails parsing is counted in
                // b_ERRRowsNum and skipped. In variant 3, a row with a null iktatoszam is skipped
                // without being counted.
                this.b_actEv = 0;
                this.b_actFoszam = 0;
                this.b_actAlszam = 0;

                try
                {
                    this.b_actEv = Convert.ToInt32(row["ikevszam"]);
                    if (this.textVerzio.Text == "3")
                    {
                        if (row.IsNull("iktatoszam"))
                        {
                            continue;
                        }
                        // Example: "12 - 3/2010" becomes "12-3/2010" after the spaces are removed.
                        // Splitting on '/' gives "12-3", and splitting that on '-' gives main
                        // number 12 and sub-number 3. "12/2010" gives main number 12 and
                        // sub-number 1. Non-numeric parts throw and are counted as errors.
                        this.b_actIktatoszam = row["iktatoszam"].ToString().Replace(" ", "");
                        tmpSplit = this.b_actIktatoszam.Split('/');
                        tmpSplit = tmpSplit[0].Split('-');
                        this.b_actFoszam = Convert.ToInt32(tmpSplit[0]);
                        if (tmpSplit.Length > 1)
                        {
                            this.b_actAlszam = Convert.ToInt32(tmpSplit[1]);
                        }
                        else
                        {
                            this.b_actAlszam = 1;
                        }
                    }
                    else
                    {
                        // In variants 1 and 2 a direct cast is used, so a DBNull or non-int value
                        // throws and the row is counted as an error.
                        this.b_actFoszam = (int)row["ikt_foszam"];
                        this.b_actAlszam = (int)row["ikt_alszam"];
                    }
                }
                catch (Exception)
                {
                    this.b_ERRRowsNum++;
                    continue;
                }

                // Example: main number 12 with sub-numbers 0, 1, 2 sets the offset to 1 at the
                // first row, giving 1, 2, 3. Main number 13 with sub-numbers 1 and 2 keeps offset
                // 0.
                if (actFoszamJelen != this.b_actFoszam)
                {
                    actFoszamJelen = this.b_actFoszam;
                    pocitadloTemp = 0;
                }
                if (this.b_actAlszam == 0)
                {
                    pocitadloTemp = 1;
                }
                this.b_actAlszam = this.b_actAlszam + pocitadloTemp;
                // The book is resolved by name, konyv_egyedi and year. The registry number is then
                // regenerated from the book, main number and sub-number, which replaces the string
                // parsed above.
                this.b_actIktatokonyv_id = this.b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndOsztott(row["nev"].ToString(), row["konyv_egyedi"].ToString(), this.b_actEv);
                this.b_actIktatoszam = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(this.b_actIktatokonyv_id, this.b_actFoszam, this.b_actAlszam, this.DBeiktat);

                // b_sz counts the rows added since the last flush.
                this.b_sz++;
                this.b_actIrat_id = Guid.NewGuid();
                DataRow uj2 = this.TabEiktat_iratok.NewRow();
                uj2["id"] = this.b_actIrat_id;
                uj2["city_id"] = this.b_city_id;
                uj2["iktatokonyv_id"] = this.b_actIktatokonyv_id;
                uj2["foszam"] = this.b_actFoszam;
                uj2["alszam"] = this.b_actAlszam;
                uj2["iktatoszam"] = this.b_actIktatoszam;
                // This default of 4 is replaced by 13 further down when the source row has a
                // selejtezes date.
                uj2["win_irat_helye_id"] = 4;
                uj2["storno"] = false;

                // In variant 3, "KI" maps to direction 2 and any other value, including null, maps
                // to 1. lezarva is set only when the state column is non-null, and only "Nyitva"
                // counts as open. erkeztetesi_azonosito keeps the part before the first '/', so
                // "45/2010" gives "45".
                if (this.textVerzio.Text == "3")
                {
                    if (row["irat_iranya_long"].ToString() == "KI")
                    {
                        uj2["irat_iranya"] = 2;
                    }
                    else
                    {
                        uj2["irat_iranya"] = 1;
                    }
                    if (!row.IsNull("ugyirat_allapota_long"))
                    {
                        if (row["ugyirat_allapota_long"].ToString() == "Nyitva")
                        {
                            uj2["lezarva"] = false;
                        }
                        else
                        {
                            uj2["lezarva"] = true;
                        }
                    }
                    if (!row.IsNull("erkszam_long"))
                    {
                        tmpSplit = row["erkszam_long"].ToString().Replace(" ", "").Split('/');
                        uj2["erkeztetesi_azonosito"] = tmpSplit[0];
                    }
                }
                else
                {
                    // In variants 1 and 2, irat_iranya is copied unchanged. An ugyirat_allapota of
                    // 1 means open and any other non-null value means closed. erk_szam is passed
                    // through stringLevag with 49.
                    uj2["irat_iranya"] = row["irat_iranya"];
                    if (!row.IsNull("ugyirat_allapota"))
                    {
                        this.b_tmpInt1 = (int)row["ugyirat_allapota"];
                        if (this.b_tmpInt1 == 1)
                        {
                            uj2["lezarva"] = false;
                        }
                        else
                        {
                            uj2["lezarva"] = true;
                        }
                    }
                    if (!row.IsNull("erk_szam"))
                    {
                        uj2["erkeztetesi_azonosito"] = stringLevag(row["erk_szam"].ToString(), 49);
                    }
                }
                // Dates are written only when the conversion result is not DBNull.Value, so a
                // missing date leaves the target column at its default.
                if ((this.b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["selejtezes_datumido"])) != DBNull.Value)
                {
                    uj2["win_irat_helye_id"] = 13;
                    uj2["selejtezes_idopontja"] = this.b_tmpObj1;
                }

                uj2["ugyirat_targya"] = row["ugyirat_targy"];

                // Example: "12 - 1/2009" loses its spaces to become "12-1/2009", and "-1/" is then
                // replaced to give "12/2009". If nothing is left, the column stays unset. The
                // source query has already removed '?' characters from eloirat.
                if ((this.b_tmpStr1 = row["eloirat_iktatoszam"].ToString().Replace(" ", "").Replace("-1/", "/").Trim()) != "")
                {
                    uj2["eloirat_iktatoszam"] = this.b_tmpStr1;
                }

                // For years after 2009 the tetelszam must have at least 4 characters, and its
                // first 4 are looked up together with the year. Otherwise the first 3 are used.
                // Example: year 2008 with tetelszam "12" is too short and is skipped. The lookup
                // sets b_irattari_id and b_agazati_id, which are read immediately after it.
                if (!row.IsNull("tetelszam"))
                {
                    if (row["tetelszam"].ToString().Length >= (this.b_actEv > 2009 ? 4 : 3))
                    {
                        if ((int)row["ikevszam"] > 2009)
                        {
                            this.b_getAgazatiIrattiGuidFromIrattariJel(row["tetelszam"].ToString().Substring(0, 4), row["ikevszam"].ToString());
                        }
                        else
                        {
                            this.b_getAgazatiIrattiGuidFromIrattariJel(row["tetelszam"].ToString().Substring(0, 3));
                        }
                        if (this.b_irattari_id != Guid.Empty)
                        {
                            uj2["irattari_tetel_id"] = this.b_irattari_id;
                        }
                        if (this.b_agazati_id != Guid.Empty)
                        {
                            uj2["agazati_besorolas_id"] = this.b_agazati_id;
                        }
                    }
                }
                if ((this.b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["beerk_datumido"])) != DBNull.Value)
                {
                    uj2["beerkezes_idopontja"] = this.b_tmpObj1;
                }

                if ((this.b_actKuldoNev = row["kuldo_neve"].ToString()) != "")
                {
                    // The street and house number are joined and trimmed. Example: "Fő utca" and
                    // "5" give "Fő utca 5". If both are empty, the single space trims to "" and
                    // the street column stays unset. The sender is always linked to an address
                    // book entry, using the name, city, postcode, address and email.
                    this.b_actKuldoCim = (row["kuldo_utca"].ToString() + " " + row["kuldo_hazszam"].ToString()).Trim();
                    uj2["kuldo_adatai_nev"] = stringLevag(this.b_actKuldoNev, 200);
                    if (this.b_actKuldoCim != "")
                    {
                        uj2["kuldo_adatai_utca_hsz"] = stringLevag(this.b_actKuldoCim, 100);
                    }
                    uj2["kuldo_adatai_cimjegyzek_id"] = this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, this.b_actKuldoNev, row["kuldo_varos"].ToString(), row["kuldo_irszam"].ToString(), this.b_actKuldoCim, "", "", row["kuldo_emailcime"].ToString(), "", "", "", "", "", "-");
                }

                // The receiving user comes from u1 in variant 1 and from erkezteto_nev in variants
                // 2 and 3. Any exception, such as a missing column, is swallowed, so the record is
                // still imported without erkezteto_user_id.
                try
                {
                    if (this.textVerzio.Text == "1")
                    {
                        if ((this.b_actUserNev = row["u1"].ToString()) != "")
                        {
                            this.b_actUserId = this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                            uj2["erkezteto_user_id"] = this.b_actUserId;
                        }
                    }
                    if (this.textVerzio.Text == "2" || this.textVerzio.Text == "3")
                    {
                        if ((this.b_actUserNev = row["erkezteto_nev"].ToString()) != "")
                        {
                            this.b_actUserId = this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                            uj2["erkezteto_user_id"] = this.b_actUserId;
                        }
                    }
                }
                catch
                {
                }

                if ((this.b_actIrat_targya = row["irat_targya"].ToString()) != "")
                {
                    uj2["irat_targya"] = this.b_actIrat_targya;
                }

                // The value is checked after trimming but stored untrimmed.
                if (row["kuldo_iktszama"].ToString().Trim() != "")
                {
                    uj2["kuldo_iktatoszama"] = row["kuldo_iktszama"].ToString();
                }

                if ((this.b_actTargyszo_nev = row["targyszavak"].ToString()) != "")
                {
                    // Keywords are stored as a lookup entry of the "Tárgyszavak" type, and the
                    // record keeps only that entry's id.
                    uj2["targyszavak_id"] = this.baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", this.b_actTargyszo_nev);
                }

                if ((this.b_actUgyfelNev = row["ugyfel_nev"].ToString()) != "")
                {
                    // The client address is built in the same way as the sender address above.
                    this.b_actUgyfelCim = (row["ugyfel_utca"].ToString() + " " + row["ugyfel_hazszam"].ToString()).Trim();
                    uj2["ugyfel_nev"] = stringLevag(this.b_actUgyfelNev, 200);
                    if (this.b_actUgyfelCim != "")
                    {
                        uj2["ugyfel_utca_hsz"] = stringLevag(this.b_actUgyfelCim, 100);
                    }
                    uj2["ugyfel_cimjegyzek_id"] = this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, this.b_actUgyfelNev, row["ugyfel_varos"].ToString(), row["ugyfel_irszam"].ToString(), this.b_actUgyfelCim, "", "", row["ugyfel_emailcim"].ToString(), "", "", "", "", "", "-");
                }

                if ((this.b_actOsztalyNev = row["iroda_nev"].ToString()) != "")
                {
                    uj2["osztaly_id"] = this.b_AddOrSelectOsztaly_BackGuidByOsztalyNev(this.b_actOsztalyNev);
                }
                if ((this.b_actUserNev = row["ugyint_nev"].ToString()) != "")
                {
                    this.b_actUserId = this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                    uj2["ugyintezo_user_id"] = this.b_actUserId;
                }

                try
                {
                    // The registry date also becomes the default completion date, which
                    // elintezes_datumido can overwrite further down. Without a date, 2 February of
                    // the book year is used. That text is parsed by Convert.ToDateTime using the
                    // current culture. The same fallback inside the catch block has no guard of
                    // its own, so an exception there leaves doALL.
                    if ((this.b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["iktatas_datumido"])) != DBNull.Value)
                    {
                        uj2["iktatas_idopontja"] = this.b_tmpObj1;
                        uj2["elintezes_idopontja"] = this.b_tmpObj1;
                    }
                    else
                    {
                        this.b_tmpObj1 = Convert.ToDateTime(row["ikevszam"].ToString() + "/02/02");
                        uj2["iktatas_idopontja"] = this.b_tmpObj1;
                        uj2["elintezes_idopontja"] = this.b_tmpObj1;
                    }
                }
                catch
                {
                    this.b_tmpObj1 = Convert.ToDateTime(row["ikevszam"].ToString() + "/02/02");
                    uj2["iktatas_idopontja"] = this.b_tmpObj1;
                    uj2["elintezes_idopontja"] = this.b_tmpObj1;
                }

                // All three variants read iktato_nev, which comes from the IPlog join in variant 1
                // and from the row itself otherwise. The same user becomes both the registering
                // user and the holder. Exceptions are swallowed, leaving both columns unset.
                try
                {
                    if (this.textVerzio.Text == "1")
                    {
                        if (!row.IsNull("iktato_nev"))
                        {
                            this.b_actUserNev = row["iktato_nev"].ToString();
                            this.b_actUserId = this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                            uj2["iktato"] = this.b_actUserId;
                            uj2["birtoklo_user_id"] = this.b_actUserId;
                        }
                    }
                    if (this.textVerzio.Text == "2")
                    {
                        if (!row.IsNull("iktato_nev"))
                        {
                            this.b_actUserNev = row["iktato_nev"].ToString();
                            this.b_actUserId = this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                            uj2["iktato"] = this.b_actUserId;
                            uj2["birtoklo_user_id"] = this.b_actUserId;
                        }
                    }
                    if (this.textVerzio.Text == "3")
                    {
                        if (!row.IsNull("iktato_nev"))
                        {
                            this.b_actUserNev = row["iktato_nev"].ToString();
                            this.b_actUserId = this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, "");
                            uj2["iktato"] = this.b_actUserId;
                            uj2["birtoklo_user_id"] = this.b_actUserId;
                        }
                    }
                }
                catch
                {
                }
                if ((this.b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["intezesi_hatarido"])) != DBNull.Value)
                {
                    uj2["ugyintezesi_hatarido"] = this.b_tmpObj1;
                }
                // A non-null completion date replaces the registry date that was copied into
                // elintezes_idopontja above.
                if ((this.b_tmpObj1 = C.convertDateTimeForSqlRetObject(row["elintezes_datumido"])) != DBNull.Value)
                {
                    uj2["elintezes_idopontja"] = this.b_tmpObj1;
                }

                this.TabEiktat_iratok.Rows.Add(uj2);

                // The flush runs when b_sz reaches 5000. Lookup tables are saved before iratok
                // because the new rows carry ids from them. The status line shows b_rowNum against
                // 5000 times b_otezresSzorzo, the number of completed batches.
                if (this.b_sz > 4999)
                {
                    this.baseWriteStatusz("5000 irat mentése (" + this.b_rowNum + "/" + 5000 * this.b_otezresSzorzo + ") Hibás:" + this.b_ERRRowsNum);
                    this.baseSaveOrUpdateEiktatTable("torzsadatok");
                    this.baseSaveOrUpdateEiktatTable("cimjegyzek");
                    this.baseSaveOrUpdateEiktatTable("users");
                    this.baseSaveOrUpdateEiktatTable("osztalyok");
                    this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    this.baseADDEiktatTable("iratok");
                    this.b_sz = 0;
                    this.b_otezresSzorzo++;
                    // This status is written before the refill, so it reports the number of rows
                    // in the batch just saved.
                    this.baseWriteStatusz("Importált irat szám jelenleg:" + this.TabEiktat_iratok.Rows.Count);
                    // ujratöltés
                    this.DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                    this.TabEiktat_iratok = this.DBeiktat.mySet.Tables["iratok"];
                }
            }

            // és ami maradt
            this.baseSaveOrUpdateEiktatTable("torzsadatok");
            // Saves the last partial batch in the same order. This runs even when no rows were
            // added since the last flush.
            this.baseSaveOrUpdateEiktatTable("cimjegyzek");
            this.baseSaveOrUpdateEiktatTable("users");
            this.baseSaveOrUpdateEiktatTable("osztalyok");
            this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
            this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            this.baseADDEiktatTable("iratok");
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDBinportServerName = new System.Windows.Forms.TextBox();
            this.txtDBInportDBName = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFromSQL = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textVerzio = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textEvig = new System.Windows.Forms.TextBox();
            this.textEvtol = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Enabled = false;
            this.btnTallozBackup.Location = new System.Drawing.Point(699, 98);
            this.btnTallozBackup.Click += new System.EventHandler(this.btnTallozBackup_Click);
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
            this.lblFejlec.Text = "WebIktat 2008. konverter (MS-SQL)";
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "Verzió (1,2,3 próbálkozni kell)?:";
            this.label1.Visible = false;
            // 
            // textVerzio
            // 
            this.textVerzio.Location = new System.Drawing.Point(203, 104);
            this.textVerzio.Name = "textVerzio";
            this.textVerzio.Size = new System.Drawing.Size(47, 22);
            this.textVerzio.TabIndex = 17;
            this.textVerzio.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(331, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 16);
            this.label2.TabIndex = 18;
            this.label2.Text = "Évek (üres=mind)";
            // 
            // textEvig
            // 
            this.textEvig.Location = new System.Drawing.Point(521, 100);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new System.Drawing.Size(56, 22);
            this.textEvig.TabIndex = 19;
            // 
            // textEvtol
            // 
            this.textEvtol.Location = new System.Drawing.Point(459, 100);
            this.textEvtol.Name = "textEvtol";
            this.textEvtol.Size = new System.Drawing.Size(56, 22);
            this.textEvtol.TabIndex = 20;
            // 
            // ctrlWbIktat2008Migrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEvtol);
            this.Controls.Add(this.textEvig);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textVerzio);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnFromSQL);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtDBinportServerName);
            this.Controls.Add(this.txtDBInportDBName);
            this.Name = "ctrlWbIktat2008Migrator";
            this.Load += new System.EventHandler(this.ctrlWbIktat2008Migrator_Load);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.txtDBInportDBName, 0);
            this.Controls.SetChildIndex(this.txtDBinportServerName, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.btnFromSQL, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.textVerzio, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.textEvig, 0);
            this.Controls.SetChildIndex(this.textEvtol, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
    }
}
