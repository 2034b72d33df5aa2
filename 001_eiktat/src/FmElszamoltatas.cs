/*
 * Shows a read-only grid of iratok rows with alszam=1 for the current city and lets the user
 * filter it by the win_irat_helye_id function list and two user selectors. The Load handler opens
 * myDB, wires the selectors to it, loads the lookup tables and fills the grid once. After that,
 * every filter change rebuilds the SQL and refills the same iratok table. Selecting or
 * double-clicking a row opens the edit form for it, and the print button prints the grid with a
 * title naming the active filters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using log4net;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace e_iktat
    {
    public class FmElszamoltatas : Form
        {

        /// <summary>
        /// Maps straight onto the form caption, so setting it before Show changes the window title.
        /// </summary>
        public string CIM
            {
            set { this.Text = value; }
            get { return this.Text; }
            }
        /// <summary>
        /// Created in the Load handler; reloadGrid and both user selectors use it, so reloadGrid
        /// cannot run before Load.
        /// </summary>
        DynmyDB myDB;
        DataView myView;
        DataView funkcioView;
        /// <summary>
        /// Read once when the form is constructed; every query here compares against this value or
        /// accepts a null city_id.
        /// </summary>
        private System.Guid city_id = Program.g_Settings.actCityID;
        /// <summary>
        /// False until the first reloadGrid finishes; it guards the one-time column add and the
        /// grid binding.
        /// </summary>
        bool created;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton btnPrintGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor win_irat_helye_id;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ctrlUsersSelector _birtoklo_user_id;
        private ctrlUsersSelector _ugyintezo_user_id;

        public FmElszamoltatas()
            {
            InitializeComponent();
            }

        /// <summary>
        /// The users table is loaded into myDB before the selectors receive MYDB, and each
        /// selector's ValueChanged is hooked so a change reloads the grid.
        /// </summary>
        private void FmSysHataridoslista_Load(object sender, EventArgs e)
            {
            myDB = new DynmyDB(Program.g_ConnectionString);
            myDB.mySetCreate();

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly);
            funkcioView = new DataView(DataBaseEngine.getTableWinIratHelyeFunkciok());
            win_irat_helye_id.DataSource = funkcioView;
            win_irat_helye_id.DisplayMember = "nev";
            win_irat_helye_id.ValueMember = "id";


            _birtoklo_user_id.MYDB = myDB;
            _birtoklo_user_id.combo.ValueChanged += new System.EventHandler(this.filterItemsChanged_ValueChanged);

            _ugyintezo_user_id.MYDB = myDB;
            _ugyintezo_user_id.combo.ValueChanged += new System.EventHandler(this.filterItemsChanged_ValueChanged);
            // Preselects the first entry when the list is not empty, so the grid is filtered by
            // that user from the start.
            if (_ugyintezo_user_id.combo.Items.Count > 0)
                {
                _ugyintezo_user_id.combo.SelectedIndex = 0;
                }



            // Both lookup tables live in myDB, which reloadGrid passes to
            // CEiktat.getIrattarAzonStringFromIrat for each row.
            myDB.mySetAddTable("Select * From torzsadatok where (city_id='" + city_id + "' OR city_id is null) AND aktiv='true'", "torzsadatok");
            myDB.mySetAddTable("Select * From irattari_tetelek where (city_id='" + city_id + "' OR city_id is null)", "irattari_tetelek");

            reloadGrid();
            }

        /// <summary>
        /// Builds the whole SELECT on each call; the CASE shows erkeztetesi_azonosito when
        /// iktatoszam is null or '' (null becomes '' through isnull), otherwise iktatoszam.
        /// </summary>
        private void reloadGrid()
            {
            string whereCss = "";
            whereCss = "Select iratok.id,iratok.hatarido AS [Ugyintézési határidő], "
            + "CASE isnull (iratok.iktatoszam, '') WHEN  '' THEN iratok.erkeztetesi_azonosito ELSE iratok.iktatoszam END AS [Iktatószám/Érk.azon], "
            + "iratok.ugyirat_targya AS [Irat tárgya], u1.teljes_nev AS [Ügyintéző], u2.teljes_nev AS [Irat Helye], "
            + "iratok.irattari_tetel_id,iratok.win_irat_helye_id AS [Funkció]"
            + "from iratok LEFT OUTER JOIN users u1 ON iratok.ugyintezo_user_id=u1.id "
            + "LEFT OUTER JOIN users u2 ON iratok.birtoklo_user_id=u2.id "

            + "Where (iratok.city_id='" + city_id + "' OR iratok.city_id is null) AND iratok.alszam=1 ";

            // A filter is added only while its combo has a selected item, so with nothing selected
            // all three are skipped. Single quotes are doubled, so a value of a'b is sent as
            // 'a''b'.
            if (win_irat_helye_id.SelectedItem != null)
                {
                whereCss += "AND iratok.win_irat_helye_id='" + Convert.ToString(win_irat_helye_id.Value).Replace("'", "''") + "' ";
                }

            if (_birtoklo_user_id.combo.SelectedItem != null)
                {
                whereCss += "AND iratok.birtoklo_user_id='" + Convert.ToString(_birtoklo_user_id.combo.Value).Replace("'", "''") + "' ";
                }

            if (_ugyintezo_user_id.combo.SelectedItem != null)
                {
                whereCss += "AND iratok.ugyintezo_user_id='" + Convert.ToString(_ugyintezo_user_id.combo.Value).Replace("'", "''") + "' ";
                }

            // Each earlier fragment ends with a space, so this clause does not run into the
            // previous condition.
            whereCss += "order by hatarido";



            myDB.mySetRefillTable(whereCss, "iratok");

            DataTable iratok = myDB.mySet.Tables["iratok"];
            // The created flag stops a second Add of the same column name on later reloads.
            if (!created)
                {
                iratok.Columns.Add("Irattári tételszám", Type.GetType("System.String"));
                }

            // The Funkció column holds the win_irat_helye_id values selected by the query, and
            // this call receives that column by name.
            DataBaseEngine.IratHelyeFunkciokConvertIdtoNev(iratok, "Funkció");
            // The computed column is filled row by row. AcceptChanges afterwards marks these edits
            // as unchanged rows.
            foreach (DataRow item in iratok.Rows)
                {
                item.BeginEdit();
                item["Irattári tételszám"] = CEiktat.getIrattarAzonStringFromIrat(item, myDB);
                item.EndEdit();
                }
            iratok.AcceptChanges();

            // The view and column layout are set up only on the first load; later reloads refill
            // the table under the same myView.
            if (!created)
                {
                myView = new DataView(myDB.mySet.Tables["iratok"]);
                this.gridMain.DataSource = myView;

                this.gridMain.DisplayLayout.Bands[0].Columns["id"].Hidden = true;
                this.gridMain.DisplayLayout.Bands[0].Columns["irattari_tetel_id"].Hidden = true;
                // VisiblePosition places the computed column before Ügyintéző and Funkció.
                this.gridMain.DisplayLayout.Bands[0].Columns["Irattári tételszám"].Header.VisiblePosition = 4;
                this.gridMain.DisplayLayout.Bands[0].Columns["Ügyintéző"].Header.VisiblePosition = 5;
                this.gridMain.DisplayLayout.Bands[0].Columns["Funkció"].Header.VisiblePosition = 6;

                this.gridMain.DisplayLayout.Bands[0].Columns["Irat tárgya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                }
            created = true;

            }
        private void gridIrattariTetelek_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
            {
            CEiktat.gotoIRAT_MODOSITO_FORM_From_SelectedIratOnGrid(gridMain);
            }

        /// <summary>
        /// The handler ignores its arguments, so passing nulls makes a selection change open the
        /// edit form just as a double-click does.
        /// </summary>
        private void gridIrattariTetelek_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
            {
            gridIrattariTetelek_DoubleClickRow(null, null);
            }

        private void ultraComboEditor1_ValueChanged(object sender, EventArgs e)
            {
            C.combosLeaveEvent(sender);
            }

        /// <summary>
        /// All three filter combos share this handler: C.combosLeaveEvent runs first, then the grid
        /// is rebuilt with the new filters.
        /// </summary>
        private void filterItemsChanged_ValueChanged(object sender, EventArgs e)
            {
            C.combosLeaveEvent(sender);
            this.reloadGrid();
            }

        /// <summary>
        /// Each filter whose Value is not null adds a line to the title. With only a user selected
        /// the title is "Elszámoltatás", a NewLine, then " Személy:" followed by the combo text and
        /// "\n".
        /// </summary>
        private void btnPrintGrid_Click(object sender, EventArgs e)
            {
            string Name = "Elszámoltatás " + Environment.NewLine;
            if (this.win_irat_helye_id.Value != null)
                {
                Name += " Hely:" + win_irat_helye_id.Text + Environment.NewLine + " ";
                }
            if (this._birtoklo_user_id.combo.Value != null)
                {
                Name += " Személy:" + _birtoklo_user_id.combo.Text + "\n";
                }
            if (this._ugyintezo_user_id.combo.Value != null)
                {
                Name += " Ügyintéző:" + _ugyintezo_user_id.combo.Text + "\n";
                }

            C.PrintUltraGridWithShowPrewiev(this.gridMain,Name,true,true);
            }

        /// <summary>
        /// Disposes the designer container, then lets the base Form dispose its controls.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this._ugyintezo_user_id = new ctrlUsersSelector();
            this._birtoklo_user_id = new ctrlUsersSelector();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.win_irat_helye_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnPrintGrid = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.win_irat_helye_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBoxCim.Controls.Add(this.gbMain);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this._ugyintezo_user_id);
            this.ultraGroupBox1.Controls.Add(this._birtoklo_user_id);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.win_irat_helye_id);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Location = new System.Drawing.Point(18, 39);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(457, 116);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Ügyirat helye:";
            // 
            // _ugyintezo_user_id
            // 
            this._ugyintezo_user_id.ACT_MYVIEW = null;
            this._ugyintezo_user_id.BackColor = System.Drawing.Color.Transparent;
            this._ugyintezo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ugyintezo_user_id.Location = new System.Drawing.Point(92, 80);
            this._ugyintezo_user_id.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._ugyintezo_user_id.MYDB = null;
            this._ugyintezo_user_id.Name = "_ugyintezo_user_id";
            this._ugyintezo_user_id.Size = new System.Drawing.Size(341, 26);
            this._ugyintezo_user_id.TabIndex = 5;
            // 
            // _birtoklo_user_id
            // 
            this._birtoklo_user_id.ACT_MYVIEW = null;
            this._birtoklo_user_id.BackColor = System.Drawing.Color.Transparent;
            this._birtoklo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._birtoklo_user_id.Location = new System.Drawing.Point(92, 51);
            this._birtoklo_user_id.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._birtoklo_user_id.MYDB = null;
            this._birtoklo_user_id.Name = "_birtoklo_user_id";
            this._birtoklo_user_id.Size = new System.Drawing.Size(341, 26);
            this._birtoklo_user_id.TabIndex = 3;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(7, 23);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(78, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Funkció:";
            // 
            // win_irat_helye_id
            // 
            this.win_irat_helye_id.AutoComplete = true;
            this.win_irat_helye_id.Location = new System.Drawing.Point(92, 20);
            this.win_irat_helye_id.Name = "win_irat_helye_id";
            this.win_irat_helye_id.ShowOverflowIndicator = true;
            this.win_irat_helye_id.Size = new System.Drawing.Size(341, 24);
            this.win_irat_helye_id.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.win_irat_helye_id.SyncWithCurrencyManager = false;
            this.win_irat_helye_id.TabIndex = 1;
            this.win_irat_helye_id.ValueChanged += new System.EventHandler(this.filterItemsChanged_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(7, 80);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(73, 17);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Ügyintéző:";
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(7, 53);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(73, 17);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Személy:";
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.gridMain);
            this.gbMain.Controls.Add(this.btnPrintGrid);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbMain.Location = new System.Drawing.Point(3, 182);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(958, 456);
            this.gbMain.TabIndex = 1;
            // 
            // gridMain
            // 
            this.gridMain.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMain.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMain.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridMain.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridMain.Location = new System.Drawing.Point(3, 39);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(952, 414);
            this.gridMain.TabIndex = 2;
            this.gridMain.Text = "ultraGrid1";
            this.gridMain.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.gridIrattariTetelek_AfterSelectChange);
            this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridIrattariTetelek_DoubleClickRow);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Location = new System.Drawing.Point(6, 3);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(75, 23);
            this.btnPrintGrid.TabIndex = 1;
            this.btnPrintGrid.Text = "Nyomtat";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // FmElszamoltatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmElszamoltatas";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysHataridoslista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.win_irat_helye_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        }
    }
