/*
 * Moves one officer's open documents to another officer. The form lists every user in the
 * old-officer combo, and the OK handler runs two parameterized updates on iratok: one for the
 * officer column, the other for the holder column plus a handover date. MYDB must be set before
 * the form loads, because Load reads its users table and hands the database to the new-officer
 * selector.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Hands every open case of an officer (active or not) over to another, active officer: the
    /// open documents of this city where the former is the officer or the holder get the new one.
    /// </summary>
    public partial class dlgCsoportosAtadasUjUgyintezonek : Form
    {
        private DynmyDB myDB;
        public DynmyDB MYDB { get { return myDB; } set { myDB = value; } }

        public dlgCsoportosAtadasUjUgyintezonek()
        {
            InitializeComponent();
        }

        private void dlgCsoportosAtadasUjUgyintezonek_Load(object sender, EventArgs e)
        {
            DataView osszes = new DataView(myDB.mySet.Tables["users"]);
            osszes.Sort = "teljes_nev";
            comboRegi.DataSource = osszes;
            comboRegi.DisplayMember = "teljes_nev";
            comboRegi.ValueMember = "id";
            // SelectedIndex -1 leaves no old officer chosen, so SelectedValue stays null until the
            // user picks one, and the guard in btnOK_Click stops an empty submit.
            comboRegi.SelectedIndex = -1;
            ujUgyintezo.MYDB = myDB;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (comboRegi.SelectedValue == null || ujUgyintezo.combo.Value == null) { C.warningMsg("Válassza ki mindkét ügyintézőt!"); return; }
            Guid regi = (Guid)comboRegi.SelectedValue, uj = (Guid)ujUgyintezo.combo.Value;
            if (regi == uj) { C.warningMsg("A két ügyintéző azonos!"); return; }
            if (!C.yesnoMsgDefNo("A(z) " + comboRegi.Text + " lezáratlan iratait átadja " + ujUgyintezo.combo.Text + " részére?")) return;
            // Parameters bind by position: @p0 is the old officer, @p1 the new one, @p2 the city
            // of the current settings. Documents with no city are included too, and a null lezarva
            // counts as open.
            int ugyintezo = ParamSQL.Exec("Update iratok Set ugyintezo_user_id=@p1 Where ugyintezo_user_id=@p0 AND isnull(lezarva,0)=0 AND (city_id=@p2 OR city_id is null)", regi, uj, Program.g_Settings.actCityID);
            // Only this update stamps ugyirat_atadva_datum (@p3) with the local time. A document
            // where the old officer is both officer and holder is counted in both totals.
            int birtoklo = ParamSQL.Exec("Update iratok Set birtoklo_user_id=@p1, ugyirat_atadva_datum=@p3 Where birtoklo_user_id=@p0 AND isnull(lezarva,0)=0 AND (city_id=@p2 OR city_id is null)", regi, uj, Program.g_Settings.actCityID, DateTime.Now);
            C.msg("Átadva: " + ugyintezo + " irat ügyintézése, " + birtoklo + " irat birtoklása.");
            DialogResult = DialogResult.OK;
        }
    }
}
