/*
 * Running-mode helper that loads one combined list of rows from users and osztalyok into a user
 * selector's combo box.
 */
using System.Windows.Forms;
using System.Data;

namespace e_iktat
{
    public class RunningModeKorhaz : RunningModeBase
    {
        public RunningModeKorhaz() 
        {
        }
        #region FieldAttribute
        /// <summary>
        /// Names from osztalyok get a leading dot to set them apart from user names; the combo
        /// shows nev and yields id as its value.
        /// </summary>
        public static void ModyfyUserSelectorAddOsztalyok(ctrlUsersSelector userSelector)
        {
            
            System.Data.DataView dw = new System.Data.DataView(RunningModeBase.b_GetATableBySql(
             " select id, teljes_nev  AS nev from users"
                + " union "
                + " select id,'.'+name as nev from osztalyok"
                + " order by nev")
             );
            dw.Sort = "nev";

            userSelector.combo.DataSource = dw;
            userSelector.combo.DisplayMember = "nev";
            userSelector.combo.ValueMember = "id";

        }
        #endregion
    }
}
