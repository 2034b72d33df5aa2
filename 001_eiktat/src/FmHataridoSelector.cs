/*
 * A small dialog offering a day count in a combo box; choosing a value sets DialogResult to OK,
 * and callers read the count through ACT_HAT_NAP_ADD.
 */
using System;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class FmHataridoSelector : Form
    {
        public int ACT_HAT_NAP_ADD
        {
            get 
            {
                int napok;
                // Null gives 0, an int item value is returned as is, and other values such as
                // typed text are parsed, so "12" gives 12 and "abc" gives 0.
                return comboHataridoNapok.Value == null
                    ?
                    0
                    :
                    comboHataridoNapok.Value is int
                    ? (int)comboHataridoNapok.Value
                    : (int.TryParse(comboHataridoNapok.Value.ToString(), out napok) ? napok : 0);
            }
        }

        public FmHataridoSelector()
        {
            InitializeComponent();
        }

        private void FmHataridoSelector_Load(object sender, EventArgs e)
        {
          
        }

        private void comboHataridoNapok_ValueChanged(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
