namespace e_iktat
{
    partial class dlgSimpleIratSelector
    {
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

        #region Windows Form Designer generated code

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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblErrorInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlIktatokonyvGyujtoSelector1 = new e_iktat.ctrlIktatokonyvGyujtoSelector();
            this.txtGyujtoStilusuAlszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblAlszam = new Infragistics.Win.Misc.UltraLabel();
            this.txtFoszamGyujtoAlszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblAlszamFoszam = new Infragistics.Win.Misc.UltraLabel();
            this.selectorIratFajta = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectorIratFajta)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 172);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(404, 34);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(0, 206);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(404, 34);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "MÉGSE";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.lblErrorInfo);
            this.ultraGroupBox1.Controls.Add(this.ctrlIktatokonyvGyujtoSelector1);
            this.ultraGroupBox1.Controls.Add(this.txtGyujtoStilusuAlszam);
            this.ultraGroupBox1.Controls.Add(this.lblAlszam);
            this.ultraGroupBox1.Controls.Add(this.txtFoszamGyujtoAlszam);
            this.ultraGroupBox1.Controls.Add(this.lblAlszamFoszam);
            this.ultraGroupBox1.Controls.Add(this.selectorIratFajta);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(404, 172);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // lblErrorInfo
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Red;
            this.lblErrorInfo.Appearance = appearance1;
            this.lblErrorInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblErrorInfo.Location = new System.Drawing.Point(3, 117);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new System.Drawing.Size(398, 52);
            this.lblErrorInfo.TabIndex = 6;
            // 
            // ctrlIktatokonyvGyujtoSelector1
            // 
            this.ctrlIktatokonyvGyujtoSelector1.ACT_EvszuroEnabled1 = false;
            this.ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = e_iktat.ctrlIktatokonyvGyujtoSelector.igy.gyujtok;
            this.ctrlIktatokonyvGyujtoSelector1.ACT_showINaktiv = false;
            this.ctrlIktatokonyvGyujtoSelector1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIktatokonyvGyujtoSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlIktatokonyvGyujtoSelector1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ctrlIktatokonyvGyujtoSelector1.Location = new System.Drawing.Point(3, 27);
            this.ctrlIktatokonyvGyujtoSelector1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIktatokonyvGyujtoSelector1.MYDB = null;
            this.ctrlIktatokonyvGyujtoSelector1.Name = "ctrlIktatokonyvGyujtoSelector1";
            this.ctrlIktatokonyvGyujtoSelector1.Size = new System.Drawing.Size(398, 24);
            this.ctrlIktatokonyvGyujtoSelector1.TabIndex = 1;
            // 
            // txtGyujtoStilusuAlszam
            // 
            this.txtGyujtoStilusuAlszam.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtGyujtoStilusuAlszam.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtGyujtoStilusuAlszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtGyujtoStilusuAlszam.Location = new System.Drawing.Point(107, 87);
            this.txtGyujtoStilusuAlszam.Margin = new System.Windows.Forms.Padding(4);
            this.txtGyujtoStilusuAlszam.MinValue = 1;
            this.txtGyujtoStilusuAlszam.Name = "txtGyujtoStilusuAlszam";
            this.txtGyujtoStilusuAlszam.PromptChar = ' ';
            this.txtGyujtoStilusuAlszam.Size = new System.Drawing.Size(72, 22);
            this.txtGyujtoStilusuAlszam.TabIndex = 5;
            // 
            // lblAlszam
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lblAlszam.Appearance = appearance2;
            this.lblAlszam.Location = new System.Drawing.Point(13, 90);
            this.lblAlszam.Margin = new System.Windows.Forms.Padding(4);
            this.lblAlszam.Name = "lblAlszam";
            this.lblAlszam.Size = new System.Drawing.Size(92, 20);
            this.lblAlszam.TabIndex = 4;
            this.lblAlszam.Text = "Alszám:";
            // 
            // txtFoszamGyujtoAlszam
            // 
            this.txtFoszamGyujtoAlszam.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtFoszamGyujtoAlszam.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtFoszamGyujtoAlszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtFoszamGyujtoAlszam.Location = new System.Drawing.Point(107, 57);
            this.txtFoszamGyujtoAlszam.Margin = new System.Windows.Forms.Padding(4);
            this.txtFoszamGyujtoAlszam.MinValue = 1;
            this.txtFoszamGyujtoAlszam.Name = "txtFoszamGyujtoAlszam";
            this.txtFoszamGyujtoAlszam.PromptChar = ' ';
            this.txtFoszamGyujtoAlszam.Size = new System.Drawing.Size(72, 22);
            this.txtFoszamGyujtoAlszam.TabIndex = 3;
            // 
            // lblAlszamFoszam
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.lblAlszamFoszam.Appearance = appearance3;
            this.lblAlszamFoszam.Location = new System.Drawing.Point(13, 59);
            this.lblAlszamFoszam.Margin = new System.Windows.Forms.Padding(4);
            this.lblAlszamFoszam.Name = "lblAlszamFoszam";
            this.lblAlszamFoszam.Size = new System.Drawing.Size(92, 21);
            this.lblAlszamFoszam.TabIndex = 2;
            this.lblAlszamFoszam.Text = ":-";
            // 
            // selectorIratFajta
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.selectorIratFajta.Appearance = appearance4;
            this.selectorIratFajta.BackColor = System.Drawing.Color.Transparent;
            this.selectorIratFajta.BackColorInternal = System.Drawing.Color.Transparent;
            this.selectorIratFajta.Dock = System.Windows.Forms.DockStyle.Top;
            valueListItem1.DataValue = "foszam";
            valueListItem1.DisplayText = "Főszámra";
            valueListItem2.DataValue = "gyujtos_alszam";
            valueListItem2.DisplayText = "Gyűjtő stílusú alszámra";
            valueListItem3.DataValue = "gyujto";
            valueListItem3.DisplayText = "Gyűjtőre";
            this.selectorIratFajta.Items.Add(valueListItem1);
            this.selectorIratFajta.Items.Add(valueListItem2);
            this.selectorIratFajta.Items.Add(valueListItem3);
            this.selectorIratFajta.Location = new System.Drawing.Point(3, 0);
            this.selectorIratFajta.Margin = new System.Windows.Forms.Padding(4);
            this.selectorIratFajta.Name = "selectorIratFajta";
            this.selectorIratFajta.Size = new System.Drawing.Size(398, 27);
            this.selectorIratFajta.TabIndex = 0;
            this.selectorIratFajta.ValueChanged += new System.EventHandler(this.selectorIratFajta_ValueChanged);

            // 
            // dlgSimpleIratSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 240);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSimpleIratSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Irat kiválasztása:";
            this.Load += new System.EventHandler(this.dlgSimpleIratSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectorIratFajta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected internal Infragistics.Win.UltraWinEditors.UltraOptionSet selectorIratFajta;
        private ctrlIktatokonyvGyujtoSelector ctrlIktatokonyvGyujtoSelector1;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtFoszamGyujtoAlszam;
        private Infragistics.Win.Misc.UltraLabel lblAlszamFoszam;
        private Infragistics.Win.Misc.UltraLabel lblErrorInfo;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtGyujtoStilusuAlszam;
        private Infragistics.Win.Misc.UltraLabel lblAlszam;
    }
}
