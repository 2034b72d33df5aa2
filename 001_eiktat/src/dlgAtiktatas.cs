/*
 * Lets the user move the registry row in ACT_EREDETI_IRAT to a new place: a new main number in a
 * book ("Főszámra"), a new sub number under an existing main number ("Új alszámra"), or the
 * current main number of a collection ("Gyüjtőre"). MYDB and ACT_EREDETI_IRAT must be set before
 * the form loads. Load shows the original row and configures the selector control for the checked
 * mode. Mode, book and main-number changes compute the target into ActUjIratProps and preview it,
 * and OK is shown only once a number is computed. Clicking OK inserts the copy with its recipients
 * and data sheets, then sets storno on the original.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
namespace e_iktat
{
    public partial class dlgAtiktatas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared data context: Load fills its tables, the selector control binds to it, and the
        /// final storno update of the original row goes through it.
        /// </summary>
        private DynmyDB myDB = null;
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        /// <summary>
        /// Row being moved. setEredetiCtrls reads irat_iranya, alszam and iktatoszam from it, and
        /// after a save its storno field is true.
        /// </summary>
        System.Data.DataRow actEredetiIrat = null;

        public System.Data.DataRow ACT_EREDETI_IRAT
        {
            get { return actEredetiIrat; }
            set { actEredetiIrat = value; }
        }
        /// <summary>
        /// After OK this holds the newly inserted iratok row, which the caller can read through
        /// ACT_UJ_IRAT.
        /// </summary>
        System.Data.DataRow actUjIrat = null;
        public System.Data.DataRow ACT_UJ_IRAT
        {
            get { return actUjIrat; }
            set { actUjIrat = value; }
        }
        /// <summary>
        /// Set only when the new sub number is above 1: the alszam=1 row of the target main number,
        /// passed to the stored-procedure update after the save.
        /// </summary>
        System.Data.DataRow actUjIratUgyirata = null;
        struct au
        {
            public Guid id;
            public Guid iktoatokonyvID;
            public int foszam;
            public int alszam;
            public string erkAzon;
            public string iktatoszam;
        }
        /// <summary>
        /// Working target values. The book and mode handlers fill it, setUjCtrls previews it, and
        /// MAKEUjIratRowAndSaveAndEredetiStorno writes it into the new row.
        /// </summary>
        au ActUjIratProps;

        /// <summary>
        /// True while code itself changes the combo or txtFoszam, so their ValueChanged handlers
        /// return at once instead of recomputing.
        /// </summary>
        bool initing = false;


        public dlgAtiktatas()
        {
            InitializeComponent();
        }

        #region utils
        /// <summary>
        /// Direction 1 gives the prefix "Bejövő ", 2 gives "Kimenő ", and null or any other value
        /// gives none. The kind is Gyűjtő if CEiktat says the row's book is a collection, otherwise
        /// alszam 1 means Ügyirat and any other means Irat. For example, direction 2 with alszam 3
        /// shows "Kimenő Irat".
        /// </summary>
        void setEredetiCtrls()
        {
            string txt = "";
            if (actEredetiIrat["irat_iranya"] != System.DBNull.Value)
            {
                if ((int)actEredetiIrat["irat_iranya"] == 1)
                    txt = "Bejövő ";
                
                if ((int)actEredetiIrat["irat_iranya"] == 2 )
                    txt = "Kimenő ";
            }
            if (CEiktat.Irat_IS_GyujtoChkIktatokonyv(actEredetiIrat, myDB))
                txt += "Gyűjtő";
            else
            {  if ((int)actEredetiIrat["alszam"] == 1)
                    txt += "Ügyirat";
                else
                    txt += "Irat";
            }
            this.txtAltalanosJellemzokEREDETI.Value = txt;
            this.txtIktatoszamEREDETI.Value = actEredetiIrat["iktatoszam"];
        }

        /// <summary>
        /// The direction comes from the original row because the copy keeps it. Here the Gyűjtő
        /// kind follows the chosen mode, not the row's book.
        /// </summary>
        void setUjCtrls()
        {
            string txt = "";
            if (actEredetiIrat["irat_iranya"] != System.DBNull.Value)
            {
                if ((int)actEredetiIrat["irat_iranya"] == 1)
                    txt = "Bejövő ";

                if ((int)actEredetiIrat["irat_iranya"] == 2)
                    txt = "Kimenő ";
            }
            if (this.selectorAtiktatasFajtaja.Value.ToString() == "Gyüjtőre")
                txt += "Gyűjtő";
            else
            {
                if (ActUjIratProps.alszam == 1)
                    txt += "Ügyirat";
                else
                    txt += "Irat";
            }
            this.txtAltalanosJellemzokUJ.Text =txt;

            // The iktatoszam is rebuilt here, so in collection mode the collection generator
            // replaces the value the caller computed with the normal generator just before.
            if (this.selectorAtiktatasFajtaja.Value.ToString() == "Gyüjtőre")
            {
                ActUjIratProps.iktatoszam = CEiktat.GENERATE_GyujtoIktatoszamFromGyujtoKonyvFoszamAlszam(ActUjIratProps.iktoatokonyvID, ActUjIratProps.foszam, ActUjIratProps.alszam, myDB);
                txtIktatoszamUJ.Value =       ActUjIratProps.iktatoszam;
            }
            else
            {
                ActUjIratProps.iktatoszam = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(ActUjIratProps.iktoatokonyvID, ActUjIratProps.foszam, ActUjIratProps.alszam, myDB);
                txtIktatoszamUJ.Value = ActUjIratProps.iktatoszam;
            }
            
        }
        /// <summary>
        /// Runs on load and on every mode change. The selector switches between books and
        /// collections under initing, so filling it does not fire the book handler.
        /// </summary>
        void setAtiktatasConfiguratorForIktatokonyv()
        {
            resetConfiguratorFull();
            if (selectorAtiktatasFajtaja.Value.ToString() == "Főszámra" || selectorAtiktatasFajtaja.Value.ToString() == "Új alszámra")
            {
                initing = true;
                ctrlIktGyujto.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;
                ctrlIktGyujto.setCtrl();
                initing = false;
            }
            
            if (selectorAtiktatasFajtaja.Value.ToString() == "Gyüjtőre")
            {
                txtFoszam.Value = null;
                initing = true;
                ctrlIktGyujto.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.gyujtok;
                ctrlIktGyujto.setCtrl();
                initing = false;
            }
                // The first row is selected with initing false, so a value change reaches
                // comboIktatokonyv_ValueChanged and recomputes the preview.
                if (ctrlIktGyujto.combo.Rows.Count > 0)
                {
                    ctrlIktGyujto.combo.SelectedRow = ctrlIktGyujto.combo.Rows[0];
                }
            // In sub-number mode the user must type a main number, so OK stays hidden until
            // chkFoszamWhenUserChanged accepts one.
            if (selectorAtiktatasFajtaja.Value.ToString() == "Új alszámra")
            {
                txtFoszam.Enabled = true;
                txtFoszam.Value = null;
                btnOK.Enabled = btnOK.Visible=false;
            }
            else txtFoszam.Enabled = false;
            
        }
        /// <summary>
        /// Reads the book id from the combo value as a Guid. It clears the preview and hides OK
        /// before branching on the mode, so a branch that returns early leaves OK hidden.
        /// </summary>
        void setFoszamWhenIktatokonyvChanged()
        {
            ActUjIratProps.iktoatokonyvID = (Guid)ctrlIktGyujto.combo.Value;
            lblConfiguratorInfo.Text = "";
            btnOK.Enabled = btnOK.Visible = false;
            txtAltalanosJellemzokUJ.Text = "";
            txtIktatoszamUJ.Text = "";
            if (this.selectorAtiktatasFajtaja.Value.ToString() == "Főszámra")
            {
                // A main number is the book's max foszam plus 1, and eredmenyInt -1 is treated as
                // an empty book, giving 1. For example, max 41 gives 42/1, which previews as
                // Ügyirat.
                myDB.doSQL("select max(foszam) from iratok where iktatokonyv_id='" + ActUjIratProps.iktoatokonyvID + "'", DynmyDB.sqlresIF.EredmenyINT);

                if (myDB.eredmenyInt > -1) ActUjIratProps.foszam = myDB.eredmenyInt+1;
                else ActUjIratProps.foszam = 1;

                initing = true;
                this.txtFoszam.Value = ActUjIratProps.foszam;
                initing = false;
                this.txtFoszam.Enabled = false;
                ActUjIratProps.alszam = 1;

                ActUjIratProps.erkAzon = CEiktat.getNewErkeztetesiAzonosito(myDB);
                ActUjIratProps.iktatoszam = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(ActUjIratProps.iktoatokonyvID, ActUjIratProps.foszam, ActUjIratProps.alszam, myDB);
                setUjCtrls();
                btnOK.Enabled = btnOK.Visible = true;
            }
            else if (this.selectorAtiktatasFajtaja.Value.ToString() == "Új alszámra" )
            {
                
                    // Only checks that the book has some row. The main number itself comes from
                    // the user through txtFoszam.
                    myDB.doSQL("select count(foszam) from iratok where iktatokonyv_id='" + ActUjIratProps.iktoatokonyvID + "'", DynmyDB.sqlresIF.EredmenyINT);
                    if (myDB.eredmenyInt < 1)
                    {
                        lblConfiguratorInfo.Text = "Nincs főszám az iktatókönyvben nem iktathat alszámra!";
                        return;
                    }
                    this.txtFoszam.Enabled = true;
                    txtFoszam.Value = null;
                    btnOK.Enabled = btnOK.Visible = false;

            }
            else if (selectorAtiktatasFajtaja.Value.ToString() == "Gyüjtőre")
            {

                // In collection mode the main number is the selected row's aktualis_foszam and the
                // sub number is max alszam under it plus 1. For example, aktualis_foszam 7 with
                // max alszam 3 gives 7/4.
                DataRowView dr = (DataRowView)ctrlIktGyujto.combo.SelectedRow.ListObject;
                initing = true;
                this.txtFoszam.Value = dr["aktualis_foszam"];
                initing = false;
                ActUjIratProps.foszam = (int)dr["aktualis_foszam"];
                
                myDB.doSQL("select max(alszam) from iratok where iktatokonyv_id='" + ActUjIratProps.iktoatokonyvID + "' AND foszam=" + ActUjIratProps.foszam, DynmyDB.sqlresIF.EredmenyINT);

                if (myDB.eredmenyInt > -1) ActUjIratProps.alszam = myDB.eredmenyInt+1;
                else ActUjIratProps.alszam = 1;

                ActUjIratProps.erkAzon = CEiktat.getNewErkeztetesiAzonosito(myDB);

                ActUjIratProps.iktatoszam = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(ActUjIratProps.iktoatokonyvID, ActUjIratProps.foszam, ActUjIratProps.alszam,myDB);
                setUjCtrls();
                btnOK.Enabled = btnOK.Visible = true;
                return;
            }
        }
        /// <summary>
        /// Validates a typed main number by counting the book's rows with that foszam. If there are
        /// none, it shows the message and clears the field under initing, so the clearing does not
        /// re-enter this method.
        /// </summary>
        void chkFoszamWhenUserChanged()
        {
            ActUjIratProps.iktoatokonyvID = (Guid)ctrlIktGyujto.combo.Value;
            lblConfiguratorInfo.Text = "";
            btnOK.Enabled = btnOK.Visible = false;
            txtAltalanosJellemzokUJ.Text = "";
            txtIktatoszamUJ.Text = "";

                myDB.doSQL("select count(id) from iratok where iktatokonyv_id='" + ActUjIratProps.iktoatokonyvID + "' AND foszam=" + txtFoszam.Value, DynmyDB.sqlresIF.EredmenyINT);
                if (myDB.eredmenyInt < 1)
                {
                    lblConfiguratorInfo.Text = "Nem létező főszám ebben az iktatókönyvben:" + txtFoszam.Text;
                    initing = true;
                    txtFoszam.Value = null;
                    initing = false;
                    return;
                }
                // txtFoszam edits as Integer, so its value unboxes to int.
                ActUjIratProps.foszam = (int)txtFoszam.Value;

                myDB.doSQL("select max(alszam) from iratok where iktatokonyv_id='" + ActUjIratProps.iktoatokonyvID + "' AND foszam=" + ActUjIratProps.foszam, DynmyDB.sqlresIF.EredmenyINT);

                // Next free sub number, for example foszam 12 with alszam 1..5 already used gives
                // 12/6.
                if (myDB.eredmenyInt > -1) ActUjIratProps.alszam = myDB.eredmenyInt + 1;
                else ActUjIratProps.alszam = 1;

                ActUjIratProps.erkAzon = CEiktat.getNewErkeztetesiAzonosito(myDB);

                ActUjIratProps.iktatoszam = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(ActUjIratProps.iktoatokonyvID, ActUjIratProps.foszam, ActUjIratProps.alszam, myDB);
                setUjCtrls();
                btnOK.Enabled = btnOK.Visible = true;
            

        }
        void resetConfiguratorFull()
        {
            initing = true;
            lblConfiguratorInfo.Text = "";
            initing = false;
        }

        #endregion

        #region adatkezelő metodusok
        /// <summary>
        /// Works on a separate DynmyDB built from the global connection string. When the sub number
        /// is above 1, it also loads the case row (alszam 1) of the target main number for the
        /// current city or no city, taking the first returned row. Otherwise it loads only the
        /// empty iratok schema.
        /// </summary>
        void MAKEUjIratRowAndSaveAndEredetiStorno()
        {
            DynmyDB lmyDB = new DynmyDB(Program.g_ConnectionString, false);
            lmyDB.mySetCreate();

            if (ActUjIratProps.alszam>1)
            {
                lmyDB.mySetAddTable("select * from iratok where iktatokonyv_id='" + ActUjIratProps.iktoatokonyvID +
                    "' AND foszam=" + ActUjIratProps.foszam +
                    " AND alszam=1" +
                    " AND (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "iratok");

                actUjIratUgyirata = lmyDB.mySet.Tables["iratok"].Rows[0];
            }
            else
            {
                lmyDB.mySetAddTable("select * from iratok where id is null", "iratok");
                actUjIratUgyirata = null;
            }
            // The new row gets the current city and is inserted before its fields are copied from
            // the original. The target book, numbers and iktatoszam are then set and saved with
            // mySetUpdateRow.
            actUjIrat = lmyDB.mySet.Tables["iratok"].NewRow();
            actUjIrat["city_id"] = Program.g_Settings.actCityID;
            lmyDB.mySet.Tables["iratok"].Rows.Add(actUjIrat);
            lmyDB.mySetAddRow("iratok", false, false);
            // The new row's id is read right after the insert, before the copy from the original
            // row.
            ActUjIratProps.id = (Guid)actUjIrat["id"];
            C.copyAllFieldForOtherDataRow(actEredetiIrat, actUjIrat);
            actUjIrat.BeginEdit();
            actUjIrat["iktatokonyv_id"] = ActUjIratProps.iktoatokonyvID;
            actUjIrat["foszam"] = ActUjIratProps.foszam;
            actUjIrat["alszam"] = ActUjIratProps.alszam;
            // Only incoming rows (direction 1) get a fresh arrival id; other rows keep the copied
            // value.
            if (actUjIrat["irat_iranya"] != System.DBNull.Value && (int)actUjIrat["irat_iranya"] == 1)
                actUjIrat["erkeztetesi_azonosito"] = CEiktat.getNewErkeztetesiAzonosito(myDB);
            actUjIrat["iktatoszam"] = ActUjIratProps.iktatoszam;
            actUjIrat.EndEdit();
            actUjIrat.EndEdit();
            // The note text is set before each update: "Átiktatás" for the new row, and "Átiktatás
            // miatt téves" later for the original.
            Analitka.Megjegyzes = "Átiktatás";
            lmyDB.mySetUpdateRow("iratok", false, true);

            // A sub number added to an existing case outside collection mode refreshes that case
            // row through the stored procedure.
            if (this.selectorAtiktatasFajtaja.Value.ToString() != "Gyüjtőre" && ActUjIratProps.alszam > 1)
            {
                CEiktat.Update_IratUgyiratRowsByStoredProcedure(actUjIratUgyirata);
            }

            ////cimzettek
            lmyDB.mySetAddTable("Select * from cimzettek Where irat_id='" + actEredetiIrat["id"] + "'", "cimzettek");
            // Iterates over a Copy because new rows are added to the same table inside the loop.
            // Each duplicate points its irat_id at the new row.
            DataTable dtclist = lmyDB.mySet.Tables["cimzettek"];
            if (dtclist.Rows.Count > 0)
            {
                foreach (DataRow dr in dtclist.Copy().Rows)
                {
                    DataRow newdr = dtclist.NewRow();
                    C.copyAllFieldForOtherDataRow(dr, newdr);
                    newdr["irat_id"] = actUjIrat["id"];
                    dtclist.Rows.Add(newdr);
                }
                lmyDB.mySetAddRow("cimzettek", false, false);
            }

            ////a_adatlapok_win
            lmyDB.mySetAddTable("Select * from a_adatlapok_win Where irat_id='" + actEredetiIrat["id"] + "'", "a_adatlapok_win");
            // Data sheets are duplicated the same way as recipients and re-pointed to the new row.
            DataTable dtlist2 = lmyDB.mySet.Tables["a_adatlapok_win"];
            if (dtlist2.Rows.Count > 0)
            {
                foreach (DataRow dr in dtlist2.Copy().Rows)
                {
                    DataRow newdr = dtlist2.NewRow();
                    C.copyAllFieldForOtherDataRow(dr, newdr);
                    newdr["irat_id"] = actUjIrat["id"];
                    dtlist2.Rows.Add(newdr);
                }
                lmyDB.mySetAddRow("a_adatlapok_win", false, false);
            }



            lmyDB.Dispose();

            // The original is marked storno through the dialog's own myDB, whose set holds that
            // row. This runs only after the new row and its children are written.
            actEredetiIrat.BeginEdit();
            actEredetiIrat["storno"] = true;
            actEredetiIrat.EndEdit();
            Analitka.Megjegyzes = "Átiktatás miatt téves";
            myDB.mySetUpdateRow("iratok", false, true);
        }
        #endregion


        #region ButonsClick
        /// <summary>
        /// Saves first, then sets DialogResult OK, which closes the modal dialog. An exception from
        /// the save leaves the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            MAKEUjIratRowAndSaveAndEredetiStorno();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            return;
        }

        private void btnMegse_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion

        #region EventsChanged
        private void selectorAtiktatasFajtaja_ValueChanged(object sender, EventArgs e)
        {
            setAtiktatasConfiguratorForIktatokonyv();
        }

        /// <summary>
        /// Attached in Load, not by the designer. It ignores changes while initing or when no row
        /// is selected.
        /// </summary>
        private void comboIktatokonyv_ValueChanged(object sender, EventArgs e)
        {
            if (ctrlIktGyujto.combo.SelectedRow == null || initing) return;
            setFoszamWhenIktatokonyvChanged();

        }

        /// <summary>
        /// Also ignores empty text, so clearing the field, by code or by the user, never starts
        /// validation.
        /// </summary>
        private void txtFoszam_ValueChanged(object sender, EventArgs e)
        {
            if (ctrlIktGyujto.combo.SelectedRow == null || initing) return;
            if (this.txtFoszam.Text == "")
                return;
            chkFoszamWhenUserChanged();
        }
        #endregion

        /// <summary>
        /// Loads the book tables into myDB and passes the iktatokonyvek table to
        /// UI.UI_CriziterIKTATOKONYV_TO_IKTATASRSA_ForActUser before binding the selector.
        /// </summary>
        private void dlgAtiktatas_Load(object sender, EventArgs e)
        {
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, new Guid[0]);
            UI.UI_CriziterIKTATOKONYV_TO_IKTATASRSA_ForActUser(myDB.mySet.Tables["iktatokonyvek"]);

            

            ctrlIktGyujto.MYDB = myDB;
            ctrlIktGyujto.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;
            ctrlIktGyujto.setCtrl();
            // Attached after the first setCtrl, so the initial fill does not run the book handler.
            // The configurator call below then selects the first row with the handler active.
            this.ctrlIktGyujto.combo.ValueChanged += comboIktatokonyv_ValueChanged;
            
            setEredetiCtrls();
            setAtiktatasConfiguratorForIktatokonyv();
        }
        
    }
}
