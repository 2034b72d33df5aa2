namespace e_iktat
{
    partial class FmGyujoIktatasaAllType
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
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbKimeno = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlGyujtoPropertiesKimeno1 = new e_iktat.ctrlGyujtoPropertiesKimeno();
            this.gbBejovo = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlGyujtoPropertiesBejovo1 = new e_iktat.ctrlGyujtoPropertiesBejovo();
            this.gbCommon = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnKILEP = new Infragistics.Win.Misc.UltraButton();
            this.btnSAVE = new Infragistics.Win.Misc.UltraButton();
            this.ctrGyujtoProp1 = new e_iktat.ctrGyujtoProperties1();
            this.ctrlGyujtoProperties2Helye1 = new e_iktat.ctrlGyujtoProperties2Helye();
            this.ctrlIratBetekintoFeljec1 = new e_iktat.ctrlIratBetekintoFeljec();
            this.lblGyujtoTipusuFoszam = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbKimeno)).BeginInit();
            this.gbKimeno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBejovo)).BeginInit();
            this.gbBejovo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbCommon)).BeginInit();
            this.gbCommon.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.lblGyujtoTipusuFoszam);
            this.ultraGroupBoxCim.Controls.Add(this.gbKimeno);
            this.ultraGroupBoxCim.Controls.Add(this.gbBejovo);
            this.ultraGroupBoxCim.Controls.Add(this.gbCommon);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlIratBetekintoFeljec1);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 911);
            this.ultraGroupBoxCim.TabIndex = 0;
            this.ultraGroupBoxCim.Text = "cim";
            // 
            // gbKimeno
            // 
            this.gbKimeno.Controls.Add(this.ctrlGyujtoPropertiesKimeno1);
            this.gbKimeno.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbKimeno.Location = new System.Drawing.Point(3, 614);
            this.gbKimeno.Name = "gbKimeno";
            this.gbKimeno.Size = new System.Drawing.Size(958, 289);
            this.gbKimeno.TabIndex = 3;
            // 
            // ctrlGyujtoPropertiesKimeno1
            // 
            this.ctrlGyujtoPropertiesKimeno1.ACT_IRAT_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlGyujtoPropertiesKimeno1.ACT_IRAT_ROW = null;
            this.ctrlGyujtoPropertiesKimeno1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlGyujtoPropertiesKimeno1.Location = new System.Drawing.Point(11, 7);
            this.ctrlGyujtoPropertiesKimeno1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlGyujtoPropertiesKimeno1.MYDB = null;
            this.ctrlGyujtoPropertiesKimeno1.Name = "ctrlGyujtoPropertiesKimeno1";
            this.ctrlGyujtoPropertiesKimeno1.Size = new System.Drawing.Size(769, 280);
            this.ctrlGyujtoPropertiesKimeno1.TabIndex = 0;
            // 
            // gbBejovo
            // 
            this.gbBejovo.Controls.Add(this.ctrlGyujtoPropertiesBejovo1);
            this.gbBejovo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBejovo.Location = new System.Drawing.Point(3, 310);
            this.gbBejovo.Name = "gbBejovo";
            this.gbBejovo.Size = new System.Drawing.Size(958, 304);
            this.gbBejovo.TabIndex = 2;
            // 
            // ctrlGyujtoPropertiesBejovo1
            // 
            this.ctrlGyujtoPropertiesBejovo1.ACT_IRAT_ROW = null;
            this.ctrlGyujtoPropertiesBejovo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlGyujtoPropertiesBejovo1.Location = new System.Drawing.Point(11, 7);
            this.ctrlGyujtoPropertiesBejovo1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlGyujtoPropertiesBejovo1.MYDB = null;
            this.ctrlGyujtoPropertiesBejovo1.Name = "ctrlGyujtoPropertiesBejovo1";
            this.ctrlGyujtoPropertiesBejovo1.Size = new System.Drawing.Size(750, 289);
            this.ctrlGyujtoPropertiesBejovo1.TabIndex = 0;
            // 
            // gbCommon
            // 
            this.gbCommon.Controls.Add(this.btnKILEP);
            this.gbCommon.Controls.Add(this.btnSAVE);
            this.gbCommon.Controls.Add(this.ctrGyujtoProp1);
            this.gbCommon.Controls.Add(this.ctrlGyujtoProperties2Helye1);
            this.gbCommon.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCommon.Location = new System.Drawing.Point(3, 55);
            this.gbCommon.Name = "gbCommon";
            this.gbCommon.Size = new System.Drawing.Size(958, 255);
            this.gbCommon.TabIndex = 1;
            // 
            // btnKILEP
            // 
            this.btnKILEP.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnKILEP.Location = new System.Drawing.Point(782, 36);
            this.btnKILEP.Name = "btnKILEP";
            this.btnKILEP.Size = new System.Drawing.Size(73, 23);
            this.btnKILEP.TabIndex = 2;
            this.btnKILEP.Text = "Kilépés";
            this.btnKILEP.Click += new System.EventHandler(this.btnKILEP_Click);
            // 
            // btnSAVE
            // 
            this.btnSAVE.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSAVE.Location = new System.Drawing.Point(782, 7);
            this.btnSAVE.Name = "btnSAVE";
            this.btnSAVE.Size = new System.Drawing.Size(73, 23);
            this.btnSAVE.TabIndex = 1;
            this.btnSAVE.Text = "Mentés";
            this.btnSAVE.Click += new System.EventHandler(this.btnSAVE_Click);
            // 
            // ctrGyujtoProp1
            // 
            this.ctrGyujtoProp1.BackColor = System.Drawing.Color.Transparent;
            this.ctrGyujtoProp1.CUR_IRAT = null;
            this.ctrGyujtoProp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrGyujtoProp1.Location = new System.Drawing.Point(7, 7);
            this.ctrGyujtoProp1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrGyujtoProp1.MYDB = null;
            this.ctrGyujtoProp1.Name = "ctrGyujtoProp1";
            this.ctrGyujtoProp1.Size = new System.Drawing.Size(513, 240);
            this.ctrGyujtoProp1.TabIndex = 0;
            // 
            // ctrlGyujtoProperties2Helye1
            // 
            this.ctrlGyujtoProperties2Helye1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlGyujtoProperties2Helye1.CUR_IRAT = null;
            this.ctrlGyujtoProperties2Helye1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlGyujtoProperties2Helye1.Location = new System.Drawing.Point(528, 7);
            this.ctrlGyujtoProperties2Helye1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlGyujtoProperties2Helye1.MYDB = null;
            this.ctrlGyujtoProperties2Helye1.Name = "ctrlGyujtoProperties2Helye1";
            this.ctrlGyujtoProperties2Helye1.Size = new System.Drawing.Size(247, 104);
            this.ctrlGyujtoProperties2Helye1.TabIndex = 1;
            // 
            // ctrlIratBetekintoFeljec1
            // 
            this.ctrlIratBetekintoFeljec1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIratBetekintoFeljec1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlIratBetekintoFeljec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIratBetekintoFeljec1.Location = new System.Drawing.Point(3, 24);
            this.ctrlIratBetekintoFeljec1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlIratBetekintoFeljec1.MYVIEW = null;
            this.ctrlIratBetekintoFeljec1.Name = "ctrlIratBetekintoFeljec1";
            this.ctrlIratBetekintoFeljec1.Size = new System.Drawing.Size(958, 31);
            this.ctrlIratBetekintoFeljec1.TabIndex = 0;
            // 
            // lblGyujtoTipusuFoszam
            // 
            this.lblGyujtoTipusuFoszam.AutoSize = true;
            this.lblGyujtoTipusuFoszam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblGyujtoTipusuFoszam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGyujtoTipusuFoszam.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyujtoTipusuFoszam.Location = new System.Drawing.Point(751, 26);
            this.lblGyujtoTipusuFoszam.Name = "lblGyujtoTipusuFoszam";
            this.lblGyujtoTipusuFoszam.Size = new System.Drawing.Size(207, 26);
            this.lblGyujtoTipusuFoszam.TabIndex = 7;
            this.lblGyujtoTipusuFoszam.Text = "Gyűjtő stilusú főszám";
            this.lblGyujtoTipusuFoszam.Visible = false;
            // 
            // FmGyujoIktatasaAllType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 921);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmGyujoIktatasaAllType";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmGyujoIktatasaAllType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbKimeno)).EndInit();
            this.gbKimeno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBejovo)).EndInit();
            this.gbBejovo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbCommon)).EndInit();
            this.gbCommon.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox gbCommon;
        private ctrGyujtoProperties1 ctrGyujtoProp1;
        private ctrlGyujtoProperties2Helye ctrlGyujtoProperties2Helye1;
        private Infragistics.Win.Misc.UltraGroupBox gbBejovo;
        private Infragistics.Win.Misc.UltraButton btnKILEP;
        private Infragistics.Win.Misc.UltraButton btnSAVE;
        private ctrlIratBetekintoFeljec ctrlIratBetekintoFeljec1;
        private ctrlGyujtoPropertiesBejovo ctrlGyujtoPropertiesBejovo1;
        private Infragistics.Win.Misc.UltraGroupBox gbKimeno;
        private ctrlGyujtoPropertiesKimeno ctrlGyujtoPropertiesKimeno1;
        private System.Windows.Forms.Label lblGyujtoTipusuFoszam;
    }
}
