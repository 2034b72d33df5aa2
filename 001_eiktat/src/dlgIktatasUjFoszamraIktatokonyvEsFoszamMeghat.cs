/*
 * Checks the chosen register book and a typed main number against the iratok table before
 * returning them. Load opens a private DynmyDB for the selector, and FormClosed disposes it. OK
 * fills SEL_IKTATOKONYV_ID and SEL_FOSZAM only after every check passes, so a cancelled dialog
 * leaves Guid.Empty and 0.
 */
using System;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Picks an active register book and one of its main numbers for filing a sub-number; OK only
    /// when the main number exists in the book (SEL_IKTATOKONYV_ID, SEL_FOSZAM).
    /// </summary>
    public partial class dlgIktatasUjFoszamraIktatokonyvEsFoszamMeghat : Form
    {
        private DynmyDB myDB;
        private Guid selIktatokonyv_id = Guid.Empty;
        public Guid SEL_IKTATOKONYV_ID { get { return selIktatokonyv_id; } }
        private int selFoszam;
        public int SEL_FOSZAM { get { return selFoszam; } }

        public dlgIktatasUjFoszamraIktatokonyvEsFoszamMeghat()
        {
            InitializeComponent();
        }

        private void dlgIktatasUjFoszamraIktatokonyvEsFoszamMeghat_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);
            ctrlIktatokonyvGyujtoSelector1.MYDB = myDB;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Cleared on every click, so only the latest failure is shown.
            lblError.Text = "";
            if (!C.chkTextsEmpty(new Control[] { ctrlIktatokonyvGyujtoSelector1.combo, txtFoszam })) return;
            int foszam;
            // The trimmed text must parse as an int of at least 1: " 12 " passes, while "0", "-3"
            // and "1.5" fail.
            if (!int.TryParse(txtFoszam.Text.Trim(), out foszam) || foszam < 1) { lblError.Text = "A főszám pozitív egész szám!"; return; }
            Guid iktatokonyv_id = (Guid)ctrlIktatokonyvGyujtoSelector1.combo.Value;
            // A main number counts as existing when its first item, alszam 1, is in this book; a
            // null result is treated as missing.
            if (ParamSQL.Scalar("Select id From iratok Where iktatokonyv_id=@p0 AND foszam=@p1 AND alszam=1", iktatokonyv_id, foszam) == null)
            {
                lblError.Text = "Nincs ilyen főszám az iktatókönyvben!";
                return;
            }
            selIktatokonyv_id = iktatokonyv_id;
            selFoszam = foszam;
            DialogResult = DialogResult.OK;
        }

        private void dlgIktatasUjFoszamraIktatokonyvEsFoszamMeghat_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (myDB != null) myDB.Dispose();
        }
    }
}
