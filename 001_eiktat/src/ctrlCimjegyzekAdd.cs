/*
 * Provides a popup form for adding an address-book entry (cimjegyzek) with name, postal code,
 * street and settlement, and for adding a new settlement on the fly. The host must set
 * POPUP_CONTAINER, COMBO_GRID and MYDB, then call setCombo before use. Settlements are added
 * through a filtered view of the torzsadatok table that also feeds the settlement combo. Entries
 * go into the cimjegyzek table of the shared data set. After a successful save the grid combo
 * selects the new row, the inputs are cleared and the popup closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

namespace e_iktat
{
    public class ctrlCimjegyzekAdd : System.Windows.Forms.UserControl
    {
        private UltraPopupControlContainer popup_container;
        private UltraCombo combo_grid;
        private DynmyDB myDB;

        private System.ComponentModel.IContainer components;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        internal UltraTextEditor uj_telepules;
        internal UltraTextEditor nev;
        internal UltraButton btnMegse;
        internal UltraButton btnOK;
        internal UltraTextEditor utca_hsz;
        internal UltraComboEditor telepules_id;
        internal UltraMaskedEdit iranyitoszam;
        private UltraButton btnUj_telepules_add;

        public UltraPopupControlContainer POPUP_CONTAINER
        {
            set { popup_container = value; }
        }
        public UltraCombo COMBO_GRID
        {
            set { combo_grid = value; }
        }

        /// <summary>
        /// myDb
        /// </summary>
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        /// <summary>
        /// Created by setCombo, and ADDtelepules adds rows through it, so setCombo must run before
        /// any settlement is added.
        /// </summary>
        DataView telepulesekView;

        /// <summary>
        /// Zero means no category: ADDcimjegyzek then stores DBNull in the kategoria column instead
        /// of the number.
        /// </summary>
        int kategoria;
        /// <summary>
        /// partner kategória
        /// </summary>
        public int KATEGORIA
        {
            get { return kategoria; }
            set { kategoria = value; }
        }

        public ctrlCimjegyzekAdd()
        {
            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Called from the add button, from Enter in the textbox and from leaving it. Any of them
        /// saves a non-empty, non-duplicate settlement name and then selects it in the combo.
        /// </summary>
        public void ADDtelepules()
        {
            if (uj_telepules.Text == "")
            {
                return;
            }

            // The check runs over the whole torzsadatok table, not only the settlement type, so a
            // name used by any master-data type is refused.
            if (C.ChkDupicateField(myDB.mySet.Tables["torzsadatok"], "nev", uj_telepules.Text))
            {
                C.msg("van már ilyen érték: " + uj_telepules.Text);
                uj_telepules.Focus();
                return;
            }

            // Adding through the view puts the row into the underlying torzsadatok table. EndEdit
            // commits it there before mySetAddRow is called.
            DataRowView dr = telepulesekView.AddNew();
            dr["tipus_id"] = DataBaseEngine.getTorzsadatTipGuid("Településlista");
            dr["nev"] = uj_telepules.Value;
            dr["city_id"] = Program.g_Settings.actCityID;
            dr["aktiv"] = true;
            dr.EndEdit();
            myDB.mySetAddRow("torzsadatok", false, true);

            // The view is sorted by name, so the new item's position is found by its text rather
            // than assumed.
            telepules_id.SelectedIndex = telepules_id.FindString(uj_telepules.Text);
            uj_telepules.Text = "";
        }
        /// <summary>
        /// A duplicate name only asks for confirmation, unlike a duplicate settlement, which is
        /// refused.
        /// </summary>
        public void ADDcimjegyzek()
        {
            if (nev.Text == "")
            {
                return;
            }

            DataTable cimj = myDB.mySet.Tables["cimjegyzek"];
            if (C.ChkDupicateField(cimj, "nev", nev.Text))
            {
                if (!C.warningMsg("már van ilyen elem:" + nev.Text + " mégis felveszi az elemet?")) return;
            }

            DataRow r = cimj.NewRow();
            r["nev"] = nev.Value;
            // This check comes after NewRow but before Rows.Add, so on this path the partly filled
            // row is never attached to the table.
            if (telepules_id.SelectedIndex == -1)
            {
                C.msg("kötelező a helyiség megadása!");
                telepules_id.Focus();
                return;
            }
            r["telepules_id"] = telepules_id.Value;
            r["iranyitoszam"] = iranyitoszam.Value;
            r["utca_hsz"] = utca_hsz.Value;
            r["city_id"] = Program.g_Settings.actCityID;
            //ha nincs kategória
            if (kategoria == 0)
            {
                r["kategoria"] = DBNull.Value;
            }
            else
            {
                r["kategoria"] = kategoria;
            }
            r["enabled"] = true;
            cimj.Rows.Add(r);
            myDB.mySetAddRow("cimjegyzek", false, true);

            //rögzített elem kijelölése
            combo_grid.SelectedRow = combo_grid.Rows[combo_grid.Rows.Count - 1];
            C.clearCtrlValues(this);

            popup_container.Close();
        }
        private void ctrlTorzsadatAdd_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Binds the settlement combo to torzsadatok rows whose tipus_id matches the
        /// settlement-list type, sorted by name. It shows nev and returns id as the value, then
        /// preselects the first item.
        /// </summary>
        public void setCombo()
        {
            telepulesekView = new DataView(myDB.mySet.Tables["torzsadatok"]);
            telepulesekView.RowFilter = "tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Településlista") + "'";
            telepulesekView.Sort = "nev";
            telepules_id.DataSource = telepulesekView;
            telepules_id.DisplayMember = "nev";
            telepules_id.ValueMember = "id";
            telepules_id.SelectedIndex = 0;
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            ADDcimjegyzek();
        }

        private void btnMegse_Click(object sender, EventArgs e)
        {
            popup_container.Close();
        }

        private void uj_telepules_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ADDtelepules();
            }
        }

        /// <summary>
        /// The textbox starts disabled, so the first click only enables it; later clicks add the
        /// typed settlement.
        /// </summary>
        private void btnUj_telepules_add_Click(object sender, EventArgs e)
        {
            if (!uj_telepules.Enabled)
            {
                uj_telepules.Enabled = true;
                return;
            }
            ADDtelepules();
        }

        /// <summary>
        /// After Enter has added a value the text is empty, so a following Leave returns at once
        /// without a second insert.
        /// </summary>
        private void uj_telepules_Leave(object sender, EventArgs e)
        {
            ADDtelepules();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new UltraLabel();
            this.uj_telepules = new UltraTextEditor();
            this.nev = new UltraTextEditor();
            this.btnMegse = new UltraButton();
            this.btnOK = new UltraButton();
            this.utca_hsz = new UltraTextEditor();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.telepules_id = new UltraComboEditor();
            this.iranyitoszam = new UltraMaskedEdit();
            this.ultraLabel3 = new UltraLabel();
            this.btnUj_telepules_add = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.uj_telepules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utca_hsz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telepules_id)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Név:";
            // 
            // uj_telepules
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.uj_telepules.Appearance = appearance2;
            this.uj_telepules.BackColor = System.Drawing.Color.Transparent;
            this.uj_telepules.Enabled = false;
            this.uj_telepules.Location = new System.Drawing.Point(57, 99);
            this.uj_telepules.Name = "uj_telepules";
            this.uj_telepules.Size = new System.Drawing.Size(94, 21);
            this.uj_telepules.TabIndex = 16;
            this.uj_telepules.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uj_telepules_KeyPress);
            this.uj_telepules.Leave += new System.EventHandler(this.uj_telepules_Leave);
            // 
            // nev
            // 
            this.nev.Location = new System.Drawing.Point(0, 23);
            this.nev.Name = "nev";
            this.nev.Size = new System.Drawing.Size(176, 21);
            this.nev.TabIndex = 12;
            // 
            // btnMegse
            // 
            this.btnMegse.Location = new System.Drawing.Point(0, 221);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(176, 23);
            this.btnMegse.TabIndex = 21;
            this.btnMegse.Text = "MÉGSE";
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(0, 198);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(176, 23);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // utca_hsz
            // 
            this.utca_hsz.Location = new System.Drawing.Point(0, 171);
            this.utca_hsz.Name = "utca_hsz";
            this.utca_hsz.Size = new System.Drawing.Size(176, 21);
            this.utca_hsz.TabIndex = 19;
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 99);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(57, 14);
            this.ultraLabel2.TabIndex = 15;
            this.ultraLabel2.Text = "Település:";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 148);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel4.TabIndex = 18;
            this.ultraLabel4.Text = "Utca, hsz.:";
            // 
            // telepules_id
            // 
            this.telepules_id.AutoComplete = true;
            this.telepules_id.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.telepules_id.Location = new System.Drawing.Point(0, 121);
            this.telepules_id.Name = "telepules_id";
            this.telepules_id.Size = new System.Drawing.Size(176, 21);
            this.telepules_id.TabIndex = 17;
            // 
            // iranyitoszam
            // 
            this.iranyitoszam.DisplayMode = MaskMode.IncludeLiterals;
            this.iranyitoszam.EditAs = EditAsType.Integer;
            this.iranyitoszam.Location = new System.Drawing.Point(0, 73);
            this.iranyitoszam.Name = "iranyitoszam";
            this.iranyitoszam.PromptChar = ' ';
            this.iranyitoszam.Size = new System.Drawing.Size(176, 20);
            this.iranyitoszam.TabIndex = 14;
            this.iranyitoszam.Text = "-";
            // 
            // ultraLabel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 50);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel3.TabIndex = 13;
            this.ultraLabel3.Text = "Irányítószám:";
            // 
            // btnUj_telepules_add
            // 
            appearance6.Image = global::e_iktat.Properties.Resources.edit_add;
            this.btnUj_telepules_add.Appearance = appearance6;
            this.btnUj_telepules_add.Location = new System.Drawing.Point(153, 99);
            this.btnUj_telepules_add.Name = "btnUj_telepules_add";
            this.btnUj_telepules_add.Size = new System.Drawing.Size(23, 23);
            this.btnUj_telepules_add.TabIndex = 22;
            this.btnUj_telepules_add.Click += new System.EventHandler(this.btnUj_telepules_add_Click);
            // 
            // ctrlCimjegyzekAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnUj_telepules_add);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.uj_telepules);
            this.Controls.Add(this.nev);
            this.Controls.Add(this.btnMegse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.utca_hsz);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.telepules_id);
            this.Controls.Add(this.iranyitoszam);
            this.Controls.Add(this.ultraLabel3);
            this.Name = "ctrlCimjegyzekAdd";
            this.Size = new System.Drawing.Size(180, 248);
            this.Load += new System.EventHandler(this.ctrlTorzsadatAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uj_telepules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utca_hsz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telepules_id)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
