/*
 * A form for browsing sector classifications and their archive items. The classifications are the
 * active torzsadatok rows of the type named 'Ágazati besorolás' for the current city, and the user
 * picks one in a combo. The grid then lists the current city's irattari_tetelek rows for the
 * current year whose agazati_jel_id matches that pick. Load looks up the type id, fills four
 * tables into one dataset through myDB, and binds sorted DataViews to the combo and grid. Combo
 * changes reapply the grid's row filter. Buttons and row double-click open add/edit dialogs that
 * are handed the same myDB instance.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using System.Data;

namespace e_iktat
{
    public class FmSysIrattariTetelek : Form
    {

        /// <summary>
        /// Shared with every dialog opened here, so dialogs and this form work on one dataset.
        /// </summary>
        private DynmyDB myDB;
        private DataView agazatView;
        private DataView irattari_tetelView;
        /// <summary>
        /// Read once in Load; REloadCuccaz and ReloadAgazatik both put it in their query, so it
        /// must be set before either runs.
        /// </summary>
        private Guid guid_ta_tip;
        /// <summary>
        /// Taken from settings when the form is constructed, not re-read later.
        /// </summary>
        private Guid city_id = Program.g_Settings.actCityID;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton btnTetelAdd;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridIrattariTetelek;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.UltraWinGrid.UltraCombo comboAgazati;
        private Infragistics.Win.Misc.UltraButton btnAgazatiAdd;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnAgazatiUp;

        public FmSysIrattariTetelek()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Stays true through Load so ValueChanged raised while the combo is bound does not filter
        /// irattari_tetelView before it exists.
        /// </summary>
        private bool initing = true;

        private void FmSysIrattariTetelek_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString,false);
            myDB.mySetCreate();
            myDB.mySetAddTable("select id from torzsadat_tipusok where nev='Ágazati besorolás'", "tmp");

            // Rows[0] throws if no torzsadatok_tipusok row has that name.
            this.guid_ta_tip =(Guid) myDB.mySet.Tables["tmp"].Rows[0]["id"];
            REloadCuccaz();

            agazatView = new System.Data.DataView(myDB.mySet.Tables["torzsadatok"]);
            agazatView.Sort = "kod";
            comboAgazati.DataSource = agazatView;

            comboAgazati.DisplayMember = "nev";
            comboAgazati.ValueMember = "id";
            C.ultraComboShowHiddenColAndSetCaptionsAndsetSorrend(comboAgazati, new ArrayList() { "kod", "nev" }, new ArrayList() { "Kód", "Név" });
            comboAgazati.DisplayLayout.Bands[0].Columns["kod"].Width = 20;

            irattari_tetelView = new System.Data.DataView(myDB.mySet.Tables["irattari_tetelek"]);
            gridIrattariTetelek.DataSource = irattari_tetelView;
            irattari_tetelView.Sort = "irattari_jel";

            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridIrattariTetelek,
                new ArrayList() { "torolve", "nev", "irattari_jel" }, new ArrayList() { "törölt", "Név", "Rövid kód" }, new ArrayList() { 50, 500, 20 });

            // The flag is cleared only after both views are bound. The explicit filter call then
            // applies the combo's starting value, which the suppressed events skipped.
            this.initing = false;
            filterIrttari_tetel();
            // In read-only mode only the two sector buttons are disabled.
            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.Csak_Olvas)
            {
                btnAgazatiUp.Enabled = btnAgazatiAdd.Enabled = false;
            }

        }

        private void REloadCuccaz()
        {
            // Sectors are limited to active rows of the looked-up type for this city. Items are
            // limited to the city and the current year. Departments and users also include rows
            // whose city_id is null.
            myDB.mySetRefillTable("Select * From torzsadatok where tipus_id='" + guid_ta_tip + "' AND (city_id='" + city_id + "') AND aktiv='true'", "torzsadatok");
            myDB.mySetRefillTable("Select * From irattari_tetelek where (city_id='" + city_id + "') and evszam=" + Program.g_Settings.actEv, "irattari_tetelek");
            myDB.mySetRefillTable("Select id,name From osztalyok where (city_id='" + city_id + "' OR city_id is null)", "osztalyok");
            myDB.mySetRefillTable("Select id,teljes_nev From users where (city_id='" + city_id + "' OR city_id is null) order by teljes_nev", "users");

        }

        public string CIM
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// Rebuilds the grid filter from the combo. With no sector chosen, the view keeps only rows
        /// whose id is null.
        /// </summary>
        private void filterIrttari_tetel()
        {
            if (comboAgazati.Value == null)
            {
                irattari_tetelView.RowFilter = "id is NULL";
                return;
            }
            // Assumes a non-null Value comes with a selected row. For a sector with id G the
            // filter becomes agazati_jel_id='G'.
            DataRowView drV = (DataRowView)comboAgazati.SelectedRow.ListObject;

            irattari_tetelView.RowFilter = "agazati_jel_id='" + drV["id"] + "'";
        }

        private void RefreshIrattariJelek()
        {
        }

        private void comboAgazati_ValueChanged(object sender, EventArgs e)
        {
            if (initing) return;
            filterIrttari_tetel();
        }

        private void btnTetelAdd_Click(object sender, EventArgs e)
        {
            // Without a sector the button does nothing; otherwise the dialog gets the sector id
            // for the new item.
            if (comboAgazati.Value == null) return;
            dlgSysIrattariTetelekAddUp frm = new dlgSysIrattariTetelekAddUp();

            frm.MYDB = myDB;
            frm.ACT_AGAZATI_BESOROLAS_ID = (Guid)comboAgazati.Value;
            
            frm.ShowDialog();
            this.RefreshIrattariJelek();
        }

        /// <summary>
        /// Uses the first selected row only; the grid allows a single selection.
        /// </summary>
        private void gridIrattariTetelek_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (this.gridIrattariTetelek.Selected.Rows.Count == 0) return;

            DataRowView drV = (DataRowView)this.gridIrattariTetelek.Selected.Rows[0].ListObject;

            dlgSysIrattariTetelekAddUp frm = new dlgSysIrattariTetelekAddUp();

            frm.MYDB = myDB;
            frm.ACT_IRATTARI_TETEL_ID = (Guid)drV["id"];
            // Casts the combo value. This relies on a sector being chosen whenever the grid shows
            // rows, which the filter ensures.
            frm.ACT_AGAZATI_BESOROLAS_ID = (Guid)comboAgazati.Value;

            frm.ShowDialog();
            Program.DlgVarjonStart("");
            this.RefreshIrattariJelek();
            Program.DlgVarjonStop();
        }

        private void btnAgazatiAdd_Click(object sender, EventArgs e)
        {
            dlgTorzsadatokAddUp frm = new dlgTorzsadatokAddUp();
            frm.MYDB = myDB;
            // Only an OK result reloads the sectors and selects the one the dialog reports in
            // ACT_Agazati_id.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
            {
                this.ReloadAgazatik();
                comboAgazati.Value = frm.ACT_Agazati_id;
            }

        }

        private void btnAgazatiUp_Click(object sender, EventArgs e)
        {
            // Editing needs a selected sector; its id is passed to the dialog.
            if (comboAgazati.SelectedRow == null) return;
            dlgTorzsadatokAddUp frm = new dlgTorzsadatokAddUp();
            frm.MYDB = myDB;
            frm.ACT_Agazati_id = (Guid)comboAgazati.Value;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) this.ReloadAgazatik();

        }
        /// <summary>
        /// Repeats the first query of REloadCuccaz for the sector table alone, so the two must be
        /// kept identical.
        /// </summary>
        private void ReloadAgazatik()
        {
            myDB.mySetRefillTable("Select * From torzsadatok where tipus_id='" + guid_ta_tip + "' AND (city_id='" + city_id + "') AND aktiv='true'", "torzsadatok");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is read-only with single-row selection, and the combo accepts
        /// only list values.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboAgazati = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.btnAgazatiUp = new Infragistics.Win.Misc.UltraButton();
            this.btnAgazatiAdd = new Infragistics.Win.Misc.UltraButton();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridIrattariTetelek = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnTetelAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboAgazati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIrattariTetelek)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            this.ultraGroupBoxCim.Controls.Add(this.comboAgazati);
            this.ultraGroupBoxCim.Controls.Add(this.btnAgazatiUp);
            this.ultraGroupBoxCim.Controls.Add(this.btnAgazatiAdd);
            this.ultraGroupBoxCim.Controls.Add(this.gbMain);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel4);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // comboAgazati
            // 
            this.comboAgazati.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.comboAgazati.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.comboAgazati.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.comboAgazati.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.comboAgazati.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.comboAgazati.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.comboAgazati.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.comboAgazati.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.comboAgazati.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.comboAgazati.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.comboAgazati.DisplayLayout.UseFixedHeaders = true;
            this.comboAgazati.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.comboAgazati.LimitToList = true;
            this.comboAgazati.Location = new System.Drawing.Point(3, 52);
            this.comboAgazati.Name = "comboAgazati";
            this.comboAgazati.Size = new System.Drawing.Size(348, 25);
            this.comboAgazati.TabIndex = 3;
            this.comboAgazati.ValueChanged += new System.EventHandler(this.comboAgazati_ValueChanged);
            // 
            // btnAgazatiUp
            // 
            this.btnAgazatiUp.Location = new System.Drawing.Point(438, 52);
            this.btnAgazatiUp.Name = "btnAgazatiUp";
            this.btnAgazatiUp.Size = new System.Drawing.Size(75, 23);
            this.btnAgazatiUp.TabIndex = 1;
            this.btnAgazatiUp.Text = "Módosít";
            this.btnAgazatiUp.Click += new System.EventHandler(this.btnAgazatiUp_Click);
            // 
            // btnAgazatiAdd
            // 
            this.btnAgazatiAdd.Location = new System.Drawing.Point(357, 52);
            this.btnAgazatiAdd.Name = "btnAgazatiAdd";
            this.btnAgazatiAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAgazatiAdd.TabIndex = 1;
            this.btnAgazatiAdd.Text = "Új";
            this.btnAgazatiAdd.Click += new System.EventHandler(this.btnAgazatiAdd_Click);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.gridIrattariTetelek);
            this.gbMain.Controls.Add(this.btnTetelAdd);
            this.gbMain.Location = new System.Drawing.Point(7, 148);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(916, 364);
            this.gbMain.TabIndex = 2;
            this.gbMain.Text = "Irattári tételek:";
            // 
            // gridIrattariTetelek
            // 
            this.gridIrattariTetelek.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridIrattariTetelek.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridIrattariTetelek.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridIrattariTetelek.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridIrattariTetelek.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridIrattariTetelek.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridIrattariTetelek.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridIrattariTetelek.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridIrattariTetelek.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.gridIrattariTetelek.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridIrattariTetelek.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridIrattariTetelek.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridIrattariTetelek.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridIrattariTetelek.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridIrattariTetelek.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridIrattariTetelek.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridIrattariTetelek.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIrattariTetelek.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridIrattariTetelek.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridIrattariTetelek.Location = new System.Drawing.Point(6, 51);
            this.gridIrattariTetelek.Name = "gridIrattariTetelek";
            this.gridIrattariTetelek.Size = new System.Drawing.Size(904, 307);
            this.gridIrattariTetelek.TabIndex = 2;
            this.gridIrattariTetelek.Text = "ultraGrid1";
            this.gridIrattariTetelek.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridIrattariTetelek_DoubleClickRow);
            // 
            // btnTetelAdd
            // 
            this.btnTetelAdd.Location = new System.Drawing.Point(6, 22);
            this.btnTetelAdd.Name = "btnTetelAdd";
            this.btnTetelAdd.Size = new System.Drawing.Size(75, 23);
            this.btnTetelAdd.TabIndex = 1;
            this.btnTetelAdd.Text = "Új";
            this.btnTetelAdd.Click += new System.EventHandler(this.btnTetelAdd_Click);
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(7, 96);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(429, 45);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Ha töröltre állít egy irattári tételt, az nem törlődik fizikailag, csak nem fog megjelenni a választó listában.Ha mégis szüksége van rá itt bármikor visszaállíthatja!";
            // 
            // ultraLabel4
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(7, 28);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Ágazati besorolás:";
            // 
            // FmSysIrattariTetelek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmSysIrattariTetelek";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysIrattariTetelek_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboAgazati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIrattariTetelek)).EndInit();
            this.ResumeLayout(false);

        }
      
    }
}
