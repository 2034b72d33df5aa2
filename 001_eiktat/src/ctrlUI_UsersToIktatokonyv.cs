/*
 * Lists the active users of the current city, plus users with no city, in an editable grid, with
 * their two rights on one register book, and writes the rights back. setCtrl builds and binds the
 * in-memory jogok table once; loadJogok refills it from users_to_iktatokonyvek for the current
 * book on every book change. The loading flag separates filling from user edits, so only a real
 * edit enables btnSave.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// The rights of the active users on one register book (users_to_iktatokonyvek): iktato_jog
    /// (filing on new main numbers) and alszam_iktato_jog (filing on sub-numbers). Call setCtrl
    /// once, then set ACT_IKT_KONYV_ID to show a book. A change enables btnSave; its click (or
    /// saveAcces) writes the rights of the book.
    /// </summary>
    public partial class ctrlUI_UsersToIktatokonyv : UserControl
    {
        private Guid actIktKonyvId = Guid.Empty;
        public Guid ACT_IKT_KONYV_ID
        {
            get { return actIktKonyvId; }
            set
            {
                actIktKonyvId = value;
                // Before setCtrl jogok is null, so the id is only stored here; setCtrl then does
                // the first load with it.
                if (jogok != null) loadJogok();
            }
        }

        public string ACT_cim
        {
            get { return gbMain.Text; }
            set { gbMain.Text = value; }
        }

        private DataTable jogok;
        private bool loading;

        public ctrlUI_UsersToIktatokonyv()
        {
            InitializeComponent();
        }

        public void setCtrl()
        {
            jogok = new DataTable("jogok");
            jogok.Columns.Add("user_id", typeof(Guid));
            jogok.Columns.Add("teljes_nev", typeof(string));
            jogok.Columns.Add("iktato_jog", typeof(bool));
            jogok.Columns.Add("alszam_iktato_jog", typeof(bool));
            jogok.ColumnChanged += new DataColumnChangeEventHandler(jogok_ColumnChanged);
            gridMain.DataSource = jogok;
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
                new ArrayList() { "teljes_nev", "iktato_jog", "alszam_iktato_jog" },
                new ArrayList() { "Felhasználó", "Iktatási jog", "Alszámra iktatási jog" },
                new ArrayList() { 250, 110, 140 });
            gridMain.DisplayLayout.Bands[0].Columns["teljes_nev"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            loadJogok();
        }

        private void loadJogok()
        {
            // While true, jogok_ColumnChanged ignores the column changes that adding rows raises,
            // so a fresh load leaves btnSave disabled.
            loading = true;
            jogok.Rows.Clear();
            DataSet ds = new DataSet();
            DataTable users = ParamSQL.Refill(ds, "select id, teljes_nev from users where (city_id=@p0 OR city_id is null) AND aktiv='true' order by teljes_nev", "users", Program.g_Settings.actCityID);
            DataTable rights = ParamSQL.Refill(ds, "select user_id, iktato_jog, alszam_iktato_jog from users_to_iktatokonyvek where iktatokonyv_id=@p0", "rights", actIktKonyvId);
            foreach (DataRow user in users.Rows)
            {
                // A user with no rights row gets false for both rights, and a null column also
                // reads as false. Example: a row with iktato_jog true and alszam_iktato_jog null
                // gives true, false.
                DataRow[] jog = rights.Select("user_id='" + user["id"] + "'");
                jogok.Rows.Add(user["id"], user["teljes_nev"],
                    jog.Length != 0 && jog[0]["iktato_jog"] is bool && (bool)jog[0]["iktato_jog"],
                    jog.Length != 0 && jog[0]["alszam_iktato_jog"] is bool && (bool)jog[0]["alszam_iktato_jog"]);
            }
            // Marks the loaded rows as unchanged, so they count as the saved state.
            jogok.AcceptChanges();
            btnSave.Enabled = false;
            loading = false;
        }

        private void jogok_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Any edit after loading enables saving.
            if (!loading) btnSave.Enabled = true;
        }

        /// <summary>
        /// Replaces the rights of the book with the ticked ones: a user with neither right gets no
        /// row.
        /// </summary>
        public void saveAcces()
        {
            // Without a chosen book there is nothing to write.
            if (actIktKonyvId == Guid.Empty) return;
            // Deletes every row of the book, including users not listed in the grid, such as
            // inactive ones or those of another city; only the listed users with a right are
            // inserted again.
            ParamSQL.Exec("delete from users_to_iktatokonyvek where iktatokonyv_id=@p0", actIktKonyvId);
            foreach (DataRow jog in jogok.Rows)
            {
                if (!(bool)jog["iktato_jog"] && !(bool)jog["alszam_iktato_jog"]) continue;
                ParamSQL.Exec("insert into users_to_iktatokonyvek (user_id, iktatokonyv_id, iktato_jog, alszam_iktato_jog) values (@p0, @p1, @p2, @p3)",
                    jog["user_id"], actIktKonyvId, jog["iktato_jog"], jog["alszam_iktato_jog"]);
            }
            jogok.AcceptChanges();
            btnSave.Enabled = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited into jogok, so the last tick is part of the
            // save.
            gridMain.EndEdit();
            saveAcces();
        }
    }
}
