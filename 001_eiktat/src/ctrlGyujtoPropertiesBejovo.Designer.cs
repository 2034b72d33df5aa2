namespace e_iktat
{
    partial class ctrlGyujtoPropertiesBejovo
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
            this.ultraGroupBoxAlszamAdatok1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.beerkezes_modja_id = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this.beerkezes_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlIratTipusa = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIktatas_idopontja = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.irat_iranya = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.erkeztetesi_azonosito = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ctrlErkeztetesRedukalt1 = new e_iktat.ctrlErkeztetesRedukalt();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAlszamAdatok1)).BeginInit();
            this.ultraGroupBoxAlszamAdatok1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beerkezes_idopontja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxAlszamAdatok1
            // 
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.beerkezes_modja_id);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.beerkezes_idopontja);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel17);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel15);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ctrlIratTipusa);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.lblIktatas_idopontja);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel30);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.irat_iranya);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.erkeztetesi_azonosito);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel18);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel19);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.megjegyzes);
            this.ultraGroupBoxAlszamAdatok1.Location = new System.Drawing.Point(4, 4);
            this.ultraGroupBoxAlszamAdatok1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraGroupBoxAlszamAdatok1.Name = "ultraGroupBoxAlszamAdatok1";
            this.ultraGroupBoxAlszamAdatok1.Size = new System.Drawing.Size(395, 281);
            this.ultraGroupBoxAlszamAdatok1.TabIndex = 0;
            // 
            // beerkezes_modja_id
            // 
            this.beerkezes_modja_id.ENABLE_ADD = true;
            this.beerkezes_modja_id.Enabled = false;
            this.beerkezes_modja_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beerkezes_modja_id.Location = new System.Drawing.Point(143, 56);
            this.beerkezes_modja_id.Margin = new System.Windows.Forms.Padding(4);
            this.beerkezes_modja_id.MYDB = null;
            this.beerkezes_modja_id.Name = "beerkezes_modja_id";
            this.beerkezes_modja_id.Size = new System.Drawing.Size(231, 26);
            this.beerkezes_modja_id.TabIndex = 5;
            this.beerkezes_modja_id.ACT_tipusStr = null;
            // 
            // beerkezes_idopontja
            // 
            this.beerkezes_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.beerkezes_idopontja.Location = new System.Drawing.Point(143, 30);
            this.beerkezes_idopontja.MaskInput = "{date}    {time}";
            this.beerkezes_idopontja.Name = "beerkezes_idopontja";
            this.beerkezes_idopontja.Size = new System.Drawing.Size(156, 24);
            this.beerkezes_idopontja.TabIndex = 3;
            // 
            // ultraLabel17
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance = appearance1;
            this.ultraLabel17.Location = new System.Drawing.Point(11, 34);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(133, 17);
            this.ultraLabel17.TabIndex = 2;
            this.ultraLabel17.Text = "Beérkezés időpontja:";
            // 
            // ultraLabel15
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance2;
            this.ultraLabel15.Location = new System.Drawing.Point(11, 59);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(125, 17);
            this.ultraLabel15.TabIndex = 4;
            this.ultraLabel15.Text = "Beérkezés módja:";
            // 
            // ctrlIratTipusa
            // 
            this.ctrlIratTipusa.ENABLE_ADD = true;
            this.ctrlIratTipusa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIratTipusa.Location = new System.Drawing.Point(143, 113);
            this.ctrlIratTipusa.Margin = new System.Windows.Forms.Padding(5);
            this.ctrlIratTipusa.MYDB = null;
            this.ctrlIratTipusa.Name = "ctrlIratTipusa";
            this.ctrlIratTipusa.Size = new System.Drawing.Size(231, 32);
            this.ctrlIratTipusa.TabIndex = 9;
            this.ctrlIratTipusa.ACT_tipusStr = null;
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(143, 6);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(113, 21);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Iktatás időpontja:";
            // 
            // lblIktatas_idopontja
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "True";
            this.lblIktatas_idopontja.Appearance = appearance4;
            this.lblIktatas_idopontja.Location = new System.Drawing.Point(267, 6);
            this.lblIktatas_idopontja.Margin = new System.Windows.Forms.Padding(4);
            this.lblIktatas_idopontja.Name = "lblIktatas_idopontja";
            this.lblIktatas_idopontja.Size = new System.Drawing.Size(121, 21);
            this.lblIktatas_idopontja.TabIndex = 1;
            this.lblIktatas_idopontja.Text = "-";
            // 
            // ultraLabel30
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel30.Appearance = appearance5;
            this.ultraLabel30.Location = new System.Drawing.Point(0, 6);
            this.ultraLabel30.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(61, 21);
            this.ultraLabel30.TabIndex = 0;
            this.ultraLabel30.Text = "Irány:";
            // 
            // irat_iranya
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.irat_iranya.Appearance = appearance6;
            this.irat_iranya.Location = new System.Drawing.Point(61, 6);
            this.irat_iranya.Margin = new System.Windows.Forms.Padding(4);
            this.irat_iranya.Name = "irat_iranya";
            this.irat_iranya.Size = new System.Drawing.Size(47, 21);
            this.irat_iranya.TabIndex = 1;
            this.irat_iranya.Text = "BE";
            // 
            // ultraLabel13
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance7;
            this.ultraLabel13.Location = new System.Drawing.Point(11, 87);
            this.ultraLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(188, 21);
            this.ultraLabel13.TabIndex = 6;
            this.ultraLabel13.Text = "Érkeztetési azonosító:";
            // 
            // erkeztetesi_azonosito
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.erkeztetesi_azonosito.Appearance = appearance8;
            this.erkeztetesi_azonosito.Location = new System.Drawing.Point(205, 87);
            this.erkeztetesi_azonosito.Margin = new System.Windows.Forms.Padding(4);
            this.erkeztetesi_azonosito.Name = "erkeztetesi_azonosito";
            this.erkeztetesi_azonosito.Size = new System.Drawing.Size(160, 21);
            this.erkeztetesi_azonosito.TabIndex = 7;
            this.erkeztetesi_azonosito.Text = "-";
            // 
            // ultraLabel18
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance9;
            this.ultraLabel18.Location = new System.Drawing.Point(11, 118);
            this.ultraLabel18.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(109, 21);
            this.ultraLabel18.TabIndex = 8;
            this.ultraLabel18.Text = "Irat típusa:";
            // 
            // ultraLabel19
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance10;
            this.ultraLabel19.Location = new System.Drawing.Point(11, 161);
            this.ultraLabel19.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(109, 21);
            this.ultraLabel19.TabIndex = 10;
            this.ultraLabel19.Text = "Megjegyzés:";
            // 
            // megjegyzes
            // 
            this.megjegyzes.Location = new System.Drawing.Point(143, 154);
            this.megjegyzes.Margin = new System.Windows.Forms.Padding(4);
            this.megjegyzes.Multiline = true;
            this.megjegyzes.Name = "megjegyzes";
            this.megjegyzes.Size = new System.Drawing.Size(231, 120);
            this.megjegyzes.TabIndex = 11;
            // 
            // ctrlErkeztetesRedukalt1
            // 
            this.ctrlErkeztetesRedukalt1.ACT_IRAT_ROW = null;
            this.ctrlErkeztetesRedukalt1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlErkeztetesRedukalt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlErkeztetesRedukalt1.Location = new System.Drawing.Point(407, 10);
            this.ctrlErkeztetesRedukalt1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlErkeztetesRedukalt1.MYDB = null;
            this.ctrlErkeztetesRedukalt1.Name = "ctrlErkeztetesRedukalt1";
            this.ctrlErkeztetesRedukalt1.Size = new System.Drawing.Size(342, 276);
            this.ctrlErkeztetesRedukalt1.TabIndex = 1;
            // 
            // ctrlGyujtoPropertiesBejovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrlErkeztetesRedukalt1);
            this.Controls.Add(this.ultraGroupBoxAlszamAdatok1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlGyujtoPropertiesBejovo";
            this.Size = new System.Drawing.Size(750, 289);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAlszamAdatok1)).EndInit();
            this.ultraGroupBoxAlszamAdatok1.ResumeLayout(false);
            this.ultraGroupBoxAlszamAdatok1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beerkezes_idopontja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAlszamAdatok1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel irat_iranya;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel erkeztetesi_azonosito;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor megjegyzes;
        protected internal ctrlTorzsadatSelectorAndAdd ctrlIratTipusa;
        protected internal ctrlErkeztetesRedukalt ctrlErkeztetesRedukalt1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        protected internal ctrlTorzsadatSelectorAndAdd beerkezes_modja_id;
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor beerkezes_idopontja;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblIktatas_idopontja;
    }
}
