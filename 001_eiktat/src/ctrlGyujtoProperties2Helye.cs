using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Where a collector's document is ("helye"): its location state and the person who holds it.
    /// Set CUR_IRAT before MYDB: setting MYDB fills the fields from the row. saveCtrl writes them
    /// back into CUR_IRAT.
    /// </summary>
    public partial class ctrlGyujtoProperties2Helye : UserControl
    {
        private DynmyDB myDB;
        public DynmyDB MYDB
        {
            get { return myDB; }
            set
            {
                myDB = value;
                if (myDB != null) { setCtrl(); }
            }
        }

        private DataRow curIrat;
        public DataRow CUR_IRAT
        {
            get { return curIrat; }
            set { curIrat = value; }
        }

        public string PROP_FUNKCIOK_FILTERSTR
        {
            set { ctrlWinIratHelyeFunkcio1.TableFunkciokView.RowFilter = value; }
        }

        public ctrlGyujtoProperties2Helye()
        {
            InitializeComponent();
        }

        private void setCtrl()
        {
            birtoklo_user_id.MYDB = myDB;
            if (curIrat == null) return;
            if (curIrat["win_irat_helye_id"] != DBNull.Value)
            {
                ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = curIrat["win_irat_helye_id"];
            }
            if (curIrat["birtoklo_user_id"] != DBNull.Value)
            {
                birtoklo_user_id.combo.Value = curIrat["birtoklo_user_id"];
            }
        }

        /// <summary>
        /// An empty field keeps the stored value. A change of holder stamps the hand-over date.
        /// </summary>
        public void saveCtrl()
        {
            if (curIrat.RowState != DataRowState.Added) { curIrat.BeginEdit(); }
            if (ctrlWinIratHelyeFunkcio1.win_irat_helye_id.SelectedItem != null)
            {
                curIrat["win_irat_helye_id"] = ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value;
            }
            if (birtoklo_user_id.combo.Value != null && !birtoklo_user_id.combo.Value.Equals(curIrat["birtoklo_user_id"]))
            {
                curIrat["birtoklo_user_id"] = birtoklo_user_id.combo.Value;
                curIrat["ugyirat_atadva_datum"] = DateTime.Now;
            }
            if (curIrat.RowState != DataRowState.Added) { curIrat.EndEdit(); }
        }
    }
}
