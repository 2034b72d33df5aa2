/*
 * Breaks one officer's documents of the period down by their current location. The officer
 * selector starts on the logged-in user, and location numbers are turned into names for the pie
 * chart.
 */
using System;
using System.Data;

namespace e_iktat
{
    /// <summary>
    /// Management report 5: the documents of one officer filed in the period, by where they are now (pie).
    /// </summary>
    public partial class ctrlVezetoiKimutatas5 : ctrlBaseVezetoiKimutatas
    {
        public ctrlVezetoiKimutatas5()
        {
            InitializeComponent();
        }

        protected override void setLists()
        {
            ugyintezo_user_id.MYDB = myDB;
            // The report opens on the logged-in user's own documents.
            ugyintezo_user_id.combo.Value = Program.g_Settings.actUser_id;
        }

        protected override DataTable kimutatas()
        {
            // With no officer chosen, the user is warned and null is returned instead of a table.
            if (ugyintezo_user_id.combo.Value == null)
            {
                C.warningMsg("Válasszon ügyintézőt!");
                return null;
            }
            // The chosen officer's id is passed as @p4 next to the period condition, and counts
            // are grouped by location number.
            DataTable helyek = lekerdez("select iratok.win_irat_helye_id, COUNT(iratok.id) AS [Iratok] from iratok where {0} AND iratok.ugyintezo_user_id=@p4 group by iratok.win_irat_helye_id",
                ugyintezo_user_id.combo.Value);
            DataTable table = new DataTable("ugyintezo_iratai");
            table.Columns.Add("Irat helye", typeof(string));
            table.Columns.Add("Iratok", typeof(int));
            foreach (DataRow hely in helyek.Rows)
            {
                // A null location number, or one whose name lookup returns an empty string, is
                // shown under the unknown label, so several such groups can appear with the same
                // caption.
                string nev = hely["win_irat_helye_id"] == DBNull.Value ? "" : DataBaseEngine.IratHelyeGetNevFromSorszam(Convert.ToInt32(hely["win_irat_helye_id"]));
                table.Rows.Add(nev == "" ? "(ismeretlen)" : nev, Convert.ToInt32(hely["Iratok"]));
            }
            return table;
        }
    }
}
