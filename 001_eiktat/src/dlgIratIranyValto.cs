/*
 * A modal dialog that shows the stored direction code by checking the matching radio button on
 * load and, when OK is pressed, writes the checked choice back as 1, 2 or 3.
 */
using System;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Changes a document's direction: 1 incoming, 2 outgoing, 3 internal (ACT_irat_iranya in and out).
    /// </summary>
    public partial class dlgIratIranyValto : Form
    {
        private int irat_iranya = 1;
        public int ACT_irat_iranya { get { return irat_iranya; } set { irat_iranya = value; } }

        public dlgIratIranyValto()
        {
            InitializeComponent();
        }

        private void dlgIratIranyValto_Load(object sender, EventArgs e)
        {
            rbBejovo.Checked = irat_iranya == 1;
            rbKimeno.Checked = irat_iranya == 2;
            rbBelso.Checked = irat_iranya == 3;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When neither outgoing nor internal is checked, the result is 1, so a preset code
            // outside 1–3 comes back as 1.
            irat_iranya = rbKimeno.Checked ? 2 : rbBelso.Checked ? 3 : 1;
            DialogResult = DialogResult.OK;
        }
    }
}
