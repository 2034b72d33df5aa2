/*
 * A search dialog with four tabs, each holding its own search control, and one shared button row
 * whose actions go to the control on the selected tab. On first load it opens a DynmyDB
 * connection, refills lookup tables for the current city and hands that same connection to all
 * four controls before they build their combos. When a result is picked, ACT_Mode decides the
 * outcome: the dialog closes with OK so the caller can read SELECTEDS, or the main form's MDI
 * children are replaced by a modification form. Set ACT_Mode before showing the form, because Load
 * reads it.
 */
using System;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class dlgKeresoMain : Form
    {

        /// <summary>
        /// Read once, when the form is constructed. Every lookup query keeps rows of this city plus
        /// rows whose city_id is null.
        /// </summary>
        System.Guid city_id = Program.g_Settings.actCityID;

        /// <summary>
        /// Created lazily in SharedInitDbAndRefillCtrlTables and kept for the form's lifetime, so
        /// later refills reuse it and the controls keep pointing at the same instance.
        /// </summary>
        DynmyDB myDB;

        public enum m { DialogResultOKWhenSelected = 0, goModosito = 1 }
        /// <summary>
        /// Holds the picked case file and document ids and their filing numbers.
        /// goModositoFormAfterSelectedIrat reads seleceted_ugyirat_id, and callers can read the
        /// struct after an OK result.
        /// </summary>
        public struct S { public System.Guid seleceted_ugyirat_id; public System.Guid selected_irat_id; public string selected_ugyirat_iktatoszam; public string selected_irat_iktatoszam; }
        public S SELECTEDS;



        m mode;
        public m ACT_Mode { get { return mode; } set { mode = value; } }


        /// <summary>
        /// Keeps the database setup and combo filling to the first Load.
        /// </summary>
        bool firstShow = true;

        public dlgKeresoMain()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.e_iktatIcon;
        }

        private void dlgKeresoMain_Load(object sender, EventArgs e)
        {
            if (firstShow) { setDLG_whenFirstShow(); }

            // The first tab is selected before filters are cleared, because SharedDelFilterFields
            // only clears the tab that is currently selected.
            if (mode == m.DialogResultOKWhenSelected) { TabControlKereso.SelectedTab = TabPageIratokKeresese.Tab; SharedDelFilterFields(); }
            TopMost = true;

        }

        private void setDLG_whenFirstShow()
        {
            // Resets the selection to default values: Guid.Empty ids and null strings.
            SELECTEDS = new S();

            SharedInitDbAndRefillCtrlTables();

            // MYDB must be assigned before setCombos, because the designer leaves it null.
            this.ctrlKeresIktatottIratokDLG1.MYDB = myDB; this.ctrlKeresIktatottIratokDLG1.setCombos();
            this.ctrlKeresErketetoKonyvekDLG1.MYDB = myDB; this.ctrlKeresErketetoKonyvekDLG1.setCombos();
            this.ctrlKeresIktatoKonyvekDLG1.MYDB = myDB; this.ctrlKeresIktatoKonyvekDLG1.setCombos();
            this.ctrlKeresUgyintezoIrataiDLG1.MYDB = myDB; this.ctrlKeresUgyintezoIrataiDLG1.setCombos();

            firstShow = false;
        }

        private void TabControlKereso_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

        }



        /// <summary>
        /// Called after a result is picked. In DialogResultOKWhenSelected mode, setting
        /// DialogResult closes a modal dialog without opening anything else.
        /// </summary>
        protected internal void DO_AfterKersoSelected()
        {
            if (mode == m.goModosito) { goModositoFormAfterSelectedIrat(); }
            else if (mode == m.DialogResultOKWhenSelected) { Program.MainForm.Focus(); this.DialogResult = DialogResult.OK; }
        }

        private void goModositoFormAfterSelectedIrat()
        {
            Program.MainForm.TopMost = true; Program.MainForm.Focus();
            // Every open MDI child is closed, so only the newly opened modification form remains.
            foreach (Form mdiChild in Program.MainForm.MdiChildren) { mdiChild.Close(); }

            // The two checks are tried in order, and both open the same form. Only a case file
            // that fails both checks gets FmIktatasModositasa.
            if (CEiktat.Irat_IS_GyujtoChkIktatokonyv(SELECTEDS.seleceted_ugyirat_id))
            {
                FmGyujtoModositasa newMDIChild = new FmGyujtoModositasa(); newMDIChild.MdiParent = Program.MainForm; newMDIChild.UGY_IRAT_ID = SELECTEDS.seleceted_ugyirat_id;
                newMDIChild.Show();
            }
            else if (CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow(SELECTEDS.seleceted_ugyirat_id))
            {
                FmGyujtoModositasa newMDIChild = new FmGyujtoModositasa(); newMDIChild.MdiParent = Program.MainForm; newMDIChild.UGY_IRAT_ID = SELECTEDS.seleceted_ugyirat_id;
                newMDIChild.Show();
            }
            else
            {
                FmIktatasModositasa newMDIChild = new FmIktatasModositasa(); newMDIChild.MdiParent = Program.MainForm; newMDIChild.ACT_UGYIRAT_ID = SELECTEDS.seleceted_ugyirat_id;
                newMDIChild.Show();
            }
            this.DialogResult = DialogResult.OK;
            // TopMost on the main form was raised only to bring it forward while the child opened,
            // so it is reset here.
            Program.MainForm.TopMost = false;

        }


        private void btnSharedKeres_Click(object sender, EventArgs e)
        {
            // Each test compares against a different tab, so at most one control searches per
            // click.
            if (TabControlKereso.SelectedTab == TabPageIratokKeresese.Tab) { ctrlKeresIktatottIratokDLG1.doKeres(); }
            if (TabControlKereso.SelectedTab == TabPageErkeztetoKonyvek.Tab) { ctrlKeresErketetoKonyvekDLG1.doKeres(); }
            if (TabControlKereso.SelectedTab == TabPageIktatokonyvek.Tab) { ctrlKeresIktatoKonyvekDLG1.doKeres(); }
            if (TabControlKereso.SelectedTab == TabPageUgyintezoIratai.Tab) { ctrlKeresUgyintezoIrataiDLG1.doKeres(); }
        }

        private void btnSharedDelSzuroFeltetelek_Click(object sender, EventArgs e)
        {
            SharedDelFilterFields();
        }

        public void SharedDelFilterFields()
        {
            if (TabControlKereso.SelectedTab == TabPageIratokKeresese.Tab) { ctrlKeresIktatottIratokDLG1.delFilterFields(false); }
            if (TabControlKereso.SelectedTab == TabPageErkeztetoKonyvek.Tab) { ctrlKeresErketetoKonyvekDLG1.delFilterFields(); }
            if (TabControlKereso.SelectedTab == TabPageIktatokonyvek.Tab) { ctrlKeresIktatoKonyvekDLG1.delFilterFields(); }
            if (TabControlKereso.SelectedTab == TabPageUgyintezoIratai.Tab) { ctrlKeresUgyintezoIrataiDLG1.delFilterFields(); }
        }


        private void btnSharedNyomtat_Click(object sender, EventArgs e)
        {
            // TopMost is dropped so the print output can appear above this form. Nothing here sets
            // it back.
            this.TopMost = false;

            if (TabControlKereso.SelectedTab == TabPageIratokKeresese.Tab) { ctrlKeresIktatottIratokDLG1.doPrintResult(); }
            if (TabControlKereso.SelectedTab == TabPageErkeztetoKonyvek.Tab) { ctrlKeresErketetoKonyvekDLG1.doPrint(); }
            if (TabControlKereso.SelectedTab == TabPageIktatokonyvek.Tab) { ctrlKeresIktatoKonyvekDLG1.doPrint(); }
            if (TabControlKereso.SelectedTab == TabPageUgyintezoIratai.Tab) { ctrlKeresUgyintezoIrataiDLG1.doPrint(); }
        }


        private void btnSharedClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dlgKeresoMain_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused field does. Return
            // runs a search from any filter field.
            if (e.KeyCode == Keys.Escape) { btnSharedClose.PerformClick(); }
            if (e.KeyCode == Keys.Return) { btnSharedKeres.PerformClick(); }
        }

        public void SharedInitDbAndRefillCtrlTables()
        {
            // mySetCreate runs only when the connection is first created; later calls only refill
            // the tables.
            if (myDB == null) { myDB = new DynmyDB(Program.g_ConnectionString, false); myDB.mySetCreate(); }
            getParentTablesCOMMON();
            getParentTablesIratKereso();
            getParentTablesIktatoKonyvKereso();
            getParentTablesErkeztetoKonyvek();
            getParentTablesUgyintezoIratai();
        }
        private void getParentTablesCOMMON()
        {
            // With two rows, one tagged with this city and one with null city_id, both are loaded.
            // A row tagged with another city is not.
            myDB.mySetRefillTable("Select id,name From osztalyok where (city_id='" + city_id + "' OR city_id is null)", "osztalyok");
            // Only rows marked active are loaded.
            myDB.mySetRefillTable("Select * From torzsadatok where (city_id='" + city_id + "' OR city_id is null) AND aktiv='true'", "torzsadatok");
        }
        private void getParentTablesIratKereso()
        {
            myDB.mySetRefillTable("Select id,teljes_nev From users where (city_id='" + city_id + "' OR city_id is null)", "users");
            myDB.mySetRefillTable("Select * From irattari_tetelek where (city_id='" + city_id + "' OR city_id is null)", "irattari_tetelek");
            myDB.mySetRefillTable("Select id,nev From funkciok where (city_id='" + city_id + "' OR city_id is null)", "funkciok");
        }
        private void getParentTablesIktatoKonyvKereso()
        {
            myDB.mySetRefillTable("Select id,azonosito,nev From iktatasi_helyek where (city_id='" + city_id + "' OR city_id is null)", "iktatasi_helyek");
        }
        private void getParentTablesErkeztetoKonyvek()
        {
            myDB.mySetRefillTable("Select id,teljes_nev From users where (city_id='" + city_id + "' OR city_id is null)", "users");
            myDB.mySetRefillTable("Select * From irattari_tetelek where (city_id='" + city_id + "' OR city_id is null)", "irattari_tetelek");
            myDB.mySetRefillTable("Select  id,nev,kategoria From cimjegyzek where (city_id='" + city_id + "' OR city_id is null)", "cimjegyzek");
        }
        private void getParentTablesUgyintezoIratai()
        {
            // Loads users through DataBaseEngine with the preset named
            // users_AllRow_But_id_teljes_nevAktivOnly, instead of a query written here.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly);
        }

        private void gbSharedButtons_SizeChanged(object sender, EventArgs e)
        {
            // Integer division: a width of 954 gives 238 per button, and the 2 leftover pixels
            // stay empty. The buttons are docked left, so they line up side by side.
            int newBtnWidth = gbSharedButtons.Width / 4;
            btnSharedKeres.Width = btnSharedClose.Width = btnSharedNyomtat.Width = btnSharedDelSzuroFeltetelek.Width = newBtnWidth;
        }

        private void btnTorzsRefresh_Click(object sender, EventArgs e)
        {
            // Clears only the iratok tab's filters, because the refresh button sits on that tab.
            // setCombos is not called again.
            ctrlKeresIktatottIratokDLG1.delFilterFields(false);
            SharedInitDbAndRefillCtrlTables();
        }
    }

}
