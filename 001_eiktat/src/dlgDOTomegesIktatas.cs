/*
 * Runs a stored bulk registration batch, turning a template document into one new iratok row per
 * batch item. On load, calcProps reads the batch, its item rows, the template and its book,
 * chooses one of three numbering modes and computes the number range that setDlg shows in
 * read-only boxes. On confirmation, DOTomegesIktatas recomputes the same state and copies the
 * template for each item, adding numbering, client data, subject, recipients, data sheets and
 * analytics rows. It then marks the batch as generated and binds the new rows to the grid for
 * print preview. All steps share the SET struct and the myDB connection wrapper.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;


namespace e_iktat
{
    public partial class dlgDOTomegesIktatas : Form
    {
        /// <summary>
        /// Created in setDlg when the form loads. Every load, query and save below goes through it,
        /// and later steps read tables that earlier loads left in its mySet (for example users and
        /// cimjegyzek).
        /// </summary>
        DynmyDB myDB = null;
        
        #region SET
        private System.Guid actTomegesIktatas_id;
        /// <summary>
        /// Must be set before the form loads, because calcProps passes it to the loader and takes
        /// Rows[0] of the result; an id that matches no batch row throws during Load.
        /// </summary>
        public Guid ACT_TomegesIktatas_id
        {
            get { return actTomegesIktatas_id; }
            set { actTomegesIktatas_id = value; }
        }
        /// <summary>
        /// Schema-only iratok table that receives the new rows during a run, with an extra S
        /// sequence column; after the run it becomes the grid's data source.
        /// </summary>
        DataTable TabIratok;

        /// <summary>
        /// Set from the user's answer at the start of each run. When true, reception, settlement
        /// and expedition times that the template had are replaced with the run time.
        /// </summary>
        bool isBerkExpDatumNow = false;
        /// <summary>
        /// Asked only when the template's irat_iranya is 2. It decides whether each item's client
        /// becomes the new document's only recipient, or the template's recipients are copied.
        /// </summary>
        bool isKimenoCimzettCsere = false;

        /// <summary>
        /// Per-run state filled by calcProps. isGyujto is true for a collection-book template or
        /// for a batch marked is_alszamos. isGyujtoStilusu is set only in the second case and
        /// always together with isGyujto, so it never appears alone.
        /// </summary>
        struct s
        {
            public int iratDB, kezdoFoszam, vegFoszam, kezdoAlszam, vegAlszam;
            public bool isGyujto, isGyujtoStilusu;
            public DataRow actTomegesIktatas;
            public DataTable actTabTomegesIktatasAdatok;
            public DataRow actIktatokonyv;
            public DataRow actMintaIrat;
            /// <summary>
            /// Because SET is a mutable struct field, calling this on it clears the field in place,
            /// so calcProps always starts from zeros and nulls.
            /// </summary>
            public void resetALL() {
                iratDB = kezdoFoszam = vegFoszam = kezdoAlszam = vegAlszam = 0;
                isGyujto = isGyujtoStilusu = false;
                actTomegesIktatas = actIktatokonyv = actMintaIrat = null;
                actTabTomegesIktatasAdatok = null;
            }
        };

        s SET = new s();

        #endregion
        public dlgDOTomegesIktatas()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.e_iktatIcon;
        }

        /// <summary>
        /// setDlg must run first because it creates myDB, which the two loaders after it use.
        /// </summary>
        private void dlgDOTomegesIktatas_Load(object sender, EventArgs e)
        {
            setDlg();

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full, null);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.cimjegyzek_spec1, null);
        }

        /// <summary>
        /// Creates the connection and data set, computes the batch state, then fills the labels and
        /// read-only boxes for the chosen mode.
        /// </summary>
        private void setDlg()
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            calcProps();
            txtIratMenny.Value = SET.iratDB;
            // Regular mode shows the book name and the main-number range.
            if (!SET.isGyujto)
            {
                lblIktKonyv.Text = "Iktatókönyv:";
                txtIktKonyv.Value = SET.actIktatokonyv["nev"];
                lblMinFoszamAlszam.Text = "Kezdő főszám:";
                lblMaxFoszamAlszam.Text = "Utolsó főszám:";
                txtMinFoszamAlszam.Value = SET.kezdoFoszam;
                txtMaxFoszamAlszam.Value = SET.vegFoszam;
            }
            // Never runs together with the block above, since isGyujtoStilusu implies isGyujto.
            // Style mode shows the book's nev, collection mode its Gynezet, and both show the
            // sub-number range.
            if (SET.isGyujto || SET.isGyujtoStilusu)
            {
                if (SET.isGyujtoStilusu)
                {
                    lblIktKonyv.Text = "Iktatókönyv:";
                    txtIktKonyv.Value = SET.actIktatokonyv["nev"];
                }
                else
                {
                    lblIktKonyv.Text = "Gyüjtőkönyv:";
                    txtIktKonyv.Value = SET.actIktatokonyv["Gynezet"];
                }
                lblMinFoszamAlszam.Text = "Kezdő alszám:";
                lblMaxFoszamAlszam.Text = "Utolsó alszám:";
                txtMinFoszamAlszam.Value = SET.kezdoAlszam;
                txtMaxFoszamAlszam.Value = SET.vegAlszam;                
            }
        }

        /// <summary>
        /// Loads the batch, its items, the template and its book, then derives mode and ranges.
        /// Each Rows[0] or Select(...)[0] assumes the lookup found a row and throws otherwise.
        /// </summary>
        private void calcProps()
        {
            SET.resetALL();
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_One_Byid, new Guid[] { actTomegesIktatas_id });
            SET.actTomegesIktatas = myDB.mySet.Tables["tomeges_iktatas"].Rows[0];
                        
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id, new Guid[] { (Guid)SET.actTomegesIktatas["id"] });
            SET.actTabTomegesIktatasAdatok = myDB.mySet.Tables["tomeges_iktatas_adatok"];
            // The item count drives both ranges. With zero items, the computed end comes out one
            // below the start.
            SET.iratDB = myDB.mySet.Tables["tomeges_iktatas_adatok"].Rows.Count;

            // The template is the iratok row named by the batch's minta_irat_id.
            myDB.mySetAddTable("Select * from iratok where id='" + SET.actTomegesIktatas["minta_irat_id"] + "'", "minta_irat");
            SET.actMintaIrat = myDB.mySet.Tables["minta_irat"].Rows[0];

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, null);
            // The template's book is found among the freshly loaded iktatokonyvek rows by its
            // iktatokonyv_id.
            SET.actIktatokonyv = myDB.mySet.Tables["iktatokonyvek"].Select("id='" + SET.actMintaIrat["iktatokonyv_id"] + "'")[0];

            // CEiktat decides from the template's book whether this is a collection registration.
            SET.isGyujto = CEiktat.Irat_IS_GyujtoChkIktatokonyv(SET.actMintaIrat, myDB);

            // is_alszamos counts only when the book is not a collection book, and a null value
            // counts as false. It switches the run to style mode, where sub-numbers are added
            // under the template's own main number.
            if (!SET.isGyujto && !SET.actTomegesIktatas.IsNull("is_alszamos") && ((bool)SET.actTomegesIktatas["is_alszamos"]))
            {
                SET.isGyujto = true;
                SET.isGyujtoStilusu = true;
                lblAlszamos.Text = "Gyűjtő st. alszámos tömeges iktatás";
            }

            // Regular mode continues after the highest main number in the book. For example,
            // MAX(foszam) 41 and 3 items give a range of 42 to 44, each with sub-number 1.
            if (!SET.isGyujto)
            {
                myDB.doSQL("SELECT MAX(foszam) from iratok where iktatokonyv_id='" + SET.actIktatokonyv["id"] + "'", 2);
                SET.kezdoFoszam = myDB.eredmenyInt + 1;
                SET.vegFoszam = myDB.eredmenyInt + SET.iratDB;
            }

            if (SET.isGyujto || SET.isGyujtoStilusu)
            {
                // The main number searched is the template's foszam in style mode and the book's
                // aktualis_foszam in collection mode.
                myDB.doSQL("SELECT MAX(alszam) from iratok where iktatokonyv_id='" + SET.actIktatokonyv["id"] + "' AND foszam=" + (SET.isGyujtoStilusu ? SET.actMintaIrat["foszam"] : SET.actIktatokonyv["aktualis_foszam"]), 2);
                // Sub-numbers continue under the main number the items will get. If none above zero exist,
                // numbering starts at the configured start value. For example, a highest
                // sub-number of 7 and 3 items give 8 to 10.
                if (myDB.eredmenyInt > 0) SET.kezdoAlszam = myDB.eredmenyInt + 1;
                // Program.g_Settings.actAlszamkepzesGyujto gives the first sub-number when the
                // searched main number has no positive sub-number yet.
                if (myDB.eredmenyInt <= 0) SET.kezdoAlszam = Program.g_Settings.actAlszamkepzesGyujto;
                SET.vegAlszam = SET.kezdoAlszam + SET.iratDB - 1;
            }
            

            return;
        }

        #region DO
        /// <summary>
        /// Order matters: optional backup, the two questions, wait dialog, recompute numbers, load
        /// working tables, build and save each item's document, save recipients, mark the batch,
        /// then show results. Numbers are recomputed because rows may have been registered from
        /// elsewhere since the dialog opened.
        /// </summary>
        private void DOTomegesIktatas()
        {

            // The backup is offered only when CEiktat.isThisKliensOrServer returns true and the
            // user agrees; the saved name is reported.
            if (CEiktat.isThisKliensOrServer() && C.yesnoMsgDefNo("A tömeges iktatás előtt szükséges egy biztonsági mentés készítése." +
            "Hálózati felhasználás esetén csak a szerveren kell menteni." +
            "Indíthatom a mentést?"))
            {
                C.msg("AdatBázis elmentve a következő néven: " + CEiktat.DBSave(false));
            }

            // Both answers are collected once and apply to every item in the run.
            isBerkExpDatumNow = C.yesnoMsgDefNo("beérkezés/kézbesítés,elintézés) idejét a mai napra cserélve másoljam?");
            isKimenoCimzettCsere = false;
            if ((int)SET.actMintaIrat["irat_iranya"] == 2) isKimenoCimzettCsere = C.yesnoMsgDefNo("A címzett az ügyfél legyen (vagy a mintairat címzettje)?");

            Program.DlgVarjonStart("");

            // Captured once so that every new row gets the same registration, issue and hand-over
            // time.
            System.DateTime now = System.DateTime.Now;

            // Resets SET and reloads the batch, items, template and book, so the numbers used
            // below are current rather than those shown at load.
            calcProps();

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iratok_semaOnly, null);
            TabIratok = myDB.mySet.Tables["iratok"];
            // S holds a 1-based sequence shown as the first grid column.
            TabIratok.Columns.Add("S", typeof(Int32));
            TabIratok.Columns["Ido"].ReadOnly = true;

            // The template's recipients are kept in a detached copy. cimzettek is then refilled
            // with a query that matches no row, because an equality test against NULL is never
            // true in SQL, so the table holds only recipients added in this run. They are saved in
            // one step after the loop.
            myDB.mySetRefillTable("select * from cimzettek where irat_id='" + SET.actMintaIrat["id"] + "'", "cimzettek");
            DataTable TabMintaCimzett = myDB.mySet.Tables["cimzettek"].Copy();
            myDB.mySetRefillTable("select * from cimzettek where id=NULL", "cimzettek");

            // Holds the template's data sheet rows; copies for each new document are appended to
            // the same table.
            myDB.mySetRefillTable("select * from a_adatlapok_win where irat_id='" + SET.actMintaIrat["id"] + "'", "a_adatlapok_win");
            DataTable TabAdatlap = myDB.mySet.Tables["a_adatlapok_win"];

            myDB.mySetRefillTable("select * from iratkapcsolodas where irat1_id='" + SET.actMintaIrat["id"] + "'", "iratkapcsolodas");
            DataTable TabHivatkozas = myDB.mySet.Tables["iratkapcsolodas"];

            // Users are loaded once so the analytics copies can look up full names.
            myDB.mySetRefillTable("select * from users", "users");

            // Zero-based item index that offsets main or sub-numbers.
            int i = 0;

            foreach (DataRow rowTomegesIktatasAdatok in SET.actTabTomegesIktatasAdatok.Rows) 
            {
                DataRow r = TabIratok.NewRow();

                // The row is added at the end of the iteration, so Count+1 yields 1, 2, 3 and so
                // on.
                r["S"] = TabIratok.Rows.Count+1;

                // Starts from a full copy of the template, then replaces the id and clears the
                // predecessor and successor links.
                C.copyAllFieldForOtherDataRow(SET.actMintaIrat, r);
                
                System.Guid newID = System.Guid.NewGuid();
                r["id"] = newID;

                r["eloirat_id"] = System.DBNull.Value;
                r["eloirat_iktatoszam"] = System.DBNull.Value;

                r["utoirat"] = System.DBNull.Value;

                // Regular mode: each item gets its own main number with sub-number 1, so with
                // kezdoFoszam 42, items 0, 1 and 2 become 42/1, 43/1 and 44/1.
                if(!SET.isGyujto)
                {
                    r["foszam"] = SET.kezdoFoszam + i;
                    r["alszam"] = 1;
                    r["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam((Guid)SET.actIktatokonyv["id"], SET.kezdoFoszam + i, 1, myDB);
                }

                
                if (SET.isGyujto) 
                {
                    // Collection mode: all items share the book's aktualis_foszam and take
                    // consecutive sub-numbers, formatted by the collection-number generator.
                    if (!SET.isGyujtoStilusu)
                    {
                        r["foszam"] = SET.actIktatokonyv["aktualis_foszam"];
                        r["alszam"] = SET.kezdoAlszam + i;
                        r["iktatoszam"] = CEiktat.GENERATE_GyujtoIktatoszamFromGyujtoKonyvFoszamAlszam(
                            (Guid)SET.actIktatokonyv["id"] ,
                            (int)SET.actIktatokonyv["aktualis_foszam"],
                            SET.kezdoAlszam + i    
                        , myDB);
                    }

                    // Style mode: all items share the template's foszam, with consecutive
                    // sub-numbers formatted by the regular generator.
                    if (SET.isGyujtoStilusu)
                    {
                        r["foszam"] = SET.actMintaIrat["foszam"];
                        r["alszam"] = SET.kezdoAlszam + i;
                        r["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(
                            (Guid)SET.actIktatokonyv["id"],
                            (int)SET.actMintaIrat["foszam"],
                            SET.kezdoAlszam + i,
                            myDB);
                    }
                }

                // Direction 1 also draws a new arrival id; both directions record the current user
                // as erkezteto.
                if ((int)SET.actMintaIrat["irat_iranya"] == 1)
                {
                    r["erkeztetesi_azonosito"] = CEiktat.getNewErkeztetesiAzonosito(myDB);
                    r["erkezteto_user_id"] = Program.g_Settings.actUser_id;
                }

                if ((int)SET.actMintaIrat["irat_iranya"] == 2)
                {
                    r["erkezteto_user_id"] = Program.g_Settings.actUser_id;
                }

                // Dates are overwritten only where the template had a value, so empty dates stay
                // empty.
                if (!r.IsNull("iktatas_idopontja")) r["iktatas_idopontja"] = now;
                if (!r.IsNull("kiadmanyozas_datuma")) r["kiadmanyozas_datuma"] = now;
                if (!r.IsNull("ugyirat_atadva_datum")) r["ugyirat_atadva_datum"] = now;


                // Applied only when the user agreed at the start of the run.
                if (!r.IsNull("beerkezes_idopontja") && isBerkExpDatumNow) r["beerkezes_idopontja"] = now;
                if (!r.IsNull("elintezes_idopontja") && isBerkExpDatumNow) r["elintezes_idopontja"] = now;
                if (!r.IsNull("expedialas_idopontja") && isBerkExpDatumNow) r["expedialas_idopontja"] = System.DateTime.Now;

                


                // Keeps the template's gap between registration and deadline. For example,
                // template registration at 10:00 on one day and a deadline 30 days later give a
                // new deadline of now plus 30 days. If either template value is null, the cast
                // throws and the copied deadline is left as is.
                try
                {
                    TimeSpan a_ugyintezesi_hatarido, a_iktatas_idopontja;
                    a_ugyintezesi_hatarido = new TimeSpan(((System.DateTime)SET.actMintaIrat["ugyintezesi_hatarido"]).Ticks);
                    a_iktatas_idopontja = new TimeSpan(((System.DateTime)SET.actMintaIrat["iktatas_idopontja"]).Ticks);

                    r["ugyintezesi_hatarido"] = now.Add(a_ugyintezesi_hatarido - a_iktatas_idopontja);
                }
                catch (Exception)
                {
                    
                }
                
                

                #region Ügyfél rekord kesselése

                // The client must be present in the loaded cimjegyzek table, or the [0] index
                // throws. Its name and address are cached on the new document.
                if (rowTomegesIktatasAdatok["ugyfel_id"] != System.DBNull.Value)
                {
                    DataRow ugyfel = myDB.mySet.Tables["cimjegyzek"].Select("id='" + rowTomegesIktatasAdatok["ugyfel_id"] + "'")[0];

                    r["ugyfel_cimjegyzek_id"] = rowTomegesIktatasAdatok["ugyfel_id"];
                    r["ugyfel_nev"] = ugyfel["nev"];
                    r["ugyfel_irsz"] = ugyfel["iranyitoszam"];
                    r["ugyfel_utca_hsz"] = ugyfel["utca_hsz"];
                    r["ugyfel_telepules_id"] = ugyfel["telepules_id"];

                    // When the template's client was also its sender, the sender is switched to
                    // the item's client as well.
                    if ( 
                        SET.actMintaIrat["ugyfel_cimjegyzek_id"] != System.DBNull.Value &&
                        SET.actMintaIrat["kuldo_adatai_cimjegyzek_id"] != System.DBNull.Value
                        ) 
                    {
                        Guid ugyfel_in_master = (Guid)SET.actMintaIrat["ugyfel_cimjegyzek_id"];
                        Guid kuldo_adatai_cimjegyzek_id_in_master = (Guid)SET.actMintaIrat["kuldo_adatai_cimjegyzek_id"];
                        if (ugyfel_in_master == kuldo_adatai_cimjegyzek_id_in_master) 
                        {
                            r["kuldo_adatai_cimjegyzek_id"] = rowTomegesIktatasAdatok["ugyfel_id"];
                            r["kuldo_adatai_nev"] = ugyfel["nev"];
                            r["kuldo_adatai_iranyitoszam"] = ugyfel["iranyitoszam"];
                            r["kuldo_adatai_utca_hsz"] = ugyfel["utca_hsz"];
                            r["kuldo_adatai_telepules_id"] = ugyfel["telepules_id"];
                        }
                    }

                    // Recipients are created here only for outgoing templates and only for items
                    // with a client. Each new row is linked to the new document through newID.
                    if (
                        SET.actMintaIrat["irat_iranya"] != System.DBNull.Value &&
                        (int)SET.actMintaIrat["irat_iranya"] == 2
                        )
                    {
                        if (isKimenoCimzettCsere)
                        {
                            DataRow rUgyfel2Cimzett = myDB.mySet.Tables["cimzettek"].NewRow();
                            rUgyfel2Cimzett["irat_id"] = newID;
                            rUgyfel2Cimzett["cimjegyzek_id"] = rowTomegesIktatasAdatok["ugyfel_id"];
                            rUgyfel2Cimzett["nev"] = ugyfel["nev"];
                            rUgyfel2Cimzett["iranyitoszam"] = ugyfel["iranyitoszam"];
                            rUgyfel2Cimzett["telepules_id"] = ugyfel["telepules_id"];
                            rUgyfel2Cimzett["utca_hsz"] = ugyfel["utca_hsz"];

                            myDB.mySet.Tables["cimzettek"].Rows.Add(rUgyfel2Cimzett);
                        }
                        else
                        {
                            foreach (System.Data.DataRow rowMintaCimzett in TabMintaCimzett.Rows)
                            {
                                DataRow rCimzett = myDB.mySet.Tables["cimzettek"].NewRow();
                                C.copyAllFieldForOtherDataRow(rowMintaCimzett, rCimzett);
                                rCimzett["irat_id"] = newID;
                                myDB.mySet.Tables["cimzettek"].Rows.Add(rCimzett);
                            }
                        }                        
                    }
                }
                
                // Clears the client fields copied from the template so an item without a client
                // does not inherit the template's client.
                if (rowTomegesIktatasAdatok["ugyfel_id"] == System.DBNull.Value)
                {
                    r["ugyfel_cimjegyzek_id"] = System.DBNull.Value;
                    r["ugyfel_nev"] = System.DBNull.Value;
                    r["ugyfel_irsz"] = System.DBNull.Value;
                    r["ugyfel_utca_hsz"] = System.DBNull.Value;
                    r["ugyfel_telepules_id"] = System.DBNull.Value;
                }
                
                #endregion
                
                #region tárgy kitöltöse
                // The subject goes to ugyirat_targya in regular mode and to irat_targya otherwise.
                // When the item has a client, getUgyfelTitulusNevCim plus a space is put in front
                // of the item's subject.
                if (rowTomegesIktatasAdatok["targy"] != System.DBNull.Value)
                {
                    if (rowTomegesIktatasAdatok["ugyfel_id"] != System.DBNull.Value)
                    {
                        if (!SET.isGyujto)
                        {
                            r["ugyirat_targya"] = CEiktat.getUgyfelTitulusNevCim((Guid)rowTomegesIktatasAdatok["ugyfel_id"], myDB) + " " + rowTomegesIktatasAdatok["targy"];
                        }
                        if (SET.isGyujto)
                        {
                            r["irat_targya"] = CEiktat.getUgyfelTitulusNevCim((Guid)rowTomegesIktatasAdatok["ugyfel_id"], myDB) + " " + rowTomegesIktatasAdatok["targy"];
                        }
                    }
                    if (rowTomegesIktatasAdatok["ugyfel_id"] == System.DBNull.Value)
                    {
                        if (!SET.isGyujto)
                        {
                            r["ugyirat_targya"] = rowTomegesIktatasAdatok["targy"];
                        }
                        if (SET.isGyujto)
                        {
                            r["irat_targya"] = rowTomegesIktatasAdatok["targy"];
                        }
                        
                    }
                }
                // With a client but no subject, the client text alone becomes the subject. With
                // neither, the subject copied from the template remains.
                if (rowTomegesIktatasAdatok["targy"] == System.DBNull.Value && rowTomegesIktatasAdatok["ugyfel_id"] != System.DBNull.Value)
                {
                    if (!SET.isGyujto)
                    {
                        r["ugyirat_targya"] = CEiktat.getUgyfelTitulusNevCim((Guid)rowTomegesIktatasAdatok["ugyfel_id"], myDB);
                    }
                    if (SET.isGyujto || SET.isGyujtoStilusu)
                    {
                        r["irat_targya"] = CEiktat.getUgyfelTitulusNevCim((Guid)rowTomegesIktatasAdatok["ugyfel_id"], myDB);
                    }
                } 
                #endregion

                #region Sablon adatlapjára másoás
                // Iterates over a copy because rows are added to TabAdatlap inside the loop. Rows
                // copied for earlier items also stay in the table, and the irat_id check skips
                // them so only the template's sheets are duplicated.
                foreach (DataRow rAdatlapMaster in TabAdatlap.Copy().Rows)
                {
                    if ((Guid)rAdatlapMaster["irat_id"] != (Guid)SET.actMintaIrat["id"]) continue;

                    DataRow rAdatlapNew = TabAdatlap.NewRow();
                    C.copyAllFieldForOtherDataRow(rAdatlapMaster, rAdatlapNew);
                    rAdatlapNew["irat_id"] = newID;
                    // The sheet date follows the new document's expedition time, after any
                    // replacement above.
                    rAdatlapNew["datum"] = r["expedialas_idopontja"];
                    TabAdatlap.Rows.Add(rAdatlapNew);

                    myDB.mySetAddRow("a_adatlapok_win", false, false);

                }
                #endregion
                
                // Links the batch item to the document created for it and saves the item row.
                rowTomegesIktatasAdatok.BeginEdit();
                rowTomegesIktatasAdatok["kepzett_irat_id"] = newID;
                rowTomegesIktatasAdatok.EndEdit();

                myDB.mySetUpdateRow("tomeges_iktatas_adatok",false,false);

                TabIratok.Rows.Add(r);
                // Order matters: in style mode both flags are true, so the second assignment wins.
                if(SET.isGyujto) Analitka.Megjegyzes = "Tömeges gyüjtő iktatás";
                if(SET.isGyujtoStilusu) Analitka.Megjegyzes = "Tömeges gyüjtő stílusú iktatás";
                if(!SET.isGyujto) Analitka.Megjegyzes = "Tömeges irat iktatás";

                // The new document is saved before its analytics rows are written.
                myDB.mySetAddRow("iratok", false, true);
                // A migration state of 3 selects the analitika_atadokonyv form; any other value
                // selects the analitika and analitika_adatok form.
                if (Program.g_Settings.analitika_migracio_allapota == 3)
                {
                    copyAnalitikaAndAnalitikaAdatokRowIfHaveNEW((Guid)SET.actMintaIrat["id"], newID);
                }
                else
                {
                    copyAnalitikaAndAnalitikaAdatokRowIfHaveOLD((Guid)SET.actMintaIrat["id"], newID);
                }
                i++;
            }

            // Saved once after all items, and only when at least one recipient was added.
            if(myDB.mySet.Tables["cimzettek"].Rows.Count != 0) myDB.mySetAddRow("cimzettek", false, false);
            
            // Marks the batch as generated, with the time and the current user.
            SET.actTomegesIktatas.BeginEdit();
            SET.actTomegesIktatas["is_generalva"] = "True";
            SET.actTomegesIktatas["gen_datum"] = System.DateTime.Now;
            SET.actTomegesIktatas["generalo_user_id"] = Program.g_Settings.actUser_id;

            SET.actTomegesIktatas.EndEdit();
            myDB.mySetUpdateRow("tomeges_iktatas", false, false);

            // Disabling the preview group removes the run button, so the batch cannot be run a
            // second time from this dialog.
            gbElozetesAdatok.Enabled = false;

       
            DataView dv_TabIratok = new DataView(TabIratok);
            gridTomegesIktAdatok.DataSource = dv_TabIratok;


            // Grid columns depend on the mode, matching the column that received the subject,
            // which is shown multi-line.
            if (!SET.isGyujto)
            {
                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(
                        gridTomegesIktAdatok,
                       new System.Collections.ArrayList() { "S", "iktatoszam", "erkeztetesi_azonosito", "ugyfel_nev", "ugyirat_targya" },
                       new System.Collections.ArrayList() { "S", "Iktatószám", "Érk.azon", "Ügyfél neve", "Tárgy" },
                       new System.Collections.ArrayList() { 40, 200, 100, 200, 300 }
                        );

                gridTomegesIktAdatok.DisplayLayout.Bands[0].Columns["ugyirat_targya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            }

            if(SET.isGyujto || SET.isGyujtoStilusu) 
            {
                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(
                        gridTomegesIktAdatok,
                        new System.Collections.ArrayList() { "S", "iktatoszam", "erkeztetesi_azonosito", "ugyfel_nev", "irat_targya" },
                        new System.Collections.ArrayList() { "S", "Iktatószám", "Érk.azon", "Ügyfél neve", "Tárgy" },
                        new System.Collections.ArrayList() { 40, 200, 100, 200, 300 }
                        );
                gridTomegesIktAdatok.DisplayLayout.Bands[0].Columns["irat_targya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            }
            
            

            // btnDoTomegesIktatas_Click also stops the wait dialog in its finally block.
            Program.DlgVarjonStop();

        }

        /// <summary>
        /// Looks up analitika rows whose adat_id is the new document. If any exist, it adds one
        /// analitika_adatok row to the first of them, holding the template's iktato full name as
        /// the old value and its birtoklo_user_id full name as the new value, with a fixed
        /// analitika_mezonevek_id. A user id missing from users makes the [0] index throw.
        /// </summary>
        private void copyAnalitikaAndAnalitikaAdatokRowIfHaveOLD(Guid old_irat_id,Guid new_irat_id)
        {
            myDB.mySetRefillTable("select * from analitika where adat_id='" + new_irat_id + "'", "analitika");
            DataTable tabAnalitika = myDB.mySet.Tables["analitika"];

            if (tabAnalitika.Rows.Count == 0) return;
            DataRow ra = tabAnalitika.Rows[0];
            myDB.mySetRefillTable("select * from analitika_adatok where id is null", "analitika_adatok");
            DataTable tabAnalitikaAdatok= myDB.mySet.Tables["analitika_adatok"];
            DataTable tabUsers = myDB.mySet.Tables["users"];
            DataRow rn = tabAnalitikaAdatok.NewRow();
            rn["id"] = System.Guid.NewGuid();
            rn["analitika_id"]=ra["id"];

            if (!SET.actMintaIrat.IsNull("iktato"))
            {
                rn["regi_ertek"] = (tabUsers.Select("id='" + SET.actMintaIrat["iktato"] + "'"))[0]["teljes_nev"].ToString();
            }

            if (!SET.actMintaIrat.IsNull("birtoklo_user_id"))
            {
                rn["uj_ertek"] = (tabUsers.Select("id='" + SET.actMintaIrat["birtoklo_user_id"] + "'"))[0]["teljes_nev"].ToString();
            }

   

            rn["analitika_mezonevek_id"] = new Guid("e7ed0f2c-307c-4171-bb96-e47fbfc22afc");
            
            tabAnalitikaAdatok.Rows.Add(rn);
            myDB.mySetAddRow("analitika_adatok",false,false);
            

        }

        /// <summary>
        /// Adds one analitika_atadokonyv row for the new document, holding the full names of the
        /// template's iktato and birtoklo_user_id users. The refill with "id is null" empties the
        /// table first, so only this row is saved.
        /// </summary>
        private void copyAnalitikaAndAnalitikaAdatokRowIfHaveNEW(Guid old_irat_id, Guid new_irat_id)
        {
            myDB.mySetRefillTable("select * from analitika_atadokonyv where id is null", "analitika_atadokonyv");
            DataTable tabAtadokonyv = myDB.mySet.Tables["analitika_atadokonyv"];
            DataTable tabUsers = myDB.mySet.Tables["users"];
            DataRow rn = tabAtadokonyv.NewRow();
            rn["id"] = System.Guid.NewGuid();
            rn["irat_id"] = new_irat_id;


            if (!SET.actMintaIrat.IsNull("iktato"))
            {
                rn["user_old"] = (tabUsers.Select("id='" + SET.actMintaIrat["iktato"] + "'"))[0]["teljes_nev"].ToString();
            }

            if (!SET.actMintaIrat.IsNull("birtoklo_user_id"))
            {
                rn["user_new"] = (tabUsers.Select("id='" + SET.actMintaIrat["birtoklo_user_id"] + "'"))[0]["teljes_nev"].ToString();
            }

            tabAtadokonyv.Rows.Add(rn);
            myDB.mySetAddRow("analitika_atadokonyv", false, false);
        }

        #endregion

        #region ONLY UI
        private void btnDoTomegesIktatas_Click(object sender, EventArgs e)
        {
            if (!C.yesnoMsgDefNo("Biztos végrehajtja?\n A művelet nem vonható vissza!")) return;
            // An exception during the run stops the wait dialog as well.
            try { DOTomegesIktatas(); }
            finally { Program.DlgVarjonStop(); }

        }
        /// <summary>
        /// Setting DialogResult closes a modally shown dialog; it returns OK whether or not a run
        /// took place.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Nothing is printed before a run has filled the grid. The preview uses the grid print
        /// document, which fits the grid width to one page.
        /// </summary>
        private void btnNyomtat_Click(object sender, EventArgs e)
        {
            if (gridTomegesIktAdatok.Rows.Count == 0)
                return;

            PrintDialog pd = new PrintDialog();
            pd.Document = ultraGridPrintDocument1;

            ultraPrintPreviewDialog1.ShowDialog();
            
        }

        #endregion
    }
}
