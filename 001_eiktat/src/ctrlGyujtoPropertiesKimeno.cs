using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// The outgoing part of a collector entry: kind, attachments, signer, dispatcher, dispatch
    /// mode and time, and the recipients. Set ACT_IRAT_ID (and ACT_IRAT_ROW for an existing
    /// entry) and MYDB, then call setCtrl. Recipients are collected in cimzettekVirtualTable
    /// (rows of the "cimzettek" table carrying ACT_IRAT_ID) and written by SaveCtrl, so the
    /// document row must already be in the database by then.
    /// </summary>
    public partial class ctrlGyujtoPropertiesKimeno : UserControl
    {
        private Guid actIratId;
        public Guid ACT_IRAT_ID
        {
            get { return actIratId; }
            set { actIratId = value; }
        }

        private DataRow actIratRow;
        public DataRow ACT_IRAT_ROW
        {
            get { return actIratRow; }
            set { actIratRow = value; }
        }

        private DynmyDB myDB;
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        protected internal DataTable cimzettekVirtualTable;

        public ctrlGyujtoPropertiesKimeno()
        {
            InitializeComponent();
        }

        public void setCtrl()
        {
            _expedialas_modja_id.MYDB = myDB;
            _expedialas_modja_id.ACT_tipusStr = "Expediálás módok";
            _expedialas_modja_id.setCtrl();
            kiadmanyozo_user_id.MYDB = myDB;
            expedialo_user_id.MYDB = myDB;

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.cimzettek_spec1ByIrat_id, actIratId);
            cimzettekVirtualTable = myDB.mySet.Tables["cimzettek"].Copy();
            listBoxCimzettek.DataSource = cimzettekVirtualTable;
            listBoxCimzettek.DisplayMember = "címzettek";
            listBoxCimzettek.ValueMember = "id";

            if (actIratRow != null)
            {
                setAdatok();
            }
        }

        private void setAdatok()
        {
            if (actIratRow["irat_jellege"] != DBNull.Value) irat_jellege.Value = actIratRow["irat_jellege"];
            if (actIratRow["mellekletek_szama"] != DBNull.Value) mellekletek_szama.Value = actIratRow["mellekletek_szama"];
            if (actIratRow["kiadmanyozo_user_id"] != DBNull.Value) kiadmanyozo_user_id.combo.Value = actIratRow["kiadmanyozo_user_id"];
            if (actIratRow["expedialo_user_id"] != DBNull.Value) expedialo_user_id.combo.Value = actIratRow["expedialo_user_id"];
            if (actIratRow["expedialas_modja_id"] != DBNull.Value) _expedialas_modja_id.combo.Value = actIratRow["expedialas_modja_id"];
            if (actIratRow["expedialas_idopontja"] != DBNull.Value) expedialas_idopontja.Value = actIratRow["expedialas_idopontja"];
        }

        /// <summary>
        /// Writes the filled fields into ACT_IRAT_ROW (an empty field keeps the stored value) and
        /// the added and removed recipients into the database.
        /// </summary>
        public void SaveCtrl()
        {
            if (actIratRow.RowState != DataRowState.Added) { actIratRow.BeginEdit(); }
            if (irat_jellege.Value != null) actIratRow["irat_jellege"] = irat_jellege.Value;
            if (mellekletek_szama.Value != DBNull.Value) actIratRow["mellekletek_szama"] = mellekletek_szama.Value;
            if (kiadmanyozo_user_id.combo.Value != null) actIratRow["kiadmanyozo_user_id"] = kiadmanyozo_user_id.combo.Value;
            if (expedialo_user_id.combo.Value != null) actIratRow["expedialo_user_id"] = expedialo_user_id.combo.Value;
            if (_expedialas_modja_id.combo.Value != null) actIratRow["expedialas_modja_id"] = _expedialas_modja_id.combo.Value;
            if (expedialas_idopontja.Value != null) actIratRow["expedialas_idopontja"] = expedialas_idopontja.Value;
            if (actIratRow.RowState != DataRowState.Added) { actIratRow.EndEdit(); }

            DataTable cimzettek = myDB.mySet.Tables["cimzettek"];
            foreach (DataRow row in cimzettekVirtualTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted) continue;
                foreach (DataRow saved in cimzettek.Select("id='" + row["id", DataRowVersion.Original] + "'"))
                {
                    saved.Delete();
                }
            }
            myDB.mySetDeleteRow("cimzettek");
            DataTable added = cimzettekVirtualTable.GetChanges(DataRowState.Added);
            if (added != null)
            {
                cimzettek.Merge(added, true);
                myDB.mySetAddRow("cimzettek", false, false);
            }
            // The saved rows, now with their ids, become the list again.
            cimzettekVirtualTable = cimzettek.Copy();
            listBoxCimzettek.DataSource = cimzettekVirtualTable;
        }

        private void btnCimzettDel_Click(object sender, EventArgs e)
        {
            if (listBoxCimzettek.SelectedItem == null) { return; }
            ((DataRowView)listBoxCimzettek.SelectedItem).Delete();
        }
    }
}
