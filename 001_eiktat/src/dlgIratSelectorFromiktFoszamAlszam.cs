/*
 * Looks up an iratok row by filing book and sub-number, plus main number when one is typed. Load
 * opens a DynmyDB of its own, loads the book tables into it and passes it to the book selector,
 * then presets the year filter and the book. OK checks the inputs and queries the database through
 * ParamSQL. On a match it stores the id, and also the book and year, for the caller to read. The
 * dialog's database is disposed when the form closes.
 */
using System;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Finds a document by year, book, main number and sub-number (a collector book's entries by
    /// sub-number alone). ACT_ev and ACT_iktatokonyv_id preset the year filter and the book and
    /// come back as chosen; OK returns the document in SELECTED_IRAT_ID.
    /// </summary>
    public partial class dlgIratSelectorFromiktFoszamAlszam : Form
    {
        private DynmyDB myDB;
        private int actEv;
        public int ACT_ev { get { return actEv; } set { actEv = value; } }
        private Guid actIktatokonyv_id = Guid.Empty;
        public Guid ACT_iktatokonyv_id { get { return actIktatokonyv_id; } set { actIktatokonyv_id = value; } }
        private Guid selectedIrat_id = Guid.Empty;
        public Guid SELECTED_IRAT_ID { get { return selectedIrat_id; } }

        public dlgIratSelectorFromiktFoszamAlszam()
        {
            InitializeComponent();
        }

        private void dlgIratSelectorFromiktFoszamAlszam_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);
            ctrlIktatokonyvGyujtoSelector1.MYDB = myDB;
            // A preset year of 0 counts as none given, so the year from the program-wide settings
            // is used instead.
            ctrlIktatokonyvGyujtoSelector1.comboEvSzuro.Value = actEv != 0 ? (object)actEv : Program.g_Settings.actEv;
            if (actIktatokonyv_id != Guid.Empty) ctrlIktatokonyvGyujtoSelector1.combo.Value = actIktatokonyv_id;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            lblError.Text = "";
            // Book and sub-number must be filled in; the main number may stay empty.
            if (!C.chkTextsEmpty(new Control[] { ctrlIktatokonyvGyujtoSelector1.combo, txtAlszam })) return;
            int foszam = 0, alszam;
            // An empty main number is not parsed and stays 0. A non-integer in either field stops
            // here with the error label.
            if ((txtFoszam.Text.Trim() != "" && !int.TryParse(txtFoszam.Text.Trim(), out foszam)) || !int.TryParse(txtAlszam.Text.Trim(), out alszam))
            {
                lblError.Text = "A főszám és az alszám egész szám!";
                return;
            }
            Guid iktatokonyv_id = (Guid)ctrlIktatokonyvGyujtoSelector1.combo.Value;
            // With no main number, only book and sub-number are matched. A null result is shown as
            // not found; otherwise the value is cast to Guid.
            object id = txtFoszam.Text.Trim() == ""
                ? ParamSQL.Scalar("Select id From iratok Where iktatokonyv_id=@p0 AND alszam=@p1", iktatokonyv_id, alszam)
                : ParamSQL.Scalar("Select id From iratok Where iktatokonyv_id=@p0 AND foszam=@p1 AND alszam=@p2", iktatokonyv_id, foszam, alszam);
            if (id == null) { lblError.Text = "Nincs ilyen irat az iktatókönyvben!"; return; }
            selectedIrat_id = (Guid)id;
            actIktatokonyv_id = iktatokonyv_id;
            // The year is written back only when the filter holds a value, so a cleared filter
            // keeps the preset year.
            if (ctrlIktatokonyvGyujtoSelector1.comboEvSzuro.Value != null) actEv = Convert.ToInt32(ctrlIktatokonyvGyujtoSelector1.comboEvSzuro.Value);
            DialogResult = DialogResult.OK;
        }

        private void dlgIratSelectorFromiktFoszamAlszam_FormClosed(object sender, FormClosedEventArgs e)
        {
            // myDB is still null if the form closes before Load has run.
            if (myDB != null) myDB.Dispose();
        }
    }
}
