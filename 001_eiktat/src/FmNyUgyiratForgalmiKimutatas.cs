/*
 * Builds a per-handler statistics report over the iratok table and shows it in a read-only grid
 * that can be printed. Load creates the shared myDB, fills it with lookup tables and hands it to
 * the two selector controls. "Listáz" reads the option set: value 0 runs refreshLista1, which
 * groups by the joined user's teljes_nev, and value 1 runs refreshLista2, which also groups by
 * irattari_jel. Both methods build the same WHERE filters from the controls and refill a result
 * table in myDB. isInited decides whether the grid is rebound, and changing the option clears it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace e_iktat
{
    /// <summary>
    /// WinForms report window; all state lives in the fields below and is filled in by the Load
    /// handler.
    /// </summary>
    public class FmNyUgyiratForgalmiKimutatas : Form
    {
        /// <summary>
        /// Created in the Load handler and shared with both selector controls; also holds the
        /// result1 and result2 tables that the listings refill.
        /// </summary>
        private DynmyDB myDB;
        private DataView myView;
        /// <summary>
        /// False until a listing first binds the grid, and cleared again when the list type
        /// changes, so the view and column setup are built once per list type.
        /// </summary>
        private bool isInited;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLayout;
        private ctrlIktatokonyvGyujtoSelector ctrlIktatokonyv;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet OptionListaTipus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor keltMin;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor keltMax;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridResult;
        private Infragistics.Win.Misc.UltraButton btnNyomtat;
        private Infragistics.Win.Misc.UltraButton btnNezet;
        private ctrlTorzsadatSelectorAndAdd irat_tipusa;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        public FmNyUgyiratForgalmiKimutatas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Converts the value to text and doubles every single quote so it can sit inside a quoted
        /// SQL literal; for example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void FmNyUgyiratForgalmiKimutatas_Load(object sender, EventArgs e)
        {
            // Must come before the TableLoader calls and before MYDB is handed to the selectors,
            // because each of them reads from this instance.
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, null);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_full_ByCaptions, null);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full, new Guid[] { });
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.irattari_tetelek_full, new Guid[] { });
            
            ctrlIktatokonyv.MYDB = myDB;
            // Presets the year filter to the current year, so a first listing without changes
            // covers only this year's records.
            ctrlIktatokonyv.comboEvSzuro.Value = DateTime.Now.Year;

            irat_tipusa.ACT_tipusStr = "Irat típusa";
            irat_tipusa.MYDB = myDB;
            // Called after ACT_tipusStr and MYDB are set, because it fills the combo from those
            // two values.
            irat_tipusa.setCtrl();
        }

        /// <summary>
        /// Lists one row per handler name; rows with no matching user fall into a single group with
        /// a null name because of the left outer join.
        /// </summary>
        private void refreshLista1()
        {
            Program.DlgVarjonStart("");

            // Every clause starts with " AND" because the string is appended after the storno
            // condition; the city filter is always present.
            String where = "";
            where += " AND iratok.city_id='" + SqlText(Program.g_Settings.actCityID) + "'";

            // A filter is added only when its control has a value; an empty control leaves that
            // column unrestricted.
            if (ctrlIktatokonyv.comboEvSzuro.Value != null)
            {
                where += " AND Year(iratok.ido)=" + ctrlIktatokonyv.comboEvSzuro.Value;
            }
            if (ctrlIktatokonyv.combo.Value != null)
            {
                where += " AND iratok.iktatokonyv_id='" + SqlText(ctrlIktatokonyv.combo.Value) + "'";
            }

            // Both date bounds are inclusive (>= and <=), and either can be used on its own.
            if (keltMin.Value != null)
            {
                where += " AND iratok.ido>='" + SqlText(C.convertDateTimeForSqlRetObject(keltMin.Value)) + "'";
            }
            if (keltMax.Value != null)
            {
                where += " AND iratok.ido<='" + SqlText(C.convertDateTimeForSqlRetObject(keltMax.Value)) + "'";
            }

            if (irat_tipusa.combo.Value != null)
            {
                where += " AND iratok.irat_tipusa_id='" + SqlText(irat_tipusa.combo.Value) + "'";
            }

            // Each counted row lands in exactly one of the four status sums: unfinished rows are
            // nyitott when the deadline is null or not yet passed and hatralekos otherwise;
            // finished rows are hat_elintezett when the deadline is null or on/after completion
            // and hat_tul_elintezett otherwise. For example, a row finished on the 10th with a
            // deadline of the 12th counts as hat_elintezett. foszam and alszam can add up to less
            // than ossz, because a null alszam matches neither.
            String sql = " select u.teljes_nev as ugyuntezo, " +
                        " SUM(CASE WHEN iratok.alszam=1 THEN 1 ELSE 0 END) AS foszam, SUM(CASE WHEN iratok.alszam<>1 THEN 1 ELSE 0 END) AS alszam, " +
                        " count(iratok.id) as ossz, " +
                        " SUM(CASE WHEN (iratok.elintezes_idopontja is null AND (iratok.ugyintezesi_hatarido>= GetDate() OR iratok.ugyintezesi_hatarido is null))  THEN 1 ELSE 0 END) AS nyitott, " +
                        " SUM(CASE WHEN (iratok.elintezes_idopontja is null AND iratok.ugyintezesi_hatarido< GetDate()) THEN 1 ELSE 0 END) AS hatralekos, " +
                        " SUM(CASE WHEN (iratok.elintezes_idopontja is not null AND (iratok.ugyintezesi_hatarido>= iratok.elintezes_idopontja OR iratok.ugyintezesi_hatarido is null)) THEN 1 ELSE 0 END) AS hat_elintezett, " +
                        " SUM(CASE WHEN (iratok.elintezes_idopontja is not null AND iratok.ugyintezesi_hatarido< iratok.elintezes_idopontja) THEN 1 ELSE 0 END) AS hat_tul_elintezett " +
                        " from iratok left outer join users u on iratok.ugyintezo_user_id=u.id " +
                        " where isNull(iratok.storno,0)=0" + where +
                        " Group by u.teljes_nev Order By u.teljes_nev";

            // Refills the named result table in myDB with the query's rows.
            myDB.mySetRefillTable(sql, "result1");

            Program.DlgVarjonStop();

            // Only the first run after isInited is cleared creates the view and sets column order,
            // captions and widths; later runs only refill the table.
            if (isInited == false)
            {
                myView = new DataView(myDB.mySet.Tables["result1"]);
                gridResult.DataSource = myView;

                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridResult,
                   new ArrayList() {   "ugyuntezo", "foszam", "alszam", "ossz",
                                                            "nyitott", "hatralekos", "hat_elintezett", "hat_tul_elintezett"},
                   new ArrayList() {   "Ügyintézõ", "fõszám", "alszám", "összesen",
                                                            "Nem hátr.", "Hátralékos", "Határidõben elintézett", "Határidõn túl elintézett"},
                   new ArrayList() {   200, 0, 0, 0,
                                                            0, 0, 0, 0});

                C.ultraGridReadonly(gridResult);
                isInited = true;
            }
        }

        /// <summary>
        /// Same filters and status sums as refreshLista1, with each handler's rows further split by
        /// the irattari_jel reached through the irattari_tetel_id join.
        /// </summary>
        private void refreshLista2()
        {
            Program.DlgVarjonStart("");

            String where = "";
            where += " AND iratok.city_id='" + SqlText(Program.g_Settings.actCityID) + "'";

            if (ctrlIktatokonyv.comboEvSzuro.Value != null)
            {
                where += " AND Year(iratok.ido)=" + ctrlIktatokonyv.comboEvSzuro.Value;
            }
            if (ctrlIktatokonyv.combo.Value != null)
            {
                where += " AND iratok.iktatokonyv_id='" + SqlText(ctrlIktatokonyv.combo.Value) + "'";
            }

            if (keltMin.Value != null)
            {
                where += " AND iratok.ido>='" + SqlText(C.convertDateTimeForSqlRetObject(keltMin.Value)) + "'";
            }
            if (keltMax.Value != null)
            {
                where += " AND iratok.ido<='" + SqlText(C.convertDateTimeForSqlRetObject(keltMax.Value)) + "'";
            }

            if (irat_tipusa.combo.Value != null)
            {
                where += " AND iratok.irat_tipusa_id='" + SqlText(irat_tipusa.combo.Value) + "'";
            }

            String sql = " select u.teljes_nev as ugyuntezo, it.irattari_jel AS irattari_jel," +
                        " SUM(CASE WHEN iratok.alszam=1 THEN 1 ELSE 0 END) AS foszam, SUM(CASE WHEN iratok.alszam<>1 THEN 1 ELSE 0 END) AS alszam, " +
                        " count(iratok.id) as ossz, " +
                        " SUM(CASE WHEN (iratok.elintezes_idopontja is null AND (iratok.ugyintezesi_hatarido>= GetDate() OR iratok.ugyintezesi_hatarido is null))  THEN 1 ELSE 0 END) AS nyitott, " +
                        " SUM(CASE WHEN (iratok.elintezes_idopontja is null AND iratok.ugyintezesi_hatarido< GetDate()) THEN 1 ELSE 0 END) AS hatralekos, " +
                        " SUM(CASE WHEN (iratok.elintezes_idopontja is not null AND (iratok.ugyintezesi_hatarido>= iratok.elintezes_idopontja OR iratok.ugyintezesi_hatarido is null)) THEN 1 ELSE 0 END) AS hat_elintezett, " +
                        " SUM(CASE WHEN (iratok.elintezes_idopontja is not null AND iratok.ugyintezesi_hatarido< iratok.elintezes_idopontja) THEN 1 ELSE 0 END) AS hat_tul_elintezett " +
                        " from iratok left outer join irattari_tetelek it on iratok.irattari_tetel_id=it.id left outer join torzsadatok agazati on it.agazati_jel_id=agazati.id left outer join users u on iratok.ugyintezo_user_id=u.id " +
                        " where isNull(iratok.storno,0)=0";
            // The filters go after the storno condition and before GROUP BY, which here also
            // includes irattari_jel to match the extra select column.
            sql += where;
            sql += " Group by u.teljes_nev,it.irattari_jel Order By u.teljes_nev,it.irattari_jel";

            myDB.mySetRefillTable(sql, "result2");

            Program.DlgVarjonStop();

            if (isInited == false)
            {
                myView = new DataView(myDB.mySet.Tables["result2"]);
                gridResult.DataSource = myView;

                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridResult,
                   new ArrayList() {   "ugyuntezo", "irattari_jel","foszam", "alszam", "ossz",
                                                            "nyitott", "hatralekos", "hat_elintezett", "hat_tul_elintezett"},
                   new ArrayList() {   "Ügyintézõ", "Irattári jel", "fõszám", "alszám", "összesen",
                                                            "Nem hátr.", "Hátralékos", "Határidõben elintézett", "Határidõn túl elintézett"},
                   new ArrayList() {   200, 0, 0, 0, 0,
                                                            0, 0, 0, 0});
                C.ultraGridReadonly(gridResult);
                isInited = true;
            }
        }

        /// <summary>
        /// The item DataValues 0 and 1 set in InitializeComponent select the listing; any other
        /// value does nothing.
        /// </summary>
        private void btnNezet_Click(object sender, EventArgs e)
        {
            if ((int)OptionListaTipus.Value == 0)
            {
                refreshLista1();
            }
            if ((int)OptionListaTipus.Value == 1)
            {
                refreshLista2();
            }
        }

        /// <summary>
        /// Builds a header text from whichever filters are set and prints the grid's current rows
        /// with a preview.
        /// </summary>
        private void btnNyomtat_Click(object sender, EventArgs e)
        {

            String mychaptertext = "Ügyiratforgalmi kimutatás " + Environment.NewLine;
            if (keltMin.Value != null)
            {
                mychaptertext += " Iktatás dátuma (időszak): " + Convert.ToDateTime(keltMin.Value).ToString("yyyy.MM.dd") + " - ";
            }
            // A line break is added only after the upper date, so without it the following filter
            // texts continue on the same line.
            if (keltMax.Value != null)
            {
                mychaptertext += " " + Convert.ToDateTime(keltMax.Value).ToString("yyyy.MM.dd") + Environment.NewLine;
            }
            if (ctrlIktatokonyv.comboEvSzuro.Value != null)
            {
                mychaptertext += "Iktatókönyv év:" + ctrlIktatokonyv.comboEvSzuro.Text;
            }
            if (ctrlIktatokonyv.combo.Value != null)
            {
                mychaptertext += "Iktatókönyv: " + ctrlIktatokonyv.combo.Text;
            }
            if (irat_tipusa.combo.Value != null)
            {
                mychaptertext += "Irat típusa: " + irat_tipusa.combo.Text;
            }
            C.PrintUltraGridWithShowPrewiev(gridResult, mychaptertext, true, true);
        }

        /// <summary>
        /// Forces the next listing to rebind the grid to the other result table and apply that list
        /// type's columns.
        /// </summary>
        private void OptionListaTipus_ValueChanged(object sender, EventArgs e)
        {
            isInited = false;
        }

        /// <summary>
        /// Standard designer disposal of the components container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the option set starts at item 0 (DataValue 0), and the grid is set so
        /// rows cannot be added, deleted or edited.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBoxLayout = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnNezet = new Infragistics.Win.Misc.UltraButton();
            this.btnNyomtat = new Infragistics.Win.Misc.UltraButton();
            this.OptionListaTipus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.keltMin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.keltMax = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.irat_tipusa = new ctrlTorzsadatSelectorAndAdd();
            this.ctrlIktatokonyv = new ctrlIktatokonyvGyujtoSelector();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayout)).BeginInit();
            this.ultraGroupBoxLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OptionListaTipus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMax)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            this.ultraGroupBoxCim.Controls.Add(this.gridResult);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBoxLayout);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(948, 605);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // gridResult
            // 
            this.gridResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridResult.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridResult.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridResult.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridResult.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.gridResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridResult.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridResult.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.gridResult.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridResult.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridResult.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResult.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridResult.Location = new System.Drawing.Point(3, 162);
            this.gridResult.Name = "gridResult";
            this.gridResult.Size = new System.Drawing.Size(942, 440);
            this.gridResult.TabIndex = 1;
            this.gridResult.Text = "ultraGrid1";
            // 
            // ultraGroupBoxLayout
            // 
            this.ultraGroupBoxLayout.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxLayout.Controls.Add(this.irat_tipusa);
            this.ultraGroupBoxLayout.Controls.Add(this.btnNezet);
            this.ultraGroupBoxLayout.Controls.Add(this.btnNyomtat);
            this.ultraGroupBoxLayout.Controls.Add(this.ctrlIktatokonyv);
            this.ultraGroupBoxLayout.Controls.Add(this.OptionListaTipus);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxLayout.Controls.Add(this.keltMin);
            this.ultraGroupBoxLayout.Controls.Add(this.keltMax);
            this.ultraGroupBoxLayout.Location = new System.Drawing.Point(6, 8);
            this.ultraGroupBoxLayout.Name = "ultraGroupBoxLayout";
            this.ultraGroupBoxLayout.Size = new System.Drawing.Size(936, 150);
            this.ultraGroupBoxLayout.TabIndex = 0;
            this.ultraGroupBoxLayout.Text = "Lista típusa:";
            // 
            // btnNezet
            // 
            this.btnNezet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnNezet.Location = new System.Drawing.Point(2, 111);
            this.btnNezet.Name = "btnNezet";
            this.btnNezet.Size = new System.Drawing.Size(932, 37);
            this.btnNezet.TabIndex = 6;
            this.btnNezet.Text = "Listáz";
            this.btnNezet.Click += new System.EventHandler(this.btnNezet_Click);
            // 
            // btnNyomtat
            // 
            this.btnNyomtat.Location = new System.Drawing.Point(721, 63);
            this.btnNyomtat.Name = "btnNyomtat";
            this.btnNyomtat.Size = new System.Drawing.Size(210, 42);
            this.btnNyomtat.TabIndex = 7;
            this.btnNyomtat.Text = "NYOMTAT";
            this.btnNyomtat.Click += new System.EventHandler(this.btnNyomtat_Click);
            // 
            // OptionListaTipus
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.OptionListaTipus.Appearance = appearance1;
            this.OptionListaTipus.BackColor = System.Drawing.Color.Transparent;
            this.OptionListaTipus.BackColorInternal = System.Drawing.Color.Transparent;
            this.OptionListaTipus.CheckedIndex = 0;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Ügyintézőnként";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Ügyintézõnként-irattári tételszámonként bontva";
            this.OptionListaTipus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.OptionListaTipus.Location = new System.Drawing.Point(6, 22);
            this.OptionListaTipus.Name = "OptionListaTipus";
            this.OptionListaTipus.Size = new System.Drawing.Size(447, 22);
            this.OptionListaTipus.TabIndex = 0;
            this.OptionListaTipus.Text = "Ügyintézőnként";
            this.OptionListaTipus.ValueChanged += new System.EventHandler(this.OptionListaTipus_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(320, 83);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 22);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Időszak:";
            // 
            // keltMin
            // 
            this.keltMin.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.keltMin.Location = new System.Drawing.Point(391, 83);
            this.keltMin.MaskInput = "{date}";
            this.keltMin.Name = "keltMin";
            this.keltMin.Size = new System.Drawing.Size(102, 24);
            this.keltMin.TabIndex = 4;
            this.keltMin.Value = null;
            // 
            // keltMax
            // 
            this.keltMax.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.keltMax.Location = new System.Drawing.Point(499, 83);
            this.keltMax.MaskInput = "{date} ";
            this.keltMax.Name = "keltMax";
            this.keltMax.Size = new System.Drawing.Size(102, 24);
            this.keltMax.TabIndex = 5;
            this.keltMax.Value = null;
            // 
            // irat_tipusa
            // 
            this.irat_tipusa.ACT_tipusStr = null;
            this.irat_tipusa.ENABLE_ADD = false;
            this.irat_tipusa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.irat_tipusa.Location = new System.Drawing.Point(97, 79);
            this.irat_tipusa.Margin = new System.Windows.Forms.Padding(4);
            this.irat_tipusa.MYDB = null;
            this.irat_tipusa.Name = "irat_tipusa";
            this.irat_tipusa.Size = new System.Drawing.Size(216, 26);
            this.irat_tipusa.TabIndex = 2;
            // 
            // ctrlIktatokonyv
            // 
            this.ctrlIktatokonyv.ACT_EvszuroEnabled1 = true;
            this.ctrlIktatokonyv.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.all;
            this.ctrlIktatokonyv.ACT_showINaktiv = true;
            this.ctrlIktatokonyv.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIktatokonyv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIktatokonyv.Location = new System.Drawing.Point(6, 50);
            this.ctrlIktatokonyv.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIktatokonyv.MYDB = null;
            this.ctrlIktatokonyv.Name = "ctrlIktatokonyv";
            this.ctrlIktatokonyv.Size = new System.Drawing.Size(595, 24);
            this.ctrlIktatokonyv.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(6, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Irat típusa:";
            // 
            // FmNyUgyiratForgalmiKimutatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(958, 615);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmNyUgyiratForgalmiKimutatas";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ügyiratforgalmi kimutatás";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmNyUgyiratForgalmiKimutatas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayout)).EndInit();
            this.ultraGroupBoxLayout.ResumeLayout(false);
            this.ultraGroupBoxLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OptionListaTipus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMax)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
