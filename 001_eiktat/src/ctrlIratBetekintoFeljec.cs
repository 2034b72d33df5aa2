using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// One-line header of the case windows: the case (or book, collector) on the left, the client
    /// (or last sub-number) and the filing item after it. The windows write the texts and may
    /// rename the two captions.
    /// </summary>
    public partial class ctrlIratBetekintoFeljec : UserControl
    {
        private DataView myView;
        public DataView MYVIEW
        {
            get { return myView; }
            set { myView = value; }
        }

        public ctrlIratBetekintoFeljec()
        {
            InitializeComponent();
        }
    }
}
