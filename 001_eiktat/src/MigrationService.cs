/*
 * Runs a separate console migrator once a day on a schedule or on demand, but only after checking
 * a key against sample timestamps read from the database. A one-second WinForms timer compares the
 * clock with the configured hour and minute, and either calls Migrate or posts a countdown
 * message. Migrate checks the key, then runs the console on a BackgroundWorker and passes each
 * output line to the log and to MessageArrive. When the run ends, MigrationCompleted is raised and
 * the log file is mailed. The single instance, reached through Instance, holds the configuration,
 * the running flag and the last run time that the timer and the worker share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;
using e_iktat.Migration;
using IktatMigralo.CSVMigrator.Console;
using log4net;
using log4net.Config;

namespace e_iktat
{
    /// <summary>
    /// Singleton: the private constructor makes every caller go through Instance, which also loads
    /// or creates the configuration on first use.
    /// </summary>
    class MigrationService
    {
        private static MigrationService uniqueInstance = null;
        /// <summary>
        /// Null until Instance loads it; Config exposes it and SaveConfig writes it back.
        /// </summary>
        private MigrationConfig _migrationConfig;

        /// <summary>
        /// Shared by every WriteToLog call, so log lines from the UI thread and from the worker
        /// thread go out one at a time.
        /// </summary>
        private static readonly object locker = new Object();
        private Timer timer;
        /// <summary>
        /// Time of the last run made while the scheduler was on. Timer_Tick compares its date with
        /// today, so the matching minute cannot start a second run on the same day.
        /// </summary>
        private DateTime? lastMigarte;
        /// <summary>
        /// Set on the calling thread before the worker starts, so a tick that arrives in between
        /// already sees it true; cleared when the worker finishes.
        /// </summary>
        private bool _isRunning = false;
        private ILog _log;
        /// <summary>
        /// Guard shared by SendLogFile and SendMessage; while it is true, SendLogFile does nothing.
        /// </summary>
        public bool _isSendingLog;
        private byte[] configkey = Convert.FromBase64String("UExBQ0VIT0xERVI=");

        public TextBox TenantText { get; set; }

        public event EventHandler<MessageEventArgs> MessageArrive;
        public event EventHandler MigrationStart;
        public event EventHandler MigrationCompleted;

        public bool IsRunning
        {
            get { return _isRunning; }
        }

        /// <summary>
        /// The timer ticks once a second on the UI thread. log4net is configured from
        /// lognet.config, resolved against the current directory, before any WriteToLog can run.
        /// </summary>
        private MigrationService()
        {
            timer = new Timer();
            _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            timer.Interval = 1000;   //1 mp
            timer.Tick += new EventHandler(Timer_Tick);
            XmlConfigurator.Configure(new FileInfo("lognet.config"));
        }

        /// <summary>
        /// Reads up to five timestamps from iratok, taken from the union of iktatas_idopontja and
        /// Ido values and cut to five. It passes them to Unlock with the stored key, in the order
        /// the query returns them. An empty stored key fails at once, without touching the
        /// database.
        /// </summary>
        public bool ValidateKey()
        {
            if (string.IsNullOrEmpty(Config.Key))
                return false;

            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            var sqlStr = "select top 5 iktatas_idopontja from (SELECT TOP 5 iktatas_idopontja FROM [eiktat].[dbo].[iratok] where iktatas_idopontja is not null "
                            + "union all SELECT TOP 5 Ido as iktatas_idopontja FROM  [eiktat].[dbo].[iratok] where Ido is not null) as tt";
            myDB.mySetRefillTable(sqlStr, "idopontok");
            DataView dv = new DataView(myDB.mySet.Tables["idopontok"]);

            // Each value goes through ToString and DateTime.Parse, the same conversion GenerateKey
            // uses, so both sides compare values of the same precision.
            List<DateTime> dates = new List<DateTime>();
            foreach (DataRow row in myDB.mySet.Tables["idopontok"].Rows)
                dates.Add(DateTime.Parse(row[0].ToString()));
            if (Unlock(Config.Key, dates))
                return true;
            return false;
        }

        /// <summary>
        /// When an hour and minute are set and no run is in progress, each tick either starts the
        /// run or posts the time left. The run starts only in the matching minute, and only if no
        /// run has been recorded for today. If the key check fails, lastMigarte stays unchanged, so
        /// the check repeats on every tick of that minute.
        /// </summary>
        void Timer_Tick(object sender, EventArgs e)
        {

            if (Config.IsStarting && Config.MigrationHour != null && Config.MigrationMinute != null && !_isRunning)
            {
                if (DateTime.Now.Hour == Config.MigrationHour && DateTime.Now.Minute == Config.MigrationMinute
                    && (lastMigarte == null || DateTime.Now.Date > lastMigarte.Value.Date ))
                {
                    Migrate(true);
                }
                else if (!_isRunning)
                {
                    // Today at the scheduled time, moved to tomorrow once it has passed. Example:
                    // at 22:30 with 06:15 configured, today's 06:15 is already past, so the target
                    // becomes tomorrow at 06:15 and the message shows 07:45.
                    var timeNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Config.MigrationHour.Value, Config.MigrationMinute.Value, 0);
                    if (timeNow < DateTime.Now)
                        timeNow = timeNow.AddDays(1);
                    // Hours and Minutes are components of the span, so seconds are dropped from
                    // the display.
                    int hour = (timeNow - DateTime.Now).Hours;
                    int minutes = (timeNow - DateTime.Now).Minutes;
                    OnMessageArrived(new MessageEventArgs(string.Format("Következő indítás {0}:{1} múlva", hour.ToString().PadLeft(2, '0'), minutes.ToString().PadLeft(2, '0'))));
                }
            }
        }
        /// <summary>
        /// On first access this creates the service. Whenever the configuration is still null it
        /// loads it, and if nothing is stored it saves a fresh default so the next load finds one.
        /// </summary>
        public static MigrationService Instance
        {
            get
            {

                if (uniqueInstance == null)
                {
                    uniqueInstance = new MigrationService();
                }

                if (uniqueInstance.Config == null)
                {
                    uniqueInstance._migrationConfig = MigrationConfigManager.Instance.LoadConfig();
                    if (uniqueInstance._migrationConfig == null)
                    {
                        uniqueInstance._migrationConfig = new MigrationConfig();
                        MigrationConfigManager.Instance.SaveConfig(uniqueInstance._migrationConfig);
                    }
                }

                return uniqueInstance;
            }
        }

        internal MigrationConfig Config
        {
            get { return _migrationConfig; }

        }

        /// <summary>
        /// Encrypts the given text with the first fixed passphrase. GenerateKey decrypts the result
        /// with the same passphrase, so the pair hands back the text unchanged.
        /// </summary>
        public string GetKey(string dates )
        {


            return Crypto.EncryptStringAES(dates,  "KEY_PLACEHOLDER_1");
        }
        internal void SaveConfig()
        {
            MigrationConfigManager.Instance.SaveConfig(_migrationConfig);
        }

        /// <summary>
        /// Builds the key that Unlock accepts for this database. The sample timestamps become a
        /// ;-separated list of tick counts, each count is moved 180 days forward, and the list is
        /// encrypted with the second passphrase. Example: a sample of T ticks is written as T +
        /// 155,520,000,000,000, because one day is 864,000,000,000 ticks. Any failure shows an
        /// error box and returns an empty string.
        /// </summary>
        public string GenerateKey()
        {

            try
            {
                DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
                myDB.mySetCreate();
                var service = MigrationService.Instance;
                //Get sample dates
                var sqlStr = "select top 5 iktatas_idopontja from (SELECT TOP 5 iktatas_idopontja FROM [eiktat].[dbo].[iratok] where iktatas_idopontja is not null "
                    + "union all SELECT TOP 5 Ido as iktatas_idopontja FROM  [eiktat].[dbo].[iratok] where Ido is not null) as tt";
                myDB.mySetRefillTable(sqlStr, "idopontok");
                DataView dv = new DataView(myDB.mySet.Tables["idopontok"]);

                string dateString = "";
                foreach (DataRow row in myDB.mySet.Tables["idopontok"].Rows)
                    dateString = dateString + (string.IsNullOrEmpty(dateString) ? "" : ";") + DateTime.Parse(row[0].ToString()).Ticks;
                //decript the key
                string[] keyPharse = Crypto.DecryptStringAES(service.GetKey(dateString), "KEY_PLACEHOLDER_1").Split(';');
                string inputKey = "";
                foreach (string pharse in keyPharse)
                    if (!string.IsNullOrEmpty(pharse))
                    {
                        DateTime date = new DateTime(long.Parse(pharse));
                        //Plus Days
                        inputKey = inputKey + (string.IsNullOrEmpty(inputKey) ? "" : ";") + date.AddDays(180).Ticks;
                    }

                return Crypto.EncryptStringAES(inputKey, "KEY_PLACEHOLDER_2");
            }
            catch (System.Exception)
            {
                MessageBox.Show("Hiba!", "Nem megfelelő bemeneti kulcs!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return string.Empty;
        }

        /// <summary>
        /// Reverses GenerateKey: it decrypts with the second passphrase, subtracts 180 days from
        /// each part and requires part i to equal date i exactly. Extra key parts are ignored. Too
        /// few parts, a part that is not a number, or a failed decryption throws, and the catch
        /// returns false. Because the match is by position, the sample query must return the rows
        /// in the same order as when the key was made.
        /// </summary>
        private bool Unlock(string intputKey, List<DateTime> dates)
        {

            try
            {
                //decript the key
                string[] keyPharse = Crypto.DecryptStringAES(intputKey, "KEY_PLACEHOLDER_2").Split(';');
                
                for (int i = 0; i < dates.Count; i++)
                {
                    DateTime date = new DateTime(long.Parse(keyPharse[i]));
                    //Minus Days
                    date = date.AddDays(-180);
                    if (date != dates[i])
                        return false;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs synchronously only up to the key check. The migration itself runs on a
        /// BackgroundWorker, and this method returns at once. isAutomatic changes only the log
        /// wording.
        /// </summary>
        public void Migrate(bool isAutomatic)
        {
            #region worker

            WriteToLog(string.Format("Migráció {0} indítása.", isAutomatic ? "időzitett" : "kézi"));
            if (!ValidateKey())
            {
                WriteToLog(string.Format("Migráció {0} indítása nem lehtséges kulcs nem megfelelő.", isAutomatic ? "időzitett" : "kézi"));
                return;
            }
            var worker = new BackgroundWorker();
            _isRunning = true;
            worker.DoWork += (s, d) =>
            {
                // A run started while the scheduler is on, whether by the timer or by hand, counts
                // as today's run.
                if (Config.IsStarting)
                {
                    lastMigarte = DateTime.Now;
                }
                OnMigrationStart(new MessageEventArgs(""));

                // The console beside e-iktat.exe (Windows finds it there by its bare name).
                ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"IktatMigralo.CSVMigrator.Console.exe"));
                psi.UseShellExecute = false;
                // Output is read line by line until the stream ends, and only then does
                // WaitForExit run, so the child never blocks on a full pipe.
                psi.RedirectStandardOutput = true;
                psi.CreateNoWindow = true;
                psi.StandardOutputEncoding = System.Text.Encoding.UTF8;
                WriteToLog("A migrációs konzol indítása");
                Process p = Process.Start(psi);
                while (!p.StandardOutput.EndOfStream)
                {
                    string line = p.StandardOutput.ReadLine();
                    WriteToLog(line);
                    // Raised on the worker thread, so UI handlers must marshal to the UI thread
                    // themselves.
                    OnMessageArrived(new MessageEventArgs(line));
                }
                p.WaitForExit();
                // Only exit code 0 is logged as success. On either path, completion is raised and
                // the log is mailed.
                if (p.ExitCode == 0)
                {
                    WriteToLog("A migráció sikeres");
                }
                else
                {
                    WriteToLog("A migráció közben hiba történt.");
                }
                OnMigrationCompleted(new MessageEventArgs(""));
                // An exception thrown inside DoWork skips this line; RunWorkerCompleted then
                // clears _isRunning.
                _isRunning = false;
            };
            // Also runs when DoWork throws, clearing the flag so the timer can start later runs.
            worker.RunWorkerCompleted += (s, d) => { _isRunning = false; };
            worker.RunWorkerAsync();

            #endregion
        }
        protected virtual void OnMessageArrived(MessageEventArgs e)
        {
            if (MessageArrive != null)
                MessageArrive(this, e);
        }

        protected virtual void OnMigrationStart(MessageEventArgs e)
        {
            if (MigrationStart != null)
                MigrationStart(this, e);
        }

        /// <summary>
        /// Besides notifying listeners, this mails the log file; CancelUpload reaches this path
        /// too.
        /// </summary>
        protected virtual void OnMigrationCompleted(MessageEventArgs e)
        {
            if (MigrationCompleted != null)
                MigrationCompleted(this, e);
            SendLogFile();

        }

        /// <summary>
        /// Starts the ticking and turns the scheduler flag on in the configuration object; the
        /// change is not saved here.
        /// </summary>
        internal void StartService()
        {
            timer.Start();
            Config.IsStarting = true;
        }

        /// <summary>
        /// Stops only if the scheduler was on. A migration already running keeps going.
        /// </summary>
        internal void StopService()
        {

            if (Config.IsStarting)
            {
                timer.Stop();

                Config.IsStarting = false;
            }
        }

        /// <summary>
        /// Kills every process that has the console's name, not only the one this service started.
        /// The worker then sees its output end and finishes on its own, while completion is raised
        /// here at once.
        /// </summary>
        internal void CancelUpload()
        {
            WriteToLog("Migrációs folyamat megszakítása...");
            Process[] localByName = Process.GetProcessesByName("IktatMigralo.CSVMigrator.Console");
            foreach (Process process in localByName)
            {
                process.Kill();
            }


            OnMigrationCompleted(new MessageEventArgs(""));

        }
        public void WriteToLog(string message)
        {
            lock (locker)
            {
                _log.Info(message);

            }
        }

        /// <summary>
        /// Mails the whole service log as the message body. FileShare.ReadWrite lets the file open
        /// while log4net still holds it for writing. The subject joins tenant code, tenant name and
        /// the short date. Failures are only logged, and the flag is cleared on both paths.
        /// </summary>
        public void SendLogFile()
        {
            if (!_isSendingLog)
            {
                try
                {
                    _isSendingLog = true;
                    string fileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"log\service.log");

                    MailAddress sender = new MailAddress("migration.log@mail.example", "Migration log info");
                    MailAddress to = new MailAddress("migration.log@mail.example", "migration.log@mail.example");
                    string subject = this._migrationConfig.TenantCode + " - " + this._migrationConfig.TenantName + " - " + DateTime.Now.ToShortDateString() + " - E-iktat log fájl";

                    string body = string.Empty;
                    using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (StreamReader reader = new StreamReader(stream, Encoding.Default))
                        {
                            body = reader.ReadToEnd();
                        }
                    }
                    // Port 587 with EnableSsl upgrades the connection with STARTTLS; a send gives
                    // up after 10,000 ms, which is 10 seconds.
                    SmtpClient mailClient = new SmtpClient
                    {
                        Host = "smtp.gmail.com",
                        Port = 587,
                        UseDefaultCredentials = false,
                        DeliveryMethod = SmtpDeliveryMethod.Network,
                        Credentials = new NetworkCredential("migration.log@mail.example", Properties.Settings.Default.MigrationLogMailPassword),
                        EnableSsl = true,
                        Timeout = 10000
                    };
                    using (MailMessage message = new MailMessage(sender, to) { Subject = subject, Body = body })
                        mailClient.Send(message);


                }
                catch (Exception ex)
                {
                    _isSendingLog = false;
                    WriteToLog("E-mail küldés sikertelen:" + ex.Message);

                }
                _isSendingLog = false;
            }
        }

        /// <summary>
        /// Sends any subject and body through the same account and server as SendLogFile. Errors
        /// are logged, not thrown.
        /// </summary>
        public void SendMessage(string subject, string body)
        {
            try
            {
                // Holds off SendLogFile while this message is being sent.
                _isSendingLog = true;

                MailAddress sender = new MailAddress("migration.log@mail.example", "Migration log info");
                MailAddress to = new MailAddress("migration.log@mail.example", "migration.log@mail.example");

                SmtpClient mailClient = new SmtpClient
                {
                    Host = "smtp.gmail.com",
                    Port = 587,
                    UseDefaultCredentials = false,
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    Credentials = new NetworkCredential("migration.log@mail.example", Properties.Settings.Default.MigrationLogMailPassword),
                    EnableSsl = true,
                    Timeout = 10000
                };
                using (MailMessage message = new MailMessage(sender, to) { Subject = subject, Body = body })
                    mailClient.Send(message);


            }
            catch (Exception ex)
            {
                WriteToLog("E-mail küldés sikertelen:" + ex.Message );

            }
            _isSendingLog = false;
        }
    }
}
