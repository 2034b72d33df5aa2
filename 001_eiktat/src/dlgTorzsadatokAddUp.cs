/*
 * Edits one row of the "torzsadatok" table held in the shared DynmyDB data set, or adds a new one.
 * Before showing the dialog, the caller assigns MYDB and, to edit a row, also ACT_Agazati_id. Load
 * then fills the editors from the row with that id, or starts a blank, active entry when the id is
 * Guid.Empty. OK writes the editor values into the row, passes the table name to mySetAddRow or
 * mySetUpdateRow, then closes with DialogResult.OK. After an add, ACT_Agazati_id returns the newly
 * generated id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Microsoft.Win32;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinStatusBar;

namespace e_iktat
{
    public partial class dlgTorzsadatokAddUp : Form
    {
        private bool isAdd = false;

        public DynmyDB MYDB
        {
            set
            {
                this.myDB = value;
            }
            get
            {
                return this.myDB;
            }
        }

        public System.Guid ACT_Agazati_id
        {
            set
            {
                this.agazati_id = value;
            }
            get
            {
                return this.agazati_id;
            }
        }

        /// <summary>
        /// Guid.Empty means add mode; any other value names the row to edit.
        /// </summary>
        System.Guid agazati_id = System.Guid.Empty;
        private DynmyDB myDB;    // current database
        private System.Data.DataRow RowAgazati;
        private System.Data.DataTable TabTa;
        public dlgTorzsadatokAddUp()
        {
            InitializeComponent();
        }

        private void dlgTorzsadatokAddUp_Load(object sender, EventArgs e)
        {
            if (this.agazati_id == Guid.Empty) this.isAdd = true;
            else this.isAdd = false;

            this.TabTa = this.myDB.mySet.Tables["torzsadatok"];

            if (this.isAdd) aktiv.Checked = true;
            
            if (!isAdd)
            {
                // The id is matched as a string inside a filter expression, and indexing [0]
                // throws if no row has it. The stored ertek and megjegyzes values must lie between
                // 0 and 10000, the editors' range, or setting Value throws.
                this.RowAgazati = this.myDB.mySet.Tables["torzsadatok"].Select("id='" + this.agazati_id + "'")[0];
                this.nev.Value = this.RowAgazati["nev"].ToString();
                this.ertek.Value = Convert.ToDecimal(this.RowAgazati["ertek"]);
                this.megjegyzes.Value = Convert.ToDecimal(this.RowAgazati["megjegyzes"]);
                this.kod.Value = this.RowAgazati["kod"].ToString();
                this.aktiv.CheckedValue = this.RowAgazati["aktiv"];
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.isAdd)
            {
                this.RowAgazati = this.TabTa.NewRow();
                // A new id is created for each add, so the caller can read it back afterwards.
                this.agazati_id = Guid.NewGuid();
                this.RowAgazati["id"] = this.agazati_id;
                this.RowAgazati["city_id"] = Program.g_Settings.actCityID;
                this.RowAgazati["tipus_id"] = DataBaseEngine.getTorzsadatTipGuid("Ágazati besorolás");
                this.RowAgazati["nev"] = this.nev.Value.ToString();
                this.RowAgazati["ertek"] = this.ertek.Value.ToString();
                this.RowAgazati["megjegyzes"] = this.megjegyzes.Value.ToString();
                this.RowAgazati["kod"] = this.kod.Value;
                this.RowAgazati["aktiv"] = this.aktiv.CheckedValue;
                this.TabTa.Rows.Add(this.RowAgazati);
                this.myDB.mySetAddRow("torzsadatok", false, false);
            }
           
            if (!this.isAdd)
            {
                // Edit mode writes only the four edited columns inside BeginEdit/EndEdit; id,
                // city_id, tipus_id and aktiv keep their stored values.
                this.RowAgazati.BeginEdit();
                this.RowAgazati["nev"] = this.nev.Value;
                this.RowAgazati["ertek"] = this.ertek.Value.ToString();
                this.RowAgazati["megjegyzes"] = this.megjegyzes.Value.ToString();
                this.RowAgazati["kod"] = this.kod.Value;
                this.RowAgazati.EndEdit();
                this.myDB.mySetUpdateRow("torzsadatok", false, false);
            }
           
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }
    }
}
