/*
 * Checks that printing a grid through C.PrintUltraGridWithShowPrewiev produces a preview with more
 * than one page for 120 rows. The call blocks until its dialogs are closed, so a WinForms timer
 * ticking on the same UI thread closes every other open form as it appears. Before closing the
 * preview, the timer reads its page count.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using e_iktat;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using NUnit.Framework;

namespace eiktat.Tests
{
    /// <summary>
    /// The registers print their grid through C.PrintUltraGridWithShowPrewiev: the print dialog, then the
    /// preview of the pages.
    /// </summary>
    [TestFixture]
    public class GridPrintTests
    {
        [Test]
        public void PrintUltraGridWithShowPrewiev_PreviewsTheGridsRowsOnPages()
        {
            DataTable t = new DataTable("iratok");
            t.Columns.Add("iktatoszam");
            t.Columns.Add("targy");
            // 120 rows are enough that the printed grid must spill onto a second page.
            for (int i = 1; i <= 120; i++) t.Rows.Add(i + "/2026", "Tárgy " + i);
            using (Form host = new Form())
            {
                UltraGrid grid = new UltraGrid();
                host.Controls.Add(grid);
                grid.DataSource = t;
                // The host form is shown so the grid is on screen; the timer excludes it when
                // closing forms.
                host.Show();
                // Stays -1 if no preview was ever seen, which fails the assertion below.
                int pages = -1;
                Timer timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    // ToArray takes a snapshot, because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToArray())
                    {
                        if (f is UltraPrintPreviewDialog preview) pages = preview.Pages.Count;
                        f.Close();
                    }
                };
                timer.Start();
                C.PrintUltraGridWithShowPrewiev(grid, "Iktatókönyv", "lábléc", false, true, false);
                timer.Stop();
                Assert.Greater(pages, 1);
            }
        }
    }
}
