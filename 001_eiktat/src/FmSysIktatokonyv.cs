/*
 * Lets the user browse, add and edit registry books (iktatokonyvek) for the working city, together
 * with their place of registration, extended properties and user permissions. Load builds a
 * DynmyDB holding the books and lookup tables, binds the gbMain fields to the books view and hooks
 * the selector and button-set events. Selecting a book moves the binding to its row and pushes
 * that row into the child controls. btnAdd_Click and btnUp_Click branch on STARTMODE: in add or up
 * mode they open a new or existing row for editing, and in normal mode they validate, save, reload
 * the books table and reselect the saved id. actRowView, AddRowView and the two flags carry state
 * between these handlers.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class FmSysIktatokonyv : Form
    {
        #region vars

        /// <summary>
        /// Private database wrapper created in getDatas; its mySet holds every table this form
        /// uses, and the selector and extended-properties controls are given the same instance.
        /// </summary>
        private DynmyDB myDB;
        /// <summary>
        /// DefaultView of the iktatokonyvek table; the gbMain fields, the binding context and
        /// AddNew all work on this one view.
        /// </summary>
        private DataView myView;

        /// <summary>
        /// Row of the book currently shown, or null when the selector has no value. Edit mode calls
        /// BeginEdit on it and Cancel rolls that edit back.
        /// </summary>
        private DataRowView actRowView;
        /// <summary>
        /// Row created by AddNew in add mode; it lives until it is saved or deleted on Cancel, and
        /// is then set to null.
        /// </summary>
        private DataRowView AddRowView;
        /// <summary>
        /// Set by the place combo's ValueChanged while in up mode. It decides the duplicate
        /// threshold and whether renumbering is offered on save, and is reset on every way out of
        /// editing.
        /// </summary>
        private bool changedOsztottIktHelyInUpMode;
        /// <summary>
        /// True once the user agreed to renumber; recalcIktatoszamok clears it after it runs.
        /// </summary>
        private bool mustRecalcIktatoszamok;

        #endregion vars

        #region pro
        /// <summary>
        /// The text associated with the control.
        /// </summary>
        public string CIM
        {
            get
            {
                return this.Text;
            }

            set
            {
                this.Text = value;
            }
        }

        #endregion pro

        #region init
        /// <summary>
        /// Makes SELECTION_ValueChanged return early until Load has built the view, bindings and
        /// handlers; Load clears it just before the first explicit selection.
        /// </summary>
        private bool initing = true;
        public FmSysIktatokonyv()
        {
            InitializeComponent();
        }


       
        #endregion

        /// <summary>
        /// Order matters here: getDatas must run before the view is taken, and the handlers are
        /// wired before initing is cleared, so the direct selection call at the end is the first
        /// one that does any work.
        /// </summary>
        private void FmSysIktatokonyv_Load(object sender, EventArgs e)
        {
            
            getDatas();
            ctrlSelector.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;
            ctrlSelector.MYDB = myDB;

            //bind a rekordokhoz
            myView = myDB.mySet.Tables["iktatokonyvek"].DefaultView;
            C.BindAllFromGroup(gbMain, myView);
            // Any binding on the aktiv checkbox is dropped because it shows the negation of the
            // aktiv column; SELECTION_ValueChanged fills it by hand and both save branches write
            // the negated value back.
            aktiv.DataBindings.Clear();

            //event handlek
            ctrlSelector.combo.ValueChanged += new System.EventHandler(this.SELECTION_ValueChanged);
            ctrlModBtnset1.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            ctrlModBtnset1.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            ctrlModBtnset1.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

           
            initing = false;
            ctrlUI_UsersToIktatokonyv1.setCtrl();
            ctrlIktatokonyvGyujtoExtendedProps1.MYDB=myDB;
            ctrlUI_UsersToIktatokonyv1.btnSave.Click+=new EventHandler(IktKonyvJog_btnSave_Click);


            CtrlIktatasi_hely_id.setCtrl();
            CtrlIktatasi_hely_id.combo.ValueChanged += new EventHandler(CtrlIktatasi_helyCombo_ValueChanged);

            //combo-be selectionindex=0 belőve callse
            //megcheckoltatok a checkboxokat
            if (ctrlSelector.combo.Rows.Count != 0)
            {
                // The first book is picked only when the list is not empty; the direct call below
                // fills the form either way, and with no value it only clears actRowView.
                ctrlSelector.combo.SelectedRow = ctrlSelector.combo.Rows[0];
            }
            SELECTION_ValueChanged(null, null);
            C.RonlyAllFromGroup(gbMain, true);

            // The year filter is set to the working year only after the first selection has been
            // made.
            ctrlSelector.comboEvSzuro.Value=(object)Program.g_Settings.actEv;


        }

        /// <summary>
        /// Each table loaded here is limited to rows of the working city or to shared rows whose
        /// city_id is null, with the city id placed directly into the SQL text.
        /// </summary>
        private void getDatas()
        {
            //adatbázis
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            //adatok feltöltése
             DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);

 myDB.mySetAddTable("Select id,name From osztalyok where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "osztalyok");

 myDB.mySetAddTable("Select * From torzsadatok where(city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "torzsadatok");

            myDB.mySetAddTable("Select * From users where(city_id='" + Program.g_Settings.actCityID + "' OR city_id is null) AND aktiv='true'", "users");
            
            myDB.mySetAddTable("Select *,adoszam+' '+szemelyi_szam+' '+egyeb_azonosito AS[Azonosító]  From cimjegyzek where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "cimjegyzek");
            // Runs after both torzsadatok and cimjegyzek are loaded, since it is given both table
            // names.
            C.MakeOrRefreshParentCol2(myDB, "torzsadatok", "id", "nev", "cimjegyzek", "telepules_id", "telepules");

            myDB.mySetAddTable("Select * From irattari_tetelek where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "irattari_tetelek");
        }

      


        
                       
        #region eventek
        /// <summary>
        /// Once permissions are saved, clicking btnJogosultsagBeall leaves permission mode, because
        /// that handler switches back whenever the permission control is enabled.
        /// </summary>
        private void IktKonyvJog_btnSave_Click(object sender,EventArgs e)
        {
          
            btnJogosultsagBeall.PerformClick();
        }

        /// <summary>
        /// Moves the binding to the chosen book and copies the row into the controls that gbMain
        /// does not bind: the permission control gets the id, the checkbox the negated aktiv, the
        /// extended-properties control the row itself and the place combo its iktatasi_hely_id.
        /// </summary>
        private void SELECTION_ValueChanged(object sender, EventArgs e)
        {
            if (initing)
            {
                return;
            }



            if (ctrlSelector.combo.Value == null)
            {
                actRowView = null;
              
                return;
            }



            if (ctrlSelector.combo.Value != null)
            {
                // The combo value is cast straight to Guid, so the selector has to hold book ids.
                Guid guID = (Guid)ctrlSelector.combo.Value;
                C.posBindingToID(this.BindingContext[myView], guID);
            }

            // actRowView is read back from the binding context, so it is whatever row the binding
            // sits on after positioning.
            actRowView = (DataRowView)this.BindingContext[myView].Current;

            // With no current row, nothing else on the form is updated.
            if (actRowView == null)
                return;

            ctrlModBtnset1.btnUp.Enabled = true;
            //usercontrol frissítése
            if (actRowView["id"] != System.DBNull.Value)
            { 
                ctrlUI_UsersToIktatokonyv1.ACT_IKT_KONYV_ID = (Guid)actRowView["id"];               
            }
            
            if (actRowView["aktiv"] != System.DBNull.Value)
            {
                // Checked means aktiv is false; an active book therefore shows an unchecked box.
                aktiv.CheckedValue = !(bool)actRowView["aktiv"];
                bool v = (bool)actRowView["aktiv"];
            }
            ctrlIktatokonyvGyujtoExtendedProps1.ACT_IKT_ROW = actRowView;

            if (actRowView["iktatasi_hely_id"] == DBNull.Value)
            {
                // Guid.Empty stands for no place in the combo; the save branches turn it back into
                // DBNull or leave the column unset.
                CtrlIktatasi_hely_id.combo.Value = Guid.Empty;
            }
            else
            {
                CtrlIktatasi_hely_id.combo.Value = actRowView["iktatasi_hely_id"];
            }
   

        }

        /// <summary>
        /// Undoes whichever edit is open: a pending new row is deleted and an existing row's edit
        /// is cancelled. Selection is then enabled again and the place-change flag cleared.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (AddRowView != null)
            {
                AddRowView.Delete();
                AddRowView = null;
            }
            if (actRowView != null && actRowView.IsEdit)
            {
                actRowView.CancelEdit();
            }

            ctrlSelector.Enabled=true;
            ctrlIktatokonyvGyujtoExtendedProps1.Enabled=false;
            changedOsztottIktHelyInUpMode = false;
        }

        /// <summary>
        /// In up mode this opens actRowView for editing; in normal mode it validates and saves it.
        /// Any failed check sets STARTMODE back to up, so the user stays in editing.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            //szerkesztés
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.up)
            {
                // With no book selected there is nothing to edit, so the edit is ended through the
                // Cancel button.
                if (actRowView == null) { ctrlModBtnset1.btnCancel.PerformClick(); return; }


                nev.Focus();


               
                changedOsztottIktHelyInUpMode = false;



                actRowView.BeginEdit();

                ctrlSelector.Enabled = false;
                // Year and jele stay locked while editing, which leaves the place as the only part
                // of the uniqueness key that can change.
                ev.Enabled = egyedi_azon.Enabled = false;
                ctrlIktatokonyvGyujtoExtendedProps1.Enabled=true;

                //ha van már iktatva ebbe a iktatókönyvbe
                if (CEiktat.isVanMarIktatvaAzIktatokonyvbe((Guid)actRowView["id"], myDB) == true)
                {
                    // Once documents are registered in the book, its starting number can no longer
                    // be edited.
                    kezdosorszam.Enabled = false;
                }
            }
            else if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.normal)
            {
                //üres mezők 2
                if (!C.chkTextsEmpty(nev, ev))
                {
                    ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.up;
                    C.RonlyAllFromGroup(gbMain, false);
                    changedOsztottIktHelyInUpMode = false;
                    return;
                }


                //checkolás 3
                if (chkKriteriumok_Osztott_Jele_Ev() > (changedOsztottIktHelyInUpMode ? 0 : 1))
                {
                    // The stored copy of the edited book matches its own key unless its place
                    // changed, so one match is allowed when the place is unchanged and none when
                    // it changed. For example, with the place unchanged a count of 1 passes and 2
                    // warns; with it changed, a count of 1 warns.
                    C.warningMsg("Már van ilyen osztott+jele+év kombináció!");
                    ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.up;
                    C.RonlyAllFromGroup(gbMain, false);
                    changedOsztottIktHelyInUpMode = false;
                    return;
                }

               
                
                //teljes rekord update sql,feltétellel mivel checkoltunk 5
                actRowView["aktiv"] = !(bool)aktiv.CheckedValue;

                // Renumbering is offered only when the place changed during this edit. If the user
                // declines, mustRecalcIktatoszamok stays false and the new place is not written to
                // the row.
                if (changedOsztottIktHelyInUpMode)
                {
                    if (C.yesnoMsgDefNo("Megváltoztatta az iktatási helyet!\nAz iktatókönyben lévő eddigi iratok iktatószámai újra lesznek számítva!\nVégrehajthatom?") == true)
                    {
                        mustRecalcIktatoszamok = true; 

                    }               
                    else
                    {
                       mustRecalcIktatoszamok = false; 
                    }
                   
                }

                if (mustRecalcIktatoszamok)
                {

                    // A Guid.Empty from the combo is stored as DBNull.
                    if ((Guid)CtrlIktatasi_hely_id.combo.Value == Guid.Empty)
                    {
                        actRowView["iktatasi_hely_id"] = DBNull.Value;
                    }
                    else
                    {
                        actRowView["iktatasi_hely_id"] =  CtrlIktatasi_hely_id.combo.Value;
                    }
                    
                 
                }


                //maxSorszám frissítése: 8
                actRowView["maxsorszam"] = System.DBNull.Value;
                
                // Edits are committed to the row before the extended properties are saved and the
                // table update runs.
                actRowView.EndEdit();

                //extended
                this.ctrlIktatokonyvGyujtoExtendedProps1.saveCtrl();

                Analitka.Megjegyzes = "Iktatókönyv módosítva";
                myDB.mySetUpdateRow("iktatokonyvek", false, true);

                // The id is read before TableLoader refills the table, so the same book can be
                // found again; actRowView is then read again from the binding context.
                Guid kelleene = (Guid)actRowView["id"];
                DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);
                
                C.posBindingToID(this.BindingContext[myView], kelleene);
                ctrlSelector.combo.Value = kelleene;
                actRowView = (DataRowView)this.BindingContext[myView].Current;
                ctrlSelector.Enabled=true;

                ctrlIktatokonyvGyujtoExtendedProps1.Enabled=false;
                if (mustRecalcIktatoszamok)
                { 
                // Renumbering runs after the save and the reload, using the id of the row that was
                // read again.
                recalcIktatoszamok();
                }
                changedOsztottIktHelyInUpMode = false;
            }

        }

        /// <summary>
        /// In add mode this creates and positions a new row with defaults; in normal mode it
        /// validates, numbers and saves it, reloads, reselects it and sends the user on to set
        /// permissions.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
              //új rekord hozzáadás
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.add)
            {
                ctrlSelector.comboEvSzuro.SelectedItem = null;

                AddRowView = myView.AddNew();
             
                AddRowView["city_id"] = Program.g_Settings.actCityID;
                AddRowView["aktiv"] = true;
                // Left unchecked so that, through the negated mapping, it matches the row's aktiv
                // default of true.
                aktiv.CheckedValue = false;


                AddRowView["gyuito"] = false;
                AddRowView["hatosagi_statba"] = false;
                AddRowView["is_iktatas_utan_elintezett"] = false;
                AddRowView["is_expido_equal_iktido"] = false;
                AddRowView["irat_jellege"]=false;
                
                AddRowView["kezdosorszam"] = 1;
                AddRowView["ev"] = Program.g_Settings.actEv;
                ev.Enabled=false ;//automatikusan jön
                // This later assignment is the one that holds, so a new book starts with
                // hatosagi_statba true.
                AddRowView["hatosagi_statba"] = true;
                

                C.posBindingToAdd(this.BindingContext[myView]);
                ctrlSelector.combo.Value = null;
                ctrlSelector.Enabled = false;
                nev.Focus();
                ctrlIktatokonyvGyujtoExtendedProps1.Enabled=true;
            }
            //új rekord mentés
            else if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.normal)
            {
                //üres mezők 2
                if (!C.chkTextsEmpty(nev, ev))
                {
                    ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.add;
                    C.RonlyAllFromGroup(gbMain, false);
                    return;
                }

                //checkolás 3
                if (chkKriteriumok_Osztott_Jele_Ev() > 0)
                {
                    // A new row is not stored yet, so any match in the database is a duplicate.
                    C.warningMsg("Már van ilyen osztott+jele+év kombináció!");
                    ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.add;
                    C.RonlyAllFromGroup(gbMain, false);
                    changedOsztottIktHelyInUpMode = false;
                    return;
                }


                AddRowView["aktiv"] = !(bool)aktiv.CheckedValue;



                //Iktatókönyv.Sorszám feltöltése 6
                myDB.eredmeny = null;
                // The next sorszam is one above the highest among this city's and shared books of
                // the working year, e.g. 7 gives 8. With no such book MAX returns NULL,
                // the cast throws and numbering starts at 1.
                myDB.doSQL("Select MAX(sorszam) From iktatokonyvek where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null) AND ev=" + Program.g_Settings.actEv, 2);
                // eredmeny was set to null just before the query, so the cast reads only what this
                // query stored.
                try
                {
                    int sorsz=(int)myDB.eredmeny;
                    sorsz = sorsz + 1;
                    AddRowView["sorszam"] = sorsz;
                }
                catch (Exception)
                {

                    AddRowView["sorszam"]=1;
                }

                // Convert.ToInt32 takes the masked edit's value; the field has a MinValue of 1.
                Int32 kezdii = Convert.ToInt32(kezdosorszam.Value);
                AddRowView["kezdosorszam"] = kezdii;
                //maxSorszám frissítése: 8              
                AddRowView["maxsorszam"] = System.DBNull.Value ;

                // With no place selected, the column is left as AddNew created it.
                if ((Guid)CtrlIktatasi_hely_id.combo.Value != Guid.Empty)
                {
                    AddRowView["iktatasi_hely_id"] = CtrlIktatasi_hely_id.combo.Value;                   
                }
        
                //extended
                this.ctrlIktatokonyvGyujtoExtendedProps1.saveCtrl();
             

               
                AddRowView.EndEdit();

                Analitka.Megjegyzes = "Iktatókönyv hozzáadva";
                myDB.mySetAddRow("iktatokonyvek", false, true);

                // The new id is read before the reload so that the book can be reselected
                // afterwards.
                Guid kelleene = (Guid)AddRowView["id"];
                DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);
                
                C.posBindingToID(this.BindingContext[myView], kelleene);
                ctrlSelector.combo.Value = kelleene;
                AddRowView = null;
                ctrlSelector.Enabled=true ;
                ctrlIktatokonyvGyujtoExtendedProps1.Enabled = false;
                usertJogosultsagAllitasraFigyelmezteti();
                

            }
        }

        /// <summary>
        /// An enabled Save button on the permission control is taken as unsaved changes. Answering
        /// no closes the form without saving, and this handler never cancels closing.
        /// </summary>
        private void FmSysIktatokonyv_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ctrlUI_UsersToIktatokonyv1.btnSave.Enabled)
            {
                if (C.yesnoMsgDefNo("A jogosultságokon változtatott,menti kilépés elött?"))
                {
                    ctrlUI_UsersToIktatokonyv1.saveAcces();
                }
            }
            
            
        }

        #endregion

        #region functions
        /// <summary>
        /// checkolás  egyedi befoglaló és év és nem gyüjtő
        /// </summary>
        private int chkKriteriumok1()
        {
            // Counts rows of this city or shared rows in the given year whose gyuito is not 'True'
            // and whose jele matches. Empty text is matched as egyedi_azon IS NULL, and single
            // quotes are doubled.
            string egy = this.egyedi_azon.Text ;
            Int32 ev = (Int32)this.ev.Value;
            if (egy == "")
            {
                myDB.doSQL("Select Count(id) from iktatokonyvek Where egyedi_azon is null AND ev=" + ev + " AND gyuito<>'True' AND (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", 2);
               
            }
            else
            {
                myDB.doSQL("Select Count(id) from iktatokonyvek Where ev=" + ev + " AND egyedi_azon='" + egy.Replace("'", "''") + "' AND gyuito<>'True' AND  (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", 2);
            }
            return myDB.eredmenyInt;               
        }

        /// <summary>
        /// checkolás  egyedi befoglaló és év és nem gyüjtő
        /// </summary>
        private int chkKriteriumok_Osztott_Jele_Ev()
        {
            // Builds one COUNT over the place, jele and year key among rows whose gyuito is not
            // 'True', for this city or shared rows. For example, jele O'K with no place adds
            // egyedi_azon='O''K' AND iktatasi_hely_id is NULL to the year condition.
            string szuro = "Select Count(id) from iktatokonyvek Where ev="+(Int32)ev.Value+" ";

            #region egyedi azon
            // A missing value is matched with IS NULL, because comparing with = NULL matches no
            // rows in SQL.
            if (egyedi_azon.Value == null)
            {
                szuro = szuro + "AND egyedi_azon is NULL ";
            }
            else
            {
                szuro = szuro + "AND egyedi_azon='" + egyedi_azon.Text.Replace("'", "''") + "' ";
            }
            #endregion
            #region iktatasi_hely_id
            if ((Guid)CtrlIktatasi_hely_id.combo.Value==Guid.Empty)
            {
                szuro = szuro + "AND iktatasi_hely_id is NULL ";
            }
            else
            {
                szuro = szuro + "AND iktatasi_hely_id='" + CtrlIktatasi_hely_id.combo.Value + "' "; 
            }
            #endregion
            szuro = szuro + "AND gyuito <>'True' ";//NEM GYŰJTŐ
            szuro = szuro + "AND (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)";
            //végrehajt
            myDB.doSQL(szuro, 2);
            return myDB.eredmenyInt;
        }
        #endregion

        private void btnAlszamFeltoltes_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Both flags are cleared before the regenerate call, so they are reset even if that call
        /// fails.
        /// </summary>
        private void recalcIktatoszamok()
        {
            mustRecalcIktatoszamok = false;
            changedOsztottIktHelyInUpMode = false;
            CEiktat.REGENERATE_IktatoszamGyujtoInAnyIktatokonyvByOwnDB((Guid)actRowView["id"]);
        }

        private void CtrlIktatasi_helyCombo_ValueChanged(object sender, EventArgs e)
        {
            // Changes made in any other mode do not set the flag.
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.up)
            {
                changedOsztottIktHelyInUpMode = true;
            }

        }

        /// <summary>
        /// After a new book is saved, this opens the permission editor for it. That works only if
        /// the selector has a selected row; otherwise btnJogosultsagBeall_Click only shows a
        /// warning.
        /// </summary>
        private void usertJogosultsagAllitasraFigyelmezteti()
        {

            C.msg("Állítsa be az új iktatókönyv hozzáférési jogosultságát is!");
            btnJogosultsagBeall.PerformClick();
            ctrlUI_UsersToIktatokonyv1.gridMain.Focus();
        
        }

        /// <summary>
        /// Toggles between permission editing and book editing. Entering needs a selected book; it
        /// locks the selector, gbMain and the button set and renames the button, and leaving
        /// restores all of them.
        /// </summary>
        private void btnJogosultsagBeall_Click(object sender, EventArgs e)
        {
            if (ctrlUI_UsersToIktatokonyv1.Enabled == false)
            {

                if (ctrlSelector.combo.SelectedRow == null)
                {
                    C.warningMsg("Nincs iktatókönyv kiválasztva!");
                    ctrlSelector.combo.Focus();
                    return;
                }
                ctrlUI_UsersToIktatokonyv1.Enabled = true;
                ctrlSelector.Enabled = false;
                //nem kell mindent letiltani
                gbMain.Enabled = false;
                ctrlModBtnset1.Enabled = false;
                btnJogosultsagBeall.Text = "Iktatókönyv szerkesztés";
                return;
            }

            if (ctrlUI_UsersToIktatokonyv1.Enabled == true)
            {
                ctrlUI_UsersToIktatokonyv1.Enabled = false;
                ctrlSelector.Enabled = true;
                gbMain.Enabled = true;
                ctrlModBtnset1.Enabled = true;
                btnJogosultsagBeall.Text = "Jogosultság beállítás";
                return;
            }

           

        }

    }
}
