namespace e_iktat
{
    partial class FmTomegesAadatlapFelvitel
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnCsoportosAdatlap = new Infragistics.Win.Misc.UltraButton();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnDoLista = new Infragistics.Win.Misc.UltraButton();
            this.isHaveAdatlap = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlIratTipusa = new ctrlTorzsadatSelectorAndAdd();
            this.ctrlAgazati_irattari_selector1 = new ctrlAgazati_irattari_selector();
            this.ctrlUgyintezo = new ctrlUsersSelector();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isHaveAdatlap)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.gridMain);
            this.ultraGroupBoxCim.Controls.Add(this.btnCsoportosAdatlap);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(948, 605);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // btnCsoportosAdatlap
            // 
            this.btnCsoportosAdatlap.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCsoportosAdatlap.Location = new System.Drawing.Point(3, 576);
            this.btnCsoportosAdatlap.Name = "btnCsoportosAdatlap";
            this.btnCsoportosAdatlap.Size = new System.Drawing.Size(942, 26);
            this.btnCsoportosAdatlap.TabIndex = 2;
            this.btnCsoportosAdatlap.TabStop = false;
            this.btnCsoportosAdatlap.Text = "KIJELÖLTEK, CSOPORTOS A ADATLAP FELVÉTEL";
            this.btnCsoportosAdatlap.Click += new System.EventHandler(this.btnCsoportosAdatlap_Click);
            // 
            // gridMain
            // 
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMain.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.UseFixedHeaders = true;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridMain.Location = new System.Drawing.Point(3, 201);
            this.gridMain.Margin = new System.Windows.Forms.Padding(4);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(942, 375);
            this.gridMain.TabIndex = 1;
            this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridMain_DoubleClickRow);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBox1.Controls.Add(this.isHaveAdatlap);
            this.ultraGroupBox1.Controls.Add(this.ctrlIratTipusa);
            this.ultraGroupBox1.Controls.Add(this.ctrlAgazati_irattari_selector1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ctrlUgyintezo);
            this.ultraGroupBox1.Controls.Add(this.btnDoLista);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(942, 192);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Lista szűrési feltételek";
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel2.Location = new System.Drawing.Point(5, 128);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(65, 17);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Irat típusa:";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel1.Location = new System.Drawing.Point(8, 94);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 17);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Ügyintéző:";
            // 
            // btnDoLista
            // 
            this.btnDoLista.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDoLista.Location = new System.Drawing.Point(3, 163);
            this.btnDoLista.Name = "btnDoLista";
            this.btnDoLista.Size = new System.Drawing.Size(936, 26);
            this.btnDoLista.TabIndex = 8;
            this.btnDoLista.TabStop = false;
            this.btnDoLista.Text = "Lista";
            this.btnDoLista.Click += new System.EventHandler(this.btnDoLista_Click);
            // 
            // isHaveAdatlap
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.isHaveAdatlap.Appearance = appearance3;
            this.isHaveAdatlap.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.isHaveAdatlap.CheckedIndex = 2;
            valueListItem1.DataValue = 2;
            valueListItem1.DisplayText = "Van";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Nincs";
            valueListItem3.DataValue = 0;
            valueListItem3.DisplayText = "Mindegy";
            this.isHaveAdatlap.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.isHaveAdatlap.Location = new System.Drawing.Point(504, 103);
            this.isHaveAdatlap.Name = "isHaveAdatlap";
            this.isHaveAdatlap.Size = new System.Drawing.Size(180, 20);
            this.isHaveAdatlap.TabIndex = 7;
            this.isHaveAdatlap.Text = "Mindegy";
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel3.Location = new System.Drawing.Point(427, 103);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(65, 17);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "A adatlap:";
            // 
            // ctrlIratTipusa
            // 
            this.ctrlIratTipusa.ACT_tipusStr = null;
            this.ctrlIratTipusa.ENABLE_ADD = false;
            this.ctrlIratTipusa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIratTipusa.Location = new System.Drawing.Point(81, 128);
            this.ctrlIratTipusa.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIratTipusa.MYDB = null;
            this.ctrlIratTipusa.Name = "ctrlIratTipusa";
            this.ctrlIratTipusa.Size = new System.Drawing.Size(338, 26);
            this.ctrlIratTipusa.TabIndex = 5;
            // 
            // ctrlAgazati_irattari_selector1
            // 
            this.ctrlAgazati_irattari_selector1.ACT_OsztalyTempIrattari = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlAgazati_irattari_selector1.ACT_UgyintezoUserIrattariTemp = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlAgazati_irattari_selector1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlAgazati_irattari_selector1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlAgazati_irattari_selector1.Location = new System.Drawing.Point(427, 28);
            this.ctrlAgazati_irattari_selector1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlAgazati_irattari_selector1.MYDB = null;
            this.ctrlAgazati_irattari_selector1.Name = "ctrlAgazati_irattari_selector1";
            this.ctrlAgazati_irattari_selector1.Size = new System.Drawing.Size(411, 67);
            this.ctrlAgazati_irattari_selector1.TabIndex = 1;
            // 
            // ctrlUgyintezo
            // 
            this.ctrlUgyintezo.ACT_MYVIEW = null;
            this.ctrlUgyintezo.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyintezo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyintezo.Location = new System.Drawing.Point(81, 94);
            this.ctrlUgyintezo.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyintezo.MYDB = null;
            this.ctrlUgyintezo.Name = "ctrlUgyintezo";
            this.ctrlUgyintezo.Size = new System.Drawing.Size(338, 26);
            this.ctrlUgyintezo.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel4.Location = new System.Drawing.Point(8, 33);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(406, 46);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Lehetőségek:\r\n-Kattintson duplán egy sorra, és rögzítse a hozzátartozó A adatlapot\r\n-Jelöljön ki többet, és mindre adja meg az A adatlapot";
            // 
            // FmTomegesAadatlapFelvitel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(958, 615);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmTomegesAadatlapFelvitel";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tömeges A adatlap felvitel";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmTomegesAadatlapFelvitel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isHaveAdatlap)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton btnDoLista;
        private Infragistics.Win.Misc.UltraButton btnCsoportosAdatlap;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private ctrlTorzsadatSelectorAndAdd ctrlIratTipusa;
        private ctrlAgazati_irattari_selector ctrlAgazati_irattari_selector1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ctrlUsersSelector ctrlUgyintezo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet isHaveAdatlap;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
