namespace e_iktat
{
    partial class ctrlGyujtoPropertiesKimeno
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.irat_jellege = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.mellekletek_szama = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.kiadmanyozo_user_id = new e_iktat.ctrlUsersSelector();
            this.expedialo_user_id = new e_iktat.ctrlUsersSelector();
            this._expedialas_modja_id = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this.expedialas_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.listBoxCimzettek = new System.Windows.Forms.ListBox();
            this.btnCimzettDel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irat_jellege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expedialas_idopontja)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.irat_jellege);
            this.gbMain.Controls.Add(this.mellekletek_szama);
            this.gbMain.Controls.Add(this.kiadmanyozo_user_id);
            this.gbMain.Controls.Add(this.expedialo_user_id);
            this.gbMain.Controls.Add(this._expedialas_modja_id);
            this.gbMain.Controls.Add(this.expedialas_idopontja);
            this.gbMain.Controls.Add(this.listBoxCimzettek);
            this.gbMain.Controls.Add(this.btnCimzettDel);
            this.gbMain.Controls.Add(this.ultraLabel1);
            this.gbMain.Controls.Add(this.ultraLabel2);
            this.gbMain.Controls.Add(this.ultraLabel3);
            this.gbMain.Controls.Add(this.ultraLabel4);
            this.gbMain.Controls.Add(this.ultraLabel5);
            this.gbMain.Controls.Add(this.ultraLabel6);
            this.gbMain.Controls.Add(this.ultraLabel7);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(769, 280);
            this.gbMain.TabIndex = 0;
            this.gbMain.Text = "Kimenő:";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(165, 20);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Jellege:";
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 54);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(165, 20);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Mellékletek száma:";
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 86);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(165, 20);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Kiadmányozó:";
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 118);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(165, 20);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Expediáló:";
            // 
            // ultraLabel5
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 150);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(165, 20);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Expediálás módja:";
            // 
            // ultraLabel6
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 182);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(165, 20);
            this.ultraLabel6.TabIndex = 10;
            this.ultraLabel6.Text = "Expediálás ideje:";
            // 
            // ultraLabel7
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance8;
            this.ultraLabel7.Location = new System.Drawing.Point(450, 26);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(165, 20);
            this.ultraLabel7.TabIndex = 12;
            this.ultraLabel7.Text = "Címzettek:";
            // 
            // irat_jellege
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.irat_jellege.Appearance = appearance1;
            this.irat_jellege.BackColor = System.Drawing.Color.Transparent;
            this.irat_jellege.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = false;
            valueListItem1.DisplayText = "Papíralapú";
            valueListItem2.DataValue = true;
            valueListItem2.DisplayText = "Elektronikus";
            this.irat_jellege.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.irat_jellege.Location = new System.Drawing.Point(180, 22);
            this.irat_jellege.Name = "irat_jellege";
            this.irat_jellege.Size = new System.Drawing.Size(260, 25);
            this.irat_jellege.TabIndex = 1;
            // 
            // mellekletek_szama
            // 
            this.mellekletek_szama.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.mellekletek_szama.Location = new System.Drawing.Point(180, 52);
            this.mellekletek_szama.Name = "mellekletek_szama";
            this.mellekletek_szama.PromptChar = ' ';
            this.mellekletek_szama.Size = new System.Drawing.Size(60, 22);
            this.mellekletek_szama.TabIndex = 3;
            // 
            // kiadmanyozo_user_id
            // 
            this.kiadmanyozo_user_id.ACT_MYVIEW = null;
            this.kiadmanyozo_user_id.Location = new System.Drawing.Point(180, 82);
            this.kiadmanyozo_user_id.MYDB = null;
            this.kiadmanyozo_user_id.Name = "kiadmanyozo_user_id";
            this.kiadmanyozo_user_id.Size = new System.Drawing.Size(220, 26);
            this.kiadmanyozo_user_id.TabIndex = 5;
            // 
            // expedialo_user_id
            // 
            this.expedialo_user_id.ACT_MYVIEW = null;
            this.expedialo_user_id.Location = new System.Drawing.Point(180, 114);
            this.expedialo_user_id.MYDB = null;
            this.expedialo_user_id.Name = "expedialo_user_id";
            this.expedialo_user_id.Size = new System.Drawing.Size(220, 26);
            this.expedialo_user_id.TabIndex = 7;
            // 
            // _expedialas_modja_id
            // 
            this._expedialas_modja_id.ACT_tipusStr = null;
            this._expedialas_modja_id.ENABLE_ADD = true;
            this._expedialas_modja_id.Location = new System.Drawing.Point(180, 146);
            this._expedialas_modja_id.MYDB = null;
            this._expedialas_modja_id.Name = "_expedialas_modja_id";
            this._expedialas_modja_id.Size = new System.Drawing.Size(220, 26);
            this._expedialas_modja_id.TabIndex = 9;
            // 
            // expedialas_idopontja
            // 
            this.expedialas_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.expedialas_idopontja.Location = new System.Drawing.Point(180, 178);
            this.expedialas_idopontja.MaskInput = "{date}";
            this.expedialas_idopontja.Name = "expedialas_idopontja";
            this.expedialas_idopontja.Size = new System.Drawing.Size(120, 24);
            this.expedialas_idopontja.TabIndex = 11;
            this.expedialas_idopontja.Value = null;
            // 
            // listBoxCimzettek
            // 
            this.listBoxCimzettek.Location = new System.Drawing.Point(450, 52);
            this.listBoxCimzettek.Name = "listBoxCimzettek";
            this.listBoxCimzettek.Size = new System.Drawing.Size(280, 148);
            this.listBoxCimzettek.TabIndex = 13;
            // 
            // btnCimzettDel
            // 
            this.btnCimzettDel.Location = new System.Drawing.Point(450, 206);
            this.btnCimzettDel.Name = "btnCimzettDel";
            this.btnCimzettDel.Size = new System.Drawing.Size(120, 23);
            this.btnCimzettDel.TabIndex = 14;
            this.btnCimzettDel.Text = "Címzett törlése";
            this.btnCimzettDel.Click += new System.EventHandler(this.btnCimzettDel_Click);
            // 
            // ctrlGyujtoPropertiesKimeno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlGyujtoPropertiesKimeno";
            this.Size = new System.Drawing.Size(769, 280);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irat_jellege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expedialas_idopontja)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.ListBox listBoxCimzettek;
        private Infragistics.Win.Misc.UltraButton btnCimzettDel;
        protected internal Infragistics.Win.UltraWinEditors.UltraOptionSet irat_jellege;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mellekletek_szama;
        protected internal ctrlUsersSelector kiadmanyozo_user_id;
        protected internal ctrlUsersSelector expedialo_user_id;
        protected internal ctrlTorzsadatSelectorAndAdd _expedialas_modja_id;
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor expedialas_idopontja;
    }
}
