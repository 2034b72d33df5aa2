namespace e_iktat
{
    partial class dlgElintezesAdatok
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgElintezesAdatok));
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.elintezes_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.win_irat_helye_id = new ctrlWinIratHelyeFunkcio();
            this.hatarido = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlAgazati_irattari_selector1 = new ctrlAgazati_irattari_selector();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.elintezes_idopontja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hatarido)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(0, 277);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(375, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "MÉGSE";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 249);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(375, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // elintezes_idopontja
            // 
            this.elintezes_idopontja.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.elintezes_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.elintezes_idopontja.Location = new System.Drawing.Point(268, 151);
            this.elintezes_idopontja.MaskInput = "{date}";
            this.elintezes_idopontja.Name = "elintezes_idopontja";
            this.elintezes_idopontja.Size = new System.Drawing.Size(101, 24);
            this.elintezes_idopontja.TabIndex = 2;
            // 
            // ultraLabel24
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel24.Appearance = appearance1;
            this.ultraLabel24.Location = new System.Drawing.Point(13, 155);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(127, 17);
            this.ultraLabel24.TabIndex = 1;
            this.ultraLabel24.Text = "Elintézés időpontja:";
            // 
            // win_irat_helye_id
            // 
            this.win_irat_helye_id.BackColor = System.Drawing.Color.Transparent;
            this.win_irat_helye_id.CIMKE = "Irattárba helyezés:";
            this.win_irat_helye_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.win_irat_helye_id.Location = new System.Drawing.Point(13, 182);
            this.win_irat_helye_id.Margin = new System.Windows.Forms.Padding(4);
            this.win_irat_helye_id.Name = "win_irat_helye_id";
            this.win_irat_helye_id.Size = new System.Drawing.Size(356, 34);
            this.win_irat_helye_id.TabIndex = 3;
            // 
            // hatarido
            // 
            this.hatarido.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.hatarido.Enabled = false;
            this.hatarido.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.hatarido.Location = new System.Drawing.Point(268, 219);
            this.hatarido.MaskInput = "{date}";
            this.hatarido.Name = "hatarido";
            this.hatarido.Size = new System.Drawing.Size(101, 24);
            this.hatarido.TabIndex = 5;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(13, 223);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(127, 17);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Határidő:";
            // 
            // ctrlAgazati_irattari_selector1
            // 
            this.ctrlAgazati_irattari_selector1.ACT_OsztalyTempIrattari = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlAgazati_irattari_selector1.ACT_UgyintezoUserIrattariTemp = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlAgazati_irattari_selector1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlAgazati_irattari_selector1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlAgazati_irattari_selector1.Location = new System.Drawing.Point(13, 62);
            this.ctrlAgazati_irattari_selector1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlAgazati_irattari_selector1.MYDB = null;
            this.ctrlAgazati_irattari_selector1.Name = "ctrlAgazati_irattari_selector1";
            this.ctrlAgazati_irattari_selector1.Size = new System.Drawing.Size(356, 82);
            this.ctrlAgazati_irattari_selector1.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(375, 55);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Teljes ügyirat elintézetlen iratainak elintézése.\r\nAmennyiben csak egy alszámot kíván elintézni, kattintson alul az \"iratok\" táblázat, elintézve oszlop megfelelo sorára.";
            // 
            // dlgElintezesAdatok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 305);
            this.Controls.Add(this.ctrlAgazati_irattari_selector1);
            this.Controls.Add(this.win_irat_helye_id);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.hatarido);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel24);
            this.Controls.Add(this.elintezes_idopontja);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "dlgElintezesAdatok";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "\"Elintézés\" kapcsolódó adatai:";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.dlgElintezesAdatok_Load);
            ((System.ComponentModel.ISupportInitialize)(this.elintezes_idopontja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hatarido)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private ctrlWinIratHelyeFunkcio win_irat_helye_id;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor hatarido;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected internal ctrlAgazati_irattari_selector ctrlAgazati_irattari_selector1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor elintezes_idopontja;
    }
}
