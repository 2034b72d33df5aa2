namespace e_iktat
{
    partial class ctrlUgyiratJellemzok3Helye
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
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.hatarido = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ugyirat_atadva_datum = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.birtoklo_user_id = new e_iktat.ctrlUsersSelector();
            this.ctrlWinIratHelyeFunkcio1 = new e_iktat.ctrlWinIratHelyeFunkcio();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hatarido)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ImageBackground = global::e_iktat.Properties.Resources.background1;
            appearance1.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Form;
            this.gbMain.Appearance = appearance1;
            this.gbMain.Controls.Add(this.birtoklo_user_id);
            this.gbMain.Controls.Add(this.ctrlWinIratHelyeFunkcio1);
            this.gbMain.Controls.Add(this.hatarido);
            this.gbMain.Controls.Add(this.ultraLabel27);
            this.gbMain.Controls.Add(this.ultraLabel26);
            this.gbMain.Controls.Add(this.ugyirat_atadva_datum);
            this.gbMain.Controls.Add(this.ultraLabel24);
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(260, 166);
            this.gbMain.TabIndex = 5;
            this.gbMain.Text = "Helye:";
            this.gbMain.UseAppStyling = false;
            // 
            // hatarido
            // 
            this.hatarido.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.hatarido.Enabled = false;
            this.hatarido.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.hatarido.Location = new System.Drawing.Point(76, 101);
            this.hatarido.MaskInput = "{date}";
            this.hatarido.Name = "hatarido";
            this.hatarido.ReadOnly = true;
            this.hatarido.Size = new System.Drawing.Size(101, 24);
            this.hatarido.TabIndex = 6;
            this.hatarido.Value = null;
            // 
            // ultraLabel27
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel27.Appearance = appearance2;
            this.ultraLabel27.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(63, 17);
            this.ultraLabel27.TabIndex = 1;
            this.ultraLabel27.Text = "Személy:";
            // 
            // ultraLabel26
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel26.Appearance = appearance3;
            this.ultraLabel26.Location = new System.Drawing.Point(8, 82);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(63, 17);
            this.ultraLabel26.TabIndex = 3;
            this.ultraLabel26.Text = "Átadva:";
            // 
            // ugyirat_atadva_datum
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ugyirat_atadva_datum.Appearance = appearance4;
            this.ugyirat_atadva_datum.Location = new System.Drawing.Point(76, 82);
            this.ugyirat_atadva_datum.Name = "ugyirat_atadva_datum";
            this.ugyirat_atadva_datum.Size = new System.Drawing.Size(112, 17);
            this.ugyirat_atadva_datum.TabIndex = 4;
            this.ugyirat_atadva_datum.Text = "-";
            // 
            // ultraLabel24
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel24.Appearance = appearance5;
            this.ultraLabel24.Location = new System.Drawing.Point(8, 107);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(63, 17);
            this.ultraLabel24.TabIndex = 5;
            this.ultraLabel24.Text = "Határidő:";
            // 
            // birtoklo_user_id
            // 
            this.birtoklo_user_id.ACT_MYVIEW = null;
            this.birtoklo_user_id.BackColor = System.Drawing.Color.Transparent;
            this.birtoklo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.birtoklo_user_id.Location = new System.Drawing.Point(68, 53);
            this.birtoklo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this.birtoklo_user_id.MYDB = null;
            this.birtoklo_user_id.Name = "birtoklo_user_id";
            this.birtoklo_user_id.Size = new System.Drawing.Size(172, 26);
            this.birtoklo_user_id.TabIndex = 2;
            // 
            // ctrlWinIratHelyeFunkcio1
            // 
            this.ctrlWinIratHelyeFunkcio1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlWinIratHelyeFunkcio1.CIMKE = "Funkció:";
            this.ctrlWinIratHelyeFunkcio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlWinIratHelyeFunkcio1.Location = new System.Drawing.Point(7, 25);
            this.ctrlWinIratHelyeFunkcio1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlWinIratHelyeFunkcio1.Name = "ctrlWinIratHelyeFunkcio1";
            this.ctrlWinIratHelyeFunkcio1.Size = new System.Drawing.Size(233, 24);
            this.ctrlWinIratHelyeFunkcio1.TabIndex = 0;
            // 
            // ctrlUgyiratJellemzok3Helye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlUgyiratJellemzok3Helye";
            this.Size = new System.Drawing.Size(260, 169);
            this.Load += new System.EventHandler(this.ctrlUgyiratJellemzok3Helye_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hatarido)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        protected internal Infragistics.Win.Misc.UltraGroupBox gbMain;
        protected internal ctrlWinIratHelyeFunkcio ctrlWinIratHelyeFunkcio1;
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor hatarido;
        protected internal Infragistics.Win.Misc.UltraLabel ugyirat_atadva_datum;
        protected internal ctrlUsersSelector birtoklo_user_id;
    }
}
