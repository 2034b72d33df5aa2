/*
 * Records a new entry in a register, in incoming (bejovo) or outgoing (kimeno) mode, and saves it
 * as a row of the iratok table. The caller sets the public properties first, and Load reads them:
 * it opens one DynmyDB, loads the register row, and works out the current main number and highest
 * sub-number. It then fills the shared and direction-specific child controls with defaults, in
 * this order: the latest earlier entry, then the register row, then fixed fallbacks, then, in
 * gyujto style, the entry with sub-number 1. On save, ADD_UP_gyujto_COMMON lets each child control
 * write into the shared actIrat row, then sets the numbering and status columns and writes the
 * row. The form then disposes myDB, shows the result dialog and closes. Both buttons dispose the
 * same myDB, so no database call may follow them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.Data.SqlClient;

namespace e_iktat
{
    /// <summary>
    /// FmGyujoIktatasaAllType
    /// Iktatas gyujto stilusban, Bejovo, Kimeno.
    /// </summary>
    /// 
    public partial class FmGyujoIktatasaAllType : Form
    {

        //private vars
        private DynmyDB myDB;
        /// <summary>
        /// Set by the caller; initForCommon replaces it with the id of the register row it loads.
        /// </summary>
        private Guid actGyujtoID = Guid.Empty;
        /// <summary>
        /// Register row loaded once in initForCommon; the source of the default field values and of
        /// the columns copied at save time.
        /// </summary>
        private DataRow actGyujtoIktatokonyvRow = null;
        /// <summary>
        /// The row being saved. It comes from ERKEZTET_Virtual, is loaded by actIrat_id in incoming
        /// mode, or is created in ADD_UP_gyujto_COMMON in outgoing mode.
        /// </summary>
        private DataRow actIrat = null;
        /// <summary>
        /// Set only in gyujto style, and only when an entry with sub-number 1 exists under the main
        /// number; otherwise it stays null.
        /// </summary>
        private DataRow actUgyirat = null;
        private Guid actIrat_id = Guid.Empty;
        /// <summary>
        /// Highest existing sub-number, 0 when there is none. The new entry always gets this value
        /// plus 1.
        /// </summary>
        private int actLastAlszam = 0;
        /// <summary>
        /// In normal style, read from the register's aktualis_foszam during load. In gyujto style
        /// the caller must supply it through ACT_Foszam.
        /// </summary>
        private int actFoszam = 0;
        private mIrany modeIrany = mIrany.bejovo;
        /// <summary>
        /// Chooses between register-wide and per-main-number sub-number counting, picks the
        /// iktatoszam generator, and decides where the classification columns come from.
        /// </summary>
        private bool is_gyujto_stilus = false;
        private bool act_isVirtualErkeztetesre = false;
        private bool actOverridePropsByAnIratRow = false;
        private Guid actUgyfelID = Guid.Empty;
        /// <summary>
        /// Built as "&lt;foszam&gt; - &lt;register name&gt;". For example, main number 12 and
        /// register name N give "12 - N". It is shown in the header and saved as ugyirat_targya.
        /// </summary>
        private string actGyujtoSzam = "";
        private string actIktatoszam = "";
        private Guid actIratTipus = Guid.Empty;

        /// <summary>
        /// The direction picks which group box is shown and which init method runs. It also sets
        /// the irat_iranya value written on save: 1 for bejovo, 2 for kimeno.
        /// </summary>
        public enum mIrany { bejovo, kimeno }
        //public properties

        public Guid ACT_GYUJTO_ID
        {
            set { this.actGyujtoID = value; }
            get { return this.actGyujtoID; }
        }


        public Guid ACT_IRAT_ID
        {
            set { this.actIrat_id = value; }
            get { return this.actIrat_id; }
        }

        public Guid ACT_UGYFEL_ID
        {
            set { this.actUgyfelID = value; }
            get { return this.actUgyfelID; }
        }

        /// <summary>
        /// Read by Load and by save. In gyujto style it must be set before the form is shown,
        /// because initForCommon keeps whatever value is already here.
        /// </summary>
        public int ACT_Foszam
        {
            set { this.actFoszam = value; }
            get { return this.actFoszam; }
        }

        /// <summary>
        /// Read only in Load and during save, so changing it after the form is shown has no effect
        /// on which controls were prepared.
        /// </summary>
        public mIrany MODE_IRANY
        {
            set { this.modeIrany = value; }
            get { return this.modeIrany; }
        }

        public Boolean ACT_Is_gyujto_stilus
        {
            // Stores the flag and also shows or hides the orange main-number label in one
            // assignment. The designer-created label exists only after the constructor, so this
            // works only then.
            set { lblGyujtoTipusuFoszam.Visible = is_gyujto_stilus = value; }
            get { return this.is_gyujto_stilus; }
        }

        /// <summary>
        /// When true, incoming mode creates a new arrival row through ERKEZTET_Virtual instead of
        /// loading an existing row by ACT_IRAT_ID.
        /// </summary>
        public Boolean ACT_IS_VIRTUAL_ERKEZTETESRE
        {
            set { this.act_isVirtualErkeztetesre = value; }
            get { return this.act_isVirtualErkeztetesre; }
        }

        public Guid ACT_IRAT_TIPUS
        {
            set { this.actIratTipus = value; }
            get { return this.actIratTipus; }
        }

        /// <summary>
        /// Reads and writes the subject text box of the shared control directly. A non-empty value
        /// set before Load blocks the automatic subject fill and the subject copy from the earlier
        /// entry.
        /// </summary>
        public string ACT_IRAT_TARGYA
        {
            set { this.ctrGyujtoProp1.irat_targya.Text = value; }
            get { return this.ctrGyujtoProp1.irat_targya.Text; }
        }

        /// <summary>
        /// When true, initForCommon copies fields from the latest entry of the same direction under
        /// the current main number.
        /// </summary>
        public Boolean ACT_OverridePropsByAnIratRowMODE
        {
            set { this.actOverridePropsByAnIratRow = value; }
            get { return this.actOverridePropsByAnIratRow; }
        }





        /// <summary>
        /// Only builds the controls. All database work waits for Load, so the public properties can
        /// still be set between construction and showing the form.
        /// </summary>
        public FmGyujoIktatasaAllType()
        {
            InitializeComponent();
        }

        //form load
        private void FmGyujoIktatasaAllType_Load(object sender, EventArgs e)
        {
            // Common setup must run first, because it creates myDB and loads the register row that
            // the direction-specific inits and the default filling depend on.
            this.initForCommon();

            if (this.modeIrany == mIrany.bejovo)
            {
                this.initForBejovo();
            }

            if (this.modeIrany == mIrany.kimeno)
            {
                this.initForKimeno();
            }

            // Attached only after the init methods, so the responsible-user values they set do not
            // trigger the holder and location changes in ugyintezo_user_id_ValueChanged.
            this.ctrGyujtoProp1.ugyintezo_user_id.combo.ValueChanged += new EventHandler(this.ugyintezo_user_id_ValueChanged);

            // Runs after all other defaults, so values from the sub-number 1 entry replace those
            // taken from the register row.
            if (this.is_gyujto_stilus)
            {
                this.setFormWhenIsGyujtoStilusuFoszam();
            }

            // Needs the recipient table prepared by initForKimeno and the client chosen during
            // initForCommon.
            if (this.modeIrany == mIrany.kimeno)
            {
                this.AddUgyfelToCimzettVirtTable();
            }
        }

       

        private void initForCommon()
        {
            // One connection object is shared by this form and every child control it is given to.
            // btnSAVE_Click or btnKILEP_Click disposes it.
            this.myDB = new DynmyDB(Program.g_ConnectionString, false);
            this.myDB.mySetCreate();

            // Fills myDB.mySet with the tables this form reads, among them iktatokonyvek and, as
            // setDefaultFieldsIfAbsoulteEmpty assumes, cimjegyzek.
            DataBaseEngine.KIMENO_IKTATAS_Uj_Foszamra_and_alszamra_and_GYUJTORE_getDataSet(this.actGyujtoID, this.myDB);

            // Takes the first row without a count check, so an empty result throws here and the
            // form does not finish loading.
            this.actGyujtoIktatokonyvRow = this.myDB.mySet.Tables["iktatokonyvek"].Rows[0];
            this.actGyujtoID = (Guid)this.actGyujtoIktatokonyvRow["id"];

            
         
           // In gyujto style the caller's main number is kept. Otherwise the register's current
           // main number is used.
           if (!this.is_gyujto_stilus)
            {
               
                this.actFoszam = (int)this.actGyujtoIktatokonyvRow["aktualis_foszam"];
                
            }

            this.actGyujtoSzam =  this.actFoszam.ToString() + " - " + this.actGyujtoIktatokonyvRow["nev"];

            // Relies on actGyujtoID and actFoszam set just above. The result shown here is
            // refreshed again at save time.
            this.getLastAlszam();


            // IratBetekintoFeljec        
            this.ctrlIratBetekintoFeljec1.lblCimkeUgyirat.Text = "Gyűjtő:";
            this.ctrlIratBetekintoFeljec1.ugyirat.Text = this.actGyujtoSzam;

            // The archive label is filled only when the register has an archive item; otherwise it
            // keeps its designer value.
            if (this.actGyujtoIktatokonyvRow["irattari_tetel_id"] != DBNull.Value)
            {
                this.ctrlIratBetekintoFeljec1.irattar.Text = CEiktat.getIrattarAzonStringFromIrattariTetelID((Guid)this.actGyujtoIktatokonyvRow["irattari_tetel_id"], this.myDB);
            }

            this.ctrlIratBetekintoFeljec1.lblCimkeUgyfel.Text = "Utolsó alszám:";
            this.ctrlIratBetekintoFeljec1.ugyfel.Text = this.actLastAlszam.ToString();



            //Iktato Control
            this.ctrGyujtoProp1.MYDB = this.myDB;

            // Iktato helye Control
            this.ctrlGyujtoProperties2Helye1.MYDB = this.myDB;
            // The helper control applies this filter to its function list.
            // SetIktatokonyvIktatoMezokToForm widens it to "id<5" for registers marked done after
            // entry.
            this.ctrlGyujtoProperties2Helye1.PROP_FUNKCIOK_FILTERSTR = "id<4";


            // Preselects the client only when the caller supplied one.
            if (this.actUgyfelID != Guid.Empty)
            {
                this.ctrGyujtoProp1.ctrlUgyfel.SET_LoadAnItem(this.actUgyfelID);
            }

            //Iktato helye alapertelmezett componenseinek betoltese            
            this.ctrlGyujtoProperties2Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 2;
            this.ctrlGyujtoProperties2Helye1.birtoklo_user_id.combo.Value = Program.g_Settings.actUser_id;  


            //refresh
            this.ctrGyujtoProp1.ctrlUgyfel.combo.ValueChanged += new EventHandler(this.combo_UgyfelORTargyszoValueChanged);
            // Attached before the override and default steps, so setting the client or keyword
            // combo there can already fill the subject automatically.
            this.ctrGyujtoProp1.ctrlTargyszoSelect.combo.ValueChanged += new EventHandler(this.combo_UgyfelORTargyszoValueChanged);
                       
           


            // Runs before the register defaults, and both only fill empty fields, so values from
            // the earlier entry win. The exception is the responsible user, which the register
            // always overwrites.
            if (this.actOverridePropsByAnIratRow)
            {
                this.setPropertiesByOverriderRow();

            }

            // The register defaults come first and the fixed fallbacks second. As a result, the
            // 30-working-day deadline set by the fallbacks replaces any deadline derived from
            // hatarido_napok.
            this.SetIktatokonyvIktatoMezokToForm();

            //Ha vannak default erteku mezok amit most lehet rogzteni mielott ujrairodna az adatbazis
            this.setDefaultFieldsIfAbsoulteEmpty();

        }
        
        /// <summary>
        /// Runs after initForCommon, so register defaults already written into the incoming control
        /// are in place before setCtrl.
        /// </summary>
        private void initForBejovo()
        {
            // Cim            
            this.Text = this.ultraGroupBoxCim.Text = "Bejövő gyűjtő rögzítése";


            // Const UI already set in the UI Design view            
            this.gbCommon.Visible = this.gbBejovo.Visible = true;
            this.gbKimeno.Visible = false;
                   

            //iktat helyehez bejovo irat adatok loadolasa
            if (this.act_isVirtualErkeztetesre)
            {
                // Creates the arrival row and takes its id as the entry id. The arrival time and
                // method fields are enabled so they can be filled for this new arrival.
                this.actIrat = CEiktat.ERKEZTET_Virtual(this.myDB);
                this.actIrat_id = (Guid)this.actIrat["id"];
                //ha erkezteteses akkor a iktato ADD modban kell mukodjon
                ctrlGyujtoPropertiesBejovo1.beerkezes_idopontja.Enabled = ctrlGyujtoPropertiesBejovo1.beerkezes_modja_id.Enabled = true;

            }
            else
            {
                // Loads the existing row by the caller's ACT_IRAT_ID. Rows[0] throws if no row has
                // that id.
                this.myDB.mySetRefillTable("Select * from iratok where id='" + this.actIrat_id + "'", "iratok");
                this.actIrat = this.myDB.mySet.Tables["iratok"].Rows[0];
                //ha bejovo iktatokonyv van akkor nincs a base bejovo irat
                ctrlGyujtoPropertiesBejovo1.beerkezes_idopontja.Enabled = ctrlGyujtoPropertiesBejovo1.beerkezes_modja_id.Enabled = false;

            }

            // The row and the database must be assigned before setCtrl, which works from both.
            this.ctrlGyujtoPropertiesBejovo1.ACT_IRAT_ROW = this.actIrat;

            this.ctrlGyujtoPropertiesBejovo1.MYDB = this.myDB;

            this.ctrlGyujtoPropertiesBejovo1.setCtrl();
            
            //Ha az átveendő főszámneshez iratipus volt mentve akkor azt be is töltjük
            if (this.actIratTipus != Guid.Empty)
            {
                // An entry type passed in by the caller takes precedence over anything setCtrl
                // loaded.
                this.ctrlGyujtoPropertiesBejovo1.ctrlIratTipusa.combo.Value = this.actIratTipus;
            }

            //Alapérték: levél

            this.ctrlGyujtoPropertiesBejovo1.beerkezes_modja_id.combo.SelectedIndex = this.ctrlGyujtoPropertiesBejovo1.beerkezes_modja_id.combo.FindStringExact("levél");

        }

        //common inits for Kimeno
        private void initForKimeno()
        {
            // A fresh id is made before the row exists. The outgoing control and the recipient
            // table use it, and ADD_UP_gyujto_COMMON later creates the iratok row under the same
            // id so they match.
            this.actIrat_id = Guid.NewGuid();

            // Cim 
            this.Text = this.ultraGroupBoxCim.Text = "Kimenő gyűjtő rögzítése";


            // Const UI already set in the UI Design view
            this.gbCommon.Visible = this.gbKimeno.Visible = true;
            this.gbBejovo.Visible = false;

            //kimeno iratnal a komponens beleteszi a DB-be
            this.ctrlGyujtoPropertiesKimeno1.ACT_IRAT_ID = this.actIrat_id;
            this.ctrlGyujtoPropertiesKimeno1.MYDB = this.myDB;
            this.ctrlGyujtoPropertiesKimeno1.setCtrl();
        }

        /// <summary>
        /// Uses its own short-lived DynmyDB, separate from myDB, to read the entry with sub-number
        /// 1 under the current main number and copy its non-null fields onto the form.
        /// </summary>
        private void setFormWhenIsGyujtoStilusuFoszam()
        {
            //ugyirattal kerlik ki
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            // The result table is named "ugyirat" in this local set. Only the first row is used.
            myDB.mySetAddTable("select * from iratok where iktatokonyv_id='" + this.actGyujtoID + "' AND foszam=" + this.ACT_Foszam + " AND alszam=1", "ugyirat");

            // With no such entry, actUgyirat stays null, and the save step then leaves the
            // classification columns unset in gyujto style.
            if (myDB.mySet.Tables["ugyirat"].Rows.Count == 0)
                return;

            this.actUgyirat = myDB.mySet.Tables["ugyirat"].Rows[0];

            if (this.actUgyirat["targyszavak_id"] != DBNull.Value)
            {
                this.ctrGyujtoProp1.ctrlTargyszoSelect.combo.Value = this.actUgyirat["targyszavak_id"];
            }
            if (this.actUgyirat["osztaly_id"] != DBNull.Value)
            {
                this.ctrGyujtoProp1.osztaly_id.Value = this.actUgyirat["osztaly_id"];
            }
            if (this.actUgyirat["ugyintezo_user_id"] != DBNull.Value)
            {
                // The ValueChanged handler is attached by now, so this sets the holder user and
                // location 1. The next two steps then replace those with the stored values when
                // they are present.
                this.ctrGyujtoProp1.ugyintezo_user_id.combo.Value = this.actUgyirat["ugyintezo_user_id"];
            }
            if (this.actUgyirat["win_irat_helye_id"] != DBNull.Value)
            {
                this.ctrlGyujtoProperties2Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = this.actUgyirat["win_irat_helye_id"];
            }
            if (this.actUgyirat["birtoklo_user_id"] != DBNull.Value)
            {
                this.ctrlGyujtoProperties2Helye1.birtoklo_user_id.combo.Value = this.actUgyirat["birtoklo_user_id"];
            }


            myDB.Dispose();

        }

        /// <summary>
        /// Builds the final row in a fixed order. It creates or registers the row, lets the child
        /// controls write into it, sets numbering and status, copies the register columns, and
        /// finally writes it with mySetUpdateRow.
        /// </summary>
        private void ADD_UP_gyujto_COMMON()  //kozos REGI
        {
            

            //irat kitoltese db-vel
            //KIMENO eseten mar iratnal rogzill csak irodjon felul
            if (this.modeIrany == mIrany.kimeno)
            {
                // Only the id and city are set here. Every other column is filled by the child
                // controls and the steps below before the update.
                DataRow newRow = this.myDB.mySet.Tables["iratok"].NewRow();
                newRow["id"] = this.actIrat_id;  // a kimeno irati rekord AZ ELEJEN KELL REGISZTRALNI A DIRECTORY (CimzettekVirtTAble miatt) 
                newRow["city_id"] = Program.g_Settings.actCityID;
                this.myDB.mySet.Tables["iratok"].Rows.Add(newRow);

                // Registers the new row with myDB before the child controls write into it.
                this.myDB.mySetAddRow("iratok", false, false);

                this.actIrat = newRow;
            }
            // The arrival row from ERKEZTET_Virtual already sits in the local table, so it is only
            // written here. A non-virtual incoming row is saved by the final update alone.
            if (mIrany.bejovo == this.modeIrany && act_isVirtualErkeztetesre)
            {
                Analitka.Megjegyzes = "Érkeztetés";

                // ERKEZTETES!! A helyi tablaban mar letezik, csak irodik
                this.myDB.mySetAddRow("iratok", false, true);

            }
           
                //save  gyujto common            
                this.ctrGyujtoProp1.CUR_IRAT = this.actIrat;
                // Both shared controls must receive actIrat before saveCtrl, because they write
                // into that row.
                this.ctrGyujtoProp1.saveCtrl();

                this.ctrlGyujtoProperties2Helye1.CUR_IRAT = this.actIrat;
                this.ctrlGyujtoProperties2Helye1.saveCtrl();


            


            //save  BEJOVO and KIMENO komponense
            if (mIrany.bejovo == this.modeIrany)
            {
                // The direction-specific control writes its own columns into the same row.
                this.ctrlGyujtoPropertiesBejovo1.ACT_IRAT_ROW = this.actIrat;
                this.ctrlGyujtoPropertiesBejovo1.SaveCtrl();
            }

            if (this.modeIrany == mIrany.kimeno)
            {
                this.ctrlGyujtoPropertiesKimeno1.ACT_IRAT_ROW = this.actIrat;
                this.ctrlGyujtoPropertiesKimeno1.SaveCtrl();
            }

            #region actIrat_id frissites

            // Groups the numbering and status column changes into one edit of the row.
            this.actIrat.BeginEdit();

            this.actIrat["iktatas_idopontja"] = System.DateTime.Now;

            this.actIrat["iktatokonyv_id"] = this.actGyujtoIktatokonyvRow["id"];
            this.actIrat["foszam"] = this.ACT_Foszam;
            // The highest sub-number is read again at save time, so entries saved since the form
            // opened are counted.
            this.getLastAlszam();
            this.getIktatoszam();

            // For example, if Max(alszam) returns 7, this entry gets sub-number 8, and the
            // iktatoszam is generated with 8.
            int alszam = this.actLastAlszam + 1;
            this.actIrat["alszam"] = alszam;

            this.getIktatoszam();

            this.actIrat["iktatoszam"] = this.actIktatoszam;


            this.actIrat["iktato"] = Program.g_Settings.actUser_id;
            // Direction codes 1 and 2 are the same values that setPropertiesByOverriderRow
            // searches for.
            if (this.modeIrany == mIrany.bejovo)
            {
                this.actIrat["irat_iranya"] = 1;  //konstans
            }
            if (this.modeIrany == mIrany.kimeno)
            {
                this.actIrat["irat_iranya"] = 2;  //konstans
            }


            this.actIrat["iktatas_statusza"] = 1;

            this.actIrat["kiadmanyozas_datuma"] = System.DateTime.Now;

            this.actIrat["ugyirat_targya"] = this.actGyujtoSzam;

            

            // Set to true in both styles.
            this.actIrat["is_gyujto_stilus"] = true;

            



            // In normal style the archive item comes from the register row, and the sector
            // classification is derived from it.
            if (!this.is_gyujto_stilus)
            {
                if (!this.actGyujtoIktatokonyvRow.IsNull("irattari_tetel_id"))
                {
                    this.actIrat["irattari_tetel_id"] = this.actGyujtoIktatokonyvRow["irattari_tetel_id"];
                    this.actIrat["agazati_besorolas_id"] = CEiktat.getAgazati_id_Fromirattari_tetel_id((Guid)this.actGyujtoIktatokonyvRow["irattari_tetel_id"], this.myDB);
                }

            }

            if (this.is_gyujto_stilus && this.actUgyirat != null)
            {
                // Uses actUgyirat loaded by setFormWhenIsGyujtoStilusuFoszam. That happens
                // only when the main number has an entry with sub-number 1; otherwise both stay unset.
                this.actIrat["irattari_tetel_id"] = this.actUgyirat["irattari_tetel_id"];
                this.actIrat["agazati_besorolas_id"] = this.actUgyirat["agazati_besorolas_id"];
            }

            // setIktatokonyvIktatoMezokToDB_BeforeSave starts its own edit, so this one must end
            // first.
            this.actIrat.EndEdit();

            // Copies deadline, done-status and dispatch-time columns from the register row onto
            // the entry.
            this.setIktatokonyvIktatoMezokToDB_BeforeSave();

            if (this.modeIrany == mIrany.bejovo)
            {
                Analitka.Megjegyzes = "Bejövő gyűjtő iktatása";
            }

            if (this.modeIrany == mIrany.kimeno)
            {
                Analitka.Megjegyzes = "Kimenő gyűjtő iktatása";
            }

            // The single write that stores all changes made above to the entry row.
            this.myDB.mySetUpdateRow("iratok", false, true);

            #endregion
        }

        /// <summary>
        /// Fills the subject only while it is empty, and only when both the client and the keyword
        /// have values. For example, client text T and keyword K give "T, K". After that, later
        /// combo changes leave the subject as it is.
        /// </summary>
        private void UgyfelOrTargyszoValueChanged()
        {
            if (this.ctrGyujtoProp1.irat_targya.Text != "")
                return;

            if (this.ctrGyujtoProp1.ctrlUgyfel.combo.Value != null
                && this.ctrGyujtoProp1.ctrlTargyszoSelect.combo.Value != null)
            {
                // The client id comes from the selected grid row, not from the combo Value.
                DataRowView elem = (DataRowView)this.ctrGyujtoProp1.ctrlUgyfel.combo.SelectedRow.ListObject;

                this.ctrGyujtoProp1.irat_targya.Text = CEiktat.getUgyfelTitulusNevCim((Guid)elem["id"], this.myDB);

                if (this.ctrGyujtoProp1.ctrlTargyszoSelect.combo.Value != null)
                {
                    // This check repeats the one above, so the keyword is always appended here.
                    this.ctrGyujtoProp1.irat_targya.Text += ", " + this.ctrGyujtoProp1.ctrlTargyszoSelect.combo.Text;
                }

            }
        }

        /// <summary>
        /// Counts sub-numbers across the whole register in normal style, and only within actFoszam
        /// in gyujto style. The result is left in myDB.eredmenyInt.
        /// </summary>
        private void getLastAlszam()
        {
     
            if (!this.is_gyujto_stilus)
            {
                this.myDB.doSQL("Select Max(alszam) From iratok where iktatokonyv_id='" + this.actGyujtoID + "'", myDB_ExecTypes.SCALAR);
            }

            if (this.is_gyujto_stilus)
            {
                this.myDB.doSQL("Select Max(alszam) From iratok where iktatokonyv_id='" + this.actGyujtoID + "' AND foszam=" + this.actFoszam, myDB_ExecTypes.SCALAR);
            }


            this.actLastAlszam = this.myDB.eredmenyInt;

            // A result of -1 is treated as no existing entries, so the next sub-number becomes 1.
            if (this.actLastAlszam == -1)
            {
                this.actLastAlszam = 0;
            }

        }

        

        /// <summary>
        /// Both generators receive actLastAlszam + 1, so getLastAlszam must run first.
        /// </summary>
        private void getIktatoszam()
        {
            
            if (!this.is_gyujto_stilus)
            {

                this.actIktatoszam = CEiktat.GENERATE_GyujtoIktatoszamFromGyujtoKonyvFoszamAlszam((Guid)this.actGyujtoIktatokonyvRow["id"], this.ACT_Foszam, this.actLastAlszam + 1, this.myDB);

            }

            if (this.is_gyujto_stilus)
            {
               
                this.actIktatoszam = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam((Guid)this.actGyujtoIktatokonyvRow["id"], this.ACT_Foszam, this.actLastAlszam + 1, this.myDB);

            }

        }

        /// <summary>
        /// Always returns true, so the check in btnSAVE_Click never stops a save.
        /// </summary>
        private bool chkKotelezoMezok()
        {
            return true;
        }


        private void combo_UgyfelORTargyszoValueChanged(object sender, EventArgs e)
        {
            this.UgyfelOrTargyszoValueChanged();

        }

        /// <summary>
        /// btn SAVE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSAVE_Click(object sender, EventArgs e)
        {

            // With the check always true, the save always goes ahead.
            if (!chkKotelezoMezok())
            {
                return;
            }

            // Must run before the dispose below, because it uses myDB throughout.
            this.ADD_UP_gyujto_COMMON();

            // After this, myDB can no longer be used, so the form only shows the result and
            // closes.
            this.myDB.Dispose();

            // The dialog receives only the entry id, which is either the id generated for outgoing
            // mode or the id of the arrival or loaded row.
            dlgIktatasEredmenyeAllAndSelectNew frm = new dlgIktatasEredmenyeAllAndSelectNew();
            frm.ACT_Irat_id = this.actIrat_id;

            frm.ShowDialog();

            this.Close();

           
        }

        /// <summary>
        /// btn KILEP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKILEP_Click(object sender, EventArgs e)
        {
            this.myDB.Dispose();
            this.Close();
        }

        /// <summary>
        /// Copies the chosen responsible user to the holder field, but only when a user is chosen.
        /// </summary>
        private void ugyintezo_user_id_ValueChanged(object sender, EventArgs e)
        {
            if (this.ctrGyujtoProp1.ugyintezo_user_id.combo.Value != null)
            {
                this.ctrlGyujtoProperties2Helye1.birtoklo_user_id.combo.Value = this.ctrGyujtoProp1.ugyintezo_user_id.combo.Value;
            }

            // The location is set to 1 even when the responsible user was cleared.
            this.ctrlGyujtoProperties2Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 1;



        }

        //iktatokonyv es irat_helye fgv-ei.

        private void SetIktatokonyvIktatoMezokToForm()
        {
            // Copies register defaults into the form. Most fields are filled only when still
            // empty; the responsible user, the settlement time and the deadline are always
            // overwritten when the register has values for them.
            if (this.actGyujtoIktatokonyvRow == null)
            {
                return;
            }

            // Client, keyword and department are kept if the user or an earlier step already set
            // them.
            if (this.actGyujtoIktatokonyvRow["ugyfel_cimjegyzek_id"] != DBNull.Value && this.ctrGyujtoProp1.ctrlUgyfel.combo.Value == null)
            {
                this.ctrGyujtoProp1.ctrlUgyfel.combo.Value = this.actGyujtoIktatokonyvRow["ugyfel_cimjegyzek_id"];
            }

            if (this.actGyujtoIktatokonyvRow["targyszavak_id"] != DBNull.Value && this.ctrGyujtoProp1.ctrlTargyszoSelect.combo.Value == null)
            {
                this.ctrGyujtoProp1.ctrlTargyszoSelect.combo.Value = this.actGyujtoIktatokonyvRow["targyszavak_id"];
            }
            if (this.actGyujtoIktatokonyvRow["osztaly_id"] != DBNull.Value && this.ctrGyujtoProp1.osztaly_id.Value == null)
            {
                this.ctrGyujtoProp1.osztaly_id.Value = this.actGyujtoIktatokonyvRow["osztaly_id"];
            }

            // Set unconditionally. The handler that would also change holder and location is not
            // attached yet at this point of loading.
            if (this.actGyujtoIktatokonyvRow["ugyintezo_user_id"] != DBNull.Value)
            {

                this.ctrGyujtoProp1.ugyintezo_user_id.combo.Value = this.actGyujtoIktatokonyvRow["ugyintezo_user_id"];

                //Ha be van jelolve akkor akkor statuszok magatol beallitodnak
                if (this.actGyujtoIktatokonyvRow["is_iktatas_utan_elintezett"] != DBNull.Value
                    && (bool)this.actGyujtoIktatokonyvRow["is_iktatas_utan_elintezett"])
                {
                    this.ctrlGyujtoProperties2Helye1.PROP_FUNKCIOK_FILTERSTR = "id<5";
                    this.ctrlGyujtoProperties2Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 4;
                    this.ctrlGyujtoProperties2Helye1.birtoklo_user_id.combo.Value = Program.g_Settings.actUser_id;

                }



            }
            else if (this.actGyujtoIktatokonyvRow["is_iktatas_utan_elintezett"] != DBNull.Value
                && (bool)this.actGyujtoIktatokonyvRow["is_iktatas_utan_elintezett"])
            {
                // This has the same effect as the branch above, but for registers that have no
                // responsible user.
                this.ctrlGyujtoProperties2Helye1.PROP_FUNKCIOK_FILTERSTR = "id<5";
                this.ctrlGyujtoProperties2Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = 4;
                this.ctrlGyujtoProperties2Helye1.birtoklo_user_id.combo.Value = Program.g_Settings.actUser_id;
            }

            // Clears the settlement time when the flag is false, and sets it to now when the flag
            // is true. A null flag leaves the field as it is.
            if (this.actGyujtoIktatokonyvRow["is_iktatas_utan_elintezett"] != DBNull.Value)
            {
                if (!(bool)this.actGyujtoIktatokonyvRow["is_iktatas_utan_elintezett"])
                {
                    this.ctrGyujtoProp1.elintezes_idopontja.Value = null;
                }
                if ((bool)this.actGyujtoIktatokonyvRow["is_iktatas_utan_elintezett"])
                {
                    this.ctrGyujtoProp1.elintezes_idopontja.Value = System.DateTime.Now;
                }
            }

            // For example, a hatarido_napok value of 15 gives today plus 15 days, as a short date
            // string. setDefaultFieldsIfAbsoulteEmpty later replaces this value.
            if (this.actGyujtoIktatokonyvRow["hatarido_napok"] != DBNull.Value)
            {
                int day = (int)this.actGyujtoIktatokonyvRow["hatarido_napok"];
                DateTime now = System.DateTime.Now;
                now = now.AddDays(day);
                this.ctrGyujtoProp1.ugyintezesi_hatarido.Value = now.ToShortDateString();
            }



            //BEJOVO
            if (mIrany.bejovo == this.modeIrany)
            {

                // Incoming defaults go into the incoming control. The number of attachments is
                // treated as empty when it holds DBNull, not null.
                if (this.actGyujtoIktatokonyvRow["irat_tipusa_id"] != DBNull.Value && this.ctrlGyujtoPropertiesBejovo1.ctrlIratTipusa.combo.Value == null)
                {
                    this.ctrlGyujtoPropertiesBejovo1.ctrlIratTipusa.combo.Value = this.actGyujtoIktatokonyvRow["irat_tipusa_id"];
                }

                if (this.actGyujtoIktatokonyvRow["irat_jellege"] != DBNull.Value && this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.irat_jellege.Value == null)
                {
                    this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.irat_jellege.Value = this.actGyujtoIktatokonyvRow["irat_jellege"];
                }
                if (this.actGyujtoIktatokonyvRow["mellekletek_szama"] != DBNull.Value && this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.mellekletek_szama.Value == DBNull.Value)
                {
                    this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.mellekletek_szama.Value = (int)this.actGyujtoIktatokonyvRow["mellekletek_szama"];
                }




            }

            //KIMENO            
            if (this.modeIrany == mIrany.kimeno)
            {
                // The same defaults for outgoing mode, plus the issuing user, dispatching user and
                // dispatch method.
                if (this.actGyujtoIktatokonyvRow["irat_jellege"] != DBNull.Value && this.ctrlGyujtoPropertiesKimeno1.irat_jellege.Value == null)
                {
                    this.ctrlGyujtoPropertiesKimeno1.irat_jellege.Value = this.actGyujtoIktatokonyvRow["irat_jellege"];
                }
                if (this.actGyujtoIktatokonyvRow["mellekletek_szama"] != DBNull.Value && this.ctrlGyujtoPropertiesKimeno1.mellekletek_szama.Value == DBNull.Value)
                {
                    this.ctrlGyujtoPropertiesKimeno1.mellekletek_szama.Value = (int)this.actGyujtoIktatokonyvRow["mellekletek_szama"];
                }
                if (this.actGyujtoIktatokonyvRow["kiadmanyozo_user_id"] != DBNull.Value && this.ctrlGyujtoPropertiesKimeno1.kiadmanyozo_user_id.combo.Value == null)
                {
                    this.ctrlGyujtoPropertiesKimeno1.kiadmanyozo_user_id.combo.Value = this.actGyujtoIktatokonyvRow["kiadmanyozo_user_id"];
                }
                if (this.actGyujtoIktatokonyvRow["expedialo_user_id"] != DBNull.Value && this.ctrlGyujtoPropertiesKimeno1.expedialo_user_id.combo.Value == null)
                {
                    this.ctrlGyujtoPropertiesKimeno1.expedialo_user_id.combo.Value = this.actGyujtoIktatokonyvRow["expedialo_user_id"];
                }
                if (this.actGyujtoIktatokonyvRow["expedialas_modja_id"] != DBNull.Value && this.ctrlGyujtoPropertiesKimeno1._expedialas_modja_id.combo.Value == null)
                {
                    this.ctrlGyujtoPropertiesKimeno1._expedialas_modja_id.combo.Value = this.actGyujtoIktatokonyvRow["expedialas_modja_id"];
                }
                // Only a true flag sets the dispatch date shown on the form. The stored timestamp
                // is set separately at save time.
                if (this.actGyujtoIktatokonyvRow["is_expido_equal_iktido"] != DBNull.Value)
                {
                    if ((bool)this.actGyujtoIktatokonyvRow["is_expido_equal_iktido"])
                    {
                        this.ctrlGyujtoPropertiesKimeno1.expedialas_idopontja.Value = System.DateTime.Now.ToShortDateString();
                    }
                }
            }

        }

        /// <summary>
        /// The save-time counterpart of SetIktatokonyvIktatoMezokToForm. It writes the register's
        /// rules straight into actIrat, whatever the form shows.
        /// </summary>
        private void setIktatokonyvIktatoMezokToDB_BeforeSave()
        {
            this.actIrat.BeginEdit();
            //ITERAT            
            if (this.actGyujtoIktatokonyvRow["hatarido_napok"] != DBNull.Value)
            {
                this.actIrat["hatarido_napok"] = this.actGyujtoIktatokonyvRow["hatarido_napok"];
            }

            // A register marked done after entry closes the new entry at once, with the
            // handed-over and settlement times set to now.
            if (this.actGyujtoIktatokonyvRow["is_iktatas_utan_elintezett"] != DBNull.Value
                && (bool)this.actGyujtoIktatokonyvRow["is_iktatas_utan_elintezett"])
            {
                this.actIrat["lezarva"] = true;
                this.actIrat["ugyirat_atadva_datum"] = System.DateTime.Now;
                this.actIrat["elintezes_idopontja"] = System.DateTime.Now;
            }

            // The dispatch time is written only in outgoing mode.
            if (this.actGyujtoIktatokonyvRow["is_expido_equal_iktido"] != DBNull.Value
                && this.modeIrany == mIrany.kimeno
                && (bool)this.actGyujtoIktatokonyvRow["is_expido_equal_iktido"])
            {
                this.actIrat["expedialas_idopontja"] = System.DateTime.Now;
            }



            this.actIrat.EndEdit();


        }

        /// <summary>
        /// Adds the selected client as a recipient of the outgoing entry, with irat_id set to the
        /// id generated in initForKimeno.
        /// </summary>
        private void AddUgyfelToCimzettVirtTable()
        {
            // With no client selected, nothing is added.
            if (this.ctrGyujtoProp1.ctrlUgyfel.combo.SelectedRow == null)
                return;
            DataRowView elem = (DataRowView)this.ctrGyujtoProp1.ctrlUgyfel.combo.SelectedRow.ListObject;

            // Prevents a duplicate. A client already in the recipient table is not added again.
            if (this.ctrlGyujtoPropertiesKimeno1.cimzettekVirtualTable.Select("cimjegyzek_id='" + elem["id"] + "'").Length != 0)
                return; //!van mar ilyen


            DataRow row = this.ctrlGyujtoPropertiesKimeno1.cimzettekVirtualTable.NewRow();

            row["irat_id"] = this.actIrat_id;
            row["cimjegyzek_id"] = elem["id"];
            row["nev"] = elem["nev"];
            row["iranyitoszam"] = elem["iranyitoszam"];
            row["telepules_id"] = elem["telepules_id"];
            row["utca_hsz"] = elem["utca_hsz"];
            row["címzettek"] = CEiktat.getUgyfelCimAndAzonosito((Guid)elem["id"], this.myDB);


            this.ctrlGyujtoPropertiesKimeno1.cimzettekVirtualTable.Rows.Add(row);




        }





        //Iktatokonyv_id alapjan, irat betoltese a form-ra
        private void setPropertiesByOverriderRow()
        {

            // The code 1 or 2 matches the irat_iranya values written by ADD_UP_gyujto_COMMON, so
            // only entries of the same direction are found.
            int mode = 0;

            if (mIrany.bejovo == this.modeIrany)
            {
                mode = 1;
            }
            if (this.modeIrany == mIrany.kimeno)
            {
                mode = 2;
            }

            DataRow overrideRow = null;
            // Sorted by sub-number descending, so the first row is the most recent entry of this
            // direction under the main number.
            string utasitas = "Select * from iratok where iktatokonyv_id='" + (Guid)this.actGyujtoIktatokonyvRow["id"] + "' AND irat_iranya=" + mode + " AND foszam=" + this.actFoszam + "  Order By alszam DESC";
            this.myDB.mySetRefillTable(utasitas, "tmp");

            // With no earlier entry, the register defaults alone are used.
            if (this.myDB.mySet.Tables["tmp"].Rows.Count == 0)
            {
                return;
            }

            overrideRow = this.myDB.mySet.Tables["tmp"].Rows[0];

            //common
            if (overrideRow["targyszavak_id"] != DBNull.Value && this.ctrGyujtoProp1.ctrlTargyszoSelect.combo.Value == null)
            {
                // Setting the keyword can fire the subject autofill, when a client is already
                // chosen. In that case the subject is no longer empty, and the next step does not
                // copy the stored subject.
                this.ctrGyujtoProp1.ctrlTargyszoSelect.combo.Value = overrideRow["targyszavak_id"];
            }

            // The stored subject is copied only when the subject text box is still empty.
            if (overrideRow["irat_targya"] != DBNull.Value && this.ctrGyujtoProp1.irat_targya.Text == "")
            {
                this.ctrGyujtoProp1.irat_targya.Text = overrideRow["irat_targya"].ToString();
            }

            if (overrideRow["osztaly_id"] != DBNull.Value && this.ctrGyujtoProp1.osztaly_id.Value == null)
            {
                this.ctrGyujtoProp1.osztaly_id.Value = overrideRow["osztaly_id"];
            }

            if (overrideRow["ugyintezo_user_id"] != DBNull.Value && this.ctrGyujtoProp1.ugyintezo_user_id.combo.Value == null)
            {
                this.ctrGyujtoProp1.ugyintezo_user_id.combo.Value = overrideRow["ugyintezo_user_id"];
            }



            //bejovo
            if (mIrany.bejovo == this.modeIrany)
            {

                // The incoming fields follow the same rule: copy only what is present in the
                // earlier entry and still empty on the form.
                if (overrideRow["irat_tipusa_id"] != DBNull.Value && this.ctrlGyujtoPropertiesBejovo1.ctrlIratTipusa.combo.Value == null)
                {
                    this.ctrlGyujtoPropertiesBejovo1.ctrlIratTipusa.combo.Value = overrideRow["irat_tipusa_id"];
                }

                if (overrideRow["irat_jellege"] != DBNull.Value && this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.irat_jellege.Value == null)
                {
                    this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.irat_jellege.Value = overrideRow["irat_jellege"];
                }
                if (overrideRow["mellekletek_szama"] != DBNull.Value && this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.mellekletek_szama.Value == DBNull.Value)
                {
                    this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.mellekletek_szama.Value = (int)overrideRow["mellekletek_szama"];
                }


            }



            //kimeno            
            if (this.modeIrany == mIrany.kimeno)
            {
                if (overrideRow["irat_jellege"] != DBNull.Value && this.ctrlGyujtoPropertiesKimeno1.irat_jellege.Value == null)
                {
                    this.ctrlGyujtoPropertiesKimeno1.irat_jellege.Value = overrideRow["irat_jellege"];
                }
                if (overrideRow["mellekletek_szama"] != DBNull.Value && this.ctrlGyujtoPropertiesKimeno1.mellekletek_szama.Value == DBNull.Value)
                {
                    this.ctrlGyujtoPropertiesKimeno1.mellekletek_szama.Value = (int)overrideRow["mellekletek_szama"];
                }
                if (overrideRow["kiadmanyozo_user_id"] != DBNull.Value && this.ctrlGyujtoPropertiesKimeno1.kiadmanyozo_user_id.combo.Value == null)
                {
                    this.ctrlGyujtoPropertiesKimeno1.kiadmanyozo_user_id.combo.Value = overrideRow["kiadmanyozo_user_id"];
                }
                if (overrideRow["expedialo_user_id"] != DBNull.Value && this.ctrlGyujtoPropertiesKimeno1.expedialo_user_id.combo.Value == null)
                {
                    this.ctrlGyujtoPropertiesKimeno1.expedialo_user_id.combo.Value = overrideRow["expedialo_user_id"];
                }
                if (overrideRow["expedialas_modja_id"] != DBNull.Value && this.ctrlGyujtoPropertiesKimeno1._expedialas_modja_id.combo.Value == null)
                {
                    this.ctrlGyujtoPropertiesKimeno1._expedialas_modja_id.combo.Value = overrideRow["expedialas_modja_id"];
                }


            }

        }



        /// <summary>
        /// Last-resort defaults, run after all other filling in initForCommon and in both
        /// directions. It works on the incoming control even in outgoing mode.
        /// </summary>
        private void setDefaultFieldsIfAbsoulteEmpty()
        {
            if (this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.ctrlKuldo.combo.SelectedRow == null)
            {

                // When the cimjegyzek table or a row named 'ÜGYFÉL' is missing, the exception is
                // swallowed and the sender stays empty.
                try
                {
                    this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.ctrlKuldo.combo.Value
                            = (Guid)this.myDB.mySet.Tables["cimjegyzek"].Select("nev='ÜGYFÉL'")[0]["id"];
                }
                catch (Exception)
                {
                }

            }

            // An empty nature field becomes false.
            if (this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.irat_jellege.Value == null)
            {
                this.ctrlGyujtoPropertiesBejovo1.ctrlErkeztetesRedukalt1.irat_jellege.Value = false;
            }



            // Always overwrites the deadline with a date 30 working days from today, as computed
            // by the shared calendar helper. This replaces any value derived from hatarido_napok.
            this.ctrGyujtoProp1.ugyintezesi_hatarido.Value = CEiktat.NaptarCalculateDateByMunkanapFromThisDay(30);

        }

    }
}
