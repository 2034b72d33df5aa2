/*
 * Copies records from a SQL Server database attached as import_tmp into the application's own
 * tables, mapping the source integer keys to new or existing Guids. The browse button attaches the
 * chosen backup file and enables Start, and Start runs doIMPORT. doIMPORT loads the target tables
 * into myDB and the source tables into impDB, then imports in a fixed order: organisation data,
 * osztalyok, users, clients, registry books per year, iratok, and finally the removal of empty
 * books and the eloirat links. Each step depends on the mapping dictionaries and TabIktatokonyvIds
 * filled by the steps before it. Progress goes to Program.ActThreadMessage, and every import path
 * ends in doFinish, which releases import_tmp.
 */
namespace e_iktat
{
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinEditors;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;

  public class ctrlIktatas2000Migrator : UserControl
  {
    /// <summary>
    /// Connection to import_tmp. connectImportDB creates it, loadImportTables fills its mySet, and
    /// doFinish closes it and sets it back to null.
    /// </summary>
    private DynmyDB impDB;
    /// <summary>
    /// Target-side data set. It is replaced on each loadEiktatTables call, and every import step
    /// adds rows to its tables.
    /// </summary>
    private DynmyDB myDB;
    /// <summary>
    /// Read once when the control is constructed. It is stamped on every new row and used to filter
    /// the city-scoped tables.
    /// </summary>
    private Guid city_id = Program.g_Settings.actCityID;
    private DateTime now = DateTime.Now;
    /// <summary>
    /// Used in makeImportIktatokonyvek: only the books whose year equals this value are created
    /// with aktiv set to true.
    /// </summary>
    private int thisYear = DateTime.Now.Year;
    /// <summary>
    /// Number of rows added since the last batch save. When it passes 4999, the pending rows are
    /// saved and it restarts at zero.
    /// </summary>
    private int sz;
    /// <summary>
    /// Number of 5000-row batches saved so far. It is shown in the status message for each batch.
    /// </summary>
    private int sz2;
    private string actUgyfelNev = "";
    /// <summary>
    /// Set from the Yes/No prompt in doIMPORT. When true, importIRATOK puts the client name in
    /// front of the subject text.
    /// </summary>
    private bool isUgyfelUgyiratTargyba;
    /// <summary>
    /// Set by getFoszamFromDosszieAndSetEloiratIktatoszamStr for every irat. importIRATOK copies it
    /// into eloirat_iktatoszam when it is not empty and then clears it.
    /// </summary>
    private string actEloiratStr;
    /// <summary>
    /// Links each book created in this run to its (iktato_ev, osztaly_id) pair. Its schema comes
    /// from setIktAdminTableShema.
    /// </summary>
    private DataTable TabIktatokonyvIds = null;
    private IContainer components = null;
    /// <summary>
    /// Maps iktatoszam to iratok id, rebuilt in doSetEloiratUtoiratMezok. Because it uses the
    /// indexer, a later row with the same number replaces an earlier one.
    /// </summary>
    private Dictionary<string, Guid> dictIktatoszamok = new Dictionary<string, Guid>();
    /// <summary>
    /// Maps source SZERV_ID to an osztalyok id. It must be filled before importUsers,
    /// makeImportIktatokonyvek and importIRATOK run.
    /// </summary>
    private Dictionary<int, Guid> dictOsztalyIds = new Dictionary<int, Guid>();
    /// <summary>
    /// Maps source FELH_ID to a users id. importIRATOK reads it for IKTATTA and KI_UGYINT.
    /// </summary>
    private Dictionary<int, Guid> dictUserIds = new Dictionary<int, Guid>();
    /// <summary>
    /// Maps source UGYF_CIM_ID to the id of the cimjegyzek row created for it.
    /// </summary>
    private Dictionary<int, Guid> dictUgyfelIds = new Dictionary<int, Guid>();
    private Label label1;
    private ListBox lbStatus;
    private UltraButton btnStart;
    private UltraTextEditor txtBackupFile;
    private UltraButton btnTallozBackup;
    private ProgressBar ProgressBarStatus;
    private ctrlHelpViewer ctrlHelpViewer1;

    public ctrlIktatas2000Migrator() => this.InitializeComponent();

    /// <summary>
    /// Runs the whole import in order. myDB is loaded once before connecting and again after the
    /// optional delete, so the later steps start from the data as it stands after that delete. Each
    /// early failure ends in doFinish(false). Exceptions are not caught here; they reach
    /// btnStart_Click. On success, Program.MSG_Stop is called here, because doFinish calls it only
    /// on failure.
    /// </summary>
    private void doIMPORT()
    {
      Program.MSG_Start();
      this.writeStatusz("Eiktat adatok betöltése...");
      this.loadEiktatTables();
      this.btnTallozBackup.Enabled = false;
      // Asked once per run, before anything is imported. The answer is kept in
      // isUgyfelUgyiratTargyba for importIRATOK.
      this.isUgyfelUgyiratTargyba = C.yesnoMsgDefYes("Az ügyirat tárgyhoz hozzáadjam az ügyfél nevét is?");
      this.writeStatusz("Kapcsólódás...");
      if (!this.connectImportDB())
      {
        this.doFinish(false);
      }
      else
      {
        this.writeStatusz("Kapcsólódás rendben!");
        this.writeStatusz("Import adatok betöltése...");
        if (!this.loadImportTables())
        {
          this.doFinish(false);
        }
        else
        {
          this.writeStatusz("Import adatok betöltése rendben!");
          // The default answer is No. This question and any deletion run only after the import
          // database is opened and its tables are loaded.
          if (C.yesnoMsgDefNo("Importálás elött törli a meglévő iratokat és csatolt adatait?"))
          {
            this.writeStatusz("Meglévő iktatókönyvek,iratok törlése...");
            CEiktat.DELETE_ALL_IKTKONYV_AND_IRAT_ANd_CIMJEGYZEK();
            this.writeStatusz("Meglévő iktatókönyvek,iratok törölve!");
          }
          this.writeStatusz("Eiktat adatok betöltése...");
          // This reload replaces myDB, so rows removed by the delete are no longer in the tables
          // the later steps search for matches.
          this.loadEiktatTables();
          this.writeStatusz("Eiktat adatok betöltése rendben!");
          this.writeStatusz("Alapadatok importálása...");
          this.importAlapadatok();
          this.writeStatusz("Alapadatok importálása kész!");
          this.writeStatusz("Osztályok,Ügyintézők importálása...");
          // Order matters: importUsers looks up SZERV_ID in dictOsztalyIds, so the osztalyok must
          // be imported first.
          this.importOsztalyok();
          this.importUsers();
          this.writeStatusz("Osztályok,Ügyintézők importálása rendben");
          this.importUgyfelek();
          this.writeStatusz("Iktatókönyvek létrehozása...");
          // Returns false when DOSSZIE gives no usable year range. Without books the iratok would
          // have nowhere to go, so the run stops here.
          if (!this.makeImportIktatokonyvek())
          {
            this.writeStatusz("HIBA: Nincsenek iktatókönyvek!");
            this.doFinish(false);
          }
          else
          {
            this.writeStatusz("Iktatókönyvek létrehozva");
            this.importIRATOK();
            this.writeStatusz("Üres iktatókönyvek törlése...");
            // Both calls need the iratok rows already saved. The delete counts iratok in the
            // database, and the linking step works on the saved rows.
            this.doDeleteEmptyIktatokonyvek();
            this.doSetEloiratUtoiratMezok();
            this.doFinish(true);
            Program.MSG_Stop();
          }
        }
      }
    }

