using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class FmSysTorzsadatok : Form
    {
        #region Paraméterek
        private DynmyDB myDB;
        /// <summary>
        /// A tipus dataview, összeköttés az elemtipus komboval
        /// </summary>
        private DataView tipusView;
        /// <summary>        
        /// A torzsadatok tábláinak dataview-ai
        /// </summary>
        private DataView torzsView;
        /// <summary>
        /// A cím szövege
        /// </summary>
        public String CIM
        {
            set { this.Text = value; }
            get { return this.Text; }
        }
        /// <summary>
        /// Combo init miatt kell, hogy elinduljon
        /// </summary>
        private bool initring = true;
        #endregion

        public FmSysTorzsadatok()
        {
            InitializeComponent();
        }

        private void FmSysTorzsadatok_Load(object sender, EventArgs e)
        {
            //A komboboxba betölti a lehetséges rekord típusokat
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            myDB.mySetAddTable("select id,nev from torzsadat_tipusok ", "torzsadat_tipusok");
            tipusView = myDB.mySet.Tables["torzsadat_tipusok"].DefaultView;
            tipusView.Sort = "nev";
            comboTipusSelect.DataSource = tipusView;
            comboTipusSelect.DisplayMember = "nev";
            comboTipusSelect.ValueMember = "id";
            // This fires ValueChanged while initring is still true, so no filtering happens here.
            comboTipusSelect.SelectedIndex = 0;
            //Inicializálja a törzsadatok gridet
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            String cityId = (Convert.ToString(Program.g_Settings.actCityID) ?? "").Replace("'", "''");
            // Rows with a null city_id are shared by every city and are loaded together with the
            // current city's own rows.
            myDB.mySetAddTable("select * from torzsadatok where (city_id='" + cityId + "' OR city_id is null) ", "torzsadatok");
            //Letöltjük a táblák adatait, és beállítjuk a DataView-khoz
            torzsView = new DataView(myDB.mySet.Tables["torzsadatok"]);
            torzsView.Sort = "nev";
            torzsView.Table.Columns["nev"].Caption = "Név";
            torzsView.Table.Columns["kod"].Caption = "Rövid kód";
            torzsView.Table.Columns["ertek"].Caption = "Ügykörszám alsó határ";
            torzsView.Table.Columns["megjegyzes"].Caption = "Ügykörszám felső határ";
            gridTorzsadatok.DataSource = torzsView;
            torzsView.Sort = "nev";

            filterTorzsadaok();
            initring = false;
        }

        /// <summary>
        /// Torzsadatok szürése a kombobox szerint
        /// </summary>
        public void filterTorzsadaok()
        {
            String filter = "";
            if (comboTipusSelect.Text == "Ágazati besorolás") //ÁGAZATI BESOROLÁS ESETÉN MEGHATAROZOTT OSZLOPOK MEGJELENITESE;FRISSITÉS NEM ENGEDÉLYEZETT
            {
                C.ultraGridShowHiddenCol(gridTorzsadatok, "00111011000");
                // The trailing "AND " lets the type condition below be appended. This category
                // shows only city-specific rows, not the shared rows with a null city_id.
                filter = "city_id is not null AND ";
                torzsView.Sort = "ertek";
                // The grid and the save button are always switched together.
                gridTorzsadatok.Enabled = btnAddorUpDataBase.Enabled = false;
                lblNoUp.Text = "Ez a típus felhasználó által nem módosítható!";
            }
            else
            {
                C.ultraGridShowHiddenCol(gridTorzsadatok, "00100011000");
                torzsView.Sort = "nev";
                gridTorzsadatok.Enabled = btnAddorUpDataBase.Enabled = true;
                lblNoUp.Text = "";
                // Read-only categories are recognised by their displayed name, so renaming one in
                // torzsadat_tipusok makes it editable again.
                if (comboTipusSelect.Text == "A döntés formája" || comboTipusSelect.Text == "A döntést" || comboTipusSelect.Text == "A döntést saját hatáskörben" || comboTipusSelect.Text == "A jogorvoslati eljárás során érintett döntés típusa" || comboTipusSelect.Text == "A jogorvoslati eljárás típusa" || comboTipusSelect.Text == "A jogorvoslati eljárásban született döntés tartalma" || comboTipusSelect.Text == "A jogorvoslati Eljárásban született döntést meghozta" || comboTipusSelect.Text == "Az elsőfokú határozatot" || comboTipusSelect.Text == "Az elsőfokú határozatot felülvizsgálta" || comboTipusSelect.Text == "Az ügyintézés időtartama" || comboTipusSelect.Text == "Újrafelvételi döntések")
                {
                    gridTorzsadatok.Enabled = btnAddorUpDataBase.Enabled = false;
                    lblNoUp.Text = "Ez a típus felhasználó által nem módosítható!";
                }
            }
            filter += "tipus_id='" + comboTipusSelect.Value + "'";
            torzsView.RowFilter = filter;
        }

        /// <summary>
        /// A kombo változott esemény
        /// </summary>
        private void comboTipusSelect_ValueChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex during Load raises ValueChanged before torzsView exists, so
            // filtering waits until Load has finished.
            if (initring) return;
            filterTorzsadaok();
        }

        private void btnAddorUpDataBase_Click(object sender, EventArgs e)
        {
            // Both change sets are taken before either save runs, so saving the added rows cannot
            // hide the modified ones. New rows get their id here, as mySetAddRow would give it.
            foreach (DataRow dr in myDB.mySet.Tables["torzsadatok"].Select("id is null"))
                dr["id"] = System.Guid.NewGuid();
            myDB.mySetAddAndUpdateRowEgyszerre("torzsadatok", true, "Törzsadat hozzáadva", true, "Törzsadat módosítva");
        }

        /// <summary>
        /// Mielőtt elmentenénk a módosítást 2 adatot hozzáteszünk
        /// </summary>
        private void gridTorzsadatok_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            // Every edited or new row gets the selected type and is marked active. Without
            // tipus_id, a new row would not match RowFilter and would drop out of the grid.
            DataRowView drv = (DataRowView)gridTorzsadatok.ActiveRow.ListObject;
            drv.BeginEdit();
            drv["tipus_id"] = comboTipusSelect.Value;
            drv["aktiv"] = true;
            drv.EndEdit();
        }



    }
}
