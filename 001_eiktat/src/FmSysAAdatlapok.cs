/*
 * Shows the rows of a_adatlapok_win joined to their iratok, users and iktatokonyvek rows in
 * gridMain, and lets the user filter, add, modify, delete and print them. Load creates one
 * DynmyDB, loads its lookup tables, fills the list through getOrRefresh_AadatlapTable, and only
 * then hands the same DynmyDB to the selector control. The selector's two combos drive
 * myView.RowFilter, and printing copies that filter so the printout matches the screen. Add and
 * modify refill tables in the shared DynmyDB before giving it to dlgAAdatlapBekerese, then reload
 * the list.
 */
using System;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;

namespace e_iktat
{
    public class FmSysAAdatlapok : Form
    {


        #region WindosDizajner
        private IContainer components;
        private UltraGroupBox ultraGroupBoxCim;
        private UltraGroupBox gbMain;
        private UltraGrid gridMain;
        private UltraButton btnAdatlapDel;
        private UltraButton btnAdatlapUp;
        private UltraButton btnAdatlapAdd;
        #endregion

        #region NagyonLokalisVALTOZOK
        /// <summary>
        /// Read when the form is constructed; every lookup query in Load keeps rows for this city
        /// plus rows whose city_id is null.
        /// </summary>
        private Guid city_id = Program.g_Settings.actCityID;
        /// <summary>
        /// Created in Load and shared with the selector control and every dialog, so no handler may
        /// run before Load.
        /// </summary>
        private DynmyDB myDB;
        /// <summary>
        /// Created once, on the first getOrRefresh_AadatlapTable call, and bound to gridMain; its
        /// RowFilter holds the current year and book filter.
        /// </summary>
        private DataView myView;
        #endregion

        #region CTOR

        public FmSysAAdatlapok()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventek

        private void FmSysAAdatlapok_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly);

            // Adds two computed columns to each torzsadatok row, e.g. kod "A1" and nev "X" give
            // Kódnév "A1 X"; LTRIM removes the leading space when kod is empty.
            myDB.mySetAddTable("Select *, LTRIM(kod+' '+nev) AS [Kódnév],LTRIM(kod) AS [Trimkod] " +
                "From torzsadatok where (city_id='" + city_id + "' OR city_id is null) AND aktiv='true'",
                                "torzsadatok");

            myDB.mySetAddTable("Select * From irattari_tetelek where (city_id='" + city_id + "' OR city_id is null)",
                                "irattari_tetelek");

