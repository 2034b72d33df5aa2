/*
 * Shows a dialog that adds or edits one partner row in the "cimjegyzek" table of the DataSet held
 * by myDB, and lets the user add a new settlement row to "torzsadatok" along the way. Before
 * showing it, the caller sets MYDB, COMBO_GRID, KATEGORIA and MODE, calls setCombo to load the
 * settlement list, then calls setForAdd or setBindsForUp. OK runs ADDcimjegyzek or UPPcimjegyzek
 * depending on mode. On success that method pushes the row through myDB, points the caller's grid
 * combo at the row's id, clears the inputs and closes with DialogResult.OK. Picking a settlement
 * fills the postal code from an existing partner in that settlement.
 */
namespace e_iktat
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinMaskedEdit;
    using e_iktat.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    public class dlgCimjegyzekAddExtended : Form
    {
        private IContainer components;
        /// <summary>
        /// The caller's grid combo. Its DataSource must be a DataView because the duplicate checks
        /// cast it. In edit mode its SelectedRow is the row that is read and changed.
        /// </summary>
        private UltraCombo combo_grid;
        private DynmyDB myDB;
        /// <summary>
        /// Built by setCombo and bound to telepules_id. ADDtelepules adds new settlements through
        /// this view, so setCombo must run before any settlement is added.
        /// </summary>
        private DataView telepulesekView;
        private UltraLabel lblMode;
        private UltraButton btnUj_telepules_add;
        private UltraOptionSet is_ceg;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel7;
        internal UltraTextEditor kapcsolattarto;
        private UltraLabel ultraLabel6;
        internal UltraTextEditor anyja_neve;
        private UltraLabel ultraLabel5;
        internal UltraTextEditor szuletesi_nev;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel10;
        internal UltraTextEditor egyeb_azonosito;
        private UltraLabel ultraLabel9;
        internal UltraTextEditor szemelyi_szam;
        private UltraLabel ultraLabel1;
        internal UltraTextEditor adoszam;
        internal UltraTextEditor titulus;
        internal UltraTextEditor telefon;
        internal UltraTextEditor uj_telepules;
        internal UltraTextEditor email;
        internal UltraButton btnOK;
        internal UltraButton btnMegse;
        internal UltraTextEditor utca_hsz;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel4;
        internal UltraComboEditor telepules_id;
        internal UltraMaskedEdit iranyitoszam;
        private UltraLabel ultraLabel3;
        protected internal UltraTextEditor nev;
        /// <summary>
        /// Category written to every saved partner row. The value 0 means "none" and is stored as
        /// DBNull.
        /// </summary>
        private int kategoria;
        /// <summary>
        /// Chooses the save path in btnOK_Click and enables first-letter capitalisation in
        /// nev_ValueChanged.
        /// </summary>
        private m mode;
        private DataView comboView;

        public UltraCombo COMBO_GRID
        {
            set
            {
                this.combo_grid = value;
            }
        }

        public DynmyDB MYDB
        {
            get
            {
                return this.myDB;
            }
            set
            {
                this.myDB = value;
            }
        }

        public DataView COMBOVIEW
        {
            get
            {
                return this.comboView;
            }
            set
            {
                this.comboView = value;
            }
        }

        public int KATEGORIA
        {
            get
            {
                return this.kategoria;
            }
            set
            {
                this.kategoria = value;
            }
        }

        /// <summary>
        /// Setting the mode also sets the heading label: add shows "Felvitel" and up shows
        /// "Módosítás".
        /// </summary>
        public m MODE
        {
            get
            {
                return this.mode;
            }
            set
            {
                this.mode = value;
                if (this.mode == m.add)
                {
                    this.lblMode.Text = "Felvitel";
                }
                if (this.mode == m.up)
                {
                    this.lblMode.Text = "Módosítás";
                }
            }
        }

        public dlgCimjegyzekAddExtended()
        {
            this.InitializeComponent();
            this.Icon = Resources.e_iktatIcon;
        }

        /// <summary>
        /// An empty box returns at once, so the Leave and Enter handlers are harmless when nothing
        /// was typed. The duplicate check filters the table's DefaultView to rows whose city_id
        /// equals the current city. Rows with a null city_id are therefore not compared. A
        /// duplicate shows a message and keeps focus in the box.
        /// </summary>
        public void ADDtelepules()
        {
            if (this.uj_telepules.Text == "")
            {
                return;
            }
            DataView dataView = this.myDB.mySet.Tables["torzsadatok"].DefaultView;
            dataView.RowFilter = "city_id='" + Program.g_Settings.actCityID + "'";
            if (C.ChkDupicateField(dataView.ToTable(), "nev", this.uj_telepules.Text))
            {
                C.msg("van már ilyen érték: " + this.uj_telepules.Text);
                this.uj_telepules.Focus();
            }
            else
            {
                // The row is added through telepulesekView so that it lands in torzsadatok and
                // appears in the combo. EndEdit commits it to the table before mySetAddRow sends
                // it on.
                DataRowView dataRowView = this.telepulesekView.AddNew();
                dataRowView["tipus_id"] = DataBaseEngine.getTorzsadatTipGuid("Településlista");
                dataRowView["nev"] = this.uj_telepules.Value;
                dataRowView["city_id"] = Program.g_Settings.actCityID;
                dataRowView["aktiv"] = true;
                dataRowView.EndEdit();
                Analitka.Megjegyzes = "Új település hozzáadva";
                this.myDB.mySetAddRow("torzsadatok", false, true);
                // Selects the new settlement in the combo by its display text, then empties the
                // box for the next entry.
                this.telepules_id.SelectedIndex = this.telepules_id.FindString(this.uj_telepules.Text);
                this.uj_telepules.Text = "";
            }
        }

        /// <summary>
        /// Validates in this order: name required, then a duplicate name needs a yes to a question
        /// whose default is no, then a settlement is required. Each failure returns false, and
        /// btnOK_Click then leaves the dialog open.
        /// </summary>
        public bool ADDcimjegyzek()
        {
            if (this.nev.Text == "")
            {
                C.msg("kötelező a név megadása!");
                this.nev.Focus();
                return false;
            }
            // Paired with the ResumeLayout that runs after the save.
            this.combo_grid.SuspendLayout();
            DataTable tbl = this.myDB.mySet.Tables["cimjegyzek"];
            // Duplicates are counted only among the rows the caller's grid view currently exposes,
            // not the whole table.
            if (C.ChkDupicateField(((DataView)this.combo_grid.DataSource).ToTable(), "nev", this.nev.Text) && !C.yesnoMsgDefNo("Már van ilyen nevű:" + this.nev.Text + ". Biztosan felveszi mégegyszer?"))
            {
                return false;
            }
            if (this.telepules_id.SelectedIndex == -1)
            {
                C.msg("kötelező a helyiség megadása!");
                this.telepules_id.Focus();
                return false;
            }
            // The id column is not set here. The Guid cast after saving needs the table default or
            // the save call to have filled it.
            DataRow row = tbl.NewRow();
            row["titulus"] = this.titulus.Value;
            row["nev"] = this.nev.Value;
            row["szuletesi_nev"] = this.szuletesi_nev.Value;
            row["anyja_neve"] = this.anyja_neve.Value;
            row["telepules_id"] = this.telepules_id.Value;
            row["iranyitoszam"] = this.iranyitoszam.Value;
            row["utca_hsz"] = this.utca_hsz.Value;
            row["kapcsolattarto"] = this.kapcsolattarto.Value;
            row["email"] = this.email.Value;
            row["telefon"] = this.telefon.Value;
            row["adoszam"] = this.adoszam.Value;
            row["szemelyi_szam"] = this.szemelyi_szam.Value;
            row["egyeb_azonosito"] = this.egyeb_azonosito.Value;
            row["is_ceg"] = this.is_ceg.Value;
            row["city_id"] = Program.g_Settings.actCityID;
            // Example: KATEGORIA 3 stores 3, while KATEGORIA 0 stores DBNull.
            if (this.kategoria == 0)
            {
                row["kategoria"] = DBNull.Value;
            }
            else
            {
                row["kategoria"] = this.kategoria;
            }
            row["enabled"] = true;
            tbl.Rows.Add(row);
            Analitka.Megjegyzes = "Címjegyzék új hozzáadva";
            this.myDB.mySetAddRow("cimjegyzek", false, false);
            // The id is captured before clearCtrlValues empties the form, then used to select the
            // new row in the caller's combo.
            Guid id = (Guid)row["id"];
            C.clearCtrlValues(new Control[]{ this });
            this.combo_grid.ResumeLayout();
            this.combo_grid.Value = id;
            return true;
        }

        /// <summary>
        /// Edits the row selected in combo_grid in place. The duplicate threshold is greater than 1
        /// because the edited row already matches its own name. For example, with one other row
        /// named "ABC", the count is 2 and the user is asked.
        /// </summary>
        public bool UPPcimjegyzek()
        {
            if (this.nev.Text == "")
            {
                C.msg("kötelező a név megadása!");
                this.nev.Focus();
                return false;
            }
            if (C.ChkDupicateFieldMsgAndBackInt(((DataView)this.combo_grid.DataSource).ToTable(), "nev", this.nev.Text) > 1 && !C.yesnoMsgDefNo("már van ilyen elem:" + this.nev.Text + " mégis felveszi?"))
            {
                return false;
            }
            if (this.telepules_id.SelectedIndex == -1)
            {
                C.msg("kötelező a helyiség megadása!");
                this.telepules_id.Focus();
                return false;
            }
            // Requires a selected row in combo_grid, as setBindsForUp does.
            DataRowView listObject = (DataRowView)this.combo_grid.SelectedRow.ListObject;
            listObject.BeginEdit();
            listObject["titulus"] = this.titulus.Value;
            listObject["nev"] = this.nev.Value;
            listObject["szuletesi_nev"] = this.szuletesi_nev.Value;
            listObject["anyja_neve"] = this.anyja_neve.Value;
            listObject["telepules_id"] = this.telepules_id.Value;
            listObject["iranyitoszam"] = this.iranyitoszam.Value;
            listObject["utca_hsz"] = this.utca_hsz.Value;
            listObject["kapcsolattarto"] = this.kapcsolattarto.Value;
            listObject["email"] = this.email.Value;
            listObject["telefon"] = this.telefon.Value;
            listObject["adoszam"] = this.adoszam.Value;
            listObject["szemelyi_szam"] = this.szemelyi_szam.Value;
            listObject["egyeb_azonosito"] = this.egyeb_azonosito.Value;
            listObject["is_ceg"] = this.is_ceg.Value;
            listObject["city_id"] = Program.g_Settings.actCityID;
            if (this.kategoria == 0)
            {
                listObject["kategoria"] = DBNull.Value;
            }
            else
            {
                listObject["kategoria"] = this.kategoria;
            }
            listObject["enabled"] = true;
            // Commits the edit to the row before mySetUpdateRow sends the table change on.
            listObject.EndEdit();
            Analitka.Megjegyzes = "Címjegyzék módosítva";
            this.myDB.mySetUpdateRow("cimjegyzek", false, false);
            // Re-selects the edited row by id so the caller's combo shows the updated values.
            this.combo_grid.Value = (Guid)listObject["id"];
            C.clearCtrlValues(new Control[]{ this });
            return true;
        }

        /// <summary>
        /// Queries the database only when the settlement table is not yet in the DataSet. The query
        /// takes settlement-list rows for the current city or with no city. The view is then
        /// filtered to the settlement type and sorted by name. The combo's value is the row's id
        /// Guid, which telepules_id_ValueChanged casts.
        /// </summary>
        public void setCombo()
        {
            if (!this.myDB.mySet.Tables.Contains("torzsadatok"))
            {
                string sqlSzoveg = "select * from torzsadatok where tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Településlista") + "' AND (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)";
                this.myDB.mySetAddTable(sqlSzoveg, "torzsadatok");
            }
            this.telepulesekView = new DataView(this.myDB.mySet.Tables["torzsadatok"]);
            this.telepulesekView.RowFilter = "tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Településlista") + "'";
            this.telepulesekView.Sort = "nev";
            this.telepules_id.DataSource = this.telepulesekView;
            this.telepules_id.DisplayMember = "nev";
            this.telepules_id.ValueMember = "id";
        }

        /// <summary>
        /// Copies the selected row's columns into the inputs. A DBNull column leaves that control's
        /// current value untouched, so the form should be clear beforehand. The name field is
        /// disabled in edit mode, and setForAdd enables it again.
        /// </summary>
        public void setBindsForUp()
        {
            DataRowView listObject = (DataRowView)this.combo_grid.SelectedRow.ListObject;
            if (listObject["titulus"] != DBNull.Value)
            {
                this.titulus.Value = listObject["titulus"];
            }
            if (listObject["nev"] != DBNull.Value)
            {
                this.nev.Value = listObject["nev"];
            }
            this.nev.Enabled = false;
            if (listObject["szuletesi_nev"] != DBNull.Value)
            {
                this.szuletesi_nev.Value = listObject["szuletesi_nev"];
            }
            if (listObject["anyja_neve"] != DBNull.Value)
            {
                this.anyja_neve.Value = listObject["anyja_neve"];
            }
            // Setting the settlement fires telepules_id_ValueChanged, which clears and looks up
            // the postal code. The stored postal code is applied just after, so it wins whenever
            // it is not null.
            if (listObject["telepules_id"] != DBNull.Value)
            {
                this.telepules_id.Value = listObject["telepules_id"];
            }
            if (listObject["iranyitoszam"] != DBNull.Value)
            {
                this.iranyitoszam.Value = listObject["iranyitoszam"];
            }
            if (listObject["utca_hsz"] != DBNull.Value)
            {
                this.utca_hsz.Value = listObject["utca_hsz"];
            }
            if (listObject["kapcsolattarto"] != DBNull.Value)
            {
                this.kapcsolattarto.Value = listObject["kapcsolattarto"];
            }
            if (listObject["email"] != DBNull.Value)
            {
                this.email.Value = listObject["email"];
            }
            if (listObject["telefon"] != DBNull.Value)
            {
                this.telefon.Value = listObject["telefon"];
            }
            if (listObject["adoszam"] != DBNull.Value)
            {
                this.adoszam.Value = listObject["adoszam"];
            }
            if (listObject["szemelyi_szam"] != DBNull.Value)
            {
                this.szemelyi_szam.Value = listObject["szemelyi_szam"];
            }
            if (listObject["egyeb_azonosito"] != DBNull.Value)
            {
                this.egyeb_azonosito.Value = listObject["egyeb_azonosito"];
            }
            if (listObject["is_ceg"] != DBNull.Value)
            {
                this.is_ceg.Value = listObject["is_ceg"];
            }
        }

        /// <summary>
        /// CheckedIndex 1 is the second option item, "Magánszemély", whose value is false. When a
        /// default city name is configured, it is preselected by display text.
        /// </summary>
        public void setForAdd()
        {
            this.nev.Enabled = true;
            C.clearCtrlValues(new Control[]{ this });
            this.is_ceg.CheckedIndex = 1;
            if (Program.g_Settings.actDefaultCity != "")
            {
                this.telepules_id.SelectedIndex = this.telepules_id.FindString(Program.g_Settings.actDefaultCity);
            }
        }

        /// <summary>
        /// A failed add or update returns without setting DialogResult, so the dialog stays open
        /// for corrections.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if ((this.mode == m.add) && !this.ADDcimjegyzek())
            {
                return;
            }
            if ((this.mode == m.up) && !this.UPPcimjegyzek())
            {
                return;
            }
            base.DialogResult = DialogResult.OK;
        }

        private void btnMegse_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The first click only enables and focuses the new-settlement box. Later clicks, made
        /// while it is enabled, add the typed name.
        /// </summary>
        private void btnUj_telepules_add_Click(object sender, EventArgs e)
        {
            if (!this.uj_telepules.Enabled)
            {
                this.uj_telepules.Enabled = true;
                this.uj_telepules.Focus();
            }
            else
            {
                this.ADDtelepules();
            }
        }

        /// <summary>
        /// Enter adds the settlement. A successful add empties the box, so the Leave that follows
        /// returns early.
        /// </summary>
        private void uj_telepules_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ADDtelepules();
            }
        }

        private void uj_telepules_Leave(object sender, EventArgs e)
        {
            this.ADDtelepules();
        }

        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// The postal code is cleared first. When the value is null or not a Guid, the method
        /// returns and the code stays empty. Otherwise it asks the database for the first non-null
        /// postal code among existing partners in that settlement. Only a result greater than 0 is
        /// written back; otherwise the field stays empty.
        /// </summary>
        private void telepules_id_ValueChanged(object sender, EventArgs e)
        {
            this.iranyitoszam.Value = null;
            if (this.telepules_id.Value == null)
            {
                return;
            }
            Guid id;
            try
            {
                id = (Guid)this.telepules_id.Value;
            }
            catch (Exception)
            {
                return;
            }
            string sqlSzoveg = "select top 1 iranyitoszam from cimjegyzek where telepules_id='" + id + "' AND iranyitoszam is not null";
            this.myDB.doSQL(sqlSzoveg, 2);
            if (this.myDB.eredmenyInt > 0)
            {
                this.iranyitoszam.Value = this.myDB.eredmenyInt;
            }
        }

        /// <summary>
        /// In add mode, when the name is exactly one character long, that character is upper-cased.
        /// Rewriting Text can move the caret, and sending END puts it back after the letter so
        /// typing continues.
        /// </summary>
        private void nev_ValueChanged(object sender, EventArgs e)
        {
            if ((this.mode == m.add) && (this.nev.Text.Length == 1))
            {
                this.nev.Text = this.nev.Text.ToUpper();
                SendKeys.SendWait("{END}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. is_ceg offers "Cég" with value true and
        /// "Magánszemély" with value false, with the second item checked. uj_telepules starts
        /// disabled until the add button is clicked. iranyitoszam edits its value as an integer.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance = new Appearance();
            Appearance appearance2 = new Appearance();
            ValueListItem item = new ValueListItem();
            ValueListItem item2 = new ValueListItem();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            this.lblMode = new UltraLabel();
            this.btnUj_telepules_add = new UltraButton();
            this.is_ceg = new UltraOptionSet();
            this.ultraLabel13 = new UltraLabel();
            this.ultraLabel8 = new UltraLabel();
            this.nev = new UltraTextEditor();
            this.ultraLabel7 = new UltraLabel();
            this.kapcsolattarto = new UltraTextEditor();
            this.ultraLabel6 = new UltraLabel();
            this.anyja_neve = new UltraTextEditor();
            this.ultraLabel5 = new UltraLabel();
            this.szuletesi_nev = new UltraTextEditor();
            this.ultraLabel12 = new UltraLabel();
            this.ultraLabel11 = new UltraLabel();
            this.ultraLabel10 = new UltraLabel();
            this.egyeb_azonosito = new UltraTextEditor();
            this.ultraLabel9 = new UltraLabel();
            this.szemelyi_szam = new UltraTextEditor();
            this.ultraLabel1 = new UltraLabel();
            this.adoszam = new UltraTextEditor();
            this.titulus = new UltraTextEditor();
            this.telefon = new UltraTextEditor();
            this.uj_telepules = new UltraTextEditor();
            this.email = new UltraTextEditor();
            this.btnOK = new UltraButton();
            this.btnMegse = new UltraButton();
            this.utca_hsz = new UltraTextEditor();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.telepules_id = new UltraComboEditor();
            this.iranyitoszam = new UltraMaskedEdit();
            this.ultraLabel3 = new UltraLabel();
            ((ISupportInitialize)this.is_ceg).BeginInit();
            ((ISupportInitialize)this.nev).BeginInit();
            ((ISupportInitialize)this.kapcsolattarto).BeginInit();
            ((ISupportInitialize)this.anyja_neve).BeginInit();
            ((ISupportInitialize)this.szuletesi_nev).BeginInit();
            ((ISupportInitialize)this.egyeb_azonosito).BeginInit();
            ((ISupportInitialize)this.szemelyi_szam).BeginInit();
            ((ISupportInitialize)this.adoszam).BeginInit();
            ((ISupportInitialize)this.titulus).BeginInit();
            ((ISupportInitialize)this.telefon).BeginInit();
            ((ISupportInitialize)this.uj_telepules).BeginInit();
            ((ISupportInitialize)this.email).BeginInit();
            ((ISupportInitialize)this.utca_hsz).BeginInit();
            ((ISupportInitialize)this.telepules_id).BeginInit();
            base.SuspendLayout();
            appearance.ForeColor = Color.Red;
            appearance.TextHAlignAsString = "Center";
            this.lblMode.Appearance = appearance;
            this.lblMode.Dock = DockStyle.Top;
            this.lblMode.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.lblMode.Location = new Point(0, 0);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new Size(0x189, 0x17);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "-";
            this.lblMode.UseAppStyling = false;
            appearance2.Image = Resources.edit_add;
            this.btnUj_telepules_add.Appearance = appearance2;
            this.btnUj_telepules_add.Location = new Point(0xb2, 0xe5);
            this.btnUj_telepules_add.Name = "btnUj_telepules_add";
            this.btnUj_telepules_add.Size = new Size(0x17, 0x17);
            this.btnUj_telepules_add.TabIndex = 11;
            this.btnUj_telepules_add.Click += new EventHandler(this.btnUj_telepules_add_Click);
            this.is_ceg.CheckedIndex = 1;
            item.DataValue = true;
            item.DisplayText = "Cég";
            item2.DataValue = false;
            item2.DisplayText = "Magánszemély";
            this.is_ceg.Items.AddRange(new ValueListItem[] { item, item2 });
            this.is_ceg.Location = new Point(0xcf, 0x153);
            this.is_ceg.Name = "is_ceg";
            this.is_ceg.Size = new Size(0xb0, 0x20);
            this.is_ceg.TabIndex = 0x1c;
            this.is_ceg.Text = "Magánszemély";
            appearance3.BackColor = Color.Transparent;
            this.ultraLabel13.Appearance = appearance3;
            this.ultraLabel13.Location = new Point(6, 0x4f);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new Size(0xb0, 0x11);
            this.ultraLabel13.TabIndex = 3;
            this.ultraLabel13.Text = "Név:";
            appearance4.BackColor = Color.Transparent;
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.Location = new Point(0xcf, 0x1d);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new Size(0xb0, 0x11);
            this.ultraLabel8.TabIndex = 0x10;
            this.ultraLabel8.Text = "Kapcsolattartó (cég):";
            this.nev.Location = new Point(6, 0x66);
            this.nev.Name = "nev";
            this.nev.Size = new Size(0xb0, 0x15);
            this.nev.TabIndex = 4;
            this.nev.ValueChanged += new EventHandler(this.nev_ValueChanged);
            appearance5.BackColor = Color.Transparent;
            this.ultraLabel7.Appearance = appearance5;
            this.ultraLabel7.Location = new Point(3, 0xb3);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new Size(0xb0, 0x11);
            this.ultraLabel7.TabIndex = 7;
            this.ultraLabel7.Text = "Anyja neve:";
            this.kapcsolattarto.Location = new Point(0xcf, 0x34);
            this.kapcsolattarto.Name = "kapcsolattarto";
            this.kapcsolattarto.Size = new Size(0xb0, 0x15);
            this.kapcsolattarto.TabIndex = 0x11;
            appearance6.BackColor = Color.Transparent;
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new Point(3, 0x81);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new Size(0xb0, 0x11);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "Születési név:";
            this.anyja_neve.Location = new Point(3, 0xca);
            this.anyja_neve.Name = "anyja_neve";
            this.anyja_neve.Size = new Size(0xb0, 0x15);
            this.anyja_neve.TabIndex = 8;
            appearance7.BackColor = Color.Transparent;
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new Point(6, 0x1d);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new Size(0xb0, 0x11);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Titulus:";
            this.szuletesi_nev.Location = new Point(3, 0x98);
            this.szuletesi_nev.Name = "szuletesi_nev";
            this.szuletesi_nev.Size = new Size(0xb0, 0x15);
            this.szuletesi_nev.TabIndex = 6;
            appearance8.BackColor = Color.Transparent;
            this.ultraLabel12.Appearance = appearance8;
            this.ultraLabel12.Location = new Point(0xcf, 0x117);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new Size(0xb0, 0x11);
            this.ultraLabel12.TabIndex = 0x1a;
            this.ultraLabel12.Text = " Egyéb azonosító:";
            appearance9.BackColor = Color.Transparent;
            this.ultraLabel11.Appearance = appearance9;
            this.ultraLabel11.Location = new Point(0xcf, 0xe5);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new Size(0xb0, 0x11);
            this.ultraLabel11.TabIndex = 0x18;
            this.ultraLabel11.Text = " Személyi szám: ";
            appearance10.BackColor = Color.Transparent;
            this.ultraLabel10.Appearance = appearance10;
            this.ultraLabel10.Location = new Point(0xcf, 0xb3);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new Size(0xb0, 0x11);
            this.ultraLabel10.TabIndex = 0x16;
            this.ultraLabel10.Text = "Adószám:";
            this.egyeb_azonosito.Location = new Point(0xcf, 300);
            this.egyeb_azonosito.Name = "egyeb_azonosito";
            this.egyeb_azonosito.Size = new Size(0xb0, 0x15);
            this.egyeb_azonosito.TabIndex = 0x1b;
            appearance11.BackColor = Color.Transparent;
            this.ultraLabel9.Appearance = appearance11;
            this.ultraLabel9.Location = new Point(0xcf, 0x81);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new Size(0xb0, 0x11);
            this.ultraLabel9.TabIndex = 20;
            this.ultraLabel9.Text = "Telefon:";
            this.szemelyi_szam.Location = new Point(0xcf, 0xfc);
            this.szemelyi_szam.Name = "szemelyi_szam";
            this.szemelyi_szam.Size = new Size(0xb0, 0x15);
            this.szemelyi_szam.TabIndex = 0x19;
            appearance12.BackColor = Color.Transparent;
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.Location = new Point(0xcf, 0x4f);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(0xb0, 0x11);
            this.ultraLabel1.TabIndex = 0x12;
            this.ultraLabel1.Text = " E-mail cím:  ";
            this.adoszam.Location = new Point(0xcf, 0xca);
            this.adoszam.Name = "adoszam";
            this.adoszam.Size = new Size(0xb0, 0x15);
            this.adoszam.TabIndex = 0x17;
            this.titulus.Location = new Point(6, 0x34);
            this.titulus.Name = "titulus";
            this.titulus.Size = new Size(80, 0x15);
            this.titulus.TabIndex = 2;
            this.telefon.Location = new Point(0xcf, 0x98);
            this.telefon.Name = "telefon";
            this.telefon.Size = new Size(0xb0, 0x15);
            this.telefon.TabIndex = 0x15;
            appearance13.BackColor = Color.Transparent;
            this.uj_telepules.Appearance = appearance13;
            this.uj_telepules.BackColor = Color.Transparent;
            this.uj_telepules.Enabled = false;
            this.uj_telepules.Location = new Point(60, 0xe5);
            this.uj_telepules.Name = "uj_telepules";
            this.uj_telepules.Size = new Size(0x77, 0x15);
            this.uj_telepules.TabIndex = 10;
            this.uj_telepules.Leave += new EventHandler(this.uj_telepules_Leave);
            this.uj_telepules.KeyPress += new KeyPressEventHandler(this.uj_telepules_KeyPress);
            this.email.Location = new Point(0xcf, 0x66);
            this.email.Name = "email";
            this.email.Size = new Size(0xb0, 0x15);
            this.email.TabIndex = 0x13;
            this.btnOK.Dock = DockStyle.Bottom;
            this.btnOK.Location = new Point(0, 0x181);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x189, 0x17);
            this.btnOK.TabIndex = 0x1d;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnMegse.Dock = DockStyle.Bottom;
            this.btnMegse.Location = new Point(0, 0x198);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new Size(0x189, 0x17);
            this.btnMegse.TabIndex = 30;
            this.btnMegse.Text = "MÉGSE";
            this.btnMegse.Click += new EventHandler(this.btnMegse_Click);
            this.utca_hsz.Location = new Point(3, 350);
            this.utca_hsz.Name = "utca_hsz";
            this.utca_hsz.Size = new Size(0xb0, 0x15);
            this.utca_hsz.TabIndex = 15;
            appearance14.BackColor = Color.Transparent;
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new Point(3, 0xe5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(0x39, 14);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Település:";
            appearance15.BackColor = Color.Transparent;
            this.ultraLabel4.Appearance = appearance15;
            this.ultraLabel4.Location = new Point(3, 0x147);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new Size(0xb0, 0x11);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Utca, hsz.:";
            this.telepules_id.AutoComplete = true;
            this.telepules_id.Location = new Point(3, 0xfb);
            this.telepules_id.Name = "telepules_id";
            this.telepules_id.Size = new Size(0xb0, 0x15);
            this.telepules_id.SyncWithCurrencyManager = false;
            this.telepules_id.TabIndex = 11;
            this.telepules_id.ValueChanged += new EventHandler(this.telepules_id_ValueChanged);
            this.telepules_id.Leave += new EventHandler(this.combosLeaveEvent);
            this.iranyitoszam.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.iranyitoszam.EditAs = EditAsType.Integer;
            this.iranyitoszam.Location = new Point(3, 0x12d);
            this.iranyitoszam.Name = "iranyitoszam";
            this.iranyitoszam.PromptChar = ' ';
            this.iranyitoszam.Size = new Size(0xb0, 20);
            this.iranyitoszam.TabIndex = 13;
            this.iranyitoszam.Text = "-";
            appearance16.BackColor = Color.Transparent;
            this.ultraLabel3.Appearance = appearance16;
            this.ultraLabel3.Location = new Point(3, 0x116);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(0xb0, 0x11);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Irányítószám:";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x189, 0x1af);
            base.Controls.Add(this.lblMode);
            base.Controls.Add(this.btnUj_telepules_add);
            base.Controls.Add(this.is_ceg);
            base.Controls.Add(this.ultraLabel13);
            base.Controls.Add(this.ultraLabel8);
            base.Controls.Add(this.nev);
            base.Controls.Add(this.ultraLabel7);
            base.Controls.Add(this.kapcsolattarto);
            base.Controls.Add(this.ultraLabel6);
            base.Controls.Add(this.anyja_neve);
            base.Controls.Add(this.ultraLabel5);
            base.Controls.Add(this.szuletesi_nev);
            base.Controls.Add(this.ultraLabel12);
            base.Controls.Add(this.ultraLabel11);
            base.Controls.Add(this.ultraLabel10);
            base.Controls.Add(this.egyeb_azonosito);
            base.Controls.Add(this.ultraLabel9);
            base.Controls.Add(this.szemelyi_szam);
            base.Controls.Add(this.ultraLabel1);
            base.Controls.Add(this.adoszam);
            base.Controls.Add(this.titulus);
            base.Controls.Add(this.telefon);
            base.Controls.Add(this.uj_telepules);
            base.Controls.Add(this.email);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnMegse);
            base.Controls.Add(this.utca_hsz);
            base.Controls.Add(this.ultraLabel2);
            base.Controls.Add(this.ultraLabel4);
            base.Controls.Add(this.telepules_id);
            base.Controls.Add(this.iranyitoszam);
            base.Controls.Add(this.ultraLabel3);
            base.Name = "dlgCimjegyzekAddExtended";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Partner felvitel, módosítás:";
            ((ISupportInitialize)this.is_ceg).EndInit();
            ((ISupportInitialize)this.nev).EndInit();
            ((ISupportInitialize)this.kapcsolattarto).EndInit();
            ((ISupportInitialize)this.anyja_neve).EndInit();
            ((ISupportInitialize)this.szuletesi_nev).EndInit();
            ((ISupportInitialize)this.egyeb_azonosito).EndInit();
            ((ISupportInitialize)this.szemelyi_szam).EndInit();
            ((ISupportInitialize)this.adoszam).EndInit();
            ((ISupportInitialize)this.titulus).EndInit();
            ((ISupportInitialize)this.telefon).EndInit();
            ((ISupportInitialize)this.uj_telepules).EndInit();
            ((ISupportInitialize)this.email).EndInit();
            ((ISupportInitialize)this.utca_hsz).EndInit();
            ((ISupportInitialize)this.telepules_id).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Selects the behaviour of MODE, btnOK_Click and nev_ValueChanged: add inserts a new
        /// partner row, up edits the row selected in combo_grid.
        /// </summary>
        public enum m
        {
            add,
            up
        }
    }
}
