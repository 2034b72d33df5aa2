/*
 * Fills the ugyirat_2020_2 template with per-sector document counts for the current city and year,
 * read from the iratok table. LoadData builds the query from the static settings stored by
 * MakeStat: the year, an optional month range and an optional register id. FindRow maps each
 * result row's sector code to a row of the second worksheet, where column D receives first-entry
 * counts and column F counts of later entries. Codes mapped to -1 are summed into row 43.
 * FedlapAdatokKitoltUgyiratForgalmi then writes organisation details onto the first worksheet, and
 * the workbook is saved; the other statistics classes also use FindRow.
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
    class StatisztikaUgyirat : Statisztika
    {
        public StatisztikaUgyirat()
        {
            m_strExcelName = "ugyirat_2020_2";
        }

        protected override bool DoCalc()
        {
            return LoadData();
        }

        protected bool LoadData()
        {
            // Opens the wait dialog, which DlgVarjonStop closes at the end of this method.
            Program.DlgVarjonStart("adatok lekérdezése...");
            Workbook wbook = new Workbook();
            wbook.LoadFromFile(m_strExcelPath);
            // Counts go on the second worksheet (index 1); the first one holds the cover page
            // filled at the end.
            Worksheet wsheet = wbook.Worksheets[1];

            string connectionstring = Program.g_ConnectionString;

            string strCity = Program.g_Settings.actCityID.ToString();
            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                // Per sector code, Doszlop counts documents with alszam 1 and Foszlop those with
                // alszam above 1. Only registers flagged hatosagi_statba = 1 for year statEv
                // count, and documents with iktatas_statusza 3 or storno 1 are left out.
                string strSQL = "SELECT torzsadatok.kod, SUM(CASE WHEN alszam = 1 THEN 1 ELSE 0 END) AS Doszlop, SUM(CASE WHEN alszam > 1 THEN 1 ELSE 0 END) AS Foszlop"
                    + " FROM iratok INNER JOIN torzsadatok ON iratok.agazati_besorolas_id = torzsadatok.id INNER JOIN iktatokonyvek ON dbo.iratok.iktatokonyv_id = iktatokonyvek.id"
                    + " WHERE (iratok.city_id = @city) AND (dbo.iktatokonyvek.hatosagi_statba = 1) AND (dbo.iktatokonyvek.ev = " + statEv + ") AND (dbo.iratok.iktatas_statusza <> 3 OR dbo.iratok.iktatas_statusza is NULL) "
                                    + " AND isNull(dbo.iratok.storno,0)<>1 ";

                // 1: elsõ negyed
                // 2: fél év
                // 3: háromnegyed
                switch (statNegyed)
                {
                    case 1:
                        strSQL += " AND month(iratok.iktatas_idopontja)<4 ";
                        break;
                    case 2:
                        strSQL += " AND month(iratok.iktatas_idopontja)<7 ";
                        break;
                    case 3:
                        strSQL += " AND month(iratok.iktatas_idopontja)<10 ";
                        break;
                    // Value 5 selects months 7 to 12; any value not listed, such as 0 or 4, adds
                    // no month filter, so the whole year is counted. The other ranges all start in
                    // January, so 2 covers months 1 to 6.
                    case 5:
                        strSQL += " AND month(iratok.iktatas_idopontja)>6 ";
                        break;
                    default:
                        break;

                }
                // The register filter is added only for a non-empty id, and the same check below
                // adds its parameter, so the two must change together.
                if (statIktatokonyv_id != System.Guid.Empty)
                {
                    strSQL += "AND iratok.iktatokonyv_id=@iktatokonyv_id ";
                }
                // Every appended fragment either starts with a space or follows one that ends with
                // a space, so the pieces join into valid SQL.
                strSQL += "GROUP BY dbo.torzsadatok.kod";
                SqlCommand cmd = new SqlCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@city", strCity);
                if (statIktatokonyv_id != System.Guid.Empty)
                {
                    cmd.Parameters.AddWithValue("@iktatokonyv_id", statIktatokonyv_id);
                }


                cmd.CommandTimeout = 0; //unlimited
                conn.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    // megyeszam and hatosagszam collect D and F of the codes FindRow maps to -1
                    // (U3 to U6) for the total row 43.
                    int megyeszam = 0;
                    int hatosagszam = 0;
                    int rendorszam = 0;
                    int rendor2020 = 0;
                    int nRow = 0;
                    // irtSorok records the rows written in this run, so the first code for a row
                    // replaces the template value and any later code mapped to the same row adds
                    // to it. Example: A2 with D 4 and A3 with D 6 both reach row 15, which ends up
                    // with 10.
                    HashSet<int> irtSorok = new HashSet<int>();
                    while (dr.Read())
                    {
                        string szam = dr[0].ToString();
                        int Doszlop = Convert.ToInt32(dr[1]);
                        int Foszlop = Convert.ToInt32(dr[2]);


                        if (FindRow(szam, statEv) == -1)
                        {
                            megyeszam += Doszlop;
                            hatosagszam += Foszlop;
                            continue;
                        }
                        else if (FindRow(szam, statEv) == -2)
                        {
                            rendorszam += Doszlop;
                            rendor2020 += Foszlop;
                            continue;
                        }
                        else 
                        {
                            nRow = FindRow(szam, statEv);
                            // Codes mapped to 0 are not written, and this includes an empty code
                            // produced when kod is NULL.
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
                    // Row 43 is written only for a non-zero total, so a zero total leaves the
                    // template's own cell content.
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
                    // With no rows the data sheet stays as copied, but the cover page is still
                    // filled, the file is saved and the method returns true.
                    m_strErrorMessage = "Nincs adat!";
                }
            }
            // The connection has already been closed by the end of the using block when the cover
            // sheet is filled and the workbook saved.
            FedlapAdatokKitoltUgyiratForgalmi(wbook.Worksheets[0]);

            wbook.Save();
            Program.DlgVarjonStop();
            return true;
        }

        /// <summary>
        /// Maps a sector code to its template row. A2 shares row 15 with A3, and the caller adds
        /// their counts together. -1 means sum into the collective
        /// row and 0 means not shown. statEv is not used.
        /// </summary>
        public static int FindRow(string strKod, int statEv)
        {
            // Matching is an exact, case-sensitive comparison, so "a1" or " A1" gives 0. No code
            // returns rows 18, 25, 40 or 46.
            switch (strKod)
            {
                case "A1":
                    return 14;
                case "A2":
                    return 15;
                case "A3":
                    return 15;
                case "B":
                    return 16;
                case "C":
                    return 17;
                case "E1":
                    return 19;
                case "E2":
                    return 20;
                case "E3":
                    return 21;
                case "E4":
                    return 22;
                case "F":
                    return 23;
                case "G":
                    return 24;
                case "H1":
                    return 26;
                case "H2":
                    return 27;
                case "H3":
                    return 28;
                case "H4":
                    return 29;
                case "H5":
                    return 30;
                case "H6":
                    return 31;
                case "H7":
                    return 32;
                case "H8":
                    return 33;
                case "I":
                    return 34;
                case "J":
                    return 35;
                case "K":
                    return 36;
                case "L":
                    return 37;
                case "M":
                    return 38;
                case "N":
                    return 39;
                case "U1":
                    return 41;
                case "U2":
                    return 42;
                case "U3":
                    return -1;
                case "U4":
                    return -1;
                case "U5":
                    return -1;
                case "U6":
                    return -1;
                case "P":
                    return 44;
                case "R":
                    return 45;
                case "X1":
                    return 47;
                case "X2":
                    return 48;
                case "X3":
                    return 49;
                default:
                    if (fajta_internal == StatisztikaFajta.UgyiratTeljes)
                    {
                        if (strKod == "U4")
                            return 51;
                        if (strKod == "U5")
                            return 52;
                    }
                    return 0;
            }
        }


        /// <summary>
        /// Copies up to four organisation fields from the dictionary returned by
        /// CEiktat.getCitiRowDatas into fixed cells of the given sheet: filler name to D21,
        /// approving leader to D18, organisation name to D9 and address to D12. The same test
        /// variable is reused for every lookup.
        /// </summary>
        public static void FedlapAdatokKitoltUgyiratForgalmi(Worksheet sheet)
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            Dictionary<string, string> cellData = CEiktat.getCitiRowDatas();
            string test = "";
            cellData.TryGetValue("o_kitolto_nev", out test);
            if (test != "")
            {
                sheet["D21"].Value2 = test;
            }
            cellData.TryGetValue("o_jovahagyo_vezeto_nev", out test);
            if (test != "")
            {
                sheet["D18"].Value2 = test;
            }

            cellData.TryGetValue("szervezet_neve", out test);
            if (test != "")
            {
                sheet["D9"].Value2 = test;
            }

            cellData.TryGetValue("address", out test);
            if (test != "")
            {
                sheet["D12"].Value2 = test;
            }
        }
    }
}
