/*
 * Lets the user search incoming documents by filter fields and pick one. doKeres asks
 * doRefreshOnly to build a SQL query from the filled-in filter controls and refill the
 * "resErkezteto" table through MYDB. On the first search only, that table is bound to gridResult
 * and given an icon column. Selecting or double-clicking a row sends the document's ids and
 * numbers to Program.KERESO_DLG.SELECTEDS and calls DO_AfterKersoSelected. MYDB has to be set
 * before setCombos and doKeres are called.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using e_iktat;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;
using System.Data.SqlClient;

namespace e_iktat
{
  public partial class ctrlKeresErketetoKonyvekDLG : UserControl
  {
    /// <summary>
    /// Data context for combo sources and the query; while it is null, setCombos and doRefreshOnly
    /// return without doing anything.
    /// </summary>
    private DynmyDB myDB = null;
    public DynmyDB MYDB
    {
      get { return myDB; }
      set { myDB = value; }
    }

    private DataTable resultTable = null;
    /// <summary>
    /// Makes sure the result table is bound and column "1" added only once; DataTable column names
    /// are unique, so a second Columns.Add("1") would throw.
    /// </summary>
    private bool isAlreadyCreatedResult = false;

    public ctrlKeresErketetoKonyvekDLG()
    {
      InitializeComponent();
    }

    // comboBoxok feltöltése
    protected internal void setCombos()
    {
      if (myDB == null)
        return;

      //Beerkezes modja: torzsadatok
      System.Data.DataView myv = new System.Data.DataView(myDB.mySet.Tables["torzsadatok"]);
      // Only master-data rows of the arrival-mode type are listed, sorted by name; because
      // ValueMember is "id", the combo's Value is the id that doRefreshOnly filters on.
      myv.RowFilter = "tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Beérkezés módja") + "'";
      myv.Sort = "nev";

      _beerkezes_modja_id.DataSource = myv;
      _beerkezes_modja_id.DisplayMember = "nev";
      _beerkezes_modja_id.ValueMember = "id";


      RunningModeKorhaz.ModyfyUserSelectorAddOsztalyok(_hivatalon_belluli_cimzett);

      //Erkezteto user: users
      System.Data.DataView _myvu2 = new System.Data.DataView(myDB.mySet.Tables["users"]);
      _myvu2.Sort = "teljes_nev";
      _erkezteto_user_id.DataSource = _myvu2;
      _erkezteto_user_id.DisplayMember = "teljes_nev";
      _erkezteto_user_id.ValueMember = "id";
    }
    // nyomtatás
    protected internal void doPrint()
    {
      // Printing uses a 7-point font, 50-pixel rows and multi-line cells; afterwards the font and
      // row height are restored, but the multi-line setting is left on.
      System.Drawing.Font oldfont = gridResult.Font;
      System.Drawing.Font newFont = new System.Drawing.Font(oldfont.FontFamily, 7, FontStyle.Regular);
      gridResult.Font = newFont;

      int oldH = gridResult.DisplayLayout.Override.DefaultRowHeight;
      gridResult.DisplayLayout.Override.DefaultRowHeight=50;

      foreach (UltraGridColumn act in gridResult.DisplayLayout.Bands[0].Columns)
        act.CellMultiLine = DefaultableBoolean.True;

      C.PrintUltraGridWithShowPrewiev(gridResult, "Érkeztetőkönyvek", true, true);

      gridResult.Font = oldfont;
      gridResult.DisplayLayout.Override.DefaultRowHeight=oldH;
    }

    // keresés
    protected internal void doKeres()
    {
      // The query runs on every search; binding and column setup below happen only on the first
      // one.
      doRefreshOnly();

      if (isAlreadyCreatedResult == false)
      {
        resultTable = myDB.mySet.Tables["resErkezteto"];
        // Holds a per-row image (paper or electronic) and is shown as the first column.
        resultTable.Columns.Add("1", System.Type.GetType("System.Object"));
        resultTable.Columns["1"].Caption = "";
        gridResult.DataSource = resultTable.DefaultView;
        gridResult.DisplayLayout.Bands[0].Columns["id"].Hidden = true;
        gridResult.DisplayLayout.Bands[0].Columns["irat_jellege"].Hidden = true;
        gridResult.DisplayLayout.Bands[0].Columns["nem_kell_iktatni"].Hidden = true;

        gridResult.DisplayLayout.Bands[0].Columns["1"].Header.VisiblePosition = 0;

        C.ultraGridReadonly(gridResult);

        isAlreadyCreatedResult = true;
      }

      foreach (DataRow myrow in resultTable.Rows)
      {
        // A null irat_jellege counts as paper-based, the same as false; only true shows the
        // electronic icon.
        if (myrow["irat_jellege"] == DBNull.Value)
        {
        myrow["1"] = Properties.Resources.grid_papiralapu;
        }
        else
        {
          if ((bool)myrow["irat_jellege"] == false)
            myrow["1"] = Properties.Resources.grid_papiralapu;
          else
            if ((bool)myrow["irat_jellege"] == true)
              myrow["1"] = Properties.Resources.grid_elektronikus;
        }

        // "Nem kell" fills Iktatószám, so selectOnGrid accepts these rows instead of warning that
        // the document is not registered.
        if (myrow["nem_kell_iktatni"] != DBNull.Value)
        {
          if ((bool)myrow["nem_kell_iktatni"] == true)
          {
            myrow.BeginEdit();
            myrow["Iktatószám"] = "Nem kell";
            myrow.EndEdit();
          }
        }
      }
    }

    // szűrési mezők törlése
    protected internal void delFilterFields()
    {
      C.clearCtrlValues(gbFilters);
      // Clearing the option set to null skips the irat_jellege filter, just as the "Mindegy" item
      // does, since that item has no DataValue.
      _irat_jellege.Value = null;
    }

    /// <summary>
    /// Doubles single quotes so the value stays inside a SQL string literal, e.g. a'b becomes a''b.
    /// </summary>
    private static string sqlText(object value)
    {
      return Convert.ToString(value).Replace("'", "''");
    }

    private void doRefreshOnly()
    {
      if (myDB == null)
        return;

      Program.DlgVarjonStart();

      string _sql = "";

      _sql = "Select iratok.id, iratok.irat_jellege,iratok.nem_kell_iktatni,iratok.erkeztetesi_azonosito AS [Azonosító],iratok.iktatoszam AS [Iktatószám],iratok.beerkezes_idopontja AS [Beérkezés],t1.nev AS [Módja],iratok.kuldo_adatai_nev AS [Küldő],iratok.ugyfel_nev AS [Ügyfél],iratok.hivatalon_beluli_cimzett AS [Címzett],t2.nev AS [Típusa],bontassal_kapcsolatos_megjegyzes AS [Megjegyzés], iratok.vonalkod AS [Ragszám] ";
      _sql += "From iratok LEFT OUTER JOIN torzsadatok t1 ON iratok.beerkezes_modja_id=t1.id LEFT OUTER JOIN torzsadatok t2 ON iratok.irat_tipusa_id=t2.id ";

      // cimjegyzek is joined only when the client-name filter is used, because the cimjegyzek.nev
      // condition is added only then.
      if (ugyfel_nev.Text != "")
      {
        _sql += "LEFT OUTER JOIN cimjegyzek ON iratok.ugyfel_cimjegyzek_id= cimjegyzek.id ";
      }
      _sql += "Where (iratok.city_id='" + Program.g_Settings.actCityID + "' OR iratok.city_id is NULL) AND iratok.irat_iranya=1";

      if (_beerkezes_idopontja_low.Value != null)
        _sql += "AND iratok.beerkezes_idopontja>='" + C.convertDateTimeForSql(_beerkezes_idopontja_low.Value) + "' ";
      // The upper date is moved forward one day, so a high date D gives a bound of midnight at the
      // start of D+1 and includes arrivals during D.
      if (_beerkezes_idopontja_high.Value != null)
        _sql += "AND iratok.beerkezes_idopontja<='" + C.convertDateTimeForSql(((DateTime)_beerkezes_idopontja_high.Value).AddDays(1)) + "' ";

      if (_beerkezes_modja_id.Value != null)
        _sql += "AND iratok.beerkezes_modja_id='" + sqlText(_beerkezes_modja_id.Value) + "' ";
      // Filters on the selector's display text, not its value.
      if (_hivatalon_belluli_cimzett.combo.Value != null)
        _sql += "AND iratok.hivatalon_beluli_cimzett='" + sqlText(_hivatalon_belluli_cimzett.combo.Text) + "' ";
      if (_irat_jellege.Value != null)
        _sql += "AND iratok.irat_jellege='" + sqlText(_irat_jellege.Value) + "' ";
      if (kuldo_iktatoszama.Text != "")
        _sql += "AND iratok.kuldo_iktatoszama='" + sqlText(kuldo_iktatoszama.Text) + "' ";
      // Ragszám and opening remark match anywhere in the field; erkeztetesi_azonosito below
      // matches only as a prefix.
      if (vonalkod.Text != "")
        _sql += "AND iratok.vonalkod LIKE'%" + sqlText(vonalkod.Text) + "%' ";
      if (bontassal_kapcsolatos_megjegyzes.Text != "")
        _sql += "AND iratok.bontassal_kapcsolatos_megjegyzes LIKE '%" + sqlText(bontassal_kapcsolatos_megjegyzes.Text) + "%' ";
      if (_iktatas_statusza.Value != null)
        _sql += "AND iratok.iktatas_statusza='" + sqlText(_iktatas_statusza.Value) + "' ";
      if (erkeztetesi_azonosito.Text != "")
        _sql += "AND iratok.erkeztetesi_azonosito like '" + sqlText(erkeztetesi_azonosito.Text) + "%' ";
      if (_erkezteto_user_id.Value != null)
        _sql += "AND iratok.erkezteto_user_id='" + sqlText(_erkezteto_user_id.Value) + "' ";

      if (ugyfel_nev.Text != "")
        _sql += "AND cimjegyzek.nev like '%" + sqlText(ugyfel_nev.Text) + "%' ";
      if (kuldo_adatai_nev.Value != null)
        _sql += "AND iratok.kuldo_adatai_nev like '%" + sqlText(kuldo_adatai_nev.Value) + "%' ";

      _sql += "Order by beerkezes_idopontja";

      // Results go into the "resErkezteto" table of the data set, which doKeres binds to the grid.
      myDB.mySetRefillTable(_sql, "resErkezteto");

      Program.DlgVarjonStop();
    }

    private void combos_Leave(object sender, EventArgs e)
    {
      C.combosLeaveEvent(sender);
    }

    private void gridResult_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
      selectOnGrid();
    }

    private void gridResult_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
      // Limits the selection to the double-clicked row, so selectOnGrid reads that row.
      gridResult.Selected.Rows.Clear();
      gridResult.Selected.Rows.Add(e.Row);
      selectOnGrid();
    }

    private void selectOnGrid()
    {

      // Only the first selected row is used.
      if (gridResult.Selected.Rows.Count == 0)
        return;

      DataRowView myrow = (DataRowView)gridResult.Selected.Rows[0].ListObject;
      // Rows without an Iktatószám show a warning and change nothing in the selection.
      if (myrow["Iktatószám"] == DBNull.Value)
      {
        C.warningMsg("Ez az irat még nincs iktatva!");
        return;
      }

      // The ugyirat id has to be set before its iktatószám lookup on the next lines, and all four
      // values are set before DO_AfterKersoSelected is called.
      Program.KERESO_DLG.SELECTEDS.selected_irat_id = (Guid)myrow["id"];
      Program.KERESO_DLG.SELECTEDS.seleceted_ugyirat_id = CEiktat.getIratUgyirataID((Guid)myrow["id"]);
      Program.KERESO_DLG.SELECTEDS.selected_ugyirat_iktatoszam = CEiktat.getIktatoszam_Or_ErkeztetAzon_FromIratGuid(Program.KERESO_DLG.SELECTEDS.seleceted_ugyirat_id);
      Program.KERESO_DLG.SELECTEDS.selected_irat_iktatoszam = CEiktat.getIktatoszam_Or_ErkeztetAzon_FromIratGuid(Program.KERESO_DLG.SELECTEDS.selected_irat_id);

      Program.KERESO_DLG.DO_AfterKersoSelected();

    }
  }
}
