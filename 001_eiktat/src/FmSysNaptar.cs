/*
 * Lists the non-working days stored in the naptar table, filters them by year and lets the user
 * add or remove one. On load it opens the database, fills the table, wraps it in a DataView for
 * the grid and binds the delete calendar to that view. Each add or remove goes through a CEiktat
 * call and then reloads the table with the same query.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using System.Data;
using System.Data.SqlClient;

namespace e_iktat
{
    public partial class FmSysNaptar : Form
    {
        DynmyDB myDB;
        DataView myView;

        public FmSysNaptar()
        {
            InitializeComponent();
        }

        private void FmSysNaptar_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            RefillTable();

            
            // The view wraps the table filled just above, so RefillTable must run before this
            // line.
            myView = new DataView(myDB.mySet.Tables["naptar"]);
            gridMain.DataSource = myView;

            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
              new System.Collections.ArrayList { "nap", "napnev" },
              new System.Collections.ArrayList { "Munkaszüneti nap", "nap" },
              new System.Collections.ArrayList { 200, 200 });

            C.ultraGridReadonly(gridMain);

            gridMain.DisplayLayout.Bands[0].Columns["nap"].Format = "D";
            // napnev is a copy of nap made in the query, so this format shows the weekday name of
            // the same date.
            gridMain.DisplayLayout.Bands[0].Columns["napnev"].Format = "dddd"; //: Teljes napnév

            
            // The combo has no items yet, so its Value is null: this only clears the filter and
            // every year shows.
            comboEv_ValueChanged(null, null);
            comboEv.Items.Add(Program.g_Settings.actEv);
            comboEv.Items.Add(Program.g_Settings.actEv + 1);
            comboEv.Items.Add(Program.g_Settings.actEv + 2);

            // The binding makes this read-only calendar follow the grid's current row, which is
            // the date the delete button removes.
            calendarTorlendo.DataBindings.Add("Value", myView, "nap");
        }

        private void comboEv_ValueChanged(object sender, EventArgs e)
        {
            myView.RowFilter = "";
            if (comboEv.Value == null) return;

            // ev comes from Year(nap) in RefillTable's query; choosing 2024 gives the filter
            // "ev=2024".
            myView.RowFilter = "ev=" + (int)comboEv.Value;
        }

        private void btnDatumAdd_Click(object sender, EventArgs e)
        {
            if (calendarAddMunkaszunetiNap.Value == DBNull.Value)
            {
                C.msg("Válasszon dátumot!");
                calendarAddMunkaszunetiNap.Select();
                return;
            }

            CEiktat.NaptarAddMunkaszunetiNap((DateTime)calendarAddMunkaszunetiNap.Value);
            RefillTable();

            calendarAddMunkaszunetiNap.Value = null;
        }

        private void btnDatumRemove_Click(object sender, EventArgs e)
        {
            if (calendarTorlendo.Value == DBNull.Value)
            {
                C.warningMsg("Válasszon dátumot a listárol!");
                return;
            }

            CEiktat.NaptarRemoveMunkaszunetiNap((DateTime)calendarTorlendo.Value);
            RefillTable();
        }

        void RefillTable()
        {
            // Only rows with tipus=1 are loaded, sorted by date.
            myDB.mySetRefillTable("select *,nap as napnev,Year(nap) AS ev from naptar where tipus=1 order by nap","naptar");
        }
    }
}
