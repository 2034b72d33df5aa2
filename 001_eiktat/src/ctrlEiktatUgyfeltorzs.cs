/*
 * Imports address book entries from an Excel sheet and can export the current address book to an
 * .xls file. Browse keeps the loaded sheet in TabImp and enables Start. Start loads the tables the
 * address book needs through the base class and runs doALL. doALL reads each optional column only
 * when the sheet has it and hands every valid row to the base class's add-or-select helper. The
 * export button runs its own query, with its columns named as doALL reads them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.OleDb;

namespace e_iktat
{
    public partial class ctrlEiktatUgyfeltorzs : ctrlBaseMigrator
    {
        System.Data.DataTable TabImp = null;

        public ctrlEiktatUgyfeltorzs()
        {
            InitializeComponent();
        }
        private void ctrlEiktatToEiktat_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#48";
            ctrlHelpViewer1.ACT_EndLabel = "#-48";
            ctrlHelpViewer1.SET_HELP();
        }

        #region ABSTRACT METODUSOK 

        public override void baseBtnTallozBackup_Click(object sender, EventArgs e)
        {
            System.Data.DataTable loaded = C.getDataTableFromExcelByOpenFileDialog();

            // The result goes into a local first, so a null result keeps any sheet loaded earlier.
            if (loaded == null) return;

            TabImp = loaded;

            btnStart.Enabled = true;
            C.msg("Kezdheti a konvertálást a Start gomb megnyomásával");
        }
        public override void baseBtnStart_Click(object sender, EventArgs e)
        {
            DO_CONVERT();
        }

        #endregion


        private void DO_CONVERT()
        {
            ctrlHelpViewer1.rtfMain.Text = "";
            Program.MSG_Start();


            // setup

            baseINIT_and_load_eiktat_CSakUgyfelTorzshoz();


            //+++ADATOK IMPORTÁLÁSA
            doALL();


            // Unlike the document converter, no after-convert step runs here; TabImp is disposed
            // once doALL returns.
            Program.MSG_Stop();
            baseWriteStatusz("KONERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
            TabImp.Dispose();
        }


        private void doALL()
        {
            baseWriteStatusz("KOMPLEX Ügyfél import " + TabImp.Rows.Count + " db.");

            #region -- Csak a partner concepotrol ugyfelet szul

            foreach (DataRow r in TabImp.Rows)
            {
                // Rows without nev are counted as faulty and skipped.
                if (r.IsNull("nev"))
                {
                    b_ERRRowsNum++;
                    continue;
                }

                // When the sheet has an ervenyes column, rows whose value is not exactly "IGAZ" or
                // "TRUE" are skipped without being counted; the comparison is case-sensitive, so
                // "true" or "1" also drop the row.
                if (TabImp.Columns.Contains("ervenyes"))
                {
                    String tmp = r["ervenyes"].ToString();
                    if (!(tmp == "IGAZ" || tmp == "TRUE"))
                        continue;
                }


                // Every value is trimmed before it is passed on; a missing optional column yields
                // an empty string rather than an error.
                b_actUgyfelNev = r["nev"].ToString().Trim();


                if (TabImp.Columns.Contains("telepules"))
                { b_actUgyfelTelepules = r["telepules"].ToString().Trim(); }
                else { b_actUgyfelTelepules = ""; }

                if (TabImp.Columns.Contains("iranyitoszam"))
                { b_actUgyfelIranyitoszam = r["iranyitoszam"].ToString().Trim(); }
                else
                {
                    b_actUgyfelIranyitoszam = "";
                }


                if (TabImp.Columns.Contains("utca_hsz"))
                { b_actUgyfelCim = r["utca_hsz"].ToString().Trim(); }
                else
                {
                    b_actUgyfelCim = "";
                }
                // Lookups by name in a DataTable's columns ignore case when the names are
                // unambiguous, so "Titulus" and "Kapcsolattarto" find the lowercase columns tested
                // here.
                if (TabImp.Columns.Contains("titulus"))
                { b_actUgyfelTitulus = r["Titulus"].ToString().Trim(); }
                else
                {
                    b_actUgyfelTitulus = "";
                }
                if (TabImp.Columns.Contains("kapcsolattarto"))
                { b_actUgyfelKapcsolatTarto = r["Kapcsolattarto"].ToString().Trim(); }
                else
                {
                    b_actUgyfelKapcsolatTarto = "";
                }
                if (TabImp.Columns.Contains("email"))
                { b_actUgyfelEmail = r["email"].ToString().Trim(); }
                else
                {
                    b_actUgyfelEmail = "";
                }
                if (TabImp.Columns.Contains("telefon"))
                { b_actUgyfelTelefon = r["telefon"].ToString().Trim(); }
                else
                {
                    b_actUgyfelTelefon = "";
                }
                if (TabImp.Columns.Contains("adoszam"))
                { b_actUgyfelAdoszam = r["adoszam"].ToString().Trim(); }
                else
                {
                    b_actUgyfelAdoszam = "";
                }
                if (TabImp.Columns.Contains("szemelyi_szam"))
                { b_actUgySzemSzam = r["szemelyi_szam"].ToString().Trim(); }
                else
                {
                    b_actUgySzemSzam = "";
                }
                if (TabImp.Columns.Contains("egyeb_azonosito"))
                { b_actUgyfelEgyebAzonosito = r["egyeb_azonosito"].ToString().Trim(); }
                else
                {
                    b_actUgyfelEgyebAzonosito = "";
                }
                if (TabImp.Columns.Contains("szuletesi_nev"))
                { b_actUgyfelSzuletesiNev = r["szuletesi_nev"].ToString().Trim(); }
                else
                {
                    b_actUgyfelSzuletesiNev = "";
                }
                if (TabImp.Columns.Contains("anyja_neve"))
                { b_actUgyfelAnyjaNeve = r["anyja_neve"].ToString().Trim(); }
                else
                {
                    b_actUgyfelAnyjaNeve = "";
                }

                // b_sz is raised before the call, so the batch check below already includes this
                // row.
                b_sz++;

                // The returned id is not kept; the call only finds or adds the entry in the loaded
                // address book.
                baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(
                    ctrlBaseMigrator.cimjegyzekTipus.all,

                    b_actUgyfelNev,
                    b_actUgyfelTelepules,
                    b_actUgyfelIranyitoszam,
                    b_actUgyfelCim
                    ,
                    b_actUgyfelTitulus,
                    b_actUgyfelKapcsolatTarto,
                    b_actUgyfelEmail,
                    b_actUgyfelTelefon,

                    b_actUgyfelAdoszam,
                    b_actUgySzemSzam,
                    b_actUgyfelEgyebAzonosito,
                    b_actUgyfelSzuletesiNev,
                    b_actUgyfelAnyjaNeve
                    );

                // Every 5000 entries only torzsadatok and cimjegyzek are saved, master data first,
                // since the towns are kept there; b_sz then restarts at zero.
                if (b_sz > 4999)
                {
                    baseWriteStatusz("5000 ügyfél mentése " + "Hibás:" + b_ERRRowsNum);

                    baseSaveOrUpdateEiktatTable("torzsadatok");
                    baseSaveOrUpdateEiktatTable("cimjegyzek");

                    b_sz = 0;

                }

            }

            // Saves the last, partial batch.
            baseSaveOrUpdateEiktatTable("torzsadatok");
            baseSaveOrUpdateEiktatTable("cimjegyzek");


            #endregion -- Csak a partner concepotrol ugyfelet szul



        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {

            // Loads the same tables as the import before the query runs.
            baseINIT_and_load_eiktat_CSakUgyfelTorzshoz();


            // The aliases nev, telepules and ervenyes give the exported headers the names doALL
            // reads. The INNER JOIN leaves out entries whose telepules_id has no matching
            // torzsadatok row.
            string q = "     select " +
                       " cimjegyzek.nev as nev ," +
                       " torzsadatok.nev AS telepules" +
                       ",iranyitoszam," +

                       " utca_hsz," +
                       " titulus," +
                       " kapcsolattarto," +
                       " email," +
                       " telefon," +
                       " adoszam," +
                       " szemelyi_szam," +
                       " egyeb_azonosito," +
                       " szuletesi_nev," +
                       " anyja_neve" +

                       ",enabled as ervenyes " +
                       " from cimjegyzek " +
                       " INNER JOIN torzsadatok ON torzsadatok.id = telepules_id";


            // setup

            DBeiktat.mySetAddTable(q, "partner");



            // The file is written to the folder of the executable, under a fixed name.
            String exportPath = Application.StartupPath;
            C.ExcelExportDataTable2(DBeiktat.mySet.Tables["partner"], exportPath + "\\cimjegyzék.xls");
            C.msg("Elkészült az " + exportPath + "\\cimjegyzék.xls export állomány!");

        }
    }
}
