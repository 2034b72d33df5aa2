/*
 * Lets the user pick a row of the iktatasi_helyek table that belongs to the current city or has no
 * city, with a "-" placeholder row keyed by Guid.Empty. The button on the combo opens a popup
 * where a new name is typed, and OK or Enter adds it as a row. OK first rejects empty names and
 * names already in the table, then adds the row, passes it to myDB and selects it. setCtrl must
 * run before the popup is used, because ADD and the duplicate check rely on the table and the myDB
 * that setCtrl creates.
 */
namespace e_iktat
{

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class ctrlIktatasiHelySelAndAdd : UserControl
    {
        private DataView myView;
        private DataTable TabIktHelyek;
        private DynmyDB myDB;
        private IContainer components;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor combo;
        private Infragistics.Win.Misc.UltraPopupControlContainer popupAdd;
        private Infragistics.Win.Misc.UltraGroupBox gbAdd;
        private Infragistics.Win.Misc.UltraButton btnMegse;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nev;

        /// <summary>
        /// Shows or hides the first right-side editor button, which is the add button created in
        /// InitializeComponent; hiding it removes the only way to open the add popup.
        /// </summary>
        public bool ENABLE_ADD {
            get {
                return combo.ButtonsRight[0].Visible;
            }
            set {
                combo.ButtonsRight[0].Visible = value;
            }
        }

        public ctrlIktatasiHelySelAndAdd()
        {
            this.InitializeComponent();
        }

        protected internal void setCtrl()
        {
            // The control builds its own DynmyDB on the global connection string instead of
            // sharing one.
            this.myDB = new DynmyDB(Program.g_ConnectionString, false);
            this.myDB.mySetCreate();
            // Single quotes in the city id are doubled before the value is put inside the quoted
            // SQL literal.
            this.myDB.mySetAddTable("select * from iktatasi_helyek  where (city_id='" + Convert.ToString(Program.g_Settings.actCityID).Replace("'", "''") + "' OR city_id is null) order by nev", "iktatasi_helyek");
            this.TabIktHelyek = this.myDB.mySet.Tables["iktatasi_helyek"];
            // The placeholder row uses Guid.Empty as its id, so setting combo.Value to Guid.Empty
            // below selects "-".
            DataRow row = this.TabIktHelyek.NewRow();
            row["id"] = System.Guid.Empty;
            row["azonosito"] = 0;
            row["nev"] = "-";
            this.TabIktHelyek.Rows.Add(row);
            // AcceptChanges sets the placeholder's row state to Unchanged, so it no longer counts
            // as an added row in the DataTable.
            this.TabIktHelyek.AcceptChanges();
            this.myView = new DataView(this.TabIktHelyek);
            this.combo.DataSource = this.TabIktHelyek;
            this.combo.DisplayMember = "nev";
            this.combo.ValueMember = "id";
            this.combo.Value = System.Guid.Empty;
        }

        /// <summary>
        /// The new row's id is read back only after mySetAddRow runs, and that id becomes the
        /// combo's selected value.
        /// </summary>
        private void ADD()
        {
            DataRow row = this.TabIktHelyek.NewRow();
            row["city_id"] = Program.g_Settings.actCityID;
            row["azonosito"] = 0;
            row["nev"] = this.nev.Text;
            this.TabIktHelyek.Rows.Add(row);
            this.myDB.mySetAddRow("iktatasi_helyek", false, false);
            this.combo.Value = row["id"];
        }

        private void ComboEditor1_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The name box is cleared each time the popup opens, so text from an earlier attempt
            // never carries over.
            this.nev.Text = "";
            this.popupAdd.Show();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (this.nev.Text == "")
            {
                return;
            }
            // When the name already appears in the nev column, the user is warned, the box is
            // cleared and the popup stays open.
            if (C.ChkDupicateField(TabIktHelyek, "nev", nev.Text))
            {
                C.warningMsg("Van már ilyen!\n" + nev.Text);
                nev.Text = "";
                return;
            }
            ADD();
            popupAdd.Close();
        }

        private void btnMegse_Click(object sender, System.EventArgs e)
        {
            this.popupAdd.Close();
        }

        private void combosLeaveEvent(object sender, System.EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        private void nev_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with non-empty text acts as OK; SuppressKeyPress keeps the multiline editor
            // from inserting a line break.
            if ((e.KeyCode == Keys.Return) && (this.nev.Text != ""))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.btnOK_Click(sender, e);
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

        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.combo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.popupAdd = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.gbAdd = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnMegse = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((ISupportInitialize)(this.combo)).BeginInit();
            ((ISupportInitialize)(this.gbAdd)).BeginInit();
            this.gbAdd.SuspendLayout();
            ((ISupportInitialize)(this.nev)).BeginInit();
            this.SuspendLayout();
            // 
            // combo
            // 
            this.combo.AutoComplete = true;
            appearance1.Image = Properties.Resources.edit_add;
            editorButton1.Appearance = appearance1;
            this.combo.ButtonsRight.Add(editorButton1);
            this.combo.Dock = DockStyle.Top;
            this.combo.Location = new Point(0, 0);
            this.combo.Margin = new Padding(4);
            this.combo.Name = "combo";
            this.combo.ShowOverflowIndicator = true;
            this.combo.Size = new Size(145, 24);
            this.combo.TabIndex = 0;
            this.combo.Leave += new System.EventHandler(this.combosLeaveEvent);
            this.combo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ComboEditor1_EditorButtonClick);
            // 
            // popupAdd
            // 
            this.popupAdd.PopupControl = this.gbAdd;
            // 
            // gbAdd
            // 
            this.gbAdd.Controls.Add(this.btnMegse);
            this.gbAdd.Controls.Add(this.btnOK);
            this.gbAdd.Controls.Add(this.nev);
            this.gbAdd.Location = new Point(18, 3);
            this.gbAdd.Name = "gbAdd";
            this.gbAdd.Size = new Size(200, 91);
            this.gbAdd.TabIndex = 1;
            this.gbAdd.Text = "Név:";
            this.gbAdd.Visible = false;
            // 
            // btnMegse
            // 
            this.btnMegse.Dock = DockStyle.Top;
            this.btnMegse.Location = new Point(3, 63);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new Size(194, 23);
            this.btnMegse.TabIndex = 7;
            this.btnMegse.Text = "MÉGSE";
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // btnOK
            // 
            this.btnOK.Dock = DockStyle.Top;
            this.btnOK.Location = new Point(3, 40);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(194, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // nev
            // 
            this.nev.Dock = DockStyle.Top;
            this.nev.Location = new Point(3, 19);
            this.nev.Multiline = true;
            this.nev.Name = "nev";
            this.nev.ShowOverflowIndicator = true;
            this.nev.Size = new Size(194, 21);
            this.nev.TabIndex = 5;
            this.nev.KeyDown += new KeyEventHandler(this.nev_KeyDown);
            // 
            // ctrlIktatasiHelySelAndAdd
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.combo);
            this.Controls.Add(this.gbAdd);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.Name = "ctrlIktatasiHelySelAndAdd";
            this.Size = new Size(145, 27);
            ((ISupportInitialize)(this.combo)).EndInit();
            ((ISupportInitialize)(this.gbAdd)).EndInit();
            this.gbAdd.ResumeLayout(false);
            this.gbAdd.PerformLayout();
            ((ISupportInitialize)(this.nev)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