            // Runs before the selector gets MYDB, so myView already exists when the first
            // ValueChanged event rebuilds the filter.
            getOrRefresh_AadatlapTable();
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);

            // MYDB is set before the handlers are attached; both combos share one handler.
            ctrlIktatokonyvGyujtoSelector1.MYDB = myDB;
            ctrlIktatokonyvGyujtoSelector1.combo.ValueChanged += new EventHandler(IktatokonyvSelector_ValuesChanged);
            ctrlIktatokonyvGyujtoSelector1.comboEvSzuro.ValueChanged += new EventHandler(IktatokonyvSelector_ValuesChanged);
            Program.DlgVarjonStop();
        }

        /// <summary>
        /// Rebuilds the filter and caption from scratch on every change, e.g. year 2020 and book G
        /// give "konyv_ev=2020 AND konyv_id='G'"; with both combos null the filter stays empty and
        /// all rows show.
        /// </summary>
        private void IktatokonyvSelector_ValuesChanged(object sender, EventArgs e)
        {
            string szurofeltetel = "";
            // The chained assignment clears both the caption and the filter before they are
            // rebuilt.
            myView.RowFilter = gbMain.Text = "";
            gbMain.Text = "A Adatlapok ";
            if(ctrlIktatokonyvGyujtoSelector1.comboEvSzuro.Value != null)
            {
                szurofeltetel += "konyv_ev=" + ctrlIktatokonyvGyujtoSelector1.comboEvSzuro.Value;
                gbMain.Text+=(" Iktatás éve:"+ctrlIktatokonyvGyujtoSelector1.comboEvSzuro.Value);
                
            }
            if(ctrlIktatokonyvGyujtoSelector1.combo.Value !=null)
            {
                if(szurofeltetel != "")
                {
                    szurofeltetel += " AND ";
                }
                gbMain.Text+=(" Iktatókönyv:"+ctrlIktatokonyvGyujtoSelector1.combo.Text);
                szurofeltetel += "konyv_id='" + ctrlIktatokonyvGyujtoSelector1.combo.Value+"'";
            }
            myView.RowFilter = szurofeltetel;
        }

        /// <summary>
        /// Remember the year and book picked in the previous add dialog so the next one opens on
        /// them; they start at 0 and Guid.Empty.
        /// </summary>
        int last_sel_ev = 0;
        Guid last_sel_iktatokonyv_id = Guid.Empty;
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Delegates to the modify button, whose handler itself returns when no row is
            // selected.
            if (gridMain.Selected.Rows == null) { return; }
            this.btnAdatlapUp.PerformClick();
        }

        private void btnAdatlapAdd_Click(object sender, EventArgs e)
        {
            dlgIratSelectorFromiktFoszamAlszam dlg = new dlgIratSelectorFromiktFoszamAlszam();
            dlg.ACT_ev = last_sel_ev; dlg.ACT_iktatokonyv_id = last_sel_iktatokonyv_id;
            dlg.ShowDialog();
            if (dlg.DialogResult != DialogResult.OK) { return; }
            last_sel_ev = dlg.ACT_ev; last_sel_iktatokonyv_id = dlg.ACT_iktatokonyv_id;
            // Counts existing rows for the chosen irat; the count comes back through eredmenyInt,
            // and a positive count stops the add.
            myDB.doSQL("Select COUNT(id) from a_adatlapok_win where irat_id='" + dlg.SELECTED_IRAT_ID + "'", 2);
            if (myDB.eredmenyInt > 0)
            { C.warningMsg("Már van kitöltve A-adatlap ehhez az irathoz!"); return; }

            // Leaves only the chosen irat in the shared iratok table before the dialog receives
            // myDB.
            myDB.mySetRefillTable("select * from iratok where id='"+dlg.SELECTED_IRAT_ID+"'","iratok");

            dlgAAdatlapBekerese dlgA = new dlgAAdatlapBekerese();
            dlgA.MODE = dlgAAdatlapBekerese.modes.add_HaveAlszam;
            dlgA.MYDB = myDB; dlgA.ShowDialog();
            // Runs whatever result the dialog returns, so the list is reloaded even after a
            // cancel.
            getOrRefresh_AadatlapTable();
        }

        private void btnAdatlapUp_Click(object sender, EventArgs e)
        {
            if (gridMain.Selected.Rows.Count == 0) { return; }
            // Single row select mode means only the first selected row matters.
            DataRowView rowView = (DataRowView)gridMain.Selected.Rows[0].ListObject;

            dlgAAdatlapBekerese dlgA = new dlgAAdatlapBekerese();

            // Both tables are narrowed to the selected row's sheet and irat before the dialog sees
            // myDB.
            myDB.mySetRefillTable("Select * From a_adatlapok_win where id='" + rowView["id"] + "'", "a_adatlapok_win");
            myDB.mySetRefillTable("Select * From iratok where id='" + rowView["irat_id"] + "'", "iratok");
            DataRow actirat;
            // When the irat is missing, Select returns an empty array, so indexing with [0] throws
            // and the catch warns and returns.
            try { actirat = myDB.mySet.Tables["iratok"].Select("id='" + rowView["irat_id"] + "'")[0]; }
            catch (Exception) { C.warningMsg("nincs meg az a-adatlap irata!"); return; }
            // The cast requires alszam to hold a non-null int.
            dlgA.ACT_ALSZAM = (int)actirat["alszam"];
            dlgA.MODE = dlgAAdatlapBekerese.modes.upFromEloszto;
            dlgA.MYDB = myDB; dlgA.ShowDialog();
            getOrRefresh_AadatlapTable();
        }

        private void btnAdatlapDel_Click(object sender, EventArgs e)
        {
            if (gridMain.Selected.Rows.Count == 0) { return; }
            // The confirmation defaults to No, so pressing Enter keeps the row.
            if (!C.yesnoMsgDefNo("Biztosan törölni akarja az A-Adatlapot?")) { return; }
            DataRowView rowView = (DataRowView)gridMain.Selected.Rows[0].ListObject;
            // Marks the row deleted in the bound view, then mySetDeleteRow is called with the
            // a_adatlapok_win name.
            rowView.Delete();
            myDB.mySetDeleteRow("a_adatlapok_win", true, true);
        }

        #region IksatAdatok
        /// <summary>
        /// Refills a_adatlapok_win2 on every call. The left joins keep sheets whose irat, user or
        /// book row is missing, with those columns null. Rows whose irat_id is the empty Guid are
        /// excluded. Binding and column setup run only on the first call, while DataSource is null.
        /// </summary>
        protected internal void getOrRefresh_AadatlapTable()
        {

            string feltetel = "SELECT a_adatlapok_win.id, " +
    "irat_id, irattari_jel, a2, a3, a4, a5, a6, a7,a8, a9, a10, a11, a12, a13, a14, a15,a16,a17,a18,a19,  " +
    "datum, alairo_user_id, iratok.alszam AS [Alszám],iratok.iktatoszam AS [Iktatószám]," +
    "iratok.ugyirat_targya AS [Ügyirat Tárgy],iratok.irat_targya AS [Tárgy],users.teljes_nev AS [Ügyintéző], " +
    "iktatokonyvek.id AS konyv_id,iktatokonyvek.ev AS konyv_ev " +
    "From a_adatlapok_win " +
        "LEFT OUTER JOIN iratok ON a_adatlapok_win.irat_id=iratok.id " +
        "LEFT OUTER JOIN users ON a_adatlapok_win.alairo_user_id=users.id " +
        "LEFT OUTER JOIN iktatokonyvek ON iratok.iktatokonyv_id=iktatokonyvek.id "+
        "where a_adatlapok_win.irat_id<>'" + Guid.Empty+"'" ;

            myDB.mySetRefillTable(feltetel, "a_adatlapok_win2");

            if (gridMain.DataSource == null)
            {
                myView = new DataView(myDB.mySet.Tables["a_adatlapok_win2"]);
                myView.Sort = "Iktatószám";
                gridMain.DataSource = myView;
                // Names and captions pair by position, e.g. "irattari_jel" is shown as "Irattári
                // jel" and "a2" as "2".
                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrend(gridMain,
                    new System.Collections.ArrayList { "Iktatószám", "irattari_jel", "Ügyirat Tárgy", "Tárgy", "Ügyintéző",
                        "a2","a3","a4","a5","a6","a7","a8","a9","a11",
                                                "a12","a13","a14"},
                                               new System.Collections.ArrayList { "Iktatószám", "Irattári jel", "Ügyirat Tárgy", "Tárgy", "Ügyintéző",
                    "2","3","4","5","6","7","8","9","10","11","12","13"});
                // The range covers only i = 2, so only column a2 gets width 16.
                for (int i = 2; i <= 2; i++)
                {
                    gridMain.DisplayLayout.Bands[0].Columns["a"+i].Width=16;
                }
                gridMain.DisplayLayout.Bands[0].Columns["Ügyirat Tárgy"].CellMultiLine = DefaultableBoolean.True;
                gridMain.DisplayLayout.Bands[0].Columns["Tárgy"].CellMultiLine = DefaultableBoolean.True;
            }
        }
        #endregion
        #region Nyomtatás-gombosak
        #region Nyomtatas
        /// <summary>
        /// Prints through the hidden PrintGrid from a fresh view over the same table, with the
        /// screen's filter and sort. It shows more columns than gridMain, through a19. The header
        /// names the selected book but not the year.
        /// </summary>
        private void btnNyomtat_Click(object sender, EventArgs e)
        {
            // myView exists here because Load has already filled the grid.
            string megorzott_szuro_feltetele = myView.RowFilter;
            DataView printView = new DataView(myDB.mySet.Tables["a_adatlapok_win2"]);
            printView.Sort = "Iktatószám";
            printView.RowFilter = megorzott_szuro_feltetele;
            PrintGrid.DataSource = printView;

            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrend(PrintGrid,
                new System.Collections.ArrayList { "Iktatószám", "irattari_jel", "Ügyirat Tárgy", "Tárgy", "Ügyintéző",
                        "a2","a3","a4","a5","a6","a7","a8","a9","a11",
                                                "a12","a13","a14","a15","a16","a17","a18","a19"},
                                               new System.Collections.ArrayList { "Iktatószám", "Irattári jel", "Ügyirat Tárgy", "Tárgy", "Ügyintéző",
                    "2","3","4","5","6","7","8","9","10","11","12","13","14","15","16","17","18"});

            PrintGrid.DisplayLayout.Bands[0].Columns["Ügyirat Tárgy"].CellMultiLine = DefaultableBoolean.True;
            PrintGrid.DisplayLayout.Bands[0].Columns["Tárgy"].CellMultiLine = DefaultableBoolean.True;
            

            // Read-only is reapplied on every print, together with the column setup.
            C.ultraGridReadonly(PrintGrid);


            string nyomtatas_fejlec = "A adatlapok listája \n";
            if (ctrlIktatokonyvGyujtoSelector1.combo.Value != null)
            {
                nyomtatas_fejlec += "Iktatókönyv:" + ctrlIktatokonyvGyujtoSelector1.combo.Text + "\n";
            }
            
            C.PrintUltraGridWithShowPrewiev(PrintGrid, nyomtatas_fejlec, " ", true, true, true);
        }

        private void PrintGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }
        #endregion
        #region nyomtatáshoz
        #endregion
        #endregion
        #endregion

        #region WindowsFormsDesigner
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region WindowsFormDesignerGeneral
        private ctrlIktatokonyvGyujtoSelector ctrlIktatokonyvGyujtoSelector1;
        #region Nyomtatás-perifériák
        private UltraGroupBox gbListaSzuresNyomtatas;
        private UltraButton btnNyomtat;
        private UltraGrid PrintGrid;
        #endregion
        #endregion
        /// <summary>
        /// Designer layout: gridMain is read-only with single row selection, and double-click opens
        /// modify. PrintGrid stays invisible and is used only for printing.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbListaSzuresNyomtatas = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlIktatokonyvGyujtoSelector1 = new e_iktat.ctrlIktatokonyvGyujtoSelector();
            this.btnNyomtat = new Infragistics.Win.Misc.UltraButton();
            this.btnAdatlapDel = new Infragistics.Win.Misc.UltraButton();
            this.btnAdatlapUp = new Infragistics.Win.Misc.UltraButton();
            this.btnAdatlapAdd = new Infragistics.Win.Misc.UltraButton();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.PrintGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbListaSzuresNyomtatas)).BeginInit();
            this.gbListaSzuresNyomtatas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.PrintGrid);
            this.ultraGroupBoxCim.Controls.Add(this.gbListaSzuresNyomtatas);
            this.ultraGroupBoxCim.Controls.Add(this.btnAdatlapDel);
            this.ultraGroupBoxCim.Controls.Add(this.btnAdatlapUp);
            this.ultraGroupBoxCim.Controls.Add(this.btnAdatlapAdd);
            this.ultraGroupBoxCim.Controls.Add(this.gbMain);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // gbListaSzuresNyomtatas
            // 
            this.gbListaSzuresNyomtatas.Controls.Add(this.ctrlIktatokonyvGyujtoSelector1);
            this.gbListaSzuresNyomtatas.Controls.Add(this.btnNyomtat);
            this.gbListaSzuresNyomtatas.Location = new System.Drawing.Point(448, 413);
            this.gbListaSzuresNyomtatas.Name = "gbListaSzuresNyomtatas";
            this.gbListaSzuresNyomtatas.Size = new System.Drawing.Size(507, 110);
            this.gbListaSzuresNyomtatas.TabIndex = 8;
            this.gbListaSzuresNyomtatas.Text = "Lista szűrése nyomtatatása";
            // 
            // ctrlIktatokonyvGyujtoSelector1
            // 
            this.ctrlIktatokonyvGyujtoSelector1.ACT_EvszuroEnabled1 = true;
            this.ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = e_iktat.ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;
            this.ctrlIktatokonyvGyujtoSelector1.ACT_showINaktiv = true;
            this.ctrlIktatokonyvGyujtoSelector1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIktatokonyvGyujtoSelector1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIktatokonyvGyujtoSelector1.Location = new System.Drawing.Point(7, 25);
            this.ctrlIktatokonyvGyujtoSelector1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIktatokonyvGyujtoSelector1.MYDB = null;
            this.ctrlIktatokonyvGyujtoSelector1.Name = "ctrlIktatokonyvGyujtoSelector1";
            this.ctrlIktatokonyvGyujtoSelector1.Size = new System.Drawing.Size(493, 24);
            this.ctrlIktatokonyvGyujtoSelector1.TabIndex = 0;
            // 
            // btnNyomtat
            // 
            this.btnNyomtat.Appearance = new Infragistics.Win.Appearance();
            this.btnNyomtat.Location = new System.Drawing.Point(6, 71);
            this.btnNyomtat.Name = "btnNyomtat";
            this.btnNyomtat.Size = new System.Drawing.Size(152, 33);
            this.btnNyomtat.TabIndex = 7;
            this.btnNyomtat.Text = "Lista nyomtatása";
            this.btnNyomtat.Click += new System.EventHandler(this.btnNyomtat_Click);
            // 
            // btnAdatlapDel
            // 
            this.btnAdatlapDel.Appearance = new Infragistics.Win.Appearance();
            this.btnAdatlapDel.Location = new System.Drawing.Point(22, 467);
            this.btnAdatlapDel.Name = "btnAdatlapDel";
            this.btnAdatlapDel.Size = new System.Drawing.Size(96, 23);
            this.btnAdatlapDel.TabIndex = 7;
            this.btnAdatlapDel.Text = "Töröl";
            this.btnAdatlapDel.Click += new System.EventHandler(this.btnAdatlapDel_Click);
            // 
            // btnAdatlapUp
            // 
            this.btnAdatlapUp.Appearance = new Infragistics.Win.Appearance();
            this.btnAdatlapUp.Location = new System.Drawing.Point(22, 438);
            this.btnAdatlapUp.Name = "btnAdatlapUp";
            this.btnAdatlapUp.Size = new System.Drawing.Size(96, 23);
            this.btnAdatlapUp.TabIndex = 6;
            this.btnAdatlapUp.Text = "Módosít";
            this.btnAdatlapUp.Click += new System.EventHandler(this.btnAdatlapUp_Click);
            // 
            // btnAdatlapAdd
            // 
            this.btnAdatlapAdd.Appearance = new Infragistics.Win.Appearance();
            this.btnAdatlapAdd.Location = new System.Drawing.Point(22, 409);
            this.btnAdatlapAdd.Name = "btnAdatlapAdd";
            this.btnAdatlapAdd.Size = new System.Drawing.Size(96, 23);
            this.btnAdatlapAdd.TabIndex = 5;
            this.btnAdatlapAdd.Text = "Hozzáad";
            this.btnAdatlapAdd.Click += new System.EventHandler(this.btnAdatlapAdd_Click);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.gridMain);
            this.gbMain.Location = new System.Drawing.Point(16, 39);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(942, 364);
            this.gbMain.TabIndex = 2;
            this.gbMain.Text = "A Adatlapok:";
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
            this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.Location = new System.Drawing.Point(3, 19);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(936, 342);
            this.gridMain.TabIndex = 3;
            this.gridMain.Text = "ultraGrid1";
            this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            // 
            // PrintGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.PrintGrid.DisplayLayout.Appearance = appearance1;
            this.PrintGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PrintGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.PrintGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PrintGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.PrintGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PrintGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.PrintGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.PrintGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PrintGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.PrintGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.PrintGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.PrintGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.PrintGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.PrintGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.PrintGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.PrintGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.PrintGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.PrintGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.PrintGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.PrintGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.PrintGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.PrintGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PrintGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.PrintGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.PrintGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.PrintGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.PrintGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PrintGrid.Location = new System.Drawing.Point(16, 511);
            this.PrintGrid.Name = "PrintGrid";
            this.PrintGrid.Size = new System.Drawing.Size(302, 80);
            this.PrintGrid.TabIndex = 42;
            this.PrintGrid.Text = "ultraGrid1";
            this.PrintGrid.Visible = false;
            this.PrintGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PrintGrid_InitializeLayout);
            // 
            // FmSysAAdatlapok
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
            this.Name = "FmSysAAdatlapok";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "A Adatlapok szerkesztése";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysAAdatlapok_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbListaSzuresNyomtatas)).EndInit();
            this.gbListaSzuresNyomtatas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
