/*
 * Migrates records from a source SQL Server database into the e-iktat tables. It is a Windows
 * Forms control derived from ctrlBaseMigrator that takes a server, a database and an optional
 * year, and DO_CONVERT then runs the steps in a fixed order. loadImportTables reads the source
 * rows into DBimport.mySet, renaming columns in SQL to the target names. Each do* method then
 * copies one group into the in-memory TabEiktat_* tables and saves it through the base class.
 * Dictionaries map old integer ids to new Guids, so books, users and address entries must be
 * imported before documents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    public class ctrlKontroller3Migrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Offset added to every imported alszam, either 0 or 1. It is set by loadImportTables and
        /// read again by doCities. When the source numbers sub-entries from 0, the offset is 1, so
        /// 0 becomes 1, 1 becomes 2, and so on.
        /// </summary>
        int intAlszampluszegy = 0;

        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Maps a user's full name (teljes_nev) to the new user Guid. doUsers fills it, and
		/// doIratok reads it to match the filer name stored on each document.
		/// </summary>
		protected internal Dictionary<string, Guid> dictUsersNevIds = new Dictionary<string, Guid>();

        public ctrlKontroller3Migrator()
        {
            InitializeComponent();
        }

        #region convert

        /// <summary>
        /// The order of the steps matters. Books are imported before documents because doIratok
        /// looks up dictIktatokonyvIds. Users must exist for the clerk and filer lookups. Address
        /// entries must be saved before documents link to them. The fine-tuning step runs last
        /// because it counts documents that are already saved.
        /// </summary>
        void DO_CONVERT()
        {
            baseINIT_and_load_eiktat();
            loadImportTables();
            doIktatokonyvek();
            doCities();
            doOsztalyok();
            doUsers();
            doCimjegyzek();
            doIratok();
            doFimomhahangolas();

            baseWriteStatusz("IMPORTÁLÁS SIKERESEN BEFEJEZŐDÖTT!!!");
            Program.MSG_Stop();
        }

        void loadImportTables()
        {
            string tmpSql = "";
            int tmpEv;

            //Első irat az 1-es irat vagy a Nulladik?
            DBimport.doSQL("Select Count(id) from aktak where alszam=0", 2);
            // Any source row with alszam 0 means numbering starts at zero. The document query then
            // adds 1, and sub-number generation is switched to mode 0; otherwise no offset is
            // added and mode 1 is used.
            if (DBimport.eredmenyInt > 0)
            {
                this.intAlszampluszegy = 1;
                Program.g_Settings.actAlszamkepzes = 0;
            }
            else
            {
                this.intAlszampluszegy = 0;
                Program.g_Settings.actAlszamkepzes = 1;
            }

            // Removes source aktak rows dated after a fixed cutoff from the import database
            // itself, before anything is loaded, so those rows are never migrated.
            string tmpSQL = @"delete [aktak] where datum>'2020.01.01'";
            DBimport.doSQL(tmpSQL, 1);

            DBimport.mySetAddTable("select * from settings", "settings");

            // Alapadatok betöltése
            tmpSql = " select id AS old_id,nev AS name from szervezet";
            DBimport.mySetAddTable(tmpSql, "szervezet");

            // Only clerks not flagged as deleted (del='n') are loaded. Both the full name and the
            // login are taken from the same ugyintezo text, which is the name later matched
            // against iktato_nev.
            tmpSql = " select id as old_id, ugyintezo AS teljes_nev,ugyintezo AS login_nev, 1 AS aktiv,0 AS is_superadmin from ugyintezo " +
                     " where del='n'";
            DBimport.mySetAddTable(tmpSql, "ugyintezo");

            tmpSql = " select id AS old_id,nev,varos,cim AS utca_hsz,irsz AS iranyitoszam, 1 AS enabled from dbo.partner order by old_id";
            DBimport.mySetAddTable(tmpSql, "partner");
            // Postal codes that cannot be converted to Int32 are cleared. For example, "1051"
            // stays and "H-1051" becomes null. A null code also throws in Convert.ToInt32, so it
            // stays null.
            foreach (System.Data.DataRow dr  in DBimport.mySet.Tables["partner"].Rows)
            { 
                try
                {
                    Convert.ToInt32(dr["iranyitoszam"]);
                }
                catch (Exception)
                {
                    dr.BeginEdit();
                    dr["iranyitoszam"] = System.DBNull.Value;
                    dr.EndEdit();
                }
            }

            // Marks the edited partner rows as unchanged, so the nulled postal codes no longer
            // count as pending edits.
            DBimport.mySet.Tables["partner"].AcceptChanges();

            tmpSql = " select id AS old_id,nev,ev, " +
                     " elotag AS egyedi_azon, 0 AS sorszam, " +
                     " case when (lezart='i' or del='i') then 0 else 1 END AS aktiv, " +
                     " case when hatosagi='i' then 1 else 0 END AS hatosagi_statba, " +
                     " 0 AS gyujto, elozmeny " +
                     " from dbo.iktatokonyv";
            // With a year entered, only that year's books are loaded. For example, "2015" appends
            // " where ev = 2015". If the text does not parse, TryParse leaves 0, so the filter
            // becomes ev = 0.
            if (textEvig.Text != "")
            {
                int.TryParse(textEvig.Text.Trim(), out tmpEv);
                tmpSql += " where ev = " + tmpEv;
            }
            tmpSql += " order by ev";
            DBimport.mySetAddTable(tmpSql, "iktatokonyv");

            // iratok
            tmpSql = " select aktak.id AS old_id,IKTATOKONYV AS old_iktatokonyv_id,ev,iktatoszam AS foszam," +
                     "alszam+" + intAlszampluszegy + " AS alszam," +
                     " aktak.Datum AS iktatas_idopontja, targy AS ugyirat_targya, targy AS irat_targya, bekuldo AS kuldo_adatai_nev," +
                     "ugyintezo, hivatkozasiszam AS kuldo_iktatoszama,  hatarido as ugyintezesi_hatarido, hataridoben as hatarido," +
                     "erkezett AS beerkezes_idopontja,  CASE WHEN (irany='bejovo' or irany='bejövő') THEN 1 WHEN (irany like 'kimen%') THEN 2 ELSE 1 END AS irat_iranya,  0 AS irat_jellege,  ev,irattarijel," +
                     "irattarkelte AS irattarba_vetel_idopontja, CASE WHEN eloirat='' THEN Replace(eloirat,'',NULL) ELSE eloirat  END AS eloirat_iktatoszam," +
                     "  CASE WHEN utoirat='' THEN Replace(utoirat,'',NULL) ELSE utoirat END AS utoirat,  iktato AS iktato_nev, 0 AS mellekletek_szama, vonalkod," +
                     " megjegyzes, CASE WHEN del='i' THEN 1 WHEN del='n' THEN 0 END AS strono," +
                     " CASE WHEN (allapot='lezarva' or allapot='lezárva') THEN 1 ELSE 0 END AS lezarva," +
                     " CASE " +
                     " WHEN (allapot='beérkezett' or allapot='beerkezett') THEN 2 " +
                     " WHEN (allapot='lezárva' or allapot='lezarva') THEN 4  " +
                     " WHEN (allapot='szüneteltetve' or allapot='szuneteltetve') THEN 5  " +
                     " WHEN (allapot='ügyintézés' or allapot='ugyintezes') THEN 1  " +
                     " END AS win_irat_helye_id, erkeztetoszam AS erkeztetesi_azonosito, targyszavak AS targyszavak_nev, ugyintezo_id AS ugyintezo_user_id_old," +
                     " CASE WHEN adatlap='i' THEN 1 ELSE 0 END AS isadatlap," +
                     " ket_adatlap.stat2 AS a2," +
                     " ket_adatlap.stat3 AS a3," +
                     " ket_adatlap.stat4 AS a4," +
                     " ket_adatlap.stat5 AS a5," +
                     " ket_adatlap.stat6 AS a10," +
                     " ket_adatlap.stat7 AS a6," +
                     " ket_adatlap.stat8 AS a7," +
                     " ket_adatlap.stat9 AS a8," +
                     " ket_adatlap.stat10 AS a9," +
                     " ket_adatlap.datum AS a_datum, ket_adatlap.[user] AS a_user," +
                     " partner.nev, partner.varos, partner.cim as utca_hsz, partner.irsz" +
                     " FROM aktak" +
                     " LEFT OUTER JOIN ket_adatlap ON ket_adatlap.aid= aktak.id" +
                     " INNER JOIN partner ON aktak.bekuldo_kod = partner.id";

            // The same year filter is applied to documents, so a filtered run imports only the
            // books and documents of one year.
            if (textEvig.Text != "")
            {
                int.TryParse(textEvig.Text.Trim(), out tmpEv);
                tmpSql += " where ev = " + tmpEv;
            }
            // The INNER JOIN with partner keeps only documents whose sender code matches a
            // partner. The joined partner columns supply the address used in doIratok. Empty
            // eloirat and utoirat become NULL, because SQL Server REPLACE returns NULL when an
            // argument is NULL. Unmatched allapot values leave win_irat_helye_id NULL.
            tmpSql += " order by iktatokonyv,iktatoszam,alszam";
            DBimport.mySetAddTable(tmpSql, "aktak");
        }
        #endregion convert

        /// <summary>
        /// Fills the first row of the cities table from source settings keyed by var. If any of
        /// 'cim', 'ds_sigcity' or 'nev' is missing, Select returns no rows and indexing [0] throws.
        /// </summary>
        private void doCities()
        {
            baseWriteStatusz("alapadatok átvétele...");
            DataTable tabSeflweb = DBimport.mySet.Tables["settings"];
            DataRow rowCity = this.TabEiktat_cities.Rows[0];
            rowCity.BeginEdit();
            rowCity["address"] = tabSeflweb.Select("var='cim'")[0]["value"].ToString();
            rowCity["szervezet_neve"] = tabSeflweb.Select("var='ds_sigcity'")[0]["value"].ToString()
                + " " + tabSeflweb.Select("var='nev'")[0]["value"].ToString();
            // The arrival counter is reset here. doFimomhahangolas later sets it from the imported
            // documents.
            rowCity["act_erkeztetesi_azon"] = 0;
            // Keeps the city's sub-number mode consistent with the offset chosen in
            // loadImportTables.
            if (this.intAlszampluszegy == 1)
            { 
                rowCity["alszamkepzes"] = 0;
            }
            else
            {
                rowCity["alszamkepzes"] = 1;
            }
            rowCity.EndEdit();
            this.baseSaveOrUpdateEiktatTable("cities");
        }

        void doOsztalyok()
        {
             // Copies the source organisation units into osztalyok and records old id to new Guid
             // in dictOsztalyIds.
             b_TableCopy(DBimport.mySet.Tables["szervezet"], TabEiktat_osztalyok, this.dictOsztalyIds);
             baseSaveOrUpdateEiktatTable("osztalyok");
        }

        void doUsers()
        {
            // Copies the active clerks into users and fills dictUserIds. doIratok reads it with
            // the old integer clerk id.
            b_TableCopy(DBimport.mySet.Tables["ugyintezo"], TabEiktat_users, this.dictUserIds);

            foreach (DataRow dr in TabEiktat_users.Rows)
            {
                try
                {
                    // Add throws on a duplicate name, and the empty catch skips it. So the first
                    // user with a given full name wins, and later ones cannot be matched by name.
                    this.dictUsersNevIds.Add(dr["teljes_nev"].ToString(), ( Guid)dr["id"]);
                }
                catch (Exception)
                {
                }
                
            }

        }

        /// <summary>
        /// Builds address entries from the source partners, resolving each city name to a
        /// settlement id.
        /// </summary>
        void doCimjegyzek()
        {
            //Drop constraint
            string tmpSQL = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_cimjegyzek_telepules]') AND parent_object_id = OBJECT_ID(N'[dbo].[cimjegyzek]')) ALTER TABLE [dbo].[cimjegyzek] DROP CONSTRAINT [FK_cimjegyzek_telepules]";
            // The foreign key to torzsadatok is dropped first. cimjegyzek is saved before the new
            // settlement rows in torzsadatok, so the insert would otherwise fail. The key is added
            // back WITH CHECK once both tables are saved.
            DBeiktat.doSQL(tmpSQL, 1);

            DataTable tabCimKonyv = DBimport.mySet.Tables["partner"];
            
            DataRow rowAKTffCimjegys;
            foreach (DataRow item in tabCimKonyv.Rows)
            {
                rowAKTffCimjegys = TabEiktat_cimjegyzek.NewRow();
                //akt(ftkuldo_utca_hsz) utca_hsz nem lehet NULL
                if (item.IsNull("utca_hsz"))
                {
                    item["utca_hsz"] = "";
                }
                // Copies the partner row and records its old id in dictCimjegyzekIds. The empty
                // utca_hsz set just before is written back into the source row itself.
                b_RowCopy(item, rowAKTffCimjegys, dictCimjegyzekIds);
                if (!item.IsNull("varos"))
                {
                    // Resolves the city name to a Guid in the "Településlista" master list.
                    // Partners without a city keep telepules_id empty.
                    rowAKTffCimjegys["telepules_id"] =
                        baseAddOrSelect_TORZSADAT_AND_BackGuid("Településlista", item["varos"].ToString());
                }
                TabEiktat_cimjegyzek.Rows.Add(rowAKTffCimjegys);
            }
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("torzsadatok");

            //add constraint again
            tmpSQL = @"ALTER TABLE [dbo].[cimjegyzek]  WITH CHECK ADD  CONSTRAINT [FK_cimjegyzek_telepules] FOREIGN KEY([telepules_id]) REFERENCES [dbo].[torzsadatok] ([id])";
            DBeiktat.doSQL(tmpSQL, 1);
        }

        /// <summary>
        /// Gives each registry book a unique prefix (egyedi_azon), copies the books, then grants
        /// the current user filing rights on every book. The books arrive ordered by ev, so each
        /// year is handled once, when its first row appears.
        /// </summary>
        void doIktatokonyvek()
        {
            DataTable tabIktatokonyv = DBimport.mySet.Tables["iktatokonyv"];

            // set egyedi_azon
            Random rnd = new Random();
            string old_ev = " ";
            foreach (DataRow dr in tabIktatokonyv.Rows)
            {
                string new_ev = dr["ev"].ToString();
                if (new_ev != old_ev)
                {
                    //elozmény kezelése - egyedi azon-nál
                    foreach (DataRow dr2 in tabIktatokonyv.Rows)
                    {
                        if (string.Compare(new_ev, dr2["ev"].ToString()) == 0)  //azonos az év azonosítója
                        {
                            if (!dr2.IsNull("elozmeny"))
                            {
                                string tmpOldElozm_id = dr2["elozmeny"].ToString();
                                DataRow[] foundEloz = tabIktatokonyv.Select("old_id='" + tmpOldElozm_id + "'");
                                if (foundEloz.Length > 0)
                                {
                                    DataRow drElozmeny = foundEloz[0];
                                    if (!drElozmeny.IsNull("egyedi_azon"))
                                    {
                                        dr2["egyedi_azon"] = drElozmeny["egyedi_azon"];
                                    }
                                }
                            }
                        }
                    }

                    //elozmény nélküli egyedi_azon gyártás
                    if (tabIktatokonyv.Select("ev=" + new_ev + " AND isnull(egyedi_azon,'')=''").Length>1)
                    {
                        foreach (DataRow dr2 in tabIktatokonyv.Rows)
                        {
                            if (string.Compare(new_ev, dr2["ev"].ToString()) == 0 && dr2.IsNull("egyedi_azon"))
                            {
                                if (tabIktatokonyv.Select("ev=" + new_ev + " AND isnull(egyedi_azon,'')=''").Length <= 1)
                                {
                                    break;
                                }

                                string c = dr2["nev"].ToString();
                                // A name that starts with the year loses its first five
                                // characters. For example, "2016 Építés" becomes "Építés", and its
                                // prefix is "É". An empty name yields " ".
                                if (c.Length > 5 && string.Compare(c.Substring(0, 4), new_ev.ToString()) == 0)
                                {
                                    c = c.Substring(5);
                                }
                                string new_egyedi_azon = (c + " ").Substring(0, 1);
                                // If the letter is already a prefix in any year, a random number
                                // from 10 to 99 is used instead. It is drawn a second time only if
                                // the first number is also taken.
                                if (tabIktatokonyv.Select("egyedi_azon='" + new_egyedi_azon + "'").Length > 0 &&
                                tabIktatokonyv.Select("egyedi_azon='" + new_egyedi_azon + "'").Length > 0)
                                {
                                    new_egyedi_azon = rnd.Next(10, 100).ToString();
                                    if (tabIktatokonyv.Select("egyedi_azon='" + new_egyedi_azon + "'").Length > 0)
                                    {
                                        new_egyedi_azon = rnd.Next(10, 100).ToString();
                                    }
                                }
                                dr2["egyedi_azon"] = new_egyedi_azon;
                                this.b_actIktatokonyv_egyedi_azon = new_egyedi_azon;
                            }
                        }
                    }
                    old_ev = new_ev;
                }
            }

            // Copies the prepared books and records old id to new Guid in dictIktatokonyvIds,
            // which doIratok indexes directly.
            b_TableCopy(DBimport.mySet.Tables["iktatokonyv"], TabEiktat_iktatokonyvek, this.dictIktatokonyvIds);
            baseSaveOrUpdateEiktatTable("iktatokonyvek");

            //users_iktatokonyvek (Jogosítás)
            baseWriteStatusz("Iktatókönyv jogosultságok kiosztása");
            // Adds one rights row with iktato_jog for Program.g_Settings.actUser_id for each row
            // in the book table.
            foreach (DataRow drIktatokonyv in this.TabEiktat_iktatokonyvek.Rows)
            {
                DataRow drUsr = this.TabEiktat_users_to_iktatokonyvek.NewRow();
                drUsr["user_id"] = Program.g_Settings.actUser_id;
                drUsr["iktatokonyv_id"] = drIktatokonyv["id"];
                drUsr["iktato_jog"] = true;
                this.TabEiktat_users_to_iktatokonyvek.Rows.Add(drUsr);
            }
            // Any exception from saving the rights is ignored, and the import continues.
            try
            {
                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Converts each source document into an iratok row. Ids, numbers, parties, users,
        /// classification, recipients, subject words and the A form sheet are resolved through the
        /// dictionaries and base-class lookups. Saving happens in batches.
        /// </summary>
        void doIratok()
        {
            DataTable tabIratok = DBimport.mySet.Tables["aktak"];
            int importCounter = 0;
            // Declared outside the loop, so a document without a book id reuses the book of the
            // previous document.
            Guid actIktatokonyv_id = Guid.Empty;
            Guid new_guidUgyintezo = Guid.Empty;

            baseWriteStatusz("Iratok importálása összesen:" + tabIratok.Rows.Count);

            foreach (DataRow rowAkt in tabIratok.Rows)
            {
                importCounter += 1;
                DataRow rowNewIratok = this.TabEiktat_iratok.NewRow();
                // The document is built and added only when b_RowCopy returns true. The counter
                // still counts rows where it returns false.
                if (b_RowCopy(rowAkt, rowNewIratok, this.dictIratokIds))
                {
                    //iktatokönyv id
                    if (!rowAkt.IsNull("old_iktatokonyv_id"))
                    {
                        // The dictionary indexer throws KeyNotFoundException if the document's
                        // book was not imported.
                        actIktatokonyv_id = this.dictIktatokonyvIds[(Int32)rowAkt["old_iktatokonyv_id"]];
                        rowNewIratok["iktatokonyv_id"] = actIktatokonyv_id;
                    }

                    //GENERATE IKTATOSZAM
                    if (!rowAkt.IsNull("foszam") && !rowAkt.IsNull("alszam"))
                    {

                        // The registry number is built from the book, the main number and the
                        // sub-number, which already includes the alszam offset.
                        rowNewIratok["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(actIktatokonyv_id
                            , (Int32)rowAkt["foszam"], (Int32)rowAkt["alszam"], this.DBeiktat);

                    }

                    //ÜGYFÉL NV(Cimtörzsé)
                    this.b_actUgyfelNev = rowAkt["kuldo_adatai_nev"].ToString().Trim();
                    // The sender name finds or creates an address entry using the name and street
                    // only. The same entry is stored as both client and sender.
                    if (this.b_actUgyfelNev != "")
                    {
                        //partner = ugyfel
                        this.b_actUgyfelCimjegyzekId = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all

                            , this.b_actUgyfelNev, "", "", rowAkt["utca_hsz"].ToString(), "", "", "", "", "", "", "", "", "");
                        rowNewIratok["ugyfel_cimjegyzek_id"] = this.b_actUgyfelCimjegyzekId;
                        rowNewIratok["ugyfel_nev"] = this.b_actUgyfelNev;
                        rowNewIratok["kuldo_adatai_nev"] = this.b_actUgyfelNev;
                        rowNewIratok["kuldo_adatai_cimjegyzek_id"] = this.b_actUgyfelCimjegyzekId;
                    }
                    //UGYINTEZŐ ID
                    if (!rowAkt.IsNull("ugyintezo_user_id_old") && this.dictUserIds.TryGetValue((Int32)rowAkt["ugyintezo_user_id_old"], out new_guidUgyintezo))
                    {
                        rowNewIratok["ugyintezo_user_id"] = new_guidUgyintezo;
                        rowNewIratok["birtoklo_user_id"] = new_guidUgyintezo;
                    }
                    //IRATTÁRI TÉTELID, ÁGAZATI TÉTELID
                    if (!rowAkt.IsNull("irattarijel") && (rowAkt["irattarijel"].ToString().Length >= 4 ||
                        (rowAkt["irattarijel"].ToString().Length == 3 && (Int32)rowAkt["ev"] <= 2009)))
                    {
                        // From 2010 on, the first four characters of the archive mark are used
                        // together with the year. Up to 2009 only the first three characters are
                        // used. Shorter marks are skipped.
                        if ((Int32)rowAkt["ev"]>2009 )
                        {
                            // Example: mark "A123x" in 2012 gives lookup ("A123", "2012"). The
                            // results come back in b_irattari_id and b_agazati_id, and each is
                            // stored only when it is not Guid.Empty.
                            this.b_getAgazatiIrattiGuidFromIrattariJel(rowAkt["irattarijel"].ToString().Substring(0, 4), rowAkt["ev"].ToString());
                        }
                        else
                        {
                            this.b_getAgazatiIrattiGuidFromIrattariJel(rowAkt["irattarijel"].ToString().Substring(0, 3));
                        }
                        if (this.b_irattari_id != Guid.Empty) 
                            rowNewIratok["irattari_tetel_id"] = this.b_irattari_id;
                        if (this.b_agazati_id != Guid.Empty)
                            rowNewIratok["agazati_besorolas_id"] = this.b_agazati_id;

                    }
                    //IKTATO ID
                    if (dictUsersNevIds.TryGetValue(rowAkt["iktato_nev"].ToString(), out new_guidUgyintezo))
                    {
                        rowNewIratok["iktato"] = new_guidUgyintezo;
                        // For any location other than 1, the filer overwrites the owner taken from
                        // the clerk. At location 1 the filer is used only when no owner was set.
                        // This way the owner is never left empty when a filer can be matched.
                        if (rowNewIratok["win_irat_helye_id"].ToString() != "1" || rowNewIratok.IsNull("birtoklo_user_id"))
                        {
                            //birtoklo nem lehet null
                            rowNewIratok["birtoklo_user_id"] = new_guidUgyintezo;
                        }
                    }
                    
                    //Címzettek
                    if ((Int32)rowNewIratok["irat_iranya"] == 2 && !rowNewIratok.IsNull("kuldo_adatai_cimjegyzek_id"))
                    {
                        DataRow rowNewIratok2 = this.TabEiktat_cimzettek.NewRow();
                        rowNewIratok2["irat_id"] = rowNewIratok["id"];
                        rowNewIratok2["cimjegyzek_id"] = rowNewIratok["kuldo_adatai_cimjegyzek_id"];
                        if (!rowNewIratok.IsNull("kuldo_adatai_nev")) rowNewIratok2["nev"] = rowNewIratok["kuldo_adatai_nev"];
                        if (!rowNewIratok.IsNull("kuldo_adatai_iranyitoszam")) rowNewIratok2["iranyitoszam"] = rowNewIratok["kuldo_adatai_iranyitoszam"];
                        if (!rowNewIratok.IsNull("kuldo_adatai_telepules_id")) rowNewIratok2["telepules_id"] = rowNewIratok["kuldo_adatai_telepules_id"];
                        if (!rowNewIratok.IsNull("kuldo_adatai_utca_hsz")) rowNewIratok2["utca_hsz"] = rowNewIratok["kuldo_adatai_utca_hsz"];
                        TabEiktat_cimzettek.Rows.Add(rowNewIratok2);
                    }
                    //TARGYSZO_ID
                    if (!rowAkt.IsNull("targyszavak_nev") && rowAkt["targyszavak_nev"].ToString().Trim() != "")
                    {
                        rowNewIratok["targyszavak_id"]= baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", rowAkt["targyszavak_nev"].ToString());
                    }
                    
                    //A_adatlapok_win
                    if (rowAkt["isadatlap"].ToString() == "1")
                    {
                        this.b_actIrat_id = (Guid)rowNewIratok["id"];
                        string A1 = "";
                            if (rowNewIratok["agazati_besorolas_id"] != System.DBNull.Value)
                            {
                                A1 = this.TabEiktat_agazat.Select("id='" + rowNewIratok["agazati_besorolas_id"].ToString() + "'")[0]["kod"].ToString();
                            }

                        A1 = A1.PadRight(3, ' ');
                            if (rowNewIratok["irattari_tetel_id"] != System.DBNull.Value)
                            {
                                DataRow rowImpIrtetel = this.TabEiktat_irattari_tetelek.Select("id='" + rowNewIratok["irattari_tetel_id"].ToString() + "'")[0];
                                A1 = A1 +  rowImpIrtetel["ugykorszam"].ToString();
                            }
                        // Source stat6 is loaded as a10, and stat7 to stat10 as a6 to a9, so the
                        // arguments follow those aliases.
                        this.b_Add_AAdatlap(this.b_actIrat_id, A1, rowAkt["a2"],
                                           rowAkt["a3"], rowAkt["a4"], rowAkt["a5"],
                                           rowAkt["a6"], rowAkt["a7"], rowAkt["a8"], rowAkt["a9"], rowAkt["a10"]);
                    }

                    TabEiktat_iratok.Rows.Add(rowNewIratok);

                    // Saves after every 1000 source rows. For example, 2350 rows are saved at 1000
                    // and 2000, and the remaining 350 after the loop. Lookup tables are saved
                    // before iratok, and cimzettek after it, since recipient rows carry irat_id.
                    if (importCounter > 999)
                    {
                        importCounter = 0;
                        this.baseSaveOrUpdateEiktatTable("users");
                        this.baseSaveOrUpdateEiktatTable("torzsadatok");
                        this.baseSaveOrUpdateEiktatTable("cimjegyzek");
                        this.baseSaveOrUpdateEiktatTable("a_adatlapok_win");
                        this.baseSaveOrUpdateEiktatTable("iratok");
                        this.baseSaveOrUpdateEiktatTable("cimzettek");
                        baseWriteStatusz("1000 db. irat mentése... már importált iratszám(" + this.TabEiktat_iratok.Rows.Count + ")");

                    }
                    
                }
                  
            }
            // Saves whatever is left after the last full batch.
            this.baseSaveOrUpdateEiktatTable("users");
            this.baseSaveOrUpdateEiktatTable("torzsadatok");
            this.baseSaveOrUpdateEiktatTable("cimjegyzek");
            this.baseSaveOrUpdateEiktatTable("a_adatlapok_win");
            this.baseSaveOrUpdateEiktatTable("iratok");
            this.baseSaveOrUpdateEiktatTable("cimzettek");

            
        }

        void setIrattariAgazatiFromIrattariJel(DataRow actIrat)
        {
            if (actIrat.IsNull("irattarijel"))
            {
                return;
            }

            string irattarijel = actIrat["irattarijel"].ToString();
        }

        /// <summary>
        /// Runs after all documents are saved. It sets the city's next arrival number from the
        /// imported documents.
        /// </summary>
        void doFimomhahangolas()
        {
            baseWriteStatusz("Importált adatok finom hangolása...");

            //Van-e eloirat-utoirat kapcsolat?
            this.b_EloiratUtoiratMezokUtolagKitoltese(1);

            //act_erkeztetesi_azonosito from erkeztetesi_azonosito
            DateTime dateOfAdministration = new DateTime(Program.g_Settings.actEv, 1, 1);
            // Counts documents with an arrival id dated after January 1 of
            // Program.g_Settings.actEv that belong to this city or have no city. The
            // InvariantCulture format keeps the "/" separators literal.
            DBeiktat.doSQL("Select Count(id) from iratok where  erkeztetesi_azonosito is not null AND "
                + "Ido>'" + dateOfAdministration.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)
                + "' AND (city_id='" + this.b_city_id + "' OR city_id is null)", 2);

            // The next free number is the count plus one. For example, 37 matching documents store
            // 38.
            int count = DBeiktat.eredmenyInt + 1;
            DBeiktat.doSQL("Update cities SET act_erkeztetesi_azon=" + count
                + " Where id='" + this.b_city_id + "' ", 1);
        }
        

        #region Buttons

        /// <summary>
        /// Runs the whole conversion directly in the click handler.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            //Régi kontroller csatlakozás, és iktatókönyv id visszatöltése
            DO_CONVERT();
        }

        private void btnSQLAdatokCsere_Click(object sender, EventArgs e)
        {
            // Copies the edited server and database names into the base fields before
            // reconnecting, because baseConnectImportDB is called without arguments.
            b_DBimportServerName = this.txtServer.Text;
            b_DBimportDBName = this.txtDBName.Text;
            this.baseConnectImportDB();
        }

        #endregion
		/// <summary>
		/// Disposes the designer components container along with the control.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private TextBox txtServer;
        private TextBox txtDBName;
        private Label lblServer;
        private Button btnSQLAdatokCsere;
        private TextBox textEvig;
        private Label label2;

        /// <summary>
        /// Hides the inherited backup file picker, places the start button, progress bar and help
        /// viewer, and adds the server, database and year fields. Each SetChildIndex(…, 0) brings
        /// that control to the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtServer = new System.Windows.Forms.TextBox();
            this.txtDBName = new System.Windows.Forms.TextBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.btnSQLAdatokCsere = new System.Windows.Forms.Button();
            this.textEvig = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(649, 103);
            this.btnTallozBackup.Text = "-";
            this.btnTallozBackup.Visible = false;
            this.btnTallozBackup.Click += new System.EventHandler(this.btnTallozBackup_Click);
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Size = new System.Drawing.Size(641, 24);
            this.txtBackupFile.Visible = false;
            // 
            // btnStart
            // 
            this.btnStart.Enabled = true;
            this.btnStart.Location = new System.Drawing.Point(16, 175);
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Adatok átvétele a Kontroller 1.1 (MS SQL)";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Location = new System.Drawing.Point(16, 212);

            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rt" +
    "f";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(16, 248);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(755, 272);
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(64, 146);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(236, 22);
            this.txtServer.TabIndex = 9;
            // 
            // txtDBName
            // 
            this.txtDBName.Location = new System.Drawing.Point(356, 146);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new System.Drawing.Size(236, 22);
            this.txtDBName.TabIndex = 9;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(13, 146);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(45, 16);
            this.lblServer.TabIndex = 10;
            this.lblServer.Text = "label1";
            // 
            // btnSQLAdatokCsere
            // 
            this.btnSQLAdatokCsere.Location = new System.Drawing.Point(598, 146);
            this.btnSQLAdatokCsere.Name = "btnSQLAdatokCsere";
            this.btnSQLAdatokCsere.Size = new System.Drawing.Size(173, 23);
            this.btnSQLAdatokCsere.TabIndex = 11;
            this.btnSQLAdatokCsere.Text = "cserél";
            this.btnSQLAdatokCsere.UseVisualStyleBackColor = true;
            this.btnSQLAdatokCsere.Click += new System.EventHandler(this.btnSQLAdatokCsere_Click);
            // 
            // textEvig
            // 
            this.textEvig.Location = new System.Drawing.Point(787, 146);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new System.Drawing.Size(56, 22);
            this.textEvig.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(762, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 32);
            this.label2.TabIndex = 22;
            this.label2.Text = "Melyik év \r\n(üres=mind)?\r\n";
            // 
            // ctrlKontroller3Migrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textEvig);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.txtDBName);
            this.Controls.Add(this.btnSQLAdatokCsere);
            this.Name = "ctrlKontroller3Migrator";
            this.Load += new System.EventHandler(this.ctrlKontroller3Migrator_Load);
            this.Controls.SetChildIndex(this.btnSQLAdatokCsere, 0);
            this.Controls.SetChildIndex(this.txtDBName, 0);
            this.Controls.SetChildIndex(this.txtServer, 0);
            this.Controls.SetChildIndex(this.lblServer, 0);
            this.Controls.SetChildIndex(this.textEvig, 0);


            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        private void btnTallozBackup_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prefills the server and database boxes and the matching base fields, then sets the help
        /// viewer's start and end labels before SET_HELP loads the help text.
        /// </summary>
        private void ctrlKontroller3Migrator_Load(object sender, EventArgs e)
        {
            b_DBimportServerName = this.txtServer.Text = "sqlhost.example";
            b_DBimportDBName = this.txtDBName.Text = "iktato4";
            this.ctrlHelpViewer1.ACT_StartLabel = "#23";
            this.ctrlHelpViewer1.ACT_EndLabel = "#-23";
            ctrlHelpViewer1.SET_HELP();

        }
    }
}
