/*
 * Runs the main window: menu handlers build work forms or dialogs, set their properties and pass
 * the forms to nyit, which shows them inside this window, while a timer drives the background
 * jobs. On load the title, the status labels and the menu states are filled from
 * Program.g_Settings, a leftover update package is offered to the server, and the timer starts.
 * Each tick stops the timer, runs e-mail receipt, the OCR folder scan and the daily server update
 * check in that order, and restarts the timer even if one of them throws. Year closing moves the
 * database to the next year and then refreshes the year label.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using log4net;
using e_iktat.PdfParser;

namespace e_iktat
{
    /// <summary>
    /// The main window (Program.MainForm): MDI parent of the work forms, which its menu opens.
    /// A timer runs the e-mail receipt and the OCR folder scan as the settings switch them, and
    /// once a day looks for a newer program version on the server; the scheduled migration
    /// service starts if it is switched on.
    /// </summary>
    public partial class FmmainForm : Form
    {
        /// <summary>
        /// Shared by all instances; in this form only the timer jobs write errors to it.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(FmmainForm));
        /// <summary>Where both update paths leave the update package.</summary>
        private static string EiupdateZip => Application.StartupPath + "\\EIUpdate.zip";

        public FmmainForm()
        {
            InitializeComponent();
            // Set after InitializeComponent, so it replaces any icon the designer code assigns.
            this.Icon = Properties.Resources.e_iktatIcon;
        }

        private void FmmainForm_Load(object sender, EventArgs e)
        {
            this.Text = "e-iktat " + Program.CurrentVersion + " - " + Program.g_Settings.actSzervezetNev;
            lblFelhasznalo.Text = "Felhasználó: " + Program.g_Settings.actUser_fullName;
            lblSzervezet.Text = Program.g_Settings.actSzervezetNev;
            evKiirasa();
            // Only the switch in the settings decides this; the timer checks the same switch on
            // every tick.
            mnuEmailErkeztetes.Enabled = Program.g_Settings.e_mail_olvaso_bekapcsolva;
            // Only an empty setting disables the manual scan; the timer tick also requires that
            // the folder exists, but this menu state does not.
            mnuOCR.Enabled = Program.g_Settings.ocr_cel_mappa_helye != "";
            // The chained assignment gives all three items the same Visible value.
            mnuDebug.Visible = mnuFejlesztoiMunkak.Visible = toolStripSeparator4.Visible = Program.debugMode;
            // An update left its EIUpdate.zip here: the server gets it if its version there is older.
            if (File.Exists(EiupdateZip)) CEiktat.SERVUPDATE_UploadEiupdateToDBIfVerNagyobb(EiupdateZip, Program.CurrentVersion);
            // Background jobs begin here; from now on the tick handler restarts the timer itself.
            timerIdozitett.Start();
            // The scheduled upload to ASP runs if it is switched on (Alapadatok, Migráció tab).
            if (MigrationService.Instance.Config.IsStarting) MigrationService.Instance.StartService();
        }

        /// <summary>
        /// Called on load and again after a successful year closing, so the label follows
        /// Program.g_Settings.actEv.
        /// </summary>
        private void evKiirasa()
        {
            lblEv.Text = "Aktuális év: " + Program.g_Settings.actEv;
        }

        /// <summary>
        /// Shows the form as an MDI child of this window.
        /// </summary>
        private void nyit(Form f)
        {
            // MdiParent must be set before Show, otherwise the form opens as a separate top-level
            // window.
            f.MdiParent = this;
            f.Show();
        }

        #region időzített feladatok

        private void timerIdozitett_Tick(object sender, EventArgs e)
        {
            // Stopped first so that a new tick cannot begin while this one is still working, for
            // example while the update question is on screen or a download runs.
            timerIdozitett.Stop();
            try
            {
                if (Program.g_Settings.e_mail_olvaso_bekapcsolva) { emailErkeztetes(); }
                // A folder that is configured but missing is skipped quietly on every tick, with
                // no message.
                if (Program.g_Settings.ocr_cel_mappa_helye != "" && Directory.Exists(Program.g_Settings.ocr_cel_mappa_helye))
                {
                    EIktatPdfService.ScanOcrResultFolder();
                }
                // Only the date part is compared. A check made yesterday at 23:59 gives yesterday
                // < today, so the check runs; once frissitesAServerrol stores today, later ticks
                // that day skip it.
                if (Properties.Settings.Default.LiveUpdateLastChk.Date < DateTime.Today) { frissitesAServerrol(); }
            }
            catch (Exception ex)
            {
                logger.Error("Időzített feladat hiba", ex);
                // lblEmail doubles as the status line for every timer job; the next successful
                // e-mail receipt overwrites the error text.
                lblEmail.Text = ex.Message;
            }
            finally
            {
                // Restarting in finally keeps one failing job from stopping all later ticks.
                timerIdozitett.Start();
            }
        }

        /// <summary>
        /// Fetches the new mail first and then counts the waiting documents; the label reads the
        /// two Program counters after both calls have run.
        /// </summary>
        private void emailErkeztetes()
        {
            CEiktat.EmailErkeztetesEmailFogadasa();
            CEiktat.EmailGetErkeztetettIratokSzamaOsszesen();
            lblEmail.Text = "Most érkeztetett e-mailek: " + Program.EmailPillanatnyiErkeztetettIratSzamUj
                + ", iktatásra váró e-mailek: " + Program.EmailPillanatnyiErkeztetettIratSzamOsszesn;
        }

        /// <summary>
        /// Once a day: if the server's eiupdate table holds a newer version, it is downloaded,
        /// unpacked into the EIUpdate folder and EIUpdate.exe is started, which ends e-iktat.
        /// </summary>
        private void frissitesAServerrol()
        {
            // The date is saved before the version check and before the question, so a declined or
            // failed update is not offered again until the next day, even if a later step throws.
            Properties.Settings.Default.LiveUpdateLastChk = DateTime.Today;
            Properties.Settings.Default.Save();
            if (!CEiktat.SERVUPDATE_isHaveUjjabbEiUpdateAServren(Program.CurrentVersion)) return;
            // The default answer is yes.
            if (!C.yesnoMsgDefYes("A szerveren újabb programverzió található. Frissíthetem most a programot?")) return;

            string strPath = Application.StartupPath + "\\EIUpdate";
            // The package is written to EiupdateZip; on false the method returns before the old
            // EIUpdate folder is touched.
            if (!CEiktat.SERVUPDATE_DownloadEiktatFileFromDB(EiupdateZip, Program.CurrentVersion)) return;
            // Deleting the old folder first means no files from an earlier package remain beside
            // the new ones.
            if (Directory.Exists(strPath)) Directory.Delete(strPath, true);
            // Console.Out receives the library's progress messages while the archive is read.
            using (Ionic.Utils.Zip.ZipFile z = Ionic.Utils.Zip.ZipFile.Read(EiupdateZip, Console.Out))
            {
                z.ExtractAll(strPath);
            }
            // The zip stays on disk after extraction; on the next load FmmainForm_Load finds it
            // and offers it to the server.
            Process.Start(Path.Combine(Application.StartupPath, "EIUpdate", "EIUpdate.exe"));
        }

        private void mnuEmailErkeztetes_Click(object sender, EventArgs e)
        {
            emailErkeztetes();
            // Unlike the timer path, the manual run also shows the message of the receiving
            // service.
            C.msg(Program.EmailFogadoServiceUzenet);
        }

        private void mnuOCR_Click(object sender, EventArgs e)
        {
            // Runs without the folder-existence check the timer path makes.
            EIktatPdfService.ScanOcrResultFolder();
        }

        #endregion

        #region Iktatás

        private void mnuErkeztetes_Click(object sender, EventArgs e)
        {
            // The forms here are set up through properties (CIM, modes) before nyit, so each value
            // is in place by the time Show runs.
            FmErkeztetes f = new FmErkeztetes();
            f.CIM = "Érkeztetés";
            nyit(f);
        }

        private void mnuErkeztetettIktatasa_Click(object sender, EventArgs e)
        {
            FmErkeztetettIktatasra f = new FmErkeztetettIktatasra();
            f.CIM = "Érkeztetett iratok iktatása";
            nyit(f);
        }

        private void mnuGyorsiktatas_Click(object sender, EventArgs e)
        {
            nyit(new FmGyorsIktatas());
        }

        private void mnuKimenoIktatas_Click(object sender, EventArgs e)
        {
            FmKimenoIktatoSzamMeghatarozasa f = new FmKimenoIktatoSzamMeghatarozasa();
            f.CIM = "Kimenő irat meghatározása";
            // The same form also has other modes; this menu item always opens it for outgoing
            // documents.
            f.ACT_MyMode = FmKimenoIktatoSzamMeghatarozasa.mod.kimeno;
            nyit(f);
        }

        /// <summary>
        /// The shared search dialog in goModosito mode: the selected document opens in its editor.
        /// </summary>
        private void mnuIktatasModositasa_Click(object sender, EventArgs e)
        {
            // KERESO_DLG is one shared instance, so the mode is set again on every use; other
            // callers may leave it in a different mode.
            Program.KERESO_DLG.ACT_Mode = dlgKeresoMain.m.goModosito;
            Program.KERESO_DLG.ShowDialog();
        }

        private void mnuTertiveveny_Click(object sender, EventArgs e)
        {
            FmTertiveveny f = new FmTertiveveny();
            f.CIM = "Tértivevények";
            nyit(f);
        }

        #endregion

        #region Tömeges

        private void mnuTomegesIktatas_Click(object sender, EventArgs e)
        {
            nyit(new FmTomegesIktatas1());
        }

        private void mnuTomegesAadatlap_Click(object sender, EventArgs e)
        {
            nyit(new FmTomegesAadatlapFelvitel());
        }

        private void mnuTomegesIrattarazas_Click(object sender, EventArgs e)
        {
            nyit(new FmTomegesIrattarazas());
        }

        private void mnuTomegesNyomtatas_Click(object sender, EventArgs e)
        {
            nyit(new FmTomegesEloadoiSablonNyomtatas());
        }

        #endregion

        #region Keresés, nyilvántartások, határidők, irattár

        private void mnuKeresesModositas_Click(object sender, EventArgs e)
        {
            // Gives the same behaviour as the Iktatás menu item.
            mnuIktatasModositasa_Click(sender, e);
        }

        private void mnuIratjegyzek_Click(object sender, EventArgs e)
        {
            nyit(new FmIratJegyzek());
        }

        private void mnuIktatokonyv_Click(object sender, EventArgs e)
        {
            FmNyIktatokonyv f = new FmNyIktatokonyv();
            f.CIM = "Iktatókönyv";
            nyit(f);
        }

        private void mnuMutatokonyv_Click(object sender, EventArgs e)
        {
            FmNyMutatokonyv f = new FmNyMutatokonyv();
            f.CIM = "Mutatókönyv";
            nyit(f);
        }

        private void mnuAtadokonyv_Click(object sender, EventArgs e)
        {
            FmNyAtadokonyv f = new FmNyAtadokonyv();
            // FmNyAtadokonyv serves two menu items; only MODE and CIM tell them apart.
            f.MODE = FmNyAtadokonyv.modes.atadokonyv;
            f.CIM = "Átadókönyv";
            nyit(f);
        }

        private void mnuNapiAtadolista_Click(object sender, EventArgs e)
        {
            FmNyAtadokonyv f = new FmNyAtadokonyv();
            f.MODE = FmNyAtadokonyv.modes.NapiAtadoLista;
            f.CIM = "Napi átadólista";
            nyit(f);
        }

        private void mnuUgyiratforgalmi_Click(object sender, EventArgs e)
        {
            nyit(new FmNyUgyiratForgalmiKimutatas());
        }

        private void mnuHatralekosLista_Click(object sender, EventArgs e)
        {
            FmHatralekosLista f = new FmHatralekosLista();
            f.CIM = "Hátralékos lista";
            nyit(f);
        }

        private void mnuHataridobeHelyezett_Click(object sender, EventArgs e)
        {
            FmHataridobeHelyezett f = new FmHataridobeHelyezett();
            f.CIM = "Határidőbe helyezett iratok";
            nyit(f);
        }

        private void mnuIntezkedesiLista_Click(object sender, EventArgs e)
        {
            nyit(new FmIntezkedesLista());
        }

        private void mnuElszamoltatas_Click(object sender, EventArgs e)
        {
            FmElszamoltatas f = new FmElszamoltatas();
            f.CIM = "Elszámoltatás";
            nyit(f);
        }

        private void mnuFelulvizsgalat_Click(object sender, EventArgs e)
        {
            FmFelulvizsgalat f = new FmFelulvizsgalat();
            f.CIM = "Felülvizsgálat";
            nyit(f);
        }

        #endregion

        #region Statisztika

        /// <summary>
        /// Asks for the quarter (0 whole year, 1-3 cumulative quarters, 5 second half-year) and
        /// the year; false if either dialog is cancelled.
        /// </summary>
        private bool negyedevEsEvBekerese(out int negyed, out int ev)
        {
            // Both out values are set to 0 at the start, so a cancelled dialog returns false with
            // 0 and 0.
            negyed = ev = 0;
            dlgImputInteger dlg = new dlgImputInteger();
            dlg.ACT_Cim = "Negyedév (0: egész év, 5: 2. félév)";
            // Cancelling the quarter dialog returns at once, and the year is never asked.
            if (dlg.ShowDialog(this) != DialogResult.OK) return false;
            negyed = dlg.ACT_Val;
            // A new dialog instance is made for the year instead of reusing the first one.
            dlg = new dlgImputInteger();
            dlg.ACT_Cim = "Év";
            if (dlg.ShowDialog(this) != DialogResult.OK) return false;
            ev = dlg.ACT_Val;
            return true;
        }

        private void ugyiratStatisztika(Statisztika.StatisztikaFajta fajta)
        {
            int negyed, ev;
            // The statistics run only when both values were entered; neither value is
            // range-checked here, so a quarter such as 4 or 7 is passed on as typed.
            if (negyedevEsEvBekerese(out negyed, out ev)) Statisztika.MakeStat(fajta, negyed, ev);
        }

        private void hatosagiStatisztika(StatisztikaTornetiaBase.m mode)
        {
            int negyed, ev;
            // Shares the quarter and year input with ugyiratStatisztika; the mode chooses which
            // report the object builds.
            if (negyedevEsEvBekerese(out negyed, out ev)) new StatisztikaTornetiaBase(mode, negyed, ev).DO_STATISZTIKA();
        }

        private void mnuStatUgyirat_Click(object sender, EventArgs e) { ugyiratStatisztika(Statisztika.StatisztikaFajta.Ugyirat); }
        private void mnuStatUgyiratGyors_Click(object sender, EventArgs e) { ugyiratStatisztika(Statisztika.StatisztikaFajta.UgyiratGyors); }
        private void mnuStatUgyiratTeljes_Click(object sender, EventArgs e) { ugyiratStatisztika(Statisztika.StatisztikaFajta.UgyiratTeljes); }
        private void mnuStatAllami_Click(object sender, EventArgs e) { hatosagiStatisztika(StatisztikaTornetiaBase.m.Allamigazgatasi); }
        private void mnuStatAllamiGyors_Click(object sender, EventArgs e) { hatosagiStatisztika(StatisztikaTornetiaBase.m.AllamigazgatasiGyors); }
        private void mnuStatOnkormanyzati_Click(object sender, EventArgs e) { hatosagiStatisztika(StatisztikaTornetiaBase.m.Onkormanyzati); }
        private void mnuStatOnkormanyzatiGyors_Click(object sender, EventArgs e) { hatosagiStatisztika(StatisztikaTornetiaBase.m.OnkormanyzatiGyors); }
        private void mnuStatSzocialis_Click(object sender, EventArgs e) { hatosagiStatisztika(StatisztikaTornetiaBase.m.Szocialis); }
        private void mnuStatUgyforgalmi_Click(object sender, EventArgs e) { hatosagiStatisztika(StatisztikaTornetiaBase.m.Ugyforgalmi); }

        private void mnuFedlapAdatok_Click(object sender, EventArgs e)
        {
            // The connection object exists only for this dialog: mySetCreate runs before the
            // dialog receives it, and it is disposed once ShowDialog returns.
            DynmyDB myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            dlgFedlapAdatok dlg = new dlgFedlapAdatok();
            dlg.MYDB = myDB;
            dlg.ShowDialog(this);
            myDB.Dispose();
        }

        private void mnuAadatlapok_Click(object sender, EventArgs e)
        {
            nyit(new FmSysAAdatlapok());
        }

        private void mnuVezetoiInformacio_Click(object sender, EventArgs e)
        {
            nyit(new FmVezetoiInforrmacio());
        }

        #endregion

        #region Rendszer

        private void mnuAlapadatok_Click(object sender, EventArgs e)
        {
            FmSysAlapadatok f = new FmSysAlapadatok();
            f.CIM = "Alapadatok";
            nyit(f);
        }

        private void mnuIktatokonyvek_Click(object sender, EventArgs e)
        {
            FmSysIktatokonyv f = new FmSysIktatokonyv();
            f.CIM = "Iktatókönyvek";
            nyit(f);
        }

        private void mnuGyujtokonyvek_Click(object sender, EventArgs e)
        {
            FmSysGyujto f = new FmSysGyujto();
            f.CIM = "Gyűjtőkönyvek";
            nyit(f);
        }

        private void mnuIrattariTetelek_Click(object sender, EventArgs e)
        {
            FmSysIrattariTetelek f = new FmSysIrattariTetelek();
            f.CIM = "Irattári tételek";
            nyit(f);
        }

        private void mnuTorzsadatok_Click(object sender, EventArgs e)
        {
            FmSysTorzsadatok f = new FmSysTorzsadatok();
            f.CIM = "Törzsadatok";
            nyit(f);
        }

        private void mnuUgyfelek_Click(object sender, EventArgs e)
        {
            FmSysUgyfelekPartnerek f = new FmSysUgyfelekPartnerek();
            f.CIM = "Ügyfelek, partnerek";
            nyit(f);
        }

        private void mnuUgyintezok_Click(object sender, EventArgs e)
        {
            FmSysUgyintezok f = new FmSysUgyintezok();
            f.CIM = "Ügyintézők";
            nyit(f);
        }

        private void mnuSzervezetiRendszer_Click(object sender, EventArgs e)
        {
            FmSysSzervezetiRendszer f = new FmSysSzervezetiRendszer();
            f.CIM = "Szervezeti rendszer";
            nyit(f);
        }

        private void mnuNaptar_Click(object sender, EventArgs e)
        {
            nyit(new FmSysNaptar());
        }

        private void mnuAnalitika_Click(object sender, EventArgs e)
        {
            nyit(new FmSysAnalitikaKezelese());
        }

        private void mnuAdatImport_Click(object sender, EventArgs e)
        {
            nyit(new FmSysAdatImport());
        }

        /// <summary>
        /// One form serves backup, restore and refresh; mode chooses which one it performs.
        /// </summary>
        private void mentesBetoltesFrissites(FmSysMentesBetoltesFrissites.mo mode)
        {
            FmSysMentesBetoltesFrissites f = new FmSysMentesBetoltesFrissites();
            f.MODE = mode;
            nyit(f);
        }

        private void mnuMentes_Click(object sender, EventArgs e) { mentesBetoltesFrissites(FmSysMentesBetoltesFrissites.mo.ment); }
        private void mnuBetoltes_Click(object sender, EventArgs e) { mentesBetoltesFrissites(FmSysMentesBetoltesFrissites.mo.betolt); }
        private void mnuFrissites_Click(object sender, EventArgs e) { mentesBetoltesFrissites(FmSysMentesBetoltesFrissites.mo.frissit); }

        /// <summary>
        /// Year closing: the next year becomes the current one (beallitasok, active register
        /// books, filing-plan items), its arrival numbers start again from 1, and its weekends go
        /// into the work calendar.
        /// </summary>
        private void mnuEvzaras_Click(object sender, EventArgs e)
        {
            // The new year is always the current year plus one, for example 2023 becomes 2024.
            int ujEv = Program.g_Settings.actEv + 1;
            // The default answer is no, so pressing Enter does not close the year.
            if (!C.yesnoMsgDefNo("Lezárja a(z) " + Program.g_Settings.actEv + ". évet? Az aktuális év " + ujEv + " lesz.")) return;
            // The finally block removes the wait dialog even when a step throws.
            Program.DlgVarjonStart("Évzárás...");
            try
            {
                CEiktat.changeAktualisEv_EvAndIrattariTeteChangelOnly(ujEv);
                // The counter is stored on the organisation's row in cities, chosen by actCityID
                // through the parameter @p0.
                ParamSQL.Exec("Update cities SET act_erkeztetesi_azon=0 Where id=@p0", Program.g_Settings.actCityID);
                CEiktat.NaptarFillHetvegekOnYear(ujEv);
            }
            finally
            {
                Program.DlgVarjonStop();
            }
            // Runs only if no step threw; after an exception the label keeps the old year.
            evKiirasa();
        }

        private void mnuAdatbazisFigyelo_Click(object sender, EventArgs e)
        {
            dlgAdatbazisFigyelo dlg = new dlgAdatbazisFigyelo();
            // The dialog receives this window and opens modeless with it as owner, so it does not
            // block the main window.
            dlg.ACT_MFrom = this;
            dlg.Show(this);
        }

        private void mnuDebug_Click(object sender, EventArgs e)
        {
            // A closed form is disposed and cannot be shown again, so a new one takes its place in
            // Program.debugForm.
            if (Program.debugForm.IsDisposed) Program.debugForm = new Fmdebug();
            Program.debugForm.Show();
        }

        private void mnuFejlesztoiMunkak_Click(object sender, EventArgs e)
        {
            nyit(new FmDeveleopWorks());
        }

        private void mnuKilepes_Click(object sender, EventArgs e)
        {
            // Closes the main window.
            Close();
        }

        #endregion
    }
}
