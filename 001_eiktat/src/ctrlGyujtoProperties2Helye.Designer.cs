namespace e_iktat
{
    partial class ctrlGyujtoProperties2Helye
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
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.birtoklo_user_id = new e_iktat.ctrlUsersSelector();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlWinIratHelyeFunkcio1 = new e_iktat.ctrlWinIratHelyeFunkcio();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.birtoklo_user_id);
            this.gbMain.Controls.Add(this.ultraLabel27);
            this.gbMain.Controls.Add(this.ctrlWinIratHelyeFunkcio1);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(247, 104);
            this.gbMain.TabIndex = 0;
            this.gbMain.Text = "Helye:";
            // 
            // ctrlWinIratHelyeFunkcio1
            // 
            this.ctrlWinIratHelyeFunkcio1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlWinIratHelyeFunkcio1.CIMKE = "Funkció:";
            this.ctrlWinIratHelyeFunkcio1.Location = new System.Drawing.Point(6, 22);
            this.ctrlWinIratHelyeFunkcio1.Name = "ctrlWinIratHelyeFunkcio1";
            this.ctrlWinIratHelyeFunkcio1.Size = new System.Drawing.Size(235, 26);
            this.ctrlWinIratHelyeFunkcio1.TabIndex = 0;
            // 
            // ultraLabel27
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel27.Appearance = appearance1;
            this.ultraLabel27.Location = new System.Drawing.Point(6, 60);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel27.TabIndex = 1;
            this.ultraLabel27.Text = "Személy:";
            // 
            // birtoklo_user_id
            // 
            this.birtoklo_user_id.ACT_MYVIEW = null;
            this.birtoklo_user_id.BackColor = System.Drawing.Color.Transparent;
            this.birtoklo_user_id.Location = new System.Drawing.Point(86, 56);
            this.birtoklo_user_id.MYDB = null;
            this.birtoklo_user_id.Name = "birtoklo_user_id";
            this.birtoklo_user_id.Size = new System.Drawing.Size(155, 26);
            this.birtoklo_user_id.TabIndex = 2;
            // 
            // ctrlGyujtoProperties2Helye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlGyujtoProperties2Helye";
            this.Size = new System.Drawing.Size(247, 104);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        protected internal ctrlWinIratHelyeFunkcio ctrlWinIratHelyeFunkcio1;
        protected internal ctrlUsersSelector birtoklo_user_id;
    }
}
