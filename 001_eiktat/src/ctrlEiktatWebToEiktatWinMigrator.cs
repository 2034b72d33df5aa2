/*
 * Converts the records of one city from a web-based filing database into the Windows program's
 * tables. The user names an SQL server and database, loads its city list into the grid, and
 * double-clicks a row to choose the city, which enables the start button. Starting runs
 * DO_CONVERT: the base class prepares the target tables, loadWinFullTable reads every document of
 * the chosen city in one joined query, and doALL turns each row into a new document row. While
 * doing so, doALL also adds or looks up the related lookup rows, and it saves everything in
 * batches of 5000.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class ctrlEiktatWebToEiktatWinMigrator : ctrlBaseMigrator
    {
        #region cimjegyzek segédváltozók
        /// <summary>
        /// Result of the joined import query; it is filled by loadWinFullTable, read row by row in
        /// doALL and disposed at the end of DO_CONVERT.
        /// </summary>
        System.Data.DataTable TabImp;
        /// <summary>
        /// Holds the id and nev columns of the source cities table and is the data source of
        /// gridMain.
        /// </summary>
        System.Data.DataTable TabCity;
        System.Data.DataRow RowCity;

        /// <summary>
        /// Set by a grid double-click and read by loadWinFullTable; it stays Guid.Empty until a
        /// city has been chosen.
        /// </summary>
        Guid guid_sel_web_city_guid;//ebből kell onnan a komplett rekordot megtalálni
        
        #endregion

        public ctrlEiktatWebToEiktatWinMigrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the part of the help text between the "#45" and "#-45" labels and puts a default
        /// server name in the text box.
        /// </summary>
        private void ctrlWbIktat2008Migrator_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#45";
            ctrlHelpViewer1.ACT_EndLabel = "#-45";
            ctrlHelpViewer1.SET_HELP();
            txtDBinportServerName.Text = "SQLEXPRESS";
        }


        /// <summary>
        /// Copies the two text boxes into the base class connection fields before connecting, so
        /// the connection uses what is typed at the moment of the click. If the connection fails,
        /// the grid is left unchanged.
        /// </summary>
        private void btnFromSQL_Click(object sender, EventArgs e)
        {
            b_DBimportServerName = txtDBinportServerName.Text;
            b_DBimportDBName = txtDBInportDBName.Text;
            if (!baseConnectImportDB()) { return; }
            DBimport.mySetAddTable("select id,nev from cities", "cities");
            TabCity = DBimport.mySet.Tables["cities"];
            gridMain.DataSource = TabCity;
        }

        /// <summary>
        /// The cast requires the id column of the clicked row to hold a Guid value. The start
        /// button is enabled only here, so a conversion cannot be started before a city has been
        /// chosen.
        /// </summary>
        private void gridMain_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            DataRowView tmpRow = (DataRowView)e.Row.ListObject;
            txtSelectedCity.Text = tmpRow["nev"].ToString();
            guid_sel_web_city_guid = (Guid)tmpRow["id"];
            baseWriteStatusz("kezdheti a konvertálást!");
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Overrides the base start button handler and runs the whole conversion on the calling
        /// thread.
        /// </summary>
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        /// <summary>
        /// The explicitly aliased columns give the names of joined lookup values, and aa.*, u.* and
        /// i.* bring the raw columns that doALL reads by name, such as storno or
        /// beerkezes_idopontja. The filter u.foszam is not null keeps only documents that are
        /// linked to a case file row with a main number. The ordering by year, main number and sub
        /// number sets the order in which doALL creates the rows.
        /// </summary>
        private void loadWinFullTable()
        {
            baseWriteStatusz("import adatokbetöltése");

            //minden iratnak kell bekerülnie!
            string sql = @" select  u.foszam,i.alszam,  ikt.nev as ikt_nev, ikt.ev as ikt_ev,ikt.egyedi_azon as ikt_egyedi_azon,  oszt.nev as oszt_nev,  agazati.kod as agazati_jel,  irattari.nev as irattari_jel,  itip.nev as itip_nev,  t2.nev as berk_modja,  u1.nev as erk_nev,u1.login_nev as erk_login,  c1.nev as kuldo_nev ,te1.nev as kuldo_telepules,te1.iranyitoszam as kuldo_ianyitoszam ,c1.utca_hsz as kuldo_utca_hsz,c1.egyeb_azonosito as kuldo_egyeb_azonosito,  u2.nev as iktato_nev,u2.login_nev as iktato_login,  u3.nev as ugyintezo_nev,u3.login_nev as ugyintezo_login,  c2.nev as ugyfel_nev ,te2.nev as ugyfel_telepules,te2.iranyitoszam as ugyfel_ianyitoszam ,c2.utca_hsz as ugyfel_utca_hsz,c2.egyeb_azonosito as ugyfel_egyeb_azonosito,  u4.nev as birtoklo_nev,u4.login_nev as  birtoklo_login,  tsz.nev as targyszavak_nev,  aa.*,  u.* ,  i.*  " + @"from iratok as i  left outer join ugyiratok u on i.ugyirat_id=u.id  left outer join iktatokonyvek ikt on u.iktatokonyv_id=ikt.id  left outer join osztalyok oszt on u.osztaly_id= oszt.id  left outer join agazati_besorolasok agazati on u.agazati_besorolas_id= agazati.id  left outer join dbo.irattari_tetelek irattari on u.irattari_tetel_id= irattari.id  left outer join dbo.torzsadatok itip on i.irat_tipusa_id= itip.id  left outer join dbo.torzsadatok t2 on i.beerkezes_modja_id = t2.id  left outer join dbo.users u1 on i.erkezteto_user_id = u1.id  left outer join dbo.cimjegyzek c1 on i.kuldo_adatai_cimjegyzek_id = c1.id  left outer join dbo.telepulesek te1 on c1.telepules_id = te1.id  left outer join dbo.users u2 on i.iktato_user_id = u2.id  left outer join dbo.users u3 on u.ugyintezo_user_id = u3.id  left outer join dbo.cimjegyzek c2 on i.ugyfel_cimjegyzek_id = c2.id  left outer join dbo.telepulesek te2 on c2.telepules_id = te2.id  left outer join dbo.users u4 on i.birtoklo_user_id = u4.id  left outer join dbo.targyszavak tsz on u.targyszavak_id = tsz.id  left outer join dbo.a_adatlapok aa on aa.ugyirat_id= u.id and aa.alszam=i.alszam  where i.city_id='" + guid_sel_web_city_guid + "' and  u.foszam is not null  order by ikt.ev,u.foszam,i.alszam ";
            DBimport.mySetAddTable(sql, "imp");
            TabImp = DBimport.mySet.Tables["imp"];
        }

        private void DO_CONVERT()
        {
            // The help text is cleared before the work begins. The order of the calls matters: the
            // base class must load the target tables, including TabEiktat_iratok, before doALL
            // adds rows to them. The iratbetoltesis flag is false only while that base
            // initialisation runs.
            ctrlHelpViewer1.rtfMain.Text = "";
            Program.MSG_Start();
            iratbetoltesis = false;
            baseINIT_and_load_eiktat();
            iratbetoltesis = true;
            loadWinFullTable();
            doALL();
            b_DO_AFTER_CONVERT(false);
            Program.MSG_Stop();
            baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
            TabImp.Dispose();
        }

      

        /// <summary>
        /// Each source row produces exactly one new document row with a fresh Guid. The related
        /// names (document type, way of arrival, users, senders, clients, department, keywords) are
        /// resolved to ids through the base class add-or-select helpers. A source value that is
        /// null or empty reads as "" through ToString, so its target column is left unset.
        /// </summary>
        private void doALL()
        {
            baseWriteStatusz("KOMPLEX IMPORTÁLÁS " + TabImp.Rows.Count.ToString() + " db.");

            // 1. iratok feltöltése
            foreach (DataRow rowImp in TabImp.Rows)
            {
                #region iktatókonyvadatok betöltése
                // The year is converted with Convert.ToInt32, but foszam and alszam are unboxed
                // with a direct cast, so those two columns must come back as int.
                b_actEv = Convert.ToInt32(rowImp["ikt_ev"]);
                b_actFoszam = (int)rowImp["foszam"];
                b_actAlszam = (int)rowImp["alszam"];
                // All spaces are removed from the register name, so "Iktato konyv" becomes
                // "Iktatokonyv" before the register lookup.
                b_actIktatokonyv_nev = rowImp["ikt_nev"].ToString().Replace(" ", "");
                b_actIktatokonyv_egyedi_azon= rowImp["ikt_egyedi_azon"].ToString();
#endregion
                // Counts the rows in the current batch; the save further down resets it to zero.
                b_sz++;
                b_actIrat_id = System.Guid.NewGuid();
                DateTime beerk;
                try
                {
                    // The arrival date is taken from the first available of three columns: arrival
                    // time, then filing time, then creation date. If all three are null,
                    // Convert.ToDateTime(DBNull) throws, and the catch uses 1 January of the
                    // register year, for example "2009-01-01" when ikt_ev is 2009.
                    if (!rowImp.IsNull("beerkezes_idopontja")) { beerk = Convert.ToDateTime(rowImp["beerkezes_idopontja"]); }
                    else if (!rowImp.IsNull("iktatas_idopontja")) { beerk = Convert.ToDateTime(rowImp["iktatas_idopontja"]); }
                    else { beerk = Convert.ToDateTime(rowImp["letrehozas_datuma"]); }
                }
                catch { beerk = Convert.ToDateTime(b_actEv.ToString() + "-01-01"); }
                
                // Returns the id of the register that matches this name, unique id and year; the
                // register id, year, main number, sub number and unique id together give the
                // filing number written two lines below.
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon(b_actIktatokonyv_nev,b_actIktatokonyv_egyedi_azon, b_actEv); // ikt könyv lekérdezése, ha nem létezik létrehozzuk
                
                DataRow rowEiktat_iratok = TabEiktat_iratok.NewRow();
                rowEiktat_iratok["id"] = b_actIrat_id;
                rowEiktat_iratok["city_id"] = b_city_id;
                rowEiktat_iratok["iktatokonyv_id"] = b_actIktatokonyv_id;
                rowEiktat_iratok["foszam"] = b_actFoszam;
                rowEiktat_iratok["alszam"] = b_actAlszam;
                rowEiktat_iratok["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon(b_actEv, b_actFoszam, b_actAlszam, b_actIktatokonyv_egyedi_azon);
                rowEiktat_iratok["win_irat_helye_id"] = 4; //spec. beküldött WEBES iratok
                rowEiktat_iratok["storno"] = rowImp["storno"];
                rowEiktat_iratok["irat_iranya"] = rowImp["irat_iranya"];

                if ((b_tmpStr1 = rowImp["itip_nev"].ToString()) != "") rowEiktat_iratok["irat_tipusa_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Irat típusa", b_tmpStr1);
                rowEiktat_iratok["beerkezes_idopontja"] = beerk;
                if ((b_tmpStr1 = rowImp["berk_modja"].ToString()) != "") rowEiktat_iratok["beerkezes_modja_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Beérkezés módja", b_tmpStr1);
                // Unlike the arrival date, this fallback has no try/catch, so the creation date is
                // copied as it is, null included.
                if (!rowImp.IsNull("iktatas_idopontja")) rowEiktat_iratok["iktatas_idopontja"] = rowImp["iktatas_idopontja"];
                else rowEiktat_iratok["iktatas_idopontja"] = rowImp["letrehozas_datuma"];

                if ((b_actUserNev = rowImp["erk_nev"].ToString()) != "")
                {
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, rowImp["erk_login"].ToString(),""); 
                    rowEiktat_iratok["erkezteto_user_id"] = b_actUserId;
                }

                rowEiktat_iratok["erkeztetesi_azonosito"] = rowImp["erkeztetesi_azonosito"];

                if ((b_actKuldoNev = rowImp["kuldo_nev"].ToString()) != "")
                {
                    b_actKuldoCim = rowImp["kuldo_utca_hsz"].ToString();
                    rowEiktat_iratok["kuldo_adatai_nev"] = b_actKuldoNev;
                    if (b_actKuldoCim != "") rowEiktat_iratok["kuldo_adatai_utca_hsz"] = b_actKuldoCim;
                    // The sender's settlement, postcode and street address are passed to the
                    // address book lookup; the client lookup further down also passes the client's
                    // other identifier.
                    rowEiktat_iratok["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all,
                    b_actKuldoNev,rowImp["kuldo_telepules"].ToString(),rowImp["kuldo_ianyitoszam"].ToString(), b_actKuldoCim,"","","","","","", "", "", "");
                }

                if ((b_actUserNev = rowImp["iktato_nev"].ToString()) != "")
                {
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, rowImp["iktato_login"].ToString(),""); 
                    rowEiktat_iratok["iktato"] = b_actUserId;
                }

                rowEiktat_iratok["kuldo_iktatoszama"] = rowImp["kuldo_iktatoszama"];
                rowEiktat_iratok["irat_targya"] = rowImp["irat_targya"];

                // The archive item and sector ids are written only when the lookup finds a match;
                // Guid.Empty means no match, and then the column stays unset.
                if (!rowImp.IsNull("irattari_jel"))
                {
                    b_actIrattai_jel = rowImp["irattari_jel"].ToString();
                    b_irattari_id = b_getItattariGuidFromIrattariJelIrattariJelbol(b_actIrattai_jel);
                    if (b_irattari_id != Guid.Empty) rowEiktat_iratok["irattari_tetel_id"] = b_irattari_id;
                }

                rowEiktat_iratok["mellekletek_szama"] = rowImp["mellekletek_szama"];
                rowEiktat_iratok["eloirat_iktatoszam"] = rowImp["eloirat_iktatoszam"];

                if ((b_actUserNev = rowImp["ugyintezo_nev"].ToString()) != "")
                {
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, rowImp["ugyintezo_login"].ToString(),""); 
                    rowEiktat_iratok["ugyintezo_user_id"] = b_actUserId;
                }

                if ((b_actOsztalyNev = rowImp["oszt_nev"].ToString()) != "") rowEiktat_iratok["osztaly_id"] = b_AddOrSelectOsztaly_BackGuidByOsztalyNev(b_actOsztalyNev);
                rowEiktat_iratok["elintezes_idopontja"] = rowImp["elintezes_idopontja"];


                if ((b_actUgyfelNev = rowImp["ugyfel_nev"].ToString()) != "")
                {
                    b_actUgyfelCim = rowImp["ugyfel_utca_hsz"].ToString();
                    rowEiktat_iratok["ugyfel_nev"] = b_actUgyfelNev;
                    if (b_actUgyfelCim != "") rowEiktat_iratok["ugyfel_utca_hsz"] = b_actUgyfelCim;
                  
                    rowEiktat_iratok["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all, 
                    b_actUgyfelNev, rowImp["ugyfel_telepules"].ToString(), rowImp["ugyfel_ianyitoszam"].ToString(), b_actUgyfelCim,
                    "", "", "", "", "", "", rowImp["ugyfel_egyeb_azonosito"].ToString(), "",""); 
                }

                rowEiktat_iratok["ugyirat_targya"] = rowImp["ugyirat_targya"];
                rowEiktat_iratok["irat_jellege"] = rowImp["irat_jellege"];


                if ((b_actUserNev = rowImp["birtoklo_nev"].ToString()) != "") 
                {
                    b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, rowImp["birtoklo_login"].ToString(),""); 
                    rowEiktat_iratok["birtoklo_user_id"] = b_actUserId;
                }

                rowEiktat_iratok["ugyintezesi_hatarido"] = rowImp["intezesi_hatarido"];
                rowEiktat_iratok["megjegyzes"] = rowImp["megjegyzes"];

                if ((b_actTargyszo_nev = rowImp["targyszavak_nev"].ToString()) != "") rowEiktat_iratok["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak", b_actTargyszo_nev);

                rowEiktat_iratok["hatarido"] = rowImp["hatarido"];
                if (!rowImp.IsNull("agazati_jel"))
                {
                    b_agazati_id = b_getAgazatiGuidFromAgazatiJel(rowImp["agazati_jel"].ToString());
                    if (b_agazati_id != Guid.Empty) rowEiktat_iratok["agazati_besorolas_id"] = b_agazati_id;
                }
                rowEiktat_iratok["utoirat"] = rowImp["utoirat"];
                rowEiktat_iratok["is_gyujto_stilus"] = rowImp["is_gyujto_stilus"];

                #region a_adatlapok
                // A data sheet is added only when both a2 and the archive code are present. It is
                // linked by the new document id, and it gets the arrival date and the values a2 to
                // a10 in order.
                if (!rowImp.IsNull("a2") && !rowImp.IsNull("irattari_jel"))
                {
                    b_Add_AAdatlap(beerk, b_actIrat_id, rowImp["irattari_jel"].ToString(), 
                        new object[] { rowImp["a2"], rowImp["a3"], rowImp["a4"], rowImp["a5"], rowImp["a6"], 
                        rowImp["a7"], rowImp["a8"], rowImp["a9"], rowImp["a10"] }); 
                }
                #endregion

                // sor hozzáadása a tábla memóriabeli objektumváxzodoz
                TabEiktat_iratok.Rows.Add(rowEiktat_iratok);

                //5000esekként mentsünk
                if (b_sz > 4999)
                {
                    // The batch is full when b_sz exceeds 4999, that is after 5000 rows. The
                    // lookup tables are saved before the documents because the new document rows
                    // hold ids that point into them.
                    baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + 5000 * b_otezresSzorzo + ") Hibás:" + b_ERRRowsNum);
                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");
                    baseSaveOrUpdateEiktatTable("users");
                    baseSaveOrUpdateEiktatTable("osztalyok");
                    baseSaveOrUpdateEiktatTable("iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                    baseSaveOrUpdateEiktatTable("a_adatlapok_win");
                    baseADDEiktatTable("iratok");
                   
                    //sorok ürítése
                    b_sz = 0;
                    // Counts the completed batches; the status message above multiplies it by
                    // 5000.
                    b_otezresSzorzo++;

                    // Reports the number of document rows still held in memory, just after the
                    // batch has been written.
                    baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
                    //iratok feltöltése utána ürítése
                    DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
                    TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
                }
            }

            // Saves the last, partial batch in the same order as the batch save inside the loop.
            // This also runs when no source rows were returned.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");
            baseSaveOrUpdateEiktatTable("users");
            baseSaveOrUpdateEiktatTable("osztalyok");
            baseSaveOrUpdateEiktatTable("iktatokonyvek");
            baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");            
            baseSaveOrUpdateEiktatTable("a_adatlapok_win");
            baseADDEiktatTable("iratok");
            // Leaves an empty document table behind after the final save, as the batch save does.
            DBeiktat.mySetRefillTable("Select top 0 * from iratok", "iratok");
            TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];
        }
    }
}
