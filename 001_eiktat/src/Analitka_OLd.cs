/*
 * Records audit entries for changes in a host DataTable and turns stored field values into
 * readable text. initAnalitika opens a DynmyDB connection once, then loads the analitika tables
 * and name lookup tables filtered to the current city. It must run before doANALITIKA or
 * ChkAndReplaceSpecialFieldsForIratok, because both read those static tables. doANALITIKA takes
 * the added, modified or deleted rows of a host table and writes one analitika row per changed
 * row, with the current user, the time and the shared Megjegyzes text, then empties its buffers.
 * ChkAndReplaceSpecialFieldsForIratok rewrites analitika_adatok rows in place, replacing ids with
 * names and dropping some fields, and EnumMezoErteke maps a table name to its AnalitikaAdatTipusok
 * number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;


namespace e_iktat
{
    /// <summary>
    /// Every member is static, so all callers in the process share one set of tables and one
    /// Megjegyzes value.
    /// </summary>
    public static class Analitka_OLd
    {
        /// <summary>
        /// Created only on the first initAnalitika call and reused afterwards; each table field
        /// below is fetched by name from its mySet after the matching refill.
        /// </summary>
        static DynmyDB myDB;
        /// <summary>
        /// Buffer for new audit rows: doANALITIKA adds to it and, after a successful run, clears it
        /// and accepts changes, so between calls it holds no rows.
        /// </summary>
        static DataTable TabAnalitika;
        /// <summary>
        /// Old and new value rows keyed by analitika_mezonevek_id;
        /// ChkAndReplaceSpecialFieldsForIratok edits them in place.
        /// </summary>
        static DataTable TabAnalitika_adatok;
        static DataTable TabTorzsadatok;
        static DataTable TabUsers;
        static DataTable TabIktatokonyvek;
        static DataTable TabIrattari_tetelek;
        static DataTable TabOsztalyok;
        /// <summary>
        /// Maps an analitika_mezonevek id to a field name such as "iratok.osztaly_id"; every lookup
        /// in this class expects at least one matching row.
        /// </summary>
        public static DataTable TabAnalitika_mezonevek;
        /// <summary>
        /// Holds the result of the last GetChanges call; being static, it keeps that value between
        /// calls.
        /// </summary>
        static DataTable TabHostChanged;

        /// <summary>
        /// new on an enum gives its zero value, which here is Megjelenites.
        /// </summary>
        public static AnalitikaTipusok AnTipusok = new AnalitikaTipusok();
        /// <summary>
        /// The zero value has no name in AnalitikaAdatTipusok, whose members start at 1.
        /// </summary>
        public static AnalitikaAdatTipusok AnAdatTipusok = new AnalitikaAdatTipusok();
        //-----------------------------------------------------------
        private static string SqlText(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        //-----------------------------------------------------------
        public static void initAnalitika()
        {
            // The connection is built only once; later calls just reload the tables, which is how
            // the error path in doANALITIKA recovers.
            if (myDB == null)
            {
                myDB = new DynmyDB(Program.g_ConnectionString, false);
                myDB.mySetCreate();
            }
            //ALL DATATABLE OOPEN
            myDB.mySetRefillTable("SELECT * FROM analitika WHERE id is null", "analitika");
            TabAnalitika = myDB.mySet.Tables["analitika"];

            myDB.mySetRefillTable("SELECT * FROM analitika_adatok WHERE id is null", "analitika_adatok");
            TabAnalitika_adatok = myDB.mySet.Tables["analitika_adatok"];

            // Field names are loaded without a city filter, unlike the lookup tables below.
            myDB.mySetRefillTable("SELECT * FROM analitika_mezonevek", "analitika_mezonevek");
            TabAnalitika_mezonevek = myDB.mySet.Tables["analitika_mezonevek"];

            // Each lookup table holds only an id and a name column, limited to the current city or
            // to rows with no city, so an id from another city is not found by the Select calls in
            // ChkAndReplaceSpecialFieldsForIratok.
            myDB.mySetRefillTable("Select id,nev From torzsadatok where (city_id='" + SqlText(Program.g_Settings.actCityID) + "' OR city_id is null) ", "torzsadatok");
            TabTorzsadatok = myDB.mySet.Tables["torzsadatok"];

            // Only users is ordered, by full name; the lookups select by id, so the order does not
            // affect them.
            myDB.mySetRefillTable("Select id,teljes_nev From users where (city_id='" + SqlText(Program.g_Settings.actCityID) + "' OR city_id is null) order by teljes_nev", "users");
            TabUsers = myDB.mySet.Tables["users"];

            myDB.mySetRefillTable("Select id,nev From iktatokonyvek Where (city_id='" + SqlText(Program.g_Settings.actCityID) + "' OR city_id is NULL)", "iktatokonyvek");
            TabIktatokonyvek = myDB.mySet.Tables["iktatokonyvek"];

            myDB.mySetRefillTable("Select id,nev From irattari_tetelek where (city_id='" + SqlText(Program.g_Settings.actCityID) + "' OR city_id is null)", "irattari_tetelek");
            TabIrattari_tetelek = myDB.mySet.Tables["irattari_tetelek"];

            // osztalyok has a column called name rather than nev, so the iratok.osztaly_id lookup
            // reads "name".
            myDB.mySetRefillTable("Select id,name From osztalyok where (city_id='" + SqlText(Program.g_Settings.actCityID) + "' OR city_id is null)", "osztalyok");
            TabOsztalyok = myDB.mySet.Tables["osztalyok"];
        }
        //-----------------------------------------------------------

        public static void doANALITIKA(DataTable hostTable, comeFrom mode)
        {
            try
            {
                // The mode picks which row state to collect; GetChanges returns null when the
                // table has no row in that state, and the early return below then skips every
                // write.
                if (mode == comeFrom.add)
                {
                    TabHostChanged = hostTable.GetChanges(DataRowState.Added);
                }
                if (mode == comeFrom.up)
                {
                    TabHostChanged = hostTable.GetChanges(DataRowState.Modified);
                }

                if (mode == comeFrom.del)
                {
                    TabHostChanged = hostTable.GetChanges(DataRowState.Deleted);
                }

                //Nem történt változás
                if (TabHostChanged == null)
                {
                    return;
                }

                //analitika bejegyzést készítünk
                foreach (DataRow rrow in TabHostChanged.Rows)
                {//Vegigmegyunk a modositott soron

                    // The new row takes its columns from TabAnalitika, so initAnalitika must have
                    // run first.
                    DataRow myAnalitika_row = TabAnalitika.NewRow();
                    myAnalitika_row["user_id"] = Program.g_Settings.actUser_id;
                    myAnalitika_row["ido"] = DateTime.Now;
                    // Megjegyzes is read as it stands at call time, so callers set it before
                    // calling.
                    myAnalitika_row["megjegyzes"] = Megjegyzes;

                    // Host tables without an id column leave adat_id unset.
                    if (TabHostChanged.Columns.Contains("id"))
                    {
                        // A deleted row's current values cannot be read, so its id comes from the
                        // Original version; added and modified rows use the current id.
                        if (mode == comeFrom.del)
                        {
                            myAnalitika_row["adat_id"] = rrow["id", DataRowVersion.Original];
                        }
                        else
                        {
                            myAnalitika_row["adat_id"] = rrow["id"];
                        }
                    }

                    // The host table name is matched against the enum names, e.g. "users" gives 9
                    // and "csatolt_iratok" gives 7; a name that is not a member gives -1, which is
                    // stored as DBNull.
                    int AnalizedId = EnumMezoErteke(typeof(AnalitikaAdatTipusok), hostTable.TableName);
                    if (AnalizedId == -1)
                    {
                        myAnalitika_row["adattipus"] = DBNull.Value;
                    }
                    else
                    {
                        myAnalitika_row["adattipus"] = AnalizedId;
                    }

                    //MEGY AZ INSERT         
                    TabAnalitika.Rows.Add(myAnalitika_row);
                    myDB.mySetAddRow("analitika", false, false);

                    // The cast needs a Guid in the id column after the add; a DBNull there throws
                    // and sends control to the catch.
                    Guid tmp_id = (Guid)myAnalitika_row["id"];
                    continue;
                }

                //nem tortént semmi
                TabAnalitika_adatok.Rows.Clear();
                // Clearing and then accepting changes leaves both buffers empty with nothing
                // pending, so the next call starts without leftover rows.
                TabAnalitika_adatok.AcceptChanges();

                TabAnalitika.Rows.Clear();
                TabAnalitika.AcceptChanges();

            }
            catch (Exception ex)
            {
                // Any exception, such as from a lookup, the insert or the cast, is handed to
                // C.writeHibanaplo, and initAnalitika is then called to reload the tables.
                C.writeHibanaplo(ex);
                initAnalitika();
            }
        }
        //----------------------------------------------
        private static void changeTrueFalseIgenNem()
        {
            // Replaces the exact strings "True" and "False" in both value columns with "Igen" and
            // "Nem"; any other text, including empty, is left unchanged.
            foreach (DataRow rrow in TabAnalitika_adatok.Rows)
            {
                if (rrow["regi_ertek"].ToString() == "True")
                {
                    rrow.BeginEdit();
                    rrow["regi_ertek"] = "Igen";
                    rrow.EndEdit();
                }
                if (rrow["regi_ertek"].ToString() == "False")
                {
                    rrow.BeginEdit();
                    rrow["regi_ertek"] = "Nem";
                    rrow.EndEdit();
                }
                if (rrow["uj_ertek"].ToString() == "True")
                {
                    rrow.BeginEdit();
                    rrow["uj_ertek"] = "Igen";
                    rrow.EndEdit();
                }
                if (rrow["uj_ertek"].ToString() == "False")
                {
                    rrow.BeginEdit();
                    rrow["uj_ertek"] = "Nem";
                    rrow.EndEdit();
                }
            }
        }

        private static void ChkAndReplaceSpecialFieldsForIratok()
        {
            string mezonev = "";
            string regirow = "";
            string ujrow = "";

            foreach (DataRow item in TabAnalitika_adatok.Rows)
            {
                // The field name comes from TabAnalitika_mezonevek, and [0] throws if the id is
                // missing there, which ends the whole method. regirow and ujrow are captured
                // before any edit, so later checks compare stored ids, not names written by
                // earlier blocks.
                mezonev = TabAnalitika_mezonevek.Select("id='" + item["analitika_mezonevek_id"] + "'")[0]["mezonev"].ToString();
                regirow = item["regi_ertek"].ToString();
                ujrow = item["uj_ertek"].ToString();

                //EZEKET A SORKAT KIVESSZÜK
                if (mezonev == "iratok.kuldo_adatai_cimjegyzek_id"
                    || mezonev == "iratok.ugyfel_cimjegyzek_id"
                    || mezonev == "iratok.eloirat_id")
                {
                    // These three fields are not shown; "delete" in regi_ertek marks the row for
                    // the backward loop after this one, since deleting here would change the
                    // collection the foreach walks.
                    item.BeginEdit();
                    item["regi_ertek"] = "delete";
                    item.EndEdit();
                }

                //ŐKET CSERÉLJÜK
                if (mezonev == "iratok.irat_tipusa_id"         
                    || mezonev == "iratok.beerkezes_modja_id"
                    || mezonev == "iratok.ugyfel_telepules_id"
                    || mezonev == "iratok.expedialas_modja_id")
                {
                    // An empty value means that side had no id and is left as it is; a non-empty
                    // id is replaced by the nev of the matching torzsadatok row, and an id with no
                    // match throws at [0].
                    if (regirow != "")
                    {
                        item.BeginEdit();
                        item["regi_ertek"] = TabTorzsadatok.Select("id='" + regirow + "'")[0]["nev"].ToString();
                        item.EndEdit();
                    }
                    if (ujrow != "")
                    {
                        item.BeginEdit();
                        item["uj_ertek"] = TabTorzsadatok.Select("id='" + ujrow + "'")[0]["nev"].ToString();
                        item.EndEdit();
                    }
                }
                // User ids in these six fields become the teljes_nev of the matching TabUsers row.
                if (mezonev == "iratok.erkezteto_user_id"      
                    || mezonev == "iratok.birtoklo_user_id"    
                    || mezonev == "iratok.iktato"              
                    || mezonev == "iratok.ugyintezo_user_id"   
                    || mezonev == "iratok.kiadmanyozo_user_id" 
                    || mezonev == "iratok.expedialo_user_id")  
                {
                    if (regirow != "")
                    {
                        item.BeginEdit();
                        item["regi_ertek"] = TabUsers.Select("id='" + regirow + "'")[0]["teljes_nev"].ToString();
                        item.EndEdit();
                    }
                    if (ujrow != "")
                    {
                        item.BeginEdit();
                        item["uj_ertek"] = TabUsers.Select("id='" + ujrow + "'")[0]["teljes_nev"].ToString();
                        item.EndEdit();
                    }
                }
                if (mezonev == "iratok.erkezteto_user_id")
                {//IRATOK
                    if (regirow != "")
                    {
                        item.BeginEdit();
                        item["regi_ertek"] = TabUsers.Select("id='" + regirow + "'")[0]["teljes_nev"].ToString();
                        item.EndEdit();
                    }
                    if (ujrow != "")
                    {
                        item.BeginEdit();
                        item["uj_ertek"] = TabUsers.Select("id='" + ujrow + "'")[0]["teljes_nev"].ToString();
                        item.EndEdit();
                    }
                }

                // Priority is stored as boolean text: "False" shows as Normál, and any other
                // non-empty text, such as "True", as Sürgős.
                if (mezonev == "iratok.kezbesites_prioritasa")
                {
                    if (regirow != "")
                    {
                        item.BeginEdit();
                        if (regirow == "False")
                        {
                            item["regi_ertek"] = "Normál";
                        }
                        else
                        {
                            item["regi_ertek"] = "Sürgős";
                        }
                        item.EndEdit();
                    }
                    if (ujrow != "")
                    {
                        item.BeginEdit();
                        if (ujrow == "False")
                        {
                            item["uj_ertek"] = "Normál";
                        }
                        else
                        {
                            item["uj_ertek"] = "Sürgős";
                        }
                        item.EndEdit();
                    }
                }
                if (mezonev == "iratok.win_irat_helye_id")
                {
                    if (regirow != "")
                    {
                        item.BeginEdit();
                        // The stored text is parsed with Convert.ToInt32, so non-numeric text
                        // throws FormatException; the number is passed to
                        // DataBaseEngine.IratHelyeGetNevFromSorszam, whose result replaces it.
                        item["regi_ertek"] = DataBaseEngine.IratHelyeGetNevFromSorszam(Convert.ToInt32(regirow));
                        item.EndEdit();
                    }
                    if (ujrow != "")
                    {
                        item.BeginEdit();
                        item["uj_ertek"] = DataBaseEngine.IratHelyeGetNevFromSorszam(Convert.ToInt32(ujrow));
                        item.EndEdit();
                    }
                }
                // Register book ids resolve against TabIktatokonyvek and read its nev column.
                if (mezonev == "iratok.iktatokonyv_id")
                {
                    if (regirow != "")
                    {
                        item.BeginEdit();
                        item["regi_ertek"] = TabIktatokonyvek.Select("id='" + regirow + "'")[0]["nev"].ToString();
                        item.EndEdit();
                    }
                    if (ujrow != "")
                    {
                        item.BeginEdit();
                        item["uj_ertek"] = TabIktatokonyvek.Select("id='" + ujrow + "'")[0]["nev"].ToString();
                        item.EndEdit();
                    }
                }
                // Filing item ids resolve against TabIrattari_tetelek and read its nev column.
                if (mezonev == "iratok.irattari_tetel_id")
                {
                    if (regirow != "")
                    {
                        item.BeginEdit();
                        item["regi_ertek"] = TabIrattari_tetelek.Select("id='" + regirow + "'")[0]["nev"].ToString();
                        item.EndEdit();
                    }
                    if (ujrow != "")
                    {
                        item.BeginEdit();
                        item["uj_ertek"] = TabIrattari_tetelek.Select("id='" + ujrow + "'")[0]["nev"].ToString();
                        item.EndEdit();
                    }
                }
                if (mezonev == "iratok.osztaly_id")
                {
                    if (regirow != "")
                    {
                        item.BeginEdit();
                        item["regi_ertek"] = TabOsztalyok.Select("id='" + regirow + "'")[0]["name"].ToString();
                        item.EndEdit();
                    }
                    if (ujrow != "")
                    {
                        item.BeginEdit();
                        item["uj_ertek"] = TabOsztalyok.Select("id='" + ujrow + "'")[0]["name"].ToString();
                        item.EndEdit();
                    }
                }
                
            }
            // Runs from the last index down because Delete on a row in the Added state removes it
            // from Rows at once and shifts later rows; going backwards keeps the indices still to
            // be visited valid. Rows in other states are only marked Deleted and stay in the
            // collection.
            for (int i = TabAnalitika_adatok.Rows.Count - 1; i >= 0; i--)
            {
                if (TabAnalitika_adatok.Rows[i]["regi_ertek"].ToString() == "delete")
                {
                    TabAnalitika_adatok.Rows[i].Delete();
                }                        
            }
            // After debugForm.del(), each remaining row is passed to debugForm.Add as its field
            // name with the old and new value.
            Program.debugForm.del();
            foreach (DataRow item in TabAnalitika_adatok.Rows)
            {
                mezonev = TabAnalitika_mezonevek.Select("id='" + item["analitika_mezonevek_id"] + "'")[0]["mezonev"].ToString();
                Program.debugForm.Add(mezonev + " Régi:" + item["regi_ertek"].ToString() + "        Uj érték: " + item["uj_ertek"].ToString());
            }

        }

        /// <summary>
        /// Selects which DataRowState doANALITIKA collects: add for Added, up for Modified, del for
        /// Deleted.
        /// </summary>
        public enum comeFrom { add, up, del };

        /// <summary>
        /// Copied into the megjegyzes column of every row doANALITIKA writes; nothing here resets
        /// it, so it keeps its value until a caller changes it.
        /// </summary>
        public static string Megjegyzes = "";

        /// <summary>
        /// Names must match host table names exactly, because EnumMezoErteke compares them
        /// case-sensitively; the values run from 1 for iratok to 13 for adat_nelkul.
        /// </summary>
        public enum AnalitikaAdatTipusok
        {
            iratok = 1,
            helyettesitesek,          
            belyegzo_nyilvantartas,   
            iktatasi_helyek,          
            clerk_groups,             
            erkeztetesi_helyek,       
            csatolt_iratok,           
            iktatokonyvek,            
            users,                    
            cities,                   
            cimjegyzek,               
            irattari_tetelek,
            adat_nelkul,
        }

        /// <summary>
        /// The members run from 0 to 68 in order, and _SEMMI is set to 70, so 69 has no name.
        /// </summary>
        public enum AnalitikaTipusok
        {
            Megjelenites=0,  
            GyorsIktatas,            
            Kikuldes,                
            Szerelvenyezes,          
            Kiadmanyozas,            
            Iktatas,                 
            Alairas,                 
            Erkeztetes,              
            Szignalas,               
            Atadas,                  
            Lazaras,                 
            Storno,                  
            Gyorsrogzites,           
            ElhelyezesValtozas,      
            AtvetelUgyintezotol,     
            KiadasUgyintezonek,      
            Helyettesites,           
            BelyegzoNyilvantartas,   
            HelyettesitesNew,        
            HelyettesitesModify,     
            HelyettesitesDelete,     
            BelyegzoNew,             
            BelyegzoModify,          
            BelyegzoDelete,          
            Kolcsonzes,              
            KozosIratAdatValtas,     
            UjalszamMegnyitas,       
            Atiktatas,               
            IktatasiHelyNew,         
            IktatasiHelyDel,         
            OsztalyokNew,            
            OsztalyokModify,         
            OsztalyokDel,            
            ErkeztetesiHelyNew,      
            ErkeztetesiHelyDel,      
            UgyiratDarabNew,         
            UgyiratDarabDel,         
            UgyiratDarabModify,      
            UjAlszam,                
            JobDone,                 
            JogElvetele,             
            JogAdasa,                
            Ugyintezes,              
            Megnyitas,               
            EloiratTorlese,          
            ElektronikusAlairas,     
            Idobelyegzes,            
            IrattarbeHelyezés,       
            Selejtezes,              
            Iktatokonyv,             
            EloiratCsatolasa,        
            KapcslodoIratTorlese,    
            Kereses,                 
            ITTSZ,                   
            Rendszeresemeny,         
            Cimjegyzek,              
            Import,                  
            LeveltarbaAdas,          
            OsztalyraSzignalas,      
            EmailIras,               
            Bejelentkezes,           
            Kijelentkezes,           
            EmailErkeztetes,         
            EmailBontas,             
            MasolatKeszites,         
            KiadmanyElokeszitese,    
            Expedialas,              
            Kikeres,                 
            UgyintezesiHatarido,     
            _SEMMI = 70              
         }
        //-------------------------------------------------------------------------
        public static int EnumMezoErteke(Type EnumType, string Mezonev)
        {
            // -1 is the result when no name matches or any step throws.
            int ret = -1;
            string[] TAGS = new string[] { };

            try
            {
                // GetNames throws for a type that is not an enum, which also gives -1.
                TAGS = System.Enum.GetNames(EnumType);
                List<string> ListaParameters = new List<string>();
                ListaParameters.AddRange(TAGS);

                // GetNames and GetValues list the members in the same order, so a name's index is
                // also its value's index, e.g. "iratok" is at index 0 and gives 1. IndexOf is
                // case-sensitive and returns -1 for an unknown name; GetValue(-1) then throws, the
                // empty catch swallows it, and ret stays -1.
                ret = (int)Enum.GetValues(EnumType).GetValue(ListaParameters.IndexOf(Mezonev));
            }
            catch (Exception)
            {
            }

            return ret;
        }


    }
}
