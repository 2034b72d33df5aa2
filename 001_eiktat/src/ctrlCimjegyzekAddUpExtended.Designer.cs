namespace e_iktat
{
    partial class ctrlCimjegyzekAddUpExtended
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uj_telepules = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.email = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnMegse = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.utca_hsz = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.telepules_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.iranyitoszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.titulus = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.szuletesi_nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.anyja_neve = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.kapcsolattarto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.telefon = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.adoszam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.szemelyi_szam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.egyeb_azonosito = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEgyebAzonosito = new Infragistics.Win.Misc.UltraLabel();
            this.nev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.is_ceg = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.btnUj_telepules_add = new Infragistics.Win.Misc.UltraButton();
            this.lblMode = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.uj_telepules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utca_hsz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telepules_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szuletesi_nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anyja_neve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kapcsolattarto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adoszam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szemelyi_szam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.egyeb_azonosito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.is_ceg)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(207, 79);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel1.TabIndex = 18;
            this.ultraLabel1.Text = " E-mail cím:  ";
            // 
            // uj_telepules
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.uj_telepules.Appearance = appearance2;
            this.uj_telepules.BackColor = System.Drawing.Color.Transparent;
            this.uj_telepules.Enabled = false;
            this.uj_telepules.Location = new System.Drawing.Point(60, 229);
            this.uj_telepules.Name = "uj_telepules";
            this.uj_telepules.Size = new System.Drawing.Size(119, 21);
            this.uj_telepules.TabIndex = 9;
            this.uj_telepules.Leave += new System.EventHandler(this.uj_telepules_Leave);
            this.uj_telepules.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uj_telepules_KeyPress);
            // 
            // email
            // 
            this.email.Location = new System.Drawing.Point(207, 102);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(176, 21);
            this.email.TabIndex = 19;
            // 
            // btnMegse
            // 
            this.btnMegse.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMegse.Location = new System.Drawing.Point(0, 408);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(386, 23);
            this.btnMegse.TabIndex = 29;
            this.btnMegse.Text = "MÉGSE";
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 385);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(386, 23);
            this.btnOK.TabIndex = 30;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // utca_hsz
            // 
            this.utca_hsz.Location = new System.Drawing.Point(3, 350);
            this.utca_hsz.Name = "utca_hsz";
            this.utca_hsz.Size = new System.Drawing.Size(176, 21);
            this.utca_hsz.TabIndex = 15;
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 229);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(57, 14);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Település:";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 327);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Utca, hsz.:";
            // 
            // telepules_id
            // 
            this.telepules_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.telepules_id.Location = new System.Drawing.Point(3, 251);
            this.telepules_id.Name = "telepules_id";
            this.telepules_id.Size = new System.Drawing.Size(176, 21);
            this.telepules_id.TabIndex = 11;
            this.telepules_id.ValueChanged += new System.EventHandler(this.telepules_id_ValueChanged);
            this.telepules_id.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // iranyitoszam
            // 
            this.iranyitoszam.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.iranyitoszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.iranyitoszam.Location = new System.Drawing.Point(3, 301);
            this.iranyitoszam.Name = "iranyitoszam";
            this.iranyitoszam.PromptChar = ' ';
            this.iranyitoszam.Size = new System.Drawing.Size(176, 20);
            this.iranyitoszam.TabIndex = 13;
            this.iranyitoszam.Text = "-";
            // 
            // ultraLabel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 278);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Irányítószám:";
            // 
            // titulus
            // 
            this.titulus.Location = new System.Drawing.Point(6, 52);
            this.titulus.Name = "titulus";
            this.titulus.Size = new System.Drawing.Size(80, 21);
            this.titulus.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 29);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Titulus:";
            // 
            // szuletesi_nev
            // 
            this.szuletesi_nev.Location = new System.Drawing.Point(3, 152);
            this.szuletesi_nev.Name = "szuletesi_nev";
            this.szuletesi_nev.Size = new System.Drawing.Size(176, 21);
            this.szuletesi_nev.TabIndex = 5;
            // 
            // ultraLabel6
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.Location = new System.Drawing.Point(3, 129);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel6.TabIndex = 4;
            this.ultraLabel6.Text = "Születési név:";
            // 
            // anyja_neve
            // 
            this.anyja_neve.Location = new System.Drawing.Point(3, 202);
            this.anyja_neve.Name = "anyja_neve";
            this.anyja_neve.Size = new System.Drawing.Size(176, 21);
            this.anyja_neve.TabIndex = 7;
            // 
            // ultraLabel7
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance8;
            this.ultraLabel7.Location = new System.Drawing.Point(3, 179);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel7.TabIndex = 6;
            this.ultraLabel7.Text = "Anyja neve:";
            // 
            // kapcsolattarto
            // 
            this.kapcsolattarto.Location = new System.Drawing.Point(207, 52);
            this.kapcsolattarto.Name = "kapcsolattarto";
            this.kapcsolattarto.Size = new System.Drawing.Size(176, 21);
            this.kapcsolattarto.TabIndex = 17;
            // 
            // ultraLabel8
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance9;
            this.ultraLabel8.Location = new System.Drawing.Point(207, 29);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel8.TabIndex = 16;
            this.ultraLabel8.Text = "Kapcsolattartó (cég):";
            // 
            // telefon
            // 
            this.telefon.Location = new System.Drawing.Point(207, 152);
            this.telefon.Name = "telefon";
            this.telefon.Size = new System.Drawing.Size(176, 21);
            this.telefon.TabIndex = 21;
            // 
            // ultraLabel9
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance10;
            this.ultraLabel9.Location = new System.Drawing.Point(207, 129);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel9.TabIndex = 20;
            this.ultraLabel9.Text = "Telefon:";
            // 
            // adoszam
            // 
            this.adoszam.Location = new System.Drawing.Point(207, 202);
            this.adoszam.Name = "adoszam";
            this.adoszam.Size = new System.Drawing.Size(176, 21);
            this.adoszam.TabIndex = 23;
            // 
            // ultraLabel10
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance11;
            this.ultraLabel10.Location = new System.Drawing.Point(207, 179);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel10.TabIndex = 22;
            this.ultraLabel10.Text = "Adószám:";
            // 
            // szemelyi_szam
            // 
            this.szemelyi_szam.Location = new System.Drawing.Point(207, 252);
            this.szemelyi_szam.Name = "szemelyi_szam";
            this.szemelyi_szam.Size = new System.Drawing.Size(176, 21);
            this.szemelyi_szam.TabIndex = 25;
            // 
            // ultraLabel11
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance12;
            this.ultraLabel11.Location = new System.Drawing.Point(207, 229);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel11.TabIndex = 24;
            this.ultraLabel11.Text = " Személyi szám: ";
            // 
            // egyeb_azonosito
            // 
            this.egyeb_azonosito.Location = new System.Drawing.Point(207, 300);
            this.egyeb_azonosito.Name = "egyeb_azonosito";
            this.egyeb_azonosito.Size = new System.Drawing.Size(176, 21);
            this.egyeb_azonosito.TabIndex = 27;
            // 
            // lblEgyebAzonosito
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.lblEgyebAzonosito.Appearance = appearance13;
            this.lblEgyebAzonosito.Location = new System.Drawing.Point(207, 279);
            this.lblEgyebAzonosito.Name = "lblEgyebAzonosito";
            this.lblEgyebAzonosito.Size = new System.Drawing.Size(176, 17);
            this.lblEgyebAzonosito.TabIndex = 26;
            this.lblEgyebAzonosito.Text = " Egyéb azonosító:";
            // 
            // nev
            // 
            this.nev.Location = new System.Drawing.Point(6, 102);
            this.nev.Name = "nev";
            this.nev.Size = new System.Drawing.Size(176, 21);
            this.nev.TabIndex = 3;
            // 
            // ultraLabel13
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance14;
            this.ultraLabel13.Location = new System.Drawing.Point(6, 79);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel13.TabIndex = 2;
            this.ultraLabel13.Text = "Név:";
            // 
            // is_ceg
            // 
            this.is_ceg.CheckedIndex = 1;
            valueListItem1.DataValue = ((object)(true));
            valueListItem1.DisplayText = "Cég";
            valueListItem2.DataValue = ((object)(false));
            valueListItem2.DisplayText = "Magánszemély";
            this.is_ceg.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.is_ceg.Location = new System.Drawing.Point(207, 339);
            this.is_ceg.Name = "is_ceg";
            this.is_ceg.Size = new System.Drawing.Size(176, 32);
            this.is_ceg.TabIndex = 28;
            this.is_ceg.Text = "Magánszemély";
            // 
            // btnUj_telepules_add
            // 
            appearance15.Image = global::e_iktat.Properties.Resources.edit_add;
            this.btnUj_telepules_add.Appearance = appearance15;
            this.btnUj_telepules_add.Location = new System.Drawing.Point(178, 229);
            this.btnUj_telepules_add.Name = "btnUj_telepules_add";
            this.btnUj_telepules_add.Size = new System.Drawing.Size(23, 23);
            this.btnUj_telepules_add.TabIndex = 10;
            this.btnUj_telepules_add.Click += new System.EventHandler(this.btnUj_telepules_add_Click);
            // 
            // lblMode
            // 
            appearance16.ForeColor = System.Drawing.Color.Red;
            this.lblMode.Appearance = appearance16;
            this.lblMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMode.Location = new System.Drawing.Point(0, 0);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(386, 23);
            this.lblMode.TabIndex = 31;
            this.lblMode.UseAppStyling = false;
            // 
            // ctrlCimjegyzekAddUpExtended
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.btnUj_telepules_add);
            this.Controls.Add(this.is_ceg);
            this.Controls.Add(this.ultraLabel13);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.nev);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.kapcsolattarto);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.anyja_neve);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.szuletesi_nev);
            this.Controls.Add(this.lblEgyebAzonosito);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.egyeb_azonosito);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.szemelyi_szam);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.adoszam);
            this.Controls.Add(this.titulus);
            this.Controls.Add(this.telefon);
            this.Controls.Add(this.uj_telepules);
            this.Controls.Add(this.email);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.Controls.Add(this.utca_hsz);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.telepules_id);
            this.Controls.Add(this.iranyitoszam);
            this.Controls.Add(this.ultraLabel3);
            this.Name = "ctrlCimjegyzekAddUpExtended";
            this.Size = new System.Drawing.Size(386, 431);
            ((System.ComponentModel.ISupportInitialize)(this.uj_telepules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utca_hsz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telepules_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szuletesi_nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anyja_neve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kapcsolattarto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adoszam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szemelyi_szam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.egyeb_azonosito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.is_ceg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal Infragistics.Win.Misc.UltraButton btnMegse;
        internal Infragistics.Win.Misc.UltraButton btnOK;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor uj_telepules;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor email;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor utca_hsz;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor telepules_id;
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit iranyitoszam;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor titulus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor szuletesi_nev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor anyja_neve;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor kapcsolattarto;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor telefon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor adoszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor szemelyi_szam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor egyeb_azonosito;
        private Infragistics.Win.Misc.UltraLabel lblEgyebAzonosito;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet is_ceg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton btnUj_telepules_add;
        private Infragistics.Win.Misc.UltraLabel lblMode;
    }
}
