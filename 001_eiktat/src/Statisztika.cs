/*
 * Builds a statistics workbook by copying an .xls template into an output folder and letting a
 * subclass fill the copy with database figures. A caller uses MakeStat, which stores the quarter,
 * year and register in static fields, creates the subclass that matches the requested kind and
 * runs Make. Make first copies the template through CreateNewExcelDoc and then calls the
 * subclass's DoCalc. DoCalc reads those static fields and writes into the copy at m_strExcelPath.
 * On success the user can open the result or copy it elsewhere, and on failure MakeStat shows
 * m_strErrorMessage.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Spire.Xls;
using Spire.Xls.Core.Spreadsheet;

namespace e_iktat
{
    abstract class Statisztika
    {

        protected Statisztika()
        {
            m_strExcelName = "";
            m_strExcelPath = "";
        }


        /// <summary>
        /// Template base name, set by each subclass constructor; it names both the source template
        /// and the dated output file.
        /// </summary>
        protected string m_strExcelName;
        /// <summary>
        /// Full path of the dated output copy; CreateNewExcelDoc sets it, DoCalc implementations
        /// write into it, and Make opens or copies it afterwards.
        /// </summary>
        protected string m_strExcelPath;

        private bool haveCopyError = false;

        /// <summary>
        /// Receives the message of an exception caught in Make; MakeStat displays it only when Make
        /// returns false, and subclasses may also store a note here.
        /// </summary>
        public string m_strErrorMessage;


        /// <summary>
        /// statNegyed, statIktatokonyv_id and statEv are static, so they carry one MakeStat call's
        /// settings to the subclass it creates, and every call overwrites them.
        /// </summary>
        protected internal static int statNegyed = 0;
        protected internal static System.Guid statIktatokonyv_id = System.Guid.Empty;

        protected internal static int statEv = 0;
        /// <summary>
        /// Kind requested through the first MakeStat overload, read by FindRow; the overload that
        /// takes a register id does not assign it, so there it keeps the value from an earlier
        /// call.
        /// </summary>
        public static StatisztikaFajta fajta_internal = StatisztikaFajta.None;


        /// <summary>
        /// Fills the workbook already copied to m_strExcelPath; returning false makes Make report
        /// failure without showing the open or copy prompts.
        /// </summary>
        protected abstract bool DoCalc();

        protected virtual bool Make()
        {
            // ret becomes true only once both the copy and DoCalc succeed; any exception in the
            // block is caught below and its message is kept in m_strErrorMessage.
            bool ret = false;
            m_strErrorMessage = "";

            try
            {
                // The && short-circuits, so DoCalc never runs when copying the template failed.
                if (CreateNewExcelDoc() && DoCalc())
                {
                    ret = true;

                    if (MessageBox.Show("A statisztika az alábbi fájlban található:\n\n" + m_strExcelPath + "\n\nMegnyissam?"
                        , "Statisztika", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Opens the output file with whatever program the shell associates with
                        // the .xls extension.
                        Process.Start(m_strExcelPath);
                    }
                    else
                    {
                        if (MessageBox.Show("Átmásoljam a statisztikát máshova is? (hajlékony lemez, PENFRIVE, ...)"
                        , "Statisztika", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            SaveFileDialog sfd = new SaveFileDialog();
                            sfd.Filter = "Excel fájlok (*.xls)|*.xls|Minden fájl (*.*)|*.*";
                            // FilterIndex is one-based, so 2 preselects the all-files filter
                            // rather than the *.xls one.
                            sfd.FilterIndex = 2;
                            sfd.OverwritePrompt = true;
                            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                            sfd.FileName = m_strExcelName + ".xls";
                            if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                // The dialog has already asked about overwriting, so an existing
                                // target file is replaced.
                                File.Copy(m_strExcelPath, sfd.FileName, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_strErrorMessage = ex.Message;
            }
            return ret;
        }

        protected bool CreateNewExcelDoc()
        {
            DateTime actDate = DateTime.Now;
            int year = actDate.Year;
            int month = actDate.Month;
            int day = actDate.Day;

            string startupPath = Application.StartupPath;
            // Templates are read from a Statisztika folder under the executable's directory, and
            // outputs go to its kimeno subfolder.
            string folder = startupPath + @"\Statisztika\";
            string kimenoFolder = folder + @"kimeno\";

            if (!Directory.Exists(kimenoFolder))
            {
                try
                {
                    Directory.CreateDirectory(kimenoFolder);
                }
                catch (Exception ex)
                {
                    // A failure to create the folder is reported but not rethrown; the copy below
                    // then fails and the method returns false.
                    C.msgIOError(ex);
                }
            }


            string srcFile = folder + m_strExcelName + ".xls";

            // The output name is the template name, an underscore, the current short date and
            // short time, with dots, slashes and colons turned into hyphens, spaces removed and
            // trailing hyphens trimmed; the exact form follows the current culture. The time is
            // only precise to the minute, so two runs in the same minute target the same file.
            m_strExcelPath = kimenoFolder + m_strExcelName + "_"
                + DateTime.Now.ToShortDateString().Replace(".", "-").Replace(" ", "").Replace("/", "-").TrimEnd('-')
                + "-" + DateTime.Now.ToShortTimeString().Replace(":", "-").Replace(" ", "").Replace("/", "-").TrimEnd('-')
                + ".xls";

            return CopyFile(srcFile, m_strExcelPath);
        }

        private bool CopyFile(string strSrc, string strDest)
        {
            bool ret = false;

            try
            {
                // An earlier output with the same path is deleted first; if that file is still
                // open, the delete or the copy throws and the catch asks the user to close it,
                // returning false.
                if (File.Exists(strDest))
                {
                    File.Delete(strDest);
                }

                File.Copy(strSrc, strDest);
                ret = true;
                haveCopyError = false;
            }
            catch (Exception)
            {
                C.warningMsg("Hiba:Zárja be az előzőleg megnyitott statisztika állományt!");
                haveCopyError = true;
                ret = false;
            }

            return ret;
        }


        /// <summary>
        /// Stores the parameters in the static fields, clears the register filter, builds the
        /// subclass for fajta and runs Make. It returns true only when Make succeeds; None,
        /// Ugyforgalmi and any other unmatched kind return false without a message.
        /// </summary>
        public static bool MakeStat(StatisztikaFajta fajta, int statNegyedPar, int statisztikaEv)
        {
            Statisztika stat = null;


            statEv = statisztikaEv;
            statNegyed = statNegyedPar;
            statIktatokonyv_id = System.Guid.Empty;
            Statisztika.fajta_internal = fajta;
            switch (fajta)
            {
                case StatisztikaFajta.Ugyirat:
                    stat = new StatisztikaUgyirat();
                    break;
                case StatisztikaFajta.UgyiratGyors:
                    stat = new StatisztikaUgyiratGyors();
                    break;
                // In this overload UgyiratTeljes uses the same class as Ugyirat; FindRow tells the
                // two apart through fajta_internal.
                case StatisztikaFajta.UgyiratTeljes:
                    stat = new StatisztikaUgyirat();
                    break;
                case StatisztikaFajta.Allami:
                    stat = new StatisztikaAllami();
                    break;
                case StatisztikaFajta.Onkormanyzati:
                    stat = new StatisztikaOnkormanyzati();
                    break;
                default:
                    break;
            }
            if (stat != null)
            {
                if (!stat.Make())
                {
                    MessageBox.Show(stat.m_strErrorMessage);
                }
                else
                    return true;
            }

            return false;

        }

        /// <summary>
        /// Works like the first overload but keeps the given register id for the query filter, and
        /// here UgyiratTeljes builds a StatisztikaUgyiratGyors.
        /// </summary>
        public static bool MakeStat(StatisztikaFajta fajta, int statNegyedPar, int statisztikaEv, Guid statisztikaIktatokonyv_id)
        {
            Statisztika stat = null;

            statEv = statisztikaEv;
            statNegyed = statNegyedPar;
            statIktatokonyv_id = statisztikaIktatokonyv_id;
            switch (fajta)
            {
                case StatisztikaFajta.Ugyirat:
                    stat = new StatisztikaUgyirat();
                    break;
                case StatisztikaFajta.UgyiratGyors:
                    stat = new StatisztikaUgyiratGyors();
                    break;
                case StatisztikaFajta.UgyiratTeljes:
                    stat = new StatisztikaUgyiratGyors();
                    break;
                case StatisztikaFajta.Allami:
                    stat = new StatisztikaAllami();
                    break;
                case StatisztikaFajta.Onkormanyzati:
                    stat = new StatisztikaOnkormanyzati();
                    break;
                default:
                    break;
            }
            if (stat != null)
            {
                if (!stat.Make())
                {
                    MessageBox.Show(stat.m_strErrorMessage);
                }
                else
                    return true;
            }

            return false;
        }


        /// <summary>
        /// Kinds accepted by MakeStat; None and Ugyforgalmi have no matching case there and produce
        /// no workbook.
        /// </summary>
        public enum StatisztikaFajta
        {
            None,
            Ugyirat,
            UgyiratGyors,
            Allami,
            Onkormanyzati,
            UgyiratTeljes,
            Ugyforgalmi
        }
    }

}
