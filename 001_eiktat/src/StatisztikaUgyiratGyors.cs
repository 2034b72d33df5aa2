/*
 * Fills the ugyirat_2014 template's first worksheet with per-sector counts for the current city
 * from ugyirat_stat, using the same query as the state-authority statistic.
 * StatisztikaUgyirat.FindRow places the sector codes, codes that share a row are added together,
 * and U3 to U6 are summed into row 43, as in StatisztikaUgyirat. The organisation details are then
 * written onto the same worksheet, and the workbook is saved.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Spire.Xls;
using Spire.Xls.Core.Spreadsheet;

namespace e_iktat
{
    class StatisztikaUgyiratGyors : Statisztika
    {
        public StatisztikaUgyiratGyors()
        {
            m_strExcelName = "ugyirat_2014";
        }

        protected override bool DoCalc()
        {
            return LoadData();
        }

        protected bool LoadData()
        {
            Program.DlgVarjonStart("adatok lekérdezése...");
            Workbook wbook = new Workbook();
            wbook.LoadFromFile(m_strExcelPath);
            Worksheet wsheet = wbook.Worksheets[0];


            string connectionstring = Program.g_ConnectionString;

            string strCity = Program.g_Settings.actCityID.ToString();
            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                // The query filters only by city, so the year, quarter and register stored by
                // MakeStat do not change its result. Doszlop counts a code's non-null irat_db
                // values and Foszlop adds irat_db minus one, so a case with irat_db 4 contributes
                // 1 and 3.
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
                    int megyeszam = 0;
                    int hatosagszam = 0;
                    int nRow = 0;
                    // irtSorok marks the rows already written: the first code for a row overwrites
                    // the template cell and later ones add to it, so A2 with F 2 and A3 with F 5
                    // leave 7 in F15.
                    HashSet<int> irtSorok = new HashSet<int>();
                    while (dr.Read())
                    {
                        string szam = dr[0].ToString();
                        int Doszlop = Convert.ToInt32(dr[1]);
                        int Foszlop = Convert.ToInt32(dr[2]);


                        // The shared FindRow map is used; -1 codes (U3 to U6) are summed into row
                        // 43, and FindRow returns no other negative value.
                        if (StatisztikaUgyirat.FindRow(szam, statEv) == -1)
                        {
                            megyeszam += Doszlop;
                            hatosagszam += Foszlop;
                            continue;
                        }
                        else
                        {
                            nRow = StatisztikaUgyirat.FindRow(szam, statEv);
                            // Codes mapped to 0, such as any code outside FindRow's list, are not
                            // written.
                            if (nRow > 0)
                            {
                                if (!irtSorok.Add(nRow))
                                {
                                    Doszlop += (int)wsheet.Range["D" + nRow.ToString()].NumberValue;
                                    Foszlop += (int)wsheet.Range["F" + nRow.ToString()].NumberValue;
                                }
                                wsheet.Range["D" + nRow.ToString()].NumberValue = Doszlop;
                                wsheet.Range["F" + nRow.ToString()].NumberValue = Foszlop;
                            }
                        }
                    }
                    // A zero total leaves that cell of row 43 as it is in the template.
                    if (megyeszam != 0)
                    {
                        wsheet.Range["D43"].NumberValue = megyeszam;
                    }
                    if (hatosagszam != 0)
                    {
                        wsheet.Range["F43"].NumberValue = hatosagszam;
                    }
                }
                else
                {
                    // With no rows the template counts stay, yet the cover fields are still
                    // written, the file is saved and true is returned.
                    m_strErrorMessage = "Nincs adat!";
                }
            }
            StatisztikaUgyirat.FedlapAdatokKitoltUgyiratForgalmi(wsheet);
            wbook.Save();
            Program.DlgVarjonStop();
            return true;
        }
    }
}
