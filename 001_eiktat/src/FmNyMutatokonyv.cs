/*
 * Builds index listings of registered documents for the current city, or with no city set, and
 * shows them in a grid that can be printed. The load handler opens one DynmyDB data set and hands
 * it to the book and user selector controls. Each listing query takes its filters from those
 * controls, the option set and the two date editors. Flat subject or name lists go through
 * doLista. The grouped variants first ask whether to append the archive code, then collect the
 * filing numbers of each keyword or client into one cell. Each builder replaces TabResult and
 * ViewResult and rebinds gridResult, which the print button then reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


using Infragistics.Win.UltraWinGrid;

namespace e_iktat
{
	public class FmNyMutatokonyv : System.Windows.Forms.Form
	{


        /// <summary>
        /// Data set shared by the selectors and every listing builder. It is created in the load
        /// handler, so no listing can run before Load.
        /// </summary>
        DynmyDB myDB;
        /// <summary>
        /// Result table currently bound to the grid. doLista reads it back from the data set's
        /// "iratok" table, while the grouped builders dispose the previous one and build a fresh
        /// "result" table.
        /// </summary>
        DataTable TabResult = null;
        /// <summary>
        /// View over TabResult that carries the sort and row filter; gridResult binds to this view,
        /// not to the table.
        /// </summary>
        DataView ViewResult = null;
        /// <summary>
        /// Set from the yes/no prompt by each grouped-listing button just before building. When
        /// true, each filing number in a grouped cell is followed by its archive code in
        /// parentheses, unless that code is empty.
        /// </summary>
        bool isNeedIrattariJelCsoportosnal = false;


        
        Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        Infragistics.Win.Misc.UltraLabel ultraLabel1;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor keltMax;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLayout;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor keltMin;
        Infragistics.Win.Misc.UltraButton btnListaTargymutato;
        Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        Infragistics.Win.Misc.UltraButton btnNyomtat;
        Infragistics.Win.UltraWinGrid.UltraGrid gridResult;
        Infragistics.Win.Misc.UltraButton btnListaNevmutato;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet OptionSetIktOrGyujtoOrAll;
        private ctrlIktatokonyvGyujtoSelector ctrlIktatokonyvGyujtoSelector1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.Misc.UltraButton btnNevmutatoOsszesitett;
        private Infragistics.Win.Misc.UltraButton btnTargymutatoOsszesitett;
        private ctrlUsersSelector _ugyintezo_user_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Reads and writes the form's title text, so a caller can set the heading before showing
        /// the form.
        /// </summary>
        public string CIM
        {
            get{ return this.Text;}
            set{ this.Text = value;}
        }
		public FmNyMutatokonyv()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Loads the tables the per-row helpers draw on: cimjegyzek and torzsadatok rows for the
        /// current city or with no city, active users, books and archive items. MYDB is handed to
        /// each selector only after these tables are in the data set.
        /// </summary>
        private void FmNyMutatokonyv_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            myDB.mySetAddTable("select * from cimjegyzek where (city_id='"
+ Program.g_Settings.actCityID.ToString() +"' OR city_id is NULL)", "cimjegyzek");
            myDB.mySetAddTable("select * from torzsadatok where (city_id='"
+ Program.g_Settings.actCityID.ToString() + "' OR city_id is NULL)", "torzsadatok");


            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly, new Guid[0]);


            _ugyintezo_user_id.MYDB = myDB;


            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, new Guid[0]);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.irattari_tetelek_full, new Guid[0]);


            ctrlIktatokonyvGyujtoSelector1.MYDB = myDB;
            // Starts on the iktatokonyvek category to match option index 0, the designer default;
            // this overrides the gyujtok category the designer assigns.
            ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;
            ctrlIktatokonyvGyujtoSelector1.comboEvSzuro.Value = Program.g_Settings.actEv;
        }

        /// <summary>
        /// Does nothing on an empty grid. Otherwise the print header is the selected book's text
        /// (when the combo exists), the option set's text and the date range, one per line. An
        /// unset date adds nothing on its side of the dash.
        /// </summary>
        private void btnNyomtat_Click(object sender, EventArgs e)
        {
            if (gridResult.Rows.Count == 0)
                return;
			string szoveg = "";

			if (ctrlIktatokonyvGyujtoSelector1.combo != null) 
			{
				szoveg = ctrlIktatokonyvGyujtoSelector1.combo.Text + "\n";
			}
			szoveg += OptionSetIktOrGyujtoOrAll.Text + "\n";
			szoveg += "Iktatás időpontja:" + keltMin.Value +"-" + keltMax.Value + "\n";
           C.PrintUltraGridWithShowPrewiev(gridResult, szoveg, true, true);
        }


        /// <summary>
        /// Flat subject list (tipus 1), built while the wait dialog is shown.
        /// </summary>
        void btnLista1_Click(object sender, System.EventArgs e)
		{
            Program.DlgVarjonStart("Lista összeállítása folyamatban!");
            doLista(1);
            Program.DlgVarjonStop();
        }

		/// <summary>
		/// Flat name list (tipus 2), built while the wait dialog is shown.
		/// </summary>
		private void btnLista2_Click(object sender, System.EventArgs e)
		{

            Program.DlgVarjonStart("Lista összeállítása folyamatban!");
            doLista(2);
            Program.DlgVarjonStop();
        }

		/// <summary>
		/// The answer is stored in the field before building because doOsszesitettTargyMutato reads
		/// the field for each row rather than taking a parameter.
		/// </summary>
		private void btnTargymutatoOsszesitett_Click(object sender, EventArgs e)
		{
            isNeedIrattariJelCsoportosnal =  C.yesnoMsgDefNo("Csoportosított kimutatásnál az iktatószám\nmellett az irattári tételszámot is írjam?");
            Program.DlgVarjonStart("Lista összeállítása folyamatban!");
            doOsszesitettTargyMutato();
            Program.DlgVarjonStop();
		}

		private void btnNevmutatoOsszesitett_Click(object sender, EventArgs e)
		{
            isNeedIrattariJelCsoportosnal = C.yesnoMsgDefNo("Csoportosított kimutatásnál az iktatószám\nmellett az irattári tételszámot is írjam?");
            Program.DlgVarjonStart("Lista összeállítása folyamatban!");
            doOsszesitettNevmutato();
            Program.DlgVarjonStop();
		}

      /// <summary>
      /// Builds the flat listing. tipus 1 shows subject, archive code and filing number, sorted by
      /// subject. tipus 2 keeps only rows with a client and shows client, keyword, archive code and
      /// filing number, sorted by client. Rows come from one SQL query, and three extra columns are
      /// then computed per row from the tables in myDB.
      /// </summary>
      void doLista(int tipus)
        {

           
			// Takes only non-cancelled documents of the current city or with no city; a NULL
			// storno counts as not cancelled.
			string sqlize1 = "Select iratok.id,iratok.ugyfel_cimjegyzek_id,torzsadatok.nev AS targyszo," +
				"iratok.ugyirat_targya,  iratok.iktatoszam, iratok.irattari_tetel_id,iktatokonyv_id " +
				" From iratok left outer join torzsadatok on iratok.targyszavak_id= torzsadatok.id" +
				" WHERE (iratok.city_id='"
    + Program.g_Settings.actCityID.ToString() + "' OR iratok.city_id is NULL)" +
                " AND  isnull(storno,'false')<>'true' ";


            if (tipus == 2)	sqlize1 += "AND iratok.ugyfel_cimjegyzek_id is not null ";
            // Option 0 keeps only documents with alszam 1, and the view filter further down also
            // hides collector-book rows for this option.
            if (OptionSetIktOrGyujtoOrAll.CheckedIndex == 0)  sqlize1 +="AND alszam=1 ";
			

			// With no book chosen, documents of all books are included.
			if (ctrlIktatokonyvGyujtoSelector1.combo.Value != null) sqlize1 += "AND iktatokonyv_id='" + ctrlIktatokonyvGyujtoSelector1.combo.Value + "' "; 
			
			
			// Both bounds are strict. keltMax holds a date at midnight, so it is moved one day
			// forward and filings at any time on the chosen last day fall inside the range.
			if (keltMin.Value != null) sqlize1 += "AND iratok.iktatas_idopontja>'" + C.convertDateTimeForSql(keltMin.Value) + "' ";
			if (keltMax.Value != null) sqlize1 += "AND iratok.iktatas_idopontja<'" + C.convertDateTimeForSql(((DateTime)keltMax.Value).AddDays(1)) + "' ";

			// With no user chosen, every ügyintéző is included.
			if (_ugyintezo_user_id.combo.Value != null) sqlize1 += "AND iratok.ugyintezo_user_id='" + _ugyintezo_user_id.combo.Value  + "' "; 
			
			
			
            myDB.mySetRefillTable(sqlize1, "iratok");

            TabResult = myDB.mySet.Tables["iratok"];
			
			ViewResult = new DataView(TabResult);
            // Columns.Add throws if a column of that name already exists, so each computed column
            // is added only when it is missing.
            if (!TabResult.Columns.Contains("ugyfel_full")) TabResult.Columns.Add("ugyfel_full", Type.GetType("System.String"));
            if (!TabResult.Columns.Contains("irattari_azon")) TabResult.Columns.Add("irattari_azon", Type.GetType("System.String"));
            if (!TabResult.Columns.Contains("isGyujto")) TabResult.Columns.Add("isGyujto", Type.GetType("System.Boolean"));


            foreach (DataRow dr in TabResult.Rows)
            {
            
              	// ugyfel_full stays null for rows without a client; the archive code and the
              	// collector flag are computed for every row.
              	dr.BeginEdit();
                if (dr["ugyfel_cimjegyzek_id"] != DBNull.Value) dr["ugyfel_full"] = CEiktat.getUgyfelTitulusNevCim((Guid)dr["ugyfel_cimjegyzek_id"],myDB);
                dr["irattari_azon"] = CEiktat.getIrattarAzonStringFromIrat(dr,myDB);
                dr["isGyujto"] =CEiktat.Irat_IS_GyujtoChkIktatokonyv(dr, myDB);
                dr.EndEdit();

            }
			// Marks the computed values as original, so the table carries no pending changes.
			TabResult.AcceptChanges();

            gridResult.DataSource = ViewResult;
            
            // Shows only the listed columns, with these captions, in this order; the subject
            // column is widened to 300 and wraps onto several lines.
            if (tipus == 1) 
            {
            
            
                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrend(gridResult, new ArrayList { "ugyirat_targya", "irattari_azon","iktatoszam"}, new ArrayList {"Ügyirat tárgya", "Ir.tételszám","Iktatószám"});
                ViewResult.Sort = "ugyirat_targya";
                gridResult.DisplayLayout.Bands[0].Columns["ugyirat_targya"].Width = 300;
                gridResult.DisplayLayout.Bands[0].Columns["ugyirat_targya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                
            
            
            
            
            }
            if (tipus == 2) 
            {

                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrend(gridResult, new ArrayList { "ugyfel_full", "targyszo", "irattari_azon", "iktatoszam" }, new ArrayList { "Ügyfél", "Tárgyszó", "Ir.tételszám", "Iktatószám" });
                ViewResult.Sort = "ugyfel_full";
                gridResult.DisplayLayout.Bands[0].Columns["ugyfel_full"].Width = 300;

            }

            // The filter goes on the freshly created view. Option 0 hides collector-book rows and
            // option 1 shows only them. For option 2 no branch matches, so the new view's empty
            // filter shows all rows.
            if (OptionSetIktOrGyujtoOrAll.CheckedIndex == 0)  ViewResult.RowFilter = "isGyujto<>'True'";
            if (OptionSetIktOrGyujtoOrAll.CheckedIndex == 1) ViewResult.RowFilter = "isGyujto='True'";
            if (OptionSetIktOrGyujtoOrAll.CheckedIndex == 3) ViewResult.RowFilter = "";

        }
        /// <summary>
        /// Builds the grouped subject index: one row per keyword, whose cell holds every matching
        /// filing number. The distinct keyword list comes from a query without the city, date or
        /// other filters. A keyword whose documents are all removed by the second query gets no
        /// row.
        /// </summary>
        void doOsszesitettTargyMutato()
        {

            //a targyszavak listÃ¡ja
            string sqlize1 = "Select distinct torzsadatok.nev AS [targyszo] from iratok left outer join torzsadatok on  "
            + "iratok.targyszavak_id= torzsadatok.id where iratok.targyszavak_id is not null ";


            myDB.mySetRefillTable(sqlize1, "dist");


            //A nem stornozott irat lista, targy szerinti listÃ¡ja


            sqlize1 = "Select iratok.id,  torzsadatok.nev as [targyszo],  iratok.iktatoszam, iratok.irattari_tetel_id "
 + "From iratok   left outer join torzsadatok on iratok.targyszavak_id= torzsadatok.id "
 + "WHERE isnull(iratok.storno,'0')<>'1' AND iratok.targyszavak_id is not null "
 + "AND (iratok.city_id='" + Program.g_Settings.actCityID.ToString() + "' OR iratok.city_id is NULL) ";


            // Same alszam rule as doLista; unlike doLista, no collector-book row filter follows
            // afterwards.
            if (OptionSetIktOrGyujtoOrAll.CheckedIndex == 0) sqlize1 += "AND iratok.alszam=1 ";

   
            if (ctrlIktatokonyvGyujtoSelector1.combo.Value != null)
                sqlize1 += "AND iratok.iktatokonyv_id='"
                    + ctrlIktatokonyvGyujtoSelector1.combo.Value
                    + "' ";

            if (keltMin.Value != null) sqlize1 += "AND iratok.iktatas_idopontja>'" + C.convertDateTimeForSql(keltMin.Value) + "' ";
            if (keltMax.Value != null) sqlize1 += "AND iratok.iktatas_idopontja<'" + C.convertDateTimeForSql(((DateTime)keltMax.Value).AddDays(1)) + "' ";

            if (_ugyintezo_user_id.combo.Value != null) sqlize1 += "AND iratok.ugyintezo_user_id='" + _ugyintezo_user_id.combo.Value + "' ";
            sqlize1 += "order by targyszo ";
            // Rows are ordered by keyword; the grouping below matches them by keyword text.
            myDB.mySetRefillTable(sqlize1, "iratok");






            DataTable dis = myDB.mySet.Tables["dist"];
            DataTable Iratok = myDB.mySet.Tables["iratok"];
            // The previous result table and view are disposed before new ones replace them.
            if (TabResult != null) TabResult.Dispose();
            if (ViewResult != null) ViewResult.Dispose();
            TabResult = new DataTable("result");
            TabResult.Columns.Add("Tárgyszó", Type.GetType("System.String"));
            TabResult.Columns.Add("Iktatószámok", Type.GetType("System.String"));

            string iktSzamok = "";
            DataRow[] dd = null;
            foreach (DataRow dr in dis.Rows)
            {
                dd = null;
                // Single quotes in the keyword are doubled so the DataTable filter expression
                // stays well formed; for example, Ab'c becomes targyszo= 'Ab''c'.
                dd = Iratok.Select("targyszo= '" + dr["targyszo"].ToString().Replace("'", "''") + "'");

                if (dd.Length != 0)
                {
                    foreach (DataRow prDr in dd)
                    {
                        // Each number is followed by ", ", the last one included. Take numbers 5/1
                        // and 7/1, with archive code X only on the first and the prompt answered
                        // yes: the result is "5/1 (X), 7/1, ".
                        iktSzamok += prDr["iktatoszam"].ToString();
                        if (isNeedIrattariJelCsoportosnal == true)
                        {
                            string IrattariJel = CEiktat.getIrattarAzonStringFromIrat(prDr, myDB);
                            if (IrattariJel!="") iktSzamok += " (" + IrattariJel + ")";
                        }
                      
                        iktSzamok += ", ";
                    }
                    TabResult.Rows.Add(new object[] { dr["targyszo"], iktSzamok});
                    // Reset so the next keyword starts with an empty cell.
                    iktSzamok = "";
                }

            }


            TabResult.AcceptChanges();
            ViewResult = new DataView(TabResult);
            // Rows are shown sorted by keyword text, with both columns wrapping.
            ViewResult.Sort = "Tárgyszó";
            gridResult.DataSource = ViewResult;
            gridResult.DisplayLayout.Bands[0].Columns["Tárgyszó"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

            gridResult.DisplayLayout.Bands[0].Columns["Iktatószámok"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
        }

        /// <summary>
        /// Same grouping as the subject index, keyed by client id. The distinct ids again come from
        /// a query without the other filters, and each row's label is the client text built from
        /// that id.
        /// </summary>
        void doOsszesitettNevmutato()
        {


            //a ügyfél listÃ¡ja
            string sqlize1 = "Select distinct ugyfel_cimjegyzek_id from iratok where iratok.ugyfel_cimjegyzek_id is not null";


            myDB.mySetRefillTable(sqlize1, "dist");


            //A nem stornozott irat lista, ügyfél szerinti listÃ¡ja
            sqlize1 = "Select iratok.id, ugyfel_cimjegyzek_id, iratok.iktatoszam ,iratok.irattari_tetel_id "
				+ "From iratok  where iratok.ugyfel_cimjegyzek_id is not null AND isnull(iratok.storno,'0')<>'1' "
				+ "AND (iratok.city_id='" + Program.g_Settings.actCityID.ToString() + "' OR iratok.city_id is NULL) ";


            if (OptionSetIktOrGyujtoOrAll.CheckedIndex == 0)   sqlize1 +="AND iratok.alszam=1 ";
				
				
            if (ctrlIktatokonyvGyujtoSelector1.combo.Value != null)  
                   sqlize1 += "AND iratok.iktatokonyv_id='"
                        + ctrlIktatokonyvGyujtoSelector1.combo.Value
                        + "' ";
            if (keltMin.Value != null) sqlize1 += "AND iratok.iktatas_idopontja>'" + C.convertDateTimeForSql(keltMin.Value) + "' ";
            if (keltMax.Value != null) sqlize1 += "AND iratok.iktatas_idopontja<'" + C.convertDateTimeForSql(((DateTime)keltMax.Value).AddDays(1)) + "' ";

            if (_ugyintezo_user_id.combo.Value != null) sqlize1 += "AND iratok.ugyintezo_user_id='" + _ugyintezo_user_id.combo.Value + "' ";
            myDB.mySetRefillTable(sqlize1, "iratok");






            DataTable dis = myDB.mySet.Tables["dist"];
            DataTable Iratok = myDB.mySet.Tables["iratok"];
            if (TabResult != null) TabResult.Dispose();
            if (ViewResult != null) ViewResult.Dispose();

            TabResult = new DataTable("result");

            TabResult.Columns.Add("Ügyfél", Type.GetType("System.String"));
            TabResult.Columns.Add("Iktatószámok", Type.GetType("System.String"));
            
            string iktSzamok = "";
            DataRow[] dd = null;
            foreach (DataRow dr in dis.Rows)
            {
                dd = null;
                // The id is placed in the filter expression in its string form.
                dd = Iratok.Select("ugyfel_cimjegyzek_id='" + dr["ugyfel_cimjegyzek_id"] + "'");

                if (dd.Length != 0)
                {
                    foreach (DataRow prDr in dd)
                    {
                        iktSzamok += prDr["iktatoszam"].ToString();

                        if (isNeedIrattariJelCsoportosnal == true)
                        {
                            string IrattariJel = CEiktat.getIrattarAzonStringFromIrat(prDr, myDB);
                            if (IrattariJel != "") iktSzamok += " (" + IrattariJel + ")";
                        }
                        iktSzamok += ", ";
                    }
                    // The (Guid) cast relies on the distinct query having excluded null ids.
                    TabResult.Rows.Add(new object[] {CEiktat.getUgyfelTitulusNevCim((Guid)dr["ugyfel_cimjegyzek_id"],myDB), iktSzamok});
                    iktSzamok = "";
                }

            }
            TabResult.AcceptChanges();
            ViewResult = new DataView(TabResult);
            ViewResult.Sort = "Ügyfél";
            gridResult.DataSource = ViewResult;

            // Only the numbers column wraps here; the client column keeps single-line cells.
            gridResult.DisplayLayout.Bands[0].Columns["Iktatószámok"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

        }

        /// <summary>
        /// Maps option index 0, 1 and 2 to the selector's iktatokonyvek, gyujtok and all
        /// categories, so the book list follows the chosen kind.
        /// </summary>
        private void OptionSetIktOrGyujto_ValueChanged(object sender, EventArgs e)
        {


            if (OptionSetIktOrGyujtoOrAll.CheckedIndex == 0) ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;
            if (OptionSetIktOrGyujtoOrAll.CheckedIndex == 1) ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.gyujtok;
            if (OptionSetIktOrGyujtoOrAll.CheckedIndex == 2) ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.all;
            

        }

        /// <summary>
        /// Closes the form when timer1 fires.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Close();
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container, which owns timer1, is disposed only on explicit disposal,
			// not from the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnNyomtat = new Infragistics.Win.Misc.UltraButton();
            this.btnNevmutatoOsszesitett = new Infragistics.Win.Misc.UltraButton();
            this.btnListaNevmutato = new Infragistics.Win.Misc.UltraButton();
            this.btnTargymutatoOsszesitett = new Infragistics.Win.Misc.UltraButton();
            this.btnListaTargymutato = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxLayout = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlIktatokonyvGyujtoSelector1 = new e_iktat.ctrlIktatokonyvGyujtoSelector();
            this.OptionSetIktOrGyujtoOrAll = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.keltMin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.keltMax = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this._ugyintezo_user_id = new e_iktat.ctrlUsersSelector();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayout)).BeginInit();
            this.ultraGroupBoxLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OptionSetIktOrGyujtoOrAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMax)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBoxCim.Controls.Add(this.btnNyomtat);
            this.ultraGroupBoxCim.Controls.Add(this.btnNevmutatoOsszesitett);
            this.ultraGroupBoxCim.Controls.Add(this.btnListaNevmutato);
            this.ultraGroupBoxCim.Controls.Add(this.btnTargymutatoOsszesitett);
            this.ultraGroupBoxCim.Controls.Add(this.btnListaTargymutato);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBoxLayout);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.gridResult);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 176);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(958, 462);
            this.ultraGroupBox1.TabIndex = 6;
            this.ultraGroupBox1.Text = "Nézet";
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
            this.gridResult.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridResult.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResult.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResult.Location = new System.Drawing.Point(3, 19);
            this.gridResult.Name = "gridResult";
            this.gridResult.Size = new System.Drawing.Size(952, 440);
            this.gridResult.TabIndex = 3;
            this.gridResult.Text = "ultraGrid1";
            // 
            // btnNyomtat
            // 
            this.btnNyomtat.Location = new System.Drawing.Point(590, 77);
            this.btnNyomtat.Name = "btnNyomtat";
            this.btnNyomtat.Size = new System.Drawing.Size(145, 25);
            this.btnNyomtat.TabIndex = 3;
            this.btnNyomtat.Text = "Nyomtatás";
            this.btnNyomtat.Click += new System.EventHandler(this.btnNyomtat_Click);
            // 
            // btnNevmutatoOsszesitett
            // 
            this.btnNevmutatoOsszesitett.Location = new System.Drawing.Point(741, 52);
            this.btnNevmutatoOsszesitett.Name = "btnNevmutatoOsszesitett";
            this.btnNevmutatoOsszesitett.Size = new System.Drawing.Size(185, 25);
            this.btnNevmutatoOsszesitett.TabIndex = 5;
            this.btnNevmutatoOsszesitett.Text = "Névmutató (csoportosítva)";
            this.btnNevmutatoOsszesitett.Click += new System.EventHandler(this.btnNevmutatoOsszesitett_Click);
            // 
            // btnListaNevmutato
            // 
            this.btnListaNevmutato.Location = new System.Drawing.Point(590, 52);
            this.btnListaNevmutato.Name = "btnListaNevmutato";
            this.btnListaNevmutato.Size = new System.Drawing.Size(145, 25);
            this.btnListaNevmutato.TabIndex = 2;
            this.btnListaNevmutato.Text = "Névmutató";
            this.btnListaNevmutato.Click += new System.EventHandler(this.btnLista2_Click);
            // 
            // btnTargymutatoOsszesitett
            // 
            this.btnTargymutatoOsszesitett.Location = new System.Drawing.Point(741, 27);
            this.btnTargymutatoOsszesitett.Name = "btnTargymutatoOsszesitett";
            this.btnTargymutatoOsszesitett.Size = new System.Drawing.Size(185, 25);
            this.btnTargymutatoOsszesitett.TabIndex = 4;
            this.btnTargymutatoOsszesitett.Text = "Tárgymutató (csoportosítva)";
            this.btnTargymutatoOsszesitett.Click += new System.EventHandler(this.btnTargymutatoOsszesitett_Click);
            // 
            // btnListaTargymutato
            // 
            this.btnListaTargymutato.Location = new System.Drawing.Point(590, 27);
            this.btnListaTargymutato.Name = "btnListaTargymutato";
            this.btnListaTargymutato.Size = new System.Drawing.Size(145, 25);
            this.btnListaTargymutato.TabIndex = 1;
            this.btnListaTargymutato.Text = "Tárgymutató";
            this.btnListaTargymutato.Click += new System.EventHandler(this.btnLista1_Click);
            // 
            // ultraGroupBoxLayout
            // 
            this.ultraGroupBoxLayout.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBoxLayout.Controls.Add(this._ugyintezo_user_id);
            this.ultraGroupBoxLayout.Controls.Add(this.ctrlIktatokonyvGyujtoSelector1);
            this.ultraGroupBoxLayout.Controls.Add(this.OptionSetIktOrGyujtoOrAll);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxLayout.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxLayout.Controls.Add(this.keltMin);
            this.ultraGroupBoxLayout.Controls.Add(this.keltMax);
            this.ultraGroupBoxLayout.Location = new System.Drawing.Point(8, 27);
            this.ultraGroupBoxLayout.Name = "ultraGroupBoxLayout";
            this.ultraGroupBoxLayout.Size = new System.Drawing.Size(576, 143);
            this.ultraGroupBoxLayout.TabIndex = 0;
            // 
            // ctrlIktatokonyvGyujtoSelector1
            // 
            this.ctrlIktatokonyvGyujtoSelector1.ACT_EvszuroEnabled1 =  true ;
            this.ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = e_iktat.ctrlIktatokonyvGyujtoSelector.igy.gyujtok;
            this.ctrlIktatokonyvGyujtoSelector1.ACT_showINaktiv = true;
            this.ctrlIktatokonyvGyujtoSelector1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIktatokonyvGyujtoSelector1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIktatokonyvGyujtoSelector1.Location = new System.Drawing.Point(7, 25);
            this.ctrlIktatokonyvGyujtoSelector1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlIktatokonyvGyujtoSelector1.MYDB = null;
            this.ctrlIktatokonyvGyujtoSelector1.Name = "ctrlIktatokonyvGyujtoSelector1";
            this.ctrlIktatokonyvGyujtoSelector1.Size = new System.Drawing.Size(473, 24);
            this.ctrlIktatokonyvGyujtoSelector1.TabIndex = 1;
            // 
            // OptionSetIktOrGyujtoOrAll
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.OptionSetIktOrGyujtoOrAll.Appearance = appearance1;
            this.OptionSetIktOrGyujtoOrAll.BackColor = System.Drawing.Color.Transparent;
            this.OptionSetIktOrGyujtoOrAll.BackColorInternal = System.Drawing.Color.Transparent;
            this.OptionSetIktOrGyujtoOrAll.CheckedIndex = 0;
            this.OptionSetIktOrGyujtoOrAll.Dock = System.Windows.Forms.DockStyle.Top;
            valueListItem1.DataValue = "IktatokonyvFoszam";
            valueListItem1.DisplayText = "Főszámos iktatásról";
            valueListItem2.DataValue = "Gyujtokrol";
            valueListItem2.DisplayText = "Gyűjtőkröl";
            valueListItem3.DataValue = "mind";
            valueListItem3.DisplayText = "Mind";
            this.OptionSetIktOrGyujtoOrAll.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.OptionSetIktOrGyujtoOrAll.Location = new System.Drawing.Point(2, 0);
            this.OptionSetIktOrGyujtoOrAll.Name = "OptionSetIktOrGyujtoOrAll";
            this.OptionSetIktOrGyujtoOrAll.Size = new System.Drawing.Size(572, 22);
            this.OptionSetIktOrGyujtoOrAll.TabIndex = 0;
            this.OptionSetIktOrGyujtoOrAll.Text = "Főszámos iktatásról";
            this.OptionSetIktOrGyujtoOrAll.ValueChanged += new System.EventHandler(this.OptionSetIktOrGyujto_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 96);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(108, 17);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Iktatás időpontja:";
            // 
            // keltMin
            // 
            this.keltMin.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.keltMin.Location = new System.Drawing.Point(179, 89);
            this.keltMin.MaskInput = "{date}";
            this.keltMin.Name = "keltMin";
            this.keltMin.Size = new System.Drawing.Size(102, 24);
            this.keltMin.TabIndex = 5;
            this.keltMin.Value = null;
            // 
            // keltMax
            // 
            this.keltMax.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.keltMax.Location = new System.Drawing.Point(287, 89);
            this.keltMax.MaskInput = "{date} ";
            this.keltMax.Name = "keltMax";
            this.keltMax.Size = new System.Drawing.Size(102, 24);
            this.keltMax.TabIndex = 6;
            this.keltMax.Value = null;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // _ugyintezo_user_id
            // 
            this._ugyintezo_user_id.ACT_MYVIEW = null;
            this._ugyintezo_user_id.BackColor = System.Drawing.Color.Transparent;
            this._ugyintezo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ugyintezo_user_id.Location = new System.Drawing.Point(109, 56);
            this._ugyintezo_user_id.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._ugyintezo_user_id.MYDB = null;
            this._ugyintezo_user_id.Name = "_ugyintezo_user_id";
            this._ugyintezo_user_id.Size = new System.Drawing.Size(370, 26);
            this._ugyintezo_user_id.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(5, 58);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(97, 17);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Ügyintéző:";
            // 
            // FmNyMutatokonyv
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
            this.Name = "FmNyMutatokonyv";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmNyMutatokonyv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayout)).EndInit();
            this.ultraGroupBoxLayout.ResumeLayout(false);
            this.ultraGroupBoxLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OptionSetIktOrGyujtoOrAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keltMax)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
