/*
 * Base for running-mode helpers; b_GetATableBySql fills a table named tmp through DynmyDB on the
 * program's connection string and returns a copy.
 */
namespace e_iktat
{
    public class RunningModeBase
    {
        public RunningModeBase()
        { }
        #region Common Functions
        protected internal static System.Data.DataTable b_GetATableBySql(string sql)
        {

            DynmyDB myDB;
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();

            myDB.mySetRefillTable(sql, "tmp");

            return myDB.mySet.Tables["tmp"].Copy();
        }

        #endregion
    }
}
