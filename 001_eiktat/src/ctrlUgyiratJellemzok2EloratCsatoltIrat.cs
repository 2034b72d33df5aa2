/*
 * Edits how one document row links to other documents: its predecessor (eloirat), its read-only
 * successor (utoirat), and a list of attached documents kept in the iratkapcsolodas table. Setting
 * MYDB runs setCtrl. setCtrl binds an in-memory id/iktatoszam table to the list box and fills it
 * from the link rows of the current row, so ACT_IRAT must be set before MYDB. The add and delete
 * buttons change only that in-memory table. saveCtrl writes the predecessor fields to the row,
 * marks the predecessor in the database, and rewrites all link rows. The predecessor's id passes
 * between the search dialog, the Leave lookup and saveCtrl in the editor's Tag.
 */
namespace e_iktat
{
    using e_iktat.Properties;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class ctrlUgyiratJellemzok2EloratCsatoltIrat : UserControl
    {
        /// <summary>
        /// saveCtrl writes this value into the predecessor's utoirat column. When the row has its
        /// own iktatoszam, saveCtrl replaces this value with it; otherwise the value set through
        /// ACT_iktatoszamLesz_UJ is used.
        /// </summary>
        private string act_iktatoszam_UJ = "";
        private DataRow actIrat;
        /// <summary>
        /// Working copy of the attached documents, with columns id (Guid) and iktatoszam. It is
        /// recreated on each setCtrl, and its rows are both what the list box shows and what
        /// saveCtrl writes.
        /// </summary>
        private DataTable csatoltIratokTable;
        private IContainer components;
        private bool enableToEdit;
        /// <summary>
        /// Text holds the predecessor's iktatoszam. Tag holds its id once the search dialog or the
        /// Leave lookup has resolved it; a null Tag means no id is known.
        /// </summary>
        protected internal UltraTextEditor eloirat_id_And_eloirat_iktatoszam;
        private UltraGroupBox gbMain;
        private ListBox listBoxCsatolt;
        private DynmyDB myDB;
        private UltraButton btnCsatoltDel;
        private UltraButton btnCsatoltAdd;
        private UltraLabel ultraLabel22;
        private UltraLabel ultraLabel23;
        private UltraTextEditor utoirat;
        private UltraLabel ultraLabel21;
        private UltraButton btnIratKapcsolodasokList;

        public ctrlUgyiratJellemzok2EloratCsatoltIrat()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string sqlText(string value)
        {
            return (value == null) ? "" : value.Replace("'", "''");
        }

        private void setCtrl()
        {
            // Does nothing until a database is set. Without a current row it still binds an empty
            // list.
            if (this.myDB != null)
            {
                this.csatoltIratokTable = new DataTable("csatolt_iratok");
                this.csatoltIratokTable.Columns.Add("id", typeof(Guid));
                this.csatoltIratokTable.Columns.Add("iktatoszam", typeof(string));
                this.csatoltIratokTable.AcceptChanges();
                this.listBoxCsatolt.DataSource = this.csatoltIratokTable;
                this.listBoxCsatolt.DisplayMember = "iktatoszam";
                if (this.actIrat != null)
                {
                    if (this.actIrat["eloirat_id"] != DBNull.Value)
                    {
                        this.eloirat_id_And_eloirat_iktatoszam.Value = CEiktat.getIktatoszamFromAnyIratHaNincsDSben((Guid) this.actIrat["eloirat_id"], this.myDB);
                    }
                    // When both columns are filled, the stored eloirat_iktatoszam text wins,
                    // because it is assigned after the lookup by id.
                    if (this.actIrat["eloirat_iktatoszam"] != DBNull.Value)
                    {
                        this.eloirat_id_And_eloirat_iktatoszam.Value = this.actIrat["eloirat_iktatoszam"].ToString();
                    }
                    if (this.actIrat["utoirat"] != DBNull.Value)
                    {
                        this.utoirat.Text = this.actIrat["utoirat"].ToString();
                    }
                    // Loads the link rows where this document is irat1. Each irat2_id becomes one
                    // list entry, and its number is looked up row by row.
                    this.myDB.mySetRefillTable("select * From iratkapcsolodas where irat1_id='" + this.actIrat["id"] + "'", "iratkapcsolodas");
                    foreach (DataRow kapcsolodas in this.myDB.mySet.Tables["iratkapcsolodas"].Rows)
                    {
                        DataRow row = this.csatoltIratokTable.NewRow();
                        row["id"] = kapcsolodas["irat2_id"];
                        row["iktatoszam"] = CEiktat.getIktatoszamFromAnyIratHaNincsDSben((Guid) kapcsolodas["irat2_id"], this.myDB);
                        this.csatoltIratokTable.Rows.Add(row);
                    }
                    // Marks the loaded rows as unchanged, so the list starts with no pending
                    // changes.
                    this.csatoltIratokTable.AcceptChanges();
                }
            }
        }

        public void saveCtrl()
        {
            if (this.actIrat != null)
            {
                // Only existing rows are wrapped in BeginEdit/EndEdit, which groups their field
                // changes into one edit; newly added rows are edited directly.
                if (this.actIrat.RowState != DataRowState.Added)
                {
                    this.actIrat.BeginEdit();
                }
                // Runs the Leave lookup first, so Tag holds the id that matches the current text
                // even when the user typed a number without leaving the editor.
                this.eloirat_id_And_eloirat_iktatoszam_Leave(null, null);
                if (this.eloirat_id_And_eloirat_iktatoszam.Text != "")
                {
                    if (this.eloirat_id_And_eloirat_iktatoszam.Tag != null)
                    {
                        this.actIrat["eloirat_id"] = this.eloirat_id_And_eloirat_iktatoszam.Tag.ToString();
                    }
                    this.actIrat["eloirat_iktatoszam"] = this.eloirat_id_And_eloirat_iktatoszam.Value;
                    if (!this.actIrat.IsNull("iktatoszam"))
                    {
                        this.act_iktatoszam_UJ = this.actIrat["iktatoszam"].ToString();
                    }
                    // A separate connection updates the predecessor row. Its utoirat becomes this
                    // document's number, and its win_irat_helye_id becomes 15 only when it was
                    // below 13: 4 becomes 15, while 13 or 14 stay.
                    DynmyDB db = new DynmyDB(Program.g_ConnectionString, false);
                    string sql = "Update iratok set utoirat= '" + sqlText(this.act_iktatoszam_UJ) + "' Where iktatoszam='" + sqlText(this.eloirat_id_And_eloirat_iktatoszam.Text) + "'";
                    db.doSQL(sql, 2);
                    sql = "Update iratok set win_irat_helye_id = 15 Where iktatoszam='" + sqlText(this.eloirat_id_And_eloirat_iktatoszam.Text) + "' AND win_irat_helye_id < 13";
                    db.doSQL(sql, 2);
                    db.Dispose();
                }
                if (this.actIrat.RowState != DataRowState.Added)
                {
                    this.actIrat.EndEdit();
                }
                // Links are replaced as a whole: every existing link row of this document is
                // deleted, then one row per list entry is inserted. An empty list therefore leaves
                // no links.
                this.myDB.doSQL("DELETE FROM iratkapcsolodas where irat1_id='" + this.actIrat["id"] + "'", 1);
                if (this.listBoxCsatolt.Items.Count != 0)
                {
                    // Refills the iratkapcsolodas table with a query filtered on irat1_id is null,
                    // appends the new link rows, and hands the table to mySetAddRow.
                    this.myDB.mySetRefillTable("select * From iratkapcsolodas where irat1_id is null", "iratkapcsolodas");
                    DataTable kapcsolodasTable = this.myDB.mySet.Tables["iratkapcsolodas"];
                    foreach (DataRow csatolt in this.csatoltIratokTable.Rows)
                    {
                        DataRow row = kapcsolodasTable.NewRow();
                        row["irat1_id"] = this.actIrat["id"];
                        row["irat2_id"] = csatolt["id"];
                        kapcsolodasTable.Rows.Add(row);
                    }
                    this.myDB.mySetAddRow("iratkapcsolodas", false, false);
                }
            }
        }

        private void btnCsatoltAdd_Click(object sender, EventArgs e)
        {
            // Opens the shared search dialog in select mode, with its filters cleared, previous
            // years included and the year emptied.
            Program.KERESO_DLG.ACT_Mode = dlgKeresoMain.m.DialogResultOKWhenSelected;
            Program.KERESO_DLG.SharedDelFilterFields();
            Program.KERESO_DLG.ctrlKeresIktatottIratokDLG1._elozoEvek.Checked = true;
            Program.KERESO_DLG.ctrlKeresIktatottIratokDLG1._iktatokony_ev.Value = null;
            if (Program.KERESO_DLG.ShowDialog() == DialogResult.OK)
            {
                // A document already in the list is not added again, so picking the same one twice
                // has no effect.
                if (this.csatoltIratokTable.Select("id='" + Program.KERESO_DLG.SELECTEDS.selected_irat_id + "'").Length == 0)
                {
                    DataRow row = this.csatoltIratokTable.NewRow();
                    row["id"] = Program.KERESO_DLG.SELECTEDS.selected_irat_id;
                    row["iktatoszam"] = Program.KERESO_DLG.SELECTEDS.selected_irat_iktatoszam;
                    this.csatoltIratokTable.Rows.Add(row);
                }
            }
        }

        private void btnCsatoltDel_Click(object sender, EventArgs e)
        {
            // Deletes the selected row and accepts the change, so the row leaves the table at
            // once. Nothing reaches the database until saveCtrl.
            if (this.listBoxCsatolt.SelectedItem != null)
            {
                ((DataRowView) this.listBoxCsatolt.SelectedItem).Delete();
                this.csatoltIratokTable.AcceptChanges();
            }
        }

        private void btnIratKapcsolodasokList_Click(object sender, EventArgs e)
        {
            // The link map needs a stored id, so it opens only for rows that are not newly added.
            if ((this.actIrat != null) && (this.actIrat.RowState != DataRowState.Added))
            {
                dlgIratEloUtoCsatMap map = new dlgIratEloUtoCsatMap {
                    ACT_Irat_id = (Guid) this.actIrat["id"]
                };
                map.ShowDialog();
                map.Dispose();
            }
        }

        public void doEnableEdit()
        {
            // The editing controls follow enableToEdit. The map button does the opposite and is
            // available only when editing is off.
            this.btnCsatoltAdd.Enabled = this.btnCsatoltDel.Enabled = this.utoirat.Enabled = this.eloirat_id_And_eloirat_iktatoszam.Enabled = this.enableToEdit;
            this.btnIratKapcsolodasokList.Enabled = !this.enableToEdit;
        }

        public void doKapcsEnable()
        {
            // Disables every editing control. It offers the map button only when the row has a
            // predecessor id or a successor. ACT_IRAT must be set before this is called.
            this.eloirat_id_And_eloirat_iktatoszam.Enabled = this.utoirat.Enabled = this.btnCsatoltAdd.Enabled = this.btnCsatoltDel.Enabled = this.btnIratKapcsolodasokList.Enabled = false;
            if ((this.actIrat["eloirat_id"] != DBNull.Value) || (this.actIrat["utoirat"] != DBNull.Value))
            {
                this.btnIratKapcsolodasokList.Enabled = true;
            }
        }

        private void eloirat_id_And_eloirat_iktatoszam_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Uses the same search dialog setup as btnCsatoltAdd_Click. A selection fills the text
            // and puts the id in Tag.
            Program.KERESO_DLG.ACT_Mode = dlgKeresoMain.m.DialogResultOKWhenSelected;
            Program.KERESO_DLG.SharedDelFilterFields();
            Program.KERESO_DLG.ctrlKeresIktatottIratokDLG1._elozoEvek.Checked = true;
            Program.KERESO_DLG.ctrlKeresIktatottIratokDLG1._iktatokony_ev.Value = null;
            if (Program.KERESO_DLG.ShowDialog() == DialogResult.OK)
            {
                this.eloirat_id_And_eloirat_iktatoszam.Text = Program.KERESO_DLG.SELECTEDS.selected_irat_iktatoszam;
                this.eloirat_id_And_eloirat_iktatoszam.Tag = Program.KERESO_DLG.SELECTEDS.selected_irat_id;
            }
        }

