/*
 * A user control that shows and edits where one record currently is: its location function, the
 * holding user, the handover date and a deadline, all kept in one DataRow. Assigning a non-null
 * MYDB runs setCtrl, which copies the row's columns into the editors. saveCtrl writes the editor
 * values back into the same row. Any location other than id 5 clears the deadline, both when the
 * selection changes and before each save.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class ctrlUgyiratJellemzok3Helye : UserControl
    {
        private DynmyDB myDB;
        /// <summary>
        /// Setting a non-null value reloads the editors through setCtrl, so ACT_IRAT must already
        /// be assigned or no row data is shown.
        /// </summary>
        public DynmyDB MYDB
        {
            get { return myDB; }
            set 
            { 
                myDB = value;
                if (myDB != null) { setCtrl(); }
            }
        }

        private DataRow actIrat = null;
        public DataRow ACT_IRAT
        {
            get { return actIrat; }
            set { actIrat = value; }
        }

        /// <summary>
        /// This property can only be set; it filters the function dropdown through the DataView
        /// RowFilter expression.
        /// </summary>
        public string PROP_FUNKCIOK_FILTERSTR
        {
            set
            {
                ctrlWinIratHelyeFunkcio1.TableFunkciokView.RowFilter = value;
            }
        }

        public ctrlUgyiratJellemzok3Helye()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// A DBNull column leaves that editor's current value as it is, so nothing is blanked. The
        /// user selector gets the database before its combo value is set.
        /// </summary>
        public void setCtrl()
        {
            if (actIrat != null)
            {
                this.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = actIrat["win_irat_helye_id"];
            }
 
            /* Feltöltöttük a comókat. */
            birtoklo_user_id.MYDB = myDB;

            if (actIrat != null && actIrat["ugyirat_atadva_datum"] != DBNull.Value)
            {
                this.ugyirat_atadva_datum.Text = ((DateTime)actIrat["ugyirat_atadva_datum"]).ToShortDateString();
            }


            if (actIrat != null && actIrat["win_irat_helye_id"] != DBNull.Value)
            {
                this.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value = actIrat["win_irat_helye_id"];
            }

            if (actIrat != null && actIrat["hatarido"] != DBNull.Value)
            {
                this.hatarido.Value = actIrat["hatarido"];
            }

            if (actIrat != null && actIrat["birtoklo_user_id"] != DBNull.Value)
            {
                birtoklo_user_id.combo.Value = actIrat["birtoklo_user_id"];
            }
        }

        /// <summary>
        /// actIrat must be non-null. chkHelye runs first, so a deadline that is not allowed is
        /// cleared before it is copied back. Rows in the Added state skip BeginEdit and EndEdit.
        /// </summary>
        public void saveCtrl()
        {
            this.chkHelye();

            if (actIrat.RowState != DataRowState.Added) { actIrat.BeginEdit(); }

            if (this.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.SelectedItem != null)
            {
                actIrat["win_irat_helye_id"] = this.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value;
            }

            if (this.birtoklo_user_id.combo.Value != null)
            {
                actIrat["birtoklo_user_id"] = birtoklo_user_id.combo.Value;
            }

            // Each save sets the handover date to the current time, even if the holder did not
            // change.
            actIrat["ugyirat_atadva_datum"] = DateTime.Now;
            this.ugyirat_atadva_datum.Text = DateTime.Now.ToShortDateString();

            if (this.hatarido.Value != null)
            {
                actIrat["hatarido"] = this.hatarido.Value;
            }
            else
            {
                actIrat["hatarido"] = DBNull.Value;

            }

            if (actIrat.RowState != DataRowState.Added) { actIrat.EndEdit(); }
           
        }

        private void ctrlUgyiratJellemzok3Helye_Load(object sender, EventArgs e)
        {
            this.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.ValueChanged += new EventHandler(win_irat_helye_id_ValueChanged);
            this.birtoklo_user_id.combo.ValueChanged += new EventHandler(birtoklo_user_id_ValueChanged);
            
        }

        private void birtoklo_user_id_ValueChanged(object sender, EventArgs e)
        {
        }

        private void win_irat_helye_id_ValueChanged(object sender, EventArgs e)
        {
            this.chkHelye();
        }
               
        private void combosLeaveEvent(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        private void chkHelye()
        {
            // The deadline is kept only when the selected location id is 5; the value is cast to
            // int, so it must hold an int.
            if (this.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.SelectedItem != null && (int)this.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value != 5)
            {
                this.hatarido.Value = DBNull.Value;
            }
        }

    }
}
