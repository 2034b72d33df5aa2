/*
 * Shows outgoing addressee records in a grid filtered by a filing-date range and two checkboxes,
 * and records when each return receipt came back. On load it connects through DynmyDB, sets
 * default filters, fills the "tabla" table with doSql and binds a DataView over it to gridMain.
 * Refresh re-runs doSql. Save writes changed return dates back one UPDATE per row and then
 * reloads. A double-click stamps the current time on a row and writes it at once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.ComponentModel;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;


namespace e_iktat
{
  public class FmTertiveveny : System.Windows.Forms.Form
  {
    DynmyDB myDB;
    System.Data.DataView torzsView;

    private System.ComponentModel.IContainer components;
    private UltraGroupBox ultraGroupBoxCim;
    private UltraGroupBox gbGrid;
    private UltraGrid gridMain;
    private UltraButton btnFrissit;
    private UltraLabel ultraLabel2;
    private UltraDateTimeEditor keltMin;
    private UltraDateTimeEditor keltMax;
    private UltraLabel ultraLabel1;
    private UltraButton ultraButton1;
    private UltraButton btnAddorUpDataBase;
    private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
    private UltraCheckEditor csaktertivevenyes;
    private UltraLabel ultraLabel4;
    private UltraLabel ultraLabel3;
    private UltraCheckEditor nemvissza;

    public string CIM
    {
      get { return this.Text; }
      set { this.Text = value; }
    }


    public FmTertiveveny()
    {
      InitializeComponent();
    }
    private void FmTertiveveny_Load(object sender, System.EventArgs e)
    {
      // doSql reads myDB.mySet, so the connection and data set are set up here before the first
      // query.
      myDB = new DynmyDB(Program.g_ConnectionString, false);
      myDB.mySetCreate();

      // Opened on day D, the range runs from D−30 at midnight to D+1 at midnight, so the inclusive
      // upper bound also covers records filed later today.
      keltMin.Value = System.DateTime.Now.Date.AddDays(-30);
      keltMax.Value = System.DateTime.Now.Date.AddDays(1);
      csaktertivevenyes.Checked = true;
      nemvissza.Checked = true;
      doSql();
      
      // Wraps the table that the doSql call above has just filled, so the grid shows whatever
      // doSql loads into "tabla".
      torzsView = new System.Data.DataView(myDB.mySet.Tables["tabla"]);
      gridMain.DataSource = torzsView; // data-bindolás....

      C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
        new System.Collections.ArrayList { "iktatoszam", "nev", "iranyitoszam", "telepules", "utca_hsz", "iktatas_idopontja", "terti_vissza_datuma"},
        new System.Collections.ArrayList { "Iktatószám", "Címzett", "Irsz.", "Település", "Utca_hsz", "Postázva", "Visszaérkezés dátuma"},
        new System.Collections.ArrayList { 120, 160, 50, 80, 180, 100, 150});   // oszlop szélességek sorrendben

      C.ultraGridReadonly(gridMain); // csak olvasható gridben lesz
      
      // After the whole grid is made read-only, editing is switched back on for the return date
      // column alone, in every band.
      for (int i = 0; i < gridMain.DisplayLayout.Bands.Count; i++)
      {
        gridMain.DisplayLayout.Bands[i].Columns["terti_vissza_datuma"].CellActivation = Activation.AllowEdit; 
      }

    }

    private void btnFrissit_Click(object sender, System.EventArgs e)
    {
      doSql();
    }

    /// <summary>
    /// Dates are inlined as quoted strings via C.ObjectToSQLstring. Each ticked checkbox adds one
    /// more AND condition, and newest filings come first. The constant valtozott column starts at 0
    /// in every row.
    /// </summary>
    private void doSql()
    {
      string sql = "SELECT dbo.cimzettek.id,dbo.cimzettek.cimjegyzek_id, dbo.iratok.iktatoszam, dbo.cimjegyzek.nev, dbo.cimjegyzek.iranyitoszam, dbo.torzsadatok.nev as telepules, dbo.cimjegyzek.utca_hsz,  dbo.iratok.iktatas_idopontja, 0 AS valtozott, dbo.cimzettek.terti_vissza_datuma " +
        " FROM         dbo.cimzettek INNER JOIN " +
        "dbo.cimjegyzek ON dbo.cimzettek.cimjegyzek_id = dbo.cimjegyzek.id INNER JOIN " +
                      "dbo.torzsadatok ON dbo.cimjegyzek.telepules_id = dbo.torzsadatok.id LEFT OUTER JOIN " +
                  "dbo.iratok ON dbo.cimzettek.irat_id = dbo.iratok.id  where iratok.irat_iranya =2 AND "+
                  "iktatas_idopontja>='" + C.ObjectToSQLstring(keltMin.Value) + "' AND "+
                    "iktatas_idopontja<='" + C.ObjectToSQLstring(keltMax.Value) + "' ";

        if (csaktertivevenyes.Checked) {
          sql += " AND (tertiveveny=1 )"; 
      }

    if (nemvissza.Checked){
       sql += " AND dbo.cimzettek.terti_vissza_datuma is null";
    }

      sql += " order by iktatas_idopontja desc";
      myDB.mySetRefillTable(sql, "tabla");
    }


    private void btnSave_Click(object sender, System.EventArgs e)
    {
      string SQL;
      Guid ID=new Guid ();

      foreach (DataRow row in myDB.mySet.Tables["tabla"].Rows) {
        // A row is written if its DataRow state is Modified or if its valtozott value is 49. A row
        // stamped by double-click is also Modified, so Save sends its UPDATE again.
        if (row.RowState == DataRowState.Modified || Convert.ToInt32(row["valtozott"])==49) { 
          ID = (System.Guid)row["id"];

          // An emptied cell is written as SQL NULL, which clears the stored return date.
          if (row.IsNull("terti_vissza_datuma"))
            SQL = "update cimzettek set  terti_vissza_datuma= null where id='" + ID + "'";
          else
            SQL = "update cimzettek set  terti_vissza_datuma='" + C.ObjectToSQLstring(row["terti_vissza_datuma"]) + "' where id='" + ID + "'";

          myDB.doSQL(SQL, 1);
        }
      }

      // Reloading applies the filters again, so with "not returned" ticked, rows that now have a
      // date drop out.
      doSql();
    }

    /// <summary>
    /// Works on the bound DataRowView, so the grid shows the new date. The UPDATE for this one row
    /// runs here, without waiting for Save.
    /// </summary>
    private void gridMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
      gridMain.Selected.Rows.Add(e.Row);

      System.Data.DataRowView row = (System.Data.DataRowView)(e.Row.ListObject);
      row["terti_vissza_datuma"] = System.DateTime.Now;
      row["valtozott"] = 1;
      string SQL;
      Guid ID = (System.Guid)row["id"] ;

      SQL = "update cimzettek set  terti_vissza_datuma='" + C.ObjectToSQLstring(row["terti_vissza_datuma"]) + "' where id='" + ID + "'";

      myDB.doSQL(SQL, 1);
    }


    #region Windows Form Designer generated code

    /// <summary>
    /// Releases the designer's component container, which holds the print document, and then
    /// disposes the form itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
      this.nemvissza = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.csaktertivevenyes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
      this.btnFrissit = new Infragistics.Win.Misc.UltraButton();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.gbGrid = new Infragistics.Win.Misc.UltraGroupBox();
      this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.keltMin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.btnAddorUpDataBase = new Infragistics.Win.Misc.UltraButton();
      this.keltMax = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
      this.ultraGroupBoxCim.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gbGrid)).BeginInit();
      this.gbGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.keltMin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.keltMax)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraGroupBoxCim
      // 
      this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
      this.ultraGroupBoxCim.Controls.Add(this.nemvissza);
      this.ultraGroupBoxCim.Controls.Add(this.ultraLabel3);
      this.ultraGroupBoxCim.Controls.Add(this.ultraLabel4);
      this.ultraGroupBoxCim.Controls.Add(this.csaktertivevenyes);
      this.ultraGroupBoxCim.Controls.Add(this.ultraLabel1);
      this.ultraGroupBoxCim.Controls.Add(this.ultraButton1);
      this.ultraGroupBoxCim.Controls.Add(this.btnFrissit);
      this.ultraGroupBoxCim.Controls.Add(this.ultraLabel2);
      this.ultraGroupBoxCim.Controls.Add(this.gbGrid);
      this.ultraGroupBoxCim.Controls.Add(this.keltMin);
      this.ultraGroupBoxCim.Controls.Add(this.btnAddorUpDataBase);
      this.ultraGroupBoxCim.Controls.Add(this.keltMax);
      this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
      this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
      this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
      this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
      this.ultraGroupBoxCim.TabIndex = 0;
      // 
      // nemvissza
      // 
      this.nemvissza.Location = new System.Drawing.Point(513, 11);
      this.nemvissza.Name = "nemvissza";
      this.nemvissza.Size = new System.Drawing.Size(217, 20);
      this.nemvissza.TabIndex = 40;
      this.nemvissza.Text = "Csak a vissza nem érkezettek";
      // 
      // ultraLabel3
      // 
      appearance3.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel3.Appearance = appearance3;
      this.ultraLabel3.Location = new System.Drawing.Point(7, 120);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(524, 20);
      this.ultraLabel3.TabIndex = 39;
      this.ultraLabel3.Text = "A sorra dupla kattintás a mai napra érkezteti a tértivevényt.";
      // 
      // ultraLabel4
      // 
      appearance4.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel4.Appearance = appearance4;
      this.ultraLabel4.Location = new System.Drawing.Point(6, 99);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(524, 20);
      this.ultraLabel4.TabIndex = 36;
      this.ultraLabel4.Text = "A tértivevényes levelek beállítása az Iktatás / Postakönyv menüpontban történik.";
      // 
      // csaktertivevenyes
      // 
      this.csaktertivevenyes.Location = new System.Drawing.Point(322, 10);
      this.csaktertivevenyes.Name = "csaktertivevenyes";
      this.csaktertivevenyes.Size = new System.Drawing.Size(189, 20);
      this.csaktertivevenyes.TabIndex = 38;
      this.csaktertivevenyes.Text = "Csak tértivevényes kimenő";
      // 
      // ultraLabel1
      // 
      appearance1.BackColor = System.Drawing.Color.Transparent;
      appearance1.TextHAlignAsString = "Left";
      appearance1.TextVAlignAsString = "Middle";
      this.ultraLabel1.Appearance = appearance1;
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel1.Location = new System.Drawing.Point(7, 13);
      this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(55, 17);
      this.ultraLabel1.TabIndex = 36;
      this.ultraLabel1.Text = "Időszak:";
      // 
      // ultraButton1
      // 
      this.ultraButton1.Location = new System.Drawing.Point(7, 50);
      this.ultraButton1.Name = "ultraButton1";
      this.ultraButton1.Size = new System.Drawing.Size(903, 33);
      this.ultraButton1.TabIndex = 37;
      this.ultraButton1.Text = "Mentés";
      this.ultraButton1.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnFrissit
      // 
      this.btnFrissit.Location = new System.Drawing.Point(738, 3);
      this.btnFrissit.Margin = new System.Windows.Forms.Padding(5);
      this.btnFrissit.Name = "btnFrissit";
      this.btnFrissit.Size = new System.Drawing.Size(172, 33);
      this.btnFrissit.TabIndex = 14;
      this.btnFrissit.Text = "Frissít!";
      this.btnFrissit.Click += new System.EventHandler(this.btnFrissit_Click);
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.AutoSize = true;
      this.ultraLabel2.Location = new System.Drawing.Point(183, 12);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(9, 17);
      this.ultraLabel2.TabIndex = 12;
      this.ultraLabel2.Text = "-";
      // 
      // gbGrid
      // 
      this.gbGrid.Controls.Add(this.gridMain);
      this.gbGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.gbGrid.Location = new System.Drawing.Point(3, 146);
      this.gbGrid.Name = "gbGrid";
      this.gbGrid.Size = new System.Drawing.Size(958, 492);
      this.gbGrid.TabIndex = 2;
      // 
      // gridMain
      // 
      this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
      this.gridMain.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.gridMain.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
      this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridMain.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.gridMain.Location = new System.Drawing.Point(3, 0);
      this.gridMain.Name = "gridMain";
      this.gridMain.Size = new System.Drawing.Size(952, 489);
      this.gridMain.TabIndex = 0;
      this.gridMain.Text = "ultraGrid1";
      this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridMain_DoubleClickRow);
      // 
      // keltMin
      // 
      this.keltMin.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
      this.keltMin.Location = new System.Drawing.Point(75, 8);
      this.keltMin.MaskInput = "{date}";
      this.keltMin.Name = "keltMin";
      this.keltMin.Size = new System.Drawing.Size(102, 24);
      this.keltMin.TabIndex = 11;
      this.keltMin.Value = null;
      // 
      // btnAddorUpDataBase
      // 
      this.btnAddorUpDataBase.Location = new System.Drawing.Point(3, 590);
      this.btnAddorUpDataBase.Name = "btnAddorUpDataBase";
      this.btnAddorUpDataBase.Size = new System.Drawing.Size(958, 48);
      this.btnAddorUpDataBase.TabIndex = 3;
      this.btnAddorUpDataBase.Text = "Módosítások mentése";
      // 
      // keltMax
      // 
      this.keltMax.DateTime = new System.DateTime(2011, 9, 4, 0, 0, 0, 0);
      this.keltMax.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
      this.keltMax.Location = new System.Drawing.Point(198, 8);
      this.keltMax.MaskInput = "{date}";
      this.keltMax.Name = "keltMax";
      this.keltMax.Size = new System.Drawing.Size(98, 24);
      this.keltMax.TabIndex = 13;
      this.keltMax.Value = new System.DateTime(2011, 9, 4, 0, 0, 0, 0);
      // 
      // FmTertiveveny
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
      this.Name = "FmTertiveveny";
      this.Padding = new System.Windows.Forms.Padding(5);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "cim";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.FmTertiveveny_Load);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
      this.ultraGroupBoxCim.ResumeLayout(false);
      this.ultraGroupBoxCim.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gbGrid)).EndInit();
      this.gbGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.keltMin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.keltMax)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
