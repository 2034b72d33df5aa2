/*
 * Shows the outcome of filing one irat and offers follow-up actions on it. The caller must set
 * ACT_Irat_id before the form loads, because the Load handler uses that id to fill its own DynmyDB
 * with the irat row, its iktatokonyv data and the active users. Load also warns when the irat's
 * foszam has more than 200 rows, and caches act_iktatkonyv_id and actIratIsGyujtos for the button
 * handlers. It then fills the labels and, when the irat's ugyirat is storno, marks the number and
 * disables the modify and new-subnumber buttons. Most buttons open an MDI child of
 * Program.MainForm and close this dialog with DialogResult.OK, and several of them dispose myDB
 * first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace e_iktat
{
  public class dlgIktatasEredmenyeAllAndSelectNew : Form
  {
   #region declare
    /// <summary>
    /// Created in the Load handler, not the constructor, so it is null until Load has run. All
    /// handlers read and load into this same instance.
    /// </summary>
    DynmyDB myDB;
   
    /// <summary>
    /// Stays Guid.Empty unless set through ACT_Irat_id. Load needs a real id, because it reads
    /// Rows[0] of what the loader returns for it.
    /// </summary>
    private Guid actIrat_id=Guid.Empty;
    public Guid ACT_Irat_id{get{return this.actIrat_id;}set {this.actIrat_id=value;}}
 
    /// <summary>
    /// Filled on demand from CEiktat.getIratUgyirataID by the eloadoi iv and modification handlers,
    /// not in Load.
    /// </summary>
    private Guid actUgyirat_id=Guid.Empty;
    /// <summary>
    /// Set at the end of Load. When true, modFormWhenStornoUgyirat has already disabled the modify
    /// and new-subnumber buttons.
    /// </summary>
    private bool isIratUgyiratStrono=false;
    /// <summary>
    /// First row of the "iratok" table after Load. Later handlers read its iktatokonyv_id, foszam,
    /// alszam and id columns.
    /// </summary>
    private DataRow actIrat=null;
    /// <summary>
    /// Filled by chkAccesForAlszam with the alszam=1 row of the same iktatokonyv and foszam.
    /// </summary>
    private DataRow actIratUgyirata = null;
    /// <summary>
    /// Computed once in Load. Both new-subnumber handlers and the modification handler branch on
    /// it.
    /// </summary>
    private bool actIratIsGyujtos = false;
    private Guid act_iktatkonyv_id = Guid.Empty;

    private System.ComponentModel.IContainer components = null;
    private Infragistics.Win.Misc.UltraButton btnOK;
    private Infragistics.Win.Misc.UltraGroupBox gbMain;
    private Infragistics.Win.Misc.UltraGroupBox gbTovabbi;
    private Infragistics.Win.Misc.UltraGroupBox gbIktEredmenye;
    private Infragistics.Win.Misc.UltraLabel lblIktatoszam;
    private Infragistics.Win.Misc.UltraLabel lblErkAzon;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    private Infragistics.Win.Misc.UltraButton btnPrintEloadoiIv;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraButton btnUjKimenoAlszam;
    private Infragistics.Win.Misc.UltraButton btnUjBejovoAlszam;
    private Infragistics.Win.Misc.UltraButton btnIktatasModositasa;
    private Infragistics.Win.Misc.UltraButton btnUjKimeno;
    private Infragistics.Win.Misc.UltraButton btnUjErkeztetes;
    private Infragistics.Win.Misc.UltraButton btnUjGyorsiktatas;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUgyiratIratTargy;
    private Infragistics.Win.Misc.UltraButton btnAAdatlap;
    private Infragistics.Win.Misc.UltraButton btnPrintSablon;
    private Infragistics.Win.Misc.UltraButton btnErkeztetettIktatasa;
    private Infragistics.Win.Misc.UltraButton btnEdocAdd;
   #endregion
    
    #region konstrukktor,Fromload
        public dlgIktatasEredmenyeAllAndSelectNew()
        {
            InitializeComponent();
            this.Icon = e_iktat.Properties.Resources.e_iktatIcon;
        }

        private void dlgIktatasEredmenyeAllAndSelectNew_Load(object sender, EventArgs e)
        {
           // The dataset is rebuilt per dialog instance, so rows loaded here are not shared with
           // the form that opened it.
           this.myDB=new DynmyDB(Program.g_ConnectionString, false);
           // Called before any TableLoader call, since the loaders and every later lookup work on
           // myDB.mySet.
           myDB.mySetCreate();

           DataBaseEngine.TableLoader(myDB, DataBaseEngine.t
                                            .iratok_egyIratByGuid,
                                            new Guid[] { actIrat_id });

           DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo,
                                           new Guid[] { this.ACT_Irat_id});
           
           DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly, new Guid[0]);


           // An unknown or empty actIrat_id leaves the table empty, and indexing Rows[0] then
           // throws IndexOutOfRangeException.
           actIrat = myDB.mySet.Tables["iratok"].Rows[0];
           this.act_iktatkonyv_id = (Guid)this.actIrat["iktatokonyv_id"];
           
           try {
               // Reset to 0 so that a failing doSQL leaves the value below the threshold. The
               // empty catch then means no message is shown, and loading continues.
               this.myDB.eredmenyInt = 0;
               this.myDB.doSQL("select count(id) from [iratok] where iktatokonyv_id='" + this.act_iktatkonyv_id + "' and foszam="+(int)this.actIrat["foszam"], 2);
               // The count covers every row with the same iktatokonyv_id and foszam. For example,
               // 201 rows show the message, while exactly 200 do not.
               if (this.myDB.eredmenyInt > 200)
               {
                   C.msg("A KET szerint minden ügyfélnek külön főszámot kell felvenni!" + Environment.NewLine
                       + " A túl sok alszám arra utal, hogy helytelenül gyűjtőként alkalmazzák a főszámot!" + Environment.NewLine
                       + "Helyette inkább külön iktatókönyvet kell felvenni.");
               }
           }
           catch { }

           this.actIratIsGyujtos = CEiktat.Irat_IS_GyujtoChkIktatokonyv(this.actIrat, this.myDB);

           // Runs before the storno check, so modFormWhenStornoUgyirat appends its suffix to the
           // number already written into the label.
           setForm();
           
           // The storno check is made on the ugyirat id looked up from the irat id, not on the
           // irat itself.
           this.isIratUgyiratStrono = CEiktat.Irat_IS_STORNO(CEiktat.getIratUgyirataID(this.actIrat_id));
           if (this.isIratUgyiratStrono) modFormWhenStornoUgyirat();
          
        }
    #endregion
   
    #region formmodosit

    private void setForm()
        {
            // ToString on a DBNull column gives an empty string, so missing values show as blank
            // labels.
            lblIktatoszam.Text = actIrat["iktatoszam"].ToString();
            lblErkAzon.Text = actIrat["erkeztetesi_azonosito"].ToString();
            // String concatenation treats DBNull as empty. For example, "Adó" and "Kérelem" give
            // "Adó-Kérelem", and two missing subjects give just "-".
            this.txtUgyiratIratTargy.Value = this.actIrat["ugyirat_targya"] + "-" + this.actIrat["irat_targya"];
        }
    
     private void modFormWhenStornoUgyirat()
        {
            // Appends to the text that setForm wrote, so this must run after setForm.
            lblIktatoszam.Text += " (ügyirata:TÉVES)";
            // Only these three buttons are disabled. Printing, data sheet, attachment and
            // new-registration buttons stay usable on a storno ugyirat.
            btnUjBejovoAlszam.Enabled = btnUjKimenoAlszam.Enabled = btnIktatasModositasa.Enabled = false;
        }
    
    #endregion

    #region eloadoiiv

     private void btnPrintEloadoiIv_Click(object sender, EventArgs e)
        {
            // A null setting and an empty setting both give the same warning and stop before any
            // document is built.
            if (Program.g_Settings.actEloadoiIvPrint == null) 
                { C.warningMsg("Nem állította be az előadói ív formátumát!\nBeállítás: RENDSZER/Alapadatok"); return; }
            else if (Program.g_Settings.actEloadoiIvPrint == "") 
                { C.warningMsg("Nem állította be az előadói ív formátumát!\nBeállítás: RENDSZER/Alapadatok"); return; }

            RtfMakerELoadoiIvA4 eloadoiivA4 = (RtfMakerELoadoiIvA4)RtfMaker.MakeRtf(RtfMaker.RtfDoc.EloadoiIvA4, Program.g_Settings.actEloadoiIvPrint);
            // For an irat that is not gyujto-style, the sheet is built for its ugyirat id. A
            // gyujto-style irat uses its own id.
            if (CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(this.actIrat_id) == false)
            {
                this.actUgyirat_id = CEiktat.getIratUgyirataID(this.actIrat_id);
                eloadoiivA4.m_guidIratID = this.actUgyirat_id;
            }
            else
            {
                eloadoiivA4.m_guidIratID = this.actIrat_id;
            }
            eloadoiivA4.Make();
        }
    #endregion

    #region A-adatlap
     
     private void btnAAdatlap_Click(object sender, EventArgs e)
         {
         // Loads the data sheets belonging to this irat's id. The row count then decides whether
         // the next dialog adds a new sheet or edits an existing one.
         DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.a_adatlapokWinAll_ByIrat_id, new Guid[] { (Guid)actIrat["id"] });
         if (myDB.mySet.Tables["a_adatlapok_win"].Rows.Count == 0)
             dlgAAdatlapBekerese.myShowDialog(myDB, dlgAAdatlapBekerese.modes.add_HaveAlszam, (int)actIrat["alszam"]);
         else
         {
             // In edit mode the dialog gets this form's myDB, so it works on the rows just loaded
             // rather than reloading them.
             dlgAAdatlapBekerese d = new dlgAAdatlapBekerese();
             d.MODE = dlgAAdatlapBekerese.modes.upFromEloszto;
             d.ACT_ALSZAM = (int)actIrat["alszam"];
             d.MYDB = this.myDB;
             d.ShowDialog();
         }
     }
    #endregion

    #region iktatsmodositas
     private void btnIktatasModositasa_Click(object sender, EventArgs e)
     {
         actUgyirat_id = CEiktat.getIratUgyirataID(actIrat_id);


         // The second condition below is the negation of this one, so for a given check result
         // exactly one of the two modification forms is opened.
         if (this.actIratIsGyujtos == false && CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(this.actIrat_id) == false)
         {
             FmIktatasModositasa fm = new FmIktatasModositasa();
             fm.MdiParent = Program.MainForm;
             fm.ACT_UGYIRAT_ID = this.actUgyirat_id;
             // myDB is disposed before the child form is shown. The dialog then closes with OK.
             this.myDB.Dispose();
             fm.Show();
         }

         if (this.actIratIsGyujtos == true || CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(this.actIrat_id) == true)
         {
             FmGyujtoModositasa fmgy = new FmGyujtoModositasa();
             fmgy.MdiParent = Program.MainForm;
             fmgy.UGY_IRAT_ID = this.actUgyirat_id;
             this.myDB.Dispose();
             fmgy.Show();
         }
           
         DialogResult = DialogResult.OK ;
     }

     #endregion

    #region ujalszam
     private void btnUjBejovoAlszam_Click(object sender, EventArgs e)
     {
         // Order matters: the subnumber access check runs first, then the year-closing
         // confirmation, and only then is a form chosen.
         if (chkAccesForAlszam() == false) return;
         
         if (CEiktat.isIktatokonyvAktualisEviIktataskor(myDB, act_iktatkonyv_id) == false)
         {
             if (C.yesnoMsgDefYes("Évzárás után az előző évre új bejövő alszámot felvétele megváltoztatja a statisztikát!\nFel kívánja venni?") == false) return;
         }

         // Three routes follow. A non-gyujto irat with a gyujto-style row opens the gyujto form
         // with the foszam. A plain irat opens FmIktatasAlszamra on the same iktatokonyv and
         // foszam. A gyujto irat opens the gyujto form without a foszam.
         if (this.actIratIsGyujtos == false)
         {
             if (CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(this.actIrat_id) == true)
             {
                 //gyűjtő
                 FmGyujoIktatasaAllType fmGy = new FmGyujoIktatasaAllType();
                 fmGy.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.bejovo;
                 fmGy.ACT_GYUJTO_ID = (Guid)actIrat["iktatokonyv_id"];
                 // Guid.Empty is passed for the irat id in every route, so the opened form creates
                 // a new subnumber rather than editing this irat.
                 fmGy.ACT_IRAT_ID = Guid.Empty;
                 fmGy.ACT_Foszam = (int)actIrat["foszam"];
                 fmGy.ACT_Is_gyujto_stilus = true;
                 fmGy.ACT_IS_VIRTUAL_ERKEZTETESRE = true;
                 fmGy.ACT_OverridePropsByAnIratRowMODE = true;

                 fmGy.MdiParent = Program.MainForm;
                 this.myDB.Dispose();
                 fmGy.Show();


                 DialogResult = DialogResult.OK;
                 return;
             }
             else
             {
                 FmIktatasAlszamra fm = new FmIktatasAlszamra();
                 fm.MdiParent = Program.MainForm;
                 fm.ACT_IRAT_ID = Guid.Empty;
                 fm.ACT_IS_VIRTUAL_ERKEZTETESRE = true;
                 fm.ACT_IKTATOKONYV_ID = (Guid)actIrat["iktatokonyv_id"];
                 fm.ACT_FOSZAM = (int)actIrat["foszam"];
                 fm.MdiParent = Program.MainForm;
                 fm.CIM = "Iktatás alszámra";
                 this.myDB.Dispose();
                 fm.Show();

                 DialogResult = DialogResult.OK;
                 return;
             }
         }

         if (this.actIratIsGyujtos ==true )
         {
            // gyűjtő
                 FmGyujoIktatasaAllType fmGy = new FmGyujoIktatasaAllType();
                 fmGy.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.bejovo;
                 fmGy.ACT_GYUJTO_ID = (Guid)actIrat["iktatokonyv_id"];
                 fmGy.ACT_IRAT_ID = Guid.Empty;
                 fmGy.ACT_IS_VIRTUAL_ERKEZTETESRE = true;
                 fmGy.ACT_OverridePropsByAnIratRowMODE = true;
                 fmGy.MdiParent = Program.MainForm;
                 this.myDB.Dispose();
                 fmGy.Show();


                 DialogResult = DialogResult.OK;
                 return;
         }
     }

     private void btnUjKimenoAlszam_Click(object sender, EventArgs e)
     {
         // Uses the same checks and three-way routing as the incoming handler, but with the kimeno
         // direction. It leaves ACT_IS_VIRTUAL_ERKEZTETESRE unset.
         if (chkAccesForAlszam() == false) return;
         if (CEiktat.isIktatokonyvAktualisEviIktataskor(myDB, act_iktatkonyv_id) == false)
         {
             if (C.yesnoMsgDefYes("Évzárás után az előző évre új alszám felvétele megváltoztatja a statisztikát!\nFel kívánja venni?") == false) return;
         }

         if (this.actIratIsGyujtos == false)
         {
             if (CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(this.actIrat_id) == true)
             {
                 // gyűjtő
                 FmGyujoIktatasaAllType fmGy = new FmGyujoIktatasaAllType();
                 fmGy.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.kimeno;
                 fmGy.ACT_GYUJTO_ID = (Guid)actIrat["iktatokonyv_id"];
                 fmGy.ACT_IRAT_ID = Guid.Empty;
                 fmGy.ACT_Foszam = (int)actIrat["foszam"];
                 fmGy.ACT_Is_gyujto_stilus = true;
                 fmGy.ACT_OverridePropsByAnIratRowMODE = true;

                 fmGy.MdiParent = Program.MainForm;
                 this.myDB.Dispose();
                 fmGy.Show();


                 DialogResult = DialogResult.OK;
                 return;

             }
             else
             {
                 // This route and the gyujto route below leave myDB open when they hand off and
                 // close the dialog.
                 FmKimenoIktatasUjFoszamraAndAlszamra fm = new FmKimenoIktatasUjFoszamraAndAlszamra();
                 fm.MdiParent = Program.MainForm;
                 fm.CIM = "Kimenő iktatás alszámra";
                 fm.MODE = FmKimenoIktatasUjFoszamraAndAlszamra.modes.alszam;
                 fm.MdiParent = Program.MainForm;
                 fm.ACT_IKTATOKONYV_ID = (Guid)actIrat["iktatokonyv_id"];
                 fm.ACT_FOSZAM = (int)actIrat["foszam"];
                 fm.Show();

                 DialogResult = DialogResult.OK;
                 return;
             }
         }

         if (this.actIratIsGyujtos == true)
         {
             // gyűjtő
             FmGyujoIktatasaAllType fmGy = new FmGyujoIktatasaAllType();
             fmGy.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.kimeno;
             fmGy.ACT_GYUJTO_ID = (Guid)actIrat["iktatokonyv_id"];
             fmGy.ACT_OverridePropsByAnIratRowMODE = true;
             fmGy.MdiParent = Program.MainForm;
             fmGy.Show();


             DialogResult = DialogResult.OK;
         }
     }

     #endregion

     #region funcs
     /// <summary>
     /// Returns false either when no row is found or when the follow-up call on that row returns
     /// false. In both cases the new-subnumber handlers do nothing more.
     /// </summary>
     private Boolean chkAccesForAlszam()
     {
         try
         {
             // Looks up subnumber 1 of the same foszam in the current city. For an irat numbered
             // 12/3, this is 12/1.
             string sqlStr = "Select * from iratok where iktatokonyv_id='" + act_iktatkonyv_id +
             "'  AND foszam=" + (int)actIrat["foszam"] + " AND alszam=1 AND city_id='" + Program.g_Settings.actCityID + "'";
             myDB.mySetAddTable(sqlStr, "ugytmp");
             // An empty "ugytmp" table throws on Rows[0]. The catch turns that, and any query
             // error, into the warning and a false result.
             actIratUgyirata = this.myDB.mySet.Tables["ugytmp"].Rows[0];
         }
         catch (Exception) { C.warningMsg("Nincs az iratnak ügyirata!"); return false; }

         // Its result is the final answer of this check once the first-subnumber row has been
         // found.
         if (UI.actUserIsCanIkatToalszam(actIratUgyirata, act_iktatkonyv_id) == false) return false;

         return true;
     }

     #endregion

     #region erkeztetes
     
     /// <summary>
     /// Opens a new quick-filing form unrelated to the current irat, then closes this dialog with
     /// OK.
     /// </summary>
     private void btnUjGyorsiktatas_Click(object sender, EventArgs e)
     { 
         FmGyorsIktatas fmGyorsIktatas=new FmGyorsIktatas();
         fmGyorsIktatas.MdiParent = Program.MainForm;
         fmGyorsIktatas.Show();

         DialogResult = DialogResult.OK;
     }
    
     #endregion

     #region kimenoiktat
     
     /// <summary>
     /// Opens a blank registration form and closes the dialog. The current irat is not passed on.
     /// </summary>
     private void btnUjErkeztetes_Click(object sender, EventArgs e)
     {
         FmErkeztetes fmErkeztes=new FmErkeztetes();
         fmErkeztes.MdiParent = Program.MainForm;
         fmErkeztes.CIM = "Érkeztetés";
         fmErkeztes.Show();

         DialogResult = DialogResult.OK;
     }

     /// <summary>
     /// Opens the outgoing-number form with no irat data and closes the dialog.
     /// </summary>
     private void btnUjKimeno_Click(object sender, EventArgs e)
     {
         FmKimenoIktatoSzamMeghatarozasa fmKimenoIktatoSzamMeghatarozasa = new FmKimenoIktatoSzamMeghatarozasa();

         fmKimenoIktatoSzamMeghatarozasa.MdiParent = Program.MainForm;
         fmKimenoIktatoSzamMeghatarozasa.CIM = "Kimenő irat meghatározása";
         fmKimenoIktatoSzamMeghatarozasa.Show();

         DialogResult = DialogResult.OK;
     }
     #endregion

     #region okgomb

        /// <summary>
        /// Closing with OK here starts no further action.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
     #endregion

     #region sablonprint
        
        /// <summary>
        /// Printing leaves the dialog open, so other actions can follow.
        /// </summary>
        private void btnPrintSablon_Click(object sender, EventArgs e)
     {
         CEiktat.PRINT_SablonByIrat_id(this.actIrat_id);
     }
     #endregion

        /// <summary>
        /// Opens the list of registered items to be filed and closes the dialog with OK.
        /// </summary>
        private void btnErkeztetettIktatasa_Click(object sender, EventArgs e)
        {
            FmErkeztetettIktatasra frm = new FmErkeztetettIktatasra();
            frm.MdiParent = Program.MainForm;
            frm.CIM = "Érkeztetett iratok iktatása";
            frm.Show();
            DialogResult = DialogResult.OK;
        }

        private void btnEdocAdd_Click(object sender, EventArgs e)
        {
            // Loads the attachment table into the shared dataset with an empty id array before the
            // modal dialog, which receives the same myDB, uses it.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.csatolt_iratokFull
                                                , new Guid[] { });
            
            dlgEdokumentumAdd frm = new dlgEdokumentumAdd();
            frm.MYDB = this.myDB;
            frm.ACT_IRAT_ID = this.actIrat_id;
            frm.ShowDialog();
        }

        /// <summary>
        /// Only the designer's component container is released here. The dataset's lifetime is
        /// handled inside the button handlers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout. gbMain fills the form above the bottom-docked btnOK. Within each
        /// group box, top-docked controls stack in reverse order of Controls.Add, so the last one
        /// added appears highest: btnPrintEloadoiIv in gbTovabbi and ultraLabel5 in gbIktEredmenye.
        /// The four new-entry buttons and btnEdocAdd are not docked and sit at fixed locations. The
        /// Load handler is wired here, so the data only loads when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbTovabbi = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEdocAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnErkeztetettIktatasa = new Infragistics.Win.Misc.UltraButton();
            this.btnUjKimeno = new Infragistics.Win.Misc.UltraButton();
            this.btnUjErkeztetes = new Infragistics.Win.Misc.UltraButton();
            this.btnUjGyorsiktatas = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.btnUjKimenoAlszam = new Infragistics.Win.Misc.UltraButton();
            this.btnUjBejovoAlszam = new Infragistics.Win.Misc.UltraButton();
            this.btnIktatasModositasa = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnPrintSablon = new Infragistics.Win.Misc.UltraButton();
            this.btnAAdatlap = new Infragistics.Win.Misc.UltraButton();
            this.btnPrintEloadoiIv = new Infragistics.Win.Misc.UltraButton();
            this.gbIktEredmenye = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtUgyiratIratTargy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblErkAzon = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIktatoszam = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbTovabbi)).BeginInit();
            this.gbTovabbi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbIktEredmenye)).BeginInit();
            this.gbIktEredmenye.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUgyiratIratTargy)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 611);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(315, 34);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Befejezés";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbMain
            // 
            this.gbMain.ContentPadding.Bottom = 5;
            this.gbMain.ContentPadding.Left = 5;
            this.gbMain.ContentPadding.Right = 5;
            this.gbMain.ContentPadding.Top = 5;
            this.gbMain.Controls.Add(this.gbTovabbi);
            this.gbMain.Controls.Add(this.gbIktEredmenye);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(315, 611);
            this.gbMain.TabIndex = 0;
            // 
            // gbTovabbi
            // 
            this.gbTovabbi.Controls.Add(this.btnEdocAdd);
            this.gbTovabbi.Controls.Add(this.btnErkeztetettIktatasa);
            this.gbTovabbi.Controls.Add(this.btnUjKimeno);
            this.gbTovabbi.Controls.Add(this.btnUjErkeztetes);
            this.gbTovabbi.Controls.Add(this.btnUjGyorsiktatas);
            this.gbTovabbi.Controls.Add(this.ultraLabel4);
            this.gbTovabbi.Controls.Add(this.btnUjKimenoAlszam);
            this.gbTovabbi.Controls.Add(this.btnUjBejovoAlszam);
            this.gbTovabbi.Controls.Add(this.btnIktatasModositasa);
            this.gbTovabbi.Controls.Add(this.ultraLabel2);
            this.gbTovabbi.Controls.Add(this.btnPrintSablon);
            this.gbTovabbi.Controls.Add(this.btnAAdatlap);
            this.gbTovabbi.Controls.Add(this.btnPrintEloadoiIv);
            this.gbTovabbi.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTovabbi.Location = new System.Drawing.Point(8, 223);
            this.gbTovabbi.Name = "gbTovabbi";
            this.gbTovabbi.Size = new System.Drawing.Size(299, 382);
            this.gbTovabbi.TabIndex = 1;
            this.gbTovabbi.Text = "További lehetőségek";
            // 
            // btnEdocAdd
            // 
            this.btnEdocAdd.Location = new System.Drawing.Point(3, 212);
            this.btnEdocAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdocAdd.Name = "btnEdocAdd";
            this.btnEdocAdd.Size = new System.Drawing.Size(293, 28);
            this.btnEdocAdd.TabIndex = 6;
            this.btnEdocAdd.Text = "Szkennelés, csatolás";
            this.btnEdocAdd.Click += new System.EventHandler(this.btnEdocAdd_Click);
            // 
            // btnErkeztetettIktatasa
            // 
            this.btnErkeztetettIktatasa.Location = new System.Drawing.Point(4, 342);
            this.btnErkeztetettIktatasa.Margin = new System.Windows.Forms.Padding(4);
            this.btnErkeztetettIktatasa.Name = "btnErkeztetettIktatasa";
            this.btnErkeztetettIktatasa.Size = new System.Drawing.Size(293, 28);
            this.btnErkeztetettIktatasa.TabIndex = 12;
            this.btnErkeztetettIktatasa.Text = "Érkeztetett iktatása";
            this.btnErkeztetettIktatasa.Click += new System.EventHandler(this.btnErkeztetettIktatasa_Click);
            // 
            // btnUjKimeno
            // 
            this.btnUjKimeno.Location = new System.Drawing.Point(4, 315);
            this.btnUjKimeno.Margin = new System.Windows.Forms.Padding(4);
            this.btnUjKimeno.Name = "btnUjKimeno";
            this.btnUjKimeno.Size = new System.Drawing.Size(293, 28);
            this.btnUjKimeno.TabIndex = 9;
            this.btnUjKimeno.Text = "Új kimenő";
            this.btnUjKimeno.Click += new System.EventHandler(this.btnUjKimeno_Click);
            // 
            // btnUjErkeztetes
            // 
            this.btnUjErkeztetes.Location = new System.Drawing.Point(4, 287);
            this.btnUjErkeztetes.Margin = new System.Windows.Forms.Padding(4);
            this.btnUjErkeztetes.Name = "btnUjErkeztetes";
            this.btnUjErkeztetes.Padding = new System.Drawing.Size(0, 4);
            this.btnUjErkeztetes.Size = new System.Drawing.Size(293, 28);
            this.btnUjErkeztetes.TabIndex = 8;
            this.btnUjErkeztetes.Text = "Új érkeztetés";
            this.btnUjErkeztetes.Click += new System.EventHandler(this.btnUjErkeztetes_Click);
            // 
            // btnUjGyorsiktatas
            // 
            appearance1.FontData.BoldAsString = "True";
            this.btnUjGyorsiktatas.Appearance = appearance1;
            this.btnUjGyorsiktatas.Location = new System.Drawing.Point(4, 259);
            this.btnUjGyorsiktatas.Margin = new System.Windows.Forms.Padding(4);
            this.btnUjGyorsiktatas.Name = "btnUjGyorsiktatas";
            this.btnUjGyorsiktatas.Size = new System.Drawing.Size(293, 28);
            this.btnUjGyorsiktatas.TabIndex = 7;
            this.btnUjGyorsiktatas.Text = "Új gyorsiktatás";
            this.btnUjGyorsiktatas.Click += new System.EventHandler(this.btnUjGyorsiktatas_Click);
            // 
            // ultraLabel4
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlignAsString = "Bottom";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 212);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(293, 25);
            this.ultraLabel4.TabIndex = 6;
            // 
            // btnUjKimenoAlszam
            // 
            this.btnUjKimenoAlszam.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUjKimenoAlszam.Location = new System.Drawing.Point(3, 184);
            this.btnUjKimenoAlszam.Margin = new System.Windows.Forms.Padding(4);
            this.btnUjKimenoAlszam.Name = "btnUjKimenoAlszam";
            this.btnUjKimenoAlszam.Size = new System.Drawing.Size(293, 28);
            this.btnUjKimenoAlszam.TabIndex = 5;
            this.btnUjKimenoAlszam.Text = "Új kimenő alszám";
            this.btnUjKimenoAlszam.Click += new System.EventHandler(this.btnUjKimenoAlszam_Click);
            // 
            // btnUjBejovoAlszam
            // 
            this.btnUjBejovoAlszam.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUjBejovoAlszam.Location = new System.Drawing.Point(3, 156);
            this.btnUjBejovoAlszam.Margin = new System.Windows.Forms.Padding(4);
            this.btnUjBejovoAlszam.Name = "btnUjBejovoAlszam";
            this.btnUjBejovoAlszam.Size = new System.Drawing.Size(293, 28);
            this.btnUjBejovoAlszam.TabIndex = 4;
            this.btnUjBejovoAlszam.Text = "Új bejövő alszám";
            this.btnUjBejovoAlszam.Click += new System.EventHandler(this.btnUjBejovoAlszam_Click);
            // 
            // btnIktatasModositasa
            // 
            this.btnIktatasModositasa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnIktatasModositasa.Location = new System.Drawing.Point(3, 128);
            this.btnIktatasModositasa.Margin = new System.Windows.Forms.Padding(4);
            this.btnIktatasModositasa.Name = "btnIktatasModositasa";
            this.btnIktatasModositasa.Size = new System.Drawing.Size(293, 28);
            this.btnIktatasModositasa.TabIndex = 3;
            this.btnIktatasModositasa.Text = "Iktatás módosítása";
            this.btnIktatasModositasa.Click += new System.EventHandler(this.btnIktatasModositasa_Click);
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Bottom";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 103);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(293, 25);
            this.ultraLabel2.TabIndex = 2;
            // 
            // btnPrintSablon
            // 
            appearance4.FontData.BoldAsString = "True";
            this.btnPrintSablon.Appearance = appearance4;
            this.btnPrintSablon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintSablon.Location = new System.Drawing.Point(3, 75);
            this.btnPrintSablon.Name = "btnPrintSablon";
            this.btnPrintSablon.Size = new System.Drawing.Size(293, 28);
            this.btnPrintSablon.TabIndex = 10;
            this.btnPrintSablon.Text = "Sablon nyomtatása";
            this.btnPrintSablon.Click += new System.EventHandler(this.btnPrintSablon_Click);
            // 
            // btnAAdatlap
            // 
            appearance5.FontData.BoldAsString = "True";
            this.btnAAdatlap.Appearance = appearance5;
            this.btnAAdatlap.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAAdatlap.Location = new System.Drawing.Point(3, 47);
            this.btnAAdatlap.Name = "btnAAdatlap";
            this.btnAAdatlap.Size = new System.Drawing.Size(293, 28);
            this.btnAAdatlap.TabIndex = 1;
            this.btnAAdatlap.Text = "\"A\" adatlap felvitele/módosítása";
            this.btnAAdatlap.Click += new System.EventHandler(this.btnAAdatlap_Click);
            // 
            // btnPrintEloadoiIv
            // 
            appearance6.FontData.BoldAsString = "True";
            this.btnPrintEloadoiIv.Appearance = appearance6;
            this.btnPrintEloadoiIv.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintEloadoiIv.Location = new System.Drawing.Point(3, 19);
            this.btnPrintEloadoiIv.Name = "btnPrintEloadoiIv";
            this.btnPrintEloadoiIv.Size = new System.Drawing.Size(293, 28);
            this.btnPrintEloadoiIv.TabIndex = 0;
            this.btnPrintEloadoiIv.Text = "Előadói ív nyomtatása";
            this.btnPrintEloadoiIv.Click += new System.EventHandler(this.btnPrintEloadoiIv_Click);
            // 
            // gbIktEredmenye
            // 
            this.gbIktEredmenye.Controls.Add(this.txtUgyiratIratTargy);
            this.gbIktEredmenye.Controls.Add(this.ultraLabel3);
            this.gbIktEredmenye.Controls.Add(this.lblErkAzon);
            this.gbIktEredmenye.Controls.Add(this.ultraLabel1);
            this.gbIktEredmenye.Controls.Add(this.lblIktatoszam);
            this.gbIktEredmenye.Controls.Add(this.ultraLabel5);
            this.gbIktEredmenye.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbIktEredmenye.Location = new System.Drawing.Point(8, 5);
            this.gbIktEredmenye.Name = "gbIktEredmenye";
            this.gbIktEredmenye.Size = new System.Drawing.Size(299, 218);
            this.gbIktEredmenye.TabIndex = 0;
            this.gbIktEredmenye.Text = "Iktatás eredménye:";
            // 
            // txtUgyiratIratTargy
            // 
            this.txtUgyiratIratTargy.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtUgyiratIratTargy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUgyiratIratTargy.Location = new System.Drawing.Point(3, 133);
            this.txtUgyiratIratTargy.Multiline = true;
            this.txtUgyiratIratTargy.Name = "txtUgyiratIratTargy";
            this.txtUgyiratIratTargy.ReadOnly = true;
            this.txtUgyiratIratTargy.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.txtUgyiratIratTargy.ShowOverflowIndicator = true;
            this.txtUgyiratIratTargy.Size = new System.Drawing.Size(293, 69);
            this.txtUgyiratIratTargy.TabIndex = 5;
            // 
            // ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Bottom";
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 108);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(293, 25);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Ügyirat tárgya:";
            // 
            // lblErkAzon
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Center";
            this.lblErkAzon.Appearance = appearance8;
            this.lblErkAzon.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblErkAzon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblErkAzon.Location = new System.Drawing.Point(3, 91);
            this.lblErkAzon.Name = "lblErkAzon";
            this.lblErkAzon.Size = new System.Drawing.Size(293, 17);
            this.lblErkAzon.TabIndex = 3;
            this.lblErkAzon.Text = "AAAAA";
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextVAlignAsString = "Bottom";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 66);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(293, 25);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Érkeztetőszám:";
            // 
            // lblIktatoszam
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.Red;
            appearance10.TextHAlignAsString = "Center";
            this.lblIktatoszam.Appearance = appearance10;
            this.lblIktatoszam.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblIktatoszam.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblIktatoszam.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lblIktatoszam.Location = new System.Drawing.Point(3, 41);
            this.lblIktatoszam.Name = "lblIktatoszam";
            this.lblIktatoszam.Size = new System.Drawing.Size(293, 25);
            this.lblIktatoszam.TabIndex = 1;
            this.lblIktatoszam.Text = "AAAAA";
            // 
            // ultraLabel5
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextVAlignAsString = "Bottom";
            this.ultraLabel5.Appearance = appearance11;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 16);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(293, 25);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Iktatószám:";
            // 
            // dlgIktatasEredmenyeAllAndSelectNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 645);
            this.Controls.Add(this.gbMain);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgIktatasEredmenyeAllAndSelectNew";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Iktatás eredménye, további lehetőségek";
            this.Load += new System.EventHandler(this.dlgIktatasEredmenyeAllAndSelectNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbTovabbi)).EndInit();
            this.gbTovabbi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbIktEredmenye)).EndInit();
            this.gbIktEredmenye.ResumeLayout(false);
            this.gbIktEredmenye.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUgyiratIratTargy)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
  }
}
