/*
 * Fills the state-authority template all_hat_2012 with per-sector case counts for the current
 * city, taken from ugyirat_stat. Each sector code from the query is placed on a template row by
 * StatisztikaUgyirat.FindRow, with the count in column D and the follow-up total in column F, and
 * the workbook is then saved over the output copy.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Spire.Xls;
using Spire.Xls.Core.Spreadsheet;

namespace e_iktat
{
    class StatisztikaAllami : Statisztika
    {
        public StatisztikaAllami()
        {
            m_strExcelName = "all_hat_2012";
        }

        protected override bool DoCalc()
        {
            return LoadData();
        }

        protected bool LoadData()
        {
            Workbook wbook = new Workbook();
            wbook.LoadFromFile(m_strExcelPath);
            Worksheet wsheet = wbook.Worksheets[0];

            string connectionstring = Program.g_ConnectionString;


            string strCity = Program.g_Settings.actCityID.ToString();
            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                // Per sector code, Doszlop counts the non-null irat_db values and Foszlop sums
                // irat_db minus one, so a case with irat_db 3 adds 1 to D and 2 to F. If every
                // irat_db of a code is null, the SUM is NULL, Convert.ToInt32 below throws, and
                // Make catches it.
                SqlCommand cmd = new SqlCommand("SELECT "
                    + "  torzsadatok.kod, "
                    + "  COUNT(dbo.ugyirat_stat.irat_db) AS Doszlop, "
                    + "  SUM(dbo.ugyirat_stat.irat_db - 1) AS Foszlop "
                    + "FROM "
                    + "  ugyirat_stat "
                    + "  INNER JOIN "
                    + "  irattari_tetelek ON ugyirat_stat.ugykor = irattari_tetelek.ugykorszam "
                    + "  INNER JOIN "
                    + "  torzsadatok ON dbo.irattari_tetelek.agazati_jel_id = dbo.torzsadatok.id "
                    + "WHERE "
                    + "(irattari_tetelek.city_id = @city) "
                    + "GROUP BY "
                    + " torzsadatok.kod ", conn);
                cmd.Parameters.AddWithValue("@city", strCity);

                conn.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        string szam = dr[0].ToString();
                        int Doszlop = Convert.ToInt32(dr[1]);
                        int Foszlop = Convert.ToInt32(dr[2]);


                        int nRow = StatisztikaUgyirat.FindRow(szam, statEv);

                        // Only positive rows are written; codes that FindRow maps to -1 or 0 are
                        // dropped here and are not collected into a total row.
                        if (nRow > 0)
                        {
                            wsheet.Range["D" + nRow.ToString()].NumberValue = Doszlop;
                            wsheet.Range["F" + nRow.ToString()].NumberValue = Foszlop;
                        }
                    }
                }
                else
                {
                    // An empty result leaves the template values in place; the workbook is still
                    // saved and the method returns true.
                    m_strErrorMessage = "Nincs adat!";
                }
            }

            wbook.Save();
            return true;
        }
    }
}
