/*
 * Produces the local-government statistic as an unfilled copy of the onk_hat_2012 template, since
 * DoCalc writes nothing and reports success.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Spire.Xls;
using Spire.Xls.Core.Spreadsheet;

namespace e_iktat
{
    class StatisztikaOnkormanyzati : Statisztika
    {
        public StatisztikaOnkormanyzati()
        {
            m_strExcelName = "onk_hat_2012";
        }

        protected override bool DoCalc()
        {
            return true;
        }
    }
}
