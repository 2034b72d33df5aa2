/*
 * Works out which schema version an SQL Server database has, and runs update commands against it.
 * GetActDbVersion first resolves a connection string through GetStoredConnectionString. That tries
 * a per-user config file, then the application config beside the program, then a fixed server
 * connection, checking each with TestConnectionString. It then loads every table/column name with
 * ReadActFields, walks the per-version field lists in VerifyFields, and lifts the result to the
 * highest value in the verzio table. AttachDB instead detaches the database, re-attaches its files
 * to the local server and rewrites the config file. Both store the connection in static
 * sm_strConnection, which ExecuteCommand needs set first.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using System.Collections;
using System.Xml;
using System.IO;

namespace EIUpdate
{
    public partial class DBversion
    {
        /// <summary>
        /// Lowercased "table/column" strings from ReadActFields, in table then column order. The
        /// list is replaced on each ReadActFields call and scanned by VerifyVersion.
        /// </summary>
        protected ArrayList m_listActFields;
        protected bool m_bHasMoreFields;
        /// <summary>
        /// Set when the resolved connection string contains AttachDbFilename. GetActDbVersion
        /// clears it first, so it stays false when sm_strConnection was already set.
        /// </summary>
        protected bool m_bAttachedDB;

        /// <summary>
        /// Shared by all instances and by the static ExecuteCommand. It stays null or empty until
        /// GetActDbVersion resolves it or AttachDB replaces it.
        /// </summary>
        protected static string sm_strConnection;
        /// <summary>
        /// Holds the message of the last ExecuteCommand failure. It is cleared by the constructor
        /// and at the start of each ExecuteCommand.
        /// </summary>
        public static string sm_strErrorMessage;

        /// <summary>
        /// Each entry has the form table/column/type, and VerifyVersion lowercases the whole entry
        /// and compares it as one string. The lists are checked in the order fixed in VerifyFields,
        /// not in the order they are declared.
        /// </summary>
        protected static string[] sm_arrFields_1_0_0_3 = new string[]
		{
			"dokumentum/forras_dokumentum/int",
			"dokumentum/alairasfile/varchar",
			"dokumentum/iktatoszam/int",
			"kikuldemenyek/posta_konyv_id/int"
		};

        protected static string[] sm_arrFields_1_0_1_2 = new string[]
		{
			"ki_tabla/ken_ipm/varchar",
			"ki_tabla/ken_elsobbsegi/int",
			"ki_tabla/ken_tertiveveny_id/int",
			"ki_tabla/ken_tertiveveny/int",
			"ki_tabla/ken_ar/money",
			"ki_tabla/ken_enyeletk/int",
			"ki_tabla/ken_cim/varchar",
			"ki_tabla/ken_helyseg/varchar",
			"ki_tabla/ken_irsz/varchar",
			"ki_tabla/ken_viszfelad/int"
		};

        protected static string[] sm_arrFields_1_0_1_1 = new string[]
		{
			"irattipus/irattipus_nev/varchar",
			"irattipus/irattipus_div_nev/varchar",
			"irattipus/irattipus_kod/varchar",
			"irattipus/irattipus_id/int"
		};

        protected static string[] sm_arrFields_1_0_2_0 = new string[]
		{
			"dokumentum/az_dokumentum/uniqueidentifier"
		};

        protected static string[] sm_arrFields_1_0_1_0 = new string[]
		{
			"history/varhato_maradvanyideje/varchar",
			"irattipus/selejtezhato_e/int",
			"irat/irattipus_id/int",
            "ugyintezes/varhato_maradvanyideje/varchar",
			"ugyfelek/kepviselt_id/int",
			"iratok_ugyintezoi/edok_id/int",
			"torzsadatok/eIktat_naplo_tipus/varchar",
			"torzsadatok/edok_gyujto_dir/varchar",
			"irat/edok_id/int",
			"ugyfelek/ugyfel_az/uniqueidentifier"
		};

        protected static string[] sm_arrFields_1_0_0_1 = new string[]
		{
			"Historygroupjogosultakperm/megjegyzes/varchar",
			"Historygroupjogosultakperm/jogosultbovebbiinformacio/varchar",
			"historygroupjogosultakperm/vezetoicsoport_id/int",
			"csoportok/jogosultaktol_kezdve/datetime",
			"iratjogosultakperm/megjegyzes/varchar",
			"iratjogosultakperm/jogosultbovebbiinformacio/varchar",
			"iratjogosultakperm/vezetoicsoport_id/int",
			"jogosultak/szervezetjogosultaktol_kezdve/datetime",
			"Targyszavak_tulajdonosai/edmln_template_path/varchar",
			"ugyiratjogosultakperm/megjegyzes/varchar",
			"ugyiratjogosultakperm/jogosultbovebbiinformacio/varchar",
			"ugyiratjogosultakperm/vezetoicsoport_id/int"
		};

        protected static string[] sm_arrFields_1_0_0_0 = new string[]
		{
			"iratok_ugyintezoi/nev/varchar",
			"iratok_ugyintezoi/csoportok_id/uniqueidentifier",
			"iratok_ugyintezoi/id/uniqueidentifier",
			"iratok_ugyintezoi/aktiv/char"
		};

        protected static string[] sm_arrFields_1_0_1_9 = new string[]
		{
			"torzsadatok/fejkep_eleresi_ut/VARCHAR",
			"EREC_eAlairasParameterek/BejovoCimbeALairoICPCerfification/int",
			"EREC_eAlairasParameterek/BejovoHivatkozasInData/int",
			"torzsadatok/aegoncim_enable/int"
		};

        protected static string[] sm_arrFields_1_0_0_9 = new string[]
		{
			"funkciofa/felhasznalo_csoportok_id_tulaj/uniqueidentifier"
		};

        protected static string[] sm_arrFields_1_0_0_8 = new string[]
		{
			"Transactions/ETERTIV_SZOLG_TIP_ID/int",
			"Transactions/EREC_KuldTertivevenyek_Id/int",
			"KimenoKuldemenyek/Ragszam/varchar"
		};

        protected static string[] sm_arrFields_1_0_1_7 = new string[]
		{
			"ugyfelek/adoszam/varchar",
			"funkciofa/id/int"
		};

        protected static string[] sm_arrFields_1_0_1_6 = new string[]
		{
			"csoportok/jegyzek_id/uniqueidentifier",
			"funkciofa/felhasznalo_csoportok_id_tulaj/uniqueidentifier",
			"funkciofa/felh_tulajkiadm_hozzard/char"
		};

        protected static string[] sm_arrFields_1_0_0_6 = new string[]
		{
			"tipustabla/id/int",
			"tipustabla/nev/varchar"
		};

        protected static string[] sm_arrFields_1_0_0_5 = new string[]
		{
			"EREC_mellekletek/PostazasIranya/int"
		};

        protected static string[] sm_arrFields_1_0_1_3 = new string[]
		{
			"Transactions_souzso/ETERTIV_SZOLG_TIP_ID/int",
			"Transactions_souzso/EREC_KuldTertivevenyek_Id/int",
			"torzsadatok/eremail_szakrendszer_tip_id/int",
			"EREC_IktatoKonyvek/SynchronizedZarolva/char",
			"torzsadatok/iktatokonyv_synch_automat_kuldese/char",
			"KimenoKuldemenyek/erec_boritektipus/varchar",
			"EREC_iratok/boritotipus_id/int",
			"funkciofa/famegjelenites/char"
		};

        protected static string[] sm_arrFields_1_0_2_2 = new string[]
		{
			"EREC_IktatoKonyvek/REV_PREFIX/varchar",
			"EREC_IktatoKonyvek/REV_PADDING/nvarchar",
			"EREC_IktatoKonyvek/REV_FORMATTED/nvarchar",
			"EREC_IktatoKonyvek/REV_YEAR_FORMATTED/nvarchar",
			"EREC_IktatoKonyvek/REV_YEAR/nvarchar",
			"EREC_IktatoKonyvek/UTOIRAT_PREFIX/nvarchar",
			"EREC_IktatoKonyvek/UTOIRAT_PADDING/nvarchar",
			"EREC_IktatoKonyvek/UTOIRAT_FORMATTED/nvarchar",
			"EREC_IktatoKonyvek/UTOIRAT_YEAR_FORMATTED/nvarchar",
			"EREC_IktatoKonyvek/UTOIRAT_YEAR/nvarchar",
			"EREC_IktatoKonyvek/UGYSZ_HELYE_ANY/int"
		};

        /// <summary>
        /// The last list checked. When it is present VerifyFields stops here, and a result of 2
        /// sets m_bHasMoreFields.
        /// </summary>
        protected static string[] sm_arrFields_1_0_2_3 = new string[]
		{
			"EREC_UgyUgyiratok/HatosagiEllenorzes/char",
			"EREC_UgyUgyiratok/MunkaorakSzama/float",
			"EREC_UgyUgyiratok/EljarasiKoltseg/money",
			"EREC_UgyUgyiratok/KozigazgMerete/int",
			"irat/EljarasiSzakaszKodTarHelyettesitesMod/char",
			"EREC_iratok/CimSTR_Cimzett/nvarchar"
		};

        public bool HasMoreFields
        {
            get { return m_bHasMoreFields; }
        }

        /// <summary>
        /// Reflects only the connection resolved during the latest GetActDbVersion call.
        /// </summary>
        public bool IsAttachedDB
        {
            get { return m_bAttachedDB; }
        }


        /// <summary>
        /// Clears the shared static error message, so creating any instance also wipes a message
        /// left by an earlier ExecuteCommand.
        /// </summary>
        public DBversion()
        {
            sm_strErrorMessage = "";
        }

        /// <summary>
        /// Moves the database to a server-attached database named EIktat. It reads the current
        /// connection and prepares config text with that string swapped, then detaches the
        /// database. Next it attaches the .mdf and .ldf files from the data folder under
        /// strEIktatDir, and only then writes the config file. Returns true only if every step
        /// succeeded; any exception shows a message box and returns false. Because the write comes
        /// last, the config file is untouched when detach or attach fails.
        /// </summary>
        public bool AttachDB(string strEIktatDir)
        {
            bool bRet = false;
            string strPath = strEIktatDir + "\\e-iktat.exe.config";
            string strXmlContent = "";

            // The string that replaces the old one in the config file and becomes
            // sm_strConnection.
            string strAttachConnStr = "Data Source=.\\SQLEXPRESS;Initial Catalog=EIktat;User ID=eiktat;Password=eiktat;Connect Timeout=60";

            try
            {
                // Jelenlegi kapcsolodasi modszer kiolvasasa
                string strOrigConnStr = GetStoredConnectionString(strEIktatDir, false);

                // The whole config is read as plain text, and Replace swaps only an exact
                // occurrence of the stored string; if it does not occur, the text stays unchanged.
                // An empty stored string makes String.Replace throw, which ends in the catch
                // block.
                using (TextReader reader = new StreamReader(strPath))
                {
                    string buffer = reader.ReadToEnd();
                    reader.Close();

                    strXmlContent = buffer.Replace(strOrigConnStr, strAttachConnStr);
                }

                // An empty config file skips the detach and attach, and the method returns false.
                if (strXmlContent.Length > 0)
                {
                    using (SqlConnection db = new SqlConnection(strOrigConnStr))
                    {
                        db.Open();

                        // The database name goes inside brackets with any ] doubled, so it stays
                        // one quoted identifier.
                        SqlCommand command = new SqlCommand(
                            "execute sp_detach_db [" + db.Database.Replace("]", "]]") + "];", db);

                        // Switching to master first means this connection no longer uses the
                        // database being detached. sp_detach_db fails while a database is in use.
                        db.ChangeDatabase("master");

                        command.ExecuteNonQuery();
                    }

                    // Set before the attach runs, so after an attach failure sm_strConnection
                    // already holds the new string.
                    sm_strConnection = strAttachConnStr;
                    // Kapcsolodas az adatbazishoz
                    strAttachConnStr = "Data Source=.\\SQLEXPRESS;Initial Catalog=master;User ID=eiktat;Password=eiktat;Connect Timeout=60";
                    // Connects to master, since EIktat exists on this server only once the attach
                    // below creates it.
                    using (SqlConnection db = new SqlConnection(strAttachConnStr))
                    {
                        // Single quotes are doubled because the folder path goes inside T-SQL
                        // string literals. For example, C:\App's dir becomes C:\App''s dir.
                        string strSqlDir = strEIktatDir.Replace("'", "''");
                        string sql = (@"CREATE DATABASE EIktat ON "
                                    + " (FILENAME = '" + strSqlDir + "\\data\\eiktat.mdf'), "
                                    + " (FILENAME = '" + strSqlDir + "\\data\\eiktat_log.ldf') "
                                    + " FOR ATTACH;"
                            );
                        SqlCommand command = new SqlCommand(sql, db);
                        db.Open();

                        command.ExecuteNonQuery();
                    }

                    // modositjuk a config file-t
                    using (TextWriter tw = new StreamWriter(strPath))
                    {
                        // bRet becomes true only once the detach, the attach and this write have
                        // all been reached.
                        tw.Write(strXmlContent);
                        bRet = true;
                    }
                }
            }
            catch (Exception exc)
            {
                // A failure in any step lands here: reading, detaching, attaching or writing.
                MessageBox.Show("Ön nem támogatott kapcsolódási módot használ,\n"
                + "melyet a frissítő program nem tudott megváltoztatni!\n\n"
                + "Kérjük jelezze a fejlesztők felé az alábbi hibaüzenetet:\n\n"
                + exc.Message);
                bRet = false;
            }

            return bRet;
        }


        /// <summary>
        /// Tries the sources in order. First is the connStrRemote value from the newest
        /// user.config, used only if TestConnectionString passes. Next is the connStr setting in
        /// e-iktat.exe.config, with a built-in default when it is missing. With bAddPath, the
        /// relative AttachDbFilename default is made absolute under strEIktatDir. If that string
        /// fails the test, a fixed server string is checked through
        /// FormDBconnect.VerifyDbConnection. On success FormDBconnect.CONNINFO is returned,
        /// otherwise "".
        /// </summary>
        private string GetStoredConnectionString(string strEIktatDir, bool bAddPath)
        {
            string strUserConfigFile = "";

            // A user.config string that passes the test is returned at once, skipping the path and
            // m_bAttachedDB handling below.
            if (FindUserConfig(ref strUserConfigFile))
            {
                string strConn = GetUserConnectionString(strUserConfigFile);
                if (TestConnectionString(strConn))
                    return strConn;
            }

            // Kept when the config file is missing, unreadable or has no connStr value, since the
            // catch below swallows every error.
            string strRet = "Data Source=.\\SQLEXPRESS;Initial Catalog=eiktat;User ID=eiktat;Password=eiktat;Connect Timeout=60";
            string strPath = strEIktatDir + "\\e-iktat.exe.config";
            try
            {
                using (XmlReader reader = XmlReader.Create(strPath))
                {
                    bool bNext = false;
                    // The outer loop ends once bNext is set; the inner loop then takes the text of
                    // the next value element and breaks. Any attribute whose value is connStr
                    // marks the setting, not only the name attribute.
                    while (!bNext && reader.Read())
                    {
                        if (reader.IsStartElement())
                        {
                            if (reader.Name == "e_iktat.Properties.Settings")
                            {
                                while (reader.Read())
                                {
                                    if (reader.IsStartElement())
                                    {
                                        if (reader.Name == "setting")
                                        {
                                            for (int i = 0; i < reader.AttributeCount; i++)
                                            {
                                                if (reader[i].ToString() == "connStr")
                                                    bNext = true;
                                            }
                                        }
                                        else if (reader.Name == "value")
                                        {
                                            // ReadString moves the reader past this element.
                                            // Values of settings before the marked one are read
                                            // here and dropped.
                                            string strVal = reader.ReadString();
                                            if (bNext)
                                            {
                                                strRet = strVal;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }

            // Matched as an exact string, so only a config value identical to this relative-path
            // default is rewritten. For example, with strEIktatDir C:\App the result contains
            // AttachDbFilename=C:\App\Data\eiktat.MDF.
            string strDefaultValue = "Data Source=.\\SQLEXPRESS;AttachDbFilename=Data\\eiktat.MDF;User ID=eiktat;Password=eiktat;Connect Timeout=60;User Instance=True";

            if (bAddPath && strRet == strDefaultValue)
            {
                strRet = "Data Source=.\\SQLEXPRESS;AttachDbFilename=";
                strRet += strEIktatDir;
                strRet += "\\Data\\eiktat.MDF;User ID=eiktat;Password=eiktat;Connect Timeout=60;User Instance=True";
            }

            // Lowercasing makes the match case-insensitive. The flag is decided here, before the
            // connection test below.
            if (strRet.ToLower().IndexOf("attachdbfilename=") >= 0)
                m_bAttachedDB = true;

            // An empty return tells GetActDbVersion that no database was reached.
            if (!TestConnectionString(strRet))
            {
                strRet = "Server=.\\SQLEXPRESS;Initial Catalog=eiktat;User ID=eiktat;Password=eiktat;Connect Timeout=60";
                if (!FormDBconnect.VerifyDbConnection(strRet))
                    strRet = "";
                else strRet = FormDBconnect.CONNINFO;
            }

            return strRet;
        }

        /// <summary>
        /// True only when the connection opens and SELECT ID FROM torzsadatok returns at least one
        /// row. An empty table, a missing table or any connection error gives false, as does an
        /// empty or null string, because Open throws.
        /// </summary>
        private bool TestConnectionString(string strConnection)
        {
            bool bRet = false;

            try
            {
                using (SqlConnection db = new SqlConnection(strConnection))
                {
                    db.Open();

                    SqlCommand command = new SqlCommand("SELECT ID FROM torzsadatok", db);
                    SqlDataReader reader = command.ExecuteReader();

                    if (reader.Read())
                        bRet = true;
                }
            }
            catch (Exception)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Searches the per-user settings folders for the newest user.config. It starts from this
        /// program's own per-user config path, climbs two directory levels and lists folders whose
        /// names start with e-iktat.exe. It then scans their version subfolders. Returns false,
        /// with strUserConfigFile empty, when nothing is found or any I/O call throws.
        /// </summary>
        private bool FindUserConfig(ref string strUserConfigFile)
        {
            bool bRet = false;
            strUserConfigFile = "";

            try
            {
                System.Configuration.Configuration cfs = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                FileInfo configFI = new FileInfo(cfs.FilePath);
                string strPath = configFI.DirectoryName;
                int nPos = strPath.LastIndexOf('\\');
                if (nPos > 0)
                {
                    strPath = strPath.Substring(0, nPos);
                    nPos = strPath.LastIndexOf('\\');
                    if (nPos > 0)
                        strPath = strPath.Substring(0, nPos);
                }

                string[] dirs = Directory.GetDirectories(strPath, "e-iktat.exe*");
                string strApprop = "";
                foreach (string dir in dirs)
                {
                    string[] dirVersions = Directory.GetDirectories(dir);
                    foreach (string dirVer in dirVersions)
                    {
                        nPos = dirVer.LastIndexOf('\\');
                        if (nPos > 0)
                        {
                            string strVerTest = dirVer.Substring(nPos + 1);
                            // Names are compared as strings, and strApprop is shared across all
                            // matching folders, so the highest name overall wins. A higher folder
                            // without user.config still raises strApprop but keeps any file
                            // already found.
                            if (strVerTest.CompareTo(strApprop) > 0)
                            {
                                strApprop = strVerTest;
                                if (System.IO.File.Exists(dirVer + "\\user.config"))
                                {
                                    strUserConfigFile = dirVer + "\\user.config";
                                    bRet = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return bRet;
        }

        /// <summary>
        /// The same scan as the e-iktat.exe.config reader in GetStoredConnectionString, but for the
        /// connStrRemote setting. Returns "" when the file cannot be read or the setting is absent.
        /// </summary>
        private string GetUserConnectionString(string strUserConfigFile)
        {
            string strRet = "";

            try
            {
                using (XmlReader reader = XmlReader.Create(strUserConfigFile))
                {
                    bool bNext = false;
                    while (!bNext && reader.Read())
                    {
                        if (reader.IsStartElement())
                        {
                            if (reader.Name == "e_iktat.Properties.Settings")
                            {
                                while (reader.Read())
                                {
                                    if (reader.IsStartElement())
                                    {
                                        if (reader.Name == "setting")
                                        {
                                            for (int i = 0; i < reader.AttributeCount; i++)
                                            {
                                                if (reader[i].ToString() == "connStrRemote")
                                                    bNext = true;
                                            }
                                        }
                                        else if (reader.Name == "value")
                                        {
                                            string strVal = reader.ReadString();
                                            if (bNext)
                                            {
                                                strRet = strVal;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }

            return strRet;
        }


        public Version GetActDbVersion(string strEIktatDir)
        {
            Version verRet = new Version(0, 0, 0, 0);
            m_bHasMoreFields = false;
            m_bAttachedDB = false;

            // The connection is resolved once and then reused, including a connection set earlier
            // by AttachDB.
            if (sm_strConnection == null || sm_strConnection == "")
            {
                sm_strConnection = GetStoredConnectionString(strEIktatDir, true);
                if (sm_strConnection == "")
                    return verRet;
            }

            if (ReadActFields() > 0)
            {
                verRet = VerifyFields(verRet);

                // Test the stored database version
                Version verStored = ReadStoredVersion();
                if (verRet < verStored)
                    verRet = verStored;
            }

            return verRet;
        }


        private Version VerifyFields(Version version)
        {
            int nFieldsOK = VerifyVersion(sm_arrFields_1_0_0_0);
            if (nFieldsOK < 1)
                return version;
            version = new Version(1, 0, 0, 0);
            if (nFieldsOK == 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_0_1)) < 1)
                return version;
            version = new Version(1, 0, 0, 1);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_0_3)) < 1)
                return version;
            version = new Version(1, 0, 0, 3);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_0_5)) < 1)
                return version;
            version = new Version(1, 0, 0, 5);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_0_6)) < 1)
                return version;
            version = new Version(1, 0, 0, 6);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_0_8)) < 1)
                return version;
            version = new Version(1, 0, 0, 8);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_0_9)) < 1)
                return version;
            version = new Version(1, 0, 0, 9);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_1_0)) < 1)
                return version;
            version = new Version(1, 0, 1, 0);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_1_1)) < 1)
                return version;
            version = new Version(1, 0, 1, 1);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_1_2)) < 1)
                return version;
            version = new Version(1, 0, 1, 2);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_1_3)) < 1)
                return version;
            version = new Version(1, 0, 1, 3);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_1_6)) < 1)
                return version;
            version = new Version(1, 0, 1, 6);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_1_7)) < 1)
                return version;
            version = new Version(1, 0, 1, 7);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_1_9)) < 1)
                return version;
            version = new Version(1, 0, 1, 9);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_2_0)) < 1)
                return version;
            version = new Version(1, 0, 2, 0);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_2_2)) < 1)
                return version;
            version = new Version(1, 0, 2, 2);
            if (nFieldsOK <= 1)
                return version;

            if ((nFieldsOK = VerifyVersion(sm_arrFields_1_0_2_3)) < 1)
                return version;
            version = new Version(1, 0, 2, 3);
            // Only the last list can set HasMoreFields; earlier results of 2 just continue the
            // walk.
            if (nFieldsOK > 1)
                m_bHasMoreFields = true;


            return version;
        }

        /// <summary>
        /// Reads every row of the verzio table and keeps the greatest Version. Each row is parsed
        /// with the Version string constructor, which throws on text it cannot parse. Any error
        /// ends the read and returns the greatest value seen so far, or 0.0.0.0.
        /// </summary>
        private Version ReadStoredVersion()
        {
            Version verRet = new Version(0, 0, 0, 0);

            try
            {
                using (SqlConnection db = new SqlConnection(sm_strConnection))
                {
                    SqlCommand command = new SqlCommand("SELECT Verzio FROM verzio", db);
                    db.Open();

                    SqlDataReader reader = command.ExecuteReader();

                    while (reader.Read())
                    {
                        Version ver = new Version(reader[0].ToString());
                        if (ver > verRet)
                            verRet = ver;
                    }

                    reader.Close();
                }
            }
            catch
            {
            }

            return verRet;
        }


        /// <summary>
        /// Returns 0 if any entry of the list is not found. Returns 1 if all are found and every
        /// comparison made matched, and 2 if all are found but some comparison failed along the
        /// way. For entry ii, the search in m_listActFields begins at index ii.
        /// </summary>
        private int VerifyVersion(string[] arrFieldsToCompare)
        {
            bool bHasMoreFields = false;

            for (int ii = 0; ii < arrFieldsToCompare.Length; ii++)
            {
                bool bSameField = false;

                // Each comparison that does not match sets bHasMoreFields, even if the entry is
                // matched further on.
                for (int jj = ii; jj < m_listActFields.Count; jj++)
                {
                    if (arrFieldsToCompare[ii].ToLower().CompareTo(m_listActFields[jj]) == 0)
                    {
                        bSameField = true;
                        break;
                    }
                    else
                        bHasMoreFields = true;
                }

                if (!bSameField)
                    return 0;
            }

            if (!bHasMoreFields)
                return 1;
            return 2;
        }


        /// <summary>
        /// Loads every column of every user table into a fresh m_listActFields as a lowercased
        /// "table/column" string. Returns the count. On any error it returns how many were read
        /// before it, so 0 when the connection fails.
        /// </summary>
        private int ReadActFields()
        {
            string strSql = "select t.name + '/' + c.name from sys.tables t "
                            + " inner join sys.columns c on t.object_id = c.object_id"
                            + " order by t.name, c.name";

            m_listActFields = new ArrayList();

            try
            {
                using (SqlConnection db = new SqlConnection(sm_strConnection))
                {
                    SqlCommand command = new SqlCommand(strSql, db);
                    db.Open();

                    SqlDataReader reader = command.ExecuteReader();

                    while (reader.Read())
                        m_listActFields.Add(reader[0].ToString().ToLower());

                    reader.Close();
                }
            }
            catch
            {
            }

            return m_listActFields.Count;
        }


        /// <summary>
        /// Runs one SQL command on sm_strConnection and returns true when it completes. On failure
        /// the message goes into sm_strErrorMessage and a message box, and false is returned. A
        /// null sm_strConnection also takes this path, because Open throws.
        /// </summary>
        public static bool ExecuteCommand(string strSqlCommand)
        {
            sm_strErrorMessage = "";
            bool bRet = false;
            try
            {
                using (SqlConnection db = new SqlConnection(sm_strConnection))
                {
                    db.Open();

                    // A command containing the [EIKTAT_DATABASE_NAME] placeholder gets the
                    // connected database's name in its place. It then runs from master, so the
                    // connection does not itself use the database the command targets.
                    if (strSqlCommand.IndexOf("[EIKTAT_DATABASE_NAME]") > 0)
                    {
                        strSqlCommand = strSqlCommand.Replace("[EIKTAT_DATABASE_NAME]", db.Database);
                        db.ChangeDatabase("master");
                    }

                    SqlCommand command = new SqlCommand(strSqlCommand, db);

                    command.ExecuteNonQuery();
                    bRet = true;
                }
            }
            catch (Exception exc)
            {
                // Kept after the call so the caller can read the text of the failure.
                sm_strErrorMessage = exc.Message;
                MessageBox.Show(sm_strErrorMessage);
            }

            return bRet;
        }
    }
}
