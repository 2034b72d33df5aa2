/*
 * Edits the organisation's base settings, which live both in one row of the cities table and in
 * Program.g_Settings. On Load the form loads that row for the current city ID and hands gbMain and
 * the view to C.BindAllFromGroup. It then opens an edit on the row and fills the other controls
 * from g_Settings, with the initing flag set so the two service toggles do not react. Save copies
 * each control into both g_Settings and the row, may add a settlement row to torzsadatok, commits
 * and writes the cities row, saves migration settings if the key validates, and closes. The e-mail
 * reader toggle sends its registration or switch-off call as soon as it changes, so those calls
 * happen whether or not Save is pressed later.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace e_iktat
{
	/// <summary>
	/// Summary description for FmSysAlapadatok.
	/// </summary>
	public class FmSysAlapadatok : System.Windows.Forms.Form
  {
		/// <summary>
		/// Created in Load; both the cities and the torzsadatok tables are loaded into its mySet.
		/// Only the cancel path disposes it.
		/// </summary>
		private DynmyDB myDB;
    private System.Data.DataView myView;
    /// <summary>
    /// First row of the cities view. It stays in edit mode from Load until EndEdit in
    /// btnSave_Click, so row changes are only pending until then.
    /// </summary>
    private System.Data.DataRowView myRowView;
    /// <summary>
    /// Rebuilt as a new list on each setEloadoivCombo call and used as the template combo's
    /// DataSource.
    /// </summary>
    private List<string> ListEloadoiivekTxtOrRtf = new List<string>();
    /// <summary>
    /// Set to true by btnSave_Click when either sub-number mode differs from the value already in
    /// g_Settings.
    /// </summary>
    private bool mustRegenerateAllIktatoszamAlszamkepzesValtoztatasMiatt = false;
    /// <summary>
    /// True only while Load assigns the two toggle checkboxes. The CheckedChanged handlers return
    /// at once while it is set, so loading a stored "on" state does not trigger a registration
    /// call.
    /// </summary>
    private bool initing = false;
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.Misc.UltraGroupBox gbMain;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor szervezet_neve;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor address;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor phone;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor fax;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboEloadoiIvek;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboAlszamKepzes;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraButton btnSzerkeszt;
		private Infragistics.Win.Misc.UltraButton btnFrissit;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtActEv;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboAlszamKepzesGyujto;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    private Infragistics.Win.Misc.UltraLabel ultraLabel12;
    protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtAlapertTelepules;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor alsz_ikt_jog_ugyintezo;
    private Infragistics.Win.Misc.UltraLabel ultraLabel13;
    private Infragistics.Win.Misc.UltraLabel ultraLabel14;
    protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor city_id;
    private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtAct_RegSzam;
    private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtFelhAzon;
    private Infragistics.Win.Misc.UltraLabel ultraLabel16;
    private Infragistics.Win.Misc.UltraLabel ultraLabel15;
    private Infragistics.Win.Misc.UltraLabel ultraLabel17;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl TabControlMain;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabPageAlapadatok;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabPageEmailOlvaso;
		private Infragistics.Win.Misc.UltraButton btnMegsem;
    private Infragistics.Win.Misc.UltraLabel ultraLabel18;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor e_mail_olvaso_email;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor e_mail_olvaso_bekapcsolva;
    private Infragistics.Win.Misc.UltraButton btnSave;
    private Infragistics.Win.Misc.UltraLabel ultraLabel19;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel20;
    private Infragistics.Win.Misc.UltraLabel lblSzolgAktiv;
    private Infragistics.Win.Misc.UltraLabel ultraLabel21;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRegistrationBackLog;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor e_mail_olvaso_POP3password;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor e_mail_olvaso_POP3account;
    private Infragistics.Win.Misc.UltraLabel ultraLabel24;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor e_mail_olvaso_POP3Server;
		private Infragistics.Win.Misc.UltraLabel ultraLabel23;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtKulsoIktatasKimenoDir;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtKulsoIktatasBejovoDir;
    private Infragistics.Win.Misc.UltraLabel ultraLabel25;
    private Infragistics.Win.Misc.UltraLabel ultraLabel26;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkKulsoIktatasENABLED;
    private Infragistics.Win.Misc.UltraButton btnKulsoIktatasKimenoDirTalloz;
    private Infragistics.Win.Misc.UltraButton btnKulsoIktatasBejovoDirTalloz;
    private Infragistics.Win.Misc.UltraLabel ultraLabel27;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogKulsoIktatas;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor e_ugyintezes_bekapcsolva;
    private Infragistics.Win.Misc.UltraLabel ultraLabel28;
    private Infragistics.Win.Misc.UltraLabel ultraLabel29;
    private Infragistics.Win.Misc.UltraLabel lblSzolgAktivEugyintezes;
    protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor csatoltfile_helye;
    private Infragistics.Win.Misc.UltraLabel ultraLabel30;
    private Infragistics.Win.Misc.UltraLabel ultraLabel31;
    protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ocr_forras_mappa_helye;
    private Infragistics.Win.Misc.UltraLabel ultraLabel32;
    protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ocr_cel_mappa_helye;
    private Infragistics.Win.Misc.UltraLabel ultraLabel33;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl MigrationTab;
    private e_iktat.MENU_ITEMS.RENDSZER.MigratonTab migratonTab1;
    /// <summary>
    /// Reads and writes the window title.
    /// </summary>
    public string CIM
    {
      get { return this.Text; }
      set { this.Text = value;}
		}
		/// <summary>
		/// Only builds the controls; all data loading happens in the Load handler.
		/// </summary>
		public FmSysAlapadatok()
    {
			InitializeComponent();
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Builds three tabs (base data, e-mail reader and e-ügyintézés service, migration). Save and
    /// Cancel are shared controls docked at the bottom. The three combos share one Leave handler,
    /// and the Migration tab gets Key "Migration", which TabControlMain_SelectedTabChanging tests.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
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
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSysAlapadatok));
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.TabPageAlapadatok = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
      this.ocr_cel_mappa_helye = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
      this.ocr_forras_mappa_helye = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
      this.csatoltfile_helye = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
      this.txtFelhAzon = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.txtAct_RegSzam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.alsz_ikt_jog_ugyintezo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.comboEloadoiIvek = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.btnFrissit = new Infragistics.Win.Misc.UltraButton();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.btnSzerkeszt = new Infragistics.Win.Misc.UltraButton();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.comboAlszamKepzesGyujto = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.comboAlszamKepzes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.city_id = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.szervezet_neve = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.address = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.phone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.txtAlapertTelepules = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.txtActEv = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.fax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.btnSave = new Infragistics.Win.Misc.UltraButton();
      this.btnMegsem = new Infragistics.Win.Misc.UltraButton();
      this.TabPageEmailOlvaso = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
      this.lblSzolgAktivEugyintezes = new Infragistics.Win.Misc.UltraLabel();
      this.lblSzolgAktiv = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
      this.txtRegistrationBackLog = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.e_mail_olvaso_POP3password = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.e_mail_olvaso_POP3account = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
      this.e_mail_olvaso_POP3Server = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
      this.e_mail_olvaso_email = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
      this.e_ugyintezes_bekapcsolva = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.e_mail_olvaso_bekapcsolva = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.MigrationTab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
      this.chkKulsoIktatasENABLED = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.btnKulsoIktatasKimenoDirTalloz = new Infragistics.Win.Misc.UltraButton();
      this.btnKulsoIktatasBejovoDirTalloz = new Infragistics.Win.Misc.UltraButton();
      this.txtKulsoIktatasKimenoDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.txtKulsoIktatasBejovoDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
      this.TabControlMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.folderBrowserDialogKulsoIktatas = new System.Windows.Forms.FolderBrowserDialog();
      this.migratonTab1 = new e_iktat.MENU_ITEMS.RENDSZER.MigratonTab();
      this.TabPageAlapadatok.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
      this.gbMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ocr_cel_mappa_helye)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ocr_forras_mappa_helye)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.csatoltfile_helye)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboEloadoiIvek)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboAlszamKepzesGyujto)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboAlszamKepzes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.city_id)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.szervezet_neve)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.address)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.phone)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAlapertTelepules)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtActEv)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fax)).BeginInit();
      this.TabPageEmailOlvaso.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
      this.ultraGroupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationBackLog)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.e_mail_olvaso_POP3password)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.e_mail_olvaso_POP3account)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.e_mail_olvaso_POP3Server)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.e_mail_olvaso_email)).BeginInit();
      this.MigrationTab.SuspendLayout();
      this.ultraTabPageControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
      this.ultraGroupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtKulsoIktatasKimenoDir)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtKulsoIktatasBejovoDir)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).BeginInit();
      this.TabControlMain.SuspendLayout();
      this.ultraTabSharedControlsPage1.SuspendLayout();
      this.SuspendLayout();
      // 
      // TabPageAlapadatok
      // 
      this.TabPageAlapadatok.Controls.Add(this.gbMain);
      this.TabPageAlapadatok.Controls.Add(this.btnSave);
      this.TabPageAlapadatok.Controls.Add(this.btnMegsem);
      this.TabPageAlapadatok.Location = new System.Drawing.Point(1, 24);
      this.TabPageAlapadatok.Name = "TabPageAlapadatok";
      this.TabPageAlapadatok.Size = new System.Drawing.Size(960, 663);
      // 
      // gbMain
      // 
      this.gbMain.Controls.Add(this.ocr_cel_mappa_helye);
      this.gbMain.Controls.Add(this.ultraLabel33);
      this.gbMain.Controls.Add(this.ocr_forras_mappa_helye);
      this.gbMain.Controls.Add(this.ultraLabel32);
      this.gbMain.Controls.Add(this.ultraLabel31);
      this.gbMain.Controls.Add(this.csatoltfile_helye);
      this.gbMain.Controls.Add(this.ultraLabel30);
      this.gbMain.Controls.Add(this.txtFelhAzon);
      this.gbMain.Controls.Add(this.txtAct_RegSzam);
      this.gbMain.Controls.Add(this.alsz_ikt_jog_ugyintezo);
      this.gbMain.Controls.Add(this.ultraGroupBox1);
      this.gbMain.Controls.Add(this.comboAlszamKepzesGyujto);
      this.gbMain.Controls.Add(this.comboAlszamKepzes);
      this.gbMain.Controls.Add(this.ultraLabel17);
      this.gbMain.Controls.Add(this.ultraLabel16);
      this.gbMain.Controls.Add(this.ultraLabel15);
      this.gbMain.Controls.Add(this.ultraLabel13);
      this.gbMain.Controls.Add(this.ultraLabel14);
      this.gbMain.Controls.Add(this.ultraLabel1);
      this.gbMain.Controls.Add(this.city_id);
      this.gbMain.Controls.Add(this.szervezet_neve);
      this.gbMain.Controls.Add(this.ultraLabel10);
      this.gbMain.Controls.Add(this.ultraLabel8);
      this.gbMain.Controls.Add(this.ultraLabel4);
      this.gbMain.Controls.Add(this.ultraLabel11);
      this.gbMain.Controls.Add(this.ultraLabel6);
      this.gbMain.Controls.Add(this.address);
      this.gbMain.Controls.Add(this.ultraLabel2);
      this.gbMain.Controls.Add(this.phone);
      this.gbMain.Controls.Add(this.ultraLabel12);
      this.gbMain.Controls.Add(this.ultraLabel9);
      this.gbMain.Controls.Add(this.ultraLabel3);
      this.gbMain.Controls.Add(this.txtAlapertTelepules);
      this.gbMain.Controls.Add(this.txtActEv);
      this.gbMain.Controls.Add(this.fax);
      this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbMain.Location = new System.Drawing.Point(0, 0);
      this.gbMain.Name = "gbMain";
      this.gbMain.Size = new System.Drawing.Size(960, 593);
      this.gbMain.TabIndex = 0;
      // 
      // ocr_cel_mappa_helye
      // 
      this.ocr_cel_mappa_helye.Location = new System.Drawing.Point(671, 512);
      this.ocr_cel_mappa_helye.Margin = new System.Windows.Forms.Padding(4);
      this.ocr_cel_mappa_helye.Name = "ocr_cel_mappa_helye";
      this.ocr_cel_mappa_helye.Size = new System.Drawing.Size(282, 24);
      this.ocr_cel_mappa_helye.TabIndex = 32;
      // 
      // ultraLabel33
      // 
      appearance1.BackColor = System.Drawing.Color.Transparent;
      appearance1.TextHAlignAsString = "Left";
      appearance1.TextVAlignAsString = "Middle";
      this.ultraLabel33.Appearance = appearance1;
      this.ultraLabel33.AutoSize = true;
      this.ultraLabel33.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel33.Location = new System.Drawing.Point(566, 516);
      this.ultraLabel33.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel33.Name = "ultraLabel33";
      this.ultraLabel33.Size = new System.Drawing.Size(104, 17);
      this.ultraLabel33.TabIndex = 31;
      this.ultraLabel33.Text = "OCR cél mappa:";
      // 
      // ocr_forras_mappa_helye
      // 
      this.ocr_forras_mappa_helye.Location = new System.Drawing.Point(309, 509);
      this.ocr_forras_mappa_helye.Margin = new System.Windows.Forms.Padding(4);
      this.ocr_forras_mappa_helye.Name = "ocr_forras_mappa_helye";
      this.ocr_forras_mappa_helye.Size = new System.Drawing.Size(249, 24);
      this.ocr_forras_mappa_helye.TabIndex = 30;
      // 
      // ultraLabel32
      // 
      appearance2.BackColor = System.Drawing.Color.Transparent;
      appearance2.TextHAlignAsString = "Left";
      appearance2.TextVAlignAsString = "Middle";
      this.ultraLabel32.Appearance = appearance2;
      this.ultraLabel32.AutoSize = true;
      this.ultraLabel32.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel32.Location = new System.Drawing.Point(3, 513);
      this.ultraLabel32.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel32.Name = "ultraLabel32";
      this.ultraLabel32.Size = new System.Drawing.Size(311, 17);
      this.ultraLabel32.TabIndex = 29;
      this.ultraLabel32.Text = "OCR (karakterfelismerés) forrás mappa elérési útja:";
      // 
      // ultraLabel31
      // 
      appearance3.BackColor = System.Drawing.Color.Transparent;
      appearance3.TextHAlignAsString = "Left";
      appearance3.TextVAlignAsString = "Middle";
      this.ultraLabel31.Appearance = appearance3;
      this.ultraLabel31.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel31.Location = new System.Drawing.Point(529, 444);
      this.ultraLabel31.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel31.Name = "ultraLabel31";
      this.ultraLabel31.Size = new System.Drawing.Size(344, 49);
      this.ultraLabel31.TabIndex = 28;
      this.ultraLabel31.Text = "Tegye a szerverre! Például: \\\\szerver név\\könyvtár név,  ha üresen hagyja a helyi gépre kerülnek a dokumentumok , és az más gépről nem lesz elérhető!";
      // 
      // csatoltfile_helye
      // 
      this.csatoltfile_helye.Location = new System.Drawing.Point(187, 445);
      this.csatoltfile_helye.Margin = new System.Windows.Forms.Padding(4);
      this.csatoltfile_helye.Name = "csatoltfile_helye";
      this.csatoltfile_helye.Size = new System.Drawing.Size(334, 24);
      this.csatoltfile_helye.TabIndex = 22;
      // 
      // ultraLabel30
      // 
      appearance4.BackColor = System.Drawing.Color.Transparent;
      appearance4.TextHAlignAsString = "Left";
      appearance4.TextVAlignAsString = "Middle";
      this.ultraLabel30.Appearance = appearance4;
      this.ultraLabel30.AutoSize = true;
      this.ultraLabel30.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel30.Location = new System.Drawing.Point(805, 13);
      this.ultraLabel30.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel30.Name = "ultraLabel30";
      this.ultraLabel30.Size = new System.Drawing.Size(128, 17);
      this.ultraLabel30.TabIndex = 27;
      this.ultraLabel30.Text = "Adatbázis azonosító:";
      this.ultraLabel30.Visible = false;
      // 
      // txtFelhAzon
      // 
      this.txtFelhAzon.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
      this.txtFelhAzon.InputMask = "nnnnnnn";
      this.txtFelhAzon.Location = new System.Drawing.Point(187, 8);
      this.txtFelhAzon.Name = "txtFelhAzon";
      this.txtFelhAzon.NullText = "-";
      this.txtFelhAzon.Size = new System.Drawing.Size(69, 22);
      this.txtFelhAzon.TabIndex = 1;
      // 
      // txtAct_RegSzam
      // 
      this.txtAct_RegSzam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
      this.txtAct_RegSzam.InputMask = "nnnnn";
      this.txtAct_RegSzam.Location = new System.Drawing.Point(187, 40);
      this.txtAct_RegSzam.Name = "txtAct_RegSzam";
      this.txtAct_RegSzam.NullText = "-";
      this.txtAct_RegSzam.Size = new System.Drawing.Size(69, 22);
      this.txtAct_RegSzam.TabIndex = 4;
      // 
      // alsz_ikt_jog_ugyintezo
      // 
      appearance5.BackColor = System.Drawing.Color.Transparent;
      this.alsz_ikt_jog_ugyintezo.Appearance = appearance5;
      this.alsz_ikt_jog_ugyintezo.BackColor = System.Drawing.Color.Transparent;
      this.alsz_ikt_jog_ugyintezo.BackColorInternal = System.Drawing.Color.Transparent;
      this.alsz_ikt_jog_ugyintezo.Location = new System.Drawing.Point(186, 309);
      this.alsz_ikt_jog_ugyintezo.Name = "alsz_ikt_jog_ugyintezo";
      this.alsz_ikt_jog_ugyintezo.Size = new System.Drawing.Size(416, 20);
      this.alsz_ikt_jog_ugyintezo.TabIndex = 21;
      this.alsz_ikt_jog_ugyintezo.Text = "Alszám iktatási jog: csak az ügyintéző iktathat";
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.Controls.Add(this.comboEloadoiIvek);
      this.ultraGroupBox1.Controls.Add(this.btnFrissit);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
      this.ultraGroupBox1.Controls.Add(this.btnSzerkeszt);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
      this.ultraGroupBox1.Location = new System.Drawing.Point(6, 332);
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      this.ultraGroupBox1.Size = new System.Drawing.Size(680, 113);
      this.ultraGroupBox1.TabIndex = 24;
      this.ultraGroupBox1.Text = "Előadói ív beaállítása:";
      // 
      // comboEloadoiIvek
      // 
      this.comboEloadoiIvek.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      this.comboEloadoiIvek.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.comboEloadoiIvek.Location = new System.Drawing.Point(7, 48);
      this.comboEloadoiIvek.Name = "comboEloadoiIvek";
      this.comboEloadoiIvek.ShowOverflowIndicator = true;
      this.comboEloadoiIvek.Size = new System.Drawing.Size(341, 24);
      this.comboEloadoiIvek.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
      this.comboEloadoiIvek.TabIndex = 21;
      this.comboEloadoiIvek.Leave += new System.EventHandler(this.eloadoiIv_Leave);
      // 
      // btnFrissit
      // 
      this.btnFrissit.Location = new System.Drawing.Point(88, 78);
      this.btnFrissit.Name = "btnFrissit";
      this.btnFrissit.Size = new System.Drawing.Size(75, 23);
      this.btnFrissit.TabIndex = 3;
      this.btnFrissit.Text = "Frissít";
      this.btnFrissit.Click += new System.EventHandler(this.btnFrissit_Click);
      // 
      // ultraLabel5
      // 
      appearance6.BackColor = System.Drawing.Color.Transparent;
      appearance6.TextHAlignAsString = "Left";
      appearance6.TextVAlignAsString = "Middle";
      this.ultraLabel5.Appearance = appearance6;
      this.ultraLabel5.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel5.Location = new System.Drawing.Point(7, 23);
      this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(164, 17);
      this.ultraLabel5.TabIndex = 0;
      this.ultraLabel5.Text = "Előadói ív fájl neve:";
      // 
      // btnSzerkeszt
      // 
      this.btnSzerkeszt.Location = new System.Drawing.Point(7, 78);
      this.btnSzerkeszt.Name = "btnSzerkeszt";
      this.btnSzerkeszt.Size = new System.Drawing.Size(75, 23);
      this.btnSzerkeszt.TabIndex = 2;
      this.btnSzerkeszt.Text = "Szerkeszt";
      this.btnSzerkeszt.Click += new System.EventHandler(this.btnSzerkeszt_Click);
      // 
      // ultraLabel7
      // 
      appearance7.BackColor = System.Drawing.Color.Transparent;
      appearance7.TextHAlignAsString = "Left";
      appearance7.TextVAlignAsString = "Middle";
      this.ultraLabel7.Appearance = appearance7;
      this.ultraLabel7.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel7.Location = new System.Drawing.Point(355, 23);
      this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(309, 69);
      this.ultraLabel7.TabIndex = 4;
      this.ultraLabel7.Text = "Figyelem!\r\nAz előadóiív séma rtf vagy txt fájlainak az alkalmazás\r\nNyomtatas/Eladoiiv/ alkönyvtárában kell lennie!";
      // 
      // comboAlszamKepzesGyujto
      // 
      this.comboAlszamKepzesGyujto.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      this.comboAlszamKepzesGyujto.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      valueListItem1.DataValue = 0;
      valueListItem1.DisplayText = "A második irat esetén: [gyűjtőszám - 1 / tárgyév]";
      valueListItem2.DataValue = 1;
      valueListItem2.DisplayText = "A második irat esetén: [gyűjtőszám - 2 / tárgyév]";
      this.comboAlszamKepzesGyujto.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
      this.comboAlszamKepzesGyujto.Location = new System.Drawing.Point(187, 279);
      this.comboAlszamKepzesGyujto.Name = "comboAlszamKepzesGyujto";
      this.comboAlszamKepzesGyujto.ShowOverflowIndicator = true;
      this.comboAlszamKepzesGyujto.Size = new System.Drawing.Size(415, 24);
      this.comboAlszamKepzesGyujto.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
      this.comboAlszamKepzesGyujto.TabIndex = 20;
      this.comboAlszamKepzesGyujto.Leave += new System.EventHandler(this.eloadoiIv_Leave);
      // 
      // comboAlszamKepzes
      // 
      this.comboAlszamKepzes.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      this.comboAlszamKepzes.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      valueListItem3.DataValue = 0;
      valueListItem3.DisplayText = "A második irat esetén: [főszám - 1 / tárgyév]";
      valueListItem4.DataValue = 1;
      valueListItem4.DisplayText = "A második irat esetén: [főszám - 2 / tárgyév]";
      this.comboAlszamKepzes.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
      this.comboAlszamKepzes.Location = new System.Drawing.Point(187, 241);
      this.comboAlszamKepzes.Name = "comboAlszamKepzes";
      this.comboAlszamKepzes.ShowOverflowIndicator = true;
      this.comboAlszamKepzes.Size = new System.Drawing.Size(415, 24);
      this.comboAlszamKepzes.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
      this.comboAlszamKepzes.TabIndex = 18;
      this.comboAlszamKepzes.Leave += new System.EventHandler(this.eloadoiIv_Leave);
      // 
      // ultraLabel17
      // 
      appearance8.BackColor = System.Drawing.Color.Transparent;
      appearance8.TextHAlignAsString = "Left";
      appearance8.TextVAlignAsString = "Middle";
      this.ultraLabel17.Appearance = appearance8;
      this.ultraLabel17.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel17.Location = new System.Drawing.Point(263, 40);
      this.ultraLabel17.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel17.Name = "ultraLabel17";
      this.ultraLabel17.Size = new System.Drawing.Size(423, 22);
      this.ultraLabel17.TabIndex = 2;
      this.ultraLabel17.Text = "a rendszerkövetési számlán található 5 jegyû szám.";
      // 
      // ultraLabel16
      // 
      appearance9.BackColor = System.Drawing.Color.Transparent;
      appearance9.TextHAlignAsString = "Left";
      appearance9.TextVAlignAsString = "Middle";
      this.ultraLabel16.Appearance = appearance9;
      this.ultraLabel16.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel16.Location = new System.Drawing.Point(263, 8);
      this.ultraLabel16.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel16.Name = "ultraLabel16";
      this.ultraLabel16.Size = new System.Drawing.Size(423, 32);
      this.ultraLabel16.TabIndex = 2;
      this.ultraLabel16.Text = "Önkormányzatok esetén a KSH szám (megyekód 2 pozíció + településkód 5 pozíció), másnál a fejlesztő által adott 7 pozíciós kód.";
      // 
      // ultraLabel15
      // 
      appearance10.BackColor = System.Drawing.Color.Transparent;
      appearance10.TextHAlignAsString = "Left";
      appearance10.TextVAlignAsString = "Middle";
      this.ultraLabel15.Appearance = appearance10;
      this.ultraLabel15.AutoSize = true;
      this.ultraLabel15.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel15.Location = new System.Drawing.Point(-1, 8);
      this.ultraLabel15.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel15.Name = "ultraLabel15";
      this.ultraLabel15.Size = new System.Drawing.Size(145, 17);
      this.ultraLabel15.TabIndex = 0;
      this.ultraLabel15.Text = "Felhasználói azonosító:";
      // 
      // ultraLabel13
      // 
      appearance11.BackColor = System.Drawing.Color.Transparent;
      appearance11.TextHAlignAsString = "Left";
      appearance11.TextVAlignAsString = "Middle";
      this.ultraLabel13.Appearance = appearance11;
      this.ultraLabel13.AutoSize = true;
      this.ultraLabel13.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel13.Location = new System.Drawing.Point(7, 445);
      this.ultraLabel13.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel13.Name = "ultraLabel13";
      this.ultraLabel13.Size = new System.Drawing.Size(149, 17);
      this.ultraLabel13.TabIndex = 25;
      this.ultraLabel13.Text = "E-dokumentumok helye:";
      // 
      // ultraLabel14
      // 
      appearance12.BackColor = System.Drawing.Color.Transparent;
      appearance12.TextHAlignAsString = "Left";
      appearance12.TextVAlignAsString = "Middle";
      this.ultraLabel14.Appearance = appearance12;
      this.ultraLabel14.AutoSize = true;
      this.ultraLabel14.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel14.Location = new System.Drawing.Point(-1, 36);
      this.ultraLabel14.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel14.Name = "ultraLabel14";
      this.ultraLabel14.Size = new System.Drawing.Size(125, 17);
      this.ultraLabel14.TabIndex = 3;
      this.ultraLabel14.Text = "Regisztrációs szám:";
      // 
      // ultraLabel1
      // 
      appearance13.BackColor = System.Drawing.Color.Transparent;
      appearance13.TextHAlignAsString = "Left";
      appearance13.TextVAlignAsString = "Middle";
      this.ultraLabel1.Appearance = appearance13;
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel1.Location = new System.Drawing.Point(0, 73);
      this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(101, 17);
      this.ultraLabel1.TabIndex = 5;
      this.ultraLabel1.Text = "Szervezet neve:";
      // 
      // city_id
      // 
      this.city_id.Location = new System.Drawing.Point(694, 32);
      this.city_id.Margin = new System.Windows.Forms.Padding(4);
      this.city_id.Name = "city_id";
      this.city_id.ReadOnly = true;
      this.city_id.Size = new System.Drawing.Size(259, 24);
      this.city_id.TabIndex = 26;
      this.city_id.Visible = false;
      // 
      // szervezet_neve
      // 
      this.szervezet_neve.Location = new System.Drawing.Point(187, 74);
      this.szervezet_neve.Margin = new System.Windows.Forms.Padding(4);
      this.szervezet_neve.Name = "szervezet_neve";
      this.szervezet_neve.Size = new System.Drawing.Size(334, 24);
      this.szervezet_neve.TabIndex = 6;
      // 
      // ultraLabel10
      // 
      appearance14.BackColor = System.Drawing.Color.Transparent;
      appearance14.ForeColor = System.Drawing.Color.Red;
      appearance14.TextHAlignAsString = "Left";
      appearance14.TextVAlignAsString = "Middle";
      this.ultraLabel10.Appearance = appearance14;
      this.ultraLabel10.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel10.Location = new System.Drawing.Point(609, 273);
      this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(238, 46);
      this.ultraLabel10.TabIndex = 23;
      this.ultraLabel10.UseAppStyling = false;
      // 
      // ultraLabel8
      // 
      appearance15.BackColor = System.Drawing.Color.Transparent;
      appearance15.TextHAlignAsString = "Left";
      appearance15.TextVAlignAsString = "Middle";
      this.ultraLabel8.Appearance = appearance15;
      this.ultraLabel8.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel8.Location = new System.Drawing.Point(609, 235);
      this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Size = new System.Drawing.Size(196, 35);
      this.ultraLabel8.TabIndex = 22;
      this.ultraLabel8.Text = "1-esetén:  1/év, 1-2/év, 1-3/év\r\n0-esetén:  1/év, 1-1/év, 1-2/év";
      // 
      // ultraLabel4
      // 
      appearance16.BackColor = System.Drawing.Color.Transparent;
      appearance16.TextHAlignAsString = "Left";
      appearance16.TextVAlignAsString = "Middle";
      this.ultraLabel4.Appearance = appearance16;
      this.ultraLabel4.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel4.Location = new System.Drawing.Point(0, 102);
      this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(181, 17);
      this.ultraLabel4.TabIndex = 7;
      this.ultraLabel4.Text = "Cím:";
      // 
      // ultraLabel11
      // 
      appearance17.BackColor = System.Drawing.Color.Transparent;
      appearance17.TextHAlignAsString = "Left";
      appearance17.TextVAlignAsString = "Middle";
      this.ultraLabel11.Appearance = appearance17;
      this.ultraLabel11.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel11.Location = new System.Drawing.Point(7, 272);
      this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel11.Name = "ultraLabel11";
      this.ultraLabel11.Size = new System.Drawing.Size(173, 37);
      this.ultraLabel11.TabIndex = 19;
      this.ultraLabel11.Text = "Iktatószám képzés gyűjtőkönyvben";
      // 
      // ultraLabel6
      // 
      appearance18.BackColor = System.Drawing.Color.Transparent;
      appearance18.TextHAlignAsString = "Left";
      appearance18.TextVAlignAsString = "Middle";
      this.ultraLabel6.Appearance = appearance18;
      this.ultraLabel6.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel6.Location = new System.Drawing.Point(7, 235);
      this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(173, 37);
      this.ultraLabel6.TabIndex = 17;
      this.ultraLabel6.Text = "Iktatószám képzés főszámos iktatáskor";
      // 
      // address
      // 
      this.address.Location = new System.Drawing.Point(187, 102);
      this.address.Margin = new System.Windows.Forms.Padding(4);
      this.address.Name = "address";
      this.address.Size = new System.Drawing.Size(334, 24);
      this.address.TabIndex = 8;
      // 
      // ultraLabel2
      // 
      appearance19.BackColor = System.Drawing.Color.Transparent;
      appearance19.TextHAlignAsString = "Left";
      appearance19.TextVAlignAsString = "Middle";
      this.ultraLabel2.Appearance = appearance19;
      this.ultraLabel2.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel2.Location = new System.Drawing.Point(0, 131);
      this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(181, 17);
      this.ultraLabel2.TabIndex = 9;
      this.ultraLabel2.Text = "Telefon:";
      // 
      // phone
      // 
      this.phone.Location = new System.Drawing.Point(187, 131);
      this.phone.Margin = new System.Windows.Forms.Padding(4);
      this.phone.Name = "phone";
      this.phone.Size = new System.Drawing.Size(334, 24);
      this.phone.TabIndex = 10;
      // 
      // ultraLabel12
      // 
      appearance20.BackColor = System.Drawing.Color.Transparent;
      appearance20.TextHAlignAsString = "Left";
      appearance20.TextVAlignAsString = "Middle";
      this.ultraLabel12.Appearance = appearance20;
      this.ultraLabel12.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel12.Location = new System.Drawing.Point(0, 218);
      this.ultraLabel12.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel12.Name = "ultraLabel12";
      this.ultraLabel12.Size = new System.Drawing.Size(181, 17);
      this.ultraLabel12.TabIndex = 15;
      this.ultraLabel12.Text = "Alapértelmezett település:";
      // 
      // ultraLabel9
      // 
      appearance21.BackColor = System.Drawing.Color.Transparent;
      appearance21.TextHAlignAsString = "Left";
      appearance21.TextVAlignAsString = "Middle";
      this.ultraLabel9.Appearance = appearance21;
      this.ultraLabel9.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel9.Location = new System.Drawing.Point(0, 192);
      this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(181, 17);
      this.ultraLabel9.TabIndex = 13;
      this.ultraLabel9.Text = "Aktuális Év:";
      // 
      // ultraLabel3
      // 
      appearance22.BackColor = System.Drawing.Color.Transparent;
      appearance22.TextHAlignAsString = "Left";
      appearance22.TextVAlignAsString = "Middle";
      this.ultraLabel3.Appearance = appearance22;
      this.ultraLabel3.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel3.Location = new System.Drawing.Point(0, 160);
      this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(181, 17);
      this.ultraLabel3.TabIndex = 11;
      this.ultraLabel3.Text = "Fax:";
      // 
      // txtAlapertTelepules
      // 
      this.txtAlapertTelepules.Location = new System.Drawing.Point(186, 216);
      this.txtAlapertTelepules.Margin = new System.Windows.Forms.Padding(4);
      this.txtAlapertTelepules.Name = "txtAlapertTelepules";
      this.txtAlapertTelepules.Size = new System.Drawing.Size(334, 24);
      this.txtAlapertTelepules.TabIndex = 16;
      // 
      // txtActEv
      // 
      this.txtActEv.Location = new System.Drawing.Point(186, 190);
      this.txtActEv.Margin = new System.Windows.Forms.Padding(4);
      this.txtActEv.Name = "txtActEv";
      this.txtActEv.ReadOnly = true;
      this.txtActEv.Size = new System.Drawing.Size(70, 24);
      this.txtActEv.TabIndex = 14;
      // 
      // fax
      // 
      this.fax.Location = new System.Drawing.Point(187, 160);
      this.fax.Margin = new System.Windows.Forms.Padding(4);
      this.fax.Name = "fax";
      this.fax.Size = new System.Drawing.Size(334, 24);
      this.fax.TabIndex = 12;
      // 
      // btnSave
      // 
      this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnSave.Location = new System.Drawing.Point(0, 593);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(960, 38);
      this.btnSave.TabIndex = 2;
      this.btnSave.Text = "Mentés";
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnMegsem
      // 
      this.btnMegsem.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.btnMegsem.Location = new System.Drawing.Point(0, 631);
      this.btnMegsem.Name = "btnMegsem";
      this.btnMegsem.Size = new System.Drawing.Size(960, 32);
      this.btnMegsem.TabIndex = 2;
      this.btnMegsem.Text = "Mégsem";
      this.btnMegsem.Click += new System.EventHandler(this.btnMegsem_Click);
      // 
      // TabPageEmailOlvaso
      // 
      this.TabPageEmailOlvaso.Controls.Add(this.ultraGroupBox2);
      this.TabPageEmailOlvaso.Location = new System.Drawing.Point(-10000, -10000);
      this.TabPageEmailOlvaso.Name = "TabPageEmailOlvaso";
      this.TabPageEmailOlvaso.Size = new System.Drawing.Size(960, 663);
      // 
      // ultraGroupBox2
      // 
      this.ultraGroupBox2.Controls.Add(this.lblSzolgAktivEugyintezes);
      this.ultraGroupBox2.Controls.Add(this.lblSzolgAktiv);
      this.ultraGroupBox2.Controls.Add(this.ultraLabel21);
      this.ultraGroupBox2.Controls.Add(this.ultraLabel28);
      this.ultraGroupBox2.Controls.Add(this.ultraLabel20);
      this.ultraGroupBox2.Controls.Add(this.txtRegistrationBackLog);
      this.ultraGroupBox2.Controls.Add(this.e_mail_olvaso_POP3password);
      this.ultraGroupBox2.Controls.Add(this.e_mail_olvaso_POP3account);
      this.ultraGroupBox2.Controls.Add(this.ultraLabel24);
      this.ultraGroupBox2.Controls.Add(this.e_mail_olvaso_POP3Server);
      this.ultraGroupBox2.Controls.Add(this.ultraLabel23);
      this.ultraGroupBox2.Controls.Add(this.e_mail_olvaso_email);
      this.ultraGroupBox2.Controls.Add(this.ultraLabel22);
      this.ultraGroupBox2.Controls.Add(this.ultraLabel29);
      this.ultraGroupBox2.Controls.Add(this.ultraLabel19);
      this.ultraGroupBox2.Controls.Add(this.ultraLabel18);
      this.ultraGroupBox2.Controls.Add(this.e_ugyintezes_bekapcsolva);
      this.ultraGroupBox2.Controls.Add(this.e_mail_olvaso_bekapcsolva);
      this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
      this.ultraGroupBox2.Name = "ultraGroupBox2";
      this.ultraGroupBox2.Size = new System.Drawing.Size(960, 663);
      this.ultraGroupBox2.TabIndex = 0;
      // 
      // lblSzolgAktivEugyintezes
      // 
      appearance23.BackColor = System.Drawing.Color.Transparent;
      appearance23.TextHAlignAsString = "Left";
      appearance23.TextVAlignAsString = "Middle";
      this.lblSzolgAktivEugyintezes.Appearance = appearance23;
      this.lblSzolgAktivEugyintezes.AutoSize = true;
      this.lblSzolgAktivEugyintezes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblSzolgAktivEugyintezes.ImageSize = new System.Drawing.Size(16, 21);
      this.lblSzolgAktivEugyintezes.Location = new System.Drawing.Point(20, 516);
      this.lblSzolgAktivEugyintezes.Margin = new System.Windows.Forms.Padding(4);
      this.lblSzolgAktivEugyintezes.Name = "lblSzolgAktivEugyintezes";
      this.lblSzolgAktivEugyintezes.Size = new System.Drawing.Size(12, 21);
      this.lblSzolgAktivEugyintezes.TabIndex = 10;
      this.lblSzolgAktivEugyintezes.Text = "-";
      // 
      // lblSzolgAktiv
      // 
      appearance24.BackColor = System.Drawing.Color.Transparent;
      appearance24.TextHAlignAsString = "Left";
      appearance24.TextVAlignAsString = "Middle";
      this.lblSzolgAktiv.Appearance = appearance24;
      this.lblSzolgAktiv.AutoSize = true;
      this.lblSzolgAktiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblSzolgAktiv.ImageSize = new System.Drawing.Size(16, 21);
      this.lblSzolgAktiv.Location = new System.Drawing.Point(20, 262);
      this.lblSzolgAktiv.Margin = new System.Windows.Forms.Padding(4);
      this.lblSzolgAktiv.Name = "lblSzolgAktiv";
      this.lblSzolgAktiv.Size = new System.Drawing.Size(12, 21);
      this.lblSzolgAktiv.TabIndex = 10;
      this.lblSzolgAktiv.Text = "-";
      // 
      // ultraLabel21
      // 
      appearance25.BackColor = System.Drawing.Color.Transparent;
      appearance25.TextHAlignAsString = "Left";
      appearance25.TextVAlignAsString = "Middle";
      this.ultraLabel21.Appearance = appearance25;
      this.ultraLabel21.AutoSize = true;
      this.ultraLabel21.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel21.Location = new System.Drawing.Point(20, 291);
      this.ultraLabel21.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel21.Name = "ultraLabel21";
      this.ultraLabel21.Size = new System.Drawing.Size(227, 17);
      this.ultraLabel21.TabIndex = 11;
      this.ultraLabel21.Text = "Távoli szervertől visszakapott üzenet:";
      // 
      // ultraLabel28
      // 
      appearance26.BackColor = System.Drawing.Color.Transparent;
      appearance26.TextHAlignAsString = "Left";
      appearance26.TextVAlignAsString = "Middle";
      this.ultraLabel28.Appearance = appearance26;
      this.ultraLabel28.AutoSize = true;
      this.ultraLabel28.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel28.Location = new System.Drawing.Point(20, 424);
      this.ultraLabel28.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel28.Name = "ultraLabel28";
      this.ultraLabel28.Size = new System.Drawing.Size(320, 17);
      this.ultraLabel28.TabIndex = 8;
      this.ultraLabel28.Text = "E-ügyintéző szolgáltatás bekapcsolása/kikapcsolása:";
      // 
      // ultraLabel20
      // 
      appearance27.BackColor = System.Drawing.Color.Transparent;
      appearance27.TextHAlignAsString = "Left";
      appearance27.TextVAlignAsString = "Middle";
      this.ultraLabel20.Appearance = appearance27;
      this.ultraLabel20.AutoSize = true;
      this.ultraLabel20.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel20.Location = new System.Drawing.Point(20, 167);
      this.ultraLabel20.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel20.Name = "ultraLabel20";
      this.ultraLabel20.Size = new System.Drawing.Size(329, 17);
      this.ultraLabel20.TabIndex = 8;
      this.ultraLabel20.Text = "E-mail olvasó szolgáltatás bekapcsolása/kikapcsolása:";
      // 
      // txtRegistrationBackLog
      // 
      this.txtRegistrationBackLog.Location = new System.Drawing.Point(20, 315);
      this.txtRegistrationBackLog.Multiline = true;
      this.txtRegistrationBackLog.Name = "txtRegistrationBackLog";
      this.txtRegistrationBackLog.ReadOnly = true;
      this.txtRegistrationBackLog.Size = new System.Drawing.Size(390, 63);
      this.txtRegistrationBackLog.TabIndex = 12;
      // 
      // e_mail_olvaso_POP3password
      // 
      this.e_mail_olvaso_POP3password.Location = new System.Drawing.Point(252, 112);
      this.e_mail_olvaso_POP3password.Name = "e_mail_olvaso_POP3password";
      this.e_mail_olvaso_POP3password.PasswordChar = '*';
      this.e_mail_olvaso_POP3password.Size = new System.Drawing.Size(253, 24);
      this.e_mail_olvaso_POP3password.TabIndex = 7;
      // 
      // e_mail_olvaso_POP3account
      // 
      this.e_mail_olvaso_POP3account.Location = new System.Drawing.Point(252, 82);
      this.e_mail_olvaso_POP3account.Name = "e_mail_olvaso_POP3account";
      this.e_mail_olvaso_POP3account.Size = new System.Drawing.Size(253, 24);
      this.e_mail_olvaso_POP3account.TabIndex = 5;
      // 
      // ultraLabel24
      // 
      appearance28.BackColor = System.Drawing.Color.Transparent;
      appearance28.TextHAlignAsString = "Left";
      appearance28.TextVAlignAsString = "Middle";
      this.ultraLabel24.Appearance = appearance28;
      this.ultraLabel24.AutoSize = true;
      this.ultraLabel24.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel24.Location = new System.Drawing.Point(20, 116);
      this.ultraLabel24.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel24.Name = "ultraLabel24";
      this.ultraLabel24.Size = new System.Drawing.Size(86, 17);
      this.ultraLabel24.TabIndex = 6;
      this.ultraLabel24.Text = "Fiók jelszava:";
      // 
      // e_mail_olvaso_POP3Server
      // 
      this.e_mail_olvaso_POP3Server.Location = new System.Drawing.Point(252, 52);
      this.e_mail_olvaso_POP3Server.Name = "e_mail_olvaso_POP3Server";
      this.e_mail_olvaso_POP3Server.Size = new System.Drawing.Size(253, 24);
      this.e_mail_olvaso_POP3Server.TabIndex = 3;
      // 
      // ultraLabel23
      // 
      appearance29.BackColor = System.Drawing.Color.Transparent;
      appearance29.TextHAlignAsString = "Left";
      appearance29.TextVAlignAsString = "Middle";
      this.ultraLabel23.Appearance = appearance29;
      this.ultraLabel23.AutoSize = true;
      this.ultraLabel23.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel23.Location = new System.Drawing.Point(20, 86);
      this.ultraLabel23.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel23.Name = "ultraLabel23";
      this.ultraLabel23.Size = new System.Drawing.Size(59, 17);
      this.ultraLabel23.TabIndex = 4;
      this.ultraLabel23.Text = "Fiók név:";
      // 
      // e_mail_olvaso_email
      // 
      this.e_mail_olvaso_email.Location = new System.Drawing.Point(252, 22);
      this.e_mail_olvaso_email.Name = "e_mail_olvaso_email";
      this.e_mail_olvaso_email.Size = new System.Drawing.Size(253, 24);
      this.e_mail_olvaso_email.TabIndex = 1;
      // 
      // ultraLabel22
      // 
      appearance30.BackColor = System.Drawing.Color.Transparent;
      appearance30.TextHAlignAsString = "Left";
      appearance30.TextVAlignAsString = "Middle";
      this.ultraLabel22.Appearance = appearance30;
      this.ultraLabel22.AutoSize = true;
      this.ultraLabel22.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel22.Location = new System.Drawing.Point(20, 56);
      this.ultraLabel22.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel22.Name = "ultraLabel22";
      this.ultraLabel22.Size = new System.Drawing.Size(228, 17);
      this.ultraLabel22.TabIndex = 2;
      this.ultraLabel22.Text = "Beérkező levelek (POP3)kiszolgálója:";
      // 
      // ultraLabel29
      // 
      appearance31.BackColor = System.Drawing.Color.Transparent;
      appearance31.ForeColor = System.Drawing.Color.Red;
      appearance31.TextHAlignAsString = "Left";
      appearance31.TextVAlignAsString = "Middle";
      this.ultraLabel29.Appearance = appearance31;
      this.ultraLabel29.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel29.Location = new System.Drawing.Point(321, 448);
      this.ultraLabel29.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel29.Name = "ultraLabel29";
      this.ultraLabel29.Size = new System.Drawing.Size(360, 67);
      this.ultraLabel29.TabIndex = 13;
      this.ultraLabel29.Text = "Figyelem!\r\nA szolgáltatás igénybevételének feltételei:\r\n-Érvényes felhsználói zonosító";
      this.ultraLabel29.UseAppStyling = false;
      // 
      // ultraLabel19
      // 
      appearance32.BackColor = System.Drawing.Color.Transparent;
      appearance32.ForeColor = System.Drawing.Color.Red;
      appearance32.TextHAlignAsString = "Left";
      appearance32.TextVAlignAsString = "Middle";
      this.ultraLabel19.Appearance = appearance32;
      this.ultraLabel19.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel19.Location = new System.Drawing.Point(593, 18);
      this.ultraLabel19.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel19.Name = "ultraLabel19";
      this.ultraLabel19.Size = new System.Drawing.Size(360, 77);
      this.ultraLabel19.TabIndex = 13;
      this.ultraLabel19.Text = "Figyelem!\r\nA szolgáltatás igénybevételének feltételei:\r\n-Érvényes felhsználói azonosító, és regisztrációs szám\r\n-Valós távoli e-mail cím adatok";
      this.ultraLabel19.UseAppStyling = false;
      // 
      // ultraLabel18
      // 
      appearance33.BackColor = System.Drawing.Color.Transparent;
      appearance33.TextHAlignAsString = "Left";
      appearance33.TextVAlignAsString = "Middle";
      this.ultraLabel18.Appearance = appearance33;
      this.ultraLabel18.AutoSize = true;
      this.ultraLabel18.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel18.Location = new System.Drawing.Point(20, 26);
      this.ultraLabel18.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel18.Name = "ultraLabel18";
      this.ultraLabel18.Size = new System.Drawing.Size(71, 17);
      this.ultraLabel18.TabIndex = 0;
      this.ultraLabel18.Text = "E-mail cím:";
      // 
      // e_ugyintezes_bekapcsolva
      // 
      appearance34.BackColor = System.Drawing.Color.Transparent;
      appearance34.FontData.BoldAsString = "True";
      appearance34.FontData.SizeInPoints = 20F;
      appearance34.TextHAlignAsString = "Center";
      this.e_ugyintezes_bekapcsolva.Appearance = appearance34;
      this.e_ugyintezes_bekapcsolva.BackColor = System.Drawing.Color.Transparent;
      this.e_ugyintezes_bekapcsolva.BackColorInternal = System.Drawing.Color.Transparent;
      this.e_ugyintezes_bekapcsolva.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
      appearance35.TextHAlignAsString = "Center";
      this.e_ugyintezes_bekapcsolva.CheckedAppearance = appearance35;
      this.e_ugyintezes_bekapcsolva.Location = new System.Drawing.Point(20, 448);
      this.e_ugyintezes_bekapcsolva.Name = "e_ugyintezes_bekapcsolva";
      this.e_ugyintezes_bekapcsolva.Size = new System.Drawing.Size(269, 67);
      this.e_ugyintezes_bekapcsolva.Style = Infragistics.Win.EditCheckStyle.Button;
      this.e_ugyintezes_bekapcsolva.TabIndex = 9;
      this.e_ugyintezes_bekapcsolva.CheckedChanged += new System.EventHandler(this.e_ugyintezes_bekapcsolva_CheckedChanged);
      // 
      // e_mail_olvaso_bekapcsolva
      // 
      appearance36.BackColor = System.Drawing.Color.Transparent;
      appearance36.FontData.BoldAsString = "True";
      appearance36.FontData.SizeInPoints = 20F;
      appearance36.TextHAlignAsString = "Center";
      this.e_mail_olvaso_bekapcsolva.Appearance = appearance36;
      this.e_mail_olvaso_bekapcsolva.BackColor = System.Drawing.Color.Transparent;
      this.e_mail_olvaso_bekapcsolva.BackColorInternal = System.Drawing.Color.Transparent;
      this.e_mail_olvaso_bekapcsolva.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
      appearance37.TextHAlignAsString = "Center";
      this.e_mail_olvaso_bekapcsolva.CheckedAppearance = appearance37;
      this.e_mail_olvaso_bekapcsolva.Location = new System.Drawing.Point(20, 191);
      this.e_mail_olvaso_bekapcsolva.Name = "e_mail_olvaso_bekapcsolva";
      this.e_mail_olvaso_bekapcsolva.Size = new System.Drawing.Size(269, 67);
      this.e_mail_olvaso_bekapcsolva.Style = Infragistics.Win.EditCheckStyle.Button;
      this.e_mail_olvaso_bekapcsolva.TabIndex = 9;
      this.e_mail_olvaso_bekapcsolva.CheckedChanged += new System.EventHandler(this.email_olvaso_bekapcsolva_CheckedChanged);
      // 
      // MigrationTab
      // 
      this.MigrationTab.Controls.Add(this.migratonTab1);
      this.MigrationTab.Location = new System.Drawing.Point(-10000, -10000);
      this.MigrationTab.Name = "MigrationTab";
      this.MigrationTab.Size = new System.Drawing.Size(960, 663);
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox3);
      this.ultraTabPageControl1.Enabled = false;
      this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      this.ultraTabPageControl1.Size = new System.Drawing.Size(960, 614);
      // 
      // ultraGroupBox3
      // 
      this.ultraGroupBox3.Controls.Add(this.ultraLabel27);
      this.ultraGroupBox3.Controls.Add(this.chkKulsoIktatasENABLED);
      this.ultraGroupBox3.Controls.Add(this.btnKulsoIktatasKimenoDirTalloz);
      this.ultraGroupBox3.Controls.Add(this.btnKulsoIktatasBejovoDirTalloz);
      this.ultraGroupBox3.Controls.Add(this.txtKulsoIktatasKimenoDir);
      this.ultraGroupBox3.Controls.Add(this.txtKulsoIktatasBejovoDir);
      this.ultraGroupBox3.Controls.Add(this.ultraLabel25);
      this.ultraGroupBox3.Controls.Add(this.ultraLabel26);
      this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
      this.ultraGroupBox3.Name = "ultraGroupBox3";
      this.ultraGroupBox3.Size = new System.Drawing.Size(960, 614);
      this.ultraGroupBox3.TabIndex = 3;
      // 
      // ultraLabel27
      // 
      appearance38.BackColor = System.Drawing.Color.Transparent;
      appearance38.ForeColor = System.Drawing.Color.Red;
      appearance38.TextHAlignAsString = "Left";
      appearance38.TextVAlignAsString = "Middle";
      this.ultraLabel27.Appearance = appearance38;
      this.ultraLabel27.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel27.Location = new System.Drawing.Point(53, 184);
      this.ultraLabel27.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel27.Name = "ultraLabel27";
      this.ultraLabel27.Size = new System.Drawing.Size(360, 104);
      this.ultraLabel27.TabIndex = 14;
      this.ultraLabel27.Text = resources.GetString("ultraLabel27.Text");
      this.ultraLabel27.UseAppStyling = false;
      // 
      // chkKulsoIktatasENABLED
      // 
      appearance39.BackColor = System.Drawing.Color.Transparent;
      appearance39.FontData.BoldAsString = "True";
      appearance39.FontData.SizeInPoints = 20F;
      appearance39.TextHAlignAsString = "Center";
      this.chkKulsoIktatasENABLED.Appearance = appearance39;
      this.chkKulsoIktatasENABLED.BackColor = System.Drawing.Color.Transparent;
      this.chkKulsoIktatasENABLED.BackColorInternal = System.Drawing.Color.Transparent;
      this.chkKulsoIktatasENABLED.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
      appearance40.TextHAlignAsString = "Center";
      this.chkKulsoIktatasENABLED.CheckedAppearance = appearance40;
      this.chkKulsoIktatasENABLED.Location = new System.Drawing.Point(53, 94);
      this.chkKulsoIktatasENABLED.Name = "chkKulsoIktatasENABLED";
      this.chkKulsoIktatasENABLED.Size = new System.Drawing.Size(638, 67);
      this.chkKulsoIktatasENABLED.Style = Infragistics.Win.EditCheckStyle.Button;
      this.chkKulsoIktatasENABLED.TabIndex = 10;
      this.chkKulsoIktatasENABLED.Text = "-";
      // 
      // btnKulsoIktatasKimenoDirTalloz
      // 
      this.btnKulsoIktatasKimenoDirTalloz.Location = new System.Drawing.Point(697, 62);
      this.btnKulsoIktatasKimenoDirTalloz.Name = "btnKulsoIktatasKimenoDirTalloz";
      this.btnKulsoIktatasKimenoDirTalloz.Size = new System.Drawing.Size(75, 23);
      this.btnKulsoIktatasKimenoDirTalloz.TabIndex = 8;
      this.btnKulsoIktatasKimenoDirTalloz.Text = "Tallóz";
      // 
      // btnKulsoIktatasBejovoDirTalloz
      // 
      this.btnKulsoIktatasBejovoDirTalloz.Location = new System.Drawing.Point(697, 35);
      this.btnKulsoIktatasBejovoDirTalloz.Name = "btnKulsoIktatasBejovoDirTalloz";
      this.btnKulsoIktatasBejovoDirTalloz.Size = new System.Drawing.Size(75, 23);
      this.btnKulsoIktatasBejovoDirTalloz.TabIndex = 8;
      this.btnKulsoIktatasBejovoDirTalloz.Text = "Tallóz";
      // 
      // txtKulsoIktatasKimenoDir
      // 
      this.txtKulsoIktatasKimenoDir.Location = new System.Drawing.Point(164, 64);
      this.txtKulsoIktatasKimenoDir.Name = "txtKulsoIktatasKimenoDir";
      this.txtKulsoIktatasKimenoDir.ReadOnly = true;
      this.txtKulsoIktatasKimenoDir.ShowOverflowIndicator = true;
      this.txtKulsoIktatasKimenoDir.Size = new System.Drawing.Size(527, 21);
      this.txtKulsoIktatasKimenoDir.TabIndex = 7;
      // 
      // txtKulsoIktatasBejovoDir
      // 
      this.txtKulsoIktatasBejovoDir.Location = new System.Drawing.Point(164, 34);
      this.txtKulsoIktatasBejovoDir.Name = "txtKulsoIktatasBejovoDir";
      this.txtKulsoIktatasBejovoDir.ReadOnly = true;
      this.txtKulsoIktatasBejovoDir.ShowOverflowIndicator = true;
      this.txtKulsoIktatasBejovoDir.Size = new System.Drawing.Size(527, 21);
      this.txtKulsoIktatasBejovoDir.TabIndex = 5;
      // 
      // ultraLabel25
      // 
      appearance41.BackColor = System.Drawing.Color.Transparent;
      appearance41.TextHAlignAsString = "Left";
      appearance41.TextVAlignAsString = "Middle";
      this.ultraLabel25.Appearance = appearance41;
      this.ultraLabel25.AutoSize = true;
      this.ultraLabel25.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel25.Location = new System.Drawing.Point(53, 68);
      this.ultraLabel25.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel25.Name = "ultraLabel25";
      this.ultraLabel25.Size = new System.Drawing.Size(92, 14);
      this.ultraLabel25.TabIndex = 6;
      this.ultraLabel25.Text = "Kimenő könyvtár:";
      // 
      // ultraLabel26
      // 
      appearance42.BackColor = System.Drawing.Color.Transparent;
      appearance42.TextHAlignAsString = "Left";
      appearance42.TextVAlignAsString = "Middle";
      this.ultraLabel26.Appearance = appearance42;
      this.ultraLabel26.AutoSize = true;
      this.ultraLabel26.ImageSize = new System.Drawing.Size(16, 21);
      this.ultraLabel26.Location = new System.Drawing.Point(53, 38);
      this.ultraLabel26.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel26.Name = "ultraLabel26";
      this.ultraLabel26.Size = new System.Drawing.Size(88, 14);
      this.ultraLabel26.TabIndex = 4;
      this.ultraLabel26.Text = "Bejövő könyvtár:";
      // 
      // TabControlMain
      // 
      this.TabControlMain.Controls.Add(this.ultraTabSharedControlsPage1);
      this.TabControlMain.Controls.Add(this.TabPageAlapadatok);
      this.TabControlMain.Controls.Add(this.TabPageEmailOlvaso);
      this.TabControlMain.Controls.Add(this.MigrationTab);
      this.TabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TabControlMain.Location = new System.Drawing.Point(5, 5);
      this.TabControlMain.Name = "TabControlMain";
      this.TabControlMain.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.btnSave,
            this.btnMegsem});
      this.TabControlMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.TabControlMain.Size = new System.Drawing.Size(964, 690);
      this.TabControlMain.TabIndex = 1;
      ultraTab1.TabPage = this.TabPageAlapadatok;
      ultraTab1.Text = "Alapadatok";
      ultraTab2.TabPage = this.TabPageEmailOlvaso;
      ultraTab2.Text = "E-mail olvasó,E-ügyintéző szolgáltatás bekapcsolása,aláírás beállítások";
      ultraTab3.Key = "Migration";
      ultraTab3.TabPage = this.MigrationTab;
      ultraTab3.Text = "Migráció";
      this.TabControlMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
      this.TabControlMain.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.TabControlMain_SelectedTabChanging);
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Controls.Add(this.btnSave);
      this.ultraTabSharedControlsPage1.Controls.Add(this.btnMegsem);
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(960, 663);
      // 
      // migratonTab1
      // 
      this.migratonTab1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.migratonTab1.Location = new System.Drawing.Point(0, 0);
      this.migratonTab1.Margin = new System.Windows.Forms.Padding(4);
      this.migratonTab1.Name = "migratonTab1";
      this.migratonTab1.Size = new System.Drawing.Size(960, 663);
      this.migratonTab1.TabIndex = 3;
      // 
      // FmSysAlapadatok
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(974, 700);
      this.Controls.Add(this.TabControlMain);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FmSysAlapadatok";
      this.Padding = new System.Windows.Forms.Padding(5);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "cim";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.FmSysAlapadatok_Load);
      this.TabPageAlapadatok.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
      this.gbMain.ResumeLayout(false);
      this.gbMain.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ocr_cel_mappa_helye)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ocr_forras_mappa_helye)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.csatoltfile_helye)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      this.ultraGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboEloadoiIvek)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboAlszamKepzesGyujto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboAlszamKepzes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.city_id)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.szervezet_neve)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.address)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.phone)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAlapertTelepules)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtActEv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fax)).EndInit();
      this.TabPageEmailOlvaso.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
      this.ultraGroupBox2.ResumeLayout(false);
      this.ultraGroupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationBackLog)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.e_mail_olvaso_POP3password)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.e_mail_olvaso_POP3account)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.e_mail_olvaso_POP3Server)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.e_mail_olvaso_email)).EndInit();
      this.MigrationTab.ResumeLayout(false);
      this.ultraTabPageControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
      this.ultraGroupBox3.ResumeLayout(false);
      this.ultraGroupBox3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtKulsoIktatasKimenoDir)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtKulsoIktatasBejovoDir)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).EndInit();
      this.TabControlMain.ResumeLayout(false);
      this.ultraTabSharedControlsPage1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    private void FmSysAlapadatok_Load(object sender, System.EventArgs e)
    {
      // txtActEv is read-only; it only shows the year held in settings and is never written back.
      this.txtActEv.Text = Program.g_Settings.actEv.ToString();
      myDB = new DynmyDB(Program.g_ConnectionString, false);
      myDB.mySetCreate();
      // Loads the cities row for the current city ID into the "cities" table of mySet.
      myDB.mySetAddTable("select * from cities where id='" + Program.g_Settings.actCityID + "'", "cities");
      myView = myDB.mySet.Tables["cities"].DefaultView;
      C.BindAllFromGroup(this.gbMain, myView);
      // Requires the query to return a row; if there is no row for the city ID, the indexer
      // throws. BeginEdit keeps later row changes pending until EndEdit in btnSave_Click.
      myRowView = myView[0];
      myRowView.BeginEdit();


      // Fills the template list and selects the stored template if it is among the found files.
      setEloadoivCombo();

      city_id.Text = Program.g_Settings.actCityID.ToString();
      // An empty stored value leaves the masked editor untouched, showing its NullText "-".
      if (Program.g_Settings.actRegSzam != "")
      {
        txtAct_RegSzam.Text = Program.g_Settings.actRegSzam;
      }  
      if (Program.g_Settings.actFelhasznaloiAzonosito != "")
      {
        txtFelhAzon.Text = Program.g_Settings.actFelhasznaloiAzonosito;
      }
      txtAlapertTelepules.Text = Program.g_Settings.actDefaultCity;
      // Both combos hold items with data values 0 and 1. Assigning the stored int selects the
      // matching item.
      comboAlszamKepzes.Value = Program.g_Settings.actAlszamkepzes;
      comboAlszamKepzesGyujto.Value = Program.g_Settings.actAlszamkepzesGyujto;

      // The three folder paths are shown straight from g_Settings.
      this.csatoltfile_helye.Value = Program.g_Settings.csatoltfile_helye;
      this.ocr_cel_mappa_helye.Value = Program.g_Settings.ocr_cel_mappa_helye;
      this.ocr_forras_mappa_helye.Value = Program.g_Settings.ocr_forras_mappa_helye;

      //*****************************************
      initing = true;
      // Runs while initing is true, so email_olvaso_bekapcsolva_CheckedChanged returns without
      // calling the registration service.
      e_mail_olvaso_bekapcsolva.Checked=Program.g_Settings.e_mail_olvaso_bekapcsolva;
      this.e_mail_olvaso_email.Text=Program.g_Settings.e_mail_olvaso_email;
      this.e_mail_olvaso_POP3Server.Text = Program.g_Settings.e_mail_olvaso_POP3Server;
      this.e_mail_olvaso_POP3account.Text = Program.g_Settings.e_mail_olvaso_POP3account;
      this.e_mail_olvaso_POP3password.Text = Program.g_Settings.e_mail_olvaso_POP3password;
      // The handler was skipped, so the button caption and status label are set here by hand.
      setEmailSzolgKapcsoloFelirat();


      e_ugyintezes_bekapcsolva.Checked = Program.g_Settings.e_ugyintezes_bekapcsolva;
      setEugyintezesSzolgKapcsoloFelirat();
      initing = false;

      //*****************************************
      if (MigrationService.Instance.TenantText != null && string.IsNullOrEmpty(MigrationService.Instance.Config.TenantName))
      {
        // When a tenant text control exists and no tenant name is configured, the organisation
        // name from the bound editor is proposed as the tenant name.
        MigrationService.Instance.TenantText.Text = this.szervezet_neve.Text;
      }
      else if (MigrationService.Instance.TenantText != null)
      {
        // Otherwise the configured tenant name is shown.
        MigrationService.Instance.TenantText.Text = MigrationService.Instance.Config.TenantName;
      }
    }

    /// <summary>
    /// Writes every value to g_Settings and to myRowView first, then commits the row and sends a
    /// single update for "cities". The only earlier database write is the optional insert into
    /// torzsadatok.
    /// </summary>
    private void btnSave_Click(object sender, System.EventArgs e)
    {
      // If this check fails, the method returns before any setting, row or torzsadatok change.
      if (C.chkTextsEmpty(new System.Windows.Forms.Control[] { this.szervezet_neve})) 
      {
      }
      else
      {
        return;
      }

      // A DBNull Value means the editor is empty. Settings then get "", which is the value Load
      // tests for, and column o_taratalek1 is set to DBNull.
      if (txtAct_RegSzam.Value != System.DBNull.Value)
      {
        // g_Settings changes at once; the row reaches the database only at mySetUpdateRow below.
        Program.g_Settings.actRegSzam = txtAct_RegSzam.Text;
        myRowView["o_taratalek1"] = txtAct_RegSzam.Text;
      }
      else
      {
        myRowView["o_taratalek1"] = System.DBNull.Value;
        Program.g_Settings.actRegSzam = "";
      }

      if (txtFelhAzon.Value != System.DBNull.Value)
      {
        Program.g_Settings.actFelhasznaloiAzonosito = txtFelhAzon.Text;
        myRowView["o_taratalek3"] = txtFelhAzon.Text;
      }
      else
      {
        myRowView["o_taratalek3"] = System.DBNull.Value;
        Program.g_Settings.actFelhasznaloiAzonosito = "";
      }

      // A failed check only shows a warning; the save continues and the entered values are kept.
      if (false == CEiktat.isHaveAndValidFelhAzonAndRegSzam())
      {
        C.warningMsg("Az Ön által megadott felhasználói azonosító és regisztrációs szám kombinációja  nem megfelelő");
      }

      // With no selection, the previously stored template name stays in both settings and row.
      if (comboEloadoiIvek.Value != null)
      {
        Program.g_Settings.actEloadoiIvPrint = comboEloadoiIvek.Value.ToString();
        myRowView["eloadoiivprintName"] = comboEloadoiIvek.Value.ToString();
      }

      if (comboAlszamKepzes.Value != null)
      {
        // Example: stored mode 0, user picks the "- 2" item (value 1), so 1 != 0 sets the flag,
        // and then settings and column alszamkepzes become 1. Picking the same mode leaves the
        // flag as it was.
        if (Convert.ToInt32(comboAlszamKepzes.Value) != Program.g_Settings.actAlszamkepzes)
        {
          mustRegenerateAllIktatoszamAlszamkepzesValtoztatasMiatt = true;
        }
        Program.g_Settings.actAlszamkepzes = Convert.ToInt32(comboAlszamKepzes.Value);
        myRowView["alszamkepzes"] = comboAlszamKepzes.Value;
      }

      if (comboAlszamKepzesGyujto.Value != null)
      {
        if (Convert.ToInt32(comboAlszamKepzesGyujto.Value) != Program.g_Settings.actAlszamkepzesGyujto)
        {
          mustRegenerateAllIktatoszamAlszamkepzesValtoztatasMiatt = true;
        }
        Program.g_Settings.actAlszamkepzesGyujto = Convert.ToInt32(comboAlszamKepzesGyujto.Value);
        myRowView["alszamkepzesGyujto"] = comboAlszamKepzesGyujto.Value;
      }

      // An empty field keeps the old default settlement. The value is written to column
      // csatoltkiterjesztesek.
      if (txtAlapertTelepules.Text != "")
      {
        Program.g_Settings.actDefaultCity = txtAlapertTelepules.Text;
        myRowView["csatoltkiterjesztesek"] = txtAlapertTelepules.Text;
				// Single quotes are doubled so the name stays one SQL literal; for example O'Hara
				// becomes 'O''Hara'. Matching rows are loaded into a "torzsadatok" table in mySet.
				myDB.mySetAddTable("Select * From torzsadatok where nev='"+Program.g_Settings.actDefaultCity.Replace("'", "''")+"'", "torzsadatok");
        // A new row is added only when no row with this name exists. It gets the Településlista
        // type, the current city, and aktiv true, and mySetAddRow writes it immediately, before
        // the cities row is saved.
        if (myDB.mySet.Tables["torzsadatok"].Rows.Count == 0)
				{
					DataRow myNewRow = myDB.mySet.Tables["torzsadatok"].NewRow();
					myNewRow["tipus_id"] =  DataBaseEngine.getTorzsadatTipGuid("Településlista");
					myNewRow["nev"] =  Program.g_Settings.actDefaultCity;
          myNewRow["city_id"] = Program.g_Settings.actCityID;
					myNewRow["aktiv"] = true;
					myDB.mySet.Tables["torzsadatok"].Rows.Add(myNewRow);
          Analitka.Megjegyzes = "Új település hozzáadva";
          myDB.mySetAddRow("torzsadatok", false, true);
				}
      }


      //*******************************
      // A false result unchecks the box. That fires CheckedChanged while initing is false, which
      // runs the switch-off call.
      if (e_mail_olvaso_bekapcsolva.Checked == true)
      {
        // This runs on every save while the box is checked, not only when it was just turned on,
        // so registration is sent again each time.
        this.e_mail_olvaso_bekapcsolva.Checked = isEmailOlvasoBekapcsolhatoCallRegistration();
      }
      //Email
      if (e_mail_olvaso_bekapcsolva.Checked == true)      
      {
        // When the service is on, all four e-mail fields go to settings and row. When it is off,
        // only the flag is cleared and the old address data stays as stored.
        Program.g_Settings.e_mail_olvaso_bekapcsolva = true;
        Program.g_Settings.e_mail_olvaso_email=this.e_mail_olvaso_email.Text;
        Program.g_Settings.e_mail_olvaso_POP3Server = this.e_mail_olvaso_POP3Server.Text;
        Program.g_Settings.e_mail_olvaso_POP3account = this.e_mail_olvaso_POP3account.Text;
        Program.g_Settings.e_mail_olvaso_POP3password = this.e_mail_olvaso_POP3password.Text;
        
        myRowView["e_mail_olvaso_bekapcsolva"]=true;
        myRowView["e_mail_olvaso_email"]=this.e_mail_olvaso_email.Text;
        myRowView["e_mail_olvaso_POP3Server"]=this.e_mail_olvaso_POP3Server.Text;
        myRowView["e_mail_olvaso_POP3account"]=this.e_mail_olvaso_POP3account.Text;
        myRowView["e_mail_olvaso_POP3password"]=this.e_mail_olvaso_POP3password.Text;
      }
      else
      {
        Program.g_Settings.e_mail_olvaso_bekapcsolva = false;
        myRowView["e_mail_olvaso_bekapcsolva"] = false;
      }

      //E-ugyintéző szolgáltatás
      myRowView["e_ugyintezes_bekapcsolva"] = e_ugyintezes_bekapcsolva.Checked;
      // The checked state was already validated by its CheckedChanged handler, so it is stored as
      // shown.
      Program.g_Settings.e_ugyintezes_bekapcsolva = e_ugyintezes_bekapcsolva.Checked;


      // Trims the path and removes one trailing backslash. For example, "\\srv\docs\ " becomes
      // "\\srv\docs", while "x\\" becomes "x\" because only one backslash is removed.
      if (this.csatoltfile_helye.Value != null)
      {
        this.csatoltfile_helye.Text = this.csatoltfile_helye.Text.Trim();
        if ((this.csatoltfile_helye.Text.Length > 0) && (this.csatoltfile_helye.Text.Substring(this.csatoltfile_helye.Text.Length - 1, 1) == @"\"))
        {
          this.csatoltfile_helye.Text = this.csatoltfile_helye.Text.Substring(0, this.csatoltfile_helye.Text.Length - 1);
        }
        
        // Text is rewritten before both assignments, so settings and row see the adjusted path.
        Program.g_Settings.csatoltfile_helye = this.csatoltfile_helye.Text;
        myRowView["csatoltfile_helye"] = this.csatoltfile_helye.Value;
      }
      if (this.ocr_forras_mappa_helye.Value != null)
      {
        // Settings receive the trimmed text, while the row receives the editor's Value as entered.
        // The same applies to the target folder below.
        Program.g_Settings.ocr_forras_mappa_helye = this.ocr_forras_mappa_helye.Text.Trim();
        myRowView["ocr_forras_mappa_helye"] = this.ocr_forras_mappa_helye.Value;
      }
      if (this.ocr_cel_mappa_helye.Value != null)
      {
        Program.g_Settings.ocr_cel_mappa_helye = this.ocr_cel_mappa_helye.Text.Trim();
        myRowView["ocr_cel_mappa_helye"] = this.ocr_cel_mappa_helye.Value;
      }

      // Must precede mySetUpdateRow; without EndEdit the pending edits are not committed to the
      // table that gets written.
      myRowView.EndEdit();
      Analitka.Megjegyzes = "Alapadatok módosítva";
      myDB.mySetUpdateRow("cities",false, true);

      // Migration settings are saved only when the key validates. The form closes in either case.
      if (MigrationService.Instance.ValidateKey())
      {
        migratonTab1.SaveSettings();
      }
      this.Close();
    }

    /// <summary>
    /// Discards the pending row edit by never calling EndEdit. Changes the toggle handlers already
    /// made (the registration calls and the e-mail fields they stored in g_Settings) are not
    /// undone.
    /// </summary>
    private void btnMegsem_Click(object sender, System.EventArgs e)
    {
      myDB.Dispose();
      this.Close();
    }

    private void eloadoiIv_Leave(object sender, System.EventArgs e)
    {
      // Shared Leave handler for the template combo and both sub-number combos; it passes the
      // sender to C.combosLeaveEvent.
      C.combosLeaveEvent(sender);      
    }

    private void btnSzerkeszt_Click(object sender, System.EventArgs e)
    {
      // With no selection nothing happens. Otherwise the file opens through the shell's
      // association for its extension, and any failure appears as a warning instead of
      // propagating.
      if (comboEloadoiIvek.Value == null) return;

      try
      {
        System.Diagnostics.Process.Start(Application.StartupPath + @"\Nyomtatas\EloadoiIv\" + comboEloadoiIvek.Value.ToString());
      }
		  catch(Exception ee)
		  {
        C.warningMsg("Hiba a megnyitás során:" + ee.Message);
			}
    }

    private void btnFrissit_Click(object sender, System.EventArgs e)
    {
      // Rescans the template folder, so files added while the form is open appear in the combo.
      setEloadoivCombo();
      C.msg("Fájl lista frissítve!");
    }

    
    /// <summary>
    /// Fills the template combo with the .txt and .rtf file names (case-insensitive) from
    /// Nyomtatas\EloadoiIv under the application folder. If the folder is missing, it warns and
    /// leaves the combo as it was.
    /// </summary>
    private void setEloadoivCombo()
    {

      //******************************
      //Élőadói íves formátumok listája:      
      string FilePath = Application.StartupPath + @"\Nyomtatas\EloadoiIv";
      string[] Files = null;
      string strExt = "";
      if (Directory.Exists(FilePath))
      {
        Files = Directory.GetFiles(FilePath);
      }
      else
      {
        C.warningMsg("Hiányzó alkalmazás könyvtár:\n" + FilePath);
        return;
      }

      ListEloadoiivekTxtOrRtf = new List<string>();
      foreach (string strFile in Files)
      {        
        strExt = Path.GetExtension(strFile);
        // The extension is upper-cased before comparing; for example "Iv.Rtf" matches, while
        // "Iv.docx" and files without an extension do not.
        if (strExt.ToUpper()==".TXT" || strExt.ToUpper() == ".RTF")
				{
					ListEloadoiivekTxtOrRtf.Add(Path.GetFileName(Path.GetFileName(strFile)));
				}
	  }
		comboEloadoiIvek.DataSource = ListEloadoiivekTxtOrRtf;
		// The stored template is selected only when it is non-empty and FindString locates it in
		// the new list.
		if ((Program.g_Settings.actEloadoiIvPrint != "") &&
				(comboEloadoiIvek.FindString(Program.g_Settings.actEloadoiIvPrint) != -1))
		{
			comboEloadoiIvek.Value = Program.g_Settings.actEloadoiIvPrint;
		}
    }

    /// <summary>
    /// The button caption names the action a click would perform, and the label reports the current
    /// state; both follow Checked.
    /// </summary>
    private void setEmailSzolgKapcsoloFelirat()
    {
      if (e_mail_olvaso_bekapcsolva.Checked == true)
      {
        e_mail_olvaso_bekapcsolva.Text = "KIKAPCSOLÁS";
        lblSzolgAktiv.Text = "A szolgáltatás jelenleg AKTÍV";

      }
      else
      {
        e_mail_olvaso_bekapcsolva.Text = "BEKAPCSOLÁS";
        lblSzolgAktiv.Text = "A szolgáltatás jelenleg INAKTÍV";
      }
    }



    /// <summary>
    /// Runs three checks in order. Each failure warns, unchecks the box and returns false, and the
    /// first two also switch to the second tab. Because it unchecks the box itself, CheckedChanged
    /// re-enters whenever initing is false.
    /// </summary>
    private bool isEmailOlvasoBekapcsolhatoCallRegistration() 
    {
      //van-e bármi mező is kitöltve?
      if (e_mail_olvaso_email.Text == "" || e_mail_olvaso_POP3Server.Text == "" || this.e_mail_olvaso_POP3account.Text == "" || this.e_mail_olvaso_POP3password.Text == "")
      {
        C.warningMsg("E-mail olvasó:nem töltötte ki valamelyik e-mail adatot!");
        this.TabControlMain.SelectedTab = this.TabControlMain.Tabs[1];
        this.e_mail_olvaso_bekapcsolva.Checked = false;
        return false;
      }
      //e-mail formátum ellenőrzés
      if (C.isValidEmail(this.e_mail_olvaso_email.Text) == false)
      {
        C.warningMsg("E-mail olvasó:nem megfelelő e-mail formátum!");
        this.TabControlMain.SelectedTab = this.TabControlMain.Tabs[1];
        this.e_mail_olvaso_bekapcsolva.Checked = false;
        return false;
      }

      // This tests the values stored in g_Settings, not the editors. A user ID typed into the form
      // counts only after btnSave_Click has stored it.
      if (Program.g_Settings.actFelhasznaloiAzonosito == "" || Program.g_Settings.actRegSzam == "")
      {
        C.warningMsg("Az E-mail olvasó csak érvényes felh. azonosítóval, és kulcsal aktiválható");
        this.e_mail_olvaso_bekapcsolva.Checked = false;
        return false;
      }


      // The four values stay in g_Settings even if the registration below returns false.
      Program.g_Settings.e_mail_olvaso_email = this.e_mail_olvaso_email.Text;
      Program.g_Settings.e_mail_olvaso_POP3Server = this.e_mail_olvaso_POP3Server.Text;
      Program.g_Settings.e_mail_olvaso_POP3account = this.e_mail_olvaso_POP3account.Text;
      Program.g_Settings.e_mail_olvaso_POP3password = this.e_mail_olvaso_POP3password.Text;

      string sBackLog = "";

      Program.DlgVarjonStart("Regisztrációs adatok elküldése folyamatban...");

      // The result decides the checkbox state at the caller, and the returned text is shown in the
      // read-only log box.
      bool isOk = CEiktat.EmailErkeztetesRegisztracio(out sBackLog);
      this.txtRegistrationBackLog.Text = sBackLog;
      Program.DlgVarjonStop();

      return isOk;
    }

    /// <summary>
    /// Ignored during Load. Turning the box on is confirmed only if registration succeeds. Whenever
    /// the box ends up off, whether the user unchecked it or registration failed, the switch-off
    /// call runs and its reply is shown.
    /// </summary>
    private void email_olvaso_bekapcsolva_CheckedChanged(object sender, System.EventArgs e)
    {
      if (initing == true) return;

      if (e_mail_olvaso_bekapcsolva.Checked == true)
      {
        e_mail_olvaso_bekapcsolva.Checked = isEmailOlvasoBekapcsolhatoCallRegistration();
      }

      if (e_mail_olvaso_bekapcsolva.Checked == false)
      {
        string sBackLog = "";
        CEiktat.EmailErkeztetesRegisztracioKikapcsolas(out sBackLog);
        this.txtRegistrationBackLog.Text = sBackLog;
      }
      setEmailSzolgKapcsoloFelirat();
    }

    private void e_ugyintezes_bekapcsolva_CheckedChanged(object sender, System.EventArgs e)
    {
      // Ignored during Load. Turning the box on is allowed only when
      // isEugyintezesOlvasoBekapcsolhato passes, and turning it off only updates the captions.
      if (initing == true) return;

      if (e_ugyintezes_bekapcsolva.Checked == true)
      {
        e_ugyintezes_bekapcsolva.Checked = isEugyintezesOlvasoBekapcsolhato();
      }

      setEugyintezesSzolgKapcsoloFelirat();
    }

    /// <summary>
    /// Same caption and status logic as setEmailSzolgKapcsoloFelirat, applied to the e-ügyintézés
    /// toggle and its label.
    /// </summary>
    private void setEugyintezesSzolgKapcsoloFelirat()
    {
      if (e_ugyintezes_bekapcsolva.Checked == true)
      {
        e_ugyintezes_bekapcsolva.Text = "KIKAPCSOLÁS";
        lblSzolgAktivEugyintezes.Text = "A szolgáltatás jelenleg AKTÍV";

      }
      else
      {
        e_ugyintezes_bekapcsolva.Text = "BEKAPCSOLÁS";
        lblSzolgAktivEugyintezes.Text = "A szolgáltatás jelenleg INAKTÍV";
      }
    }


    /// <summary>
    /// Checks only that the stored user ID is non-empty, so an ID that was typed but not yet saved
    /// is not enough.
    /// </summary>
    private bool isEugyintezesOlvasoBekapcsolhato()
    {
      if( Program.g_Settings.actFelhasznaloiAzonosito == "") 
      {
        C.msg("A szolgáltatás csak érvényes felhasználói azonosítóval használható!");
        return false;
      }
      return true;
    }

    private void TabControlMain_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
    {
      // Switching to the Migration tab is allowed when the key validates. Otherwise the unlock
      // dialog opens, and the switch is cancelled unless it returns OK. Because of short-circuit
      // evaluation, the dialog is created only when the key check fails.
      if (e.Tab.Key == "Migration" && !MigrationService.Instance.ValidateKey() && new dlgMigracioFeloldas().ShowDialog() != DialogResult.OK)
      {
        e.Cancel = true;
      }
    }
  }
}
