/*
 * Counts the period's documents per officer for a pie chart, optionally limited to one department
 * picked from a name-sorted list.
 */
using System.Data;

namespace e_iktat
{
    /// <summary>
    /// Management report 1: the documents filed in the period, by officer (pie), optionally of one department.
    /// </summary>
    public partial class ctrlVezetoiKimutatas1 : ctrlBaseVezetoiKimutatas
    {
        public ctrlVezetoiKimutatas1()
        {
            InitializeComponent();
        }

        protected override void setLists()
        {
            DataView osztalyok = new DataView(myDB.mySet.Tables["osztalyok"]);
            osztalyok.Sort = "name";
            osztaly_id.DataSource = osztalyok;
            osztaly_id.DisplayMember = "name";
            osztaly_id.ValueMember = "id";
        }

        protected override DataTable kimutatas()
        {
            // {0} is left for lekerdez to fill with the period condition. The department filter is
            // appended and passed as @p4 only when a department is chosen. Documents without an
            // officer share one placeholder name.
            return lekerdez("select ISNULL(users.teljes_nev,'(nincs ügyintéző)') AS [Ügyintéző], COUNT(iratok.id) AS [Iratok] " +
                "from iratok LEFT OUTER JOIN users ON iratok.ugyintezo_user_id=users.id where {0}" +
                (osztaly_id.Value != null ? " AND iratok.osztaly_id=@p4" : "") +
                " group by users.teljes_nev order by [Iratok] desc", osztaly_id.Value);
        }
    }
}
