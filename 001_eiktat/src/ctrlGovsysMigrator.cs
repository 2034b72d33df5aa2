/*
 * Copies registry records from a separate SQL Server import database into the application's own
 * tables for the current city. On start, DO_CONVERT loads the local data and connects to the
 * import database named in the text box. It then rewrites some import tables and reads one large
 * joined, sorted query into TabImpIRATOK, and rebuilds local irattari_tetelek marks. doALL walks
 * the sorted rows, builds one new iratok row per run of rows sharing an erkezteto_pk, and saves in
 * batches of 5000 plus a final save. Per-row state lives in inherited b_act... fields and doALL
 * locals: chkAndSetAlapKriteriumok fills them, and setIrattariAgazati and uj_irattari_beszurasa
 * add b_irattari_id and b_agazati_id, so they must run in doALL's order.
 */
namespace e_iktat
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows;

    /// <summary>
    /// Migrator control that adds an editable connection string box and a from/to year filter to
    /// the inherited layout, and drives the whole conversion from its start button.
    /// </summary>
    public class ctrlGovsysMigrator : ctrlBaseMigrator
    {
        /// <summary>
        /// Rows read by doLoadImportTables from the import database, ordered by year, book prefix,
        /// foszam and alszam; doALL depends on that order for its grouping.
        /// </summary>
        private System.Data.DataTable TabImpIRATOK;
        /// <summary>
        /// Number of import rows rejected by chkAndSetAlapKriteriumok, shown in status messages;
        /// doALL sets it to 0 before the loop.
        /// </summary>
        private int ERRRowsNum;
        /// <summary>
        /// Total import row count, used only in progress text.
        /// </summary>
        private int rowNum;

        /// <summary>
        /// Offset added to each alszam in chkAndSetAlapKriteriumok; doALL sets it to 0 whenever
        /// foszam changes.
        /// </summary>
        private int alszamplusz;
        private int kodtombmax;
        /// <summary>
        /// Lookup grid searched by kodertek: row 0 holds the type, row 1 the id and row 2 the
        /// value, one entry per column up to kodtombmax.
        /// </summary>
        private string[,] kodtomb = new string[3, 1000];
        /// <summary>
        /// Id of the torzsadat_tipusok row named 'Ágazati besorolás', looked up in DO_CONVERT and
        /// used to filter torzsadatok in the sector lookups; it stays Guid.Empty if that row is
        /// absent.
        /// </summary>
        private Guid agazat_tipus_id;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Lower and upper bounds of the year filter in doLoadImportTables; an empty box means no
        /// bound on that side.
        /// </summary>
        private System.Windows.Forms.TextBox textEvtol;
        private System.Windows.Forms.TextBox textEvig;
        private System.Windows.Forms.Label label2;

        public ctrlGovsysMigrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler: puts a default connection string in the box, points the help viewer at its
        /// labels and sets Program.g_Settings.actAlszamkepzes to 0 before any conversion runs.
        /// </summary>
        private void ctrlWiktDorterixSoftMigrator_Load(object sender, System.EventArgs e)
        {
            // Only a default: the box is made editable in InitializeComponent, and connectImportDB
            // reads whatever text it holds when the start button is pressed.
            txtBackupFile.Text = "Data Source=.\\SQLEXPRESS;Initial Catalog=fenveto_20181222;Integrated Security=True;Connect Timeout=20;";

            ctrlHelpViewer1.ACT_StartLabel = "#31";
            ctrlHelpViewer1.ACT_EndLabel = "#-31";
            ctrlHelpViewer1.SET_HELP();
            Program.g_Settings.actAlszamkepzes = 0;
        }

        /// <summary>
        /// Runs the whole conversion on the thread that raised the click, so the control does not
        /// respond until DO_CONVERT returns.
        /// </summary>
        public override void baseBtnStart_Click(object sender, System.EventArgs e)
        {
            DO_CONVERT();
        }

        /// <summary>
        /// Returns the last length characters of value, or value itself when it is not longer; null
        /// or empty gives an empty string. Example: sRight("AB1234", 4) gives "1234".
        /// </summary>
        public string sRight(string value, int length)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            if (value.Length > length)
            {
                return value.Substring(value.Length - length);
            }

            return value;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal built by
        /// concatenation; null becomes an empty string. Example: O'Neil becomes O''Neil.
        /// </summary>
        private static string sqlEsc(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs the steps in a fixed order: local data load, import connection, import table load,
        /// local schema and mark changes, row import, then cleanup. The two early returns leave the
        /// status messages written by the failing step as the only report.
        /// </summary>
        private void DO_CONVERT()
        {
            Program.MSG_Start();
            // Opens the local database with Program.g_ConnectionString; the inherited tables that
            // doALL fills, such as TabEiktat_iratok, are loaded by baseINIT_and_load_eiktat on
            // this connection.
            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();
            // iratbetoltesis is false only while baseINIT_and_load_eiktat runs and true for the
            // rest of the conversion.
            iratbetoltesis = false;
            baseINIT_and_load_eiktat();
            iratbetoltesis = true;

            if (!connectImportDB())
            {
                return;
            }

            if (!doLoadImportTables())
            {
                return;
            }

            // Drops the default constraint on irattari_tetelek when it exists; the IF EXISTS guard
            // lets a repeated run pass without error.
            String strSQL = "IF  EXISTS (SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[DF_irattari_tetelek_id]') AND type = 'D') BEGIN ALTER TABLE [dbo].[irattari_tetelek] DROP CONSTRAINT [DF_irattari_tetelek_id] END";
            DBeiktat.doSQL(strSQL, (int)DynmyDB.doSQL_Tipus.COMMAND);

            // Drops the foreign key from irattari_tetelek to the sector mark, so rows inserted
            // later by uj_irattari_beszurasa are not checked against that key.
            strSQL =
"IF  EXISTS (SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[FK_irattari_tetelek_agazati_jel]') AND type = 'F') BEGIN ALTER TABLE [dbo].[irattari_tetelek] DROP CONSTRAINT [FK_irattari_tetelek_agazati_jel] END";
            DBeiktat.doSQL(strSQL, (int)DynmyDB.doSQL_Tipus.COMMAND);

            // Scalar lookup; when no row matches, eredmeny is null and agazat_tipus_id keeps its
            // current value.
            strSQL = "(select id from torzsadat_tipusok where nev = 'Ágazati besorolás')";
            DBeiktat.doSQL(strSQL, (int)DynmyDB.doSQL_Tipus.SCALAR_VALUE);
            if (DBeiktat.eredmeny != null)
            {
                agazat_tipus_id = (Guid)DBeiktat.eredmeny;
            }

            // This city's pre-2010 items with a non-zero serial are removed; then the table is
            // reloaded and the marks of its items from 2010 on are rebuilt as the first four
            // characters plus a disposal suffix and an archive suffix. A code outside either CASE
            // list yields NULL, and the item then keeps its mark.
            strSQL = "Delete irattari_tetelek Where evszam<2010 and sorszam<>0 and city_id=@p0";
            // ParamSQL.Exec receives b_city_id for @p0, so the city filter is passed as a
            // parameter and not built into the text.
            ParamSQL.Exec(strSQL, b_city_id);
            // Reloads the cached irattari_tetelek table for this city so the in-memory copy
            // matches the rows left after the delete.
            DBeiktat.mySetRefillTable("Select * from irattari_tetelek Where (city_id='" + b_city_id + "')", "irattari_tetelek");
            // Worked example: a 2010-or-later item with mark "AB12-x", selejtezhetosegi_kod 3 and
            // leveltarba_adhatasi_beallitas 0 becomes "AB12" + "/10" + "/HN" = "AB12/10/HN". Items
            // inserted later by uj_irattari_beszurasa are not touched by this update, because it
            // runs before doALL.
            strSQL = "update irattari_tetelek set irattari_jel= isnull(substring(irattari_jel,1,4)+ CASE WHEN selejtezhetosegi_kod=0 THEN '/NS' WHEN selejtezhetosegi_kod=10 THEN '/1' WHEN selejtezhetosegi_kod=1 THEN '/2' WHEN selejtezhetosegi_kod=11 THEN '/3' WHEN selejtezhetosegi_kod=2 THEN '/5' WHEN selejtezhetosegi_kod=12 THEN '/6' WHEN selejtezhetosegi_kod=8 THEN '/8' WHEN selejtezhetosegi_kod=3 THEN '/10' WHEN selejtezhetosegi_kod=4 THEN '/15' WHEN selejtezhetosegi_kod=20 THEN '/20' WHEN selejtezhetosegi_kod=25 THEN '/25' WHEN selejtezhetosegi_kod=5 THEN '/30' WHEN selejtezhetosegi_kod=50 THEN '/50' WHEN selejtezhetosegi_kod=6 THEN '/75' END + CASE WHEN leveltarba_adhatasi_beallitas is null THEN '/HN' WHEN leveltarba_adhatasi_beallitas=0 THEN '/HN' WHEN leveltarba_adhatasi_beallitas=1 THEN '/1' WHEN leveltarba_adhatasi_beallitas=2 THEN '/2' WHEN leveltarba_adhatasi_beallitas=3 THEN '/15' WHEN leveltarba_adhatasi_beallitas=5 THEN '/5' WHEN leveltarba_adhatasi_beallitas=30 THEN '/30' END, irattari_jel) where evszam>=2010 and city_id=@p0";
            ParamSQL.Exec(strSQL, b_city_id);

            // Whatever doALL returns, the cleanup below still runs and the success messages are
            // still written.
            if (!doALL())
            {
                baseWriteStatusz("KONVERTÁLÁS SIKERTELEN!");
            }

            // After the import, records in any book whose name starts with 'Teszt' are deleted;
            // doSQLBackErr runs the command through its own error handling.
            strSQL = "delete iratok where iratok.iktatokonyv_id IN(SELECT id FROM iktatokonyvek WHERE nev like 'Teszt%')";
            DBeiktat.doSQLBackErr(strSQL);
            b_DeleteEmptyIktatokonyvek();
            // The operator is told to run further SQL by hand to set deadlines and foszam fields;
            // the conversion itself does not run it.
            baseWriteStatusz("KONVERTÁLÁS SIKERES! Határidőbe helyezéshez az SQL parancsot le kell futtani !!!");
            C.msg("KONVERTÁLÁS SIKERES! A főszám mezők beállításához az (update mind) SQL parancsot le kell futtani !!!");
            // Pairs with Program.MSG_Start at the top of this method.
            Program.MSG_Stop();
        }

        /// <summary>
        /// Builds DBimport from the connection string in the text box. Any exception raised while
        /// building it or calling mySetCreate is reported in the status list and gives false, which
        /// stops DO_CONVERT.
        /// </summary>
        private bool connectImportDB()
        {
            try
            {
                DBimport = new DynmyDB(this.txtBackupFile.Text, false);
                DBimport.mySetCreate();
                base.baseWriteStatusz("Kapcsolódás rendben!");
                return true;
            }
            catch (Exception Ex)
            {
                base.baseWriteStatusz("Import adatbázis megnyitási hiba:" + Ex.Message);
                baseWriteStatusz("Írja át a connection stringet!");
            }

            return false;
        }
        /// <summary>
        /// Linear search over the first kodtombmax columns of kodtomb for an exact type and id
        /// match; returns the stored value of the first match, or an empty string when none matches
        /// or kodtombmax is 0.
        /// </summary>
        private string kodertek(string tipus, string id)
        {
            string _kodertek = "";
            for (int i = 0; i < kodtombmax; i++)
            {
                if (kodtomb[0, i] == tipus && kodtomb[1, i] == id)
                {
                    _kodertek = kodtomb[2, i];
                    break;
                }
            }
            return _kodertek;
        }

        /// <summary>
        /// Changes the import database first, then reads it, so these updates stay in the import
        /// database after the run. Returns false only when the final query fails to load.
        /// </summary>
        private bool doLoadImportTables()
        {
            base.baseWriteStatusz("Import adatbázis adaitnak betöltése LEGYEN TÜRELEMMEL!!!...");
            String strSQL = "";

            // Builds one batch that drops every constraint whose name matches the LIKE pattern
            // '%sys_%' on tables matching tbl_elofordulas_cim or tbl_szemely_main. It runs before
            // the two updates below, which rewrite key columns of those same tables.
            strSQL = "DECLARE @sql NVARCHAR(MAX);  SET @sql = N'';  SELECT @sql = @sql + N' ALTER TABLE ' + QUOTENAME(s.name) + N'.' + QUOTENAME(t.name) + N' DROP CONSTRAINT ' + QUOTENAME(c.name) + ';'  FROM sys.objects AS c INNER JOIN sys.tables AS t ON c.parent_object_id = t.[object_id] INNER JOIN sys.schemas AS s ON t.[schema_id] = s.[schema_id] WHERE c.name like '%sys_%' and (t.name like '%tbl_elofordulas_cim%' OR t.name like '%tbl_szemely_main%'); EXEC sys.sp_executesql @sql;";

            DBimport.doSQL(strSQL, (int)DynmyDB.doSQL_Tipus.COMMAND);
            // Where a person row has no szemely keys but has both jogi keys, the jogi keys are
            // copied over, so the joins through szemeloford_pk in the main query also reach these
            // rows (the eloford subquery unions tbl_jogieloford).
            strSQL = @"update tbl_szemely_main set szemely_pk = jogi_pk, szemeloford_pk = jogieloford_pk  where szemely_pk is null and szemeloford_pk is null and jogi_pk is not null and jogieloford_pk is not null";
            DBimport.doSQL(strSQL, (int)DynmyDB.doSQL_Tipus.COMMAND);

            // Same copy for address links; unlike the update above, it does not require the jogi
            // columns to be non-null, so both columns may be set to NULL.
            strSQL = @"update tbl_elofordulas_cim set szemely_pk = jogi_pk, szemeloford_pk = jogieloford_pk  where szemely_pk is null and szemeloford_pk is null";
            DBimport.doSQL(strSQL, (int)DynmyDB.doSQL_Tipus.COMMAND);
            // A future irattarba_vetel_date is replaced by the arrival date erkdat; the column is
            // read again below as irattarba_vetel.
            strSQL = @"update tbl_erkezteto set [irattarba_vetel_date]=erkdat where irattarba_vetel_date>getdate()";
            DBimport.doSQL(strSQL, (int)DynmyDB.doSQL_Tipus.COMMAND);

            string strsel = "";
            string str_where = "";
            // The year bounds compare tbl_dict.shortdesc as text, so they order correctly only
            // when years have the same length. Example: with a lower bound "2015", "2016" passes
            // and "2009" does not.
            if (this.textEvtol.Text != "")
                str_where = str_where + " AND tbl_dict.shortdesc>= '" + sqlEsc(this.textEvtol.Text) + "'";
            if (this.textEvig.Text != "")
                str_where = str_where + " AND tbl_dict.shortdesc<= '" + sqlEsc(this.textEvig.Text) + "'";

            // Joins compare round(x,0) on both sides, so keys stored with fractional parts still
            // match. Rows with a deleted alszam (torolve not 0) or a foszam sorszam of 0 or less
            // are left out. irat_iranya is 2 when tbl_dict_2.shortdesc is '1' and 1 otherwise, and
            // win_irat_helye_id 4 and lezarva 1 are constants. The left joins to
            // tbl_alszam_ertesites and tbl_alszam_intezkedes can give several rows for one
            // erkezteto_pk.
            strsel = @" SELECT tbl_foszam.selejtezesi_datum,tbl_foszam.leveltari_datum,tbl_erkezteto.pk as erkezteto_pk, tbl_cim.kozterulet_pk as bekuldo_cimpk,tbl_cim.irszam as bekuldo_irsz,tbl_city.city as bekuldo_varos,isnull(tbl_public_place.address,'')+' '+isnull(tbl_cim.hazszam,'') as bekuldo_utca_hsz,eloford.megnevezes AS bekuldo_nev, cimzett_cim.kozterulet_pk as cimzett_cimpk,cimzett_cim.irszam as cimzett_irsz,cimzett_city.city as cimzett_varos,isnull(cimzett_public_place.address,'')+' '+isnull(cimzett_cim.hazszam,'') as cimzett_utca_hsz,cimzett_eloford.megnevezes AS cimzett_nev,                         tbl_dict.shortdesc AS ikt_ev, tbl_konyv.prefix AS iktatokonyv_elotag, tbl_konyv.leiras AS iktatokonyv_nev, tbl_foszam.sorszam AS foszam, tbl_alszam.alno AS alszam, tbl_foszam.irjel AS irjel,                          tbl_foszam.orig_ugykor_pk,tbl_foszam.elo_pk,tbl_foszam_1.iktszam AS eloirat_iktatoszam, tbl_alszam.rogzdat AS iktatas_idopontja, tbl_alszam.alszam_iktszam, tbl_erkezteto.erkszam, tbl_erkezteto.erkdat as beerkezes_idopontja, tbl_erkezteto.mellekletek_szama,                          tbl_dict_1.shortdesc AS adathordozo_tipusa,tbl_irat_jellege.longdesc AS irat_tipusa_nev, tbl_erkezteto.ragszam, isnull(tbl_erkezteto.idegen_szam,'') as idegen_szam, tbl_ugy_tipus.shortdesc+' - '+tbl_ugy_tipus.longdesc AS ugytipus, isNull(tbl_erkezteto.jegyzet,'') AS irat_targya,                          tbl_cimzett.longdesc AS iktato, tbl_cimzett_1.longdesc AS ugyintezo_user_nev,  CASE tbl_dict_2.shortdesc WHEN '1' THEN 2 ELSE 1 END as irat_iranya,  4 AS win_irat_helye_id,  1 AS lezarva,  tbl_ugykor.kodszam as ugykorszam, cast(tbl_erkezteto.[irattarba_vetel_date] as smalldatetime) as irattarba_vetel, tbl_erkezteto.keres_nev as ugyfel_nev, tbl_erkezteto.keres_cim AS ugyfel_cim, tbl_erkezteto.jegyzet,tbl_erkezteto.targy_szoveg, tbl_erkezteto.seg_targy, tbl_erkezteto.targy_szoveg as ugyirat_targya, tbl_szervezet.longdesc AS osztaly_nev, tbl_alszam_intezkedes.intezkedes_datum AS elintezes_idopontja, tbl_alszam_intezkedes.[scontro_datum] AS hataridobe, TBL_ELINTEZESI_IDO.nap AS elintezes_napok,           tbl_selejtezesi_ido.shortdesc as selejtezesi_ido_szoveg, tbl_selejtezesi_ido.kod as selejtezesi_ido_kod, tbl_leveltari_ido.shortdesc AS leveltari_ido_szoveg,            tbl_leveltari_ido.kod AS leveltari_ido_kod, tbl_ugykor.shortdesc AS ugykor_szoveg, tbl_ugykor.kodszam as ugykor_kodszam, tbl_agazat.shortdesc AS agazat_szoveg, tbl_leveltari_ido.ev as leveltari_ido_ev, tbl_selejtezesi_ido.ev AS selejtezesi_ido_ev,            tbl_agazat.kod AS agazat_kod  FROM            tbl_erkezteto INNER JOIN                         tbl_konyv ON round(tbl_erkezteto.ikt_konyv_pk,0) = round(tbl_konyv.pk,0) LEFT OUTER JOIN                         tbl_dict ON round(tbl_konyv.ev_pk,0) = round(tbl_dict.pk,0) LEFT OUTER JOIN                         tbl_dict AS tbl_dict_1 ON round(tbl_erkezteto.erk_mod_pk,0) = round(tbl_dict_1.pk,0) LEFT OUTER JOIN                         tbl_irat_jellege ON round(tbl_erkezteto.irat_jellege_pk,0) = round(tbl_irat_jellege.pk,0) INNER JOIN                         tbl_alszam ON round(tbl_erkezteto.alszam_pk,0) = round(tbl_alszam.pk,0) INNER JOIN                         tbl_foszam ON round(tbl_foszam.pk,0) = round(tbl_alszam.foszam_pk,0) LEFT OUTER JOIN                         tbl_foszam AS tbl_foszam_1 ON round(tbl_foszam.elo_pk,0) = round(tbl_foszam_1.pk,0) LEFT OUTER JOIN                         tbl_alszam_intezkedes ON round(tbl_alszam_intezkedes.alszam_pk,0) = round(tbl_alszam.pk,0) LEFT OUTER JOIN                         tbl_alszam_ertesites ON round(tbl_alszam_ertesites.alszam_pk,0) = round(tbl_alszam.pk,0) LEFT OUTER JOIN                         tbl_dict AS tbl_dict_2 ON round(tbl_erkezteto.irat_irany_pk,0) = round(tbl_dict_2.pk,0) LEFT OUTER JOIN                         TBL_ELINTEZESI_IDO ON round(tbl_erkezteto.elintezesi_ido_pk,0) = round(TBL_ELINTEZESI_IDO.pk,0) LEFT OUTER JOIN                         tbl_cimzett ON round(tbl_foszam.rogzuser_pk,0) = round(tbl_cimzett.pk,0) LEFT OUTER JOIN                         tbl_cimzett AS tbl_cimzett_1 ON round(tbl_erkezteto.ugyintezopk,0) = round(tbl_cimzett_1.pk,0) LEFT OUTER JOIN                         tbl_szervezet ON round(tbl_erkezteto.ugyintezo_szervezet_pk,0) = round(tbl_szervezet.pk,0) LEFT OUTER JOIN                         tbl_ugy_tipus AS tbl_ugy_tipus ON round(tbl_erkezteto.ugytipus_pk,0) = round(tbl_ugy_tipus.pk,0) LEFT OUTER JOIN  tbl_szemely_main ON round(tbl_erkezteto.bekuldo_pk,0) = round(tbl_szemely_main.pk,0) LEFT OUTER JOIN  (select pk, isnull(vnev, '') + ' ' + isnull(knev, '') as megnevezes from tbl_szemeloford where knev is not null or vnev is not null  union select pk, megnevezes from tbl_jogieloford where len(megnevezes)>1 ) as eloford   ON round(tbl_szemely_main.szemeloford_pk,0) = round(eloford.pk,0)  LEFT OUTER JOIN tbl_elofordulas_cim ON round(tbl_szemely_main.szemeloford_pk,0) = round(tbl_elofordulas_cim.szemeloford_pk,0) and round(tbl_szemely_main.szemeloford_pk,0)<>-1 LEFT OUTER JOIN tbl_cim ON round(tbl_elofordulas_cim.cim_pk,0) = round(tbl_cim.pk,0) LEFT OUTER JOIN   tbl_city ON round(tbl_cim.varos_pk,0) = round(tbl_city.pk,0) LEFT OUTER JOIN tbl_public_place ON round(tbl_cim.kozterulet_pk,0) = round(tbl_public_place.pk,0) LEFT OUTER JOIN tbl_szemely_main cimzett_szemely_main ON (round(tbl_alszam_ertesites.[szemely_main_pk],0)>0 and round(tbl_alszam_ertesites.[szervezet_pk],0)=-1 and round(tbl_alszam_ertesites.[szemely_main_pk],0) = round(cimzett_szemely_main.pk,0)) LEFT OUTER JOIN  (select pk, isnull(vnev, '') + ' ' + isnull(knev, '') as megnevezes from tbl_szemeloford where knev is not null or vnev is not null  union select pk, megnevezes from tbl_jogieloford where len(megnevezes)>1 ) as cimzett_eloford   ON round(cimzett_szemely_main.szemeloford_pk,0) = round(cimzett_eloford.pk,0)  LEFT OUTER JOIN tbl_elofordulas_cim cimzett_elofordulas_cim ON round(cimzett_szemely_main.szemeloford_pk,0) = round(cimzett_elofordulas_cim.szemeloford_pk,0) and round(cimzett_szemely_main.szemeloford_pk,0)<>-1 LEFT OUTER JOIN tbl_cim cimzett_cim ON round(cimzett_elofordulas_cim.cim_pk,0) = round(cimzett_cim.pk,0) LEFT OUTER JOIN   tbl_city cimzett_city ON round(cimzett_cim.varos_pk,0) = round(cimzett_city.pk,0) LEFT OUTER JOIN tbl_public_place cimzett_public_place ON round(cimzett_cim.kozterulet_pk,0) = round(cimzett_public_place.pk,0) LEFT OUTER JOIN                         tbl_selejtezesi_ido ON round(tbl_selejtezesi_ido.pk,0) = round(tbl_foszam.selejtezesi_ido_pk,0) LEFT OUTER JOIN                         tbl_leveltari_ido ON round(tbl_foszam.leveltari_ido_pk,0) = round(tbl_leveltari_ido.pk,0) LEFT OUTER JOIN                         tbl_ugykor ON round(tbl_foszam.orig_ugykor_pk,0) = round(tbl_ugykor.pk,0) LEFT OUTER JOIN                         tbl_agazat ON round(tbl_foszam.orig_agazati_betujel_pk,0) = round(tbl_agazat.pk,0) WHERE(tbl_alszam.torolve = 0) and tbl_foszam.sorszam >0 " + str_where + " ORDER BY ikt_ev, iktatokonyv_elotag, foszam, alszam";
            try
            {
                // Loads the result into DBimport.mySet as table "iratok". A failure writes status
                // lines, shows the exception text and returns false.
                DBimport.mySetAddTable(strsel, "iratok");

                TabImpIRATOK = DBimport.mySet.Tables["iratok"];
            }
            catch (Exception Ex)
            {
                base.baseWriteStatusz("Hiba az import táblák betöltésekor!");
                base.baseWriteStatusz("A konvertálást nem lehet végrehajtani!");
                C.warningMsg("Hiba:" + Ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each accepted import row becomes one new row in TabEiktat_iratok. Lookup rows are
        /// resolved through inherited helpers, and the tables are saved every 5000 records and once
        /// more at the end.
        /// </summary>
        private bool doALL()
        {

            rowNum = TabImpIRATOK.Rows.Count;
            base.baseWriteStatusz("Iratok komplex importálása...(többszörös érték:" + rowNum + ")");

            this.ERRRowsNum = 0;
            int migralas = 0;

            this.b_sz = 0;
            int _ActEv = 0;
            this.b_actEv = 0;
            // Key of the last row that passed the change test below; the "0" start values differ
            // from any real key, so the first row always passes.
            string old_ev = "0", old_foszam = "0", old_iktatokonyv_elotag = "0", old_alszam = "0";
            string iktatokonyv_elotag = "0";
            object elintdat = "";
            //IRATOK TÁBLA
            Guid cimjegyzek_id = Guid.Empty;
            string cimjegyzek_nev = "";
            int cimjegyzek_irsz = 0;
            string cimjegyzek_utca = "";
            // erkezteto_pk of the previous row; "x" never equals a real key, so the first row is
            // not skipped.
            string eloirszam = "x";
            // 0 on the first processed row of a new foszam and 1 on later rows of the same foszam;
            // it decides whether customer data comes from the current row or is carried over from
            // the first one.
            int eloirat = 0;
            foreach (System.Data.DataRow inr1 in TabImpIRATOK.Rows)
            {
                // Skips a row only when its erkezteto_pk equals that of the row just before it,
                // which drops the extra rows the addressee and action joins add for one record.
                if (eloirszam == inr1["erkezteto_pk"].ToString()) { continue; }
                eloirszam = inr1["erkezteto_pk"].ToString();
                // A row is processed only when year, book prefix, foszam or alszam differs from
                // the previous key. The old_* values are updated before validation, so a rejected
                // row's key still counts as seen.
                if (old_ev != inr1["ikt_ev"].ToString()
                || old_iktatokonyv_elotag != inr1["iktatokonyv_elotag"].ToString()
                || old_foszam != inr1["foszam"].ToString()
                || old_alszam != inr1["alszam"].ToString())
                {
                    // A new foszam clears the carried customer data, alszamplusz and the carried
                    // completion date elintdat; the same foszam marks this row as a follow-on one.
                    if (old_foszam != inr1["foszam"].ToString())
                    {
                        eloirat = 0;
                        cimjegyzek_id = Guid.Empty;
                        cimjegyzek_nev = "";
                        cimjegyzek_irsz = 0;
                        cimjegyzek_utca = "";
                        this.alszamplusz = 0;
                        elintdat = "";
                        if (inr1["alszam"].ToString() == "0")
                        {
                            this.alszamplusz = 0;
                        }
                    }
                    else
                    {
                        eloirat = 1;
                    }
                    old_ev = inr1["ikt_ev"].ToString();
                    old_iktatokonyv_elotag = inr1["iktatokonyv_elotag"].ToString();
                    old_foszam = inr1["foszam"].ToString();
                    old_alszam = inr1["alszam"].ToString();
                    // Fills b_actEv, b_actFoszam and b_actAlszam; on failure the row is dropped
                    // and only the running error count is reported.
                    if (!this.chkAndSetAlapKriteriumok(inr1))
                    {
                        baseWriteStatusz("Hibás irat sor eddigi hibás irat sorok száma:" + ERRRowsNum);
                        continue;
                    }
                    // b_sz counts records added since the last save and triggers the batch save at
                    // 5000.
                    b_sz++;
                    if (this.b_actEv != _ActEv)
                    {
                        _ActEv = this.b_actEv;
                        base.baseWriteStatusz(this.b_actEv + " évi iratok importálása...******");
                    }

                    // Slashes and dashes are removed from the book prefix before the lookup.
                    // Example: "AB/12-3" becomes "AB123".
                    iktatokonyv_elotag = inr1["iktatokonyv_elotag"].ToString().Replace("/", "");
                    iktatokonyv_elotag = iktatokonyv_elotag.Replace("-", "");
                    b_actIktatokonyv_id = base.b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon(inr1["iktatokonyv_nev"].ToString(), iktatokonyv_elotag, b_actEv);
                    // Every record gets a new id; nothing from the source key is reused as the id.
                    base.b_actIrat_id = System.Guid.NewGuid();
                    System.Data.DataRow drE = TabEiktat_iratok.NewRow();

                    drE["id"] = b_actIrat_id;
                    drE["city_id"] = b_city_id;
                    drE["iktatokonyv_id"] = b_actIktatokonyv_id;
                    drE["foszam"] = b_actFoszam;
                    drE["alszam"] = b_actAlszam;
                    drE["iktatoszam"] = iktato_tomor(inr1["alszam_iktszam"].ToString());
                    drE["irat_iranya"] = inr1["irat_iranya"];
                    drE["erkeztetesi_azonosito"] = inr1["erkszam"];
                    string mezx = "";
                    // Outgoing records (irat_iranya 2) take party data from the cimzett_ columns;
                    // all others take it from the bekuldo_ columns.
                    if (drE["irat_iranya"].ToString() == "2")
                    {
                        b_actUgyfelNev = mezx = inr1["cimzett_nev"].ToString().Trim();
                        if (mezx != "")
                        {
                            string irsz = inr1["cimzett_irsz"].ToString();
                            // Only a postal code of exactly four characters is kept. Example:
                            // "1052" stays, "105" or "" becomes empty.
                            if (irsz.Length != 4)
                            {
                                irsz = "";
                            }
                            string utca = inr1["cimzett_utca_hsz"].ToString();
                            // A kozterulet key of -1 means no street is used, even when the street
                            // text is not empty.
                            if (inr1["cimzett_cimpk"].ToString() == "-1")
                            {
                                utca = "";
                            }

                            drE["kuldo_adatai_cimjegyzek_id"] = base.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all,
                                b_actUgyfelNev, inr1["cimzett_varos"].ToString(), irsz, utca, "", "", "", "", "", "", "", "", "");
                            // Only the first row of a foszam sets the ugyfel columns from its own
                            // party; later rows get them from the carried values below.
                            if (eloirat == 0)
                            {
                                drE["ugyfel_cimjegyzek_id"] = drE["kuldo_adatai_cimjegyzek_id"];
                                drE["ugyfel_nev"] = inr1["cimzett_nev"];
                                // Convert.ToInt32 throws on an empty code; the empty catch leaves
                                // the column unset in that case.
                                try { drE["ugyfel_irsz"] = System.Convert.ToInt32(irsz); }
                                catch { }
                                drE["ugyfel_utca_hsz"] = utca;
                            }
                            drE["kuldo_adatai_nev"] = inr1["cimzett_nev"];
                            try { drE["kuldo_adatai_iranyitoszam"] = System.Convert.ToInt32(irsz); }
                            catch { }
                            drE["kuldo_adatai_utca_hsz"] = utca;

                            // Collects every addressee name of this erkezteto_pk in row order.
                            // Example: names A and B give "Címzettek:A, B. ".
                            DataRow[] aaa = TabImpIRATOK.Select("erkezteto_pk=" + eloirszam);
                            if (aaa.Length > 0)
                            {
                                String irat_targya = "Címzettek:";
                                int cimzett_i = 0;
                                foreach (DataRow aaaa in aaa)
                                {
                                    if (aaaa.IsNull("cimzett_nev") == false)
                                    {
                                        if (cimzett_i == 0)
                                        {
                                            cimzett_i++;
                                        }
                                        else { irat_targya = irat_targya + ", "; }
                                        irat_targya = irat_targya + aaaa["cimzett_nev"];
                                    }
                                }
                                drE["irat_targya"] = irat_targya + ". ";
                            }
                        }
                    }
                    else
                    {
                        // Incoming and internal records use the sender columns in the same way as
                        // the outgoing branch above.
                        b_actUgyfelNev = mezx = inr1["bekuldo_nev"].ToString().Trim();
                        if (mezx != "")
                        {
                            string irsz = inr1["bekuldo_irsz"].ToString();
                            if (irsz.Length != 4)
                            {
                                irsz = "";
                            }
                            string utca = inr1["bekuldo_utca_hsz"].ToString();
                            if (inr1["bekuldo_cimpk"].ToString() == "-1")
                            {
                                utca = "";
                            }
                            drE["kuldo_adatai_cimjegyzek_id"] = base.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, b_actUgyfelNev, inr1["bekuldo_varos"].ToString(), irsz, utca, "", "", "", "", "", "", "", "", "");
                            if (eloirat == 0)
                            {
                                drE["ugyfel_cimjegyzek_id"] = drE["kuldo_adatai_cimjegyzek_id"];

                                drE["ugyfel_nev"] = inr1["bekuldo_nev"];
                                try { drE["ugyfel_irsz"] = System.Convert.ToInt32(irsz); }
                                catch { }
                                drE["ugyfel_utca_hsz"] = utca;
                            }
                            drE["kuldo_adatai_nev"] = inr1["bekuldo_nev"];
                            try { drE["kuldo_adatai_iranyitoszam"] = System.Convert.ToInt32(irsz); }
                            catch { }
                            drE["kuldo_adatai_utca_hsz"] = utca;
                        }
                    }
                    // Follow-on rows copy the party saved from the first row of the foszam; the id
                    // is copied only when one was saved, and the postal code only when it is above
                    // 1000.
                    if (eloirat != 0)
                    {
                        if (cimjegyzek_id != Guid.Empty)
                            drE["ugyfel_cimjegyzek_id"] = cimjegyzek_id;
                        drE["ugyfel_nev"] = cimjegyzek_nev;
                        if (cimjegyzek_irsz > 1000)
                            drE["ugyfel_irsz"] = cimjegyzek_irsz;
                        drE["ugyfel_utca_hsz"] = cimjegyzek_utca;
                    }
                    else
                    {
                        // The first row saves its party for later rows. The cast fails when the id
                        // column is DBNull and cimjegyzek_id then stays Guid.Empty, and a code
                        // that does not parse is saved as 0.
                        try { cimjegyzek_id = (Guid)drE["ugyfel_cimjegyzek_id"]; }
                        catch { }
                        cimjegyzek_nev = drE["ugyfel_nev"].ToString();
                        try { cimjegyzek_irsz = Convert.ToInt32(drE["ugyfel_irsz"].ToString()); }
                        catch { cimjegyzek_irsz = 0; }
                        cimjegyzek_utca = drE["ugyfel_utca_hsz"].ToString();
                    }
                    b_actUgyirat_targya = mezx = inr1["ugyirat_targya"].ToString().Trim();
                    if (mezx != "")
                    {
                        // Line breaks are replaced by ";" so the text stays on one line.
                        drE["ugyirat_targya"] = b_actUgyirat_targya.Replace(Environment.NewLine, ";");
                    }
                    b_actUgyirat_targya = mezx = inr1["irat_targya"].ToString().Trim() + " " + inr1["idegen_szam"].ToString().Trim();
                    if (mezx != "")
                    {
                        drE["irat_targya"] = drE["irat_targya"] + b_actUgyirat_targya.Replace(Environment.NewLine, ";");
                    }

                    string t = "";
                    string targy = "";
                    string mj = "";
                    string t_targy = "";
                    // The three source texts get ";" for line breaks and are deduplicated.
                    // seg_targy is dropped when it equals targy_szoveg or jegyzet, and
                    // targy_szoveg is dropped when it equals jegyzet. Example: "A", "A", "B" gives
                    // "A B". The result is written to both subject columns and replaces what was
                    // set in them above.
                    mj = inr1["jegyzet"].ToString().Replace(Environment.NewLine, ";").Trim();
                    targy = inr1["targy_szoveg"].ToString().Replace(Environment.NewLine, ";").Trim();
                    t = inr1["seg_targy"].ToString().Replace(Environment.NewLine, ";").Trim();
                    if (t == targy) { t = ""; }
                    if (t == mj) { t = ""; }
                    if (targy == mj) { targy = ""; }
                    if (t != "") { t_targy = t + " "; }
                    if (targy != "") { t_targy = t_targy + targy + " "; }
                    if (mj != "") { t_targy = t_targy + mj + " "; }
                    t_targy = t_targy.Trim();
                    drE["ugyirat_targya"] = t_targy;
                    drE["irat_targya"] = t_targy;
                    // The source erkezteto_pk is stored in this column, so each new record can be
                    // traced back to its import row.
                    drE["bontassal_kapcsolatos_megjegyzes"] = inr1["erkezteto_pk"].ToString();
                    // Users and departments are resolved by name through inherited helpers, and an
                    // empty name leaves the column unset.
                    b_actUserNev = mezx = inr1["iktato"].ToString().Trim();
                    if (mezx != "")
                    {
                        drE["iktato"] = base.b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    }
                    b_actUserNev = mezx = inr1["ugyintezo_user_nev"].ToString().Trim();
                    if (mezx != "")
                    {
                        drE["ugyintezo_user_id"] = base.b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");
                    }
                    b_actOsztalyNev = mezx = inr1["osztaly_nev"].ToString().Trim();
                    if (mezx != "")
                    {
                        drE["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                    }
                    // Starts from the constant 4 given by the query; the date checks below may
                    // change it to 13 or 5.
                    drE["win_irat_helye_id"] = inr1["win_irat_helye_id"];

                    //selejtezve/levéltárba adva
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(inr1["selejtezesi_datum"])) != System.DBNull.Value)
                    {
                        // When the value returned for a disposal or archive-transfer date is not
                        // DBNull, the location becomes 13 and that value goes into
                        // selejtezes_idopontja.
                        drE["win_irat_helye_id"] = 13;
                        drE["selejtezes_idopontja"] = b_tmpObj1;
                    }
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(inr1["leveltari_datum"])) != System.DBNull.Value)
                    {
                        drE["win_irat_helye_id"] = 13;
                        drE["selejtezes_idopontja"] = b_tmpObj1;
                    }

                    // Deadline equals arrival plus elintezes_napok days. Example: arrival on day D
                    // with 30 days gives D + 30. An empty or non-numeric day count is caught, and
                    // no deadline is set.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(inr1["beerkezes_idopontja"])) != System.DBNull.Value)
                    {
                        drE["beerkezes_idopontja"] = b_tmpObj1;
                        try
                        {
                            System.DateTime d1 = System.Convert.ToDateTime(b_tmpObj1);
                            double elnap = System.Convert.ToDouble(inr1["elintezes_napok"].ToString());
                            drE["ugyintezesi_hatarido"] = d1.AddDays(elnap);
                        }
                        catch
                        {

                        }
                    }
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(inr1["iktatas_idopontja"])) != System.DBNull.Value)
                    {
                        drE["iktatas_idopontja"] = b_tmpObj1;
                    }
                    // elintdat keeps the last completion date within the current foszam, so a row
                    // without its own date takes the one from an earlier row of the same foszam.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(inr1["elintezes_idopontja"])) != System.DBNull.Value)
                    {
                        try
                        {
                            elintdat = b_tmpObj1;
                            drE["elintezes_idopontja"] = b_tmpObj1;
                        }
                        catch
                        {
                            try
                            {
                                if (elintdat != System.DBNull.Value && elintdat.ToString() != "")
                                {
                                    drE["elintezes_idopontja"] = elintdat;
                                }
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        try
                        {
                            if (elintdat != System.DBNull.Value && elintdat.ToString() != "")
                            {
                                drE["elintezes_idopontja"] = elintdat;
                            }
                        }
                        catch { }
                    }
                    // When there is still no completion date, the administrative deadline computed
                    // above is used instead.
                    if (C.convertDateTimeForSqlRetObject(drE["elintezes_idopontja"]) == System.DBNull.Value)
                    {
                        if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(drE["ugyintezesi_hatarido"])) != System.DBNull.Value)
                        {
                            drE["elintezes_idopontja"] = drE["ugyintezesi_hatarido"];
                        }
                    }
                    //irattarba vétel
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(inr1["irattarba_vetel"])) != System.DBNull.Value)
                    {
                        drE["irattarba_vetel_idopontja"] = b_tmpObj1;
                    }

                    //hataridő
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(inr1["hataridobe"])) != System.DBNull.Value)
                    {
                        // Only a date of today or later counts as an open deadline. It sets
                        // hatarido, moves the location to 5, clears the archive date and copies
                        // any completion date into ugyirat_atadva_datum.
                        if (System.Convert.ToDateTime(b_tmpObj1) >= System.DateTime.Today)
                        {

                            drE["hatarido"] = b_tmpObj1;
                            drE["win_irat_helye_id"] = 5;

                            drE["irattarba_vetel_idopontja"] = System.DBNull.Value;
                            if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(drE["elintezes_idopontja"])) != System.DBNull.Value)
                            {
                                drE["ugyirat_atadva_datum"] = b_tmpObj1;
                            }
                        }
                    }
                    drE["lezarva"] = inr1["lezarva"];

                    //irat tipusa
                    b_tmpStr1 = mezx = inr1["irat_tipusa_nev"].ToString().Trim();
                    // The type name is resolved to a torzsadatok id of type "Irat típusa" through
                    // the inherited helper.
                    if (mezx != "")
                    {
                        drE["irat_tipusa_id"] = base.baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);
                    }
                    //ugytipus
                    b_tmpStr1 = mezx = inr1["ugytipus"].ToString().Trim();
                    if (mezx != "")
                    {
                        // The ugytipus text built by the query (code, " - ", description) is
                        // stored in the vonalkod column.
                        drE["vonalkod"] = inr1["ugytipus"];
                    }

                    //ugykorszám szerinti keresése.
                    this.setIrattariAgazati(inr1, drE);

                    b_eloiratIktatoszamStr = mezx = inr1["eloirat_iktatoszam"].ToString().Trim();
                    // The predecessor number is kept only when it is longer than four characters
                    // and elo_pk is not -1, and it is normalised with iktato_tomor like the
                    // record's own number.
                    if (b_eloiratIktatoszamStr.Length > 4 && inr1["elo_pk"].ToString() != "-1")
                    {
                        drE["eloirat_iktatoszam"] = iktato_tomor(b_eloiratIktatoszamStr);
                    }
                    TabEiktat_iratok.Rows.Add(drE);
                    // Batch save every 5000 records. Lookup tables are saved before the iratok
                    // rows that refer to them. The iratok table is then reloaded empty ("top 0")
                    // so that memory holds only one batch.
                    if (b_sz > 4999)
                    {
                        baseWriteStatusz("5000 irat mentése (" + rowNum + "/" + (5000 * migralas) + ") Hibás,nem át vett sorok száma eddig:" + this.ERRRowsNum.ToString());
                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("users");
                        baseSaveOrUpdateEiktatTable("osztalyok");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseADDEiktatTable("iratok");
                        b_sz = 0;
                        migralas++;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                        DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                        TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
                    }
                }
            }

            // Final save of the last partial batch. a_adatlapok_win is saved only here and not in
            // the batch saves.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
            baseSaveOrUpdateEiktatTable("a_adatlapok_win");
            baseADDEiktatTable("iratok");
            DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
            TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
            return true;
        }
        /// <summary>
        /// Converts and checks the key of one import row into b_actEv, b_actFoszam and b_actAlszam.
        /// Year and foszam must be at least 1, and alszam plus alszamplusz at least 0, so alszam 0
        /// is accepted. Any failure increments ERRRowsNum and returns false, and fields set before
        /// the failure keep their new values.
        /// </summary>
        private bool chkAndSetAlapKriteriumok(System.Data.DataRow actImpRow)
        {
            try
            {
                b_actEv = System.Convert.ToInt32(actImpRow["ikt_ev"]);
            }
            catch (System.Exception)
            {
                this.ERRRowsNum++;
                return false;
            }
            if (b_actEv < 1) { ERRRowsNum++; return false; }

            try
            {
                b_actFoszam = System.Convert.ToInt32(actImpRow["foszam"]);
            }
            catch (System.Exception)
            {
                this.ERRRowsNum++;
                return false;
            }
            if (b_actFoszam < 1) { ERRRowsNum++; return false; }


            try
            {
                b_actAlszam = System.Convert.ToInt32(actImpRow["alszam"]) + alszamplusz;
            }
            catch (System.Exception)
            {
                this.ERRRowsNum++;
                return false;
            }
            if (b_actAlszam < 0) { ERRRowsNum++; return false; }

            return true;
        }

        /// <summary>
        /// Links a record to an archive item and a sector mark, and only when ugykorszam is not
        /// null. Before 2010, an item must match irjel and the year exactly. From 2010 on, any item
        /// with evszam of 2010 or later whose mark starts with ugykorszam matches. When no item
        /// matches, one is inserted.
        /// </summary>
        private void setIrattariAgazati(System.Data.DataRow actImpRow, System.Data.DataRow EiktatRow)
        {
            if (!actImpRow.IsNull("ugykorszam"))
            {
                string irjel = actImpRow["irjel"].ToString();
                string ugykor = actImpRow["ugykor_szoveg"].ToString();
                string agazat_kod = actImpRow["agazat_kod"].ToString();
                String selejt = actImpRow["selejtezesi_ido_kod"].ToString();
                String level = actImpRow["leveltari_ido_kod"].ToString();
                String Sugykor = actImpRow["ugykorszam"].ToString();
                string ev = actImpRow["ikt_ev"].ToString();
                // ikt_ev has already passed chkAndSetAlapKriteriumok for this row, so the
                // conversion here gets a valid number.
                if (System.Convert.ToInt32(actImpRow["ikt_ev"].ToString()) < 2010)
                {
                    DBeiktat.doSQL("Select top 1 id from irattari_tetelek Where (city_id='" + b_city_id + "') and irattari_jel='" + sqlEsc(irjel) + "' AND evszam='" + sqlEsc(ev) + "'", (int)DynmyDB.doSQL_Tipus.SCALAR_VALUE);
                    if (DBeiktat.eredmeny != null)
                    {
                        this.b_irattari_id = (Guid)DBeiktat.eredmeny;
                        // The sector mark is looked up only when a pre-2010 item was found,
                        // matching its kod exactly; uj_irattari_beszurasa uses a prefix match
                        // instead.
                        DBeiktat.doSQL("(select top 1 torzsadatok.id from torzsadatok where torzsadatok.city_id is not null and tipus_id='" + agazat_tipus_id + "' and torzsadatok.kod = '" + sqlEsc(agazat_kod) + @"')", (int)DynmyDB.doSQL_Tipus.SCALAR_VALUE);
                        if (DBeiktat.eredmeny != null)
                        {
                            this.b_agazati_id = (Guid)DBeiktat.eredmeny;
                        }
                    }
                    else
                    {
                        this.uj_irattari_beszurasa(Sugykor, agazat_kod, irjel, ugykor, selejt, level, actImpRow["ikt_ev"].ToString());
                    }
                }
                else
                {
                    DBeiktat.doSQL("Select top 1 id from irattari_tetelek Where (city_id='" + b_city_id + "') and irattari_jel like '" + sqlEsc(Sugykor) + "%' AND evszam>=2010", (int)DynmyDB.doSQL_Tipus.SCALAR_VALUE);
                    if (DBeiktat.eredmeny != null)
                    {
                        this.b_irattari_id = (Guid)DBeiktat.eredmeny;
                        // For 2010 and later, the sector id comes from the matched item's own
                        // agazati_jel_id column and not from torzsadatok.
                        DBeiktat.doSQL("Select top 1 [agazati_jel_id] from irattari_tetelek Where (city_id='" + b_city_id + "') and irattari_jel like '" + sqlEsc(Sugykor) + "%' AND evszam>=2010", (int)DynmyDB.doSQL_Tipus.SCALAR_VALUE);
                        if (DBeiktat.eredmeny != null)
                        {
                            this.b_agazati_id = (Guid)DBeiktat.eredmeny;
                        }
                    }
                    else
                    {
                        // For 2010 and later, the new item's mark is the ugykorszam itself, so the
                        // prefix search above finds it on the next row with the same ugykorszam.
                        this.uj_irattari_beszurasa(Sugykor, agazat_kod, Sugykor, ugykor, selejt, level, actImpRow["ikt_ev"].ToString());
                    }
                }

                // Only non-empty ids are written, so an unresolved lookup leaves the record's
                // columns unset.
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
        /// Inserts one archive item with sorszam 0 and then reads its id back by mark and year. The
        /// level code is mapped before insert: empty becomes "0", "15" becomes "3" and "#90 nap"
        /// becomes "2". Through the CASE list in DO_CONVERT these map to '/HN', '/15' and '/2'. For
        /// "HN", "-" and "*" the level column is left out, so it stays NULL.
        /// </summary>
        private void uj_irattari_beszurasa(string ugykor, string agazat_kod, string irattar, string nev, String selejt, String level, String evszam)
        {
            if (level.Length == 0) { level = "0"; }
            // Sector lookup by prefix: a kod starting with agazat_kod matches, and the first row
            // returned is used.
            string strsql = "(select top 1 torzsadatok.id from torzsadatok where torzsadatok.city_id is not null and tipus_id='" + this.agazat_tipus_id + "' and torzsadatok.kod like '" + sqlEsc(agazat_kod) + @"%')";
            DBeiktat.doSQL(strsql, (int)DynmyDB.doSQL_Tipus.SCALAR_VALUE);
            if (DBeiktat.eredmeny != null)
            {
                this.b_agazati_id = (Guid)DBeiktat.eredmeny;
            }
            if (level == "15")
            {
                level = "3";
            }
            if (level == "#90 nap")
            {
                level = "2";
            }
            if (level == "HN" || level == "-" || level == "*" || level=="-")
            {
                strsql = "insert irattari_tetelek(id,city_id,agazati_jel_id,sorszam,evszam,ugykorszam,selejtezhetosegi_kod,nev,irattari_jel) values (newid(),'" + Program.g_Settings.actCityID + "','" + b_agazati_id + "',0,'" + sqlEsc(evszam) + "','" + sqlEsc(ugykor) + "','" + sqlEsc(selejt) + "','" + sqlEsc(nev) + "','" + sqlEsc(irattar) + "')";
            }
            else
            {
                strsql = "insert irattari_tetelek(id,city_id,agazati_jel_id,sorszam,evszam,ugykorszam,selejtezhetosegi_kod,leveltarba_adhatasi_beallitas,nev,irattari_jel) values (newid(),'" + Program.g_Settings.actCityID + "','" + b_agazati_id + "',0,'" + sqlEsc(evszam) + "','" + sqlEsc(ugykor) + "','" + sqlEsc(selejt) + "','" + sqlEsc(level) + "','" + sqlEsc(nev) + "','" + sqlEsc(irattar) + "')";
            }
            // doSQLBackErr runs the insert through its own error handling; the read-back below
            // finds the row only if the insert went in.
            DBeiktat.doSQLBackErr(strsql);

            DBeiktat.doSQL("Select id from irattari_tetelek Where (city_id='" + b_city_id + "') and irattari_jel='" + sqlEsc(irattar) + "' AND evszam='" + sqlEsc(evszam) + "'", (int)DynmyDB.doSQL_Tipus.SCALAR_VALUE);
            if (DBeiktat.eredmeny != null)
            {
                this.b_irattari_id = (Guid)DBeiktat.eredmeny;
            }
        }
        /// <summary>
        /// Removes spaces, turns dashes into slashes and splits on "/". A number starting with "K"
        /// and having four or five parts gets its last part moved to the front. Example:
        /// "K/12/3/AB" gives "AB/12/3", and "K/12/3/4/AB" gives "AB/12/3/4". Any other input comes
        /// back with only the spaces and dashes changed, for example "12 - 3" gives "12/3".
        /// </summary>
        private string iktato_tomor(string ikt)
        {
            string ikt2 = ikt;
            ikt2 = ikt2.Replace(" ", "");
            ikt2 = ikt2.Replace("-", "/");
            string[] tomb = new string[6];
            tomb = ikt2.Split('/');
            if (tomb.Length == 4 && tomb[0] == "K")
            {
                ikt2 = tomb[3] + "/" + tomb[1] + "/" + tomb[2];
            }
            if (tomb.Length == 5 && tomb[0] == "K")
            {
                ikt2 = tomb[4] + "/" + tomb[1] + "/" + tomb[2] + "/" + tomb[3];
            }
            return ikt2;
        }

        /// <summary>
        /// Disposes the container of designer components before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adjusts the inherited layout: it hides the browse button, makes the connection string
        /// box editable, and adds the two year boxes with their label and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.textEvtol = new System.Windows.Forms.TextBox();
            this.textEvig = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Location = new System.Drawing.Point(589, 101);
            this.btnTallozBackup.Size = new System.Drawing.Size(10, 23);
            this.btnTallozBackup.Visible = false;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.ReadOnly = false;
            this.txtBackupFile.Size = new System.Drawing.Size(609, 24);
            // 
            // btnStart
            // 
            this.btnStart.Enabled = true;
            this.btnStart.Size = new System.Drawing.Size(609, 30);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Text = "Adatok átvétele a Govsys  (MSSQL) programból";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Size = new System.Drawing.Size(610, 23);
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rt" +
    "f";
            // 
            // textEvtol
            // 
            this.textEvtol.Location = new System.Drawing.Point(642, 136);
            this.textEvtol.Name = "textEvtol";
            this.textEvtol.Size = new System.Drawing.Size(56, 22);
            this.textEvtol.TabIndex = 27;
            // 
            // textEvig
            // 
            this.textEvig.Location = new System.Drawing.Point(730, 136);
            this.textEvig.Name = "textEvig";
            this.textEvig.Size = new System.Drawing.Size(56, 22);
            this.textEvig.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(639, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 16);
            this.label2.TabIndex = 25;
            this.label2.Text = "Melyik évig vissza (üres=mind)";
            // 
            // ctrlGovsysMigrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEvtol);
            this.Controls.Add(this.textEvig);
            this.Controls.Add(this.label2);
            this.Name = "ctrlGovsysMigrator";
            this.Load += new System.EventHandler(this.ctrlWiktDorterixSoftMigrator_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
