namespace e_iktat
{
    partial class ctrlUgyiratJellemzok1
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
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ugyirat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlUgyfel = new e_iktat.ctrlCimjegyzekSelectorOptData();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlTargyszoSelect = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this.ctrlAgazati_irattari_selector1 = new e_iktat.ctrlAgazati_irattari_selector();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.osztaly_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ugyintezo_user_id = new e_iktat.ctrlUsersSelector();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ugyintezesi_hatarido = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.elintezes_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.is_gyujto_stilus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblElintezesIdeje = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugyirat_targya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osztaly_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyintezesi_hatarido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elintezes_idopontja)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.ultraLabel1);
            this.gbMain.Controls.Add(this.ugyirat_targya);
            this.gbMain.Controls.Add(this.ultraLabel2);
            this.gbMain.Controls.Add(this.ctrlUgyfel);
            this.gbMain.Controls.Add(this.ultraLabel3);
            this.gbMain.Controls.Add(this.ctrlTargyszoSelect);
            this.gbMain.Controls.Add(this.ctrlAgazati_irattari_selector1);
            this.gbMain.Controls.Add(this.ultraLabel4);
            this.gbMain.Controls.Add(this.osztaly_id);
            this.gbMain.Controls.Add(this.ultraLabel5);
            this.gbMain.Controls.Add(this.ugyintezo_user_id);
            this.gbMain.Controls.Add(this.ultraLabel6);
            this.gbMain.Controls.Add(this.ugyintezesi_hatarido);
            this.gbMain.Controls.Add(this.ultraLabel7);
            this.gbMain.Controls.Add(this.elintezes_idopontja);
            this.gbMain.Controls.Add(this.is_gyujto_stilus);
            this.gbMain.Controls.Add(this.lblElintezesIdeje);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(512, 346);
            this.gbMain.TabIndex = 0;
            this.gbMain.Text = "Ügyirat:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 25);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(140, 20);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Ügyirat tárgya:";
            // 
            // ugyirat_targya
            // 
            this.ugyirat_targya.Location = new System.Drawing.Point(146, 22);
            this.ugyirat_targya.Name = "ugyirat_targya";
            this.ugyirat_targya.Size = new System.Drawing.Size(356, 24);
            this.ugyirat_targya.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 53);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(140, 20);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Ügyfél:";
            // 
            // ctrlUgyfel
            // 
            this.ctrlUgyfel.Location = new System.Drawing.Point(146, 50);
            this.ctrlUgyfel.Name = "ctrlUgyfel";
            this.ctrlUgyfel.Size = new System.Drawing.Size(356, 26);
            this.ctrlUgyfel.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 83);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(140, 20);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Tárgyszó:";
            // 
            // ctrlTargyszoSelect
            // 
            this.ctrlTargyszoSelect.Location = new System.Drawing.Point(146, 80);
            this.ctrlTargyszoSelect.Name = "ctrlTargyszoSelect";
            this.ctrlTargyszoSelect.Size = new System.Drawing.Size(356, 26);
            this.ctrlTargyszoSelect.TabIndex = 5;
            this.ctrlTargyszoSelect.ACT_tipusStr = null;
            this.ctrlTargyszoSelect.ENABLE_ADD = true;
            this.ctrlTargyszoSelect.MYDB = null;
            // 
            // ctrlAgazati_irattari_selector1
            // 
            this.ctrlAgazati_irattari_selector1.Location = new System.Drawing.Point(6, 110);
            this.ctrlAgazati_irattari_selector1.Name = "ctrlAgazati_irattari_selector1";
            this.ctrlAgazati_irattari_selector1.Size = new System.Drawing.Size(496, 62);
            this.ctrlAgazati_irattari_selector1.TabIndex = 6;
            this.ctrlAgazati_irattari_selector1.MYDB = null;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 179);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(140, 20);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Szervezeti egység:";
            // 
            // osztaly_id
            // 
            this.osztaly_id.Location = new System.Drawing.Point(146, 176);
            this.osztaly_id.Name = "osztaly_id";
            this.osztaly_id.Size = new System.Drawing.Size(356, 24);
            this.osztaly_id.TabIndex = 8;
            this.osztaly_id.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.osztaly_id.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 207);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(140, 20);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Ügyintéző:";
            // 
            // ugyintezo_user_id
            // 
            this.ugyintezo_user_id.Location = new System.Drawing.Point(146, 204);
            this.ugyintezo_user_id.Name = "ugyintezo_user_id";
            this.ugyintezo_user_id.Size = new System.Drawing.Size(356, 26);
            this.ugyintezo_user_id.TabIndex = 10;
            this.ugyintezo_user_id.ACT_MYVIEW = null;
            this.ugyintezo_user_id.MYDB = null;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Location = new System.Drawing.Point(6, 237);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(140, 20);
            this.ultraLabel6.TabIndex = 11;
            this.ultraLabel6.Text = "Ügyintézési határidő:";
            // 
            // ugyintezesi_hatarido
            // 
            this.ugyintezesi_hatarido.Location = new System.Drawing.Point(146, 234);
            this.ugyintezesi_hatarido.Name = "ugyintezesi_hatarido";
            this.ugyintezesi_hatarido.Size = new System.Drawing.Size(140, 24);
            this.ugyintezesi_hatarido.TabIndex = 12;
            this.ugyintezesi_hatarido.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.ugyintezesi_hatarido.MaskInput = "{date}";
            this.ugyintezesi_hatarido.Value = null;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 265);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(140, 20);
            this.ultraLabel7.TabIndex = 13;
            this.ultraLabel7.Text = "Elintézés időpontja:";
            // 
            // elintezes_idopontja
            // 
            this.elintezes_idopontja.Location = new System.Drawing.Point(146, 262);
            this.elintezes_idopontja.Name = "elintezes_idopontja";
            this.elintezes_idopontja.Size = new System.Drawing.Size(140, 24);
            this.elintezes_idopontja.TabIndex = 14;
            this.elintezes_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.elintezes_idopontja.MaskInput = "{date}";
            this.elintezes_idopontja.Value = null;
            // 
            // is_gyujto_stilus
            // 
            this.is_gyujto_stilus.Location = new System.Drawing.Point(300, 234);
            this.is_gyujto_stilus.Name = "is_gyujto_stilus";
            this.is_gyujto_stilus.Size = new System.Drawing.Size(202, 22);
            this.is_gyujto_stilus.TabIndex = 15;
            this.is_gyujto_stilus.BackColor = System.Drawing.Color.Transparent;
            this.is_gyujto_stilus.Text = "Gyűjtő stílusú ügyirat";
            // 
            // lblElintezesIdeje
            // 
            this.lblElintezesIdeje.Location = new System.Drawing.Point(300, 264);
            this.lblElintezesIdeje.Name = "lblElintezesIdeje";
            this.lblElintezesIdeje.Size = new System.Drawing.Size(202, 20);
            this.lblElintezesIdeje.TabIndex = 16;
            this.lblElintezesIdeje.BackColor = System.Drawing.Color.Transparent;
            this.lblElintezesIdeje.Visible = false;
            // 
            // ctrlUgyiratJellemzok1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlUgyiratJellemzok1";
            this.Size = new System.Drawing.Size(512, 346);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugyirat_targya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osztaly_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyintezesi_hatarido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elintezes_idopontja)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ugyirat_targya;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal ctrlCimjegyzekSelectorOptData ctrlUgyfel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected internal ctrlTorzsadatSelectorAndAdd ctrlTargyszoSelect;
        protected internal ctrlAgazati_irattari_selector ctrlAgazati_irattari_selector1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor osztaly_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected internal ctrlUsersSelector ugyintezo_user_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ugyintezesi_hatarido;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor elintezes_idopontja;
        protected internal Infragistics.Win.UltraWinEditors.UltraCheckEditor is_gyujto_stilus;
        protected internal Infragistics.Win.Misc.UltraLabel lblElintezesIdeje;
    }
}
