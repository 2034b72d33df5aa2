/*
 * Counts the documents that match the condition lekerdez puts in place of {0}, per sector code, as
 * a two-column table of label and count for the pie chart.
 */
using System.Data;

namespace e_iktat
{
    /// <summary>
    /// Management report 2: the documents filed in the period, by sector code (pie).
    /// </summary>
    public partial class ctrlVezetoiKimutatas2 : ctrlBaseVezetoiKimutatas
    {
        public ctrlVezetoiKimutatas2()
        {
            InitializeComponent();
        }

        protected override DataTable kimutatas()
        {
            // The LEFT OUTER JOIN keeps documents with no sector code: they group under a NULL
            // code and name and show as "(nincs besorolva)", largest group first.
            return lekerdez("select ISNULL(torzsadatok.kod+' ','')+ISNULL(torzsadatok.nev,'(nincs besorolva)') AS [Ágazati jel], COUNT(iratok.id) AS [Iratok] " +
                "from iratok LEFT OUTER JOIN torzsadatok ON iratok.agazati_besorolas_id=torzsadatok.id where {0}" +
                " group by torzsadatok.kod, torzsadatok.nev order by [Iratok] desc");
        }
    }
}
