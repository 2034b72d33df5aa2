namespace e_iktat
{
    partial class FmSysAnalitikaKezelese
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSysAnalitikaKezelese));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.TabPageControlMigracio = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.chkStartStop = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pbWorking = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.pbPercent = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.txtKesz = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOsszDB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.TabPageControlArhivalas = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnArhivalas = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.comboArhivalandoEv = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.backgroundWorkerMain = new System.ComponentModel.BackgroundWorker();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.TabControlMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialogArhivalas = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogArhivalas = new System.Windows.Forms.SaveFileDialog();
            this.TabPageControlMigracio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKesz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsszDB)).BeginInit();
            this.TabPageControlArhivalas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboArhivalandoEv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).BeginInit();
            this.TabControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabPageControlMigracio
            // 
            this.TabPageControlMigracio.Controls.Add(this.ultraLabel10);
            this.TabPageControlMigracio.Controls.Add(this.chkStartStop);
            this.TabPageControlMigracio.Controls.Add(this.pbWorking);
            this.TabPageControlMigracio.Controls.Add(this.pbPercent);
            this.TabPageControlMigracio.Controls.Add(this.txtKesz);
            this.TabPageControlMigracio.Controls.Add(this.txtOsszDB);
            this.TabPageControlMigracio.Controls.Add(this.ultraLabel3);
            this.TabPageControlMigracio.Controls.Add(this.ultraLabel2);
            this.TabPageControlMigracio.Controls.Add(this.ultraLabel1);
            this.TabPageControlMigracio.Location = new System.Drawing.Point(-10000, -10000);
            this.TabPageControlMigracio.Name = "TabPageControlMigracio";
            this.TabPageControlMigracio.Size = new System.Drawing.Size(944, 578);
            // 
            // ultraLabel10
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Red;
            appearance1.TextHAlignAsString = "Left";
            this.ultraLabel10.Appearance = appearance1;
            this.ultraLabel10.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel10.Location = new System.Drawing.Point(14, 192);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(879, 229);
            this.ultraLabel10.TabIndex = 24;
            this.ultraLabel10.Text = resources.GetString("ultraLabel10.Text");
            this.ultraLabel10.UseAppStyling = false;
            // 
            // chkStartStop
            // 
            appearance2.TextHAlignAsString = "Center";
            this.chkStartStop.Appearance = appearance2;
            this.chkStartStop.Location = new System.Drawing.Point(14, 122);
            this.chkStartStop.Name = "chkStartStop";
            this.chkStartStop.Size = new System.Drawing.Size(542, 34);
            this.chkStartStop.Style = Infragistics.Win.EditCheckStyle.Check;
            this.chkStartStop.TabIndex = 11;
            this.chkStartStop.Text = "-";
            this.chkStartStop.CheckedChanged += new System.EventHandler(this.chkStartStop_CheckedChanged);
            // 
            // pbWorking
            // 
            this.pbWorking.Location = new System.Drawing.Point(14, 162);
            this.pbWorking.Name = "pbWorking";
            this.pbWorking.Size = new System.Drawing.Size(542, 23);
            this.pbWorking.TabIndex = 10;
            this.pbWorking.Text = "[Formatted]";
            // 
            // pbPercent
            // 
            this.pbPercent.Location = new System.Drawing.Point(14, 39);
            this.pbPercent.Name = "pbPercent";
            this.pbPercent.Size = new System.Drawing.Size(542, 77);
            this.pbPercent.TabIndex = 10;
            this.pbPercent.Text = "[Formatted]";
            // 
            // txtKesz
            // 
            this.txtKesz.Location = new System.Drawing.Point(575, 115);
            this.txtKesz.Name = "txtKesz";
            this.txtKesz.ReadOnly = true;
            this.txtKesz.Size = new System.Drawing.Size(100, 24);
            this.txtKesz.TabIndex = 9;
            this.txtKesz.Text = "-";
            // 
            // txtOsszDB
            // 
            this.txtOsszDB.Location = new System.Drawing.Point(575, 62);
            this.txtOsszDB.Name = "txtOsszDB";
            this.txtOsszDB.ReadOnly = true;
            this.txtOsszDB.Size = new System.Drawing.Size(100, 24);
            this.txtOsszDB.TabIndex = 8;
            this.txtOsszDB.Text = "-";
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(575, 92);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 17);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Ebböl kész";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(575, 39);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(65, 17);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "összesen:";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(14, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(163, 17);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Migráció jelenlegi állapota:";
            // 
            // TabPageControlArhivalas
            // 
            this.TabPageControlArhivalas.Controls.Add(this.ultraGroupBox1);
            this.TabPageControlArhivalas.Location = new System.Drawing.Point(1, 24);
            this.TabPageControlArhivalas.Name = "TabPageControlArhivalas";
            this.TabPageControlArhivalas.Size = new System.Drawing.Size(944, 578);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.btnArhivalas);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.comboArhivalandoEv);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(944, 153);
            this.ultraGroupBox1.TabIndex = 8;
            this.ultraGroupBox1.Text = "Analitika archiválás";
            // 
            // btnArhivalas
            // 
            this.btnArhivalas.Location = new System.Drawing.Point(6, 75);
            this.btnArhivalas.Name = "btnArhivalas";
            this.btnArhivalas.Size = new System.Drawing.Size(144, 23);
            this.btnArhivalas.TabIndex = 8;
            this.btnArhivalas.Text = "Analitika archiválás";
            this.btnArhivalas.Click += new System.EventHandler(this.btnArhivalas_Click);
            // 
            // ultraLabel4
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 22);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(146, 17);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Melyik évet archiváljuk?";
            // 
            // comboArhivalandoEv
            // 
            this.comboArhivalandoEv.Location = new System.Drawing.Point(6, 45);
            this.comboArhivalandoEv.Name = "comboArhivalandoEv";
            this.comboArhivalandoEv.Nullable = false;
            this.comboArhivalandoEv.Size = new System.Drawing.Size(144, 24);
            this.comboArhivalandoEv.TabIndex = 0;
            // 
            // backgroundWorkerMain
            // 
            this.backgroundWorkerMain.WorkerReportsProgress = true;
            this.backgroundWorkerMain.WorkerSupportsCancellation = true;
            this.backgroundWorkerMain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerMain_DoWork);
            this.backgroundWorkerMain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerMain_RunWorkerCompleted);
            // 
            // timerMain
            // 
            this.timerMain.Interval = 5000;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // TabControlMain
            // 
            this.TabControlMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabControlMain.Controls.Add(this.TabPageControlMigracio);
            this.TabControlMain.Controls.Add(this.TabPageControlArhivalas);
            this.TabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlMain.Location = new System.Drawing.Point(5, 5);
            this.TabControlMain.Name = "TabControlMain";
            this.TabControlMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabControlMain.Size = new System.Drawing.Size(948, 605);
            this.TabControlMain.TabIndex = 0;
            ultraTab1.TabPage = this.TabPageControlMigracio;
            ultraTab1.Text = "Migráció";
            ultraTab2.TabPage = this.TabPageControlArhivalas;
            ultraTab2.Text = "Archiválás/visszatöltés";
            this.TabControlMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.TabControlMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControlMain_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(944, 578);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FmSysAnalitikaKezelese
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(958, 615);
            this.Controls.Add(this.TabControlMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmSysAnalitikaKezelese";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Analitika kezelése";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmSysAnalitikaKezelese_FormClosing);
            this.Load += new System.EventHandler(this.FmSysAnalitikaKezelese_Load);
            this.TabPageControlMigracio.ResumeLayout(false);
            this.TabPageControlMigracio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKesz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsszDB)).EndInit();
            this.TabPageControlArhivalas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboArhivalandoEv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).EndInit();
            this.TabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker backgroundWorkerMain;
        private System.Windows.Forms.Timer timerMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabControlMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabPageControlMigracio;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabPageControlArhivalas;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStartStop;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbPercent;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtKesz;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOsszDB;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbWorking;
        private System.Windows.Forms.Timer timer2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.OpenFileDialog openFileDialogArhivalas;
        private System.Windows.Forms.SaveFileDialog saveFileDialogArhivalas;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboArhivalandoEv;
        private Infragistics.Win.Misc.UltraButton btnArhivalas;
    }
}
