/*
 * Lets the user browse, edit and add departments in the "osztalyok" table for the current city,
 * and pick a head for each from the "users" table. On load, DynmyDB fills one DataSet with both
 * tables. comboNev and the editors in gbMain are bound to the departments view, and the head combo
 * to the users view. Add and modify are each two clicks: in add or up mode a click opens a row and
 * locks comboNev, and in normal mode a click checks the name and saves. actRowView and AddRowView
 * carry the open row between those clicks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;

#pragma warning disable 0219

namespace e_iktat
{
	public class FmSysSzervezetiRendszer :System.Windows.Forms.Form
	{
		DynmyDB myDB;
		private System.Data.DataView myView;
		private System.Data.DataView usersView;
		private System.Data.DataRowView actRowView;
		private System.Data.DataRowView AddRowView;
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor name;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor address;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor long_address;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor phone;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _osztalyvezeto_user_id;
        private CtrlModBtnset ctrlModBtnset1;
        private System.Windows.Forms.ComboBox comboNev;

        public string CIM
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
        #region Form Kód
        /// <summary>
        /// Keeps myView_CurrentChanged from acting while Load is still binding; it is cleared just
        /// before the first row is selected.
        /// </summary>
        bool initing = true;

		public FmSysSzervezetiRendszer()
		{
			InitializeComponent();
		}
		private void FmSysAlapadatok_Load(object sender, System.EventArgs e)
		{

            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            // Loads rows whose city_id equals the current city or is null, with single quotes in
            // the id doubled inside the SQL text.
            myDB.mySetAddTable("Select * From osztalyok where (city_id='" + Convert.ToString(Program.g_Settings.actCityID).Replace("'", "''") + "' OR city_id is null)", "osztalyok");
            myView = myDB.mySet.Tables["osztalyok"].DefaultView;
            comboNev.DataSource = myView;
            comboNev.DisplayMember = "name";
            comboNev.ValueMember = "id";
            C.BindAllFromGroup(gbMain, myView);
            // comboNev shares this view's currency manager, so picking a name in it raises
            // CurrentChanged and refreshes actRowView and the head combo.
            BindingContext[myView].CurrentChanged += new System.EventHandler(myView_CurrentChanged);

            myDB.mySetAddTable("Select id,teljes_nev From users where (city_id='" + Convert.ToString(Program.g_Settings.actCityID).Replace("'", "''") + "' OR city_id is null)", "users");
            usersView = myDB.mySet.Tables["users"].DefaultView;

            // The head combo is not bound to the row: its value is copied from the row on
            // selection and copied back on save.
            _osztalyvezeto_user_id.DataSource = usersView;
            _osztalyvezeto_user_id.DisplayMember = "teljes_nev";
            _osztalyvezeto_user_id.ValueMember = "id";
            //  :::   BUTTONS   :::::::::::::::::::::::::::::::::::::::::::::::

            ctrlModBtnset1.btnAdd.Click += new EventHandler(btnAdd_Click);
            ctrlModBtnset1.btnUp.Click += new EventHandler(btnUp_Click);
            ctrlModBtnset1.btnCancel.Click += new EventHandler(btnCancel_Click);

            initing = false;
            // Selecting index 0 and calling the handler by hand fills actRowView for the first
            // department; with no departments, actRowView stays null.
            if (comboNev.Items.Count != 0)
            {
                comboNev.SelectedIndex = 0;
                myView_CurrentChanged(null, null);
            }
		}
        #endregion

        /// <summary>
        /// Returns early during load, on an empty view or with no current row; otherwise records
        /// the current row and shows its head.
        /// </summary>
        private void myView_CurrentChanged(object sender, System.EventArgs e)
		{
            if (initing || myView.Count == 0)
                return;
            if (BindingContext[myView].Current == null)
                return;
			actRowView = (DataRowView)BindingContext[myView].Current;
            _osztalyvezeto_user_id.Value = actRowView["osztalyvezeto_user_id"];
        }
        /// <summary>
        /// Drops a pending new row, reverts an open edit and shows the reverted row's head again,
        /// then unlocks the selector.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (AddRowView != null)
            {
                AddRowView.CancelEdit();
                AddRowView = null;
            }
            if (actRowView != null)
                if (actRowView.IsEdit)
                {
                    actRowView.CancelEdit();
                    _osztalyvezeto_user_id.Value = actRowView["osztalyvezeto_user_id"];
                }
            comboNev.Enabled = true;
        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.up)
            {
                // With no current row there is nothing to edit, so the edit is abandoned through
                // the cancel button.
                if (actRowView == null)
                {
                    ctrlModBtnset1.btnCancel.PerformClick();
                    return;
                }
                name.Focus();
 
                actRowView.BeginEdit();
                comboNev.Enabled = false;
            }
            else
            {
                if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.normal)
                {
                    // An empty name puts the button set back into up mode and makes the group
                    // editable again, so the edit stays open.
                    if (!C.chkTextsEmpty(new Control[] { name }))
                    {
                        ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.up;
                        C.RonlyAllFromGroup(gbMain, false);
                        return;
                    }
                    // The edited row is already in the table, so one match on its own name is
                    // allowed here, while add allows none.
                    if (C.ChkDupicateFieldMsgAndBackInt(myView.Table, "name", name.Text) > 1)
                    {
                        C.warningMsg("Nem megengedett ismétlődés!");
                        name.Focus();
                        ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.up;
                        C.RonlyAllFromGroup(gbMain, false);
                        return;
                    }
                    // A null head leaves the stored column unchanged.
                    if (_osztalyvezeto_user_id.Value != null)
                        actRowView["osztalyvezeto_user_id"] = _osztalyvezeto_user_id.Value;
                    
                    // EndEdit commits the row to the DataSet before mySetUpdateRow sends
                    // "osztalyok" to the database, and the note in Analitka.Megjegyzes is set
                    // before the write.
                    actRowView.EndEdit();
                    Analitka.Megjegyzes = "Szervezet módosítása";
                    myDB.mySetUpdateRow("osztalyok", false, true);
                    comboNev.Enabled = true;
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.add)
            {
                name.Focus();
                // AddNew creates the pending row, and posBindingToAdd moves the bound editors onto
                // it so typed values land there.
                AddRowView = myView.AddNew();
                C.posBindingToAdd(BindingContext[myView]);
                comboNev.Enabled = false;
            }
            else
            {
                if (ctrlModBtnset1.STARTMODE == CtrlModBtnset.startmodes.normal)
                {
                    if (!C.chkTextsEmpty(new Control[] { name }))
                    {
                        ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.add;
                        C.RonlyAllFromGroup(gbMain, false);
                        return;
                    }
                    if (C.ChkDupicateFieldMsgAndBackInt(myView.Table, "name", name.Text) > 0)
                    {
                        C.warningMsg("Nem megengedett ismétlődés!");
                        name.Focus();
                        ctrlModBtnset1.STARTMODE = CtrlModBtnset.startmodes.add;
                        C.RonlyAllFromGroup(gbMain, false);
                        return;
                    }
                    // Stamps the current city so the new row passes this form's load filter.
                    AddRowView["city_id"] = Program.g_Settings.actCityID;
                    if (_osztalyvezeto_user_id.Value != null)
                        AddRowView["osztalyvezeto_user_id"] = _osztalyvezeto_user_id.Value;

                    AddRowView.EndEdit();
                    Analitka.Megjegyzes = "Szervezet hozzáadása";
                    myDB.mySetAddRow("osztalyok", false, true);
                    // Cleared after saving so a later cancel does not call CancelEdit on a row
                    // that has already been saved.
                    AddRowView = null;
                    comboNev.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Builds the layout, with every editor starting ReadOnly, and wires the Load event that
        /// does the data setup.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboNev = new System.Windows.Forms.ComboBox();
            this.ctrlModBtnset1 = new e_iktat.CtrlModBtnset();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.address = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.long_address = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.phone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._osztalyvezeto_user_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.long_address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._osztalyvezeto_user_id)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Left;
            this.ultraGroupBoxCim.Controls.Add(this.comboNev);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlModBtnset1);
            this.ultraGroupBoxCim.Controls.Add(this.gbMain);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // comboNev
            // 
            this.comboNev.FormattingEnabled = true;
            this.comboNev.Location = new System.Drawing.Point(15, 36);
            this.comboNev.Name = "comboNev";
            this.comboNev.Size = new System.Drawing.Size(458, 24);
            this.comboNev.TabIndex = 0;
            // 
            // ctrlModBtnset1
            // 
            this.ctrlModBtnset1.AutoSize = true;
            this.ctrlModBtnset1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlModBtnset1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ctrlModBtnset1.Location = new System.Drawing.Point(479, 36);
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
            this.gbMain.Controls.Add(this.name);
            this.gbMain.Controls.Add(this.ultraLabel4);
            this.gbMain.Controls.Add(this.ultraLabel3);
            this.gbMain.Controls.Add(this.ultraLabel2);
            this.gbMain.Controls.Add(this.ultraLabel5);
            this.gbMain.Controls.Add(this.address);
            this.gbMain.Controls.Add(this.long_address);
            this.gbMain.Controls.Add(this.phone);
            this.gbMain.Controls.Add(this._osztalyvezeto_user_id);
            this.gbMain.Location = new System.Drawing.Point(15, 66);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(458, 204);
            this.gbMain.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(8, 5);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(32, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Név:";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(108, 5);
            this.name.Margin = new System.Windows.Forms.Padding(4);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Size = new System.Drawing.Size(334, 24);
            this.name.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(8, 41);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(32, 17);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Cím:";
            // 
            // address
            // 
            this.address.Location = new System.Drawing.Point(108, 37);
            this.address.Margin = new System.Windows.Forms.Padding(4);
            this.address.Name = "address";
            this.address.ReadOnly = true;
            this.address.Size = new System.Drawing.Size(334, 24);
            this.address.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(8, 70);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(39, 17);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Iroda:";
            // 
            // long_address
            // 
            this.long_address.Location = new System.Drawing.Point(108, 66);
            this.long_address.Margin = new System.Windows.Forms.Padding(4);
            this.long_address.Name = "long_address";
            this.long_address.ReadOnly = true;
            this.long_address.Size = new System.Drawing.Size(334, 24);
            this.long_address.TabIndex = 5;
            // 
            // ultraLabel5
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel5.Location = new System.Drawing.Point(8, 99);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(85, 17);
            this.ultraLabel5.TabIndex = 6;
            this.ultraLabel5.Text = "Telefonszám:";
            // 
            // phone
            // 
            this.phone.Location = new System.Drawing.Point(108, 95);
            this.phone.Margin = new System.Windows.Forms.Padding(4);
            this.phone.Name = "phone";
            this.phone.ReadOnly = true;
            this.phone.Size = new System.Drawing.Size(334, 24);
            this.phone.TabIndex = 7;
            // 
            // ultraLabel3
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance12;
            this.ultraLabel3.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel3.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(93, 17);
            this.ultraLabel3.TabIndex = 8;
            this.ultraLabel3.Text = "Osztályvezető:";
            // 
            // _osztalyvezeto_user_id
            // 
            this._osztalyvezeto_user_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._osztalyvezeto_user_id.DropDownListWidth = -1;
            this._osztalyvezeto_user_id.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._osztalyvezeto_user_id.Location = new System.Drawing.Point(108, 124);
            this._osztalyvezeto_user_id.Name = "_osztalyvezeto_user_id";
            this._osztalyvezeto_user_id.ReadOnly = true;
            this._osztalyvezeto_user_id.ShowOverflowIndicator = true;
            this._osztalyvezeto_user_id.Size = new System.Drawing.Size(334, 24);
            this._osztalyvezeto_user_id.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this._osztalyvezeto_user_id.TabIndex = 9;
            // 
            // FmSysSzervezetiRendszer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmSysSzervezetiRendszer";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysAlapadatok_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.long_address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._osztalyvezeto_user_id)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
