using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Selector of a document's location state (win_irat_helye_id: 1 ügyintézés, 2 iktatás, ...
    /// 16 átadva, see DataBaseEngine.getTableWinIratHelyeFunkciok). The values are boxed ints.
    /// FILTERSTR (or TableFunkciokView.RowFilter) limits the states offered.
    /// </summary>
    public partial class ctrlWinIratHelyeFunkcio : UserControl
    {
        private DataView tableFunkciokView;
        public DataView TableFunkciokView
        {
            get { return tableFunkciokView; }
        }

        public string FILTERSTR
        {
            get { return tableFunkciokView.RowFilter; }
            set { tableFunkciokView.RowFilter = value; }
        }

        /// <summary>
        /// The caption left of the combo.
        /// </summary>
        public string CIMKE
        {
            get { return lblCimke.Text; }
            set { lblCimke.Text = value; }
        }

        public ctrlWinIratHelyeFunkcio()
        {
            InitializeComponent();
            // Each selector filters its own view of the shared list.
            tableFunkciokView = new DataView(DataBaseEngine.getTableWinIratHelyeFunkciok());
            win_irat_helye_id.DataSource = tableFunkciokView;
            win_irat_helye_id.DisplayMember = "nev";
            win_irat_helye_id.ValueMember = "id";
        }

        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }
    }
}