    /// <summary>
    /// Clears the status list and progress bar, then opens import_tmp on the local SQLEXPRESS
    /// instance using Windows authentication. Any exception while constructing or creating the set
    /// shows a warning and returns false instead of throwing.
    /// </summary>
    private bool connectImportDB()
    {
      try
      {
        this.lbStatus.Items.Clear();
        this.ProgressBarStatus.Value = 0;
        this.impDB = new DynmyDB("Data Source=.\\SQLEXPRESS;Initial Catalog=import_tmp;Integrated Security=True;Connect Timeout=20;", false);
        this.impDB.mySetCreate();
        this.writeStatusz("Kapcsoládás rendben!");
        return true;
      }
      catch (Exception ex)
      {
        C.warningMsg("Import adatbázis megnyitási hiba:" + ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Loads each source table in full under its own name. impIRATOK and the helper methods find
    /// them by these names. The first table that fails, for example because it does not exist,
    /// shows a warning and returns false. Tables loaded before the failure stay in mySet.
    /// </summary>
    private bool loadImportTables()
    {
      try
      {
        this.impDB.mySetAddTable("select * from CEG", "CEG");
        this.impDB.mySetAddTable("select * from DOSSZIE", "DOSSZIE");
        this.impDB.mySetAddTable("select * from FELHASZNALO", "FELHASZNALO");
        this.impDB.mySetAddTable("select * from HATAROZAT", "HATAROZAT");
        this.impDB.mySetAddTable("select * from IKTATO", "IKTATO");
        this.impDB.mySetAddTable("select * from KOVALSZAM", "KOVALSZAM");
        this.impDB.mySetAddTable("select * from KOZOS_TEMAK", "KOZOS_TEMAK");
        this.impDB.mySetAddTable("select * from KOZOSKOD", "KOZOSKOD");
        this.impDB.mySetAddTable("select * from SZERVEZETI_EGYSEG", "SZERVEZETI_EGYSEG");
        this.impDB.mySetAddTable("select * from TARGY", "TARGY");
        this.impDB.mySetAddTable("select * from V_UGYFEL_MIND_OSSZCIM", "V_UGYFEL_MIND_OSSZCIM");
        this.impDB.mySetAddTable("select * from SAVKERET", "SAVKERET");
        this.writeStatusz("import adatok beolvasva");
        return true;
      }
      catch (Exception ex)
      {
        C.warningMsg("Import adatbázis kompatibilitási hiba:" + ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Builds a new myDB every time it is called. The city-scoped tables keep the rows of the
    /// current city plus those with a null city_id. cimzettek, cities, csatolt_iratok and
    /// users_to_iktatokonyvek are loaded without a filter.
    /// </summary>
    private void loadEiktatTables()
    {
      this.myDB = new DynmyDB(Program.g_ConnectionString, false);
      this.myDB.mySetCreate();
      this.myDB.mySetAddTable("Select * from cimjegyzek Where (city_id='" + this.city_id.ToString() + "' OR city_id is null)", "cimjegyzek");
      this.myDB.mySetAddTable("Select * from cimzettek", "cimzettek");
      this.myDB.mySetAddTable("Select * from cities ", "cities");
      this.myDB.mySetAddTable("Select * from csatolt_iratok", "csatolt_iratok");
      this.myDB.mySetAddTable("Select * from users_to_iktatokonyvek", "users_to_iktatokonyvek");
      // Only rows with a NULL id are selected. makeImportIktatokonyvek adds its new books to this
      // table, and those are what SaveOrUpdateEiktatTable inserts.
      this.myDB.mySetAddTable("Select * from iktatokonyvek where  id is NULL", "iktatokonyvek");
      this.myDB.mySetAddTable("Select * from iratok Where (city_id='" + this.city_id.ToString() + "' OR city_id is null)", "iratok");
      this.myDB.mySetAddTable("Select * from irattari_tetelek Where (city_id='" + this.city_id.ToString() + "' OR city_id is null)", "irattari_tetelek");
      this.myDB.mySetAddTable("Select * from osztalyok Where (city_id='" + this.city_id.ToString() + "' OR city_id is null)", "osztalyok");
      this.myDB.mySetAddTable("Select * from torzsadatok Where (city_id='" + this.city_id.ToString() + "' OR city_id is null)", "torzsadatok");
      this.myDB.mySetAddTable("Select * from users Where (city_id='" + this.city_id.ToString() + "' OR city_id is null)", "users");
      this.writeStatusz("Eiktat adatbázis előkészítése fogadásra");
    }

    /// <summary>
    /// Uses only the first CEG row and writes it onto the first row of the unfiltered cities table.
    /// The address is FEJLEC2, TELEPULES and FEJLEC1 joined with spaces. If cities has no rows,
    /// Rows[0] throws.
    /// </summary>
    private void importAlapadatok()
    {
      if (this.impDB.mySet.Tables["CEG"].Rows.Count == 0)
      {
        this.writeStatusz("Nincsenek alapadatok!");
      }
      else
      {
        DataRow row1 = this.impDB.mySet.Tables["CEG"].Rows[0];
        DataRow row2 = this.myDB.mySet.Tables["cities"].Rows[0];
        row2.BeginEdit();
        row2["address"] = (object) (row1["FEJLEC2"].ToString() + " " + row1["TELEPULES"].ToString() + " " + row1["FEJLEC1"].ToString());
        row2["szervezet_neve"] = row1["CEG_NEV"];
        row2["phone"] = (object) DBNull.Value;
        row2["fax"] = (object) DBNull.Value;
        row2["csatoltkiterjesztesek"] = row1["TELEPULES"];
        row2.EndEdit();
        this.SaveOrUpdateEiktatTable("cities");
      }
    }

    /// <summary>
    /// Matches each SZERV_ID to an osztalyok row by exact name, or creates a new row.
    /// DataTable.Select also sees rows added earlier in this loop. So two source units with the
    /// same name both map to the first one's Guid. A repeated SZERV_ID makes Dictionary.Add throw.
    /// </summary>
    private void importOsztalyok()
    {
      DataTable table1 = this.impDB.mySet.Tables["SZERVEZETI_EGYSEG"];
      DataTable table2 = this.myDB.mySet.Tables["osztalyok"];
      string str = "";
      this.dictOsztalyIds.Clear();
      foreach (DataRow row in (InternalDataCollectionBase) table1.Rows)
      {
        str = row["EGYSEG_NEVE"].ToString();
        // Doubling the quote keeps the filter literal valid: O'Neil becomes name='O''Neil'.
        DataRow[] dataRowArray = table2.Select("name='" + str.Replace("'", "''") + "'");
        if (dataRowArray.Length == 0)
        {
          Guid guid = Guid.NewGuid();
          this.dictOsztalyIds.Add((int) row["SZERV_ID"], guid);
          DataRow row1 = table2.NewRow();
          row1["id"] = (object) guid;
          row1["city_id"] = (object) this.city_id;
          row1["name"] = row["EGYSEG_NEVE"];
          table2.Rows.Add(row1);
        }
        if (dataRowArray.Length != 0)
          this.dictOsztalyIds.Add((int) row["SZERV_ID"], (Guid) dataRowArray[0]["id"]);
      }
      this.SaveOrUpdateEiktatTable("osztalyok");
      this.writeStatusz("Osztályok importálva");
    }

    /// <summary>
    /// Matches by login_nev. Existing users keep their data and only their id is recorded. New
    /// users get szervezet_id only when their SZERV_ID was mapped, get is_admin only when SZEREP_ID
    /// is 1, and get teljes_nev from FELH_NEV when TELJES_NEV is null. No password column is set.
    /// </summary>
    private void importUsers()
    {
      DataTable table1 = this.impDB.mySet.Tables["FELHASZNALO"];
      DataTable table2 = this.myDB.mySet.Tables["users"];
      string str = "";
      this.dictUserIds.Clear();
      foreach (DataRow row1 in (InternalDataCollectionBase) table1.Rows)
      {
        str = row1["FELH_NEV"].ToString();
        DataRow[] dataRowArray = table2.Select("login_nev='" + str.Replace("'", "''") + "'");
        if (dataRowArray.Length == 0)
        {
          Guid guid = Guid.NewGuid();
          this.dictUserIds.Add((int) row1["FELH_ID"], guid);
          DataRow row2 = table2.NewRow();
          row2["id"] = (object) guid;
          row2["is_superadmin"] = (object) false;
          if (row1["SZERV_ID"] != DBNull.Value)
          {
            if (this.dictOsztalyIds.TryGetValue((int) row1["SZERV_ID"], out Guid _))
              row2["szervezet_id"] = (object) this.dictOsztalyIds[(int) row1["SZERV_ID"]];
          }
          if (row1["SZEREP_ID"] != DBNull.Value && (int) row1["SZEREP_ID"] == 1)
            row2["is_admin"] = (object) true;
          row2["city_id"] = (object) this.city_id;
          if (!row1.IsNull("TELJES_NEV"))
            row2["teljes_nev"] = (object) row1["TELJES_NEV"].ToString();
          else
            row2["teljes_nev"] = (object) row1["FELH_NEV"].ToString();
          row2["login_nev"] = (object) row1["FELH_NEV"].ToString();
          row2["aktiv"] = (object) true;
          table2.Rows.Add(row2);
        }
        if (dataRowArray.Length != 0)
          this.dictUserIds.Add((int) row1["FELH_ID"], (Guid) dataRowArray[0]["id"]);
      }
      this.SaveOrUpdateEiktatTable("users");
      this.writeStatusz("Felhasználók importálva");
      this.writeStatusz("Importált felhasználók jelszavai üresek!");
    }

    /// <summary>
    /// Creates one cimjegyzek row for every source row. It reuses a settlement entry of the
    /// Településlista type with the same name in torzsadatok, or adds one. Single quotes in the
    /// copied text fields become spaces. The UGYF_CIM_ID mapping is recorded for importIRATOK.
    /// </summary>
    private void importUgyfelek()
    {
      DataTable table1 = this.impDB.mySet.Tables["V_UGYFEL_MIND_OSSZCIM"];
      DataTable table2 = this.myDB.mySet.Tables["cimjegyzek"];
      DataTable table3 = this.myDB.mySet.Tables["torzsadatok"];
      Guid torzsadatTipGuid = DataBaseEngine.getTorzsadatTipGuid("Településlista");
      this.dictUgyfelIds.Clear();
      this.ProgressBarStatus.Minimum = 0;
      this.ProgressBarStatus.Maximum = table1.Rows.Count;
      this.ProgressBarStatus.Value = 0;
      this.writeStatusz("Ügyfelek importálása...(" + (object) table1.Rows.Count + ") db.");
      foreach (DataRow row1 in (InternalDataCollectionBase) table1.Rows)
      {
        ++this.ProgressBarStatus.Value;
        ++this.sz;
        string str = row1["TELEP_NEV"].ToString();
        // Prepared as the id of a new settlement entry. If a matching entry already exists, it is
        // replaced by that entry's id.
        Guid id = Guid.NewGuid();
        DataRow[] dataRowArray1 = table3.Select("nev='" + str.Replace("'", "''") + "' AND tipus_id='" + torzsadatTipGuid.ToString() + "'");
        if (dataRowArray1.Length == 0)
        {
          DataRow row2 = table3.NewRow();
          row2["id"] = (object) id;
          row2["tipus_id"] = (object) torzsadatTipGuid;
          row2["nev"] = (object) row1["TELEP_NEV"].ToString().Replace("'", " ");
          row2["city_id"] = (object) this.city_id;
          row2["aktiv"] = (object) true;
          table3.Rows.Add(row2);
        }
        if (dataRowArray1.Length != 0)
          id = (Guid) dataRowArray1[0]["id"];
        Guid guid = Guid.NewGuid();
        // A UGYF_CIM_ID that appears twice in the view makes Dictionary.Add throw.
        this.dictUgyfelIds.Add((int) row1["UGYF_CIM_ID"], guid);
        DataRow row3 = table2.NewRow();
        row3["id"] = (object) guid;
        row3["telepules_id"] = (object) id;
        row3["nev"] = row1["UGYFEL_NEV"];
        if (row1["IRANYSZAM"] != DBNull.Value)
        {
          // If IRANYSZAM cannot be converted to an int, the exception is ignored and iranyitoszam
          // stays unset.
          try
          {
            row3["iranyitoszam"] = (object) Convert.ToInt32(row1["IRANYSZAM"]);
          }
          catch (Exception ex)
          {
          }
        }
        row3["utca_hsz"] = (object) (row1["UTCA"].ToString().Replace("'", " ") + " " + row1["HAZSZAM"].ToString().Replace("'", " "));
        row3["city_id"] = (object) this.city_id;
        row3["enabled"] = (object) true;
        row3["kategoria"] = (object) DBNull.Value;
        row3["kapcsolattarto"] = (object) row1["KAPCS_SZEM"].ToString().Replace("'", " ");
        row3["email"] = (object) row1["EMAIL"].ToString().Replace("'", " ");
        row3["telefon"] = (object) row1["TELEFON"].ToString().Replace("'", " ");
        row3["adoszam"] = row1["ADOSZAM"];
        row3["szuletesi_nev"] = (object) row1["LEANYK_NEV"].ToString().Replace("'", " ");
        row3["anyja_neve"] = (object) row1["ANYJA_NEVE"].ToString().Replace("'", " ");
        table2.Rows.Add(row3);
        // Saves every 5000 rows so the pending changes do not keep growing. Trace: at the 5000th
        // row sz becomes 5000, which is over 4999, so it resets to 0, sz2 becomes 1, and
        // torzsadatok is saved before cimjegyzek.
        if (this.sz > 4999)
        {
          this.sz = 0;
          ++this.sz2;
          this.writeStatusz(this.sz2.ToString() + ".    5000 ügyfél mentése!");
          this.SaveOrUpdateEiktatTable("torzsadatok");
          this.SaveOrUpdateEiktatTable("cimjegyzek");
        }
      }
      // Adds a cimjegyzek entry named ÜGYFÉL with kategoria 1 only when none exists, either loaded
      // or added. No id is assigned to it here.
      if (table2.Select("nev='ÜGYFÉL'").Length == 0)
      {
        DataRow row = table2.NewRow();
        row["nev"] = (object) "ÜGYFÉL";
        row["city_id"] = (object) Program.g_Settings.actCityID;
        row["enabled"] = (object) true;
        row["kategoria"] = (object) 1;
        table2.Rows.Add(row);
      }
      this.SaveOrUpdateEiktatTable("torzsadatok");
      this.SaveOrUpdateEiktatTable("cimjegyzek");
      this.writeStatusz("Ügyfelek importálása kész!");
    }

    /// <summary>
    /// Reads the MIN and MAX of EV from DOSSZIE; -1 in eredmenyInt is taken as no result. If either
    /// year is missing or 0, it returns false. Otherwise it creates a book for every year in that
    /// range, inclusive, and every loaded osztalyok row, numbered after the current MAX(sorszam).
    /// Each book is also granted to the current user.
    /// </summary>
    private bool makeImportIktatokonyvek()
    {
      int num1 = 0;
      int num2 = 0;
      this.impDB.doSQL("SELECT MIN(EV) FROM DOSSZIE", 2);
      if (this.impDB.eredmenyInt != -1)
        num1 = this.impDB.eredmenyInt;
      // Reset between the two queries, so a leftover -1 check reads the second query's own result.
      this.impDB.eredmenyInt = -1;
      this.impDB.doSQL("SELECT MAX(EV) FROM DOSSZIE", 2);
      if (this.impDB.eredmenyInt != -1)
        num2 = this.impDB.eredmenyInt;
      if (num1 == 0 || num2 == 0)
      {
        this.writeStatusz("Hiba: Nincsen importálható irat!");
        return false;
      }
      int num3 = 0;
      this.myDB.doSQL("SELECT MAX(sorszam) FROM iktatokonyvek", 2);
      if (this.myDB.eredmenyInt != -1)
        num3 = this.myDB.eredmenyInt;
      this.setIktAdminTableShema();
      DataTable table1 = this.myDB.mySet.Tables["osztalyok"];
      DataTable table2 = this.myDB.mySet.Tables["iktatokonyvek"];
      DataTable table3 = this.myDB.mySet.Tables["users_to_iktatokonyvek"];
      // Example: years Y..Y+2 and 4 osztalyok give 12 books. Their sorszam values run from
      // MAX(sorszam)+1 to MAX(sorszam)+12, and they are named like "<osztaly name> Y".
      for (int index = num1; index <= num2; ++index)
      {
        foreach (DataRow row1 in (InternalDataCollectionBase) table1.Rows)
        {
          Guid guid = Guid.NewGuid();
          // This (year, osztaly) row is what getIktatokonyv_idFromIktAdminTable searches and what
          // doDeleteEmptyIktatokonyvek walks.
          this.TabIktatokonyvIds.Rows.Add((object) guid, (object) index, row1["id"]);
          DataRow row2 = table2.NewRow();
          row2["id"] = (object) guid;
          row2["city_id"] = (object) this.city_id;
          row2["ev"] = (object) index;
          ++num3;
          row2["sorszam"] = (object) num3;
          row2["nev"] = (object) (row1["name"].ToString() + " " + (object) index);
          row2["kezdosorszam"] = (object) 0;
          row2["maxsorszam"] = (object) 0;
          if (index == this.thisYear)
            row2["aktiv"] = (object) true;
          else
            row2["aktiv"] = (object) false;
          row2["aktualis_foszam"] = (object) 0;
          row2["gyuito"] = (object) false;
          row2["hatosagi_statba"] = (object) true;
          table2.Rows.Add(row2);
          DataRow row3 = table3.NewRow();
          row3["user_id"] = (object) Program.g_Settings.actUser_id;
          row3["iktatokonyv_id"] = (object) guid;
          row3["iktato_jog"] = (object) true;
          table3.Rows.Add(row3);
        }
      }
      this.SaveOrUpdateEiktatTable("iktatokonyvek");
      try
      {
        this.SaveOrUpdateEiktatTable("users_to_iktatokonyvek");
      }
      catch (Exception ex)
      {
      }
      return true;
    }

    /// <summary>
    /// Recreates the table empty on every call, so mappings from an earlier run are dropped.
    /// </summary>
    private void setIktAdminTableShema()
    {
      this.TabIktatokonyvIds = new DataTable();
      this.TabIktatokonyvIds.Columns.Add("iktatokonyv_id", Type.GetType("System.Guid"));
      this.TabIktatokonyvIds.Columns.Add("iktato_ev", Type.GetType("System.Int32"));
      this.TabIktatokonyvIds.Columns.Add("osztaly_id", Type.GetType("System.Guid"));
      this.TabIktatokonyvIds.AcceptChanges();
    }

    /// <summary>
    /// Returns the book created for the dossier's year and osztaly, or Guid.Empty when there is
    /// none.
    /// </summary>
    private Guid getIktatokonyv_idFromIktAdminTable(
      DataRow actImpIrat,
      DataRow actImpIkatokonyvRow)
    {
      // Goes from the irat's ALSZ_ID to its IKTATO row, then from DOSSZI_ID to the DOSSZIE row for
      // EV. Each Select(...)[0] throws if there is no match.
      int num = (int) this.impDB.mySet.Tables["DOSSZIE"].Select("DOSSZ_ID=" + this.impDB.mySet.Tables["IKTATO"].Select("ALSZ_ID=" + actImpIrat["ALSZ_ID"])[0]["DOSSZI_ID"])[0]["EV"];
      // A null SZERV_ID gives Guid.Empty. Otherwise the SZERV_ID must have been mapped in
      // importOsztalyok, or this throws.
      if (actImpIkatokonyvRow.IsNull("SZERV_ID"))
        return Guid.Empty;
      Guid id = this.dictOsztalyIds[(int) actImpIkatokonyvRow["SZERV_ID"]];
      // For example, year Y and osztaly X give the filter iktato_ev=Y AND osztaly_id='X'.
      DataRow[] dataRowArray = this.TabIktatokonyvIds.Select("iktato_ev=" + (object) num + " AND osztaly_id='" + id.ToString() + "'");
      return dataRowArray.Length != 0 ? (Guid) dataRowArray[0]["iktatokonyv_id"] : Guid.Empty;
    }

    /// <summary>
    /// Turns each IKTATO row into one iratok row. Most fields come from the irat itself or from its
    /// DOSSZIE row, and people, clients and osztaly are resolved through the mapping dictionaries.
    /// Rows are saved in 5000-row batches and once more at the end.
    /// </summary>
    private void importIRATOK()
    {
      DataTable table1 = this.impDB.mySet.Tables["IKTATO"];
      DataTable table2 = this.impDB.mySet.Tables["TARGY"];
      DataTable table3 = this.myDB.mySet.Tables["iratok"];
      DataTable table5 = this.myDB.mySet.Tables["cimjegyzek"];
      DateTime minValue = DateTime.MinValue;
      string str1 = "";
      int num1;
      this.sz2 = num1 = 0;
      this.sz = num1;
      bool flag1 = true;
      this.ProgressBarStatus.Minimum = 0;
      this.ProgressBarStatus.Maximum = table1.Rows.Count;
      this.ProgressBarStatus.Value = 0;
      this.writeStatusz("Iratok importálása...(" + (object) table1.Rows.Count + ") db.");
      foreach (DataRow actImpIrat in (InternalDataCollectionBase) table1.Rows)
      {
        ++this.ProgressBarStatus.Value;
        ++this.sz;
        // The irat's DOSSZIE row. Its EV also supplies the fallback date when IKTATDATUM is null.
        DataRow importIktatokonyvRowFromImportIrat = this.getImportIktatokonyv_RowFromImportIrat_id((int) actImpIrat["ALSZ_ID"]);
        int num2 = (int) importIktatokonyvRowFromImportIrat["EV"];
        Guid iktatokonyvIdFromIktAdminTable = this.getIktatokonyv_idFromIktAdminTable(actImpIrat, importIktatokonyvRowFromImportIrat);
        Guid guid1 = Guid.NewGuid();
        DataRow row1 = table3.NewRow();
        row1["id"] = (object) guid1;
        row1["city_id"] = (object) this.city_id;
        row1["iktatokonyv_id"] = (object) iktatokonyvIdFromIktAdminTable;
        // This call also sets actEloiratStr from NEML_ELOZMENY, which is used further down in the
        // same loop step.
        int fosszamFromDosszie = this.getFoszamFromDosszieAndSetEloiratIktatoszamStr((int) actImpIrat["DOSSZI_ID"]);
        row1["foszam"] = (object) fosszamFromDosszie;
        // flag1 records whether ALSZAM is present. Only then are alszam and the status set, and an
        // iktatoszam generated.
        if (!actImpIrat.IsNull("ALSZAM"))
        {
          num1 = (int) actImpIrat["ALSZAM"];
          row1["alszam"] = (object) num1;
          row1["iktatas_statusza"] = (object) 1;
          flag1 = true;
        }
        else
          flag1 = false;
        if (!actImpIrat.IsNull("BE_JELLEG"))
        {
          string torzsadatNevFromImportId = this.getImportTorzsadatNevFromImportID((int) actImpIrat["BE_JELLEG"]);
          if (torzsadatNevFromImportId != "")
            row1["irat_tipusa_id"] = (object) CEiktat.TorzsadatGet_id_IfIsNotThenAdd("Irat típusa", torzsadatNevFromImportId, this.myDB);
        }
        // Without IKTATDATUM the date falls back to 1 January of the dossier year. The same value
        // is used as the arrival time, the filing time and the base for hatarido.
        if (!actImpIrat.IsNull("IKTATDATUM"))
          minValue = (DateTime) actImpIrat["IKTATDATUM"];
        else
          minValue = new DateTime(num2, 1, 1);
        row1["beerkezes_idopontja"] = (object) minValue;
        row1["iktatas_idopontja"] = (object) minValue;
        row1["beerkezes_modja_id"] = (object) DBNull.Value;
        row1["kezbesites_prioritasa"] = (object) true;
        // The indexer throws when IKTATTA or KI_UGYINT is not a mapped FELH_ID. That ends the
        // whole import through btnStart_Click.
        if (!actImpIrat.IsNull("IKTATTA"))
        {
          Guid dictUserId = this.dictUserIds[(int) actImpIrat["IKTATTA"]];
          row1["erkezteto_user_id"] = (object) dictUserId;
          row1["iktato"] = (object) dictUserId;
          row1["birtoklo_user_id"] = (object) dictUserId;
        }
        if (!actImpIrat.IsNull("KI_UGYINT"))
          row1["ugyintezo_user_id"] = (object) this.dictUserIds[(int) actImpIrat["KI_UGYINT"]];
        row1["erkeztetesi_azonosito"] = (object) "Iktató 2000";
        this.actUgyfelNev = "";
        str1 = "";
        DataRow row2;
        // An unmapped UGYF_CIM_ID is turned into Guid.Empty, which leaves all the client fields
        // unset.
        if (!importIktatokonyvRowFromImportIrat.IsNull("UGYF_CIM_ID"))
        {
          Guid guid2;
          try
          {
            guid2 = this.dictUgyfelIds[(int) importIktatokonyvRowFromImportIrat["UGYF_CIM_ID"]];
          }
          catch (Exception ex)
          {
            guid2 = Guid.Empty;
          }
          if (guid2 != Guid.Empty)
          {
            // Reads back the cimjegyzek row that importUgyfelek added for this client. The
            // irat_targya set here is replaced further down by the subject text.
            row2 = table5.Select("id='" + guid2.ToString() + "'")[0];
            row1["irat_targya"] = (object) CEiktat.getUgyfelTitulusNevCim(guid2, this.myDB);
            row1["ugyfel_nev"] = row2["nev"];
            this.actUgyfelNev = row2["nev"].ToString();
            row1["ugyfel_cimjegyzek_id"] = (object) guid2;
            row1["ugyfel_irsz"] = row2["iranyitoszam"];
            row1["ugyfel_utca_hsz"] = row2["utca_hsz"];
            row1["ugyfel_telepules_id"] = row2["telepules_id"];
          }
        }
        if (!importIktatokonyvRowFromImportIrat.IsNull("SZERV_ID"))
          row1["osztaly_id"] = (object) this.dictOsztalyIds[(int) importIktatokonyvRowFromImportIrat["SZERV_ID"]];
        // A VALASZDATUM marks the irat as closed, with that date as its elintezes_idopontja.
        if (!actImpIrat.IsNull("VALASZDATUM"))
        {
          row1["elintezes_idopontja"] = actImpIrat["VALASZDATUM"];
          row1["win_irat_helye_id"] = (object) 4;
          row1["lezarva"] = (object) 1;
        }
        if (!importIktatokonyvRowFromImportIrat.IsNull("IRATTAR_DATUM"))
          row1["irattarba_vetel_idopontja"] = importIktatokonyvRowFromImportIrat["IRATTAR_DATUM"];
        row1["irat_iranya"] = (object) 1;
        row1["irat_jellege"] = (object) false;
        if (!importIktatokonyvRowFromImportIrat.IsNull("VEGSODATUM"))
          row1["ugyintezesi_hatarido"] = importIktatokonyvRowFromImportIrat["VEGSODATUM"];
        if (flag1)
          row1["iktatoszam"] = (object) CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(iktatokonyvIdFromIktAdminTable, fosszamFromDosszie, num1, this.myDB);
        if (!actImpIrat.IsNull("UGYINTNAPOK"))
        {
          int num3 = (int) actImpIrat["UGYINTNAPOK"];
          row1["hatarido_napok"] = (object) num3;
          if (minValue != DateTime.MinValue)
            row1["hatarido"] = (object) minValue.AddDays((double) num3);
        }
        // TARGY_ID is looked up in TARGY's ALTARGY_ID column to get the subject text. ALTARGY_ID
        // sets targyszavak_id. When ALTARGY_ID is null, the subject text from TARGY_ID is used for
        // targyszavak_id instead.
        if (!actImpIrat.IsNull("TARGY_ID"))
        {
          DataRow[] dataRowArray = table2.Select("ALTARGY_ID=" + actImpIrat["TARGY_ID"]);
          if (dataRowArray.Length != 0)
            str1 = dataRowArray[0]["TARGY_NEV"].ToString();
        }
        if (!actImpIrat.IsNull("ALTARGY_ID"))
        {
          DataRow[] dataRowArray = table2.Select("ALTARGY_ID=" + actImpIrat["ALTARGY_ID"]);
          if (dataRowArray.Length != 0)
            row1["targyszavak_id"] = (object) CEiktat.TorzsadatGet_id_IfIsNotThenAdd("Tárgyszavak", dataRowArray[0]["TARGY_NEV"].ToString(), this.myDB);
        }
        if (actImpIrat.IsNull("ALTARGY_ID") && str1 != "")
          row1["targyszavak_id"] = (object) CEiktat.TorzsadatGet_id_IfIsNotThenAdd("Tárgyszavak", str1, this.myDB);
        // For example, NAME and SUBJECT become "NAME   SUBJECT", with three spaces between them.
        if (this.isUgyfelUgyiratTargyba && this.actUgyfelNev != "")
          str1 = this.actUgyfelNev + "   " + str1;
        // When the foszam falls in a SAVKERET range, ugyirat_targya takes the dossier name and
        // only irat_targya keeps the subject text.
        if (this.IratIsGyujtoStilusFromSavInfo(fosszamFromDosszie))
        {
          row1["is_gyujto_stilus"] = (object) true;
          row1["ugyirat_targya"] = (object) importIktatokonyvRowFromImportIrat["DOSSZIE_NEV"].ToString();
          row1["irat_targya"] = (object) str1;
        }
        else
        {
          row1["ugyirat_targya"] = (object) str1;
          row1["irat_targya"] = (object) str1;
        }
        // Set for every irat at the foszam lookup. A null NEML_ELOZMENY becomes "", so only
        // dossiers that have that field filled get eloirat_iktatoszam.
        if (this.actEloiratStr != "")
        {
          row1["eloirat_iktatoszam"] = (object) this.actEloiratStr;
          this.actEloiratStr = "";
        }
        table3.Rows.Add(row1);
        // Same 5000-row batching as importUgyfelek. sz and sz2 were reset at the start of this
        // method, so the batch count starts over.
        if (this.sz > 4999)
        {
          this.sz = 0;
          ++this.sz2;
          this.writeStatusz(this.sz2.ToString() + ".    5000 irat mentése!");
          this.SaveOrUpdateEiktatTable("torzsadatok");
          this.SaveOrUpdateEiktatTable("iratok");
        }
      }
      this.writeStatusz("Iratok mentése LEGYEN TÜRELEMMEL!...");
      this.writeStatusz("Törzsadatok mentése...");
      this.SaveOrUpdateEiktatTable("torzsadatok");
      this.SaveOrUpdateEiktatTable("iratok");
      this.writeStatusz("Iratok importálása kész!");
    }

    /// <summary>
    /// Must run after the final iratok save, because the count subquery reads the iratok rows from
    /// the database.
    /// </summary>
    private void doDeleteEmptyIktatokonyvek()
    {
      // This runs against the database and covers only the books created in this run that have no
      // documents.
      foreach (DataRow row in (InternalDataCollectionBase) this.TabIktatokonyvIds.Rows)
        this.myDB.doSQL(" delete from iktatokonyvek where id='" + row["iktatokonyv_id"].ToString() + "' AND (select count(*) from iratok where iratok.iktatokonyv_id=iktatokonyvek.id)=0", 1);
    }

    /// <summary>
    /// Links iratok through eloirat_iktatoszam. When row B names row A's iktatoszam, B gets
    /// eloirat_id = A.id and A gets utoirat = B.iktatoszam. Numbers that match no row leave B
    /// unchanged. If several rows name the same A, the last one processed sets A's utoirat.
    /// </summary>
    private void doSetEloiratUtoiratMezok()
    {
      DataRow row1 = (DataRow) null;
      DataTable table = this.myDB.mySet.Tables["iratok"];
      // Rows.Find needs a primary key. Setting it throws if id holds duplicates or nulls.
      table.PrimaryKey = new DataColumn[] { table.Columns["id"] };
      Guid guid1 = Guid.Empty;
      this.dictIktatoszamok.Clear();
      foreach (DataRow row2 in (InternalDataCollectionBase) table.Rows)
        this.dictIktatoszamok[row2["iktatoszam"].ToString()] = (Guid) row2["id"];
      DataRow[] dataRowArray = table.Select("eloirat_iktatoszam is not null");
      this.writeStatusz("Előiratos iratok utolagos kitöltése " + (object) dataRowArray.Length + " db.");
      foreach (DataRow row3 in dataRowArray)
      {
        if (this.dictIktatoszamok.TryGetValue(row3["eloirat_iktatoszam"].ToString(), out guid1))
        {
          row1 = table.Rows.Find((object) guid1);
          row3.BeginEdit();
          row3["eloirat_id"] = row1["id"];
          row3.EndEdit();
          row1.BeginEdit();
          row1["utoirat"] = row3["iktatoszam"];
          row1.EndEdit();
        }
      }
      this.writeStatusz("Iratok módosítása LEGYEN TÜRELEMMEL!...");
      // The changed rows are written as updates by SaveOrUpdateEiktatTable.
      this.SaveOrUpdateEiktatTable("iratok");
    }

    /// <summary>
    /// Resolves IKTATO by ALSZ_ID, then DOSSZIE by its DOSSZI_ID. A missing row at either step
    /// throws on [0].
    /// </summary>
    private DataRow getImportIktatokonyv_RowFromImportIrat_id(int import_irat_id)
    {
      int dosszId = (int) this.impDB.mySet.Tables["IKTATO"].Select("ALSZ_ID=" + (object) import_irat_id)[0]["DOSSZI_ID"];
      return this.impDB.mySet.Tables["DOSSZIE"].Select("DOSSZ_ID=" + (object) dosszId)[0];
    }

    /// <summary>
    /// Returns FOSZAM and, as a side effect, sets actEloiratStr to the trimmed NEML_ELOZMENY of the
    /// same DOSSZIE row.
    /// </summary>
    private int getFoszamFromDosszieAndSetEloiratIktatoszamStr(int dossz_id)
    {
      DataRow row = this.impDB.mySet.Tables["DOSSZIE"].Select("DOSSZ_ID=" + (object) dossz_id)[0];
      this.actEloiratStr = row["NEML_ELOZMENY"].ToString().Trim();
      return (int) row["FOSZAM"];
    }

    /// <summary>
    /// Returns "" when KOZ_ID has no match. importIRATOK then leaves irat_tipusa_id unset.
    /// </summary>
    private string getImportTorzsadatNevFromImportID(int impID)
    {
      DataRow[] dataRowArray = this.impDB.mySet.Tables["KOZOSKOD"].Select("KOZ_ID=" + (object) impID);
      return dataRowArray.Length != 0 ? dataRowArray[0]["KKNEVE"].ToString() : "";
    }

    /// <summary>
    /// The range check includes both ends: with GYUJT_TOL 100 and GYUJT_IG 199, a foszam of 150 or
    /// 199 returns true and 200 returns false.
    /// </summary>
    private bool IratIsGyujtoStilusFromSavInfo(int foszam) => this.impDB.mySet.Tables["SAVKERET"].Select("GYUJT_TOL<=" + (object) foszam + " AND GYUJT_IG>=" + (object) foszam).Length != 0;

    /// <summary>
    /// Looks for a cimjegyzek row with the same name, utca_hsz and iranyitoszam, with quotes
    /// replaced by spaces as importUgyfelek does. A failed IRANYSZAM cast compares against 0. On a
    /// match it records the UGYF_CIM_ID mapping and returns true.
    /// </summary>
    private bool chkVanMarIlyenUgyfel(DataRow actImpUgyfel)
    {
      DataTable table = this.myDB.mySet.Tables["cimjegyzek"];
      string nev = actImpUgyfel["UGYFEL_NEV"].ToString().Replace("'", " ");
      string hsz = actImpUgyfel["UTCA"].ToString().Replace("'", " ") + " " + actImpUgyfel["HAZSZAM"].ToString().Replace("'", " ");
      int irsz = 0;
      try
      {
        irsz = (int) actImpUgyfel["IRANYSZAM"];
      }
      catch (Exception ex)
      {
      }
      DataRow[] dataRowArray = table.Select("nev='" + nev + "' AND utca_hsz='" + hsz + "' AND iranyitoszam=" + (object) irsz);
      if (dataRowArray.Length == 0)
        return false;
      if (dataRowArray.Length != 0)
        this.dictUgyfelIds.Add((int) actImpUgyfel["UGYF_CIM_ID"], (Guid) dataRowArray[0]["id"]);
      return true;
    }

    /// <summary>
    /// Resets the buttons and the path box, and closes impDB before import_tmp is passed to
    /// C.detachAndDeleteAnyMSSQLDataBase. Program.MSG_Stop is called here only when sikeres is
    /// false; on success doIMPORT calls it.
    /// </summary>
    private void doFinish(bool sikeres)
    {
      this.btnStart.Enabled = false;
      this.btnTallozBackup.Enabled = true;
      this.txtBackupFile.Text = "";
      if (this.impDB != null)
      {
        this.impDB.myConn.Close();
        this.impDB.Dispose();
        this.impDB = null;
      }
      C.detachAndDeleteAnyMSSQLDataBase("import_tmp", false);
      if (sikeres)
        this.writeStatusz("Importálás sikeresen befejeződött!");
      if (sikeres)
        return;
      this.writeStatusz("Importálás sikertelen!");
      Program.MSG_Stop();
    }

    /// <summary>
    /// Writes pending changes of one myDB table: updates for modified rows first, then inserts for
    /// added rows. Each call is made only when GetChanges finds rows in that state. Deleted rows
    /// are not written. The status message is written either way.
    /// </summary>
    private void SaveOrUpdateEiktatTable(string eiktat_tabla)
    {
      DataTable changes1 = this.myDB.mySet.Tables[eiktat_tabla].GetChanges(DataRowState.Modified);
      DataTable changes2 = this.myDB.mySet.Tables[eiktat_tabla].GetChanges(DataRowState.Added);
      if (changes1 != null)
        this.myDB.mySetUpdateRow(eiktat_tabla, false, false);
      if (changes2 != null)
        this.myDB.mySetAddRow(eiktat_tabla, false, false);
      this.writeStatusz(eiktat_tabla + " mentése kész!");
    }

    /// <summary>
    /// Only sets Program.ActThreadMessage. It does not add to lbStatus.
    /// </summary>
    private void writeStatusz(string itemStr) => Program.ActThreadMessage = itemStr;

    /// <summary>
    /// Calls C.detachAndDeleteAnyMSSQLDataBase for import_tmp, then C.attachAnyMSSQLDataBase with
    /// the path box and a .bck/.bak filter. Start is enabled only when the attach call returns
    /// true.
    /// </summary>
    private void btnTallozBackup_Click(object sender, EventArgs e)
    {
      C.detachAndDeleteAnyMSSQLDataBase("import_tmp", false);
      this.writeStatusz("Csatlakozás...");
      if (!C.attachAnyMSSQLDataBase("import_tmp", this.txtBackupFile, "(MS SQL Adatbázis fájlok)|*.bck;*.bak"))
        return;
      this.writeStatusz("Csatlakozás rendben!");
      this.writeStatusz("Intás gomb megnyomással kezdi az importálást!");
      this.btnStart.Enabled = true;
    }

    /// <summary>
    /// Any exception from doIMPORT is shown as a status message and ends in doFinish(false), which
    /// also calls Program.MSG_Stop.
    /// </summary>
    private void btnStart_Click(object sender, EventArgs e)
    {
      try
      {
        this.doIMPORT();
      }
      catch (Exception ex)
      {
        this.writeStatusz("Generel hiba:" + ex.Message);
        this.doFinish(false);
      }
    }

    /// <summary>
    /// Points the help viewer at a file under the startup folder with a pair of section labels,
    /// then calls SET_HELP to show it.
    /// </summary>
    private void ctrlIktatas2000Migrator_Load(object sender, EventArgs e)
    {
      this.ctrlHelpViewer1.ACT_HelpfilePath = Application.StartupPath + "\\Data\\help_konverter.rtf";
      this.ctrlHelpViewer1.ACT_StartLabel = "#24";
      this.ctrlHelpViewer1.ACT_EndLabel = "#-24";
      this.ctrlHelpViewer1.SET_HELP();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout of the form. Start begins disabled until an attach succeeds. The path box is
    /// read-only, so only code changes its text.
    /// </summary>
    private void InitializeComponent()
    {
      this.label1 = new Label();
      this.lbStatus = new ListBox();
      this.btnStart = new UltraButton();
      this.txtBackupFile = new UltraTextEditor();
      this.btnTallozBackup = new UltraButton();
      this.ProgressBarStatus = new ProgressBar();
      this.ctrlHelpViewer1 = new ctrlHelpViewer();
      ((ISupportInitialize) this.txtBackupFile).BeginInit();
      this.SuspendLayout();
      this.label1.Dock = DockStyle.Top;
      this.label1.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.label1.Location = new Point(0, 0);
      this.label1.Margin = new Padding(6, 0, 6, 0);
      this.label1.Name = "label1";
      this.label1.Size = new Size(595, 35);
      this.label1.TabIndex = 0;
      this.label1.Text = "Iktatás 2000 (AC-SOFT) import";
      this.label1.TextAlign = ContentAlignment.MiddleCenter;
      this.lbStatus.Dock = DockStyle.Top;
      this.lbStatus.FormattingEnabled = true;
      this.lbStatus.HorizontalScrollbar = true;
      this.lbStatus.ItemHeight = 18;
      this.lbStatus.Location = new Point(0, 35);
      this.lbStatus.Margin = new Padding(4);
      this.lbStatus.Name = "lbStatus";
      this.lbStatus.Size = new Size(595, 130);
      this.lbStatus.TabIndex = 1;
      this.btnStart.Enabled = false;
      this.btnStart.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.btnStart.Location = new Point(3, 226);
      this.btnStart.Name = "btnStart";
      this.btnStart.Size = new Size(592, 35);
      this.btnStart.TabIndex = 5;
      this.btnStart.Text = "Indítás";
      this.btnStart.Click += new EventHandler(this.btnStart_Click);
      this.txtBackupFile.Location = new Point(0, 194);
      this.txtBackupFile.Name = "txtBackupFile";
      this.txtBackupFile.ReadOnly = true;
      this.txtBackupFile.Size = new Size(517, 26);
      this.txtBackupFile.TabIndex = 3;
      this.btnTallozBackup.Location = new Point(520, 194);
      this.btnTallozBackup.Name = "btnTallozBackup";
      this.btnTallozBackup.Size = new Size(72, 23);
      this.btnTallozBackup.TabIndex = 4;
      this.btnTallozBackup.Text = "Tallóz";
      this.btnTallozBackup.Click += new EventHandler(this.btnTallozBackup_Click);
      this.ProgressBarStatus.Location = new Point(0, 168);
      this.ProgressBarStatus.Name = "ProgressBarStatus";
      this.ProgressBarStatus.Size = new Size(595, 23);
      this.ProgressBarStatus.TabIndex = 6;
      this.ctrlHelpViewer1.ACT_EndLabel = (string) null;
      this.ctrlHelpViewer1.ACT_HelpfilePath = "";
      this.ctrlHelpViewer1.ACT_StartLabel = "";
      this.ctrlHelpViewer1.BackColor = Color.Transparent;
      this.ctrlHelpViewer1.Location = new Point(5, 268);
      this.ctrlHelpViewer1.Margin = new Padding(4);
      this.ctrlHelpViewer1.Name = "ctrlHelpViewer1";
      this.ctrlHelpViewer1.Size = new Size(586, 188);
      this.ctrlHelpViewer1.TabIndex = 7;
      this.AutoScaleDimensions = new SizeF(9f, 18f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.Transparent;
      this.Controls.Add((Control) this.ctrlHelpViewer1);
      this.Controls.Add((Control) this.ProgressBarStatus);
      this.Controls.Add((Control) this.btnTallozBackup);
      this.Controls.Add((Control) this.txtBackupFile);
      this.Controls.Add((Control) this.btnStart);
      this.Controls.Add((Control) this.lbStatus);
      this.Controls.Add((Control) this.label1);
      this.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.Margin = new Padding(4);
      this.Name = nameof (ctrlIktatas2000Migrator);
      this.Size = new Size(595, 472);
      this.Load += new EventHandler(this.ctrlIktatas2000Migrator_Load);
      ((ISupportInitialize) this.txtBackupFile).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
