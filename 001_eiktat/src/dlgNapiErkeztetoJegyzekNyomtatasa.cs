/*
 * Lists registered incoming documents (rows of iratok with an erkeztetesi_azonosito) whose arrival
 * time lies between two date pickers, tags each with a department, and prints them. On load the
 * form opens its own DynmyDB, fills the department combo, defaults the range to today through
 * tomorrow, runs doSql into the "tabla" table and binds the grid through ViewResult. The combo
 * handler and every print routine drive the same ViewResult.RowFilter, so each of them sets the
 * filter before reading rows or Count. The refresh button reruns doSql into the same "tabla"
 * table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace e_iktat
{
    public class dlgNapiErkeztetoJegyzekNyomtatasa : Form
    {
        /// <summary>
        /// The load handler replaces this with a new DynmyDB, so a value assigned through MYDB
        /// before the form loads is not the one the queries use.
        /// </summary>
        private DynmyDB myDB;
        private DataView ViewOsztalyok;
        /// <summary>
        /// Filtered view over "tabla". Its RowFilter is state shared by the combo and the print
        /// methods, and the grid shows whatever filter was set last.
        /// </summary>
        private DataView ViewResult;
        #region Constructors (1) 

        public dlgNapiErkeztetoJegyzekNyomtatasa()
        {
            InitializeComponent();
            this.Icon = (Icon)e_iktat.Properties.Resources.e_iktatIcon;
        }
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        #endregion Constructors 

        #region Methods (5) 

        // Private Methods (5) 

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void dlgNapiErkeztetoJegyzekNyomtatasa_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            // The name is selected as both display and value, so the combo's Value is the
            // department name, the same text the query puts in the Osztály column.
            myDB.mySetAddTable("select osztalyok.name as name,osztalyok.name as val from osztalyok order by name", "osztalyok");
            // Extra row whose value is DBNull. The combo handler and printingByReport turn that
            // value into the filter "Osztály is NULL" for documents with no department.
            myDB.mySet.Tables["osztalyok"].Rows.Add(new object[] { "Nincs osztályhoz sorolva", DBNull.Value });            


            ViewOsztalyok = new DataView(myDB.mySet.Tables["osztalyok"]);
            comboOsztalyok.DataSource = ViewOsztalyok;
            comboOsztalyok.DisplayMember = "name";
            comboOsztalyok.ValueMember = "val";

            // The default range runs from today's midnight to tomorrow's midnight. Because doSql
            // uses strict > and <, a document at 10:15 today is listed, but one stamped exactly
            // 00:00 today is not.
            keltMin.Value = DateTime.Now.Date;
            keltMax.Value = DateTime.Now.Date.AddDays(1);
            

            
            // doSql has to run before the view is built, because it fills the "tabla" table that
            // the view wraps.
            doSql();
            ViewResult = new DataView(myDB.mySet.Tables["tabla"]);
            gridMain.DataSource = ViewResult;

            // Column names, captions and widths are matched by position, six of each.
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
                new System.Collections.ArrayList() {"erkeztetesi_azonosito","kuldo_adatai_nev"
                , "ugyfel_nev", "hivatalon_beluli_cimzett", "vonalkod","beerkezes_modja" },
                new System.Collections.ArrayList(){
                "Érk.szám",
                "Feladó",
                "Ügyfél",
                "Cimzett",
                "Ragszám",
                "Beérk. módja"},
                new System.Collections.ArrayList(){100,150,150,150,80,80});

            C.ultraGridReadonly(gridMain);
            // "f" is the .NET full date with short time pattern.
            gridMain.DisplayLayout.Bands[0].Columns["beerkezes_idopontja"].Format ="f";
        }

        private void doSql()
        {
            // The CASE maps a recipient of "." plus a department name to that department
            // (".Pénzügy" gives "Pénzügy"). A recipient equal to a user's teljes_nev gets that
            // user's szervezet_id department. Any other recipient gets NULL. The sender is cut to
            // 30 characters, and rows are ordered newest first, then by department.
            string selectisResult = " select  iratok.beerkezes_idopontja, iratok.erkeztetesi_azonosito, substring(iratok.kuldo_adatai_nev,1,30) as kuldo_adatai_nev," +
" iratok.ugyfel_nev, iratok.hivatalon_beluli_cimzett, iratok.vonalkod, ta.nev as beerkezes_modja, " +
@"case 
  when hivatalon_beluli_cimzett is null then NULL
  when (select top 1 osztalyok.name from osztalyok where iratok.hivatalon_beluli_cimzett ='.'+osztalyok.name)is not null
  then (select top 1 osztalyok.name from osztalyok where iratok.hivatalon_beluli_cimzett = '.'+osztalyok.name) 

  when (select top 1 users.teljes_nev from users where iratok.hivatalon_beluli_cimzett  =users.teljes_nev ) is not null
  then (select top 1 osztalyok.name from osztalyok where id=(select top 1 szervezet_id from users 
                                                    where teljes_nev= hivatalon_beluli_cimzett)) 
 
  END AS Osztály
 from iratok
 left outer join torzsadatok ta on iratok.beerkezes_modja_id=ta.id
 where iratok.erkeztetesi_azonosito is not null AND beerkezes_idopontja>'" + C.ObjectToSQLstring(keltMin.Value) + "' AND beerkezes_idopontja<'" + C.ObjectToSQLstring(keltMax.Value) + "' "
+" order by beerkezes_idopontja DESC,Osztály";

            myDB.mySetRefillTable(selectisResult, "tabla");
        }

        private void btnFrissit_Click(object sender, EventArgs e)
        {
            doSql();
        }

        private void btnOsztalyNyomtat_Click(object sender, EventArgs e)
        {
            printingSima(1);
        }

        private void btnOsszesNyomtatasaEgyben_Click(object sender, EventArgs e)
        {
            printingSima(2);
        }

        private void btnOsszesRagszamosNyomtatasaEgyben_Click(object sender, EventArgs e)
        {
            printingSima(3);
        }

        private void btnAllNyomtat_Click(object sender, EventArgs e)
        {
            printingByReport();
        }
        /// <param name="mode">
        /// 1 : az éppen kiválaszttot osztály nyomtatása
        /// 2 : az összes egyben nyomtatása
        /// 3 : az összes ragszámos egyben nyomtatása
        /// </param>
        private void printingSima(int mode)
        {
            if (mode == 2 || mode == 3)
            {
                // Modes 2 and 3 clear the filter so every row is printed, and mode 3 then keeps
                // only rows with a vonalkod. Mode 1 keeps the filter the combo set.
                ViewResult.RowFilter = "";
                if (mode == 3)
                {
                    ViewResult.RowFilter = "vonalkod is not null";
                }
            }

            string cim = "Napi érkeztető jegyzék\n" + C.ObjectToDatestring(keltMin.Value) + " - " + C.ObjectToDatestring(keltMax.Value) + "\n";
            // Mode 1 with a selection names the department or the no-department label. Every other
            // case, including mode 1 with an empty combo, prints "Összes osztály".
            if (mode == 1 && comboOsztalyok.Value != null)
            {
                if (comboOsztalyok.Value == DBNull.Value)
                {
                    cim += "Nincs osztályhoz sorolva\n";
                }
                else
                {
                    cim += "Osztály:" + comboOsztalyok.Text + "\n";
                }
            }
            else
            {
                cim += "Összes osztály";
            }
            // ViewResult.Count is read after the filter is set above, so the total matches the
            // printed rows.
            string tovabbiSorok = "Összesen: " + ViewResult.Count + " db.\n" + "Kelt: " + Program.g_Settings.actDefaultCity + ", " + C.ObjectToDatestring(keltMax.Value) + "\n" + "\n" + "\n" +
 "Átvevő aláírása             Átvétel időpontja";

            C.PrintUltraGridWithShowPrewiev(gridMain, cim, tovabbiSorok, false, true, true);
        }

        private void printingByReport()
        {
            ReportMakerMultiTables repMaker = new ReportMakerMultiTables();
            repMaker.cim = "Napi érkeztető jegyzék";

            // Covers every combo item, including the DBNull entry. Each item gets its own filter,
            // and an item with no matching rows is skipped. Fejlecek and Lablecek get one entry
            // per added table, so all three lists stay index-aligned.
            for (int i = 0; i < comboOsztalyok.Items.Count; i++)
            {
                // Single quotes are doubled because DataView filter expressions delimit strings
                // with them.
                ViewResult.RowFilter = comboOsztalyok.Items[i].DataValue == DBNull.Value ? "Osztály is NULL" : "Osztály='" + comboOsztalyok.Items[i].DisplayText.Replace("'", "''") + "'";
                if (ViewResult.Count == 0)
                {
                    continue;
                }
                // ToTable copies the currently filtered rows, so the next filter change does not
                // alter this section.
                repMaker.Tables.Add(ViewResult.ToTable());
                repMaker.Fejlecek.Add("Osztály:" + comboOsztalyok.Items[i].DisplayText);
                string lablec = "Összesen: " + ViewResult.Count + " db.\n" + "Kelt: " + Program.g_Settings.actDefaultCity + ", "
                    + C.ObjectToDatestring(keltMin.Value) + " - " + C.ObjectToDatestring(keltMax.Value) + "\n"
                    + "\n" + "\n" +
                "Átvevő aláírása\t\t\tÁtvétel időpontja"; ;
    repMaker.Lablecek.Add(lablec);
            }

            repMaker.MakeReport();
            // Clears the filter after the report, so the grid shows all rows whatever the combo
            // still shows.
            ViewResult.RowFilter = "";
        }

        private void comboOsztalyok_ValueChanged(object sender, EventArgs e)
        {
            // The filter is reset first, so a null combo value leaves every row visible.
            ViewResult.RowFilter = "";
            if (comboOsztalyok.Value == null)
            { return;
            }
            if (comboOsztalyok.Value == DBNull.Value) {
                ViewResult.RowFilter = "Osztály is NULL";
                return;
            }
            // Value holds the department name (ValueMember "val"), which is compared with the
            // Osztály column from doSql.
            ViewResult.RowFilter = "Osztály='" +comboOsztalyok.Value.ToString().Replace("'", "''")+ "'";
        }
        #endregion Methods 

        #region Windows Form Designer generated code 

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraButton btnOK;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Infragistics Windows Form Designer generated code 

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton btnOsztalyNyomtat;
        private Infragistics.Win.Misc.UltraButton btnAllNyomtatOsztalyonkent;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnFrissit = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.keltMin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.keltMax = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.comboOsztalyok = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnOsztalyNyomtat = new Infragistics.Win.Misc.UltraButton();
            this.btnAllNyomtatOsztalyonkent = new Infragistics.Win.Misc.UltraButton();
            this.btnOsszesNyomtatasaEgyben = new Infragistics.Win.Misc.UltraButton();
            this.btnOsszesRagszamosNyomtatasaEgyben = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();

            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keltMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOsztalyok)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 614);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(967, 34);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.btnFrissit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.keltMin);
            this.ultraGroupBox1.Controls.Add(this.keltMax);
            this.ultraGroupBox1.Controls.Add(this.gridMain);
            this.ultraGroupBox1.Controls.Add(this.comboOsztalyok);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.btnOsztalyNyomtat);
            this.ultraGroupBox1.Controls.Add(this.btnAllNyomtatOsztalyonkent);
            this.ultraGroupBox1.Controls.Add(this.btnOsszesNyomtatasaEgyben);
            this.ultraGroupBox1.Controls.Add(this.btnOsszesRagszamosNyomtatasaEgyben);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(967, 614);

            this.ultraGroupBox1.TabIndex = 0;
            // 
            // btnFrissit
            // 
            this.btnFrissit.Location = new System.Drawing.Point(232, 53);
            this.btnFrissit.Margin = new System.Windows.Forms.Padding(5);
            this.btnFrissit.Name = "btnFrissit";
            this.btnFrissit.Size = new System.Drawing.Size(168, 25);
            this.btnFrissit.TabIndex = 10;
            this.btnFrissit.Text = "Frissít!";
            this.btnFrissit.Click += new System.EventHandler(this.btnFrissit_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(111, 57);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(9, 17);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "-";
            // 
            // keltMin
            // 
            this.keltMin.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.keltMin.Location = new System.Drawing.Point(3, 53);
            this.keltMin.MaskInput = "{date}";
            this.keltMin.Name = "keltMin";
            this.keltMin.Size = new System.Drawing.Size(102, 24);
            this.keltMin.TabIndex = 2;
            this.keltMin.Value = null;
            // 
            // keltMax
            // 
            this.keltMax.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.keltMax.Location = new System.Drawing.Point(126, 53);
            this.keltMax.MaskInput = "{date}";
            this.keltMax.Name = "keltMax";
            this.keltMax.Size = new System.Drawing.Size(98, 24);
            this.keltMax.TabIndex = 4;
            // 
            // gridMain
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMain.DisplayLayout.Appearance = appearance15;
            this.gridMain.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMain.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMain.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.gridMain.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMain.DisplayLayout.Override.CellAppearance = appearance7;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridMain.DisplayLayout.Override.CellPadding = 0;
            this.gridMain.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance19.TextHAlignAsString = "Left";
            this.gridMain.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.gridMain.DisplayLayout.Override.RowAppearance = appearance9;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Location = new System.Drawing.Point(3, 83);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(961, 392);
            this.gridMain.TabIndex = 5;
            this.gridMain.Text = "ultraGrid1";
            // 
            // comboOsztalyok
            // 
            this.comboOsztalyok.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboOsztalyok.Location = new System.Drawing.Point(3, 23);
            this.comboOsztalyok.Name = "comboOsztalyok";
            this.comboOsztalyok.Size = new System.Drawing.Size(961, 24);
            this.comboOsztalyok.TabIndex = 1;
            this.comboOsztalyok.Text = "-";
            this.comboOsztalyok.ValueChanged += new System.EventHandler(this.comboOsztalyok_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(961, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Osztály:";
            // 
            // btnOsztalyNyomtat
            // 
            this.btnOsztalyNyomtat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOsztalyNyomtat.Location = new System.Drawing.Point(3, 475);
            this.btnOsztalyNyomtat.Margin = new System.Windows.Forms.Padding(5);
            this.btnOsztalyNyomtat.Name = "btnOsztalyNyomtat";
            this.btnOsztalyNyomtat.Size = new System.Drawing.Size(961, 34);
            this.btnOsztalyNyomtat.TabIndex = 6;
            this.btnOsztalyNyomtat.Text = "Kiválasztott osztály nyomtatása";
            this.btnOsztalyNyomtat.Click += new System.EventHandler(this.btnOsztalyNyomtat_Click);
            // 
            // btnAllNyomtatOsztalyonkent
            // 
            this.btnAllNyomtatOsztalyonkent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAllNyomtatOsztalyonkent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllNyomtatOsztalyonkent.Location = new System.Drawing.Point(3, 509);
            this.btnAllNyomtatOsztalyonkent.Margin = new System.Windows.Forms.Padding(5);
            this.btnAllNyomtatOsztalyonkent.Name = "btnAllNyomtatOsztalyonkent";
            this.btnAllNyomtatOsztalyonkent.Size = new System.Drawing.Size(961, 34);
            this.btnAllNyomtatOsztalyonkent.TabIndex = 7;
            this.btnAllNyomtatOsztalyonkent.Text = "Összes nyomtatása osztályonként csoportosítva";
            this.btnAllNyomtatOsztalyonkent.Click += new System.EventHandler(this.btnAllNyomtat_Click);
            // 
            // btnOsszesNyomtatasaEgyben
            // 
            this.btnOsszesNyomtatasaEgyben.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOsszesNyomtatasaEgyben.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOsszesNyomtatasaEgyben.Location = new System.Drawing.Point(3, 543);
            this.btnOsszesNyomtatasaEgyben.Margin = new System.Windows.Forms.Padding(5);
            this.btnOsszesNyomtatasaEgyben.Name = "btnOsszesNyomtatasaEgyben";
            this.btnOsszesNyomtatasaEgyben.Size = new System.Drawing.Size(961, 34);
            this.btnOsszesNyomtatasaEgyben.TabIndex = 8;
            this.btnOsszesNyomtatasaEgyben.Text = " összes nyomtatás egyben";
            this.btnOsszesNyomtatasaEgyben.Click += new System.EventHandler(this.btnOsszesNyomtatasaEgyben_Click);
            // 
            // btnOsszesRagszamosNyomtatasaEgyben
            // 
            this.btnOsszesRagszamosNyomtatasaEgyben.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOsszesRagszamosNyomtatasaEgyben.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOsszesRagszamosNyomtatasaEgyben.Location = new System.Drawing.Point(3, 577);
            this.btnOsszesRagszamosNyomtatasaEgyben.Margin = new System.Windows.Forms.Padding(5);
            this.btnOsszesRagszamosNyomtatasaEgyben.Name = "btnOsszesRagszamosNyomtatasaEgyben";
            this.btnOsszesRagszamosNyomtatasaEgyben.Size = new System.Drawing.Size(961, 34);
            this.btnOsszesRagszamosNyomtatasaEgyben.TabIndex = 9;
            this.btnOsszesRagszamosNyomtatasaEgyben.Text = " összes ragszámos nyomtatása egyben";
            this.btnOsszesRagszamosNyomtatasaEgyben.Click += new System.EventHandler(this.btnOsszesRagszamosNyomtatasaEgyben_Click);
            // 
            // dlgNapiErkeztetoJegyzekNyomtatasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 648);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgNapiErkeztetoJegyzekNyomtatasa";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Napi érkeztető jegyzék nyomtatása";
            this.Load += new System.EventHandler(this.dlgNapiErkeztetoJegyzekNyomtatasa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keltMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOsztalyok)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private UltraGrid gridMain;
        private UltraComboEditor comboOsztalyok;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnOsszesNyomtatasaEgyben;
        private Infragistics.Win.Misc.UltraButton btnOsszesRagszamosNyomtatasaEgyben;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor keltMin;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor keltMax;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btnFrissit;
    }
}
