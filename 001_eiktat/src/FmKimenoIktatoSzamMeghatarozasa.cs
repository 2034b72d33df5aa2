/*
 * Lets the user choose how an outgoing or internal document is to be registered: by searching a
 * predecessor, on a new main number, on a sub-number, into a collector, or, in email mode, as
 * needing no registration. Load takes the shared dataset into myDB, fills the customer and
 * classification selectors and, in email mode, shows the already received document's data read
 * only. Each route gathers a register id, main number, customer, classification ids and the
 * direction option, opens a follow-up MDI child form and closes this one. The predecessor search
 * sets the fields that GO_FoszamIktatas reads, so they share state. ACT_MyMode and the email id
 * must be set before the form loads, because Load reads them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;


namespace e_iktat
{
    public partial class FmKimenoIktatoSzamMeghatarozasa : Form
    {
        /// <summary>
        /// kimeno starts from nothing; email_erkeztetett_kimeno starts from the iratok row named by
        /// ACT_email_erkeztetett_kimeno_irat_id and turns on the received-data panel and the "no
        /// registration needed" button.
        /// </summary>
        public enum mod { kimeno, email_erkeztetett_kimeno };

        /// <summary>
        /// Wraps the window caption; Load overwrites it, so a value set before showing does not
        /// last.
        /// </summary>
        public string CIM
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Defaults to kimeno, the enum's first value, when the caller never sets it.
        /// </summary>
        private mod myMode;
        public mod ACT_MyMode
        {
            get { return myMode; }
            set { myMode = value; }
        }

        /// <summary>
        /// Read only in email mode; stays Guid.Empty otherwise.
        /// </summary>
        Guid email_erkeztetett_kimeno_irat_id = Guid.Empty;
        public Guid ACT_email_erkeztetett_kimeno_irat_id
        { get { return email_erkeztetett_kimeno_irat_id; } set { email_erkeztetett_kimeno_irat_id = value; } }

        /// <summary>
        /// Filled by setFormWhenEmailKimenoErkeztetett and written back by
        /// UPDATENemKellIktatniEmailErkezett, so it exists only in email mode.
        /// </summary>
        DataRow RowEmailKimenoErkeztetettIrat;

        
        /// <summary>
        /// Taken from DataBaseEngine.myDB on load; GO_Simple_Alszam and GO_FoszamIktatas dispose it
        /// just before closing the form.
        /// </summary>
        DynmyDB myDB;
        /// <summary>
        /// Register id and main number of the chosen case, set by the predecessor search or the
        /// sub-number dialog.
        /// </summary>
        int actFoszam;
        /// <summary>
        /// Starts as null and is reset to "" only by the predecessor search; null also passes the
        /// != "" test in GO_FoszamIktatas, so on the direct new-main-number path null is passed on.
        /// </summary>
        string actEloiratIktatoszam;
        DataRow RowElozmenyIrat;
        /// <summary>
        /// True only after a predecessor from another year is accepted; then GO_FoszamIktatas
        /// copies the predecessor's values into the new form.
        /// </summary>
        bool isElozmenyezett = false;
        string csatIratFullPath = "";
        /// <summary>
        /// Set from the email row; outside email mode it stays Guid.Empty, and that value reaches
        /// the collector-style form.
        /// </summary>
        Guid actIrat_id = Guid.Empty; //email
        Guid actIktatokonyv_id = Guid.Empty;


        public FmKimenoIktatoSzamMeghatarozasa()
        {
            InitializeComponent();
        }




        /// <summary>
        /// Needs no myDB argument here; the customer selector fills itself through SET_Ctrl.
        /// </summary>
        void setCombos()
        {
            ctrlUgyfel.SET_Ctrl();
        }

        /// <summary>
        /// The dataset is fetched first so that myDB exists before the selectors are filled and
        /// before the email row is read.
        /// </summary>
        private void FmKimenoIktatoSzamMeghatarozasa_Load(object sender, EventArgs e)
        {

            DataBaseEngine.KIMENO_IKTATAS_iktatoszam_meghatarozasa_getDataSet();
            myDB = DataBaseEngine.myDB;
            setCombos();

            CIM = "Kimenő irat iktatása";


            // The classification selector gets the dataset before its own setCombos, which fills
            // its lists from it.
            ctrlAgazati_irattari_selector1.MYDB = myDB;
            ctrlAgazati_irattari_selector1.setCombos();


            // The enum has only two values, so exactly one of these two blocks runs.
            if (myMode == mod.email_erkeztetett_kimeno)
            {
                btnNemKellIktatni.Visible = gbErkeztetesiAdatok.Visible = true;
                setFormWhenEmailKimenoErkeztetett();
            }

            if (myMode == mod.kimeno)
            { 
                 btnNemKellIktatni.Visible =  gbErkeztetesiAdatok.Visible = false;
            }


        }



        /// <summary>
        /// Reloads the iratok table with only the email document's row, looks up its attachment and
        /// copies each non-null column into its label; labels of null columns keep the designer's
        /// "-".
        /// </summary>
        void setFormWhenEmailKimenoErkeztetett()
        {
            myDB.mySetRefillTable("select * from iratok where id='" + email_erkeztetett_kimeno_irat_id + "'", "iratok");
            // The query filters by id, so the row taken from the refilled table is that document.
            RowEmailKimenoErkeztetettIrat = myDB.mySet.Tables["iratok"].Rows[0];
            actIrat_id = (Guid)RowEmailKimenoErkeztetettIrat["id"];



            // eredmeny is cleared first so a result left by an earlier query is not read as an
            // attachment name.
            myDB.eredmeny = null;
            myDB.doSQL("select tarolt_nev from csatolt_iratok where irat_id='" + actIrat_id + "'", 2);

            if (myDB.eredmeny != null)
            {
                // For example, a stored name "a.pdf" gives StartupPath\edokumentumok\a.pdf; the
                // open button is enabled only on this branch.
                csatIratFullPath = Application.StartupPath + @"\edokumentumok\" + myDB.eredmeny;
                btnIratCsatolasMegnyitasa.Enabled = true;
            }
            else
            { btnIratCsatolasMegnyitasa.Enabled = false; }

            



            gbErkeztetesiAdatok.Visible = true;
                   


            if (!RowEmailKimenoErkeztetettIrat.IsNull("beerkezes_idopontja"))
            {
                beerkezes_idopontja.Text = RowEmailKimenoErkeztetettIrat["beerkezes_idopontja"].ToString();
            }

            if (!RowEmailKimenoErkeztetettIrat.IsNull("erkeztetesi_azonosito"))
            {
                erkeztetesi_azonosito.Text = RowEmailKimenoErkeztetettIrat["erkeztetesi_azonosito"].ToString();
            }

            // Resolves the id to its name through the torzsadatok table; with no match the label
            // keeps "-".
            if (RowEmailKimenoErkeztetettIrat["beerkezes_modja_id"] != DBNull.Value)
            {
                Guid act = (Guid)RowEmailKimenoErkeztetettIrat["beerkezes_modja_id"];
                DataRow[] ff = myDB.mySet.Tables["torzsadatok"].Select("id='" + act + "'");
                if (ff.Length > 0)
                {
                    MODbeerkezes_modja_id.Text = ff[0]["nev"].ToString();
                }
            }

            // A null priority is shown as Normál, the same as false; only true shows Sürgős.
            if (RowEmailKimenoErkeztetettIrat["kezbesites_prioritasa"] != DBNull.Value)
            {
                if ((bool)RowEmailKimenoErkeztetettIrat["kezbesites_prioritasa"] == false)
                { MODkezbesites_prioritasa.Text = "Normál"; }

                if ((bool)RowEmailKimenoErkeztetettIrat["kezbesites_prioritasa"] == true)
                { MODkezbesites_prioritasa.Text = "Sürgős"; }

            }
            else
            {
                MODkezbesites_prioritasa.Text = "Normál";
 

            }  

            if (RowEmailKimenoErkeztetettIrat["kuldo_adatai_cimjegyzek_id"] != DBNull.Value)
            {
                MODkuldo_neve_cime.Text = CEiktat.getUgyfelCimAndAzonosito((Guid)RowEmailKimenoErkeztetettIrat["kuldo_adatai_cimjegyzek_id"], myDB);
            }

            if (!RowEmailKimenoErkeztetettIrat.IsNull("hivatalon_beluli_cimzett"))
            {
                hivatalon_beluli_cimzett.Text = RowEmailKimenoErkeztetettIrat["hivatalon_beluli_cimzett"].ToString();
            }

            if (!RowEmailKimenoErkeztetettIrat.IsNull("bontassal_kapcsolatos_megjegyzes"))
            {
                bontassal_kapcsolatos_megjegyzes.Text = RowEmailKimenoErkeztetettIrat["bontassal_kapcsolatos_megjegyzes"].ToString();
            }


            // Resolves the type id to its name in torzsadatok, as with the arrival mode above.
            if (RowEmailKimenoErkeztetettIrat["irat_tipusa_id"] != DBNull.Value)
            {
                _irat_tipusa_id.Text = myDB.mySet.Tables["torzsadatok"].Select("id='" +
                   RowEmailKimenoErkeztetettIrat["irat_tipusa_id"] + "'")[0]["nev"].ToString();
            }

            if (!RowEmailKimenoErkeztetettIrat.IsNull("irat_targya"))
            {
                irat_targya.Text = RowEmailKimenoErkeztetettIrat["irat_targya"].ToString();
            }

            if (!RowEmailKimenoErkeztetettIrat.IsNull("megjegyzes"))
            {
                megjegyzes.Text = RowEmailKimenoErkeztetettIrat["megjegyzes"].ToString();
            }
        }




        /// <summary>
        /// Pre-fills the shared search dialog with the chosen classification and customer name, and
        /// on OK loads the selected document. A document that already has a follow-up is refused.
        /// One from a register of another year can, after a yes, start a new main number linked to
        /// it. Otherwise it goes to a sub-number, collector-style or simple.
        /// </summary>
        private void btnElozmenykereses_Click(object sender, EventArgs e)
        {

            Program.KERESO_DLG.ctrlKeresIktatottIratokDLG1.delFilterFields(false);
            Program.KERESO_DLG.ACT_Mode = dlgKeresoMain.m.DialogResultOKWhenSelected;

            //beallitasok
            if (ctrlAgazati_irattari_selector1.agazati_besorolas.Value != DBNull.Value)
            { Program.KERESO_DLG.ctrlKeresIktatottIratokDLG1._irattari_tetel_id.agazati_besorolas.Value = ctrlAgazati_irattari_selector1.agazati_besorolas.Value; }

            if(ctrlAgazati_irattari_selector1.irattari_tetelszam.Value != DBNull.Value)
            {
                Program.KERESO_DLG.ctrlKeresIktatottIratokDLG1._irattari_tetel_id.irattari_tetelszam.Value =
                    ctrlAgazati_irattari_selector1.irattari_tetelszam.Value;
            }
            Program.KERESO_DLG.ctrlKeresIktatottIratokDLG1.ugyfel_nev.Text = ctrlUgyfel.combo.Text;

            // On cancel nothing below runs, so the earlier selection state is kept.
            if (Program.KERESO_DLG.ShowDialog() != DialogResult.OK) return;


            // Cleared so a predecessor number from an earlier search cannot reach a later
            // new-main-number call.
            actEloiratIktatoszam = "";

            Guid selId = Program.KERESO_DLG.SELECTEDS.selected_irat_id;

            myDB.mySetRefillTable("select * from iratok where id='" + selId + "'", "tmp");
            RowElozmenyIrat = myDB.mySet.Tables["tmp"].Rows[0];

            // A non-null utoirat means this document already has a follow-up, so it cannot be
            // chosen again.
            if (RowElozmenyIrat["utoirat"] != DBNull.Value)
            {
                C.warningMsg("Ez az irat az " + RowElozmenyIrat["utoirat"].ToString() + " ügyirat előirata.\n Válasszon másikat!");
                return;
            }


            //iktatóbe kérdezés
            actIktatokonyv_id = (Guid)RowElozmenyIrat["iktatokonyv_id"];
            actFoszam = (int)RowElozmenyIrat["foszam"];
            // doSQL mode 2 leaves the register's year in eredmenyInt, which is compared with the
            // year in Program.g_Settings.actEv.
            myDB.doSQL("Select ev from iktatokonyvek where id='" + (Guid)RowElozmenyIrat["iktatokonyv_id"] + "'", 2);

            // Any register year other than actEv leads here, earlier or later, and ends in a new
            // main number with the old registration number as predecessor.
            if (myDB.eredmenyInt != Program.g_Settings.actEv)
            {
                if (!C.yesnoMsgDefYes("A kiválasztott korábbi évi elõzmény alapján létrehozzak egy új fõszámot,\nés a két iratot elõ-utóiratként összekapcsoljam?")) return;
                actEloiratIktatoszam = RowElozmenyIrat["iktatoszam"].ToString();

                isElozmenyezett = true;

                GO_FoszamIktatas();

                return;
            }

            // Same-year predecessor: the type of the case picks between the collector-style and
            // the simple sub-number path.
            if (CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(actIktatokonyv_id, actFoszam))
            { GO_Gyujtos_Stilusu_Alszam(); return; }
            GO_Simple_Alszam();
           
                        
         }

        private void btnIktatasUjFoszamra_Click(object sender, EventArgs e)
        {
            GO_FoszamIktatas();
        }

        /// <summary>
        /// The dialog returns a register id and main number; the current-year check can stop it
        /// with a warning before either sub-number path opens.
        /// </summary>
        private void btnAlszamraIktatas_Click(object sender, EventArgs e)
        {
            dlgIktatasUjFoszamraIktatokonyvEsFoszamMeghat dg = new dlgIktatasUjFoszamraIktatokonyvEsFoszamMeghat();
            dg.ShowDialog();

            if (dg.DialogResult != DialogResult.OK) return;

            
            actIktatokonyv_id = dg.SEL_IKTATOKONYV_ID;
            actFoszam = dg.SEL_FOSZAM;

            if (!CEiktat.isIktatokonyvAktualisEviIktataskorByWarningMsg(myDB, actIktatokonyv_id)) return;

            // The two checks are opposites, so whichever result the call returns decides the
            // single path taken.
            if (!CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(actIktatokonyv_id, actFoszam))
            {
                GO_Simple_Alszam();
            }

            if (CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(actIktatokonyv_id, actFoszam))
            { GO_Gyujtos_Stilusu_Alszam(); ; }



           
        }

        /// <summary>
        /// Builds the sub-number registration form from the current register, main number,
        /// selectors and direction, then disposes myDB, shows the new form and closes this one.
        /// </summary>
        void GO_Simple_Alszam()
        {
            FmKimenoIktatasUjFoszamraAndAlszamra frm = new FmKimenoIktatasUjFoszamraAndAlszamra();

            frm.MODE = FmKimenoIktatasUjFoszamraAndAlszamra.modes.alszam;

            if (myMode == mod.email_erkeztetett_kimeno)
            {
                frm.ACT_modeErkeztetes = FmKimenoIktatasUjFoszamraAndAlszamra.modes2.email_erkeztetett_kimeno;
                frm.ACT_EmailErkeztetettIrat_id = email_erkeztetett_kimeno_irat_id;
            }

            if (myMode == mod.kimeno)
            {
                frm.ACT_modeErkeztetes = FmKimenoIktatasUjFoszamraAndAlszamra.modes2.kimeno_vagy_belso;
 
            }


            frm.ACT_IKTATOKONYV_ID = actIktatokonyv_id;
            frm.ACT_FOSZAM = actFoszam;
            // The customer id is passed only when a combo row is selected.
            if (ctrlUgyfel.combo.SelectedRow != null)
                frm.ACT_UGYFEL_ID = (Guid)(ctrlUgyfel.combo.Value);

            if (ctrlAgazati_irattari_selector1.agazati_besorolas.Value != null)
            {frm.ACT_AGAZATI_BESOROLAS_ID = (Guid)(ctrlAgazati_irattari_selector1.agazati_besorolas.Value);}
            
            if (ctrlAgazati_irattari_selector1.irattari_tetelszam.Value != null)
            { frm.ACT_IRATTARI_TETEL_ID = (Guid)(ctrlAgazati_irattari_selector1.irattari_tetelszam.Value); }


            // optionIrany holds "kimeno" or "belso", from the designer's value list; its default
            // index 0 is kimeno.
            if (optionIrany.Value.ToString() == "kimeno")
            {
                frm.ACT_ModeIrany = FmKimenoIktatasUjFoszamraAndAlszamra.modeI.kimeno;
            }

            if (optionIrany.Value.ToString() == "belso")
            {
                frm.ACT_ModeIrany = FmKimenoIktatasUjFoszamraAndAlszamra.modeI.belso;
            }

           

            // The new form becomes a sibling MDI child under this form's parent, so it stays open
            // after this form closes.
            frm.MdiParent = this.ParentForm;
            frm.CIM = "Iktatás alszámra";
            myDB.Dispose();


            frm.Show();
            this.Close(); 
        }

        /// <summary>
        /// Opens the collector form in collector-style mode, using the register id as ACT_GYUJTO_ID
        /// and passing the main number; myDB is not disposed on this path.
        /// </summary>
        void GO_Gyujtos_Stilusu_Alszam()
        {
            FmGyujoIktatasaAllType frm = new FmGyujoIktatasaAllType();
            frm.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.kimeno;
            frm.ACT_GYUJTO_ID = actIktatokonyv_id;
            if (ctrlUgyfel.combo.SelectedRow != null)
                frm.ACT_UGYFEL_ID = (Guid)(ctrlUgyfel.combo.Value);

            if (myMode == mod.email_erkeztetett_kimeno)
            {
                frm.ACT_IRAT_ID = email_erkeztetett_kimeno_irat_id;
            }
            else
            {
                frm.ACT_IRAT_ID = actIrat_id;
            }
            frm.ACT_Is_gyujto_stilus = true;

            frm.ACT_Foszam = actFoszam;


   
            frm.MdiParent = this.ParentForm;
         
            frm.Show();
            this.Close(); 
         
        }


        /// <summary>
        /// Lets the user choose an active, non-collector register sorted by its full id, checks
        /// that it belongs to the current year, and opens the new-main-number form. When a
        /// predecessor was accepted, its values are passed on as well.
        /// </summary>
        void GO_FoszamIktatas()
        {
            FmGridSelector frm = new FmGridSelector();


            UI.UI_CriziterIKTATOKONYV_TO_IKTATASRSA_ForActUser(myDB.mySet.Tables["iktatokonyvek"]);
            frm.MY_TABLE = myDB.mySet.Tables["iktatokonyvek"];
            frm.SORT_COL = "Inezet";
            frm.ACT_RowFilter = "gyuito<>1 AND Aktiv=1";
            frm.ACT_showCols = new System.Collections.ArrayList() {"Inezet","ev"};
            frm.ACT_captionsList = new System.Collections.ArrayList() {"Teljes azonosító","Év"};
            frm.CIM = "iktatókönyv kiválasztása";
            
            frm.ShowDialog();

            // Closing the chooser without OK only warns; the form stays open for another choice.
            if (frm.DialogResult != DialogResult.OK)
            { C.warningMsg("Nem választott iktatókönyvet, így nem tud iktatni!"); return; }

            actIktatokonyv_id = frm.SEL_ID;

            if (!CEiktat.isIktatokonyvAktualisEviIktataskorByWarningMsg(myDB, actIktatokonyv_id)) return;


            FmKimenoIktatasUjFoszamraAndAlszamra frm1 = new FmKimenoIktatasUjFoszamraAndAlszamra();
            frm1.CIM = "Kimenő iktatás új főszámra";
            frm1.MODE = FmKimenoIktatasUjFoszamraAndAlszamra.modes.ujfoszam;


            if (myMode == mod.email_erkeztetett_kimeno)
            {
                frm1.ACT_modeErkeztetes = FmKimenoIktatasUjFoszamraAndAlszamra.modes2.email_erkeztetett_kimeno;
                frm1.ACT_EmailErkeztetettIrat_id = email_erkeztetett_kimeno_irat_id;
            }

            if (myMode == mod.kimeno)
            {
                frm1.ACT_modeErkeztetes = FmKimenoIktatasUjFoszamraAndAlszamra.modes2.kimeno_vagy_belso;
            }

            if (optionIrany.Value.ToString() == "kimeno")
            {
                frm1.ACT_ModeIrany = FmKimenoIktatasUjFoszamraAndAlszamra.modeI.kimeno;
            }

            if (optionIrany.Value.ToString() == "belso")
            {
                frm1.ACT_ModeIrany = FmKimenoIktatasUjFoszamraAndAlszamra.modeI.belso;
            }


            frm1.MdiParent = this.ParentForm;
            frm1.ACT_IKTATOKONYV_ID = actIktatokonyv_id;
            if (ctrlUgyfel.combo.Value != null)
                frm1.ACT_UGYFEL_ID = (Guid)(ctrlUgyfel.combo.Value);

            if (ctrlAgazati_irattari_selector1.agazati_besorolas.Value != null)
            { frm1.ACT_AGAZATI_BESOROLAS_ID = (Guid)(ctrlAgazati_irattari_selector1.agazati_besorolas.Value); }

            if (ctrlAgazati_irattari_selector1.irattari_tetelszam.Value != null)
            { frm1.ACT_IRATTARI_TETEL_ID = (Guid)(ctrlAgazati_irattari_selector1.irattari_tetelszam.Value); }

            // Set only by the cross-year predecessor path; the receiving form gets the old
            // registration number to link.
            if (actEloiratIktatoszam != "")
            {
                frm1.ACT_EloiratIktatoszam = actEloiratIktatoszam;
            }

            // Applied after the selector values, so the predecessor's own classification, customer
            // and clerk replace what the user picked.
            if (isElozmenyezett && RowElozmenyIrat != null)
            {
                if (!RowElozmenyIrat.IsNull("irattari_tetel_id"))
                { frm1.ACT_IRATTARI_TETEL_ID = (Guid)RowElozmenyIrat["irattari_tetel_id"]; }

                if (!RowElozmenyIrat.IsNull("agazati_besorolas_id"))
                { frm1.ACT_AGAZATI_BESOROLAS_ID = (Guid)RowElozmenyIrat["agazati_besorolas_id"]; }

                if (!RowElozmenyIrat.IsNull("ugyfel_cimjegyzek_id"))
                { frm1.ACT_UGYFEL_ID = (Guid)RowElozmenyIrat["ugyfel_cimjegyzek_id"]; }

                if (!RowElozmenyIrat.IsNull("targyszavak_id"))
                { frm1.ACT_Targyszavak_id = (Guid)RowElozmenyIrat["targyszavak_id"]; }

                if (!RowElozmenyIrat.IsNull("ugyirat_targya"))
                { frm1.ACT_Ugyirat_targy = RowElozmenyIrat["ugyirat_targya"].ToString(); }

                if (!RowElozmenyIrat.IsNull("osztaly_id"))
                { frm1.ACT_Osztaly_id = (Guid)RowElozmenyIrat["osztaly_id"]; }

                // The clerk becomes both the clerk and the owner, and ACT_win_irat_helye_id is set
                // to 1 only in this case.
                if (!RowElozmenyIrat.IsNull("ugyintezo_user_id"))
                { frm1.ACT_ugyintezo_id = (Guid)RowElozmenyIrat["ugyintezo_user_id"];
                  frm1.ACT_birtoklo_user_id  = (Guid)RowElozmenyIrat["ugyintezo_user_id"];
                frm1.ACT_win_irat_helye_id = 1;
                }

            }

            myDB.Dispose();

            frm1.Show();
            this.Close(); 
            
        }

        /// <summary>
        /// The collector comes from its own dialog; the document id is passed only in email mode,
        /// and myDB is left undisposed.
        /// </summary>
        private void btnGyujtoreIktatas_Click(object sender, EventArgs e)
        {
            dlgGyujtoMeghatarozasa frm = new dlgGyujtoMeghatarozasa();
            frm.ShowDialog();

            if (frm.DialogResult != DialogResult.OK) return;

            FmGyujoIktatasaAllType frm1 = new FmGyujoIktatasaAllType();

            frm1.MODE_IRANY = FmGyujoIktatasaAllType.mIrany.kimeno;
            frm1.ACT_GYUJTO_ID = frm.SEL_GYUJTO_ID;

            // Unlike GO_Simple_Alszam, this checks combo.Value rather than SelectedRow before
            // casting it to a Guid.
            if (ctrlUgyfel.combo.Value != null)
                frm1.ACT_UGYFEL_ID = (Guid)(ctrlUgyfel.combo.Value);

            if (myMode == mod.email_erkeztetett_kimeno)
            {
                frm1.ACT_IRAT_ID = email_erkeztetett_kimeno_irat_id;
            }

            frm1.MdiParent = this.ParentForm;

            frm1.Show();
            this.Close(); 
            
        }

        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// The button is visible only in email mode, so RowEmailKimenoErkeztetettIrat has been
        /// loaded before this runs.
        /// </summary>
        private void btnNemKellIktatni_Click(object sender, EventArgs e)
        {
            UPDATENemKellIktatniEmailErkezett();
            this.Close();
        }

        /// <summary>
        /// Marks the email document as needing no registration: nem_kell_iktatni true,
        /// iktatas_statusza 2 and kockazatos_email 0, set inside one edit. It then sets
        /// Analitka.Megjegyzes and writes the iratok row back through mySetUpdateRow.
        /// </summary>
        void UPDATENemKellIktatniEmailErkezett()
        {
            RowEmailKimenoErkeztetettIrat.BeginEdit();
            RowEmailKimenoErkeztetettIrat["nem_kell_iktatni"] = true;
            RowEmailKimenoErkeztetettIrat["iktatas_statusza"] = 2;
            RowEmailKimenoErkeztetettIrat["kockazatos_email"] = 0;
            RowEmailKimenoErkeztetettIrat.EndEdit();
            Analitka.Megjegyzes = "Nem kell iktatni";
            myDB.mySetUpdateRow("iratok", false, true);
            this.Close();
        }

        /// <summary>
        /// Works from actIrat_id, which is set only in email mode; the button is enabled only when
        /// an attachment row was found.
        /// </summary>
        private void btnIratCsatolasMegnyitasa_Click(object sender, EventArgs e)
        {
            CEiktat.OpenCsatoltIratFromIratId(myDB, actIrat_id);
        }




    }

}
