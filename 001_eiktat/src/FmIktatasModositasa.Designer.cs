namespace e_iktat
{
    partial class FmIktatasModositasa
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmIktatasModositasa));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnPrintIktSzam = new Infragistics.Win.Misc.UltraButton();
            this.btnMentes = new Infragistics.Win.Misc.UltraButton();
            this.btnMegse = new Infragistics.Win.Misc.UltraButton();
            this.bindingNavigatorIktKonyvOsszesUgyirat = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.txtFoszamBindingNav = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.ctrlUgyiratJellemzok3Helye1 = new e_iktat.ctrlUgyiratJellemzok3Helye();
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1 = new e_iktat.ctrlUgyiratJellemzok2EloratCsatoltIrat();
            this.ctrlUgyiratJellemzok11 = new e_iktat.ctrlUgyiratJellemzok1();
            this.gbModeOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonBezaras = new System.Windows.Forms.RadioButton();
            this.radioButtonTeves = new System.Windows.Forms.RadioButton();
            this.radioButtonElintezes = new System.Windows.Forms.RadioButton();
            this.radioButtonAtadas = new System.Windows.Forms.RadioButton();
            this.radioButtonModositas = new System.Windows.Forms.RadioButton();
            this.ctrlIktatasiAdatokTab1 = new e_iktat.ctrlIktatasiAdatokTab();
            this.btnIratIranyMosositas = new Infragistics.Win.Misc.UltraButton();
            this.btnAtiktatas = new Infragistics.Win.Misc.UltraButton();
            this.btnUjIktatasOutThis = new Infragistics.Win.Misc.UltraButton();
            this.btnPrintSablon = new Infragistics.Win.Misc.UltraButton();
            this.btnPrintEloadoiIv = new Infragistics.Win.Misc.UltraButton();
            this.lblTevesIktatasOrNincsJoga = new Infragistics.Win.Misc.UltraLabel();
            this.lblDiableInfo = new Infragistics.Win.Misc.UltraLabel();
            this.CsatoltHidenField = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ctrlIratBetekintoFeljec1 = new e_iktat.ctrlIratBetekintoFeljec();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorIktKonyvOsszesUgyirat)).BeginInit();
            this.bindingNavigatorIktKonyvOsszesUgyirat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbModeOptions)).BeginInit();
            this.gbModeOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CsatoltHidenField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.btnPrintIktSzam);
            this.ultraGroupBoxCim.Controls.Add(this.btnMentes);
            this.ultraGroupBoxCim.Controls.Add(this.btnMegse);
            this.ultraGroupBoxCim.Controls.Add(this.bindingNavigatorIktKonyvOsszesUgyirat);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlUgyiratJellemzok3Helye1);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlUgyiratJellemzok2EloratCsatoltIrat1);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlUgyiratJellemzok11);
            this.ultraGroupBoxCim.Controls.Add(this.gbModeOptions);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlIktatasiAdatokTab1);
            this.ultraGroupBoxCim.Controls.Add(this.btnIratIranyMosositas);
            this.ultraGroupBoxCim.Controls.Add(this.btnAtiktatas);
            this.ultraGroupBoxCim.Controls.Add(this.btnUjIktatasOutThis);
            this.ultraGroupBoxCim.Controls.Add(this.btnPrintSablon);
            this.ultraGroupBoxCim.Controls.Add(this.btnPrintEloadoiIv);
            this.ultraGroupBoxCim.Controls.Add(this.lblTevesIktatasOrNincsJoga);
            this.ultraGroupBoxCim.Controls.Add(this.lblDiableInfo);
            this.ultraGroupBoxCim.Controls.Add(this.CsatoltHidenField);
            this.ultraGroupBoxCim.Controls.Add(this.ctrlIratBetekintoFeljec1);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.Enabled = false;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // btnPrintIktSzam
            // 
            this.btnPrintIktSzam.Location = new System.Drawing.Point(801, 374);
            this.btnPrintIktSzam.Name = "btnPrintIktSzam";
            this.btnPrintIktSzam.Size = new System.Drawing.Size(152, 23);
            this.btnPrintIktSzam.TabIndex = 15;
            this.btnPrintIktSzam.Text = "Iktatószám nyomtatás";
            this.btnPrintIktSzam.Visible = false;
            this.btnPrintIktSzam.Click += new System.EventHandler(this.btnPrintIktSzam_Click);
            // 
            // btnMentes
            // 
            this.btnMentes.Location = new System.Drawing.Point(805, 222);
            this.btnMentes.Name = "btnMentes";
            this.btnMentes.Size = new System.Drawing.Size(73, 23);
            this.btnMentes.TabIndex = 4;
            this.btnMentes.Text = "Mentés";
            this.btnMentes.Click += new System.EventHandler(this.btnMentes_Click);
            this.btnMentes.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnMentes_MouseMove);
            // 
            // btnMegse
            // 
            this.btnMegse.Location = new System.Drawing.Point(878, 222);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(73, 23);
            this.btnMegse.TabIndex = 5;
            this.btnMegse.Text = "Mégse";
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // bindingNavigatorIktKonyvOsszesUgyirat
            // 
            this.bindingNavigatorIktKonyvOsszesUgyirat.AddNewItem = null;
            this.bindingNavigatorIktKonyvOsszesUgyirat.AutoSize = false;
            this.bindingNavigatorIktKonyvOsszesUgyirat.CountItem = null;
            this.bindingNavigatorIktKonyvOsszesUgyirat.CountItemFormat = "{0}";
            this.bindingNavigatorIktKonyvOsszesUgyirat.DeleteItem = null;
            this.bindingNavigatorIktKonyvOsszesUgyirat.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigatorIktKonyvOsszesUgyirat.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigatorIktKonyvOsszesUgyirat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.txtFoszamBindingNav,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem});
            this.bindingNavigatorIktKonyvOsszesUgyirat.Location = new System.Drawing.Point(774, 41);
            this.bindingNavigatorIktKonyvOsszesUgyirat.MoveFirstItem = null;
            this.bindingNavigatorIktKonyvOsszesUgyirat.MoveLastItem = null;
            this.bindingNavigatorIktKonyvOsszesUgyirat.MoveNextItem = null;
            this.bindingNavigatorIktKonyvOsszesUgyirat.MovePreviousItem = null;
            this.bindingNavigatorIktKonyvOsszesUgyirat.Name = "bindingNavigatorIktKonyvOsszesUgyirat";
            this.bindingNavigatorIktKonyvOsszesUgyirat.PositionItem = null;
            this.bindingNavigatorIktKonyvOsszesUgyirat.Size = new System.Drawing.Size(179, 25);
            this.bindingNavigatorIktKonyvOsszesUgyirat.TabIndex = 14;
            this.bindingNavigatorIktKonyvOsszesUgyirat.Text = "bindingNavigator1";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            this.bindingNavigatorMoveFirstItem.ToolTipText = "Elsöre";
            this.bindingNavigatorMoveFirstItem.Click += new System.EventHandler(this.bindingNavigatorMoveFirstItem_Click);
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            this.bindingNavigatorMovePreviousItem.ToolTipText = "előző";
            this.bindingNavigatorMovePreviousItem.Click += new System.EventHandler(this.bindingNavigatorMovePreviousItem_Click);
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // txtFoszamBindingNav
            // 
            this.txtFoszamBindingNav.Name = "txtFoszamBindingNav";
            this.txtFoszamBindingNav.Size = new System.Drawing.Size(40, 25);
            this.txtFoszamBindingNav.ToolTipText = "ugrás főszámra";
            this.txtFoszamBindingNav.Leave += new System.EventHandler(this.USER_CHANGED_LEPTETO);
            this.txtFoszamBindingNav.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFoszamBindingNav_KeyDown);
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            this.bindingNavigatorMoveNextItem.ToolTipText = "következőre";
            this.bindingNavigatorMoveNextItem.Click += new System.EventHandler(this.bindingNavigatorMoveNextItem_Click);
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            this.bindingNavigatorMoveLastItem.ToolTipText = "utolsóra";
            this.bindingNavigatorMoveLastItem.Click += new System.EventHandler(this.bindingNavigatorMoveLastItem_Click);
            // 
            // ctrlUgyiratJellemzok3Helye1
            // 
            this.ctrlUgyiratJellemzok3Helye1.ACT_IRAT = null;
            this.ctrlUgyiratJellemzok3Helye1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyiratJellemzok3Helye1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyiratJellemzok3Helye1.Location = new System.Drawing.Point(527, 196);
            this.ctrlUgyiratJellemzok3Helye1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyiratJellemzok3Helye1.MYDB = null;
            this.ctrlUgyiratJellemzok3Helye1.Name = "ctrlUgyiratJellemzok3Helye1";
            this.ctrlUgyiratJellemzok3Helye1.Size = new System.Drawing.Size(260, 169);
            this.ctrlUgyiratJellemzok3Helye1.TabIndex = 3;
            this.ctrlUgyiratJellemzok3Helye1.Load += new System.EventHandler(this.ctrlUgyiratJellemzok3Helye1_Load);
            // 
            // ctrlUgyiratJellemzok2EloratCsatoltIrat1
            // 
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_EnableToEdit = false;
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_iktatoszamLesz_UJ = "";
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.ACT_IRAT = null;
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Location = new System.Drawing.Point(524, 70);
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.MYDB = null;
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Name = "ctrlUgyiratJellemzok2EloratCsatoltIrat1";
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.Size = new System.Drawing.Size(260, 118);
            this.ctrlUgyiratJellemzok2EloratCsatoltIrat1.TabIndex = 2;
            // 
            // ctrlUgyiratJellemzok11
            // 
            this.ctrlUgyiratJellemzok11.ACT_IRAT = null;
            this.ctrlUgyiratJellemzok11.ActOnModositon = true;
            this.ctrlUgyiratJellemzok11.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyiratJellemzok11.Enabled = false;
            this.ctrlUgyiratJellemzok11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyiratJellemzok11.Location = new System.Drawing.Point(4, 45);
            this.ctrlUgyiratJellemzok11.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyiratJellemzok11.MYDB = null;
            this.ctrlUgyiratJellemzok11.Name = "ctrlUgyiratJellemzok11";
            this.ctrlUgyiratJellemzok11.Size = new System.Drawing.Size(512, 316);
            this.ctrlUgyiratJellemzok11.TabIndex = 1;
            // 
            // gbModeOptions
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.gbModeOptions.Appearance = appearance1;
            this.gbModeOptions.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.gbModeOptions.Controls.Add(this.radioButtonBezaras);
            this.gbModeOptions.Controls.Add(this.radioButtonTeves);
            this.gbModeOptions.Controls.Add(this.radioButtonElintezes);
            this.gbModeOptions.Controls.Add(this.radioButtonAtadas);
            this.gbModeOptions.Controls.Add(this.radioButtonModositas);
            this.gbModeOptions.Location = new System.Drawing.Point(801, 63);
            this.gbModeOptions.Name = "gbModeOptions";
            this.gbModeOptions.Size = new System.Drawing.Size(155, 157);
            this.gbModeOptions.TabIndex = 4;
            this.gbModeOptions.Text = "Ügyirat:";
            // 
            // radioButtonBezaras
            // 
            this.radioButtonBezaras.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonBezaras.AutoSize = true;
            this.radioButtonBezaras.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonBezaras.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonBezaras.Location = new System.Drawing.Point(3, 108);
            this.radioButtonBezaras.Name = "radioButtonBezaras";
            this.radioButtonBezaras.Size = new System.Drawing.Size(149, 23);
            this.radioButtonBezaras.TabIndex = 4;
            this.radioButtonBezaras.Text = "Bezárás";
            this.radioButtonBezaras.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonBezaras.UseVisualStyleBackColor = false;
            this.radioButtonBezaras.Click += new System.EventHandler(this.radioButtonsClick_Click);
            // 
            // radioButtonTeves
            // 
            this.radioButtonTeves.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonTeves.AutoSize = true;
            this.radioButtonTeves.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonTeves.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonTeves.Location = new System.Drawing.Point(3, 85);
            this.radioButtonTeves.Name = "radioButtonTeves";
            this.radioButtonTeves.Size = new System.Drawing.Size(149, 23);
            this.radioButtonTeves.TabIndex = 3;
            this.radioButtonTeves.Text = "Téves iktatás";
            this.radioButtonTeves.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonTeves.UseVisualStyleBackColor = false;
            this.radioButtonTeves.Click += new System.EventHandler(this.radioButtonsClick_Click);
            // 
            // radioButtonElintezes
            // 
            this.radioButtonElintezes.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonElintezes.AutoSize = true;
            this.radioButtonElintezes.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonElintezes.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonElintezes.Location = new System.Drawing.Point(3, 62);
            this.radioButtonElintezes.Name = "radioButtonElintezes";
            this.radioButtonElintezes.Size = new System.Drawing.Size(149, 23);
            this.radioButtonElintezes.TabIndex = 2;
            this.radioButtonElintezes.TabStop = true;
            this.radioButtonElintezes.Text = "Elintézés";
            this.radioButtonElintezes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonElintezes.UseVisualStyleBackColor = false;
            this.radioButtonElintezes.Click += new System.EventHandler(this.radioButtonsClick_Click);
            // 
            // radioButtonAtadas
            // 
            this.radioButtonAtadas.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAtadas.AutoSize = true;
            this.radioButtonAtadas.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonAtadas.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonAtadas.Location = new System.Drawing.Point(3, 39);
            this.radioButtonAtadas.Name = "radioButtonAtadas";
            this.radioButtonAtadas.Size = new System.Drawing.Size(149, 23);
            this.radioButtonAtadas.TabIndex = 1;
            this.radioButtonAtadas.TabStop = true;
            this.radioButtonAtadas.Text = "Átadás (hat. idő)";
            this.radioButtonAtadas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAtadas.UseVisualStyleBackColor = false;
            this.radioButtonAtadas.Click += new System.EventHandler(this.radioButtonsClick_Click);
            // 
            // radioButtonModositas
            // 
            this.radioButtonModositas.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonModositas.AutoSize = true;
            this.radioButtonModositas.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonModositas.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonModositas.Location = new System.Drawing.Point(3, 16);
            this.radioButtonModositas.Name = "radioButtonModositas";
            this.radioButtonModositas.Size = new System.Drawing.Size(149, 23);
            this.radioButtonModositas.TabIndex = 0;
            this.radioButtonModositas.TabStop = true;
            this.radioButtonModositas.Text = "Módosítás";
            this.radioButtonModositas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonModositas.UseVisualStyleBackColor = false;
            this.radioButtonModositas.Click += new System.EventHandler(this.radioButtonsClick_Click);
            // 
            // ctrlIktatasiAdatokTab1
            // 
            this.ctrlIktatasiAdatokTab1.AutoScroll = true;
            this.ctrlIktatasiAdatokTab1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrlIktatasiAdatokTab1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIktatasiAdatokTab1.Location = new System.Drawing.Point(3, 381);
            this.ctrlIktatasiAdatokTab1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlIktatasiAdatokTab1.MYDB = null;
            this.ctrlIktatasiAdatokTab1.Name = "ctrlIktatasiAdatokTab1";
            this.ctrlIktatasiAdatokTab1.PROP_ACT_FOSZAM = 0;
            this.ctrlIktatasiAdatokTab1.PROP_ACT_IKTKONYV_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlIktatasiAdatokTab1.Size = new System.Drawing.Size(958, 257);
            this.ctrlIktatasiAdatokTab1.TabIndex = 12;
            // 
            // btnIratIranyMosositas
            // 
            this.btnIratIranyMosositas.Location = new System.Drawing.Point(801, 345);
            this.btnIratIranyMosositas.Name = "btnIratIranyMosositas";
            this.btnIratIranyMosositas.Size = new System.Drawing.Size(152, 23);
            this.btnIratIranyMosositas.TabIndex = 9;
            this.btnIratIranyMosositas.Text = "Irányának módosítása";
            this.btnIratIranyMosositas.Click += new System.EventHandler(this.btnIratIranyMosositas_Click);
            // 
            // btnAtiktatas
            // 
            this.btnAtiktatas.Location = new System.Drawing.Point(801, 321);
            this.btnAtiktatas.Name = "btnAtiktatas";
            this.btnAtiktatas.Size = new System.Drawing.Size(152, 23);
            this.btnAtiktatas.TabIndex = 9;
            this.btnAtiktatas.Text = "Átiktatás";
            this.btnAtiktatas.Click += new System.EventHandler(this.btnAtiktatas_Click);
            // 
            // btnUjIktatasOutThis
            // 
            this.btnUjIktatasOutThis.Location = new System.Drawing.Point(801, 298);
            this.btnUjIktatasOutThis.Name = "btnUjIktatasOutThis";
            this.btnUjIktatasOutThis.Size = new System.Drawing.Size(152, 23);
            this.btnUjIktatasOutThis.TabIndex = 8;
            this.btnUjIktatasOutThis.Text = "Új iktatás";
            this.btnUjIktatasOutThis.Click += new System.EventHandler(this.btnUjIktatasOutThis_Click);
            // 
            // btnPrintSablon
            // 
            this.btnPrintSablon.Location = new System.Drawing.Point(801, 275);
            this.btnPrintSablon.Name = "btnPrintSablon";
            this.btnPrintSablon.Size = new System.Drawing.Size(152, 23);
            this.btnPrintSablon.TabIndex = 7;
            this.btnPrintSablon.Text = "Sablon nyomtatása";
            this.btnPrintSablon.Click += new System.EventHandler(this.btnPrintSablon_Click);
            // 
            // btnPrintEloadoiIv
            // 
            this.btnPrintEloadoiIv.Location = new System.Drawing.Point(801, 252);
            this.btnPrintEloadoiIv.Name = "btnPrintEloadoiIv";
            this.btnPrintEloadoiIv.Size = new System.Drawing.Size(152, 23);
            this.btnPrintEloadoiIv.TabIndex = 6;
            this.btnPrintEloadoiIv.Text = "Előadói ív nyomtatása";
            this.btnPrintEloadoiIv.Click += new System.EventHandler(this.btnPrintEloadoiIv_Click);
            // 
            // lblTevesIktatasOrNincsJoga
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Right";
            this.lblTevesIktatasOrNincsJoga.Appearance = appearance2;
            this.lblTevesIktatasOrNincsJoga.AutoSize = true;
            this.lblTevesIktatasOrNincsJoga.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTevesIktatasOrNincsJoga.Location = new System.Drawing.Point(620, 13);
            this.lblTevesIktatasOrNincsJoga.Name = "lblTevesIktatasOrNincsJoga";
            this.lblTevesIktatasOrNincsJoga.Size = new System.Drawing.Size(87, 17);
            this.lblTevesIktatasOrNincsJoga.TabIndex = 0;
            this.lblTevesIktatasOrNincsJoga.Text = "Téves iktatás";
            this.lblTevesIktatasOrNincsJoga.Visible = false;
            // 
            // lblDiableInfo
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.Red;
            this.lblDiableInfo.Appearance = appearance3;
            this.lblDiableInfo.AutoSize = true;
            this.lblDiableInfo.Location = new System.Drawing.Point(3, 3);
            this.lblDiableInfo.Name = "lblDiableInfo";
            this.lblDiableInfo.Size = new System.Drawing.Size(171, 17);
            this.lblDiableInfo.TabIndex = 0;
            this.lblDiableInfo.Text = "Irat/ügyirat meghatározása";
            this.lblDiableInfo.UseAppStyling = false;
            // 
            // CsatoltHidenField
            // 
            this.CsatoltHidenField.Enabled = false;
            this.CsatoltHidenField.Location = new System.Drawing.Point(842, 410);
            this.CsatoltHidenField.Name = "CsatoltHidenField";
            this.CsatoltHidenField.Size = new System.Drawing.Size(114, 24);
            this.CsatoltHidenField.TabIndex = 11;
            this.CsatoltHidenField.Visible = false;
            // 
            // ctrlIratBetekintoFeljec1
            // 
            this.ctrlIratBetekintoFeljec1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIratBetekintoFeljec1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlIratBetekintoFeljec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlIratBetekintoFeljec1.Location = new System.Drawing.Point(3, 5);
            this.ctrlIratBetekintoFeljec1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlIratBetekintoFeljec1.MYVIEW = null;
            this.ctrlIratBetekintoFeljec1.Name = "ctrlIratBetekintoFeljec1";
            this.ctrlIratBetekintoFeljec1.Size = new System.Drawing.Size(958, 31);
            this.ctrlIratBetekintoFeljec1.TabIndex = 13;
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager1.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // FmIktatasModositasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmIktatasModositasa";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Iktatás módosítása";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmIktatasModositasa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorIktKonyvOsszesUgyirat)).EndInit();
            this.bindingNavigatorIktKonyvOsszesUgyirat.ResumeLayout(false);
            this.bindingNavigatorIktKonyvOsszesUgyirat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbModeOptions)).EndInit();
            this.gbModeOptions.ResumeLayout(false);
            this.gbModeOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CsatoltHidenField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private ctrlIratBetekintoFeljec ctrlIratBetekintoFeljec1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CsatoltHidenField;
        private ctrlIktatasiAdatokTab ctrlIktatasiAdatokTab1;
        private Infragistics.Win.Misc.UltraButton btnMegse;
        private Infragistics.Win.Misc.UltraGroupBox gbModeOptions;
        private System.Windows.Forms.RadioButton radioButtonAtadas;
        private System.Windows.Forms.RadioButton radioButtonModositas;
        private Infragistics.Win.Misc.UltraButton btnMentes;
        private System.Windows.Forms.RadioButton radioButtonElintezes;
        private System.Windows.Forms.RadioButton radioButtonTeves;
        private Infragistics.Win.Misc.UltraLabel lblDiableInfo;
        private Infragistics.Win.Misc.UltraLabel lblTevesIktatasOrNincsJoga;
        private System.Windows.Forms.RadioButton radioButtonBezaras;
        private ctrlUgyiratJellemzok1 ctrlUgyiratJellemzok11;
        private ctrlUgyiratJellemzok2EloratCsatoltIrat ctrlUgyiratJellemzok2EloratCsatoltIrat1;
        private ctrlUgyiratJellemzok3Helye ctrlUgyiratJellemzok3Helye1;
        private Infragistics.Win.Misc.UltraButton btnPrintEloadoiIv;
        private Infragistics.Win.Misc.UltraButton btnUjIktatasOutThis;
        private Infragistics.Win.Misc.UltraButton btnAtiktatas;
        private Infragistics.Win.Misc.UltraButton btnPrintSablon;
        private System.Windows.Forms.BindingNavigator bindingNavigatorIktKonyvOsszesUgyirat;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtFoszamBindingNav;
        private Infragistics.Win.Misc.UltraButton btnIratIranyMosositas;
        private Infragistics.Win.Misc.UltraButton btnPrintIktSzam;
    }
}
