using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using log4net.Config;

namespace e_iktat
{
    /// <summary>
    /// Start of e-iktat and the state of the session: connection, settings of the organisation and
    /// the logged-in user, the shared search dialog, the wait dialog and the message display.
    /// </summary>
    public static class Program
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(Program));

        /// <summary>
        /// Settings of the organisation (its cities row, the year from beallitasok) and the user.
        /// </summary>
        public class IKTATO_SETTINGS
        {
            /// <summary>
            /// Running mode, cities.running_mode (0 önkormányzat, 1 kórház, 2 magánszemély).
            /// </summary>
            public enum r_m { normal = 0, korhaz = 1, mkb = 2, control = 3, Csak_Olvas = 4, mode_MINDENNEMUSZERVEZET = 5 }

            public Guid actCityID;
            public int actEv;
            public Guid actUser_id;
            public string actUser_fullName = "";
            public string actSzervezetNev = "";
            public string actAddress = "";
            public string actTelefon = "";
            public int actAlszamkepzes;
            public int actAlszamkepzesGyujto;
            public string actEloadoiIvPrint = "";
            public string actDefaultCity = "";
            public string actRegSzam = "";
            public string actFelhasznaloiAzonosito = "";
            public int actMegrendelo;
            public bool actTiltott;
            public r_m running_mode;
            public int analitika_migracio_allapota;
            public string csatoltfile_helye = "";
            public string ocr_forras_mappa_helye = "";
            public string ocr_cel_mappa_helye = "";
            public bool e_mail_olvaso_bekapcsolva;
            public string e_mail_olvaso_email = "";
            public string e_mail_olvaso_POP3Server = "";
            public string e_mail_olvaso_POP3account = "";
            public string e_mail_olvaso_POP3password = "";
            public bool e_ugyintezes_bekapcsolva;
            public string LivepdateReturn = "";
        }

        public static string g_ConnectionString;
        public static IKTATO_SETTINGS g_Settings = new IKTATO_SETTINGS();
        public static Form MainForm;
        public static dlgKeresoMain KERESO_DLG;
        public static Fmdebug debugForm;
        public static bool debugMode = false;
        public static Version CurrentVersion = Assembly.GetExecutingAssembly().GetName().Version;

        public static string EmailFogadoServiceUzenet = "";
        public static int EmailPillanatnyiErkeztetettIratSzamUj;
        public static int EmailPillanatnyiErkeztetettIratSzamOsszesn;

        public static bool DlgVarjonStopped = true;
        private static dlgVarjon varjon;

        public static bool actThreadMessageKellContLekerdees = true;
        private static bool msgFut;
        private static string actThreadMessage = "";

        [STAThread]
        static void Main()
        {
            XmlConfigurator.Configure(new FileInfo(Path.Combine(Application.StartupPath, "lognet.config")));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // As on Windows: an error in a window's handler is shown (and logged), the program goes on.
            Application.ThreadException += (s, e) => { logger.Error("Nem kezelt hiba", e.Exception); C.warningMsg("Hiba!\n" + e.Exception.Message); };

            g_ConnectionString = Properties.Settings.Default.connStr;
            dlgInitInfo info = new dlgInitInfo();
            info.ACT_CONN_INFO = g_ConnectionString;
            info.Show();
            try
            {
                info.WriteInfo("Bejelentkezés...");
                if (new dlgBejelentkezes().ShowDialog(info) != DialogResult.OK) return;
                info.WriteInfo("Beállítások betöltése...");
                BeallitasokBetoltese();
                info.WriteInfo("Adatbázis motor indítása...");
                DataBaseEngine.INIT_DataBaseEngine();
                Analitka.initAnalitika();
                KERESO_DLG = new dlgKeresoMain();
                debugForm = new Fmdebug();
                info.WriteInfo("Indítás kész.");
            }
            catch (Exception ex)
            {
                logger.Error("Indítási hiba", ex);
                C.warningMsg("Hiba az indítás során!\n" + ex.Message);
                return;
            }
            finally
            {
                info.Close();
            }
            MainForm = new FmmainForm();
            Application.Run(MainForm);
        }

        /// <summary>
        /// Login: an active user with this login name and exactly this password (case-sensitive).
        /// Sets actUser_id, actUser_fullName and, if the user has one, actCityID.
        /// </summary>
        public static bool Bejelentkezes(string login_nev, string passw)
        {
            DataTable users = ParamSQL.Refill(new DataSet(), "select id, teljes_nev, city_id, passw, aktiv from users where login_nev=@p0", "users", login_nev);
            foreach (DataRow u in users.Rows)
            {
                if (!(u["aktiv"] is bool && (bool)u["aktiv"]) || u["passw"].ToString() != passw) continue;
                g_Settings.actUser_id = (Guid)u["id"];
                g_Settings.actUser_fullName = u["teljes_nev"].ToString();
                if (u["city_id"] is Guid) g_Settings.actCityID = (Guid)u["city_id"];
                return true;
            }
            return false;
        }

        /// <summary>
        /// Loads g_Settings from the cities row of actCityID (the first row if none is set) and the
        /// year from its beallitasok row 'Aktuális év' (kiv_ertek, else def_ertek, else this year).
        /// </summary>
        public static void BeallitasokBetoltese()
        {
            DataTable t = ParamSQL.Refill(new DataSet(), g_Settings.actCityID == Guid.Empty ? "select top 1 * from cities" : "select * from cities where id=@p0", "cities", g_Settings.actCityID);
            if (t.Rows.Count == 0) throw new ApplicationException("Nincs szervezet (cities) az adatbázisban!");
            DataRow c = t.Rows[0];
            IKTATO_SETTINGS s = g_Settings;
            s.actCityID = (Guid)c["id"];
            s.actSzervezetNev = c["szervezet_neve"].ToString();
            s.actAddress = c["address"].ToString();
            s.actTelefon = c["phone"].ToString();
            s.actAlszamkepzes = c["alszamkepzes"] is int ? (int)c["alszamkepzes"] : 0;
            s.actAlszamkepzesGyujto = c["alszamkepzesGyujto"] is int ? (int)c["alszamkepzesGyujto"] : 0;
            s.actEloadoiIvPrint = c["eloadoiivprintName"].ToString();
            s.actDefaultCity = c["csatoltkiterjesztesek"].ToString();
            s.actRegSzam = c["o_taratalek1"].ToString();
            s.actFelhasznaloiAzonosito = c["o_taratalek3"].ToString();
            s.running_mode = (IKTATO_SETTINGS.r_m)(c["running_mode"] is int ? (int)c["running_mode"] : 0);
            s.analitika_migracio_allapota = c["analitika_migracio"] is int ? (int)c["analitika_migracio"] : 0;
            s.csatoltfile_helye = c["csatoltfile_helye"].ToString();
            s.ocr_forras_mappa_helye = c["ocr_forras_mappa_helye"].ToString();
            s.ocr_cel_mappa_helye = c["ocr_cel_mappa_helye"].ToString();
            s.e_mail_olvaso_bekapcsolva = c["e_mail_olvaso_bekapcsolva"] is bool && (bool)c["e_mail_olvaso_bekapcsolva"];
            s.e_mail_olvaso_email = c["e_mail_olvaso_email"].ToString();
            s.e_mail_olvaso_POP3Server = c["e_mail_olvaso_POP3Server"].ToString();
            s.e_mail_olvaso_POP3account = c["e_mail_olvaso_POP3account"].ToString();
            s.e_mail_olvaso_POP3password = c["e_mail_olvaso_POP3password"].ToString();
            s.e_ugyintezes_bekapcsolva = c["e_ugyintezes_bekapcsolva"] is bool && (bool)c["e_ugyintezes_bekapcsolva"];

            s.actEv = DateTime.Now.Year;
            DataTable b = ParamSQL.Refill(new DataSet(), "select kiv_ertek, def_ertek from beallitasok where city_id=@p0 and nev=@p1", "beallitasok", s.actCityID, "Aktuális év");
            int ev;
            if (b.Rows.Count != 0 && (int.TryParse(b.Rows[0][0].ToString(), out ev) || int.TryParse(b.Rows[0][1].ToString(), out ev)))
                s.actEv = ev;
        }

        /// <summary>
        /// Shows the wait dialog (one at a time; a second call changes its text). It closes itself
        /// on its next timer tick after DlgVarjonStop.
        /// </summary>
        public static void DlgVarjonStart(string info = "Kérem várjon!")
        {
            DlgVarjonStopped = false;
            if (varjon == null || varjon.IsDisposed)
            {
                varjon = new dlgVarjon();
                varjon.Show();
            }
            varjon.ACT_INFO = info;
        }

        public static void DlgVarjonStop()
        {
            DlgVarjonStopped = true;
        }

        /// <summary>
        /// Between MSG_Start and MSG_Stop each ActThreadMessage is shown in the wait dialog, which
        /// paints at once even while the work keeps the UI thread busy. A start without a message
        /// shows nothing; a start without a stop is harmless: the dialog that a message opened is
        /// stopped once the UI thread is idle again, when the work that set the message has ended.
        /// </summary>
        public static string ActThreadMessage
        {
            get { return actThreadMessage; }
            set
            {
                actThreadMessage = value;
                if (msgFut)
                {
                    DlgVarjonStart(value);
                    Application.Idle -= ActThreadMessageVege;
                    Application.Idle += ActThreadMessageVege;
                }
            }
        }

        private static void ActThreadMessageVege(object sender, EventArgs e)
        {
            Application.Idle -= ActThreadMessageVege;
            DlgVarjonStop();
        }

        public static void MSG_Start()
        {
            msgFut = true;
        }

        public static void MSG_Stop()
        {
            if (msgFut) DlgVarjonStop();
            msgFut = false;
            Application.Idle -= ActThreadMessageVege;
        }
    }
}
