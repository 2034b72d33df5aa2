using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Combo of the master-data rows (torzsadatok) of one type, named by ACT_tipusStr, with a popup
    /// that adds a new row of that type. Set MYDB and ACT_tipusStr, then call setCtrl. The combo
    /// lists the "torzsadatok" table of MYDB; if the caller has not loaded it, setCtrl loads it.
    /// </summary>
    public partial class ctrlTorzsadatSelectorAndAdd : UserControl
    {
        private DynmyDB myDB;
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        private string act_tipusStr;
        /// <summary>
        /// The type's name in torzsadat_tipusok, e.g. "Irat típusa".
        /// </summary>
        public string ACT_tipusStr
        {
            get { return act_tipusStr; }
            set { act_tipusStr = value; }
        }

        /// <summary>
        /// Shows or hides the add button on the right of the combo.
        /// </summary>
        public bool ENABLE_ADD
        {
            get { return combo.ButtonsRight[0].Visible; }
            set { combo.ButtonsRight[0].Visible = value; }
        }

        private DataView myView;

        public ctrlTorzsadatSelectorAndAdd()
        {
            InitializeComponent();
        }

        public void setCtrl()
        {
            if (!myDB.mySet.Tables.Contains("torzsadatok"))
            {
                DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full, new Guid[0]);
            }
            Guid tipus_id = DataBaseEngine.getTorzsadatTipGuid(act_tipusStr);

            // The add popup checks duplicates against this view, so it must be a DataView.
            myView = new DataView(myDB.mySet.Tables["torzsadatok"]);
            myView.RowFilter = "tipus_id='" + tipus_id + "'";
            myView.Sort = "nev";
            combo.DataSource = myView;
            combo.DisplayMember = "nev";
            combo.ValueMember = "id";

            ctrlTorzsadatAdd1.TIPUS_ID = tipus_id;
            ctrlTorzsadatAdd1.MYDB = myDB;
            ctrlTorzsadatAdd1.COMBO = combo;
            ctrlTorzsadatAdd1.POPUP_CONTAINER = popupAdd;
        }

        private void combo_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Without setCtrl there is no type to add to.
            if (myView == null) return;
            ctrlTorzsadatAdd1.nev.Text = "";
            popupAdd.Show();
        }

        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }
    }
}
