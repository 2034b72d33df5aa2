/*
 * Writes change history for edited DataTables: doANALITIKA takes a host table's added, modified or
 * deleted rows and, for each column listed in analitika_mezonevek, compares the original and
 * current values, turning iratok ids into readable names. The differences are joined into a
 * tab-separated VALUES string. Where the settings value equals AnalitikaMigracioKesz, VALUES is
 * appended as an event to one analitika2 row per record; otherwise one analitika row is added per
 * changed record. A change of birtoklo_user_id also goes through setAtadasAdatokStruct,
 * ProcedureAtadasiAdatok and writeBirtokloUserToAnalitika_adatok, which fill the shared
 * _AtadasAdatok struct and buffer handover rows. These methods pass data through static fields,
 * and initAnalitika must run before doANALITIKA because it loads every table used.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace e_iktat
{
    public static class Analitka
    {
        /// <summary>
        /// Program.g_Settings.analitika_migracio_allapota is compared with this value. When they
        /// are equal, the analitika2 and analitika_atadokonyv tables are used; any other value
        /// selects analitika and analitika_adatok.
        /// </summary>
        const int AnalitikaMigracioKesz = 3;
        /// <summary>
        /// Put in front of each event appended to analitika2.adatok, so that the events stacked in
        /// that one text column stay apart.
        /// </summary>
        static char EsemenySzeparator = '\x7F';
        /// <summary>
        /// Written as megjegyzes in the older tables, or as the first field of each appended event.
        /// It is not reset here, so a value set by a caller stays for later calls.
        /// </summary>
        public static string Megjegyzes = "";
        /// <summary>
        /// Created on the first initAnalitika call and reused after that. The tables below are
        /// views into its mySet.
        /// </summary>
        static DynmyDB myDB;
        /// <summary>
        /// Buffers for new rows in the older tables. doANALITIKA empties them after each call.
        /// </summary>
        static DataTable TabAnalitika;
        static DataTable TabAnalitika_adatok;
        /// <summary>
        /// Buffers for the newer tables. TabAnalitika2 is reloaded for each host row, so at any
        /// time it holds only that record's row.
        /// </summary>
        static DataTable TabAnalitika2;
        static DataTable TabAnalitikaAtadokonyv;
        /// <summary>
        /// Lookup tables used to swap ids for names. Each holds the rows of the current city plus
        /// the rows with no city.
        /// </summary>
        static DataTable TabTorzsadatok;
        static DataTable TabUsers;
        static DataTable TabIktatokonyvek;
        static DataTable TabIrattari_tetelek;
        static DataTable TabOsztalyok;
        /// <summary>
        /// Holds the table.column names that are audited, plus their id_int codes. A column that is
        /// not listed here is never logged.
        /// </summary>
        public static DataTable TabAnalitika_mezonevek;
        static DataTable TabHostChanged;

        /// <summary>
        /// Working values shared with the helper methods. ChkAndReplaceSpecialFieldsForIratok,
        /// changeTrueFalseIgenNem and ProcedureAtadasiAdatok overwrite value_old and value_new in
        /// place, and doANALITIKA then reads the result.
        /// </summary>
        static string value_old = "", value_new = "", VALUES = "", Fullmezonev = "";
        static string NL = Environment.NewLine;
        public enum AnalitikaTipusok
        {
            Megjelenites, GyorsIktatas, Kikuldes, Szerelvenyezes, Kiadmanyozas, Iktatas,
            Alairas, Erkeztetes, Szignalas, Atadas, Lazaras, Storno, Gyorsrogzites,
            ElhelyezesValtozas, AtvetelUgyintezotol, KiadasUgyintezonek, Helyettesites,
            BelyegzoNyilvantartas, HelyettesitesNew, HelyettesitesModify, HelyettesitesDelete,
            BelyegzoNew, BelyegzoModify, BelyegzoDelete, Kolcsonzes, 
            KozosIratAdatValtas, UjalszamMegnyitas, Atiktatas, IktatasiHelyNew, IktatasiHelyDel,
            OsztalyokNew, OsztalyokModify, OsztalyokDel, ErkeztetesiHelyNew, ErkeztetesiHelyDel,
            UgyiratDarabNew, UgyiratDarabDel, UgyiratDarabModify, UjAlszam, JobDone,
            JogElvetele, JogAdasa, Ugyintezes, Megnyitas, EloiratTorlese, ElektronikusAlairas,
            Idobelyegzes, IrattarbeHelyezés, Selejtezes, Iktatokonyv, EloiratCsatolasa, 
            KapcslodoIratTorlese, Kereses, ITTSZ, Rendszeresemeny, Cimjegyzek, Import,
            LeveltarbaAdas, OsztalyraSzignalas, EmailIras, Bejelentkezes, Kijelentkezes,
            EmailErkeztetes, EmailBontas, MasolatKeszites, KiadmanyElokeszitese, Expedialas,
            /// <summary>
            /// Members are numbered from 0 in the order they are declared, so UgyintezesiHatarido
            /// is 68. _SEMMI is pinned to 70, which leaves 69 unassigned. Inserting or reordering
            /// members shifts the number of every member after the change.
            /// </summary>
            Kikeres, UgyintezesiHatarido, _SEMMI = 70
        }
        /// <summary>
        /// Numbering starts at 1, so irattari_tetelek is 12 and adat_nelkul is 13.
        /// </summary>
        public enum AnalitikaAdatTipusok
        {
            iratok = 1, helyettesitesek, belyegzo_nyilvantartas, iktatasi_helyek, clerk_groups,
            erkeztetesi_helyek, csatolt_iratok, iktatokonyvek, users, cities, cimjegyzek, irattari_tetelek,
            adat_nelkul
        }
        /// <summary>
        /// Chooses which DataRowState doANALITIKA pulls out and which versions it reads. add reads
        /// only current values, up reads original and current values, and del reads only original
        /// values.
        /// </summary>
        public enum comeFrom : int { add, up, del }
        public static AnalitikaTipusok AnTipusok;
        public static AnalitikaAdatTipusok AnAdatTipusok;
        /// <summary>
        /// Reset for each host row. writeBirtokloUserToAnalitika_adatok sets it to tell doANALITIKA
        /// to pass on the buffered handover table.
        /// </summary>
        static bool mustAddAnalaitika_AdatTable = false;
        /// <summary>
        /// Holds the handover-related values of one iratok row. The name fields first hold user ids
        /// and are then replaced with full names from TabUsers.
        /// </summary>
        struct AtadasAdatok
        {
            /// <summary>
            /// Set to 0 when foszam is null, 1 when alszam is 1, and 2 for any other non-null
            /// alszam. If foszam is set but alszam is null, it stays at the 0 from resetAll.
            /// </summary>
            public int Erkeztetett_Foszam_Alszam;
            public int irat_helye_kod_old, irat_helye_kod_new;
            public int irat_iranya;
            public string iktato_nev_old, ugyintezo_nev_old, helye_ugyintezo_old;
            public string iktato_nev_new, ugyintezo_nev_new, helye_ugyintezo_new;
            public int value_valtozastipus;
            /// <summary>
            /// Needed because the struct lives on in a static field. Without this, values from the
            /// previous row would leak into the next one.
            /// </summary>
            public void resetAll()
            {
                this.irat_iranya = 0;
                this.irat_helye_kod_old = this.irat_helye_kod_new = 0;
                this.Erkeztetett_Foszam_Alszam = 0;
                this.value_valtozastipus = 0;
                this.iktato_nev_old = this.ugyintezo_nev_old = this.helye_ugyintezo_old = "";
                this.iktato_nev_new = this.ugyintezo_nev_new = this.helye_ugyintezo_new = "";
            }
        }
        /// <summary>
        /// Because this is a struct held in a static field, resetAll and the field assignments made
        /// through _AtadasAdatok change this one stored instance.
        /// </summary>
        static AtadasAdatok _AtadasAdatok = new AtadasAdatok();

        /// <summary>
        /// doANALITIKA sets this back to false at the end of every call, even after an exception.
        /// </summary>
        public static bool isTILTBirtokloUserDefaultRogzites = false;
        /// <summary>
        /// Loads only the buffer tables of the active scheme, plus the field list and the lookups.
        /// doANALITIKA also calls it from its catch block to rebuild everything.
        /// </summary>
        public static void initAnalitika()
        {
            // The connection is made only once. Later calls only refill the tables.
            if (myDB == null)
            {
                myDB = new DynmyDB(Program.g_ConnectionString, false);
                myDB.mySetCreate();
            }
            if (Program.g_Settings.analitika_migracio_allapota != AnalitikaMigracioKesz)
            {
                // The filter on a null id is used to get the table's columns, so that NewRow can
                // build rows to be added locally.
                myDB.mySetRefillTable("SELECT * FROM analitika WHERE id is null", "analitika");
                TabAnalitika = myDB.mySet.Tables["analitika"];
                myDB.mySetRefillTable("SELECT * FROM analitika_adatok WHERE id is null", "analitika_adatok");
                TabAnalitika_adatok = myDB.mySet.Tables["analitika_adatok"];
            }
            if (Program.g_Settings.analitika_migracio_allapota == AnalitikaMigracioKesz)
            {
                myDB.mySetRefillTable("SELECT * FROM analitika2 WHERE irat_id is null", "analitika2");
                TabAnalitika2 = myDB.mySet.Tables["analitika2"];
                myDB.mySetRefillTable("SELECT * FROM analitika_atadokonyv WHERE id is null", "analitika_atadokonyv");
                TabAnalitikaAtadokonyv = myDB.mySet.Tables["analitika_atadokonyv"];
            }
            myDB.mySetRefillTable("SELECT * FROM analitika_mezonevek", "analitika_mezonevek");
            TabAnalitika_mezonevek = myDB.mySet.Tables["analitika_mezonevek"];

            // The city id is placed inline in the filter. Rows with a null city_id are shared by
            // all cities.
            myDB.mySetRefillTable("Select id,nev From torzsadatok where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null) ", "torzsadatok");
            TabTorzsadatok = myDB.mySet.Tables["torzsadatok"];
            myDB.mySetRefillTable("Select id,teljes_nev From users where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null) order by teljes_nev", "users");
            TabUsers = myDB.mySet.Tables["users"];
            myDB.mySetRefillTable("Select id,nev From iktatokonyvek Where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is NULL)", "iktatokonyvek");
            TabIktatokonyvek = myDB.mySet.Tables["iktatokonyvek"];
            myDB.mySetRefillTable("Select id,nev From irattari_tetelek where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "irattari_tetelek");
            TabIrattari_tetelek = myDB.mySet.Tables["irattari_tetelek"];
            myDB.mySetRefillTable("Select id,name From osztalyok where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "osztalyok");
            TabOsztalyok = myDB.mySet.Tables["osztalyok"];
        }
        /// <summary>
        /// Must be called before the host table's changes are accepted, because both GetChanges and
        /// DataRowVersion.Original depend on the pending row states. On any exception, a message is
        /// shown and the tables are reloaded. Rows already passed on during the call stay passed
        /// on.
        /// </summary>
        public static void doANALITIKA(DataTable hostTable, comeFrom mode)
        {
            try
            {
                // GetChanges returns null when no row has the requested state, and the check below
                // then ends the call.
                if (mode == comeFrom.add) TabHostChanged = hostTable.GetChanges(DataRowState.Added);
                if (mode == comeFrom.up) TabHostChanged = hostTable.GetChanges(DataRowState.Modified);
                if (mode == comeFrom.del) TabHostChanged = hostTable.GetChanges(DataRowState.Deleted);
                if (TabHostChanged == null) return;
                foreach (DataRow c_curHostRow in TabHostChanged.Rows)
                {
                    mustAddAnalaitika_AdatTable = false;
                    DataRow curAddRow = null;
                    // In the older scheme the record row is made up front. It is added only if
                    // VALUES ends up non-empty.
                    if (Program.g_Settings.analitika_migracio_allapota != AnalitikaMigracioKesz)
                    {
                        curAddRow = TabAnalitika.NewRow();
                    }
                    // A new Guid for each host row. It is the analitika record id and becomes
                    // analitika_id on the handover rows, which ties the two together.
                    System.Guid Irat_id = Guid.NewGuid();
                    System.Guid curHostRow_id = System.Guid.Empty;
                    // A host table with no id column is logged with Guid.Empty as its adat_id or
                    // irat_id.
                    if (TabHostChanged.Columns.Contains("id"))
                    {
                        if (mode == comeFrom.del)
                        {
                            // A deleted row's current version can't be read, so the original id is
                            // used.
                            curHostRow_id = (System.Guid)c_curHostRow["id", DataRowVersion.Original];
                        }
                        else
                        {
                            curHostRow_id = (System.Guid)c_curHostRow["id"];
                        }
                    }
                    // Cleared for each host row so that one record's changes never carry over into
                    // the next.
                    value_new = value_old = VALUES = "";
                    foreach (DataColumn colHostRow in TabHostChanged.Columns)
                    {
                        if (colHostRow.ColumnName == "id")
                            continue;
                        // tábla.mezőnév tartalmazza a vizsgálatot
                        Fullmezonev = colHostRow.Table.TableName + "." + colHostRow.ColumnName;
                        // Fullmezonev looks like iratok.foszam. It must match a mezonev entry
                        // exactly for the column to be audited.
                        DataRow[] MezonevlRow = TabAnalitika_mezonevek.Select("mezonev='" + Fullmezonev + "'");
                        if (MezonevlRow.Length == 0) continue;
                        {
                            // ToString turns DBNull into an empty string, so null and empty are
                            // treated as the same value and are not logged as a change.
                            if (mode == comeFrom.add)
                            {
                                value_old = "";
                                value_new = c_curHostRow[colHostRow.ColumnName].ToString();
                            }
                            if (mode == comeFrom.up)
                            {
                                value_old = c_curHostRow[colHostRow.ColumnName, DataRowVersion.Original].ToString();
                                value_new = c_curHostRow[colHostRow.ColumnName].ToString();

                            }
                            if (mode == comeFrom.del)
                            {
                                value_old = c_curHostRow[colHostRow.ColumnName, DataRowVersion.Original].ToString();
                                value_new = "";
                            }
                            // For iratok, the iktato column is skipped completely, before either
                            // the VALUES entry or the handover logic. Other iratok ids are
                            // replaced with names.
                            if (hostTable.TableName == "iratok")
                            {
                                if (colHostRow.ColumnName == "iktato") continue;
                                ChkAndReplaceSpecialFieldsForIratok(Fullmezonev);
                            }
                            // The handover logic overwrites value_old and value_new. For this
                            // column, the VALUES entry therefore shows the handover pair, for
                            // example the iktato name against the holder name on an added row.
                            // When foszam is null or the row is deleted, both values are empty and
                            // nothing is logged. The helper reads columns such as foszam, alszam
                            // and iktato, so any host table with this column needs them too.
                            if (colHostRow.ColumnName == "birtoklo_user_id")
                            {
                                setAtadasAdatokStruct(mode, c_curHostRow);
                                ProcedureAtadasiAdatok(mode, c_curHostRow, Irat_id, MezonevlRow);
                            }
                            if (value_old != value_new)
                            {
                                // Runs after the name swap. kezbesites_prioritasa has therefore
                                // already become Normál or Sürgős and is not shown as Igen or Nem.
                                changeTrueFalseIgenNem();

                                // Each change adds three fields, each ending in a tab. For
                                // example, id_int 7 changing from KI to BE adds "7\tKI\tBE\t".
                                VALUES += MezonevlRow[0]["id_int"] + "\t" + value_old + "\t" + value_new + "\t";
                            }
                        }
                    }
                    // A host row whose audited columns did not change produces no record.
                    if (VALUES != "")
                    {
                        if (Program.g_Settings.analitika_migracio_allapota != AnalitikaMigracioKesz)
                        {
                            curAddRow["id"] = Irat_id;
                            curAddRow["adat_id"] = curHostRow_id;
                            curAddRow["user_id"] = Program.g_Settings.actUser_id;
                            curAddRow["ido"] = DateTime.Now;
                            curAddRow["megjegyzes"] = Megjegyzes;
                            curAddRow["changed_values"] = VALUES;
                            TabAnalitika.Rows.Add(curAddRow);
                            myDB.mySetAddRow("analitika", false, false);
                        }
                        if (Program.g_Settings.analitika_migracio_allapota == AnalitikaMigracioKesz)
                        {
                            // In the newer scheme all events for one record are appended to a
                            // single analitika2 row, found by irat_id. The row is reloaded for
                            // every host row.
                            myDB.mySetRefillTable("select * from analitika2 where irat_id='" + curHostRow_id + "'", "analitika2");
                            TabAnalitika2 = myDB.mySet.Tables["analitika2"];
                            DataRow curAddRow2 = null;
                            char c = EsemenySzeparator;
                            bool isNew = false;
                            if (TabAnalitika2.Rows.Count == 0)
                            {
                                isNew = true;
                                curAddRow2 = TabAnalitika2.NewRow();
                            }
                            else
                            {
                                isNew = false;
                                curAddRow2 = TabAnalitika2.Rows[0];
                                curAddRow2.BeginEdit();
                            }
                            // The event is the separator, Megjegyzes, a tab, the current time, a
                            // tab, and then VALUES. Events are joined with no other delimiter
                            // between them.
                            string curAdd = c + Megjegyzes + "\t" + DateTime.Now.ToString() + "\t" + VALUES;
                            if (isNew)
                            {
                                curAddRow2["adatok"] = curAdd;
                                curAddRow2["irat_id"] = curHostRow_id;
                                TabAnalitika2.Rows.Add(curAddRow2);
                                myDB.mySetAddRow("analitika2", false, false);
                            }
                            if (!isNew)
                            {
                                // Appending keeps the earlier events, so the column grows by one
                                // event per logged change.
                                curAddRow2["adatok"] = curAddRow2["adatok"].ToString() + curAdd;
                                curAddRow2.EndEdit();
                                myDB.mySetUpdateRow("analitika2", false, false);
                            }
                        }
                    }
                    // Handover rows are buffered by writeBirtokloUserToAnalitika_adatok. They are
                    // passed on here for each host row that set the flag.
                    if (mustAddAnalaitika_AdatTable)
                    {
                        if (Program.g_Settings.analitika_migracio_allapota != AnalitikaMigracioKesz)
                        {
                            myDB.mySetAddRow("analitika_adatok", false, false);
                        }
                        if (Program.g_Settings.analitika_migracio_allapota == AnalitikaMigracioKesz)
                        {
                            myDB.mySetAddRow("analitika_atadokonyv", false, false);
                        }
                    }
                }
                // Empties the buffers and accepts the changes, so the next call starts with no
                // pending rows.
                if (Program.g_Settings.analitika_migracio_allapota != AnalitikaMigracioKesz)
                {
                    TabAnalitika_adatok.Rows.Clear();
                    TabAnalitika_adatok.AcceptChanges();
                    TabAnalitika.Rows.Clear();
                    TabAnalitika.AcceptChanges();
                }
                if (Program.g_Settings.analitika_migracio_allapota == AnalitikaMigracioKesz)
                {
                    TabAnalitikaAtadokonyv.Rows.Clear();
                    TabAnalitikaAtadokonyv.AcceptChanges();
                    TabAnalitika2.Rows.Clear();
                    TabAnalitika2.AcceptChanges();
                }
            }
            catch (Exception ef)
            {
                C.msg(ef.Message);
                initAnalitika();
            }
            // Runs after both the normal path and the catch path.
            isTILTBirtokloUserDefaultRogzites = false;
        }
        /// <summary>
        /// Maps boolean text on both sides, so True becomes Igen and False becomes Nem. Other
        /// values pass through unchanged.
        /// </summary>
        static void changeTrueFalseIgenNem()
        {
            if (value_old == "True") value_old = "Igen";
            if (value_old == "False") value_old = "Nem";
            if (value_new == "True") value_new = "Igen";
            if (value_new == "False") value_new = "Nem";
        }
        /// <summary>
        /// Replaces value_old and value_new for the listed iratok fields and returns at the first
        /// group that matches. Fields not listed here keep their raw text.
        /// </summary>
        static void ChkAndReplaceSpecialFieldsForIratok(string CurFulMezonev)
        {
            // Both values are cleared, so these three fields are never written into VALUES.
            if (CurFulMezonev == "iratok.kuldo_adatai_cimjegyzek_id" ||
                CurFulMezonev == "iratok.ugyfel_cimjegyzek_id" ||
                CurFulMezonev == "iratok.eloirat_id")
            {
                value_old = value_new = "";
                return;
            }
            // If a lookup misses, value_old becomes empty and value_new falls back to value_old.
            // For example, if old converts to A and the new id is not found, both become A, so
            // nothing is logged.
            if (CurFulMezonev == "iratok.irat_tipusa_id" ||
                CurFulMezonev == "iratok.beerkezes_modja_id" ||
                CurFulMezonev == "iratok.ugyfel_telepules_id" ||
                CurFulMezonev == "iratok.expedialas_modja_id")
            {
                if (value_old != "")
                {
                    try
                    {
                        value_old = TabTorzsadatok.Select("id='" + value_old + "'")[0]["nev"].ToString();
                    }
                    catch { value_old = ""; }
                }
                if (value_new != "")
                {
                    try
                    {
                        value_new = TabTorzsadatok.Select("id='" + value_new + "'")[0]["nev"].ToString();
                    }
                    catch { value_new = value_old; }
                }
                return;
            }
            // These lookups have no catch, so an id missing from TabUsers throws and ends up in
            // the catch of doANALITIKA. doANALITIKA skips iratok.iktato before calling here, so
            // that entry never matches from there.
            if (CurFulMezonev == "iratok.erkezteto_user_id" ||
                CurFulMezonev == "iratok.birtoklo_user_id" ||
                CurFulMezonev == "iratok.iktato" ||
                CurFulMezonev == "iratok.ugyintezo_user_id" ||
                CurFulMezonev == "iratok.kiadmanyozo_user_id" ||
                CurFulMezonev == "iratok.expedialo_user_id")
            {
                if (value_old != "")
                {
                    value_old = TabUsers.Select("id='" + value_old + "'")[0]["teljes_nev"].ToString();
                }
                if (value_new != "")
                {
                    value_new = TabUsers.Select("id='" + value_new + "'")[0]["teljes_nev"].ToString();
                }
                return;
            }
            // Any non-empty value other than False counts as Sürgős, for example True.
            if (CurFulMezonev == "iratok.kezbesites_prioritasa")
            {
                if (value_old != "")
                {
                    if (value_old == "False") value_old = "Normál";
                    else value_old = "Sürgős";
                }
                if (value_new != "")
                {
                    if (value_new == "False") value_new = "Normál";
                    else value_new = "Sürgős";
                }
                return;
            }
            // The text is converted to an int. A value that is not numeric throws.
            if (CurFulMezonev == "iratok.win_irat_helye_id")
            {
                if (value_old != "")
                {
                    value_old = DataBaseEngine.IratHelyeGetNevFromSorszam(Convert.ToInt32(value_old));
                }
                if (value_new != "")
                {
                    value_new = DataBaseEngine.IratHelyeGetNevFromSorszam(Convert.ToInt32(value_new));
                }
                return;
            }
            if (CurFulMezonev == "iratok.iktatokonyv_id")
            {
                if (value_old != "")
                {
                    value_old = TabIktatokonyvek.Select("id='" + value_old + "'")[0]["nev"].ToString();
                }
                if (value_new != "")
                {
                    value_new = TabIktatokonyvek.Select("id='" + value_new + "'")[0]["nev"].ToString();
                }
                return;
            }
            if (CurFulMezonev == "iratok.irattari_tetel_id")
            {
                if (value_old != "")
                {
                    value_old = TabIrattari_tetelek.Select("id='" + value_old + "'")[0]["nev"].ToString();
                }
                if (value_new != "")
                {
                    value_new = TabIrattari_tetelek.Select("id='" + value_new + "'")[0]["nev"].ToString();
                }
                return;
            }
            // Only 1 and 2 are mapped. Any other code, such as 3, is logged as it is.
            if (CurFulMezonev == "iratok.irat_iranya")
            {
                if (value_old == "1") value_old = "BE";
                if (value_old == "2") value_old = "KI";
                if (value_new == "1") value_new = "BE";
                if (value_new == "2") value_new = "KI";
                return;
            }
            if (CurFulMezonev == "iratok.osztaly_id")
            {
                if (value_old != "")
                {
                    value_old = TabOsztalyok.Select("id='" + value_old + "'")[0]["name"].ToString();
                }
                if (value_new != "")
                {
                    value_new = TabOsztalyok.Select("id='" + value_new + "'")[0]["name"].ToString();
                }
                return;
            }
        }
        /// <summary>
        /// Copies the row's handover fields into _AtadasAdatok and then swaps user ids for full
        /// names. For a deleted row it reads the Original version, because the Default version
        /// can't be read there.
        /// </summary>
        static void setAtadasAdatokStruct(comeFrom mode, DataRow curAddRow)
        {
            _AtadasAdatok.resetAll();
            DataRowVersion ver = mode == comeFrom.del ? DataRowVersion.Original : DataRowVersion.Default;
            if (curAddRow["foszam", ver] == DBNull.Value)
            {
                _AtadasAdatok.Erkeztetett_Foszam_Alszam = 0;
            }
            else
            {
                if (curAddRow["alszam", ver] != DBNull.Value)
                {
                    // The cast needs alszam to be stored as an int.
                    if ((int)curAddRow["alszam", ver] == 1)
                    {
                        _AtadasAdatok.Erkeztetett_Foszam_Alszam = 1;
                    }
                    else
                    {
                        _AtadasAdatok.Erkeztetett_Foszam_Alszam = 2;
                    }
                }
            }
            // An added row has no original values, so only the new side is filled and the old
            // names stay empty.
            if (mode == comeFrom.add)
            {
                if (curAddRow["irat_iranya"] != DBNull.Value)
                    _AtadasAdatok.irat_iranya = (int)curAddRow["irat_iranya"];
                _AtadasAdatok.iktato_nev_new = curAddRow["iktato"].ToString();
                _AtadasAdatok.ugyintezo_nev_new = curAddRow["ugyintezo_user_id"].ToString();
                _AtadasAdatok.helye_ugyintezo_new = curAddRow["birtoklo_user_id"].ToString();
            }
            if (mode == comeFrom.up)
            {
                if (curAddRow["irat_iranya"] != DBNull.Value)
                    _AtadasAdatok.irat_iranya = (int)curAddRow["irat_iranya"];
                // A null win_irat_helye_id leaves the location code at 0 from resetAll.
                if (curAddRow["win_irat_helye_id", DataRowVersion.Original] != DBNull.Value)
                {
                    _AtadasAdatok.irat_helye_kod_old = (int)curAddRow["win_irat_helye_id", DataRowVersion.Original];
                }
                _AtadasAdatok.iktato_nev_old = curAddRow["iktato", DataRowVersion.Original].ToString();
                _AtadasAdatok.ugyintezo_nev_old = curAddRow["ugyintezo_user_id", DataRowVersion.Original].ToString();
                _AtadasAdatok.helye_ugyintezo_old = curAddRow["birtoklo_user_id", DataRowVersion.Original].ToString();
                if (curAddRow["win_irat_helye_id"] != DBNull.Value)
                {
                    _AtadasAdatok.irat_helye_kod_new = (int)curAddRow["win_irat_helye_id"];
                }
                _AtadasAdatok.iktato_nev_new = curAddRow["iktato"].ToString();
                _AtadasAdatok.ugyintezo_nev_new = curAddRow["ugyintezo_user_id"].ToString();
                _AtadasAdatok.helye_ugyintezo_new = curAddRow["birtoklo_user_id"].ToString();
            }
            // For a deleted row only the old names are read. irat_iranya and the location codes
            // stay 0.
            if (mode == comeFrom.del)
            {
                _AtadasAdatok.iktato_nev_old = curAddRow["iktato", DataRowVersion.Original].ToString();
                _AtadasAdatok.ugyintezo_nev_old = curAddRow["ugyintezo_user_id", DataRowVersion.Original].ToString();
                _AtadasAdatok.helye_ugyintezo_old = curAddRow["birtoklo_user_id", DataRowVersion.Original].ToString();
            }
            // Each lookup has no catch. A user id missing from TabUsers throws.
            if (_AtadasAdatok.iktato_nev_old != "")
            {
                _AtadasAdatok.iktato_nev_old = TabUsers.Select("id='" + _AtadasAdatok.iktato_nev_old + "'")[0]["teljes_nev"].ToString();
            }
            if (_AtadasAdatok.ugyintezo_nev_old != "")
            {
                _AtadasAdatok.ugyintezo_nev_old = TabUsers.Select("id='" + _AtadasAdatok.ugyintezo_nev_old + "'")[0]["teljes_nev"].ToString();
            }
            if (_AtadasAdatok.helye_ugyintezo_old != "")
            {
                _AtadasAdatok.helye_ugyintezo_old = TabUsers.Select("id='" + _AtadasAdatok.helye_ugyintezo_old + "'")[0]["teljes_nev"].ToString();
            }
            if (_AtadasAdatok.iktato_nev_new != "")
            {
                _AtadasAdatok.iktato_nev_new = TabUsers.Select("id='" + _AtadasAdatok.iktato_nev_new + "'")[0]["teljes_nev"].ToString();
            }
            if (_AtadasAdatok.ugyintezo_nev_new != "")
            {
                _AtadasAdatok.ugyintezo_nev_new = TabUsers.Select("id='" + _AtadasAdatok.ugyintezo_nev_new + "'")[0]["teljes_nev"].ToString();
            }
            if (_AtadasAdatok.helye_ugyintezo_new != "")
            {
                _AtadasAdatok.helye_ugyintezo_new = TabUsers.Select("id='" + _AtadasAdatok.helye_ugyintezo_new + "'")[0]["teljes_nev"].ToString();
            }
        }
        /// <summary>
        /// Decides whether a change of holder counts as a handover and with which change type. The
        /// type defaults to 3, and nothing is written when foszam is null or the row is deleted.
        /// </summary>
        static void ProcedureAtadasiAdatok(comeFrom mode, DataRow curAddRow, System.Guid analitikaID, DataRow[] mezonevRow)
        {
            // Cleared first, so a deleted row or one with a null foszam leaves both values empty
            // for the VALUES check in doANALITIKA.
            value_old = value_new = "";
            _AtadasAdatok.value_valtozastipus = 3;
            if (mode != comeFrom.del && curAddRow["foszam"] != DBNull.Value)
            {

                // Covers the first registration: either the row was added, or foszam changed from
                // null to a value. The change type then becomes irat_iranya.
                if (mode == comeFrom.add || (curAddRow["foszam", DataRowVersion.Original] == DBNull.Value))
                {
                    _AtadasAdatok.value_valtozastipus = _AtadasAdatok.irat_iranya;
                    value_old = _AtadasAdatok.iktato_nev_new;
                    value_new = _AtadasAdatok.helye_ugyintezo_new;
                    // Writes only when there is a holder, and either the holder differs from the
                    // iktato or the holder is the ugyintezo. For example, with iktato A, holder A
                    // and ugyintezo B, nothing is written.
                    if (value_new != "" && (value_old != value_new ||
                        (value_new == _AtadasAdatok.ugyintezo_nev_new)))
                    {
                        writeBirtokloUserToAnalitika_adatok(analitikaID, curAddRow);
                    }
                }
                else
                {
                    // A later change compares the old holder with the new holder.
                    value_old = _AtadasAdatok.helye_ugyintezo_old;
                    value_new = _AtadasAdatok.helye_ugyintezo_new;
                    // A null alszam is skipped. Only alszam 1 is considered
                    // for a later handover.
                    if (curAddRow["alszam"] != DBNull.Value && (int)curAddRow["alszam"] == 1)
                    {
                        int UgyintezoNoy = 1;
                        // Counts as a handover when the holder changed, or when the location moved
                        // away from code 1 while the holder is the ugyintezo.
                        if (value_new != value_old ||
                            (_AtadasAdatok.irat_helye_kod_old == UgyintezoNoy &&
                             _AtadasAdatok.irat_helye_kod_new != UgyintezoNoy &&
                             value_new == _AtadasAdatok.ugyintezo_nev_new)
                           )
                        {
                            myDB.eredmeny = null;
                            // Asks for the highest alszam under the same iktatokonyv and foszam,
                            // with 0 when there is none. The result is read from eredmenyInt.
                            myDB.doSQL("SELECT ISNULL(MAX(alszam),0) FROM iratok WHERE iktatokonyv_id='" +
                                curAddRow["iktatokonyv_id"] + "' AND foszam = "
                                + curAddRow["foszam"], 2);
                            // If the highest alszam is 1, the change type is 4. Otherwise it is
                            // the negated maximum, increased by one when actAlszamkepzes is 0. For
                            // example, a maximum of 3 gives -3, or -2 when actAlszamkepzes is 0.
                            if (myDB.eredmenyInt == 1)
                            {
                                _AtadasAdatok.value_valtozastipus = 4;
                            }
                            else
                            {
                                _AtadasAdatok.value_valtozastipus = -myDB.eredmenyInt;
                                if (Program.g_Settings.actAlszamkepzes == 0)
                                {
                                    _AtadasAdatok.value_valtozastipus++;
                                }
                            }
                            writeBirtokloUserToAnalitika_adatok(analitikaID, curAddRow);
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Builds a multi-line text of the _AtadasAdatok fields and shows it with C.msg.
        /// </summary>
        static void msgAtadasAdatokDebug(string tipus)
        {
            string msg = tipus + "\nAtadasAdatok.Erkeztetett_Foszam_Alszam: " + _AtadasAdatok.Erkeztetett_Foszam_Alszam.ToString() + "\n";
            msg += "AtadasAdatok.helye_ugyintezo_new: " + _AtadasAdatok.helye_ugyintezo_new + "\n";
            msg += "AtadasAdatok.helye_ugyintezo_old: " + _AtadasAdatok.helye_ugyintezo_old + "\n";
            msg += "AtadasAdatok.iktato_nev_new: " + _AtadasAdatok.iktato_nev_new + "\n";
            msg += "AtadasAdatok.iktato_nev_old: " + _AtadasAdatok.iktato_nev_old + "\n";
            msg += "AtadasAdatok.irat_helye_kod_new: " + _AtadasAdatok.irat_helye_kod_new + "\n";
            msg += "AtadasAdatok.irat_helye_kod_old: " + _AtadasAdatok.irat_helye_kod_old + "\n";
            msg += "AtadasAdatok.irat_iranya: " + _AtadasAdatok.irat_iranya + "\n";
            msg += "AtadasAdatok.ugyintezo_nev_new: " + _AtadasAdatok.ugyintezo_nev_new + "\n";
            msg += "AtadasAdatok.ugyintezo_nev_old: " + _AtadasAdatok.ugyintezo_nev_old + "\n";
            C.msg(msg);
        }
        /// <summary>
        /// Buffers one handover row from value_old and value_new for the active scheme. In the
        /// older scheme a row is always added. In the newer scheme a row is added only when both
        /// sides are non-empty. The flag is set in both cases.
        /// </summary>
        static void writeBirtokloUserToAnalitika_adatok(System.Guid analitika_id, DataRow curAddRow)
        {
            // A value that C.ConvertStringToGuid2 turns into a non-empty Guid is cleared, so raw
            // ids are not stored as names.
            if (C.ConvertStringToGuid2(value_old) != System.Guid.Empty)
            {
                value_old = "";
            }
            if (C.ConvertStringToGuid2(value_new) != System.Guid.Empty)
            {
                value_new = "";
            }
            if (Program.g_Settings.analitika_migracio_allapota != AnalitikaMigracioKesz)
            {
                DataRow curRow = TabAnalitika_adatok.NewRow();
                curRow["id"] = System.Guid.NewGuid();
                curRow["valtozas_tipus"] = _AtadasAdatok.value_valtozastipus;
                curRow["analitika_id"] = analitika_id;
                curRow["regi_ertek"] = value_old;
                curRow["uj_ertek"] = value_new;
                TabAnalitika_adatok.Rows.Add(curRow);
            }
            if (Program.g_Settings.analitika_migracio_allapota == AnalitikaMigracioKesz)
            {
                if (value_new != "" && value_old != "")
                {
                    DataRow curRow2 = TabAnalitikaAtadokonyv.NewRow();
                    curRow2["id"] = System.Guid.NewGuid();
                    // Takes the current id of the host row. ProcedureAtadasiAdatok never calls
                    // this for deleted rows.
                    curRow2["irat_id"] = curAddRow["id"];
                    curRow2["valtozas_tipus"] = _AtadasAdatok.value_valtozastipus;
                    curRow2["user_old"] = value_old;
                    curRow2["user_new"] = value_new;
                    curRow2["datum"] = DateTime.Now;
                    TabAnalitikaAtadokonyv.Rows.Add(curRow2);
                }
            }
            // Set even when the newer scheme added no row, so doANALITIKA may pass on an unchanged
            // buffer.
            mustAddAnalaitika_AdatTable = true;
        }
        /// <summary>
        /// Inserts handover rows straight into the database, and only in the newer scheme. It
        /// inserts erkezteto to iktato and iktato to ugyintezo, each only when both sides are
        /// non-empty and different. For example, with erkezteto A, iktato A and ugyintezo B, only
        /// the second row is inserted.
        /// </summary>
        public static void InsertAnalaitikaAnalitikaAtadokonyvRowsWhenErkeztetoIktatoUgyintezoKulombozik
            (Guid irat_id,
            string erkezteto, string iktato, string ugyintezo, int valtozas_tipus)
        {
            if (Program.g_Settings.analitika_migracio_allapota != AnalitikaMigracioKesz)
            {
                return;
            }
            if (C.ConvertStringToGuid2(erkezteto) != System.Guid.Empty)
            {
                erkezteto = "";
            }
            if (C.ConvertStringToGuid2(iktato) != System.Guid.Empty)
            {
                iktato = "";
            }
            if (C.ConvertStringToGuid2(ugyintezo) != System.Guid.Empty)
            {
                ugyintezo = "";
            }
            // This local connection hides the static myDB and is disposed at the end of the
            // method.
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            if (erkezteto != "" && iktato != "" && erkezteto != iktato)
            {
                // The id and the date come from the SQL Server functions NewId and GetDate. The
                // text values go through SqlSzoveg.
                myDB.doSQL("insert analitika_atadokonyv (id,irat_id,user_old,user_new,valtozas_tipus,datum) VALUES (" +
                    "NewId(),'" + irat_id + "','" + SqlSzoveg(erkezteto) + "','" + SqlSzoveg(iktato) + "'," + valtozas_tipus + ",GetDate())",
                    1);
            }
            if (iktato != "" && ugyintezo != "" && iktato != ugyintezo)
            {
                myDB.doSQL("insert analitika_atadokonyv (id,irat_id,user_old,user_new,valtozas_tipus,datum) VALUES (" +
                    "NewId(),'" + irat_id + "','" + SqlSzoveg(iktato) + "','" + SqlSzoveg(ugyintezo) + "'," + valtozas_tipus + ",GetDate())",
                    1);
            }
            myDB.Dispose();
        }
        /// <summary>
        /// Doubles each single quote for use inside an SQL string literal, so a'b becomes a''b. A
        /// null value gives an empty string.
        /// </summary>
        static string SqlSzoveg(string ertek)
        {
            return ertek == null ? "" : ertek.Replace("'", "''");
        }

        /// <summary>
        /// Returns the numeric value of the member whose name matches exactly, for example 70 for
        /// _SEMMI in AnalitikaTipusok. An unknown name makes IndexOf return -1, which makes
        /// GetValue throw. That exception, like a failed int cast, is caught, and the method
        /// returns -1.
        /// </summary>
        public static int EnumMezoErteke(Type EnumType, string Mezonev)
        {
            int tmp = -1;
            try
            {
                string[] names = Enum.GetNames(EnumType);
                List<string> valueNames = new List<string>();
                valueNames.AddRange(names);
                tmp = (int)Enum.GetValues(EnumType).GetValue(valueNames.IndexOf(Mezonev));
            }
            catch (Exception)
            { }
            return tmp;
        }
    }
}
