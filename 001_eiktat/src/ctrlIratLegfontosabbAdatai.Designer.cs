namespace e_iktat
{
    partial class ctrlIratLegfontosabbAdatai
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.gbUgyirat = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.iktatoszam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._ugyirat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._irattar = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ugyirat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._osztaly_id = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._ugyintezo_user_id = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gbBejovoIrat = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbKimenoIrat = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraFlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gbUgyirat)).BeginInit();
            this.gbUgyirat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iktatoszam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ugyirat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._irattar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyirat_targya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ugyintezo_user_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBejovoIrat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbKimenoIrat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // gbUgyirat
            // 
            this.gbUgyirat.Controls.Add(this.ultraLabel4);
            this.gbUgyirat.Controls.Add(this.iktatoszam);
            this.gbUgyirat.Controls.Add(this.ultraLabel2);
            this.gbUgyirat.Controls.Add(this._ugyirat);
            this.gbUgyirat.Controls.Add(this.ultraLabel1);
            this.gbUgyirat.Controls.Add(this._irattar);
            this.gbUgyirat.Controls.Add(this.ultraLabel6);
            this.gbUgyirat.Controls.Add(this.ugyirat_targya);
            this.gbUgyirat.Controls.Add(this.ultraLabel5);
            this.gbUgyirat.Controls.Add(this._osztaly_id);
            this.gbUgyirat.Controls.Add(this.ultraLabel3);
            this.gbUgyirat.Controls.Add(this._ugyintezo_user_id);
            this.gbUgyirat.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbUgyirat.Location = new System.Drawing.Point(0, 0);
            this.gbUgyirat.Name = "gbUgyirat";
            this.gbUgyirat.Size = new System.Drawing.Size(456, 220);
            this.gbUgyirat.TabIndex = 0;
            this.gbUgyirat.Text = "Ügyirat adatok:";
            // 
            // ultraLabel4
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 27);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(138, 17);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Iktatószám:";
            // 
            // iktatoszam
            // 
            this.iktatoszam.Location = new System.Drawing.Point(151, 24);
            this.iktatoszam.Name = "iktatoszam";
            this.iktatoszam.ReadOnly = true;
            this.iktatoszam.ShowOverflowIndicator = true;
            this.iktatoszam.Size = new System.Drawing.Size(293, 24);
            this.iktatoszam.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(138, 17);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Ügyirat:";
            // 
            // _ugyirat
            // 
            this._ugyirat.Location = new System.Drawing.Point(151, 53);
            this._ugyirat.Name = "_ugyirat";
            this._ugyirat.ReadOnly = true;
            this._ugyirat.ShowOverflowIndicator = true;
            this._ugyirat.Size = new System.Drawing.Size(293, 24);
            this._ugyirat.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 85);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(138, 17);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Irattár:";
            // 
            // _irattar
            // 
            this._irattar.Location = new System.Drawing.Point(151, 82);
            this._irattar.Name = "_irattar";
            this._irattar.ReadOnly = true;
            this._irattar.ShowOverflowIndicator = true;
            this._irattar.Size = new System.Drawing.Size(293, 24);
            this._irattar.TabIndex = 0;
            // 
            // ultraLabel6
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance4;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 114);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(138, 17);
            this.ultraLabel6.TabIndex = 4;
            this.ultraLabel6.Text = "Tárgy:";
            // 
            // ugyirat_targya
            // 
            this.ugyirat_targya.Location = new System.Drawing.Point(151, 111);
            this.ugyirat_targya.Name = "ugyirat_targya";
            this.ugyirat_targya.ReadOnly = true;
            this.ugyirat_targya.ShowOverflowIndicator = true;
            this.ugyirat_targya.Size = new System.Drawing.Size(293, 24);
            this.ugyirat_targya.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 143);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(138, 17);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Szervezeti egység:";
            // 
            // _osztaly_id
            // 
            this._osztaly_id.Location = new System.Drawing.Point(151, 140);
            this._osztaly_id.Name = "_osztaly_id";
            this._osztaly_id.ReadOnly = true;
            this._osztaly_id.ShowOverflowIndicator = true;
            this._osztaly_id.Size = new System.Drawing.Size(293, 24);
            this._osztaly_id.TabIndex = 0;
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 172);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(138, 17);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Ügyintéző:";
            // 
            // _ugyintezo_user_id
            // 
            this._ugyintezo_user_id.Location = new System.Drawing.Point(151, 169);
            this._ugyintezo_user_id.Name = "_ugyintezo_user_id";
            this._ugyintezo_user_id.ReadOnly = true;
            this._ugyintezo_user_id.ShowOverflowIndicator = true;
            this._ugyintezo_user_id.Size = new System.Drawing.Size(293, 24);
            this._ugyintezo_user_id.TabIndex = 0;
            // 
            // gbBejovoIrat
            // 
            this.gbBejovoIrat.Dock = System.Windows.Forms.DockStyle.Top;
            appearance7.Image = global::e_iktat.Properties.Resources.grid_bejovo_irat;
            this.gbBejovoIrat.HeaderAppearance = appearance7;
            this.gbBejovoIrat.Location = new System.Drawing.Point(0, 220);
            this.gbBejovoIrat.Name = "gbBejovoIrat";
            this.gbBejovoIrat.Size = new System.Drawing.Size(456, 211);
            this.gbBejovoIrat.TabIndex = 1;
            this.gbBejovoIrat.Text = "Bejövő:";
            // 
            // gbKimenoIrat
            // 
            this.gbKimenoIrat.Dock = System.Windows.Forms.DockStyle.Top;
            appearance8.Image = global::e_iktat.Properties.Resources.grid_kimeno_irat;
            this.gbKimenoIrat.HeaderAppearance = appearance8;
            this.gbKimenoIrat.Location = new System.Drawing.Point(0, 431);
            this.gbKimenoIrat.Name = "gbKimenoIrat";
            this.gbKimenoIrat.Size = new System.Drawing.Size(456, 211);
            this.gbKimenoIrat.TabIndex = 2;
            this.gbKimenoIrat.Text = "Kimenő:";
            // 
            // ultraFlowLayoutManager
            // 
            this.ultraFlowLayoutManager.ContainerControl = this.gbUgyirat;
            this.ultraFlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // ctrlIratLegfontosabbAdatai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbKimenoIrat);
            this.Controls.Add(this.gbBejovoIrat);
            this.Controls.Add(this.gbUgyirat);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "ctrlIratLegfontosabbAdatai";
            this.Size = new System.Drawing.Size(456, 642);
            ((System.ComponentModel.ISupportInitialize)(this.gbUgyirat)).EndInit();
            this.gbUgyirat.ResumeLayout(false);
            this.gbUgyirat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iktatoszam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ugyirat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._irattar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugyirat_targya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._osztaly_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ugyintezo_user_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBejovoIrat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbKimenoIrat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox gbUgyirat;
        private Infragistics.Win.Misc.UltraGroupBox gbBejovoIrat;
        private Infragistics.Win.Misc.UltraGroupBox gbKimenoIrat;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _irattar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor iktatoszam;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _ugyirat;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _ugyintezo_user_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ugyirat_targya;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _osztaly_id;
    }
}
