/*
 * Shows read-only case fields above incoming and outgoing group boxes; only the designer layout is
 * built.
 */
using System.Windows.Forms;
using log4net;

namespace e_iktat
{
    public partial class ctrlIratLegfontosabbAdatai : System.Windows.Forms.UserControl
    {


        public ctrlIratLegfontosabbAdatai()
        {
            InitializeComponent();
        }
       
      
    }
}
