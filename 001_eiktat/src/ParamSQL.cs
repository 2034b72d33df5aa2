using System;
using System.Data;
using System.Data.SqlClient;

namespace e_iktat
{
    /// <summary>
    /// The queries of the code added to the program: values go as parameters @p0, @p1, … in the
    /// order given, on the program's connection, without a time limit (as DynmyDB's commands).
    /// </summary>
    internal static class ParamSQL
    {
        private static SqlCommand command(SqlConnection conn, string sql, object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.CommandTimeout = 0;
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Empties (or creates) the table of the data set and fills it with the result.</summary>
        public static DataTable Refill(DataSet set, string sql, string tabla, params object[] values)
        {
            if (set.Tables.Contains(tabla)) set.Tables[tabla].Rows.Clear();
            using (SqlConnection conn = new SqlConnection(Program.g_ConnectionString))
                new SqlDataAdapter(command(conn, sql, values)).Fill(set, tabla);
            return set.Tables[tabla];
        }

        /// <summary>First column of the first row, or null when there is no row.</summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(Program.g_ConnectionString))
            {
                conn.Open();
                object o = command(conn, sql, values).ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        /// <summary>Runs a statement and returns the number of rows it touched.</summary>
        public static int Exec(string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(Program.g_ConnectionString))
            {
                conn.Open();
                return command(conn, sql, values).ExecuteNonQuery();
            }
        }
    }
}
