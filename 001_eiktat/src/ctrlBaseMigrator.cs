using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Base of the converters that take over the data of a legacy registry program (FmSysAdatImport).
    /// It holds the e-iktat target tables (TabEiktat_*, loaded through DBeiktat), the source
    /// database (DBimport), the state of the row being converted (b_act*), the look-up-or-add
    /// helpers of the master data, users, departments, registry books and address book, the
    /// batch saves and the status log. A converter overrides baseBtnStart_Click (and
    /// baseBtnTallozBackup_Click when it reads something else than a SQL Server backup).
    /// </summary>
    public partial class ctrlBaseMigrator : UserControl
    {
        /// <summary>
        /// Which address-book entries a look-up may match; the converters match any entry.
        /// </summary>
        public enum cimjegyzekTipus { all }

        #region adatbázisok, táblák

        protected internal DynmyDB DBeiktat;
        protected internal DynmyDB DBimport;

        protected internal DataTable TabEiktat_cimjegyzek;
        protected internal DataTable TabEiktat_cimzettek;
        protected internal DataTable TabEiktat_cities;
        protected internal DataTable TabEiktat_iktatokonyvek;
        protected internal DataTable TabEiktat_iratok;
        protected internal DataTable TabEiktat_irattari_tetelek;
        protected internal DataTable TabEiktat_osztalyok;
        protected internal DataTable TabEiktat_torzsadatok;
        protected internal DataTable TabEiktat_users;
        protected internal DataTable TabEiktat_users_to_iktatokonyvek;
        protected internal DataTable TabEiktat_aadatlapok;
        /// <summary>Ágazati besorolás master data (kod = ágazati jel); a copy, it is not saved.</summary>
        protected internal DataTable TabEiktat_agazat;

        /// <summary>
        /// While false, baseINIT_and_load_eiktat loads only the columns of iratok, not its rows: the
        /// converters that save their documents in batches and then empty the table set it so.
        /// </summary>
        protected internal bool iratbetoltesis = true;

        protected internal string b_DBimportServerName = "SQLEXPRESS";
        protected internal string b_DBimportDBName = "import_tmp";
        protected internal string b_filterStrOpenDlg = "(MS SQL Adatbázis fájlok)|*.bck;*.bak";

        protected internal DataSet b_odbc_set;
        protected internal DataSet b_oledb_set;
        protected internal DataTable b_odbc_lastLoadedTable;

        #endregion

        #region a konvertálás állapota

        protected internal Guid b_city_id = Program.g_Settings.actCityID;
        protected internal int thisYear = DateTime.Now.Year;
        /// <summary>When true, a registry book created without a mark gets its sequence number as mark.</summary>
        protected internal bool b_mindig_legyen_iktatokonyv_jele = false;

        protected internal int b_sz;
        protected internal int b_rowNum;
        protected internal int b_ERRRowsNum;
        protected internal int b_otezresSzorzo;
        protected internal int b_actEv;
        protected internal int b_actFoszam;
        protected internal int b_actAlszam;
        protected internal int b_actEloEv;
        protected internal int b_actEloFoszam;
        protected internal int b_tmpInt1;
        protected internal int b_tmpInt2;

        protected internal Guid b_actIktatokonyv_id;
        protected internal Guid b_actIrat_id;
        protected internal Guid b_actUserId;
        protected internal Guid b_actOsztaly_id;
        protected internal Guid b_actTargyszo_id;
        protected internal Guid b_actKuldoCimjegyzekId;
        protected internal Guid b_actUgyfelCimjegyzekId;
        protected internal Guid b_actCimzettCimjegyzek_id;
        protected internal Guid b_irattari_id;
        protected internal Guid b_agazati_id;
        protected internal Guid b_tmpGuid;

        protected internal string b_actIktatokonyv_nev = "";
        protected internal string b_actIktatokonyv_egyedi_azon = "";
        protected internal string b_egyedi_azon = "";
        protected internal string b_actIktatoszam = "";
        protected internal string b_eloiratIktatoszamStr = "";
        protected internal string b_actUgyirat_targya = "";
        protected internal string b_actIrat_targya = "";
        protected internal string b_actTargyszo_nev = "";
        protected internal string b_actUserNev = "";
        protected internal string b_actOsztalyNev = "";
        protected internal string b_actKuldoNev = "";
        protected internal string b_actKuldoCim = "";
        protected internal string b_actCimzettNev = "";
        protected internal string b_actUgyfelNev = "";
        protected internal string b_actUgyfelCim = "";
        protected internal string b_actUgyfelTelepules = "";
        protected internal string b_actUgyfelIranyitoszam = "";
        protected internal string b_actUgyfelTitulus = "";
        protected internal string b_actUgyfelKapcsolatTarto = "";
        protected internal string b_actUgyfelEmail = "";
        protected internal string b_actUgyfelTelefon = "";
        protected internal string b_actUgyfelAdoszam = "";
        protected internal string b_actUgySzemSzam = "";
        protected internal string b_actUgyfelEgyebAzonosito = "";
        protected internal string b_actUgyfelSzuletesiNev = "";
        protected internal string b_actUgyfelAnyjaNeve = "";
        protected internal string b_actIrattai_jel = "";
        protected internal string b_agazati_jel = "";
        protected internal string b_irattari_ugykorszam = "";
        protected internal string b_megjegyzes = "";
        protected internal string b_nev = "";
        protected internal string b_tmpStr1 = "";
        protected internal string b_tmpStr2 = "";
        protected internal string[] b_tmpStrTomb1;
        protected internal object b_tmpObj1;
        protected internal object b_tmpObj2;

        /// <summary>Address-book ids by name, town, postcode and street, filled as the look-ups run.</summary>
        protected internal Dictionary<string, Guid> dictCimjegyzekItems = new Dictionary<string, Guid>();
        protected internal Dictionary<string, Guid> dictAgazatiJelek = new Dictionary<string, Guid>();
        protected internal Dictionary<string, Guid> dictIrattariUgykorszamok = new Dictionary<string, Guid>();
        /// <summary>Irattári tétel id → its ágazati jel id, filled by baseINIT_and_load_eiktat.</summary>
        protected internal Dictionary<Guid, Guid> dictIrattarIDk_AgazaiIDje = new Dictionary<Guid, Guid>();
        /// <summary>Ids of the source system (int) → the new e-iktat ids.</summary>
        protected internal Dictionary<int, Guid> dictIratokIds = new Dictionary<int, Guid>();
        protected internal Dictionary<int, Guid> dictUserIds = new Dictionary<int, Guid>();
        protected internal Dictionary<int, Guid> dictOsztalyIds = new Dictionary<int, Guid>();
        protected internal Dictionary<int, Guid> dictCimjegyzekIds = new Dictionary<int, Guid>();
        protected internal Dictionary<int, Guid> dictIratTipusIds = new Dictionary<int, Guid>();
        /// <summary>Registry book ids by year (baseMakeIktatokonyvekByEvszamAndKitoltDict) or by source id.</summary>
        protected internal Dictionary<int, Guid> dictIktatokonyvIds = new Dictionary<int, Guid>();

        #endregion

        public ctrlBaseMigrator()
        {
            InitializeComponent();
        }

        private void ctrlBaseMigrator_Load(object sender, EventArgs e)
        {
            // The converters' designers keep the path of the developer machine; the help file
            // ships in Data below the program (as for FmSysAdatImport).
            ctrlHelpViewer1.ACT_HelpfilePath = Application.StartupPath + "\\Data\\help_konverter.rtf";
        }

        #region ABSTRACT METODUSOK

        public virtual void baseBtnStart_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restores the chosen SQL Server backup as b_DBimportDBName (an earlier copy is dropped
        /// first); Start is enabled when it worked.
        /// </summary>
        public virtual void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
            C.detachAndDeleteAnyMSSQLDataBase(b_DBimportDBName, false);
            baseWriteStatusz("Csatlakozás...");
            if (!C.attachAnyMSSQLDataBase(b_DBimportDBName, txtBackupFile, b_filterStrOpenDlg))
                return;
            baseWriteStatusz("Csatlakozás rendben!");
            baseWriteStatusz("Indítás gomb megnyomással kezdi az importálást!");
            btnStart.Enabled = true;
        }

        #endregion

        #region státusz

        public void baseWriteStatusz(string itemStr)
        {
            listboxStatus.Items.Add(itemStr);
            listboxStatus.TopIndex = listboxStatus.Items.Count - 1;
            listboxStatus.Refresh();
            Program.ActThreadMessage = itemStr;
        }

        #endregion

        #region e-iktat táblák betöltése, mentése

        /// <summary>
        /// Opens the e-iktat database and loads the target tables of the organisation (its rows and
        /// the shared ones without city_id). iratok: see iratbetoltesis; cimzettek, a_adatlapok_win
        /// and users_to_iktatokonyvek only receive new rows, so only their columns are loaded.
        /// </summary>
        public void baseINIT_and_load_eiktat()
        {
            baseWriteStatusz("Eiktat adatok betöltése...");
            baseOpenEiktat();
            DBeiktat.mySetAddTable("Select * from cities Where id=@city_id", "cities");
            DBeiktat.mySetAddTable("Select * from torzsadatok Where (city_id=@city_id OR city_id is null)", "torzsadatok");
            DBeiktat.mySetAddTable("Select * from cimjegyzek Where (city_id=@city_id OR city_id is null)", "cimjegyzek");
            DBeiktat.mySetAddTable("Select top 0 * from cimzettek", "cimzettek");
            DBeiktat.mySetAddTable("Select * from users Where (city_id=@city_id OR city_id is null)", "users");
            DBeiktat.mySetAddTable("Select * from osztalyok Where (city_id=@city_id OR city_id is null)", "osztalyok");
            DBeiktat.mySetAddTable("Select * from iktatokonyvek Where (city_id=@city_id OR city_id is null)", "iktatokonyvek");
            DBeiktat.mySetAddTable("Select top 0 * from users_to_iktatokonyvek", "users_to_iktatokonyvek");
            DBeiktat.mySetAddTable("Select * from irattari_tetelek Where (city_id=@city_id OR city_id is null)", "irattari_tetelek");
            DBeiktat.mySetAddTable("Select top 0 * from a_adatlapok_win", "a_adatlapok_win");
            if (iratbetoltesis)
                DBeiktat.mySetAddTable("Select * from iratok Where (city_id=@city_id OR city_id is null)", "iratok");
            else
                DBeiktat.mySetAddTable("Select top 0 * from iratok", "iratok");
            DBeiktat.myAdapter.SelectCommand.Parameters.Clear();

            TabEiktat_cities = DBeiktat.mySet.Tables["cities"];
            TabEiktat_torzsadatok = DBeiktat.mySet.Tables["torzsadatok"];
            TabEiktat_cimjegyzek = DBeiktat.mySet.Tables["cimjegyzek"];
            TabEiktat_cimzettek = DBeiktat.mySet.Tables["cimzettek"];
            TabEiktat_users = DBeiktat.mySet.Tables["users"];
            TabEiktat_osztalyok = DBeiktat.mySet.Tables["osztalyok"];
            TabEiktat_iktatokonyvek = DBeiktat.mySet.Tables["iktatokonyvek"];
            TabEiktat_users_to_iktatokonyvek = DBeiktat.mySet.Tables["users_to_iktatokonyvek"];
            TabEiktat_irattari_tetelek = DBeiktat.mySet.Tables["irattari_tetelek"];
            TabEiktat_aadatlapok = DBeiktat.mySet.Tables["a_adatlapok_win"];
            TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];

            TabEiktat_agazat = TabEiktat_torzsadatok.Clone();
            TabEiktat_agazat.TableName = "agazat";
            foreach (DataRow r in TabEiktat_torzsadatok.Select("tipus_id='" + DataBaseEngine.getTorzsadatTipGuid("Ágazati besorolás") + "'"))
                TabEiktat_agazat.ImportRow(r);

            dictIrattarIDk_AgazaiIDje.Clear();
            foreach (DataRow r in TabEiktat_irattari_tetelek.Rows)
                dictIrattarIDk_AgazaiIDje[(Guid)r["id"]] = (Guid)r["agazati_jel_id"];
            dictAgazatiJelek.Clear();
            dictIrattariUgykorszamok.Clear();
            dictCimjegyzekItems.Clear();
            baseWriteStatusz("Eiktat adatbázis előkészítése fogadásra kész.");
        }

        /// <summary>
        /// For the address-book import: only the address book and the master data (towns).
        /// </summary>
        public void baseINIT_and_load_eiktat_CSakUgyfelTorzshoz()
        {
            baseWriteStatusz("Eiktat címjegyzék betöltése...");
            baseOpenEiktat();
            DBeiktat.mySetAddTable("Select * from torzsadatok Where (city_id=@city_id OR city_id is null)", "torzsadatok");
            DBeiktat.mySetAddTable("Select * from cimjegyzek Where (city_id=@city_id OR city_id is null)", "cimjegyzek");
            DBeiktat.myAdapter.SelectCommand.Parameters.Clear();
            TabEiktat_torzsadatok = DBeiktat.mySet.Tables["torzsadatok"];
            TabEiktat_cimjegyzek = DBeiktat.mySet.Tables["cimjegyzek"];
            dictCimjegyzekItems.Clear();
        }

        private void baseOpenEiktat()
        {
            b_city_id = Program.g_Settings.actCityID;
            DBeiktat = new DynmyDB(Program.g_ConnectionString, false);
            DBeiktat.mySetCreate();
            // The loads below read only the organisation's rows; the value goes as a parameter.
            DBeiktat.myAdapter.SelectCommand.Parameters.AddWithValue("@city_id", b_city_id);
        }

        /// <summary>
        /// Writes the changed rows of a loaded e-iktat table back: the modified ones, then the new
        /// ones. The rows stay in the table, so the look-ups keep finding them.
        /// </summary>
        public void baseSaveOrUpdateEiktatTable(string eiktat_tabla)
        {
            DataTable tabla = DBeiktat.mySet.Tables[eiktat_tabla];
            if (tabla.GetChanges(DataRowState.Modified) != null)
                DBeiktat.mySetUpdateRow(eiktat_tabla, false, false);
            if (tabla.GetChanges(DataRowState.Added) != null)
                DBeiktat.mySetAddRowQuickForConverters(eiktat_tabla);
        }

        /// <summary>
        /// Inserts the new rows of a table that only receives rows (iratok, cimzettek); the caller
        /// may empty the table afterwards.
        /// </summary>
        public void baseADDEiktatTable(string eiktat_tabla)
        {
            DBeiktat.mySetAddRowQuickForConvertersIratok(eiktat_tabla);
        }

        /// <summary>
        /// Asks (default No) whether the registry books, documents and the address book already in
        /// e-iktat are deleted before the import.
        /// </summary>
        public void baseDeleteQuestion()
        {
            if (!C.yesnoMsgDefNo("Importálás elött törli a meglévő iratokat és csatolt adatait?"))
                return;
            baseWriteStatusz("Meglévő iktatókönyvek,iratok törlése...");
            CEiktat.DELETE_ALL_IKTKONYV_AND_IRAT_ANd_CIMJEGYZEK();
            baseWriteStatusz("Meglévő iktatókönyvek,iratok törölve!");
        }

        #endregion

        #region import adatbázis

        /// <summary>
        /// Connects DBimport to the database b_DBimportDBName on the server b_DBimportServerName
        /// (an instance name such as SQLEXPRESS means this machine), with the login of the
        /// program's own connection.
        /// </summary>
        public bool baseConnectImportDB()
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(Program.g_ConnectionString);
            string szerver = b_DBimportServerName.Trim();
            csb.DataSource = (szerver.Contains("\\") || szerver.Contains(".") || szerver.Contains(",")) ? szerver : ".\\" + szerver;
            csb.InitialCatalog = b_DBimportDBName;
            try
            {
                baseWriteStatusz("Kapcsolódás...");
                DBimport = new DynmyDB(csb.ConnectionString, false);
                DBimport.myConn.Open();
                DBimport.myConn.Close();
                DBimport.mySetCreate();
            }
            catch (Exception ex)
            {
                baseWriteStatusz("Import adatbázis megnyitási hiba:" + ex.Message);
                C.warningMsg("Import adatbázis megnyitási hiba:" + ex.Message);
                return false;
            }
            baseWriteStatusz("Kapcsolódás rendben!");
            return true;
        }

        public void baseDoFinish(bool sikeres)
        {
            btnStart.Enabled = false;
            btnTallozBackup.Enabled = true;
            if (DBimport != null)
                DBimport.Dispose();
            baseWriteStatusz(sikeres ? "Importálás sikeresen befejeződött!" : "Importálás sikertelen!");
            Program.MSG_Stop();
        }

        #endregion

        #region törzsadat, felhasználó, osztály, címjegyzék

        public Guid baseAddOrSelect_TORZSADAT_AND_BackGuid(string tipusStr, string nev)
        {
            return CEiktat.AddOrSelect_TORZSADAT_AND_BackGuid(DBeiktat, tipusStr, nev ?? "");
        }

        /// <summary>
        /// Looks the entry up in the address book by name (and town and street when given) and adds
        /// it when missing; returns its id.
        /// </summary>
        public Guid baseAddOrSelect_CIMJEGYZEK_AND_BackGuid(cimjegyzekTipus tipus, string nev, string telepules, string iranyitoszam, string utca_hsz,
            string titulus, string kapcsolattarto, string email, string telefon, string adoszam, string szemelyi_szam,
            string egyeb_azonosito, string szuletesi_nev, string anyja_neve)
        {
            return CEiktat.AddOrSelect_CIMJEGYZEK_AND_BackGuid(DBeiktat, (nev ?? "").Trim(), (telepules ?? "").Trim(), (iranyitoszam ?? "").Trim(),
                (utca_hsz ?? "").Trim(), titulus ?? "", kapcsolattarto ?? "", email ?? "", telefon ?? "", adoszam ?? "",
                szemelyi_szam ?? "", egyeb_azonosito ?? "", szuletesi_nev ?? "", anyja_neve ?? "");
        }

        /// <summary>
        /// baseAddOrSelect_CIMJEGYZEK_AND_BackGuid with the answers kept in dictCimjegyzekItems, so
        /// a name, town, postcode and street seen before is not searched in the table again.
        /// </summary>
        public Guid baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus tipus, string nev, string telepules, string iranyitoszam, string utca_hsz,
            string titulus, string kapcsolattarto, string email, string telefon, string adoszam, string szemelyi_szam,
            string egyeb_azonosito, string szuletesi_nev, string anyja_neve)
        {
            string kulcs = (nev ?? "").Trim() + "|" + (telepules ?? "").Trim() + "|" + (iranyitoszam ?? "").Trim() + "|" + (utca_hsz ?? "").Trim();
            Guid id;
            if (dictCimjegyzekItems.TryGetValue(kulcs, out id))
                return id;
            id = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid(tipus, nev, telepules, iranyitoszam, utca_hsz, titulus, kapcsolattarto, email,
                telefon, adoszam, szemelyi_szam, egyeb_azonosito, szuletesi_nev, anyja_neve);
            dictCimjegyzekItems[kulcs] = id;
            return id;
        }

        /// <summary>The same with the entry's code (cimjegyzek.kod), stored when the entry has none.</summary>
        public Guid baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus tipus, string nev, string telepules, string iranyitoszam, string utca_hsz,
            string titulus, string kapcsolattarto, string email, string telefon, string adoszam, string szemelyi_szam,
            string egyeb_azonosito, string szuletesi_nev, string anyja_neve, string kod)
        {
            Guid id = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(tipus, nev, telepules, iranyitoszam, utca_hsz, titulus, kapcsolattarto,
                email, telefon, adoszam, szemelyi_szam, egyeb_azonosito, szuletesi_nev, anyja_neve);
            if (!string.IsNullOrEmpty(kod))
                foreach (DataRow r in TabEiktat_cimjegyzek.Select("id='" + id + "' AND kod is null"))
                    r["kod"] = kod;
            return id;
        }

        /// <summary>
        /// The addressee of an outgoing document.
        /// </summary>
        public void baseADD_CIMZETT(Guid irat_id, Guid cimjegyzek_id)
        {
            DataRow r = TabEiktat_cimzettek.NewRow();
            r["id"] = Guid.NewGuid();
            r["irat_id"] = irat_id;
            r["cimjegyzek_id"] = cimjegyzek_id;
            DataRow[] cim = TabEiktat_cimjegyzek.Select("id='" + cimjegyzek_id + "'");
            if (cim.Length != 0)
            {
                r["nev"] = cim[0]["nev"];
                r["iranyitoszam"] = cim[0]["iranyitoszam"];
                r["telepules_id"] = cim[0]["telepules_id"];
                r["utca_hsz"] = cim[0]["utca_hsz"];
            }
            TabEiktat_cimzettek.Rows.Add(r);
        }

        /// <summary>
        /// A user by full name; a new one gets the login name (the full name when empty) and the
        /// password given, or a random one, which the administrator resets, when none is given. The
        /// password "nemaktivra" adds the user as inactive, without password.
        /// </summary>
        public Guid b_AddOrSelectUser_BackGuidByTeljesNev(string teljes_nev, string login_nev, string passw)
        {
            teljes_nev = (teljes_nev ?? "").Trim();
            DataRow[] rows = TabEiktat_users.Select("teljes_nev='" + teljes_nev.Replace("'", "''") + "'");
            if (rows.Length != 0)
                return (Guid)rows[0]["id"];

            Guid id = Guid.NewGuid();
            bool aktiv = passw != "nemaktivra";
            DataRow r = TabEiktat_users.NewRow();
            r["id"] = id;
            r["asp_user_id"] = id.ToString();
            r["is_superadmin"] = 0;
            r["is_admin"] = false;
            r["city_id"] = b_city_id;
            r["teljes_nev"] = teljes_nev;
            r["login_nev"] = string.IsNullOrEmpty(login_nev) ? teljes_nev : login_nev.Trim();
            r["passw"] = aktiv ? (string.IsNullOrEmpty(passw) ? Guid.NewGuid().ToString() : passw) : "";
            r["aktiv"] = aktiv;
            TabEiktat_users.Rows.Add(r);
            return id;
        }

        public Guid b_AddOrSelectOsztaly_BackGuidByOsztalyNev(string osztaly_nev)
        {
            osztaly_nev = (osztaly_nev ?? "").Trim();
            DataRow[] rows = TabEiktat_osztalyok.Select("name='" + osztaly_nev.Replace("'", "''") + "'");
            if (rows.Length != 0)
                return (Guid)rows[0]["id"];

            Guid id = Guid.NewGuid();
            DataRow r = TabEiktat_osztalyok.NewRow();
            r["id"] = id;
            r["city_id"] = b_city_id;
            r["name"] = osztaly_nev;
            TabEiktat_osztalyok.Rows.Add(r);
            return id;
        }

        #endregion

        #region iktatókönyvek

        /// <summary>A registry book of the year (not a collection book); a new one is "Iktatókönyv YYYY".</summary>
        public Guid b_AddOrSelectIktatokonyv_BackGuidByEv(int ev)
        {
            DataRow[] rows = TabEiktat_iktatokonyvek.Select("ev=" + ev + " AND (gyuito is null OR gyuito=false)", "sorszam");
            if (rows.Length != 0)
                return (Guid)rows[0]["id"];
            return iktatokonyvUj("Iktatókönyv " + ev, "", ev);
        }

        public Guid b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(string nev, int ev)
        {
            return b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon(nev, "", ev);
        }

        /// <summary>The book of the year with this name (and mark, when one is given); created when missing.</summary>
        public Guid b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon(string nev, string egyedi_azon, int ev)
        {
            nev = (nev ?? "").Trim();
            egyedi_azon = (egyedi_azon ?? "").Trim();
            if (nev == "") nev = "Iktatókönyv " + ev;
            string szuro = "ev=" + ev + " AND nev='" + nev.Replace("'", "''") + "'";
            if (egyedi_azon != "") szuro += " AND egyedi_azon='" + egyedi_azon.Replace("'", "''") + "'";
            DataRow[] rows = TabEiktat_iktatokonyvek.Select(szuro, "sorszam");
            if (rows.Length != 0)
                return (Guid)rows[0]["id"];
            return iktatokonyvUj(nev, egyedi_azon, ev);
        }

        /// <summary>
        /// A year divided into several books: each name and mark (e.g. "A/2") of the year is its own
        /// book.
        /// </summary>
        public Guid b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndOsztott(string nev, string jel, int ev)
        {
            nev = (nev ?? "").Trim();
            jel = (jel ?? "").Trim();
            if (nev == "") nev = "Iktatókönyv " + ev + (jel != "" ? " " + jel : "");
            DataRow[] rows = TabEiktat_iktatokonyvek.Select("ev=" + ev + " AND nev='" + nev.Replace("'", "''") + "' AND isnull(egyedi_azon,'')='" + jel.Replace("'", "''") + "'", "sorszam");
            if (rows.Length != 0)
                return (Guid)rows[0]["id"];
            return iktatokonyvUj(nev, jel, ev);
        }

        /// <summary>One registry book for each year from evTol to evIg, kept in dictIktatokonyvIds by year.</summary>
        public void baseMakeIktatokonyvekByEvszamAndKitoltDict(int evTol, int evIg)
        {
            dictIktatokonyvIds.Clear();
            for (int ev = evTol; ev <= evIg; ev++)
                dictIktatokonyvIds[ev] = b_AddOrSelectIktatokonyv_BackGuidByEv(ev);
        }

        /// <summary>
        /// A new registry book with the next sequence number of its year; the user running the
        /// import gets the right to file in it (users_to_iktatokonyvek).
        /// </summary>
        private Guid iktatokonyvUj(string nev, string egyedi_azon, int ev)
        {
            int sorszam = 1;
            foreach (DataRow r in TabEiktat_iktatokonyvek.Select("ev=" + ev))
                if (!r.IsNull("sorszam") && (int)r["sorszam"] >= sorszam) sorszam = (int)r["sorszam"] + 1;
            if (egyedi_azon == "" && b_mindig_legyen_iktatokonyv_jele) egyedi_azon = sorszam.ToString();

            Guid id = Guid.NewGuid();
            DataRow k = TabEiktat_iktatokonyvek.NewRow();
            k["id"] = id;
            k["city_id"] = b_city_id;
            k["ev"] = ev;
            k["sorszam"] = sorszam;
            k["nev"] = nev;
            if (egyedi_azon != "") k["egyedi_azon"] = egyedi_azon;
            k["kezdosorszam"] = 1;
            k["maxsorszam"] = 1001;
            k["aktiv"] = true;
            k["aktualis_foszam"] = 0;
            k["gyuito"] = false;
            k["hatosagi_statba"] = true;
            TabEiktat_iktatokonyvek.Rows.Add(k);

            if (Program.g_Settings.actUser_id != Guid.Empty)
            {
                DataRow j = TabEiktat_users_to_iktatokonyvek.NewRow();
                j["user_id"] = Program.g_Settings.actUser_id;
                j["iktatokonyv_id"] = id;
                j["iktato_jog"] = true;
                j["alszam_iktato_jog"] = true;
                TabEiktat_users_to_iktatokonyvek.Rows.Add(j);
            }
            return id;
        }

        #endregion

        #region irattári tétel, ágazati jel

        /// <summary>
        /// Ágazati jel by its code; Guid.Empty when unknown.
        /// </summary>
        public Guid b_getAgazatiGuidFromAgazatiJel(string agazati_jel)
        {
            agazati_jel = (agazati_jel ?? "").Trim();
            Guid id;
            if (agazati_jel == "") return Guid.Empty;
            if (dictAgazatiJelek.TryGetValue(agazati_jel, out id)) return id;
            DataRow[] rows = TabEiktat_agazat.Select("kod='" + agazati_jel.Replace("'", "''") + "'");
            id = rows.Length != 0 ? (Guid)rows[0]["id"] : Guid.Empty;
            dictAgazatiJelek[agazati_jel] = id;
            return id;
        }

        /// <summary>
        /// Irattári tétel by its ügykörszám ("5", "005"); an item of the old plan (before 2010)
        /// first. Guid.Empty when unknown.
        /// </summary>
        public Guid b_getItattariGuidFromIrattariJel(string ugykorszam)
        {
            ugykorszam = (ugykorszam ?? "").Trim();
            Guid id;
            if (dictIrattariUgykorszamok.TryGetValue(ugykorszam, out id)) return id;
            int szam;
            id = Guid.Empty;
            if (int.TryParse(ugykorszam, out szam))
            {
                DataRow[] rows = TabEiktat_irattari_tetelek.Select("ugykorszam=" + szam, "evszam");
                if (rows.Length != 0) id = (Guid)rows[0]["id"];
            }
            dictIrattariUgykorszamok[ugykorszam] = id;
            return id;
        }

        /// <summary>
        /// Irattári tétel by its whole irattári jel (e.g. "A123/10/HN"); Guid.Empty when unknown.
        /// </summary>
        public Guid b_getItattariGuidFromIrattariJelIrattariJelbol(string irattari_jel)
        {
            DataRow[] rows = TabEiktat_irattari_tetelek.Select("irattari_jel='" + (irattari_jel ?? "").Trim().Replace("'", "''") + "'", "evszam DESC");
            return rows.Length != 0 ? (Guid)rows[0]["id"] : Guid.Empty;
        }

        /// <summary>
        /// Sets b_irattari_id and b_agazati_id (Guid.Empty: not found) from an irattári jel. A jel
        /// starting with a letter is of the plan from 2010 on: ágazat letter and ügykörszám (e.g.
        /// "A123"), the item of the given year when there is one; a jel of digits is the ügykörszám
        /// of the old plan (items before 2010). The ágazat is the one of the item found.
        /// </summary>
        public void b_getAgazatiIrattiGuidFromIrattariJel(string irattari_jel, string ev = "")
        {
            b_irattari_id = b_agazati_id = Guid.Empty;
            string jel = (irattari_jel ?? "").Trim().ToUpper();
            if (jel == "") return;

            string betu = char.IsLetter(jel[0]) ? jel.Substring(0, 1) : "";
            int i = betu.Length, szam;
            while (i < jel.Length && char.IsDigit(jel[i])) i++;
            if (!int.TryParse(jel.Substring(betu.Length, i - betu.Length), out szam)) return;

            List<DataRow> talalat = new List<DataRow>();
            foreach (DataRow r in TabEiktat_irattari_tetelek.Select("ugykorszam=" + szam, "evszam DESC"))
            {
                DataRow[] ag = TabEiktat_agazat.Select("id='" + r["agazati_jel_id"] + "'");
                string kod = ag.Length != 0 ? ag[0]["kod"].ToString().ToUpper() : "";
                if (betu != "" ? kod.StartsWith(betu) : (int)r["evszam"] < 2010)
                    talalat.Add(r);
            }
            if (talalat.Count == 0) return;
            DataRow tetel = talalat[0];
            foreach (DataRow r in talalat)
                if (r["evszam"].ToString() == (ev ?? "").Trim()) { tetel = r; break; }
            b_irattari_id = (Guid)tetel["id"];
            b_agazati_id = (Guid)tetel["agazati_jel_id"];
        }

        /// <summary>
        /// As b_getAgazatiIrattiGuidFromIrattariJel, from the ágazati jel and ügykörszám given apart.
        /// </summary>
        public void b_getAgazatiIrattiGuidFromUgykorszam(string agazati_jel, string ugykorszam, string ev)
        {
            agazati_jel = (agazati_jel ?? "").Trim();
            b_getAgazatiIrattiGuidFromIrattariJel((agazati_jel != "" && char.IsLetter(agazati_jel[0]) ? agazati_jel.Substring(0, 1) : "") + (ugykorszam ?? "").Trim(), ev);
            Guid ag = b_getAgazatiGuidFromAgazatiJel(agazati_jel);
            if (ag != Guid.Empty) b_agazati_id = ag;
        }

        /// <summary>
        /// Sets b_irattari_id and b_agazati_id from the name of the irattári tétel, the item of the
        /// given year first.
        /// </summary>
        public void b_getAgazatiIrattiGuidFromIrattarnev(string nev, string ev)
        {
            b_irattari_id = b_agazati_id = Guid.Empty;
            nev = (nev ?? "").Trim();
            if (nev == "") return;
            DataRow tetel = null;
            foreach (DataRow r in TabEiktat_irattari_tetelek.Rows)
            {
                if (r["nev"].ToString().Trim() != nev) continue;
                if (tetel == null || r["evszam"].ToString() == (ev ?? "").Trim()) tetel = r;
            }
            if (tetel == null) return;
            b_irattari_id = (Guid)tetel["id"];
            b_agazati_id = (Guid)tetel["agazati_jel_id"];
        }

        #endregion

        #region A adatlap

        /// <summary>
        /// Statistics sheet (a_adatlapok_win) of a document: the answers go to a2, a3, … (at most
        /// ten); an answer that is not a positive number is left empty.
        /// </summary>
        public void b_Add_AAdatlap(Guid irat_id, string irattari_jel, params object[] valaszok)
        {
            b_Add_AAdatlap(DBNull.Value, irat_id, irattari_jel, valaszok);
        }

        public void b_Add_AAdatlap(object datum, Guid irat_id, string irattari_jel, params object[] valaszok)
        {
            DataRow r = TabEiktat_aadatlapok.NewRow();
            r["id"] = Guid.NewGuid();
            r["irat_id"] = irat_id;
            r["irattari_jel"] = irattari_jel;
            r["datum"] = datum ?? DBNull.Value;
            r["alairo_user_id"] = Program.g_Settings.actUser_id;
            int mezo = 1, ertek;
            foreach (object o in valaszok)
            {
                if (++mezo > 11) break;
                if (o != null && int.TryParse(o.ToString().Trim(), out ertek) && ertek >= 1)
                    r["a" + mezo] = ertek;
            }
            TabEiktat_aadatlapok.Rows.Add(r);
        }

        #endregion

        #region utólagos feldolgozás

        /// <summary>
        /// After the conversion: the előirat/utóirat links and the arrival counter. With false the
        /// user is asked first whether the links are filled in.
        /// </summary>
        public void b_DO_AFTER_CONVERT(bool kerdesNelkul)
        {
            if (kerdesNelkul || C.yesnoMsgDefYes("Kitöltsem az előiratok, utóiratok kapcsolatát?"))
                b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            b_ErkeztetesiSazmlaloKitolteseCitiesben();
            Program.MSG_Stop();
        }

        /// <summary>
        /// Links each ügyirat to the one whose iktatószám its eloirat_iktatoszam gives (eloirat_id,
        /// and utoirat on the earlier one).
        /// </summary>
        public void b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok()
        {
            baseWriteStatusz("Előiratok, utóiratok utólagos kitöltése...");
            CEiktat.EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok(DBeiktat);
            baseWriteStatusz("Előiratok, utóiratok kitöltve.");
        }

        /// <summary>Mode 1: the links by regular iktatószám (the only mode the converters use).</summary>
        public void b_EloiratUtoiratMezokUtolagKitoltese(int mod)
        {
            if (mod == 1)
                b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
        }

        /// <summary>
        /// Sets the arrival counter of the organisation (cities.act_erkeztetesi_azon) to the number
        /// of documents of the current year that have an arrival id, so new arrivals go on from there.
        /// </summary>
        public void b_ErkeztetesiSazmlaloKitolteseCitiesben()
        {
            object db = ParamSQL.Scalar("select count(id) from iratok where erkeztetesi_azonosito is not null AND year(beerkezes_idopontja)=@p0 AND (city_id=@p1 OR city_id is null)",
                Program.g_Settings.actEv, b_city_id);
            ParamSQL.Exec("Update cities SET act_erkeztetesi_azon=@p0 Where id=@p1", Convert.ToInt32(db), b_city_id);
        }

        public void b_DeleteEmptyIktatokonyvek()
        {
            baseWriteStatusz("Üres iktatókönyvek törlése...");
            CEiktat.DELETE_EmptyIktatokonyvek();
        }

        /// <summary>
        /// Marks every document of a főszám as collection style when its ügyirat (alszám 1) is one.
        /// </summary>
        public void b_GyujtoStilusMezoBeallitasaUtolag()
        {
            ParamSQL.Exec("update iratok set is_gyujto_stilus=1 where city_id=@p0 AND (is_gyujto_stilus is null OR is_gyujto_stilus=0) AND exists " +
                "(select u.id from iratok u where u.iktatokonyv_id=iratok.iktatokonyv_id AND u.foszam=iratok.foszam AND u.alszam=1 AND u.is_gyujto_stilus=1)", b_city_id);
        }

        #endregion

        #region szöveg

        /// <summary>
        /// Reads a text file (code page 1250) into the table: the first line gives the column
        /// names, each further line a row, cut at the separator.
        /// </summary>
        public void b_convertTextToDataTable(string path, char elvalaszto, DataTable tabla)
        {
            try
            {
                using (StreamReader sr = new StreamReader(path, Encoding.GetEncoding(1250)))
                {
                    string sor = sr.ReadLine();
                    if (sor == null) return;
                    if (tabla.Columns.Count == 0)
                        foreach (string nev in sor.Split(elvalaszto))
                        {
                            string oszlop = nev.Trim();
                            while (oszlop == "" || tabla.Columns.Contains(oszlop)) oszlop += "_";
                            tabla.Columns.Add(oszlop, typeof(string));
                        }
                    while ((sor = sr.ReadLine()) != null)
                    {
                        if (sor.Trim() == "") continue;
                        string[] ertekek = sor.Split(elvalaszto);
                        DataRow r = tabla.NewRow();
                        for (int i = 0; i < ertekek.Length && i < tabla.Columns.Count; i++)
                            r[i] = ertekek[i];
                        tabla.Rows.Add(r);
                    }
                }
                tabla.AcceptChanges();
                baseWriteStatusz(new FileInfo(path).Name + " beolvasva: " + tabla.Rows.Count + " sor.");
            }
            catch (Exception ex)
            {
                baseWriteStatusz("Hiba a " + path + " olvasásakor: " + ex.Message);
            }
        }

        /// <summary>True when the table has every column named.</summary>
        public bool b_chkTableSchema(DataTable tabla, string[] oszlopok)
        {
            foreach (string oszlop in oszlopok)
                if (!tabla.Columns.Contains(oszlop)) return false;
            return true;
        }

        /// <summary>DOS text read with the wrong code page, with its Hungarian letters restored (C.convDosStr).</summary>
        public string b_ConvDosStr(object dosStr)
        {
            return C.convDosStr(dosStr ?? "");
        }

        /// <summary>
        /// The part of the line from kezdo up to (not including) veg, trimmed; veg -1: to the end of
        /// the line. A part beyond the line's end is empty.
        /// </summary>
        public string b_stringGetReszStringAndTrim(string sor, int kezdo, int veg)
        {
            if (sor == null) return "";
            if (kezdo < 0) kezdo = 0;
            if (veg < 0 || veg > sor.Length) veg = sor.Length;
            if (kezdo >= veg) return "";
            return sor.Substring(kezdo, veg - kezdo).Trim();
        }

        /// <summary>The text cut to at most hossz characters (the width of its column).</summary>
        public string stringLevag(string szoveg, int hossz)
        {
            if (szoveg == null) return "";
            return szoveg.Length > hossz ? szoveg.Substring(0, hossz) : szoveg;
        }

        #endregion

        #region dBase, MS Access

        public void b_DBASE_ODBC_initing()
        {
            b_odbc_set = new DataSet();
            b_odbc_lastLoadedTable = null;
        }

        /// <summary>
        /// Loads a dBase table (.dbf) into b_odbc_set under the name given and into
        /// b_odbc_lastLoadedTable; false when it can't be read.
        /// </summary>
        public bool b_DBASE_ODBC_LoadTable(string dbfPath, string tablaNev)
        {
            if (b_odbc_set == null) b_DBASE_ODBC_initing();
            b_odbc_lastLoadedTable = dbfBetoltes(b_odbc_set, dbfPath, tablaNev);
            return b_odbc_lastLoadedTable != null;
        }

        public void b_DBASE_ODBC_Dispose()
        {
            if (b_odbc_set != null) b_odbc_set.Dispose();
            b_odbc_set = null;
            b_odbc_lastLoadedTable = null;
        }

        public void b_DBASE_OLEDB_initing()
        {
            b_oledb_set = new DataSet();
        }

        /// <summary>Loads a dBase table (.dbf) into b_oledb_set under the name given; false when it can't be read.</summary>
        public bool b_DBASE_OLEDB_LoadTable(string dbfPath, string tablaNev)
        {
            if (b_oledb_set == null) b_DBASE_OLEDB_initing();
            return dbfBetoltes(b_oledb_set, dbfPath, tablaNev) != null;
        }

        public void b_DBASE_OLEDB_Dispose()
        {
            if (b_oledb_set != null) b_oledb_set.Dispose();
            b_oledb_set = null;
        }

        /// <summary>
        /// ParseDBF reads the file. A table without a code page mark is read as the dBase drivers
        /// read it, as DOS text (852), which the converters then correct where needed.
        /// </summary>
        private DataTable dbfBetoltes(DataSet set, string dbfPath, string tablaNev)
        {
            try
            {
                DataTable tabla = ParseDBF.ReadDBF(dbfPath);
                byte[] fej = new byte[32];
                using (FileStream fs = File.OpenRead(dbfPath)) fs.Read(fej, 0, 32);
                if (fej[29] != 0x64 && fej[29] != 0xC8)
                {
                    Encoding ansi = Encoding.GetEncoding(1250), dos = Encoding.GetEncoding(852);
                    foreach (DataRow r in tabla.Rows)
                        foreach (DataColumn c in tabla.Columns)
                            if (c.DataType == typeof(string) && !r.IsNull(c))
                                r[c] = dos.GetString(ansi.GetBytes((string)r[c]));
                }
                tabla.TableName = tablaNev;
                tabla.AcceptChanges();
                if (set.Tables.Contains(tablaNev)) set.Tables.Remove(tablaNev);
                set.Tables.Add(tabla);
                return tabla;
            }
            catch (Exception ex)
            {
                baseWriteStatusz("Hiba a " + dbfPath + " olvasásakor: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The result of a query on an MS Access database (.mdb, Jet OLE DB); an empty table when
        /// it can't be read.
        /// </summary>
        public DataTable b_ACCES_CON_RET_RESULT_TABLE(string mdbPath, string sql)
        {
            DataTable tabla = new DataTable();
            try
            {
                using (OleDbDataAdapter da = new OleDbDataAdapter(sql, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + mdbPath))
                    da.Fill(tabla);
            }
            catch (Exception ex)
            {
                baseWriteStatusz("Hiba a " + mdbPath + " olvasásakor: " + ex.Message);
            }
            return tabla;
        }

        #endregion

        #region tábla másolás (forrás id → új Guid)

        /// <summary>
        /// Copies the columns of the source row that the target has too; the target gets a new id,
        /// kept in ids under the source's old_id, and the organisation. False when the row can't be
        /// copied (e.g. an old_id seen before).
        /// </summary>
        public bool b_RowCopy(DataRow forras, DataRow cel, Dictionary<int, Guid> ids)
        {
            try
            {
                Guid id = Guid.NewGuid();
                if (forras.Table.Columns.Contains("old_id") && !forras.IsNull("old_id"))
                    ids.Add(Convert.ToInt32(forras["old_id"]), id);
                foreach (DataColumn c in forras.Table.Columns)
                    if (c.ColumnName != "id" && c.ColumnName != "old_id" && cel.Table.Columns.Contains(c.ColumnName) && !forras.IsNull(c))
                        cel[c.ColumnName] = forras[c];
                cel["id"] = id;
                if (cel.Table.Columns.Contains("city_id")) cel["city_id"] = b_city_id;
                return true;
            }
            catch (Exception ex)
            {
                baseWriteStatusz("Hibás sor: " + ex.Message);
                return false;
            }
        }

        /// <summary>b_RowCopy of every source row into a new row of the target table.</summary>
        public void b_TableCopy(DataTable forras, DataTable cel, Dictionary<int, Guid> ids)
        {
            foreach (DataRow r in forras.Rows)
            {
                DataRow uj = cel.NewRow();
                if (b_RowCopy(r, uj, ids))
                    cel.Rows.Add(uj);
            }
        }

        #endregion
    }
}
