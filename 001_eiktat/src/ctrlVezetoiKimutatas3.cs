using System;
using System.Data;
using Infragistics.UltraChart.Shared.Styles;

namespace e_iktat
{
    /// <summary>
    /// Management report 3: incoming, outgoing and internal documents filed per month of the period (columns).
    /// </summary>
    public partial class ctrlVezetoiKimutatas3 : ctrlBaseVezetoiKimutatas
    {
        public ctrlVezetoiKimutatas3()
        {
            InitializeComponent();
            chartTipus = ChartType.ColumnChart;
        }

        protected override DataTable kimutatas()
        {
            DataTable iratok = lekerdez("select iratok.iktatas_idopontja, iratok.irat_iranya from iratok where {0}");
            DataTable table = new DataTable("havi");
            table.Columns.Add("Hónap", typeof(string));
            table.Columns.Add("Bejövő", typeof(int));
            table.Columns.Add("Kimenő", typeof(int));
            table.Columns.Add("Belső", typeof(int));
            // One row for every month of the period, also for the empty ones.
            for (DateTime ho = new DateTime(tol.DateTime.Year, tol.DateTime.Month, 1); ho <= ig.DateTime; ho = ho.AddMonths(1))
            {
                table.Rows.Add(ho.ToString("yyyy. MMMM", new System.Globalization.CultureInfo("hu-HU")), 0, 0, 0);
            }
            foreach (DataRow irat in iratok.Rows)
            {
                DateTime ido = (DateTime)irat["iktatas_idopontja"];
                int sor = (ido.Year - tol.DateTime.Year) * 12 + ido.Month - tol.DateTime.Month;
                // 1 incoming, 2 outgoing, 3 internal; an unknown direction counts as incoming.
                int irany = irat["irat_iranya"] == DBNull.Value ? 1 : Convert.ToInt32(irat["irat_iranya"]);
                string oszlop = irany == 2 ? "Kimenő" : irany == 3 ? "Belső" : "Bejövő";
                table.Rows[sor][oszlop] = (int)table.Rows[sor][oszlop] + 1;
            }
            return table;
        }
    }
}
