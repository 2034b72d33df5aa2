using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Attaches a file (e-document) to the document ACT_IRAT_ID: the file is copied into the
    /// attachment folder (csatoltfile_helye, else edokumentumok beside the program) and a
    /// "csatolt_iratok" row of MYDB is written for it. Szkennelés attaches the PDF of the scanned
    /// pages (TwainGui.exe beside the program) the same way.
    /// </summary>
    public partial class dlgEdokumentumAdd : Form
    {
        private DynmyDB myDB;
        public DynmyDB MYDB { get { return myDB; } set { myDB = value; } }
        private Guid actIrat_id;
        public Guid ACT_IRAT_ID { get { return actIrat_id; } set { actIrat_id = value; } }

        public dlgEdokumentumAdd()
        {
            InitializeComponent();
        }

        private void btnTalloz_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() != DialogResult.OK) return;
            txtFile.Text = ofd.FileName;
            if (txtCim.Text == "") txtCim.Text = Path.GetFileNameWithoutExtension(ofd.FileName);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!C.chkTextsEmpty(new Control[] { txtFile })) return;
            if (!File.Exists(txtFile.Text)) { C.warningMsg("A fájl nem létezik:" + txtFile.Text); return; }

            string mappa = !string.IsNullOrEmpty(Program.g_Settings.csatoltfile_helye) ? Program.g_Settings.csatoltfile_helye
                : Path.Combine(Application.StartupPath, "edokumentumok");
            Directory.CreateDirectory(mappa);
            string eredeti = Path.GetFileName(txtFile.Text);
            // A name already taken in the folder gets a unique prefix.
            string tarolt = File.Exists(Path.Combine(mappa, eredeti)) ? Guid.NewGuid().ToString("N") + "_" + eredeti : eredeti;
            File.Copy(txtFile.Text, Path.Combine(mappa, tarolt));

            if (!myDB.mySet.Tables.Contains("csatolt_iratok")) DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.csatolt_iratokFull);
            DataRow row = myDB.mySet.Tables["csatolt_iratok"].NewRow();
            row["irat_id"] = actIrat_id;
            row["letrehozas_datuma"] = DateTime.Now;
            row["eredeti_nev"] = eredeti;
            row["tarolt_nev"] = tarolt;
            row["cim"] = txtCim.Text != "" ? txtCim.Text : eredeti;
            row["masolatkeszito_user_id"] = Program.g_Settings.actUser_id;
            myDB.mySet.Tables["csatolt_iratok"].Rows.Add(row);
            myDB.mySetAddRow("csatolt_iratok", false, false);
            DialogResult = DialogResult.OK;
        }

        private void btnSzkenneles_Click(object sender, EventArgs e)
        {
            // TwainGui writes the scanned pages as <folder>/<name>.pdf; with no pages it says so and writes nothing.
            string mappa = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mappa);
            string nev = "szkenneles_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string pdf = Path.Combine(mappa, nev + ".pdf");
            Process.Start(Path.Combine(Application.StartupPath, "TwainGui.exe"), "\"" + mappa + "\" " + nev).WaitForExit();
            if (File.Exists(pdf))
            {
                txtFile.Text = pdf;
                if (txtCim.Text == "") txtCim.Text = nev;
                btnOK_Click(sender, e);
            }
            Directory.Delete(mappa, true);
        }
    }
}
