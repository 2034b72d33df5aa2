/*
 * Maintains the user records of the current city: one combo picks a user, the bound editors in
 * gbMain show and edit that row, and ctrlModBtnset1's add, modify and cancel buttons drive the add
 * or edit cycle through STARTMODE. Users, departments and registration places are loaded into one
 * DynmyDB data set on Load, and saves go back through that object. The add and modify handlers
 * each act on whichever STARTMODE they find: one mode opens a row for entry, while normal mode
 * validates, fills fixed columns, commits and writes. A second, independent view over the same
 * users table feeds the source combo for copying filing rights to the selected user.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using log4net;
namespace e_iktat {
	public class FmSysUgyintezok : System.Windows.Forms.Form {

		/// <summary>
		/// Shared by every handler; it holds the "users", "osztalyok" and "erkeztetesi_helyek"
		/// tables after Load and is passed to the hand-over dialog.
		/// </summary>
		DynmyDB myDB;
        DataView myView;
        DataView osztalyView;
        DataView erkeztetesView;
        /// <summary>
        /// A separate DataView over the users table, so that comboSourceUserJogokMasolasa gets its
        /// own BindingContext entry and moving it does not move the row shown in gbMain.
        /// </summary>
        DataView myView2;
        /// <summary>
        /// Row currently selected through myView; refreshed by myView_CurrentChanged and edited in
        /// place by btnUp_Click.
        /// </summary>
        DataRowView actRowView;
		/// <summary>
		/// Row created by btnAdd_Click and still being filled in; it is null when no add is
		/// pending, so btnCancel_Click knows whether there is anything to cancel.
		/// </summary>
		DataRowView AddRowView;
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor teljes_nev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor login_nev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor passw;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor telefonszam;
        private CtrlModBtnset ctrlModBtnset1;
        private System.Windows.Forms.ComboBox comboNev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor email_cim;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor cim;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor is_admin;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _szervezet_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _erkeztetesi_hely_id;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor aktiv;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Button btnAtadasUjUgyintezonek;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.ComboBox comboSourceUserJogokMasolasa;
        private System.Windows.Forms.Button btnJogokMasolasa;

        /// <summary>
        /// Exposes the window caption under another name; reading or writing it goes straight to
        /// Text.
        /// </summary>
        public String CIM {
			get { return this.Text; }
			set { this.Text = value; }
		}

        /// <summary>
        /// Stays true until Load has finished wiring everything, and is set briefly again while a
        /// checkbox is reverted, so the change handlers ignore those events.
        /// </summary>
        bool initing = true;
        public FmSysUgyintezok()
        {
            InitializeComponent();
        }
		private void FmSysUgyintezok_Load(object sender, System.EventArgs e) {
            // Single quotes are doubled because the id is placed inside quoted literals in the
            // three queries below.
            string cityId = Convert.ToString(Program.g_Settings.actCityID).Replace("'", "''");
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            // Loads users of the current city together with rows whose city_id is null.
            myDB.mySetAddTable("Select * From users where (city_id='" + cityId + "' OR city_id is null)", "users");

            myView = myDB.mySet.Tables["users"].DefaultView;
            comboNev.DataSource = myView;
            myView.Sort = "teljes_nev";
            comboNev.DisplayMember = "teljes_nev";
            comboNev.ValueMember = "id";

            myView2 = new System.Data.DataView(myDB.mySet.Tables["users"]);
            comboSourceUserJogokMasolasa.DataSource = myView2;
            myView2.Sort = "teljes_nev";
            comboSourceUserJogokMasolasa.DisplayMember = "teljes_nev";
            comboSourceUserJogokMasolasa.ValueMember = "id";

            C.BindAllFromGroup(gbMain, myView);

            // Subscribed after binding, so selection changes from here on update actRowView and
            // the two id combos.
            BindingContext[myView].CurrentChanged += new EventHandler(myView_CurrentChanged);

            myDB.mySetAddTable("Select id,name From osztalyok where (city_id='" + cityId + "' OR city_id is null)", "osztalyok");
            osztalyView = myDB.mySet.Tables["osztalyok"].DefaultView;
            _szervezet_id.DataSource = osztalyView;
            _szervezet_id.DisplayMember = "name";
            _szervezet_id.ValueMember = "id";

            myDB.mySetAddTable("Select id,nev From erkeztetesi_helyek where (city_id='" + cityId + "' OR city_id is null)", "erkeztetesi_helyek");
            erkeztetesView = myDB.mySet.Tables["erkeztetesi_helyek"].DefaultView;
            _erkeztetesi_hely_id.DataSource = erkeztetesView;
            _erkeztetesi_hely_id.DisplayMember = "nev";
            _erkeztetesi_hely_id.ValueMember = "id";

            ctrlModBtnset1.btnAdd.Click += new EventHandler(btnAdd_Click);
            ctrlModBtnset1.btnUp.Click += new EventHandler(btnUp_Click);
            ctrlModBtnset1.btnCancel.Click += new EventHandler(btnCancel_Click);
            // Cleared before the first row is selected so that the manual myView_CurrentChanged
            // call below is not skipped.
            initing = false;
            if (comboNev.Items.Count != 0)
            {
                comboNev.SelectedIndex = 0;
                myView_CurrentChanged(null, null);
            }
        }

        
        private void myView_CurrentChanged(Object sender, EventArgs e)
        {
            // Returns before touching the row while initialising or when the view has no rows, so
            // Current is never read on an empty list.
            if (initing | myView.Count == 0) return;
            if (BindingContext[myView].Current == null) return;
            actRowView = (System.Data.DataRowView)BindingContext[myView].Current;
            // These two combos are filled from the row here rather than through the group binding
            // call in Load.
            _erkeztetesi_hely_id.Value = actRowView["erkeztetesi_hely_id"];
            _szervezet_id.Value = actRowView["szervezet_id"];
            // In normal (view) mode both checkboxes stay disabled; otherwise they are disabled
            // only for the row whose login is "adminuser".
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.normal)
            {
                is_admin.Enabled = aktiv.Enabled = false;
                return;
            }
            if (actRowView["login_nev"] != System.DBNull.Value && actRowView["login_nev"].ToString() == "adminuser")
            {
                is_admin.Enabled = aktiv.Enabled = false;
            }
        }



		private void btnCancel_Click(object sender, EventArgs e) {
            // Cancelling the pending new row removes it from the view; AddRowView is then cleared
            // so a later cancel does nothing.
            if (AddRowView != null) { AddRowView.CancelEdit(); AddRowView = null; }
            if (actRowView != null && actRowView.IsEdit) actRowView.CancelEdit();
            comboNev.Enabled = true;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.up)
            {

                // With no selected row there is nothing to edit, so the cancel button is clicked
                // to leave up mode.
                if (actRowView == null) { ctrlModBtnset1.btnCancel.PerformClick(); return; }
                teljes_nev.Focus();
                actRowView.BeginEdit();
                // The name combo is locked while editing so the selection cannot move off the row
                // under edit.
                comboNev.Enabled = false;
                if (actRowView["login_nev"] != System.DBNull.Value && actRowView["login_nev"].ToString() == "adminuser")
                    is_admin.Enabled = aktiv.Enabled = false;
                return;
            }
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.normal)
            {
                // Each failed check puts STARTMODE back to up and calls
                // C.RonlyAllFromGroup(gbMain, false), leaving the form in edit mode.
                if (!C.chkTextsEmpty(teljes_nev)) { ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.up; C.RonlyAllFromGroup(gbMain, false); return; }
                
                // Compared against 1 here but against 0 in btnAdd_Click; the row being edited is
                // itself already in myView.Table.
                if (C.ChkDupicateFieldMsgAndBackInt(myView.Table, "teljes_nev", teljes_nev.Text) > 1)
                { C.warningMsg("Nem megengedett ismétlődés!"); teljes_nev.Focus(); ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.up; C.RonlyAllFromGroup(gbMain, false); return; }

                // An empty login name is exempt from the uniqueness check.
                if (C.ChkDupicateFieldMsgAndBackInt(myView.Table, "login_nev", login_nev.Text) > 1 && login_nev.Text!="")
                { C.warningMsg("Nem megengedett ismétlődés!"); login_nev.Focus(); ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.up; C.RonlyAllFromGroup(gbMain, false); return; }

                if (!chkAdminAndAktiv()) { is_admin.Focus(); ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.up; C.RonlyAllFromGroup(gbMain, false); return; }

                // Columns the form has no editors for are given fixed values before every save.
                actRowView["is_superadmin"] = 0;
                actRowView["asp_user_id"] = System.Guid.Empty;
                actRowView["city_id"] = Program.g_Settings.actCityID;

                // A combo left empty keeps the row's existing id instead of writing null.
                if (_erkeztetesi_hely_id.Value != null) actRowView["erkeztetesi_hely_id"] = _erkeztetesi_hely_id.Value;
                if (_szervezet_id.Value != null) actRowView["szervezet_id"] = _szervezet_id.Value;

                // EndEdit commits the edit to the table before mySetUpdateRow is asked to write
                // "users".
                actRowView.EndEdit();
                myDB.mySetUpdateRow("users", false, true);
                comboNev.Enabled = true;
            }
        }

		private void btnAdd_Click(object sender, EventArgs e) {
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.add)
            {
                teljes_nev.Focus();
                // The new row starts with is_admin false and aktiv true.
                AddRowView = myView.AddNew();
                AddRowView["is_admin"] = false;
                AddRowView["aktiv"] = true;

                C.posBindingToAdd(BindingContext[myView]);
                comboNev.Enabled = false;
                return;
            }
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.normal)
            {
                // Same validation order as btnUp_Click, but failures fall back to add mode.
                if (!C.chkTextsEmpty(teljes_nev)) { ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.add; C.RonlyAllFromGroup(gbMain, false); return; }
               
                if (C.ChkDupicateFieldMsgAndBackInt(myView.Table, "teljes_nev", teljes_nev.Text) > 0)
                { C.warningMsg("Nem megengedett ismétlődés!"); teljes_nev.Focus(); ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.add; C.RonlyAllFromGroup(gbMain, false); return; }

                if (C.ChkDupicateFieldMsgAndBackInt(myView.Table, "login_nev", login_nev.Text) > 0 && login_nev.Text != "")
                { C.warningMsg("Nem megengedett ismétlődés!"); login_nev.Focus(); ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.add; C.RonlyAllFromGroup(gbMain, false); return; }

                AddRowView["is_superadmin"] = 0;
                AddRowView["asp_user_id"] = System.Guid.Empty;
                AddRowView["city_id"] = Program.g_Settings.actCityID;

                if (_erkeztetesi_hely_id.Value != null) AddRowView["erkeztetesi_hely_id"] = _erkeztetesi_hely_id.Value;
                if (_szervezet_id.Value != null) AddRowView["szervezet_id"] = _szervezet_id.Value;

                // AddRowView is committed before mySetAddRow runs, then cleared so the cancel
                // button cannot undo a row that is already saved.
                AddRowView.EndEdit();
                myDB.mySetAddRow("users", false, true);
                AddRowView = null;
                comboNev.Enabled = true;
            }
        }

        /// <summary>
        /// Also wired to _szervezet_id's Leave event, so both id combos share this handler.
        /// </summary>
        private void _erkeztetesi_hely_id_Leave(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        /// <summary>
        /// Checks the two conditions separately. Example: rows (admin, inactive) and (non-admin,
        /// active) pass, since there is one admin and one active user, even though no single user
        /// is both; zero admins or zero active users fails and shows the warning.
        /// </summary>
        private bool chkAdminAndAktiv()
        {
            if (myView.ToTable().Select("is_admin='true'").Length == 0 || myView.ToTable().Select("aktiv='true'").Length == 0)
            {C.warningMsg("Egy adminisztrátor kötelező!\n és legalább egy felhasználónak aktívnak kell lennie!"); return false;}
            else return true;
        }

        /// <summary>
        /// In edit mode, the logged-in user may not change their own admin flag; the change is
        /// undone and the warning shown.
        /// </summary>
        private void is_admin_CheckStateChanged(object sender, EventArgs e)
        {
            if (actRowView == null || ctrlModBtnset1.STARTMODE != CtrlModBtnset.startmodes.up || initing) return;
            if ((System.Guid)actRowView["id"] == Program.g_Settings.actUser_id)
            {
                C.warningMsg("Ön belépéskor ezen felhasználóként azonosította magát.\nÖnmagát nem teheti inaktívvá és nem veheti le a rendszergazda jogot sem.\nCsak egy másik rendszergazda teheti ezt meg.");
                // initing is raised around the revert because setting Checked fires this handler
                // again; without it the warning would repeat and the value would flip back.
                initing = true; is_admin.Checked = !is_admin.Checked; initing = false;
                return;
            }
        }

        /// <summary>
        /// Same rule as is_admin_CheckStateChanged, for the active flag of the logged-in user.
        /// </summary>
        private void aktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (actRowView == null || ctrlModBtnset1.STARTMODE != CtrlModBtnset.startmodes.up || initing) return;
            if ((System.Guid)actRowView["id"] == Program.g_Settings.actUser_id)
            {
                C.warningMsg("Ön belépéskor ezen felhasználóként azonosította magát.\nÖnmagát nem teheti inaktívvá és nem veheti le a rendszergazda jogot sem.\nCsak egy másik rendszergazda teheti ezt meg.");
                initing = true; aktiv.Checked = !aktiv.Checked; initing = false;
                return;
            }
        }

        /// <summary>
        /// The dialog receives the form's DynmyDB instance rather than opening its own.
        /// </summary>
        private void btnAtadasUjUgyintezonek_Click(object sender, EventArgs e)
        {
            dlgCsoportosAtadasUjUgyintezonek dlg = new dlgCsoportosAtadasUjUgyintezonek();
            dlg.MYDB = myDB;
            dlg.ShowDialog();
        }

        private void btnJogokMasolasa_Click(object sender, EventArgs e)
        {
            // An enabled cancel button is taken to mean an add or edit is still pending, and
            // copying is refused until it is saved.
            if (this.ctrlModBtnset1.btnCancel.Enabled)
            { C.msg("Mentse el a felvitel alatt áló felhasználót!"); return; }
            // Both combos need a selection; SelectedValue is the user's "id" column and is cast to
            // Guid.
            if (comboNev.SelectedIndex == -1 || comboSourceUserJogokMasolasa.SelectedIndex == -1)
            {
                C.warningMsg("Válasszon ügyintézőt (fent is)!");
                return;
            }

            // Rights go from the user in the lower combo (first argument) to the user selected at
            // the top (second argument).
            CEiktat.copyUserToIktatokonyJogok((Guid)comboSourceUserJogokMasolasa.SelectedValue, (Guid)comboNev.SelectedValue);
        }
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only managed components created by the designer are released here; the data set and
			// views are left to the garbage collector.
			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.btnJogokMasolasa = new System.Windows.Forms.Button();
            this.btnAtadasUjUgyintezonek = new System.Windows.Forms.Button();
            this.comboSourceUserJogokMasolasa = new System.Windows.Forms.ComboBox();
            this.comboNev = new System.Windows.Forms.ComboBox();
            this.ctrlModBtnset1 = new e_iktat.CtrlModBtnset();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.teljes_nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.login_nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.passw = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.email_cim = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cim = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.telefonszam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.is_admin = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._szervezet_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._erkeztetesi_hely_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.aktiv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teljes_nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.login_nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.email_cim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefonszam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._szervezet_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._erkeztetesi_hely_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxCim.Controls.Add(this.btnJogokMasolasa);
            this.ultraGroupBoxCim.Controls.Add(this.btnAtadasUjUgyintezonek);
            this.ultraGroupBoxCim.Controls.Add(this.comboSourceUserJogokMasolasa);
            this.ultraGroupBoxCim.Controls.Add(this.comboNev);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlModBtnset1);
            this.ultraGroupBoxCim.Controls.Add(this.gbMain);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Left;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel5.Location = new System.Drawing.Point(15, 393);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(561, 17);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Az alábbiakban kiválasztott ügyintéző iktatási jogainak másolása a fenti ügyintéző" +
    " számára:";
            // 
            // btnJogokMasolasa
            // 
            this.btnJogokMasolasa.Location = new System.Drawing.Point(543, 417);
            this.btnJogokMasolasa.Name = "btnJogokMasolasa";
            this.btnJogokMasolasa.Size = new System.Drawing.Size(123, 24);
            this.btnJogokMasolasa.TabIndex = 3;
            this.btnJogokMasolasa.Text = "MÁSOLÁS";
            this.btnJogokMasolasa.UseVisualStyleBackColor = true;
            this.btnJogokMasolasa.Click += new System.EventHandler(this.btnJogokMasolasa_Click);
            // 
            // btnAtadasUjUgyintezonek
            // 
            this.btnAtadasUjUgyintezonek.Location = new System.Drawing.Point(552, 167);
            this.btnAtadasUjUgyintezonek.Name = "btnAtadasUjUgyintezonek";
            this.btnAtadasUjUgyintezonek.Size = new System.Drawing.Size(209, 50);
            this.btnAtadasUjUgyintezonek.TabIndex = 3;
            this.btnAtadasUjUgyintezonek.Text = "Elintézetlen ügyek átadása új ügyintézőnek";
            this.btnAtadasUjUgyintezonek.UseVisualStyleBackColor = true;
            this.btnAtadasUjUgyintezonek.Click += new System.EventHandler(this.btnAtadasUjUgyintezonek_Click);
            // 
            // comboSourceUserJogokMasolasa
            // 
            this.comboSourceUserJogokMasolasa.FormattingEnabled = true;
            this.comboSourceUserJogokMasolasa.Location = new System.Drawing.Point(15, 417);
            this.comboSourceUserJogokMasolasa.Name = "comboSourceUserJogokMasolasa";
            this.comboSourceUserJogokMasolasa.Size = new System.Drawing.Size(522, 24);
            this.comboSourceUserJogokMasolasa.TabIndex = 5;
            // 
            // comboNev
            // 
            this.comboNev.FormattingEnabled = true;
            this.comboNev.Location = new System.Drawing.Point(15, 36);
            this.comboNev.Name = "comboNev";
            this.comboNev.Size = new System.Drawing.Size(522, 24);
            this.comboNev.TabIndex = 0;
            // 
            // ctrlModBtnset1
            // 
            this.ctrlModBtnset1.AutoSize = true;
            this.ctrlModBtnset1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlModBtnset1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlModBtnset1.Location = new System.Drawing.Point(552, 36);
            this.ctrlModBtnset1.Name = "ctrlModBtnset1";
            this.ctrlModBtnset1.NAME = "Szerkesztés";
            this.ctrlModBtnset1.SHOWDEL = false;
            this.ctrlModBtnset1.Size = new System.Drawing.Size(97, 125);
            this.ctrlModBtnset1.STARTMODE = e_iktat.CtrlModBtnset.startmodes.normal;
            this.ctrlModBtnset1.TabIndex = 2;
            this.ctrlModBtnset1.TARGET_GROUP1 = this.gbMain;
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.ultraLabel1);
            this.gbMain.Controls.Add(this.teljes_nev);
            this.gbMain.Controls.Add(this.login_nev);
            this.gbMain.Controls.Add(this.ultraLabel4);
            this.gbMain.Controls.Add(this.passw);
            this.gbMain.Controls.Add(this.email_cim);
            this.gbMain.Controls.Add(this.cim);
            this.gbMain.Controls.Add(this.ultraLabel2);
            this.gbMain.Controls.Add(this.telefonszam);
            this.gbMain.Controls.Add(this.ultraLabel3);
            this.gbMain.Controls.Add(this.is_admin);
            this.gbMain.Controls.Add(this.ultraLabel6);
            this.gbMain.Controls.Add(this._szervezet_id);
            this.gbMain.Controls.Add(this.ultraLabel10);
            this.gbMain.Controls.Add(this._erkeztetesi_hely_id);
            this.gbMain.Controls.Add(this.ultraLabel9);
            this.gbMain.Controls.Add(this.aktiv);
            this.gbMain.Controls.Add(this.ultraLabel7);
            this.gbMain.Controls.Add(this.ultraLabel8);
            this.gbMain.Controls.Add(this.ultraLabel11);
            this.gbMain.Location = new System.Drawing.Point(15, 66);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(522, 306);
            this.gbMain.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(7, 24);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Teljes név:";
            // 
            // teljes_nev
            // 
            this.teljes_nev.Location = new System.Drawing.Point(155, 14);
            this.teljes_nev.Margin = new System.Windows.Forms.Padding(4);
            this.teljes_nev.Name = "teljes_nev";
            this.teljes_nev.ReadOnly = true;
            this.teljes_nev.Size = new System.Drawing.Size(319, 24);
            this.teljes_nev.TabIndex = 1;
            // 
            // login_nev
            // 
            this.login_nev.Location = new System.Drawing.Point(155, 46);
            this.login_nev.Margin = new System.Windows.Forms.Padding(4);
            this.login_nev.Name = "login_nev";
            this.login_nev.ReadOnly = true;
            this.login_nev.Size = new System.Drawing.Size(319, 24);
            this.login_nev.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(7, 49);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(146, 17);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Felhasználói név(login):";
            // 
            // passw
            // 
            this.passw.Location = new System.Drawing.Point(155, 75);
            this.passw.Margin = new System.Windows.Forms.Padding(4);
            this.passw.Name = "passw";
            this.passw.PasswordChar = '*';
            this.passw.ReadOnly = true;
            this.passw.Size = new System.Drawing.Size(319, 24);
            this.passw.TabIndex = 5;
            // 
            // email_cim
            // 
            this.email_cim.Location = new System.Drawing.Point(155, 104);
            this.email_cim.Margin = new System.Windows.Forms.Padding(4);
            this.email_cim.Name = "email_cim";
            this.email_cim.ReadOnly = true;
            this.email_cim.Size = new System.Drawing.Size(319, 24);
            this.email_cim.TabIndex = 7;
            // 
            // cim
            // 
            this.cim.Location = new System.Drawing.Point(155, 133);
            this.cim.Margin = new System.Windows.Forms.Padding(4);
            this.cim.Name = "cim";
            this.cim.ReadOnly = true;
            this.cim.Size = new System.Drawing.Size(319, 24);
            this.cim.TabIndex = 9;
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(7, 71);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(47, 17);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Jelszó:";
            // 
            // telefonszam
            // 
            this.telefonszam.Location = new System.Drawing.Point(155, 162);
            this.telefonszam.Margin = new System.Windows.Forms.Padding(4);
            this.telefonszam.Name = "telefonszam";
            this.telefonszam.ReadOnly = true;
            this.telefonszam.Size = new System.Drawing.Size(319, 24);
            this.telefonszam.TabIndex = 11;
            // 
            // ultraLabel3
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance15;
            this.ultraLabel3.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel3.Location = new System.Drawing.Point(7, 270);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(41, 17);
            this.ultraLabel3.TabIndex = 18;
            this.ultraLabel3.Text = "Aktív?";
            // 
            // is_admin
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.is_admin.Appearance = appearance17;
            this.is_admin.BackColor = System.Drawing.Color.Transparent;
            this.is_admin.BackColorInternal = System.Drawing.Color.Transparent;
            this.is_admin.Location = new System.Drawing.Point(155, 191);
            this.is_admin.Name = "is_admin";
            this.is_admin.Size = new System.Drawing.Size(319, 20);
            this.is_admin.TabIndex = 13;
            this.is_admin.UseAppStyling = false;
            this.is_admin.CheckStateChanged += new System.EventHandler(this.is_admin_CheckStateChanged);
            // 
            // ultraLabel6
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Left";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance19;
            this.ultraLabel6.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel6.Location = new System.Drawing.Point(7, 100);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(71, 17);
            this.ultraLabel6.TabIndex = 6;
            this.ultraLabel6.Text = "E-mail cím:";
            // 
            // _szervezet_id
            // 
            this._szervezet_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._szervezet_id.DropDownListWidth = -1;
            this._szervezet_id.Location = new System.Drawing.Point(155, 216);
            this._szervezet_id.Name = "_szervezet_id";
            this._szervezet_id.ReadOnly = true;
            this._szervezet_id.ShowOverflowIndicator = true;
            this._szervezet_id.Size = new System.Drawing.Size(319, 24);
            this._szervezet_id.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this._szervezet_id.TabIndex = 15;
            this._szervezet_id.Leave += new System.EventHandler(this._erkeztetesi_hely_id_Leave);
            // 
            // ultraLabel10
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Left";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance22;
            this.ultraLabel10.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel10.Location = new System.Drawing.Point(7, 241);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(103, 17);
            this.ultraLabel10.TabIndex = 16;
            this.ultraLabel10.Text = "Érkeztetési hely:";
            this.ultraLabel10.Visible = false;
            // 
            // _erkeztetesi_hely_id
            // 
            this._erkeztetesi_hely_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._erkeztetesi_hely_id.DropDownListWidth = -1;
            this._erkeztetesi_hely_id.Location = new System.Drawing.Point(155, 245);
            this._erkeztetesi_hely_id.Name = "_erkeztetesi_hely_id";
            this._erkeztetesi_hely_id.ReadOnly = true;
            this._erkeztetesi_hely_id.ShowOverflowIndicator = true;
            this._erkeztetesi_hely_id.Size = new System.Drawing.Size(319, 24);
            this._erkeztetesi_hely_id.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this._erkeztetesi_hely_id.TabIndex = 17;
            this._erkeztetesi_hely_id.Visible = false;
            this._erkeztetesi_hely_id.Leave += new System.EventHandler(this._erkeztetesi_hely_id_Leave);
            // 
            // ultraLabel9
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Left";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance23;
            this.ultraLabel9.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel9.Location = new System.Drawing.Point(7, 214);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(118, 17);
            this.ultraLabel9.TabIndex = 14;
            this.ultraLabel9.Text = "Szervezeti egység:";
            // 
            // aktiv
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.aktiv.Appearance = appearance28;
            this.aktiv.BackColor = System.Drawing.Color.Transparent;
            this.aktiv.BackColorInternal = System.Drawing.Color.Transparent;
            this.aktiv.Location = new System.Drawing.Point(155, 274);
            this.aktiv.Name = "aktiv";
            this.aktiv.Size = new System.Drawing.Size(319, 20);
            this.aktiv.TabIndex = 19;
            this.aktiv.UseAppStyling = false;
            this.aktiv.CheckedChanged += new System.EventHandler(this.aktiv_CheckedChanged);
            // 
            // ultraLabel7
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextHAlignAsString = "Left";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance31;
            this.ultraLabel7.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel7.Location = new System.Drawing.Point(7, 129);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(32, 17);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Cím:";
            // 
            // ultraLabel8
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextHAlignAsString = "Left";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance32;
            this.ultraLabel8.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel8.Location = new System.Drawing.Point(7, 158);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(85, 17);
            this.ultraLabel8.TabIndex = 10;
            this.ultraLabel8.Text = "Telefonszám:";
            // 
            // ultraLabel11
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextHAlignAsString = "Left";
            appearance33.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance33;
            this.ultraLabel11.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel11.Location = new System.Drawing.Point(7, 187);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(106, 17);
            this.ultraLabel11.TabIndex = 12;
            this.ultraLabel11.Text = "Rendszergazda?";
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.ultraFlowLayoutManager1.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Top;
            // 
            // FmSysUgyintezok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmSysUgyintezok";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysUgyintezok_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teljes_nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.login_nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.email_cim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefonszam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._szervezet_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._erkeztetesi_hely_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}

}