        private void eloirat_id_And_eloirat_iktatoszam_Leave(object sender, EventArgs e)
        {
            // Resolves the typed number to an id. Empty text, or a number that matches no row,
            // clears Tag and the row's eloirat_id; the typed text itself is kept. A match stores
            // the returned Guid in Tag.
            if (this.eloirat_id_And_eloirat_iktatoszam.Text == "")
            {
                this.eloirat_id_And_eloirat_iktatoszam.Tag = null;
                if (this.actIrat != null)
                {
                    this.actIrat["eloirat_id"] = DBNull.Value;
                }
            }
            else
            {
                Program.DlgVarjonStart("iktatószám keresése!");
                this.myDB.doSQL("Select id from iratok where iktatoszam='" + sqlText(this.eloirat_id_And_eloirat_iktatoszam.Text) + "'", 2);
                Program.DlgVarjonStop();
                if (this.myDB.eredmeny == null)
                {
                    this.eloirat_id_And_eloirat_iktatoszam.Tag = null;
                    if (this.actIrat != null)
                    {
                        this.actIrat["eloirat_id"] = DBNull.Value;
                    }
                }
                else
                {
                    this.eloirat_id_And_eloirat_iktatoszam.Tag = (Guid) this.myDB.eredmeny;
                }
            }
        }

