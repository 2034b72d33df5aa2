namespace e_iktat
{
    partial class dlgKeresoMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.TabPageIratokKeresese = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnTorzsRefresh = new Infragistics.Win.Misc.UltraButton();
            this.ctrlKeresIktatottIratokDLG1 = new e_iktat.ctrlKeresIktatottIratokDLG();
            this.gbSharedButtons = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnSharedClose = new Infragistics.Win.Misc.UltraButton();
            this.btnSharedNyomtat = new Infragistics.Win.Misc.UltraButton();
            this.btnSharedDelSzuroFeltetelek = new Infragistics.Win.Misc.UltraButton();
            this.btnSharedKeres = new Infragistics.Win.Misc.UltraButton();
            this.TabPageErkeztetoKonyvek = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ctrlKeresErketetoKonyvekDLG1 = new e_iktat.ctrlKeresErketetoKonyvekDLG();
            this.TabPageIktatokonyvek = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ctrlKeresIktatoKonyvekDLG1 = new e_iktat.ctrlKeresIktatoKonyvekDLG();
            this.TabPageUgyintezoIratai = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ctrlKeresUgyintezoIrataiDLG1 = new e_iktat.ctrlKeresUgyintezoIrataiDLG();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.TabControlKereso = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraPrintDocument1 = new Infragistics.Win.Printing.UltraPrintDocument(this.components);
            this.TabPageIratokKeresese.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSharedButtons)).BeginInit();
            this.gbSharedButtons.SuspendLayout();
            this.TabPageErkeztetoKonyvek.SuspendLayout();
            this.TabPageIktatokonyvek.SuspendLayout();
            this.TabPageUgyintezoIratai.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlKereso)).BeginInit();
            this.TabControlKereso.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabPageIratokKeresese
            // 
            this.TabPageIratokKeresese.Controls.Add(this.btnTorzsRefresh);
            this.TabPageIratokKeresese.Controls.Add(this.ctrlKeresIktatottIratokDLG1);
            this.TabPageIratokKeresese.Controls.Add(this.gbSharedButtons);
            this.TabPageIratokKeresese.Location = new System.Drawing.Point(1, 24);
            this.TabPageIratokKeresese.Name = "TabPageIratokKeresese";
            this.TabPageIratokKeresese.Size = new System.Drawing.Size(954, 646);
            // 
            // btnTorzsRefresh
            // 
            appearance1.Image = global::e_iktat.Properties.Resources.refresh;
            this.btnTorzsRefresh.Appearance = appearance1;
            this.btnTorzsRefresh.ImageSize = new System.Drawing.Size(20, 20);
            this.btnTorzsRefresh.Location = new System.Drawing.Point(335, 497);
            this.btnTorzsRefresh.Name = "btnTorzsRefresh";
            this.btnTorzsRefresh.Size = new System.Drawing.Size(35, 37);
            this.btnTorzsRefresh.TabIndex = 6;
            this.btnTorzsRefresh.Click += new System.EventHandler(this.btnTorzsRefresh_Click);
            // 
            // ctrlKeresIktatottIratokDLG1
            // 
            this.ctrlKeresIktatottIratokDLG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlKeresIktatottIratokDLG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlKeresIktatottIratokDLG1.Location = new System.Drawing.Point(0, 0);
            this.ctrlKeresIktatottIratokDLG1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlKeresIktatottIratokDLG1.MYDB = null;
            this.ctrlKeresIktatottIratokDLG1.Name = "ctrlKeresIktatottIratokDLG1";
            this.ctrlKeresIktatottIratokDLG1.Size = new System.Drawing.Size(954, 611);
            this.ctrlKeresIktatottIratokDLG1.TabIndex = 3;
            // 
            // gbSharedButtons
            // 
            this.gbSharedButtons.Controls.Add(this.btnSharedClose);
            this.gbSharedButtons.Controls.Add(this.btnSharedNyomtat);
            this.gbSharedButtons.Controls.Add(this.btnSharedDelSzuroFeltetelek);
            this.gbSharedButtons.Controls.Add(this.btnSharedKeres);
            this.gbSharedButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbSharedButtons.Location = new System.Drawing.Point(0, 611);
            this.gbSharedButtons.Name = "gbSharedButtons";
            this.gbSharedButtons.Size = new System.Drawing.Size(954, 35);
            this.gbSharedButtons.TabIndex = 5;
            this.gbSharedButtons.SizeChanged += new System.EventHandler(this.gbSharedButtons_SizeChanged);
            // 
            // btnSharedClose
            // 
            appearance5.Image = global::e_iktat.Properties.Resources.cancel_storno;
            this.btnSharedClose.Appearance = appearance5;
            this.btnSharedClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSharedClose.Location = new System.Drawing.Point(709, 0);
            this.btnSharedClose.Name = "btnSharedClose";
            this.btnSharedClose.Size = new System.Drawing.Size(242, 32);
            this.btnSharedClose.TabIndex = 2;
            this.btnSharedClose.Text = "BEZÁR";
            this.btnSharedClose.Click += new System.EventHandler(this.btnSharedClose_Click);
            // 
            // btnSharedNyomtat
            // 
            appearance2.Image = global::e_iktat.Properties.Resources.Nyomtatás;
            this.btnSharedNyomtat.Appearance = appearance2;
            this.btnSharedNyomtat.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSharedNyomtat.Location = new System.Drawing.Point(455, 0);
            this.btnSharedNyomtat.Name = "btnSharedNyomtat";
            this.btnSharedNyomtat.Size = new System.Drawing.Size(254, 32);
            this.btnSharedNyomtat.TabIndex = 1;
            this.btnSharedNyomtat.Text = "EREDMÉNY LISTA NYOMTAT";
            this.btnSharedNyomtat.Click += new System.EventHandler(this.btnSharedNyomtat_Click);
            // 
            // btnSharedDelSzuroFeltetelek
            // 
            appearance3.Image = global::e_iktat.Properties.Resources.edit_del;
            this.btnSharedDelSzuroFeltetelek.Appearance = appearance3;
            this.btnSharedDelSzuroFeltetelek.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSharedDelSzuroFeltetelek.Location = new System.Drawing.Point(225, 0);
            this.btnSharedDelSzuroFeltetelek.Name = "btnSharedDelSzuroFeltetelek";
            this.btnSharedDelSzuroFeltetelek.Size = new System.Drawing.Size(230, 32);
            this.btnSharedDelSzuroFeltetelek.TabIndex = 3;
            this.btnSharedDelSzuroFeltetelek.Text = "SZŰRŐ FELT. TÖRLÉSE";
            this.btnSharedDelSzuroFeltetelek.Click += new System.EventHandler(this.btnSharedDelSzuroFeltetelek_Click);
            // 
            // btnSharedKeres
            // 
            appearance4.Image = global::e_iktat.Properties.Resources.Keresés;
            this.btnSharedKeres.Appearance = appearance4;
            this.btnSharedKeres.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSharedKeres.Location = new System.Drawing.Point(3, 0);
            this.btnSharedKeres.Name = "btnSharedKeres";
            this.btnSharedKeres.Size = new System.Drawing.Size(222, 32);
            this.btnSharedKeres.TabIndex = 0;
            this.btnSharedKeres.Text = "KERES";
            this.btnSharedKeres.Click += new System.EventHandler(this.btnSharedKeres_Click);
            // 
            // TabPageErkeztetoKonyvek
            // 
            this.TabPageErkeztetoKonyvek.Controls.Add(this.ctrlKeresErketetoKonyvekDLG1);
            this.TabPageErkeztetoKonyvek.Location = new System.Drawing.Point(-10000, -10000);
            this.TabPageErkeztetoKonyvek.Name = "TabPageErkeztetoKonyvek";
            this.TabPageErkeztetoKonyvek.Size = new System.Drawing.Size(954, 646);
            // 
            // ctrlKeresErketetoKonyvekDLG1
            // 
            this.ctrlKeresErketetoKonyvekDLG1.AutoSize = true;
            this.ctrlKeresErketetoKonyvekDLG1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlKeresErketetoKonyvekDLG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlKeresErketetoKonyvekDLG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlKeresErketetoKonyvekDLG1.Location = new System.Drawing.Point(0, 0);
            this.ctrlKeresErketetoKonyvekDLG1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlKeresErketetoKonyvekDLG1.MYDB = null;
            this.ctrlKeresErketetoKonyvekDLG1.Name = "ctrlKeresErketetoKonyvekDLG1";
            this.ctrlKeresErketetoKonyvekDLG1.Size = new System.Drawing.Size(954, 646);
            this.ctrlKeresErketetoKonyvekDLG1.TabIndex = 3;
            // 
            // TabPageIktatokonyvek
            // 
            this.TabPageIktatokonyvek.Controls.Add(this.ctrlKeresIktatoKonyvekDLG1);
            this.TabPageIktatokonyvek.Location = new System.Drawing.Point(-10000, -10000);
            this.TabPageIktatokonyvek.Name = "TabPageIktatokonyvek";
            this.TabPageIktatokonyvek.Size = new System.Drawing.Size(954, 646);

            // 
            // ctrlKeresIktatoKonyvekDLG1
            // 
            this.ctrlKeresIktatoKonyvekDLG1.AutoSize = true;
            this.ctrlKeresIktatoKonyvekDLG1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlKeresIktatoKonyvekDLG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlKeresIktatoKonyvekDLG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlKeresIktatoKonyvekDLG1.Location = new System.Drawing.Point(0, 0);
            this.ctrlKeresIktatoKonyvekDLG1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlKeresIktatoKonyvekDLG1.MYDB = null;
            this.ctrlKeresIktatoKonyvekDLG1.Name = "ctrlKeresIktatoKonyvekDLG1";
            this.ctrlKeresIktatoKonyvekDLG1.Size = new System.Drawing.Size(954, 646);
            this.ctrlKeresIktatoKonyvekDLG1.TabIndex = 6;

            // 
            // TabPageUgyintezoIratai
            // 
            this.TabPageUgyintezoIratai.Controls.Add(this.ctrlKeresUgyintezoIrataiDLG1);
            this.TabPageUgyintezoIratai.Location = new System.Drawing.Point(-10000, -10000);
            this.TabPageUgyintezoIratai.Name = "TabPageUgyintezoIratai";
            this.TabPageUgyintezoIratai.Size = new System.Drawing.Size(954, 646);
            // 
            // ctrlKeresUgyintezoIrataiDLG1
            // 
            this.ctrlKeresUgyintezoIrataiDLG1.AutoSize = true;
            this.ctrlKeresUgyintezoIrataiDLG1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlKeresUgyintezoIrataiDLG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlKeresUgyintezoIrataiDLG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlKeresUgyintezoIrataiDLG1.Location = new System.Drawing.Point(0, 0);
            this.ctrlKeresUgyintezoIrataiDLG1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlKeresUgyintezoIrataiDLG1.MYDB = null;
            this.ctrlKeresUgyintezoIrataiDLG1.Name = "ctrlKeresUgyintezoIrataiDLG1";
            this.ctrlKeresUgyintezoIrataiDLG1.Size = new System.Drawing.Size(954, 646);
            this.ctrlKeresUgyintezoIrataiDLG1.TabIndex = 6;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.TabControlKereso);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(964, 676);
            this.ultraGroupBox1.TabIndex = 10;
            // 
            // TabControlKereso
            // 
            this.TabControlKereso.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabControlKereso.Controls.Add(this.TabPageIratokKeresese);
            this.TabControlKereso.Controls.Add(this.TabPageErkeztetoKonyvek);
            this.TabControlKereso.Controls.Add(this.TabPageIktatokonyvek);
            this.TabControlKereso.Controls.Add(this.TabPageUgyintezoIratai);
            this.TabControlKereso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlKereso.Location = new System.Drawing.Point(3, 0);
            this.TabControlKereso.Name = "TabControlKereso";
            this.TabControlKereso.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.gbSharedButtons});
            this.TabControlKereso.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabControlKereso.Size = new System.Drawing.Size(958, 673);
            this.TabControlKereso.TabIndex = 0;
            ultraTab1.TabPage = this.TabPageIratokKeresese;
            ultraTab1.Text = "Iratok keresése";
            ultraTab2.TabPage = this.TabPageErkeztetoKonyvek;
            ultraTab2.Text = "Érkeztető könyvek keresése";
            ultraTab3.TabPage = this.TabPageIktatokonyvek;
            ultraTab3.Text = "Iktató könyvek keresése";
            ultraTab4.TabPage = this.TabPageUgyintezoIratai;
            ultraTab4.Text = "Egy ügyintéző iratai";
            this.TabControlKereso.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.TabControlKereso.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabControlKereso_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.gbSharedButtons);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(954, 646);
            // 
            // dlgKeresoMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 676);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgKeresoMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EIKTAT";
            this.Load += new System.EventHandler(this.dlgKeresoMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgKeresoMain_KeyDown);
            this.TabPageIratokKeresese.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbSharedButtons)).EndInit();
            this.gbSharedButtons.ResumeLayout(false);
            this.TabPageErkeztetoKonyvek.ResumeLayout(false);
            this.TabPageErkeztetoKonyvek.PerformLayout();
            this.TabPageIktatokonyvek.ResumeLayout(false);
            this.TabPageIktatokonyvek.PerformLayout();
            this.TabPageUgyintezoIratai.ResumeLayout(false);
            this.TabPageUgyintezoIratai.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControlKereso)).EndInit();
            this.TabControlKereso.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabControlKereso;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabPageIratokKeresese;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabPageErkeztetoKonyvek;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabPageIktatokonyvek;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabPageUgyintezoIratai;
        private ctrlKeresErketetoKonyvekDLG ctrlKeresErketetoKonyvekDLG1;
        private Infragistics.Win.Misc.UltraGroupBox gbSharedButtons;
        private Infragistics.Win.Misc.UltraButton btnSharedKeres;
        private Infragistics.Win.Misc.UltraButton btnSharedNyomtat;
        private Infragistics.Win.Misc.UltraButton btnSharedClose;
        private ctrlKeresIktatoKonyvekDLG ctrlKeresIktatoKonyvekDLG1;
        private ctrlKeresUgyintezoIrataiDLG ctrlKeresUgyintezoIrataiDLG1;
        protected internal ctrlKeresIktatottIratokDLG ctrlKeresIktatottIratokDLG1;
        private Infragistics.Win.Misc.UltraButton btnSharedDelSzuroFeltetelek;
        private Infragistics.Win.Misc.UltraButton btnTorzsRefresh;
        private Infragistics.Win.Printing.UltraPrintDocument ultraPrintDocument1;
    }
}
