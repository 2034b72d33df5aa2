/*
 * Lets the user choose a collector from an active-only selector backed by a DynmyDB that the
 * dialog opens on Load and disposes on close; OK copies the chosen id into SEL_GYUJTO_ID.
 */
using System;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Picks an active collector book for filing onto it; OK returns it in SEL_GYUJTO_ID.
    /// </summary>
    public partial class dlgGyujtoMeghatarozasa : Form
    {
        private DynmyDB myDB;
        private Guid selGyujto_id = Guid.Empty;
        public Guid SEL_GYUJTO_ID { get { return selGyujto_id; } }

        public dlgGyujtoMeghatarozasa()
        {
            InitializeComponent();
        }

        private void dlgGyujtoMeghatarozasa_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);
            // The selector gets the connection only after the register book tables have been
            // loaded into it.
            ctrlIktatokonyvGyujtoSelector1.MYDB = myDB;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!C.chkTextsEmpty(new Control[] { ctrlIktatokonyvGyujtoSelector1.combo })) return;
            // Reached only when chkTextsEmpty passes; otherwise SEL_GYUJTO_ID stays Guid.Empty and
            // the dialog stays open.
            selGyujto_id = (Guid)ctrlIktatokonyvGyujtoSelector1.combo.Value;
            DialogResult = DialogResult.OK;
        }

        private void dlgGyujtoMeghatarozasa_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (myDB != null) myDB.Dispose();
        }
    }
}
