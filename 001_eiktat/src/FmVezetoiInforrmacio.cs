/*
 * Lets the user pick one of five report kinds from the combo box and fills the chart through a
 * matching detail control. Load builds the data object from the connection string, loads shared
 * tables into it, then runs INIT_form, which sets chart defaults. Each combo change clears the
 * settings panel, resets the chart, hands the data object and the chart to the chosen mode
 * control, and docks that control in the right-hand panel. The buttons print or copy the chart,
 * export its bound DataView to Excel, and switch between linear and random colors; the size track
 * bar sets the 3D scale.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;

namespace e_iktat
{
    public partial class FmVezetoiInforrmacio : Form
    {
        /// <summary>
        /// Stays null until Load runs, and every mode control gets this same instance.
        /// </summary>
        DynmyDB myDB;
        /// <summary>
        /// The five mode controls are made once with the form and reused, so any state a control
        /// keeps lasts across mode switches.
        /// </summary>
        ctrlVezetoiKimutatas1 ctrlMode1 = new ctrlVezetoiKimutatas1();
        ctrlVezetoiKimutatas2 ctrlMode2 = new ctrlVezetoiKimutatas2();
        ctrlVezetoiKimutatas3 ctrlMode3 = new ctrlVezetoiKimutatas3();

        ctrlVezetoiKimutatas4 ctrlMode4 = new ctrlVezetoiKimutatas4();

        ctrlVezetoiKimutatas5 ctrlMode5 = new ctrlVezetoiKimutatas5();

        /// <summary>
        /// Starts true so that combo value changes before INIT_form finishes do not call doAll.
        /// </summary>
        bool initing = true;

        public FmVezetoiInforrmacio()
        {
            InitializeComponent();
        }


        private void FmVezetoiInforrmacio_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();


            // These tables are loaded once, before initing is cleared, so a mode control always
            // gets myDB with them already filled.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly, new Guid[0]);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.osztalyok_AllRowBut_id_name_OsztVezeto_Only, new Guid[0]);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_azon_nev_mezobe_mind_MintKeresoben, new Guid[0]);

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full, new Guid[0]);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.irattari_tetelek_full, new Guid[0]);

            INIT_form();
        }

        private void INIT_form()
        {
            initing = true;

            chartMain.ColorModel.ModelStyle = ColorModels.CustomLinear;
            chartMain.PieChart.Labels.FormatString = "<ITEM_LABEL>: <DATA_VALUE:#> (<PERCENT_VALUE:#>%)";
            chartMain.PieChart3D.Labels.FormatString = "<ITEM_LABEL>: <DATA_VALUE:#> (<PERCENT_VALUE:#>%)";

            // Setting Value raises ValueChanged, which writes the same number back to
            // Transform3D.Scale, so the bar and the chart start in step.
            trackBarDiagrammSize.Value = (int)chartMain.Transform3D.Scale;

            initing = false;
        }

        private void comboSelectKimutatasTipus_ValueChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the typed text matches no item, and then nothing is
            // redrawn.
            if (comboSelectKimutatasTipus.SelectedItem == null) { return; }
            if (initing == true) { return; }

            doAll();
        }

        private void doAll()
        {

            if (comboSelectKimutatasTipus.SelectedItem == null) { return; }


            // Clear only detaches the previous mode control without disposing it, so it can be
            // added again later.
            gbReszletesBeallitasok.Controls.Clear();

            // Chart state shared by all modes is reset here, before SET_Ctrl runs. With DataSource
            // null, the Excel export does nothing until a mode binds a DataView.
            chartMain.EmptyChartText = "Nincs adat!";
            chartMain.Enabled = true;
            chartMain.Legend.SpanPercentage = 25;
            chartMain.TitleTop.Text = "";
            chartMain.DataSource = null;



            // Item values run from 1 to 5. Any other value leaves the panel empty and the chart
            // reset.
            switch ((int)comboSelectKimutatasTipus.Value)
            {
                case 1: doMode1(); break;
                case 2: doMode2(); break;
                case 3: doMode3(); break;
                case 4: doMode4(); break;
                case 5: doMode5(); break;
            }



        }

        private void doMode1()
        {
            // The data object and the chart must be assigned before SET_Ctrl, because that call
            // fills the chart. Every doModeN follows this same order.
            ctrlMode1.MYDB = myDB;
            ctrlMode1.ACT_ChartMain = chartMain;

            ctrlMode1.Dock = DockStyle.Fill;
            ctrlMode1.SET_Ctrl();
            gbReszletesBeallitasok.Controls.Add(ctrlMode1);
        }

        private void doMode2()
        {
            ctrlMode2.MYDB = myDB;
            ctrlMode2.ACT_ChartMain = chartMain;

            ctrlMode2.Dock = DockStyle.Fill;
            ctrlMode2.SET_Ctrl();
            gbReszletesBeallitasok.Controls.Add(ctrlMode2);
        }

        private void doMode3()
        {
            ctrlMode3.MYDB = myDB;
            ctrlMode3.ACT_ChartMain = chartMain;

            ctrlMode3.Dock = DockStyle.Fill;
            ctrlMode3.SET_Ctrl();
            gbReszletesBeallitasok.Controls.Add(ctrlMode3);

        }

        private void doMode4()
        {
            ctrlMode4.MYDB = myDB;
            ctrlMode4.ACT_ChartMain = chartMain;

            ctrlMode4.Dock = DockStyle.Fill;
            ctrlMode4.SET_Ctrl();
            gbReszletesBeallitasok.Controls.Add(ctrlMode4);
        }

        private void doMode5()
        {

            ctrlMode5.MYDB = myDB;
            ctrlMode5.ACT_ChartMain = chartMain;

            ctrlMode5.Dock = DockStyle.Fill;
            ctrlMode5.SET_Ctrl();
            gbReszletesBeallitasok.Controls.Add(ctrlMode5);

        }

        private void combos_Leave(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        private void btnNyomtat_Click(object sender, EventArgs e)
        {
            if (comboSelectKimutatasTipus.SelectedItem == null) { return; }
            C.msg("A print prewiev ablakban a file page setup menüpontban állítsa fekvőre a dokumentumot");
            C.PrintUltraChartWithShowPreview(chartMain);

        }

        private void btnVagolapra_Click(object sender, EventArgs e)
        {
            chartMain.CopyToClipboard();
            C.msg("A diagram vágólapra másolva.Más programba be tudja illeszteni\n (pl. Word Szerkesztés/Beillesztés menüpont");
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The export only runs when the chart is bound to a DataView. Since `as` yields null
            // for other source types, the method then returns without a message.
            DataView dvSource;
            try { dvSource = chartMain.DataSource as DataView; }
            catch (Exception) { return; }

            if (dvSource == null) { return; }

            // The chart title and its rendered image are passed along with the table copy made by
            // ToTable.
            string szoveg = chartMain.TitleTop.Text;
            Image image = chartMain.Image;

            C.ExcelExportDataTable(szoveg, image, dvSource.ToTable());

        }

        private void btnAlapszin_Click(object sender, EventArgs e)
        {
            // This is the same color model that INIT_form sets, so it restores the starting
            // colors.
            chartMain.ColorModel.ModelStyle = ColorModels.CustomLinear;
        }

        private void btnSzinVeletlen_Click(object sender, EventArgs e)
        {
            chartMain.ColorModel.ModelStyle = ColorModels.CustomRandom;
        }

        private void trackBarDiaLeftRight_Scroll(object sender, EventArgs e)
        {

        }

        private void trackBarDiagrammSize_ValueChanged(object sender, EventArgs e)
        {
            // The bar's range is 0 to 100, and its value becomes the 3D scale unchanged, so 50
            // gives a Scale of 50.
            chartMain.Transform3D.Scale = trackBarDiagrammSize.Value;

        }
    }
}
