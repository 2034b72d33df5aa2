/*
 * Lists the hand-overs of documents between case handlers over a date range, shows them in a grid
 * and prints them. On load the form sets a default range from MODE, opens a database instance and
 * hands it to both user selectors. The view button runs one of two query paths, chosen by the
 * migration setting: the older one joins analitika_adatok to a date-filtered analitika subquery,
 * and the newer one reads analitika_atadokonyv directly. Each path first rebuilds the shared
 * whereStr (and, on the older path, JoinSelectStr), then refills the "result" table; only the
 * first successful run adds the signature columns and sets up the grid. Printing either previews
 * the grid, or reruns the query once per receiver and collects each result into a multi-table
 * report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using log4net;
using log4net.Config;
using System.Data.SqlClient;
using Itenso;
using Itenso.Rtf.Support;
using Spire.Xls;
using Microsoft.SqlServer.Server;
using Infragistics.Documents.Excel;

using Infragistics.Win;

namespace e_iktat
{
    public partial class FmNyAtadokonyv : Form
    {
        #region Form

        /// <summary>
        /// Read only in FmTmpChild_Load, where it picks the default date range.
        /// </summary>
        public enum modes
        {
            atadokonyv = 0,
            NapiAtadoLista = 1,
        }

        /// <summary>
        /// Created on load, and the same instance is given to both user selectors.
        /// </summary>
        private DynmyDB myDB;  //Dynmy adatbáziskezelő példány
        /// <summary>
        /// TabResult is taken from the "result" table after each query; ViewResult is built once
        /// over it and feeds both the grid and the per-receiver report.
        /// </summary>
        private DataTable TabResult;
        private DataView ViewResult;

        private modes mode;
        private int listType; // -1: egyik sem, 0: átadott ügyintézők, 1: átvevő ügyintézők, 2:átadó ügyintéző, 3:átvevő ügyintéző
        /// <summary>
        /// Set after the first successful query; from then on the extra signature columns and the
        /// grid layout are not built again.
        /// </summary>
        private bool inited;

        /// <summary>
        /// Both strings hold the current filter values, so they must be rebuilt right before each
        /// query string is put together.
        /// </summary>
        private string whereStr = "";
        private string JoinSelectStr = "";

        #region Properties
        /// <summary>
        /// Must be set before the form is shown, because only the Load handler reads it.
        /// </summary>
        public modes MODE
        {
            get { return mode; }
            set { mode = value; }
        }

        public string CIM
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
        #endregion


        #region Constructor
        public FmNyAtadokonyv()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The daily list gets today 00:00 to 23:59; the hand-over book gets 1 January of the
        /// current year through today 23:59. For example, on a day in March atadokonyv covers Jan 1
        /// 00:00 to that day 23:59.
        /// </summary>
        private void FmTmpChild_Load(object sender, EventArgs e)
        {
            DateTime erkMin = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            DateTime erkMax = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 0);
            DateTime egyKezd = new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0);

            if (mode == modes.NapiAtadoLista)
            {
                keltMin.DateTime = erkMin;
                keltMax.DateTime = erkMax;
            }

            if (mode == modes.atadokonyv)
            {
                keltMin.Value = egyKezd;
                keltMax.DateTime = erkMax;
            }

            myDB = new DynmyDB(Program.g_ConnectionString,false);  //Dynmy adatbáziskezelő példány
            myDB.mySetCreate();


            // The users table is loaded into myDB before the selectors receive the instance.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly);


            comboAtadoUgyintezo.MYDB = myDB;
            comboAtvevoUgyintezo.MYDB = myDB;
        }

        #endregion

        private void btnNezet_Click(object sender, EventArgs e)
        {
            Program.DlgVarjonStart("Adatok lekérdezése...");
            // Only one path runs: migration state 3 selects the newer analitika_atadokonyv query,
            // and any other value selects the older one. The wait dialog is closed even when a
            // query returns early because the start date is missing.
            if (Program.g_Settings.analitika_migracio_allapota != 3)
                doSql();
            if (Program.g_Settings.analitika_migracio_allapota == 3)
                doSqlNEW();

            Program.DlgVarjonStop();
        }

       void doSql() 
        {
            // The start date is required; returning here leaves the grid and TabResult unchanged.
            if (keltMin.Value == null)
            {
                C.warningMsg("Keresés kezdete kötelező mező!");
                keltMin.Focus();
                return;
            }

            // 1 when both a giver and a receiver are picked, which adds three return-signature
            // columns and hides the giver and receiver columns; otherwise 0, which adds a single
            // receiver signature column.
            if (comboAtadoUgyintezo.combo.Value != null && comboAtvevoUgyintezo.combo.Value != null)
                listType = 1;
            else
                listType = 0;

            // JoinSelectStr is spliced in just before the alias analitika, so the date-filtered
            // subquery takes the place of the analitika table in the join.
            doWhereStr();
            doJoinSelectStr();

            // Iktatószám falls back to the registration identifier when there is no file number,
            // and a marker from valtozas_tipus is appended; for example, 2 gives ' (ki)'.
            string mySelectString = "select iratok.id, analitika.ido AS [Kelt], isnull(iratok.iktatoszam,iratok.erkeztetesi_azonosito) + (CASE WHEN valtozas_tipus is null THEN '' WHEN valtozas_tipus=1 THEN ' (be)' WHEN valtozas_tipus=2 THEN ' (ki)' WHEN valtozas_tipus=3 THEN ' (ügyirat)' END) as [Iktatószám], iratok.ugyirat_targya+'-'+iratok.irat_targya  AS [ügyirat-irat tárgya],analitika_adatok.regi_ertek AS [Átadó], analitika_adatok.uj_ertek AS [Átvevő] from analitika_adatok left outer join " + JoinSelectStr + " analitika on analitika_adatok.analitika_id= analitika.id left outer join iratok on analitika.adat_id= iratok.id WHERE analitika.ido is not null AND ";
            // Unless the box is ticked, only documents with alszam 1 are listed; the designer
            // keeps the checkbox hidden.
            if (!chkAlszamPrint.Checked)
                mySelectString += "iratok.alszam=1 AND ";
            
            mySelectString += whereStr;

            // whereStr has no leading AND, so it follows the fixed conditions directly, and its
            // trailing space keeps it apart from Order By.
            mySelectString += "Order By analitika.ido ASC";


            myDB.mySetRefillTable(mySelectString, "result");

            // a tábla betöltése
            TabResult = myDB.mySet.Tables["result"];

            //mehet tovább ha már volt  ResultGrid példány
            if (inited)
                return;

            //Példányosítunk, ha nem volt ResultGrid példány
            if(listType==0)
                TabResult.Columns.Add("Átvevő aláírása");
            // The added columns stay empty and only make room for signatures on the printout.
            if (listType == 1)
            {
                TabResult.Columns.Add("Átvevő ügyintéző aláírása");
                TabResult.Columns.Add("Visszaadás dátuma");
                TabResult.Columns.Add("Iktató aláírása visszavételkor");
            }

            // The column names used below must match the aliases in the select string.
            ViewResult = new DataView(TabResult);
            gridResult.DataSource = ViewResult;

            // id stays in the view but is not shown in the grid.
            gridResult.DisplayLayout.Bands[0].Columns["id"].Hidden = true;

            gridResult.DisplayLayout.Bands[0].Columns["Átadó"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            gridResult.DisplayLayout.Bands[0].Columns["Átvevő"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            gridResult.DisplayLayout.Bands[0].Columns["Iktatószám"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            
            gridResult.DisplayLayout.Bands[0].Columns["ügyirat-irat tárgya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            gridResult.DisplayLayout.Bands[0].Columns["ügyirat-irat tárgya"].Width = 150;
            // listType was just set to 0 or 1, so only the inner test decides anything.
            if (listType != -1)
            {
                if (listType == 1)
                {
                    gridResult.DisplayLayout.Bands[0].Columns["Átadó"].Hidden = true;
                    gridResult.DisplayLayout.Bands[0].Columns["Átvevő"].Hidden = true;
                }
            }


            inited = true; 
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null gives an empty string.
        /// </summary>
        private static string sqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The giver name also matches with a trailing dot, but the receiver name matches only
        /// exactly. Rows with an empty giver, or with the giver equal to the receiver, are always
        /// excluded.
        /// </summary>
        private void doWhereStr()
        {
            whereStr = "";

            if (comboAtadoUgyintezo.combo.Value != null)
            {
                whereStr += " AND (analitika_adatok.regi_ertek='" + sqlEscape(comboAtadoUgyintezo.combo.Text) + "' OR analitika_adatok.regi_ertek='" + sqlEscape(comboAtadoUgyintezo.combo.Text) + ".')";
            }

            if (comboAtvevoUgyintezo.combo.Value != null)
            {
                whereStr += " AND analitika_adatok.uj_ertek='" + sqlEscape(comboAtvevoUgyintezo.combo.Text) + "' ";
            }
            whereStr += " AND isNull(analitika_adatok.regi_ertek,'')<>''";
            whereStr += " AND isNull(analitika_adatok.regi_ertek,'')<>isNull(analitika_adatok.uj_ertek,'') ";

            // Every clause starts with ' AND ' (5 characters), so this strips the first one; the
            // two unconditional clauses make sure the string is long enough. For example, ' AND x
            // AND y' becomes 'x AND y'.
            whereStr = whereStr.Substring(5, (whereStr.Length - 5)); 
        }

        /// <summary>
        /// Both bounds are strict, so a record stamped exactly at the start or end time is left
        /// out. The bracket is closed even when no date is set, leaving only the id filter.
        /// </summary>
        private void doJoinSelectStr()
        {
            JoinSelectStr = " (SELECT id,adat_id,ido FROM analitika where id is not null";
            if (keltMin.Value != null)
                JoinSelectStr += " AND analitika.ido>'" + C.ObjectToSQLstring2(keltMin.Value) + "'";
            if (keltMax.Value != null)
                JoinSelectStr += " AND analitika.ido<'" + C.ObjectToSQLstring2(keltMax.Value) + "'";
            JoinSelectStr += ") ";
        }

        /// <summary>
        /// Same flow as doSql, but on the newer table: there is no alszam filter, and cancelled
        /// documents are dropped, with a null storno counted as 0.
        /// </summary>
        void doSqlNEW() 
        {
            if (keltMin.Value == null)
            {
                C.warningMsg("Keresés kezdete kötelező mező!");
                keltMin.Focus();
                return;
            }

            if (comboAtadoUgyintezo.combo.Value != null && comboAtvevoUgyintezo.combo.Value != null)
                listType = 1;
            else
                listType = 0;

            doWhereStrNEW();

            // A negative valtozas_tipus puts the number on a new line, so -3 gives ' \r\n(-3.
            // alszámig)'; 0 and null add nothing.
            string mySelectString = "select iratok.id, analitika_atadokonyv.datum AS [Kelt], isnull(iratok.iktatoszam,iratok.erkeztetesi_azonosito) + (CASE WHEN analitika_atadokonyv.valtozas_tipus is null THEN '' WHEN analitika_atadokonyv.valtozas_tipus=0 THEN '' WHEN analitika_atadokonyv.valtozas_tipus=4 THEN ' (főszám)' WHEN analitika_atadokonyv.valtozas_tipus<0 THEN ' \r\n('+convert(varchar,(analitika_atadokonyv.valtozas_tipus))+'. alszámig)' WHEN analitika_atadokonyv.valtozas_tipus=1 THEN ' (be)' WHEN analitika_atadokonyv.valtozas_tipus=2 THEN ' (ki)' WHEN analitika_atadokonyv.valtozas_tipus=3 THEN ' (ügyirat)' END) as [Iktatószám], iratok.ugyirat_targya+'-'+iratok.irat_targya  AS [ügyirat-irat tárgya],analitika_atadokonyv.user_old AS [Átadó], analitika_atadokonyv.user_new AS [Átvevő] from analitika_atadokonyv left outer join iratok on analitika_atadokonyv.irat_id= iratok.id WHERE analitika_atadokonyv.datum is not null AND isNull(iratok.storno,0)=0 AND ";

            mySelectString += whereStr;

            mySelectString += "Order By analitika_atadokonyv.datum  ASC";


            myDB.mySetRefillTable(mySelectString, "result");

            // a tábla betöltése
            TabResult = myDB.mySet.Tables["result"];

            //mehet tovább ha már volt  ResultGrid példány
            if (inited)
                return;

            //Példányosítunk, ha nem volt ResultGrid példány
            if(listType==0)
                TabResult.Columns.Add("Átvevő aláírása");
            if(listType==1)
            {
                TabResult.Columns.Add("Átvevő ügyintéző aláírása");
                TabResult.Columns.Add("Visszaadás dátuma");
                TabResult.Columns.Add("Iktató aláírása visszavételkor");
            }

            ViewResult = new DataView(TabResult);
            gridResult.DataSource = ViewResult;

            gridResult.DisplayLayout.Bands[0].Columns["id"].Hidden = true;

            gridResult.DisplayLayout.Bands[0].Columns["Átadó"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            gridResult.DisplayLayout.Bands[0].Columns["Átvevő"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            gridResult.DisplayLayout.Bands[0].Columns["Iktatószám"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            
            gridResult.DisplayLayout.Bands[0].Columns["ügyirat-irat tárgya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            gridResult.DisplayLayout.Bands[0].Columns["ügyirat-irat tárgya"].Width = 150;
            if (listType != -1)
            {
                if (listType == 1)
                {
                    gridResult.DisplayLayout.Bands[0].Columns["Átadó"].Hidden = true;
                    gridResult.DisplayLayout.Bands[0].Columns["Átvevő"].Hidden = true;
                }
            }


            inited = true;
        }

        /// <summary>
        /// Here the date bounds go straight into the WHERE and are still strict. Giver and receiver
        /// both match with or without a trailing dot, and only rows with a non-empty giver and
        /// receiver are kept.
        /// </summary>
        private void doWhereStrNEW()
        {
            whereStr = "";
            if (keltMin.Value != null)
                whereStr += " AND analitika_atadokonyv.datum>'" + C.ObjectToSQLstring2(keltMin.Value) + "'";
            if (keltMax.Value != null)
                whereStr += " AND analitika_atadokonyv.datum<'" + C.ObjectToSQLstring2(keltMax.Value) + "'";

            if (comboAtadoUgyintezo.combo.Value != null)
            {
                whereStr += " AND (analitika_atadokonyv.user_old='" + sqlEscape(comboAtadoUgyintezo.combo.Text) + "' OR analitika_atadokonyv.user_old='" + sqlEscape(comboAtadoUgyintezo.combo.Text) + ".')";
            }

            if (comboAtvevoUgyintezo.combo.Value != null)
            {
                whereStr += " AND (analitika_atadokonyv.user_new='" + sqlEscape(comboAtvevoUgyintezo.combo.Text) + "' OR analitika_atadokonyv.user_new='" + sqlEscape(comboAtvevoUgyintezo.combo.Text) + ".')";
            }
            whereStr += " AND isNull(analitika_atadokonyv.user_old,'')<>''";
            whereStr += " AND isNull(analitika_atadokonyv.user_new,'')<>''";

            whereStr = whereStr.Substring(5, (whereStr.Length - 5));
        }

        private void btnNyomtat_Click(object sender, EventArgs e)
        {
            C.PrintUltraGridWithShowPrewiev(gridResult, getStringForPrint(),true,true);
        }

        /// <summary>
        /// Reads the selector texts at call time, so during per-receiver printing each header names
        /// the receiver selected at that moment.
        /// </summary>
        string getStringForPrint()
        {
            return "Keresés kezdete:" + keltMin.Value + "  Keresés vége:" + keltMax.Value + "\n" + "\n\nÁtadó neve: " + comboAtadoUgyintezo.combo.Text + "\n" + "Átvevő neve: " + comboAtvevoUgyintezo.combo.Text + "\n ."; 

        }

        /// <summary>
        /// Selects each receiver in turn, reruns the active query path and adds a copy of the
        /// result as one report table. ToTable makes a new table, so removing id does not touch the
        /// grid. It returns without a report if no query has built the view yet, for example when
        /// the start date is empty. The last receiver stays selected afterwards.
        /// </summary>
        private void btnNyomtatAtvevokent_Click(object sender, EventArgs e)
        {
            ReportMakerMultiTables rE = new ReportMakerMultiTables();
            rE.cim = "Átadókönyv";
            for (int i = 0; i < comboAtvevoUgyintezo.combo.Items.Count; i++)
            {
                comboAtvevoUgyintezo.combo.SelectedIndex = i;
                if (Program.g_Settings.analitika_migracio_allapota != 3)
                    doSql();
                if (Program.g_Settings.analitika_migracio_allapota == 3)
                    doSqlNEW();

                if (ViewResult == null)
                    return;

                System.Data.DataTable table = ViewResult.ToTable();
                table.Columns.Remove("id");
                
                // Stores 120 under the key sz on the Kelt column for the report maker to read.
                table.Columns["Kelt"].ExtendedProperties.Add("sz", 120);
                rE.Tables.Add(table);
                rE.Fejlecek.Add(getStringForPrint());
                rE.Lablecek.Add("");
            }
            rE.MakeReport();

        }

        /// <summary>
        /// The whole grid is passed on rather than the clicked row; the double-click has already
        /// selected the row, since a cell click selects its row.
        /// </summary>
        private void ultraGridResult_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            e_iktat.CEiktat.gotoIRAT_MODOSITO_FORM_From_SelectedIratOnGrid(gridResult);
        }

        private void chkAlszamPrint_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gridResult_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }
    }
}
