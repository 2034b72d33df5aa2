using System;
using System.Data;
using Infragistics.UltraChart.Shared.Styles;

namespace e_iktat
{
    /// <summary>
    /// Management report 4: how many days the documents filed in the period took from filing to settlement, in bands (columns); open ones are not counted.
    /// </summary>
    public partial class ctrlVezetoiKimutatas4 : ctrlBaseVezetoiKimutatas
    {
        // Upper limits (days) of the bands; the last band takes the rest.
        private static readonly int[] savok = { 8, 15, 30, 60, int.MaxValue };
        private static readonly string[] savNevek = { "0-8 nap", "9-15 nap", "16-30 nap", "31-60 nap", "60 nap felett" };

        public ctrlVezetoiKimutatas4()
        {
            InitializeComponent();
            chartTipus = ChartType.ColumnChart;
        }

        protected override DataTable kimutatas()
        {
            DataTable iratok = lekerdez("select iratok.iktatas_idopontja, iratok.elintezes_idopontja from iratok where {0} AND iratok.elintezes_idopontja is not NULL");
            DataTable table = new DataTable("elintezesi_idok");
            table.Columns.Add("Elintézési idő", typeof(string));
            table.Columns.Add("Iratok", typeof(int));
            for (int i = 0; i < savok.Length; i++)
            {
                table.Rows.Add(savNevek[i], 0);
            }
            foreach (DataRow irat in iratok.Rows)
            {
                int napok = (((DateTime)irat["elintezes_idopontja"]).Date - ((DateTime)irat["iktatas_idopontja"]).Date).Days;
                int sav = 0;
                while (sav < savok.Length - 1 && napok > savok[sav]) sav++;
                table.Rows[sav]["Iratok"] = (int)table.Rows[sav]["Iratok"] + 1;
            }
            return table;
        }
    }
}
