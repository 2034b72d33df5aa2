/*
 * Lists documents whose processing deadline falls on or before a chosen date, narrowed by case
 * handler and optionally widened to sub-numbers and postscripts. Load opens the database object
 * and loads the users and lookup tables. Pressing the list button builds one SQL query from the
 * filter controls and refills the "iratok" table. It then fills a computed column and binds the
 * grid on the first run only. Selecting or double-clicking a row opens the edit form for that
 * document, and printing puts the active filters into the page header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid;

namespace e_iktat
{
    public partial class FmHatralekosLista : Form
    {
        /// <summary>
        /// Created in Load and shared by reloadGrid and the user selector, so Load must run before
        /// any list request.
        /// </summary>
        private DynmyDB myDB;
        private DataView myView;
        /// <summary>
        /// Stays false until the first reloadGrid, so the extra column and the grid binding are set
        /// up only once.
        /// </summary>
        private bool created = false;
        /// <summary>
        /// Set while the edit form is being opened, so a selection change raised during that call
        /// returns early instead of opening it again.
        /// </summary>
        bool initing = false;
        public string CIM 
        { 
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// Read once when the form is built; every query below keeps rows of this city or rows with
        /// no city.
        /// </summary>
        Guid city_id = Program.g_Settings.actCityID;
        


        public FmHatralekosLista()
        {
            InitializeComponent();           
        }

        private void FmSysHataridoslista_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            // The active users are loaded into myDB before the selector gets myDB.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly, new Guid[0]);
            _ugyintezo_user_id.MYDB = myDB;
           
            myDB.mySetAddTable("Select * From torzsadatok where (city_id='"+city_id+"' OR city_id is null) AND aktiv='true'", "torzsadatok");
            myDB.mySetAddTable("Select * From irattari_tetelek where (city_id='"+city_id+"' OR city_id is null)", "irattari_tetelek");
        }
        private void reloadGrid()
        {
            string sSQL = "";
            // The alias ugyirat self-joins to the record with alszam=1 under the same book and
            // main number. The deadline comes from that record unless is_gyujto_stilus is set, and
            // then from the row itself. An empty or null iktatoszam falls back to the arrival
            // identifier.
            sSQL = "Select iratok.id," +
                "CASE WHEN isNull(iratok.is_gyujto_stilus,0)=0 THEN ugyirat.ugyintezesi_hatarido ELSE iratok.ugyintezesi_hatarido END AS ugyintezesi_hatarido,"+
 				"CASE isnull (iratok.iktatoszam, '') WHEN  '' "+
 				"THEN iratok.erkeztetesi_azonosito ELSE iratok.iktatoszam END AS [Iktatószám/Érk.azon], "+
 				"iratok.ugyirat_targya AS [Irat tárgya], "+
				"users.teljes_nev AS [Ügyintéző], "+
				"ugyirat.irat_helye AS [Irat Helye (Név)], "+
				"ugyirat.irattari_tetel_id,"+
				"ugyirat.win_irat_helye_id AS [Funkció]" +
                "from iratok " +
                "LEFT OUTER JOIN users ON iratok.ugyintezo_user_id=users.id " +
                "LEFT OUTER JOIN iratok ugyirat ON ugyirat.iktatokonyv_id=iratok.iktatokonyv_id AND ugyirat.foszam=iratok.foszam AND ugyirat.alszam=1 " +
                ""
                + "Where (iratok.city_id='" + city_id + "' OR iratok.city_id is null) "
                + "AND iratok.foszam is not null";
            // Without sub-numbers only alszam=1 records are listed.
            if (!chkAlszam.Checked)
            {
                sSQL += " AND iratok.alszam=1 ";
            }
            if (!chkUtoirat.Checked)
            {
                sSQL += " AND iratok.utoirat is NULL ";
            }
            // Without sub-numbers closed records are dropped; with them the test switches to
            // records that have no completion time.
            if (!chkAlszam.Checked)
            {
                sSQL += " AND isNull(iratok.lezarva,0)=0 ";
            }
            else
            {
                sSQL += " AND iratok.elintezes_idopontja is NULL ";
            }
            sSQL += "AND isNull(iratok.storno,0)=0 ";
            // The selector value is quoted into the SQL, with embedded apostrophes doubled.
            if (_ugyintezo_user_id.combo.SelectedItem != null) { sSQL += "AND iratok.ugyintezo_user_id='" + Convert.ToString(((Infragistics.Win.UltraWinEditors.TextEditorControlBase)_ugyintezo_user_id.combo).Value).Replace("'", "''") + "' "; }
            if (ugyintezesi_hatarido.Value != null)
            {
                DateTime datum = (DateTime)ugyintezesi_hatarido.Value;
                // The limit is the day after the chosen one, so a deadline of day D at any hour
                // still passes the "<" test against D+1. The short date string of the current
                // culture loses its last character.
                string dnext = datum.AddDays(1).ToShortDateString();
                dnext = dnext.Remove(dnext.Length-1,1);
                sSQL += "AND (CASE WHEN isNull(iratok.is_gyujto_stilus,0)=0 THEN ugyirat.ugyintezesi_hatarido ELSE iratok.ugyintezesi_hatarido END<'"+dnext+"') ";
            }
            // With sub-numbers, rows under the same deadline are also grouped by main number and
            // then sub-number.
            sSQL += "order by ugyirat.ugyintezesi_hatarido";
            if (chkAlszam.Checked)
            {
                sSQL += ",iratok.foszam,iratok.alszam";        
            }
            myDB.mySetRefillTable(sSQL, "iratok");

            DataTable iraTable = myDB.mySet.Tables["iratok"];
            if (!created)
            {
                iraTable.Columns.Add("Irattári tételszám", System.Type.GetType("System.String"));
            }

            //Irat helyek átalakítása:
            DataBaseEngine.IratHelyeFunkciokConvertIdtoNev(iraTable, "Funkció");
            foreach (DataRow dr in iraTable.Rows)
            {
                dr.BeginEdit();
                // Each row gets its filing item number, computed from the row and myDB.
                dr["Irattári tételszám"] = CEiktat.getIrattarAzonStringFromIrat(dr,myDB);
                dr.EndEdit();
            }
            // Accepting the edits leaves the computed values unmarked as pending changes.
            iraTable.AcceptChanges();

            if (!created) 
            {
                // The column names used below must match the aliases in the SQL query.
                myView = new DataView(myDB.mySet.Tables["iratok"]);
                gridMain.DataSource = myView;
                gridMain.DisplayLayout.Bands[0].Columns["id"].Hidden = true;
                gridMain.DisplayLayout.Bands[0].Columns["ugyintezesi_hatarido"].Header.Caption = "Ügyintézési határidő";
                gridMain.DisplayLayout.Bands[0].Columns["irattari_tetel_id"].Hidden = true;
                gridMain.DisplayLayout.Bands[0].Columns["Irattári tételszám"].Header.VisiblePosition = 4;

                gridMain.DisplayLayout.Bands[0].Columns["Ügyintéző"].Header.VisiblePosition = 5;
                gridMain.DisplayLayout.Bands[0].Columns["Funkció"].Header.VisiblePosition = 6;
                gridMain.DisplayLayout.Bands[0].Columns["Funkció"].Header.Caption="Helye";
                gridMain.DisplayLayout.Bands[0].Columns["Irat tárgya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                
                C.ultraGridReadonly(gridMain);
            }
            // On an empty result the counter label keeps its previous text.
            if (myView.Count != 0)
            {
                lblDB.Text = myView.Count.ToString();
            } 
            created = true;
        }

        private void gridIrattariTetelek_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // initing is set while the document form is being opened, so a selection raised
            // meanwhile does not open it a second time.
            if (initing) { return; }

            initing = true;
            try
            {
                // Adding the double-clicked row to the selection lets the opener find it. The
                // selection change this raises hits initing and returns early.
                this.gridMain.Selected.Rows.Add(e.Row);
                CEiktat.gotoIRAT_MODOSITO_FORM_From_SelectedIratOnGrid(this.gridMain);
            }
            finally { initing = false; }
        }

        private void gridIrattariTetelek_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Returns before the flag is touched when nothing is selected.
            if (gridMain.Selected.Rows.Count == 0) { return; }

            if (initing) { return; }
            initing = true;

            try
            {
                CEiktat.gotoIRAT_MODOSITO_FORM_From_SelectedIratOnGrid(this.gridMain);
            }
            finally { initing = false; }
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            // The header gets the deadline in yyyy.MM.dd form and the handler's name, each only
            // when it is set.
            string fejlec = "Határidős lista " + Environment.NewLine;
            if (ugyintezesi_hatarido.Value != null)
            {
                fejlec += "Lejárati határidő:" + Convert.ToDateTime(ugyintezesi_hatarido.Value).ToString("yyyy.MM.dd") + "\n";
            }
            if (_ugyintezo_user_id.combo.Value != null)
            {
                fejlec += _ugyintezo_user_id.combo.Text + "\n";
            }

            C.PrintUltraGridWithShowPrewiev(gridMain, fejlec, true, true);
        }

        private void btnListaFrissit_Click(object sender, EventArgs e)
        {
            // A wait dialog is shown while the query runs.
            Program.DlgVarjonStart("lekérés folyamatban...");
            reloadGrid();
            Program.DlgVarjonStop();
        }


    }
}