        private void eloirat_id_And_eloirat_iktatoszam_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the predecessor text unlinks at once in the database. Rows whose utoirat is
            // this document's number and whose win_irat_helye_id is 15 go back to 4, and then
            // their utoirat is cleared. The first update must run first, because both updates find
            // their rows through utoirat.
            if ((this.eloirat_id_And_eloirat_iktatoszam.Text == "") && (this.actIrat != null))
            {
                Program.DlgVarjonStart("kérem várjon előirat utóirat mezők törlése...");
                this.actIrat["eloirat_id"] = DBNull.Value;
                this.actIrat["eloirat_iktatoszam"] = DBNull.Value;
                this.eloirat_id_And_eloirat_iktatoszam.Tag = null;
                DynmyDB db = new DynmyDB(Program.g_ConnectionString, false);
                db.doSQL("update iratok set win_irat_helye_id=4 where utoirat='" + sqlText(this.actIrat["iktatoszam"].ToString()) + "' and win_irat_helye_id=15", 1);
                db.doSQL("update iratok set utoirat=NULL where utoirat='" + sqlText(this.actIrat["iktatoszam"].ToString()) + "'", 1);
                db.Dispose();
                Program.DlgVarjonStop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            EditorButton button = new EditorButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.gbMain = new UltraGroupBox();
            this.btnIratKapcsolodasokList = new UltraButton();
            this.listBoxCsatolt = new ListBox();
            this.btnCsatoltDel = new UltraButton();
            this.btnCsatoltAdd = new UltraButton();
            this.ultraLabel22 = new UltraLabel();
            this.eloirat_id_And_eloirat_iktatoszam = new UltraTextEditor();
            this.ultraLabel23 = new UltraLabel();
            this.utoirat = new UltraTextEditor();
            this.ultraLabel21 = new UltraLabel();
            this.gbMain.BeginInit();
            this.gbMain.SuspendLayout();
            this.eloirat_id_And_eloirat_iktatoszam.BeginInit();
            this.utoirat.BeginInit();
            base.SuspendLayout();
            this.gbMain.Controls.Add(this.btnIratKapcsolodasokList);
            this.gbMain.Controls.Add(this.listBoxCsatolt);
            this.gbMain.Controls.Add(this.btnCsatoltDel);
            this.gbMain.Controls.Add(this.btnCsatoltAdd);
            this.gbMain.Controls.Add(this.ultraLabel22);
            this.gbMain.Controls.Add(this.eloirat_id_And_eloirat_iktatoszam);
            this.gbMain.Controls.Add(this.ultraLabel23);
            this.gbMain.Controls.Add(this.utoirat);
            this.gbMain.Controls.Add(this.ultraLabel21);
            this.gbMain.Dock = DockStyle.Fill;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new Size(0x106, 0x76);
            this.gbMain.TabIndex = 3;
            this.btnIratKapcsolodasokList.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            appearance.Image = Resources.irat_csatolasok;
            appearance.ImageHAlign = HAlign.Center;
            this.btnIratKapcsolodasokList.Appearance = appearance;
            this.btnIratKapcsolodasokList.ImageSize = new Size(0x20, 0x20);
            this.btnIratKapcsolodasokList.Location = new System.Drawing.Point(30, 0x51);
            this.btnIratKapcsolodasokList.Name = "btnIratKapcsolodasokList";
            this.btnIratKapcsolodasokList.Size = new Size(0x21, 0x21);
            this.btnIratKapcsolodasokList.TabIndex = 9;
            this.btnIratKapcsolodasokList.Click += new EventHandler(this.btnIratKapcsolodasokList_Click);
            this.listBoxCsatolt.FormattingEnabled = true;
            this.listBoxCsatolt.ItemHeight = 0x10;
            this.listBoxCsatolt.Location = new System.Drawing.Point(0x4f, 0x3d);
            this.listBoxCsatolt.Name = "listBoxCsatolt";
            this.listBoxCsatolt.Size = new Size(0x98, 0x34);
            this.listBoxCsatolt.TabIndex = 5;
            appearance2.Image = Resources.edit_del;
            this.btnCsatoltDel.Appearance = appearance2;
            this.btnCsatoltDel.Location = new System.Drawing.Point(0xe7, 0x59);
            this.btnCsatoltDel.Name = "btnCsatoltDel";
            this.btnCsatoltDel.Size = new Size(0x19, 0x19);
            this.btnCsatoltDel.TabIndex = 7;
            this.btnCsatoltDel.Click += new EventHandler(this.btnCsatoltDel_Click);
            appearance3.Image = Resources.edit_add;
            this.btnCsatoltAdd.Appearance = appearance3;
            this.btnCsatoltAdd.Location = new System.Drawing.Point(0xe7, 0x40);
            this.btnCsatoltAdd.Name = "btnCsatoltAdd";
            this.btnCsatoltAdd.Size = new Size(0x19, 0x19);
            this.btnCsatoltAdd.TabIndex = 6;
            this.btnCsatoltAdd.Click += new EventHandler(this.btnCsatoltAdd_Click);
            appearance4.BackColor = Color.Transparent;
            this.ultraLabel22.Appearance = appearance4;
            this.ultraLabel22.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new Size(0x35, 0x11);
            this.ultraLabel22.TabIndex = 0;
            this.ultraLabel22.Text = "Előirat:";
            appearance5.Image = Resources.edit_add;
            button.Appearance = appearance5;
            this.eloirat_id_And_eloirat_iktatoszam.ButtonsRight.Add(button);
            this.eloirat_id_And_eloirat_iktatoszam.Location = new System.Drawing.Point(0x42, 5);
            this.eloirat_id_And_eloirat_iktatoszam.Name = "eloirat_id_And_eloirat_iktatoszam";
            this.eloirat_id_And_eloirat_iktatoszam.Size = new Size(0xbb, 0x18);
            this.eloirat_id_And_eloirat_iktatoszam.TabIndex = 1;
            this.eloirat_id_And_eloirat_iktatoszam.ValueChanged += new EventHandler(this.eloirat_id_And_eloirat_iktatoszam_ValueChanged);
            this.eloirat_id_And_eloirat_iktatoszam.Leave += new EventHandler(this.eloirat_id_And_eloirat_iktatoszam_Leave);
            this.eloirat_id_And_eloirat_iktatoszam.EditorButtonClick += new EditorButtonEventHandler(this.eloirat_id_And_eloirat_iktatoszam_EditorButtonClick);
            appearance6.BackColor = Color.Transparent;
            this.ultraLabel23.Appearance = appearance6;
            this.ultraLabel23.Location = new System.Drawing.Point(8, 0x25);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new Size(0x35, 0x11);
            this.ultraLabel23.TabIndex = 2;
            this.ultraLabel23.Text = "Utóirat:";
            this.utoirat.Enabled = false;
            this.utoirat.Location = new System.Drawing.Point(0x42, 0x22);
            this.utoirat.Name = "utoirat";
            this.utoirat.ReadOnly = true;
            this.utoirat.Size = new Size(0xbb, 0x18);
            this.utoirat.TabIndex = 3;
            appearance7.BackColor = Color.Transparent;
            this.ultraLabel21.Appearance = appearance7;
            this.ultraLabel21.Location = new System.Drawing.Point(3, 0x3e);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new Size(0x46, 0x11);
            this.ultraLabel21.TabIndex = 4;
            this.ultraLabel21.Text = "Hivatkoz:";
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.gbMain);
            base.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Margin = new Padding(4);
            base.Name = "ctrlUgyiratJellemzok2EloratCsatoltIrat";
            base.Size = new Size(0x106, 0x76);
            this.gbMain.EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.eloirat_id_And_eloirat_iktatoszam.EndInit();
            this.utoirat.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Supplies the number to write into the predecessor's utoirat when the row has no
        /// iktatoszam yet.
        /// </summary>
        public string ACT_iktatoszamLesz_UJ
        {
            get
            {
                return this.act_iktatoszam_UJ;
            }
            set
            {
                this.act_iktatoszam_UJ = value;
            }
        }

        public DataRow ACT_IRAT
        {
            get
            {
                return this.actIrat;
            }
            set
            {
                this.actIrat = value;
            }
        }

        public bool ACT_EnableToEdit
        {
            get
            {
                return this.enableToEdit;
            }
            // Applies the new enable state to the controls immediately.
            set
            {
                this.enableToEdit = value;
                this.doEnableEdit();
            }
        }

        public DynmyDB MYDB
        {
            get
            {
                return this.myDB;
            }
            // Setting the database triggers setCtrl, which loads the current ACT_IRAT, so ACT_IRAT
            // must be set first.
            set
            {
                this.myDB = value;
                this.setCtrl();
            }
        }
    }
}
