/*
 * Lets the user add a new address-book entry or edit the one selected in an external combo,
 * writing into the "cimjegyzek" table of the shared DynmyDB. Settlements come from the
 * "torzsadatok" table, and new ones can be added inline. The caller must first set MYDB,
 * COMBO_GRID and POPUP_CONTAINER, then call setCombo. Before showing the popup it calls setForAdd
 * or setBindsForUp and sets MODE. The OK button then runs ADDcimjegyzek or UPPcimjegyzek according
 * to MODE. Both save paths close the popup and end by making combo_grid select the saved row's id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Microsoft.Win32;
using System.Net.Mail;

namespace e_iktat
{
    public partial class ctrlCimjegyzekAddUpExtended : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Editing mode, where add is 0 and up is 1. btnOK_Click dispatches on it and the MODE
        /// setter shows it in lblMode.
        /// </summary>
        public enum m { add = 0, up };

        /// <summary>
        /// Closed after a save and by the cancel button, so it must be set before either button is
        /// clicked. Otherwise Close is called on null and throws.
        /// </summary>
        private Infragistics.Win.Misc.UltraPopupControlContainer popup_container;

        public Infragistics.Win.Misc.UltraPopupControlContainer POPUP_CONTAINER
        {
            set { popup_container = value; }
        }

        /// <summary>
        /// The external combo whose DataSource is cast to DataView for duplicate checks. Its
        /// SelectedRow is the row that setBindsForUp and UPPcimjegyzek read and edit.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo combo_grid;

        public Infragistics.Win.UltraWinGrid.UltraCombo COMBO_GRID
        {
            set { combo_grid = value; }
        }

        /// <summary>
        /// Must be set before setCombo or any save, because every data path goes through it.
        /// </summary>
        DynmyDB myDB;
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        /// <summary>
        /// Built by setCombo, and ADDtelepules adds new settlements through it, so setCombo has to
        /// run first.
        /// </summary>
        DataView telepulesekView;
        DataView comboView;

        public DataView COMBOVIEW
        {
            get { return comboView; }
            set { comboView = value; }
        }

        protected m mode;
        
        /// <summary>
        /// In the korhaz running mode the generic identifier label is retitled. The control and its
        /// fields are otherwise the same.
        /// </summary>
        public ctrlCimjegyzekAddUpExtended()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            this.BackColor = Color.Transparent;

            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.korhaz)
                lblEgyebAzonosito.Text = "TAJ szám, egyéb azonosító";
        }



        /// <summary>
        /// Setting the value also updates the red header text. Values outside add and up leave the
        /// text unchanged.
        /// </summary>
        public m MODE
        {
            get { return mode; }
            set
            {
                mode = value;
                if (mode == m.add)
                    lblMode.Text = "Felvitel";
                if (mode == m.up)
                    lblMode.Text = "Módosítás";
            }
        }

        /// <summary>
        /// Ignores empty input. It checks the name against the active city's rows, adds a
        /// settlement-type row through telepulesekView, saves it, then selects it in the combo by
        /// display text.
        /// </summary>
        public void ADDtelepules()
        {
            if (uj_telepules.Text == "") return;
            

            DataView dv = myDB.mySet.Tables["torzsadatok"].DefaultView;
            // This filter is set on the table's DefaultView, which is shared, so it stays in place
            // after the method returns.
            dv.RowFilter = "city_id='" + Program.g_Settings.actCityID + "'";

            if (C.ChkDupicateField(dv.ToTable(), "nev", uj_telepules.Text))
            {
                C.msg("van már ilyen érték: " + uj_telepules.Text);
                uj_telepules.Focus();
                return;
            }

            DataRowView uj_row = telepulesekView.AddNew();
            uj_row["tipus_id"] = DataBaseEngine.getTorzsadatTipGuid("Településlista");
            uj_row["nev"] = uj_telepules.Value;
            uj_row["city_id"] = Program.g_Settings.actCityID;
            uj_row["aktiv"] = true;
            uj_row.EndEdit();

            Analitka.Megjegyzes = "Új település hozzáadva";
            myDB.mySetAddRow("torzsadatok", false, true);

            // FindString gives -1 when no item matches, and -1 leaves the combo with no selection.
            telepules_id.SelectedIndex = telepules_id.FindString(uj_telepules.Text);
            uj_telepules.Text = "";
        }



        /// <summary>
        /// Ignores an empty name and asks for confirmation when the name already exists. It refuses
        /// to save without a settlement, and the new row always gets kategoria null and enabled
        /// true.
        /// </summary>
        public void ADDcimjegyzek()
        {
            if (nev.Text == "") return;
            combo_grid.SuspendLayout();

            

            DataTable dt = myDB.mySet.Tables["cimjegyzek"];
            if (C.ChkDupicateField(((DataView)combo_grid.DataSource).ToTable(), "nev", nev.Text)
                && !C.yesnoMsgDefNo("Már van ilyen nevű:" + nev.Text + ". Biztosan felveszi mégegyszer?")
                )
                return;

            if (telepules_id.SelectedIndex == -1) { C.msg("kötelező a helyiség megadása!"); telepules_id.Focus(); return; }

            DataRow uj_row = dt.NewRow();
            uj_row["titulus"] = titulus.Value;
            uj_row["nev"] = nev.Value;
            uj_row["szuletesi_nev"] = szuletesi_nev.Value;
            uj_row["anyja_neve"] = anyja_neve.Value;
            uj_row["telepules_id"] = telepules_id.Value;
            uj_row["iranyitoszam"] = iranyitoszam.Value;
            uj_row["utca_hsz"] = utca_hsz.Value;
            uj_row["kapcsolattarto"] = kapcsolattarto.Value;
            uj_row["email"] = email.Value;
            uj_row["telefon"] = telefon.Value;
            uj_row["adoszam"] = adoszam.Value;
            uj_row["szemelyi_szam"] = szemelyi_szam.Value;
            uj_row["egyeb_azonosito"] = egyeb_azonosito.Value;
            uj_row["is_ceg"] = is_ceg.Value;
            uj_row["city_id"] = Program.g_Settings.actCityID;
            uj_row["kategoria"] = DBNull.Value;
            uj_row["enabled"] = true;


            dt.Rows.Add(uj_row);

            Analitka.Megjegyzes = "Címjegyzék új hozzáadva";

            // The popup is closed before the row is saved and before the form is cleared.
            popup_container.Close();

            myDB.mySetAddRow("cimjegyzek", false, false);

            // The id is read back right after mySetAddRow and before the fields are cleared.
            // combo_grid.Value is set only at the end, after the refresh, so the selection targets
            // the refreshed data.
            Guid id = (Guid)uj_row["id"];

            C.clearCtrlValues(this);

            CEiktat.refreshCimjegyzekWhenAddAzonositoMiatt(myDB);

            combo_grid.ResumeLayout();

            combo_grid.Value = id;
        }

        /// <summary>
        /// The duplicate threshold is greater than 1, not greater than 0. setBindsForUp disables
        /// nev, so the name being saved is normally the edited row's own name.
        /// </summary>
        public void UPPcimjegyzek()
        {
            if (nev.Text == "") return;
            DataTable dt = myDB.mySet.Tables["cimjegyzek"];
            if (
                C.ChkDupicateFieldMsgAndBackInt(((DataView)combo_grid.DataSource).ToTable(), "nev", nev.Text) > 1
                && !C.yesnoMsgDefNo("már van ilyen elem:" + nev.Text + " mégis felveszi?")
                )
                return;

            if (telepules_id.SelectedIndex == -1) { C.msg("kötelező a helyiség megadása!"); telepules_id.Focus(); return; }


            // The selected combo row is edited in place. BeginEdit and EndEdit commit all the
            // column changes as one edit before mySetUpdateRow is called.
            DataRowView uj_row = (DataRowView)combo_grid.SelectedRow.ListObject;
            uj_row.BeginEdit();
            uj_row["titulus"] = titulus.Value;
            uj_row["nev"] = nev.Value;
            uj_row["szuletesi_nev"] = szuletesi_nev.Value;
            uj_row["anyja_neve"] = anyja_neve.Value;
            uj_row["telepules_id"] = telepules_id.Value;
            uj_row["iranyitoszam"] = iranyitoszam.Value;
            uj_row["utca_hsz"] = utca_hsz.Value;
            uj_row["kapcsolattarto"] = kapcsolattarto.Value;
            uj_row["email"] = email.Value;
            uj_row["telefon"] = telefon.Value;
            uj_row["adoszam"] = adoszam.Value;
            uj_row["szemelyi_szam"] = szemelyi_szam.Value;
            uj_row["egyeb_azonosito"] = egyeb_azonosito.Value;
            uj_row["is_ceg"] = is_ceg.Value;
            uj_row["city_id"] = Program.g_Settings.actCityID;
            uj_row["enabled"] = true;
            uj_row.EndEdit();

            Analitka.Megjegyzes = "Címjegyzék módosítva";

            myDB.mySetUpdateRow("cimjegyzek", false, false);

            
            // The selection is set before clearCtrlValues and before the refresh. ADDcimjegyzek
            // does these steps in the opposite order.
            combo_grid.Value = (Guid)uj_row["id"];

            C.clearCtrlValues(this);

            popup_container.Close();

            CEiktat.refreshCimjegyzekWhenAddAzonositoMiatt(myDB);
        }

        /// <summary>
        /// Loads the settlement rows only when the table is not yet in the set. It keeps rows for
        /// the active city plus rows with no city, then binds the combo to a name-sorted view
        /// showing name and returning id. setForAdd's FindString depends on this binding.
        /// </summary>
        public void setCombo()
        {
            if (!myDB.mySet.Tables.Contains("torzsadatok"))
            {
                string titulusQ = "select * from torzsadatok where tipus_id='"
                    + DataBaseEngine.getTorzsadatTipGuid("Településlista") + "'" 
                    + " AND (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)";
                myDB.mySetAddTable(titulusQ, "torzsadatok");
            }
            telepulesekView = new DataView(myDB.mySet.Tables["torzsadatok"]);

            telepulesekView.RowFilter = "tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Településlista") + "'";
            telepulesekView.Sort = "nev";
            telepules_id.DataSource = telepulesekView;
            telepules_id.DisplayMember = "nev";
            telepules_id.ValueMember = "id";
        }
        /// <summary>
        /// Copies each non-null column of the selected row into its control. A DBNull column leaves
        /// whatever value the control already holds.
        /// </summary>
        public void setBindsForUp()
        {
            DataRowView row = (DataRowView)combo_grid.SelectedRow.ListObject;

            if (row["titulus"] != DBNull.Value)
                titulus.Value = row["titulus"];
            if (row["nev"] != DBNull.Value)
                nev.Value = row["nev"];

            // The name cannot be changed while editing. setForAdd enables it again.
            nev.Enabled = false;

            if (row["szuletesi_nev"] != DBNull.Value)
                szuletesi_nev.Value = row["szuletesi_nev"];
            if (row["anyja_neve"] != DBNull.Value)
                anyja_neve.Value = row["anyja_neve"];
            if (row["telepules_id"] != DBNull.Value)
                telepules_id.Value = row["telepules_id"];
            if (row["iranyitoszam"] != DBNull.Value)
                iranyitoszam.Value = row["iranyitoszam"];
            if (row["utca_hsz"] != DBNull.Value)
                utca_hsz.Value = row["utca_hsz"];
            if (row["kapcsolattarto"] != DBNull.Value)
                kapcsolattarto.Value = row["kapcsolattarto"];
            if (row["email"] != DBNull.Value)
                email.Value = row["email"];
            if (row["telefon"] != DBNull.Value)
                telefon.Value = row["telefon"];
            if (row["adoszam"] != DBNull.Value)
                adoszam.Value = row["adoszam"];
            if (row["szemelyi_szam"] != DBNull.Value)
                szemelyi_szam.Value = row["szemelyi_szam"];
            if (row["egyeb_azonosito"] != DBNull.Value)
                egyeb_azonosito.Value = row["egyeb_azonosito"];
            if (row["is_ceg"] != DBNull.Value)
                is_ceg.Value = row["is_ceg"];
        }

        /// <summary>
        /// Index 1 is the "Magánszemély" item, whose value is false. If a default city is
        /// configured, it is looked up by display text and selected.
        /// </summary>
        public void setForAdd()
        {
            nev.Enabled = true;
            C.clearCtrlValues(this);
            is_ceg.CheckedIndex = 1;

            if (Program.g_Settings.actDefaultCity != "")
                telepules_id.SelectedIndex = telepules_id.FindString(Program.g_Settings.actDefaultCity);
        }

        /// <summary>
        /// Mode decides which save runs. A mode value that is neither add nor up does nothing.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (mode == m.add)
                ADDcimjegyzek();
            if (mode == m.up)
                UPPcimjegyzek();
        }

        private void btnMegse_Click(object sender, System.EventArgs e)
        {
            popup_container.Close();
        }

        /// <summary>
        /// '\r' is the Enter key, so pressing Enter in the new-settlement box commits it.
        /// </summary>
        private void uj_telepules_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                ADDtelepules();
        }

        /// <summary>
        /// Leaving the box also commits, so tabbing out adds the typed settlement. Empty text
        /// returns early in ADDtelepules.
        /// </summary>
        private void uj_telepules_Leave(object sender, EventArgs e)
        {
            ADDtelepules();
        }

        /// <summary>
        /// The first click only enables and focuses the input, and a later click adds the typed
        /// name.
        /// </summary>
        private void btnUj_telepules_add_Click(object sender, EventArgs e)
        {
            if (!uj_telepules.Enabled)
            {
                uj_telepules.Enabled = true;
                uj_telepules.Focus();
                return;
            }

            ADDtelepules();
        }

        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// Clears the postal code, then fills it from the first address-book row with the same
        /// settlement and a non-null code. For example, if two entries use that settlement, the
        /// code from the first one found is taken. If no row matches, or the value is not a Guid,
        /// the code stays empty.
        /// </summary>
        private void telepules_id_ValueChanged(object sender, EventArgs e)
        {
            iranyitoszam.Value = null;
            if (telepules_id.Value == null) return;
            Guid id_new;
            try
            {
                id_new = (Guid)telepules_id.Value;
            }
            catch (Exception)
            {
                return;
            }
            DataRow[] rt = myDB.mySet.Tables["cimjegyzek"].Select("telepules_id='" + id_new + "' AND iranyitoszam is not null");
            if (rt.Length == 0) return;
            iranyitoszam.Value = rt[0]["iranyitoszam"];
        }
    }

}
