namespace e_iktat
{
    partial class dlgAtiktatas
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.btnMegse = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlIktGyujto = new e_iktat.ctrlIktatokonyvGyujtoSelector();
            this.txtFoszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblConfiguratorInfo = new Infragistics.Win.Misc.UltraLabel();
            this.lblFoszamCimke = new Infragistics.Win.Misc.UltraLabel();
            this.selectorAtiktatasFajtaja = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnReszletesAdatokEREDETI = new Infragistics.Win.Misc.UltraButton();
            this.txtIktatoszamEREDETI = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAltalanosJellemzokEREDETI = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnReszletesAdatokUJ = new Infragistics.Win.Misc.UltraButton();
            this.txtIktatoszamUJ = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAltalanosJellemzokUJ = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectorAtiktatasFajtaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktatoszamEREDETI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltalanosJellemzokEREDETI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktatoszamUJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltalanosJellemzokUJ)).BeginInit();
            this.SuspendLayout();
            // 
            // btnMegse
            // 
            this.btnMegse.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMegse.Location = new System.Drawing.Point(0, 390);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(784, 29);
            this.btnMegse.TabIndex = 5;
            this.btnMegse.Text = "MÉGSE";
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 361);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(784, 29);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ctrlIktGyujto);
            this.ultraGroupBox2.Controls.Add(this.txtFoszam);
            this.ultraGroupBox2.Controls.Add(this.lblConfiguratorInfo);
            this.ultraGroupBox2.Controls.Add(this.lblFoszamCimke);
            this.ultraGroupBox2.Controls.Add(this.selectorAtiktatasFajtaja);
            this.ultraGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox2.Location = new System.Drawing.Point(12, 192);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(395, 135);
            this.ultraGroupBox2.TabIndex = 2;
            this.ultraGroupBox2.Text = "Átiktatás beállításai:";
            // 
            // ctrlIktGyujto
            // 
            this.ctrlIktGyujto.ACT_KATEGORIA = e_iktat.ctrlIktatokonyvGyujtoSelector.igy.gyujtok;
            this.ctrlIktGyujto.ACT_showINaktiv = false;
            this.ctrlIktGyujto.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIktGyujto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIktGyujto.Location = new System.Drawing.Point(7, 48);
            this.ctrlIktGyujto.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIktGyujto.MYDB = null;
            this.ctrlIktGyujto.Name = "ctrlIktGyujto";
            this.ctrlIktGyujto.Size = new System.Drawing.Size(381, 24);
            this.ctrlIktGyujto.TabIndex = 1;
            // 
            // txtFoszam
            // 
            this.txtFoszam.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtFoszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtFoszam.Enabled = false;
            this.txtFoszam.Location = new System.Drawing.Point(166, 82);
            this.txtFoszam.MinValue = 1;
            this.txtFoszam.Name = "txtFoszam";
            this.txtFoszam.PromptChar = ' ';
            this.txtFoszam.Size = new System.Drawing.Size(75, 22);
            this.txtFoszam.TabIndex = 3;
            this.txtFoszam.ValueChanged += new System.EventHandler(this.txtFoszam_ValueChanged);
            // 
            // lblConfiguratorInfo
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Red;
            this.lblConfiguratorInfo.Appearance = appearance1;
            this.lblConfiguratorInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblConfiguratorInfo.Location = new System.Drawing.Point(3, 115);
            this.lblConfiguratorInfo.Name = "lblConfiguratorInfo";
            this.lblConfiguratorInfo.Size = new System.Drawing.Size(389, 17);
            this.lblConfiguratorInfo.TabIndex = 4;
            // 
            // lblFoszamCimke
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lblFoszamCimke.Appearance = appearance2;
            this.lblFoszamCimke.Location = new System.Drawing.Point(6, 82);
            this.lblFoszamCimke.Name = "lblFoszamCimke";
            this.lblFoszamCimke.Size = new System.Drawing.Size(154, 17);
            this.lblFoszamCimke.TabIndex = 2;
            this.lblFoszamCimke.Text = "Főszám:";
            // 
            // selectorAtiktatasFajtaja
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.selectorAtiktatasFajtaja.Appearance = appearance3;
            this.selectorAtiktatasFajtaja.BackColor = System.Drawing.Color.Transparent;
            this.selectorAtiktatasFajtaja.BackColorInternal = System.Drawing.Color.Transparent;
            this.selectorAtiktatasFajtaja.CheckedIndex = 0;
            this.selectorAtiktatasFajtaja.Dock = System.Windows.Forms.DockStyle.Top;
            valueListItem1.DataValue = "Főszámra";
            valueListItem1.DisplayText = "Főszámra";
            valueListItem2.DataValue = "Új alszámra";
            valueListItem2.DisplayText = "Alszámra";
            valueListItem3.DataValue = "Gyüjtőre";
            valueListItem3.DisplayText = "Gyüjtőre";
            this.selectorAtiktatasFajtaja.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.selectorAtiktatasFajtaja.Location = new System.Drawing.Point(3, 19);
            this.selectorAtiktatasFajtaja.Name = "selectorAtiktatasFajtaja";
            this.selectorAtiktatasFajtaja.Size = new System.Drawing.Size(389, 22);
            this.selectorAtiktatasFajtaja.TabIndex = 0;
            this.selectorAtiktatasFajtaja.Text = "Főszámra";
            this.selectorAtiktatasFajtaja.ValueChanged += new System.EventHandler(this.selectorAtiktatasFajtaja_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(413, 199);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(201, 153);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "A főszám és alszám választási lehetőségeket az iktatókönyv aktuállis állapota alapján automatikusan számítja a rendszer.\r\n\r\nAz átiktatott irat az eredeti helyén téves iktatás státuszba kerül!";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.btnReszletesAdatokEREDETI);
            this.ultraGroupBox1.Controls.Add(this.txtIktatoszamEREDETI);
            this.ultraGroupBox1.Controls.Add(this.txtAltalanosJellemzokEREDETI);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 11);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(372, 175);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Átiktatás előtti adatok";
            // 
            // btnReszletesAdatokEREDETI
            // 
            this.btnReszletesAdatokEREDETI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnReszletesAdatokEREDETI.Location = new System.Drawing.Point(3, 149);
            this.btnReszletesAdatokEREDETI.Name = "btnReszletesAdatokEREDETI";
            this.btnReszletesAdatokEREDETI.Size = new System.Drawing.Size(366, 23);
            this.btnReszletesAdatokEREDETI.TabIndex = 4;
            this.btnReszletesAdatokEREDETI.Text = "Részletes adatok";
            this.btnReszletesAdatokEREDETI.Visible = false;
            // 
            // txtIktatoszamEREDETI
            // 
            this.txtIktatoszamEREDETI.Enabled = false;
            this.txtIktatoszamEREDETI.Location = new System.Drawing.Point(6, 102);
            this.txtIktatoszamEREDETI.Name = "txtIktatoszamEREDETI";
            this.txtIktatoszamEREDETI.ReadOnly = true;
            this.txtIktatoszamEREDETI.Size = new System.Drawing.Size(360, 24);
            this.txtIktatoszamEREDETI.TabIndex = 3;
            // 
            // txtAltalanosJellemzokEREDETI
            // 
            this.txtAltalanosJellemzokEREDETI.Enabled = false;
            this.txtAltalanosJellemzokEREDETI.Location = new System.Drawing.Point(6, 47);
            this.txtAltalanosJellemzokEREDETI.Name = "txtAltalanosJellemzokEREDETI";
            this.txtAltalanosJellemzokEREDETI.ReadOnly = true;
            this.txtAltalanosJellemzokEREDETI.Size = new System.Drawing.Size(360, 24);
            this.txtAltalanosJellemzokEREDETI.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 77);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(90, 19);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "Iktatószám:";
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(154, 19);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Általános jellemzők:";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.btnReszletesAdatokUJ);
            this.ultraGroupBox3.Controls.Add(this.txtIktatoszamUJ);
            this.ultraGroupBox3.Controls.Add(this.txtAltalanosJellemzokUJ);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox3.Location = new System.Drawing.Point(390, 12);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(372, 174);
            this.ultraGroupBox3.TabIndex = 1;
            this.ultraGroupBox3.Text = "Átiktatás utáni adatok:";
            // 
            // btnReszletesAdatokUJ
            // 
            this.btnReszletesAdatokUJ.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnReszletesAdatokUJ.Location = new System.Drawing.Point(3, 148);
            this.btnReszletesAdatokUJ.Name = "btnReszletesAdatokUJ";
            this.btnReszletesAdatokUJ.Size = new System.Drawing.Size(366, 23);
            this.btnReszletesAdatokUJ.TabIndex = 4;
            this.btnReszletesAdatokUJ.Text = "Részletes adatok";
            this.btnReszletesAdatokUJ.Visible = false;
            // 
            // txtIktatoszamUJ
            // 
            this.txtIktatoszamUJ.Enabled = false;
            this.txtIktatoszamUJ.Location = new System.Drawing.Point(6, 102);
            this.txtIktatoszamUJ.Name = "txtIktatoszamUJ";
            this.txtIktatoszamUJ.ReadOnly = true;
            this.txtIktatoszamUJ.Size = new System.Drawing.Size(360, 24);
            this.txtIktatoszamUJ.TabIndex = 3;
            // 
            // txtAltalanosJellemzokUJ
            // 
            this.txtAltalanosJellemzokUJ.Enabled = false;
            this.txtAltalanosJellemzokUJ.Location = new System.Drawing.Point(6, 47);
            this.txtAltalanosJellemzokUJ.Name = "txtAltalanosJellemzokUJ";
            this.txtAltalanosJellemzokUJ.ReadOnly = true;
            this.txtAltalanosJellemzokUJ.Size = new System.Drawing.Size(360, 24);
            this.txtAltalanosJellemzokUJ.TabIndex = 1;
            // 
            // ultraLabel7
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 77);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(90, 19);
            this.ultraLabel7.TabIndex = 2;
            this.ultraLabel7.Text = "Iktatószám:";
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(154, 19);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Általános jellemzők:";
            // 
            // dlgAtiktatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 419);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMegse);
            this.Controls.Add(this.ultraLabel4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "dlgAtiktatas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Irat,gyűjtő átiktatása";
            this.Load += new System.EventHandler(this.dlgAtiktatas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectorAtiktatasFajtaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktatoszamEREDETI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltalanosJellemzokEREDETI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIktatoszamUJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltalanosJellemzokUJ)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnMegse;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet selectorAtiktatasFajtaja;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAltalanosJellemzokEREDETI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIktatoszamEREDETI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIktatoszamUJ;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAltalanosJellemzokUJ;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraButton btnReszletesAdatokEREDETI;
        private Infragistics.Win.Misc.UltraButton btnReszletesAdatokUJ;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblConfiguratorInfo;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtFoszam;
        private Infragistics.Win.Misc.UltraLabel lblFoszamCimke;
        private ctrlIktatokonyvGyujtoSelector ctrlIktGyujto;
    }
}
