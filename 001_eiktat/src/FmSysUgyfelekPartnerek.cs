/*
 * A window for maintaining the partner and client address list. On load it opens its own database
 * connection object, fills the "cimjegyzek" and "torzsadatok" tables for the current city,
 * prepares columns and captions, and then hands that shared data set to the selector control.
 * Picking a partner in the selector shows that partner's address and identifiers in a label. The
 * import button pulls partners from the local population register and then reloads both tables so
 * the selector sees the new rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;

namespace e_iktat
{
	public class FmSysUgyfelekPartnerek : System.Windows.Forms.Form
	{
		private DynmyDB myDB = null ;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLayoutManager;
        private Infragistics.Win.UltraWinGrid.UltraCombo comboUgyfel;
        private ctrlCimjegyzekSelector ctrlKuldo;
        private Infragistics.Win.Misc.UltraLabel lblKuldoAdatok;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton txtHelyiNepessegImport;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.LinkLabel lblLinkNpessegSema;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        public string CIM {
            get {
                return this.Text;
            }
            set {
                this.Text = (string) value;
            }
        }
        /// <summary>
        /// Read once, when the form is created. Both queries in reloadTables filter on it.
        /// </summary>
        private Guid city_id = Program.g_Settings.actCityID; //a városazonosító

		public FmSysUgyfelekPartnerek()
		{
			InitializeComponent();
		}

        private void FmSysUgyfelekPartnerek_Load(object sender, System.EventArgs e)
		{
			// The data set must be filled and captioned before ctrlKuldo receives MYDB, so the
			// selector never binds to empty tables. The ValueChanged handler is attached last, so
			// it only sees selections made after loading finishes.
			myDB = new DynmyDB(Program.g_ConnectionString ,false);
			myDB.mySetCreate();
			reloadTables();
            C.MakeOrRefreshParentCol2(myDB, "torzsadatok", "id", "nev", "cimjegyzek", "telepules_id", "telepules");
            // Az oszlopdefiníciók felülírásával, adatbázisból beolvasott nyelvi leíróval
            DataBaseEngine.setCaptions(this.myDB.mySet);

			ctrlKuldo.MYDB = myDB;
            ctrlKuldo.combo.ValueChanged += new EventHandler(ctrlKuldo_ValueChanged);
        }

		private void reloadTables()
		{
			// The extra "Azonosító" column joins tax number, personal ID and other identifier with
			// spaces. Rows with a NULL city_id are shared across cities and are always included.
			myDB.mySetRefillTable(
				 "Select *,adoszam+' '+szemelyi_szam+' '+egyeb_azonosito AS[Azonosító]  From cimjegyzek where (city_id='" + city_id.ToString() + "' OR city_id is null)"
				 ,"cimjegyzek");
			myDB.mySetRefillTable("Select * From torzsadatok where (city_id='" + city_id.ToString() + "' OR city_id is null)","torzsadatok");
		}

        private void ctrlKuldo_ValueChanged(object sender, EventArgs e)
        {
            // A null value means nothing is selected. The label then keeps whatever it showed
            // before.
            if (ctrlKuldo.combo.Value == null) return;

            // This cast relies on the combo's rows being bound to the "cimjegyzek" rows, which
            // have an "id" Guid column.
            DataRowView item = (DataRowView)ctrlKuldo.combo.SelectedRow.ListObject;

            this.lblKuldoAdatok.Text = CEiktat.getUgyfelCimAndAzonosito((Guid)item["id"], myDB);

        }

        private void txtHelyiNepessegImport_Click(object sender, EventArgs e)
        {
            CEiktat.ImportCimjegyzekFromNepessegNyilvanTarto(myDB);
            // Re-querying replaces the table contents in the shared data set that the selector
            // control is bound to.
            reloadTables();
        }

        private void lblLinkNpessegSema_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            C.LinkLabelStartBrowser(this.lblLinkNpessegSema);
        }

        /// <summary>
        /// A komponens által elfoglalt források felszabdítása.
        /// </summary>
        /// <param name="disposing">True, ha a felszabadítás a .NET környezet felől jön. False, ha a natív környezet oldaról.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Ez a metódus a konstruktor által hívott komponensinicilizálási metódus. Ne módosítsuk a tartalmát a kód szerkesztője segítségével.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSysUgyfelekPartnerek));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButtonRight1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblLinkNpessegSema = new System.Windows.Forms.LinkLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHelyiNepessegImport = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxLayoutManager = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblKuldoAdatok = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlKuldo = new e_iktat.ctrlCimjegyzekSelector();
            this.comboUgyfel = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayoutManager)).BeginInit();
            this.ultraGroupBoxLayoutManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboUgyfel)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel7);
            this.ultraGroupBoxCim.Controls.Add(this.ultraGroupBoxLayoutManager);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.lblLinkNpessegSema);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.txtHelyiNepessegImport);
            this.ultraGroupBox1.Location = new System.Drawing.Point(15, 295);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(895, 301);
            this.ultraGroupBox1.TabIndex = 5;
            this.ultraGroupBox1.Text = "Partner importálás helyi népesség programból";
            // 
            // lblLinkNpessegSema
            // 
            this.lblLinkNpessegSema.AutoSize = true;
            this.lblLinkNpessegSema.BackColor = System.Drawing.Color.Transparent;
            this.lblLinkNpessegSema.Location = new System.Drawing.Point(252, 80);
            this.lblLinkNpessegSema.Name = "lblLinkNpessegSema";
            this.lblLinkNpessegSema.Size = new System.Drawing.Size(294, 16);
            this.lblLinkNpessegSema.TabIndex = 5;
            this.lblLinkNpessegSema.TabStop = true;
            this.lblLinkNpessegSema.Text = "http://downloads.example/e-iktat/oszlak.ldf";
            this.lblLinkNpessegSema.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkNpessegSema_LinkClicked);
            // 
            // ultraLabel6
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.Location = new System.Drawing.Point(7, 22);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(882, 233);
            this.ultraLabel6.TabIndex = 3;
            this.ultraLabel6.Text = resources.GetString("ultraLabel6.Text");
            // 
            // txtHelyiNepessegImport
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 12F;
            this.txtHelyiNepessegImport.Appearance = appearance2;
            this.txtHelyiNepessegImport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtHelyiNepessegImport.Location = new System.Drawing.Point(3, 261);
            this.txtHelyiNepessegImport.Name = "txtHelyiNepessegImport";
            this.txtHelyiNepessegImport.Size = new System.Drawing.Size(889, 37);
            this.txtHelyiNepessegImport.TabIndex = 4;
            this.txtHelyiNepessegImport.Text = "Partner importálás helyi népesség programból";
            this.txtHelyiNepessegImport.Click += new System.EventHandler(this.txtHelyiNepessegImport_Click);
            // 
            // ultraLabel7
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.ForeColor = System.Drawing.Color.Red;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraLabel7.Appearance = appearance8;
            this.ultraLabel7.Location = new System.Drawing.Point(588, 51);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(316, 80);
            this.ultraLabel7.TabIndex = 3;
            this.ultraLabel7.Text = "Itt megváltoztathatja az ügyfél nevét is.Az ügyfél nevének módosítása minden érin" +
    "tett iratra vonatkozik, de nem változtatja meg az irat tárgyában megjelenő nevet" +
    "!";
            // 
            // ultraGroupBoxLayoutManager
            // 
            this.ultraGroupBoxLayoutManager.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxLayoutManager.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxLayoutManager.Controls.Add(this.ultraLabel4);
            this.ultraGroupBoxLayoutManager.Controls.Add(this.ultraLabel3);
            this.ultraGroupBoxLayoutManager.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxLayoutManager.Controls.Add(this.lblKuldoAdatok);
            this.ultraGroupBoxLayoutManager.Controls.Add(this.ctrlKuldo);
            this.ultraGroupBoxLayoutManager.Location = new System.Drawing.Point(15, 38);
            this.ultraGroupBoxLayoutManager.Name = "ultraGroupBoxLayoutManager";
            this.ultraGroupBoxLayoutManager.Size = new System.Drawing.Size(567, 238);
            this.ultraGroupBoxLayoutManager.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 204);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(402, 47);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Kiválasztás a név begépelésével, vagy a mező végén lévő háromszög lenyitásával.";
            // 
            // ultraLabel5
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraLabel5.Appearance = appearance15;
            this.ultraLabel5.Location = new System.Drawing.Point(7, 152);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(438, 33);
            this.ultraLabel5.TabIndex = 3;
            this.ultraLabel5.Text = "Az aktív pipával, aktiválhat inaktiválhat egy partnert.Az inaktiv partnert nem le" +
    "het kiválsztnani!";
            // 
            // ultraLabel4
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.Image = global::e_iktat.Properties.Resources.edit_del;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraLabel4.Appearance = appearance17;
            this.ultraLabel4.Location = new System.Drawing.Point(7, 113);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(438, 33);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "A kiválasztott adat törlése. Csak olyan törölheto, mely egyetlen \r\niktatásban sem" +
    " szerepel.";
            // 
            // ultraLabel3
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.Image = global::e_iktat.Properties.Resources.edit_up;
            this.ultraLabel3.Appearance = appearance18;
            this.ultraLabel3.Location = new System.Drawing.Point(7, 91);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(438, 16);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "A kiválasztott adat módosítása. ";
            // 
            // ultraLabel2
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.Image = global::e_iktat.Properties.Resources.edit_add;
            this.ultraLabel2.Appearance = appearance20;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 69);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 16);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Új felvétele";
            // 
            // lblKuldoAdatok
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.lblKuldoAdatok.Appearance = appearance21;
            this.lblKuldoAdatok.Location = new System.Drawing.Point(65, 46);
            this.lblKuldoAdatok.Name = "lblKuldoAdatok";
            this.lblKuldoAdatok.Size = new System.Drawing.Size(495, 17);
            this.lblKuldoAdatok.TabIndex = 2;
            this.lblKuldoAdatok.Text = "-";
            // 
            // ctrlKuldo
            // 
            this.ctrlKuldo.BackColor = System.Drawing.Color.Transparent;
            this.ctrlKuldo.ENABLE_AKTIV = true;
            this.ctrlKuldo.ENABLE_DEL = true;
            this.ctrlKuldo.ENABLE_UP = true;
            this.ctrlKuldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlKuldo.Location = new System.Drawing.Point(7, 13);
            this.ctrlKuldo.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlKuldo.MYDB = null;
            this.ctrlKuldo.Name = "ctrlKuldo";
            this.ctrlKuldo.Size = new System.Drawing.Size(553, 26);
            this.ctrlKuldo.TabIndex = 0;
            // 
            // comboUgyfel
            // 
            appearance13.Image = global::e_iktat.Properties.Resources.edit_add;
            editorButtonRight1.Appearance = appearance13;
            this.comboUgyfel.ButtonsRight.Add(editorButtonRight1);
            this.comboUgyfel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.comboUgyfel.DisplayLayout.Appearance = appearance25;
            this.comboUgyfel.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.comboUgyfel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.comboUgyfel.DisplayLayout.GroupByBox.Appearance = appearance24;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.comboUgyfel.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.comboUgyfel.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.comboUgyfel.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.comboUgyfel.DisplayLayout.MaxColScrollRegions = 1;
            this.comboUgyfel.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comboUgyfel.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.comboUgyfel.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.comboUgyfel.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.comboUgyfel.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.comboUgyfel.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.comboUgyfel.DisplayLayout.Override.CellAppearance = appearance22;
            this.comboUgyfel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.comboUgyfel.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.comboUgyfel.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance19.TextHAlignAsString = "Left";
            this.comboUgyfel.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.comboUgyfel.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.comboUgyfel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.comboUgyfel.DisplayLayout.Override.RowAppearance = appearance23;
            this.comboUgyfel.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.comboUgyfel.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.comboUgyfel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.comboUgyfel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.comboUgyfel.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.comboUgyfel.Location = new System.Drawing.Point(7, 106);
            this.comboUgyfel.Name = "comboUgyfel";
            this.comboUgyfel.Size = new System.Drawing.Size(554, 22);
            this.comboUgyfel.TabIndex = 3;
            // 
            // FmSysUgyfelekPartnerek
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
            this.Name = "FmSysUgyfelekPartnerek";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmSysUgyfelekPartnerek_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayoutManager)).EndInit();
            this.ultraGroupBoxLayoutManager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboUgyfel)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
