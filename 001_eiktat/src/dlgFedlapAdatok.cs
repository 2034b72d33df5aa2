/*
 * Edits the current city's row of the cities table. On load the row is fetched by
 * Program.g_Settings.actCityID, bound to the group box's editors and put into edit mode. Saving
 * commits the edit, writes the row back through myDB and closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace e_iktat
{
    public partial class dlgFedlapAdatok : Form
    {

        protected DynmyDB myDB;
        protected DataView myView;
        protected DataRowView myRowView;

        /// <summary>
        /// Must be set before the dialog is shown, because the Load handler uses myDB at once.
        /// </summary>
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        public dlgFedlapAdatok()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.e_iktatIcon;
        }

        private void dlgFedlapAdatok_Load(object sender, EventArgs e)
        {
            // Single quotes in the id are doubled so that the value stays inside the SQL string
            // literal.
            myDB.mySetRefillTable(@"select * from cities where id='" + Convert.ToString(Program.g_Settings.actCityID).Replace("'", "''") + @"'", @"cities");
            myView = myDB.mySet.Tables[@"cities"].DefaultView;
            C.BindAllFromGroup(gbMain, myView);
            // If the query returned no row, this index throws.
            myRowView = myView[0];
            myRowView.BeginEdit();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            myRowView.EndEdit();
            // Runs after EndEdit so that the committed edits are the values written back.
            myDB.mySetUpdateRow(@"cities", false, false);
            this.DialogResult = DialogResult.OK;            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            myRowView.CancelEdit();
            this.DialogResult = DialogResult.Cancel;  
        }
    }
}
