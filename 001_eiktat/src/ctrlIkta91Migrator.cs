/*
 * Converts yearly DBF data folders into the e-iktat tables. The user picks a work directory, the
 * grid lists each A\YY year folder it finds with an editable Konvertálandó flag, and Start runs
 * the conversion. doElofeldolgozas reads up to ten master/detail file pairs per checked year
 * (IRAT/ALSZ for numbered files, GYUF/GYAL for gyűjtő files). It tags each row with a per-year
 * file counter "sav", swaps staff and subject codes for names, and copies each master row's
 * columns onto its detail rows under an "f_" prefix. The joined tables are kept per year in two
 * dictionaries, which DO_CONVERT_FOSZAM and DO_CONVERT_GYUJTO read to build TabEiktat_iratok rows,
 * so preprocessing has to run before conversion.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace e_iktat
{
	public class ctrlIkta91Migrator : ctrlBaseMigrator
	{
		#region Members
		/// <summary>
		/// Set to the folder chosen in fillConfigTable; year folders are looked up under it with an
		/// "\A" suffix.
		/// </summary>
		string workDir = "";

		/// <summary>
		/// Év, foszámos tábla
        /// SELECT IKSZAM, ALSZAM, UGYLETNEV, UGYFELCIM, ERKDIN, INTDIN, UGYHEL, ... FROM IRAT91000 at
		/// </summary>
		Dictionary<int,DataTable> dictTabsFoszamosak = new Dictionary<int,DataTable>();

		/// <summary>
		/// Év, gyűjtőzősös tábla
		/// SELECT IKSZAM, ALSZAM, UGYLETNEV, UGYFELCIM, ERKDIN, INTDIN, UGYHEL, ... FROM IRAT91000 at
		/// </summary>
		Dictionary<int,DataTable> dictTabsGyujtok = new Dictionary<int,DataTable>();

		/// <summary>
		/// Staff code (UGYINT) to name (DOLNEV), refilled from each year folder's DOLTOR.DBF; if
		/// that file is missing, the entries from the previously processed folder stay.
		/// </summary>
		Dictionary<string,string> dictUgyintezok = new Dictionary<string,string>();
		/// <summary>
		/// Subject code (TIPKOD) to name (TIPNEV), refilled from UGYTIP0i.DBF for each i; if that
		/// file is missing, the previous entries stay.
		/// </summary>
		Dictionary<string,string> dictTargyaszavak = new Dictionary<string,string>();
		
		/// <summary>
		/// One row per year folder found: ssz order, year, convert flag and full folder path;
		/// doElofeldolgozas iterates it.
		/// </summary>
		DataTable TabConfig;
		DataView ViewConfig;
		/// <summary>
		/// Joined table of the year being converted, reassigned on each pass of the DO_CONVERT_*
		/// loops.
		/// </summary>
		DataTable TabImp;
		DataTable[] TabsAlszamok;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.CheckBox chkIsOkmanyiroda;
		#endregion

        #region Init
        public ctrlIkta91Migrator()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Load handler wired in InitializeComponent; the config table and grid binding must exist
		/// before the browse button fills rows.
		/// </summary>
		private void ctrlIkta2000Migrator_Load(object sender, System.EventArgs e)
		{
			ctrlHelpViewer1.ACT_StartLabel = "#46";
			ctrlHelpViewer1.ACT_EndLabel = "#-46";
			ctrlHelpViewer1.SET_HELP();

			initConfigTable();
		}

		/// <summary>
		/// Builds the empty config schema and binds the grid to a view sorted by ssz, so rows show
		/// in the order they were found.
		/// </summary>
		private void initConfigTable()
		{
			TabConfig = new DataTable();
			TabConfig.Columns.Add("ssz",typeof(int));
			TabConfig.Columns.Add("ikt_ev",typeof(int));
			TabConfig.Columns.Add("isKonvertalando",typeof(Boolean));
			TabConfig.Columns.Add("dirEv",typeof(string));
			TabConfig.AcceptChanges();
			ViewConfig = new DataView(TabConfig);
			ViewConfig.Sort = "ssz";

			gridMain.DataSource = ViewConfig;
			C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain
				,new ArrayList(){"ssz","ikt_ev","isKonvertalando"}
				,new ArrayList(){"ssz","Iktatás éve","Konvertálandó?"}
				,new ArrayList(){40,70,70});
			C.ultraGridReadonly(gridMain);

			// Every column is made read-only first, then only the convert flag is reopened for
			// editing, so the user can untick years but not change paths.
			gridMain.DisplayLayout.Bands[0].Columns["isKonvertalando"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
		}

		private void fillConfigTable()
		{
			// A cancelled dialog returns before Clear, so rows from an earlier browse stay in the
			// table.
			if(folderBrowserDialog1.ShowDialog() != DialogResult.OK) return;
			TabConfig.Clear();
			workDir = txtBackupFile.Text = folderBrowserDialog1.SelectedPath;

			// Example: selecting "D:\data" gives the prefix "D:\data\A", and year folders are
			// probed as "D:\data\A\95" and so on.
			string dirPrefix = workDir+"\\A";
			int ssz = 1;

			#region 19XX

			// Two-digit folders 50..99 map to 1950..1999; ssz keeps counting across both loops, so
			// years are numbered in ascending order.
			for(int i=50;i<=99;i++)
			{
				string dirEv = @"\"+i;
				if(!System.IO.Directory.Exists(dirPrefix+dirEv)) continue;

				TabConfig.Rows.Add(new Object[]{ssz,1900+i,true  ,dirPrefix+dirEv});
				ssz++;
			}

			#endregion

			#region 20XX

			for(int i=0;i<=9;i++)
			{
				// Builds "\0" plus the digit, so i=3 probes "\03" and maps to 2003; only
				// 2000..2009 are covered.
				string dirEv = @"\"+0+""+i;
				if(!System.IO.Directory.Exists(dirPrefix+dirEv)) continue;

				TabConfig.Rows.Add(new Object[]{ssz,2000+i,true  ,dirPrefix+dirEv});
				ssz++;
			}

			#endregion

			// Rows are committed so the table starts with no pending changes before the user edits
			// the flags.
			TabConfig.AcceptChanges();
		}

		#endregion

		#region Eventek
		public override void baseBtnTallozBackup_Click(object sender, System.EventArgs e)
		{
			fillConfigTable();
			// Start is enabled only when at least one year folder was found, including rows left
			// over from a cancelled browse.
			if(TabConfig.Rows.Count!=0) btnStart.Enabled = true;
			else btnStart.Enabled = false;
		}
		
		/// <summary>
		/// Order matters: preprocessing fills the per-year dictionaries that DO_CONVERT reads, and
		/// conversion runs after baseINIT_and_load_eiktat.
		/// </summary>
		public override void baseBtnStart_Click(object sender, System.EventArgs e)
		{
			Program.MSG_Start();
			baseWriteStatusz("IKTA 2000 konverter elindult");
			ctrlHelpViewer1.rtfMain.Text = "";

			doElofeldolgozas();
			baseINIT_and_load_eiktat();
			DO_CONVERT();
			b_DO_AFTER_CONVERT(false);

			baseWriteStatusz("KONVERTÁLÁS KÉSZ!");
		}
		#endregion

		#region DisposeCompInitializeComponent
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.chkIsOkmanyiroda = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
			this.SuspendLayout();
			// 
			// btnTallozBackup
			// 
			this.btnTallozBackup.Location = new System.Drawing.Point(781, 179);
			// 
			// txtBackupFile
			// 
			this.txtBackupFile.Location = new System.Drawing.Point(16, 183);
			this.txtBackupFile.Size = new System.Drawing.Size(757, 24);
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(16, 219);
			// 
			// listboxStatus
			// 
			this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
			this.listboxStatus.Location = new System.Drawing.Point(854, 481);
			this.listboxStatus.Size = new System.Drawing.Size(23, 52);
			this.listboxStatus.Visible = false;
			// 
			// lblFejlec
			// 
			this.lblFejlec.Text = "IKTA 91 KONVERTER (DBF)";
			// 
			// ProgressBarStatus
			// 
			this.ProgressBarStatus.Location = new System.Drawing.Point(858, 544);
			this.ProgressBarStatus.Size = new System.Drawing.Size(21, 23);
			this.ProgressBarStatus.Visible = false;
			// 
			// ctrlHelpViewer1
			// 
			this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
			this.ctrlHelpViewer1.Location = new System.Drawing.Point(16, 251);
			this.ctrlHelpViewer1.Size = new System.Drawing.Size(771, 291);
			// 
			// gridMain
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridMain.DisplayLayout.Appearance = appearance1;
			this.gridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
			this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridMain.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridMain.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.gridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.gridMain.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridMain.DisplayLayout.Override.CellAppearance = appearance8;
			this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridMain.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.gridMain.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance12.TextHAlignAsString = "Left";
			this.gridMain.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			this.gridMain.DisplayLayout.Override.RowAppearance = appearance10;
			this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
			this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.gridMain.Location = new System.Drawing.Point(0, 43);
			this.gridMain.Name = "gridMain";
			this.gridMain.Size = new System.Drawing.Size(882, 104);
			this.gridMain.TabIndex = 11;
			this.gridMain.Text = "ultraGrid1";
			// 
			// chkIsOkmanyiroda
			// 
			this.chkIsOkmanyiroda.AutoSize = true;
			this.chkIsOkmanyiroda.Location = new System.Drawing.Point(16, 156);
			this.chkIsOkmanyiroda.Name = "chkIsOkmanyiroda";
			this.chkIsOkmanyiroda.Size = new System.Drawing.Size(304, 20);
			this.chkIsOkmanyiroda.TabIndex = 12;
			this.chkIsOkmanyiroda.Text = "okmányiroda? (O) jelölés iktatokonyv nevében";
			this.chkIsOkmanyiroda.UseVisualStyleBackColor = true;
			// 
			// ctrlIkta91Migrator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chkIsOkmanyiroda);
			this.Controls.Add(this.gridMain);
			this.Name = "ctrlIkta91Migrator";
			this.Load += new System.EventHandler(this.ctrlIkta2000Migrator_Load);
			this.Controls.SetChildIndex(this.btnTallozBackup, 0);
			this.Controls.SetChildIndex(this.txtBackupFile, 0);
			this.Controls.SetChildIndex(this.btnStart, 0);
			this.Controls.SetChildIndex(this.listboxStatus, 0);
			this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
			this.Controls.SetChildIndex(this.lblFejlec, 0);
			this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
			this.Controls.SetChildIndex(this.gridMain, 0);
			this.Controls.SetChildIndex(this.chkIsOkmanyiroda, 0);
			((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
        #endregion

        #region Konvertáló rutinok

        /// <summary>
		/// IKTA91 file file előfeldolgozása
		/// ## összevonása 
		/// </summary>
		private void doElofeldolgozas()
		{
			// Runs for each year row whose flag is not false, opening the DBF ODBC access once for
			// all years and disposing of it at the end.
			baseWriteStatusz("DBF tár előfeldolgozása folyamatban...");
			b_DBASE_ODBC_initing();
			// Cleared per run, so a second Start does not meet years already added and throw on
			// Dictionary.Add.
			dictTabsFoszamosak.Clear();
			dictTabsGyujtok.Clear();
			foreach(DataRow sor in TabConfig.Rows)
			{
				// Only a stored false skips the row; any other value, including true, lets the
				// year be processed.
				if(sor["isKonvertalando"].Equals(false)) continue;

				string dir = sor["dirEv"].ToString();
				int ev = (int) sor["ikt_ev"];

				// iratok foszam,alszam szintű kiolvasása
				DataTable srcTab = new DataTable("foszamok");
				// Per year, srcTab collects master rows and trgTab collects detail rows from all
				// of that year's files; both start empty for each year.
				DataTable trgTab = new DataTable("alszamok");
				// iratok foszam,alszam szintű kiolvasása - GYŰJTŐ
				DataTable srcTabGyujto = new DataTable("gyujto_foszam");
				DataTable trgTabGyujto = new DataTable("gyujto_alszam");
				
				#region Ügyintézők betöltése

				// sav counts the numbered file pairs actually found and gyujtoSav counts the
				// gyűjtő pairs; if only pairs 0 and 3 exist, they get sav 1 and 2.
				int sav = 1; 
				int gyujtoSav = 1;

				string succMSG = dir + "\\DOLTOR.DBF";
				if(System.IO.File.Exists(succMSG))
				{
					// The loaded rows are read from b_odbc_lastLoadedTable after each load call.
					b_DBASE_ODBC_LoadTable(succMSG, new System.IO.FileInfo(succMSG).Name);
					dictUgyintezok.Clear();
					foreach(DataRow tsor in b_odbc_lastLoadedTable.Rows)
					{
						try
						{
							// A duplicate staff code makes Add throw; the empty catch keeps the
							// first name and goes on with the next row.
							dictUgyintezok.Add(tsor["UGYINT"].ToString(),
								C.convDosStr(tsor["DOLNEV"])
								);
						}
						catch(Exception errE)
						{
						}
					}
				}

				#endregion

				for(int i=0;i<=9;i++)
				{
					// The last two digits of the year come from the four-digit ikt_ev; for
					// example, 1995 and i=2 give IRAT9502.DBF and ALSZ9502.DBF.
					string fewer = dir+"\\IRAT"+ev.ToString().Substring(2,2)+"0"+i+".DBF";
					string falsz = dir+"\\ALSZ"+ev.ToString().Substring(2,2)+"0"+i+".DBF";

					#region Tárgyszavak betöltése

					succMSG = dir+"\\UGYTIP0"+i+".DBF";
					if(System.IO.File.Exists(succMSG))
					{
						b_DBASE_ODBC_LoadTable(succMSG,new System.IO.FileInfo(succMSG).Name);
						dictTargyaszavak.Clear();
						foreach(DataRow tsor in b_odbc_lastLoadedTable.Rows)
						{
							try
							{
								// Duplicate subject codes are skipped the same way, so the first
								// name read wins.
								dictTargyaszavak.Add(tsor["TIPKOD"].ToString(),
									C.convDosStr(tsor["TIPNEV"])
									);
							}
							catch(Exception errE)
							{
							}
						}
					}

					#endregion

					// A pair is used only when both files exist; a lone master or detail file is
					// ignored and does not advance sav.
					if(System.IO.File.Exists(fewer)
						&& System.IO.File.Exists(falsz)
						)
					{
						#region Iktatási fejek

                        // Cleared before each load, so the null check after it does not pick up
                        // the table from the previous load if this load leaves it unset.
                        if (b_odbc_lastLoadedTable != null) { b_odbc_lastLoadedTable = null; }
						b_DBASE_ODBC_LoadTable(fewer,new System.IO.FileInfo(fewer).Name);
						if(b_odbc_lastLoadedTable != null)
						{
							// The sav column lets the join tell apart equal IKSZAM values that
							// come from different files of the same year.
							b_odbc_lastLoadedTable.Columns.Add("sav",typeof(int));
							foreach(DataRow tsor in b_odbc_lastLoadedTable.Rows)
							{
								tsor.BeginEdit();
								tsor["sav"] = sav;

								#region konvertalasok
								string kiolvasottNev = "";
								// A code missing from the dictionary makes TryGetValue return
								// false and set the out value to null, which is then written into
								// the row.
								dictUgyintezok.TryGetValue(tsor["UGYINT"].ToString(), out kiolvasottNev);
								tsor["UGYINT"] = kiolvasottNev;
								
								string kiolvasottTargyszoNev = "";
								dictTargyaszavak.TryGetValue(tsor["TIPKOD"].ToString(), out kiolvasottTargyszoNev);
								// Master rows carry the subject name in TIPKOD from here on; it
								// reaches the conversion as f_TIPKOD.
								tsor["TIPKOD"] = kiolvasottTargyszoNev;
								#endregion

								tsor.EndEdit();
							}
							// MissingSchemaAction.Add lets the first merge copy the file's schema
							// into the empty srcTab; later files with extra columns widen it.
							srcTab.Merge(b_odbc_lastLoadedTable,false,MissingSchemaAction.Add);
						}
                        if (b_odbc_lastLoadedTable != null) { b_odbc_lastLoadedTable = null; }
						b_DBASE_ODBC_LoadTable(falsz,new System.IO.FileInfo(falsz).Name);
						if(b_odbc_lastLoadedTable != null)
						{
							b_odbc_lastLoadedTable.Columns.Add("sav",typeof(int));
							foreach(DataRow tsor in b_odbc_lastLoadedTable.Rows)
							{
								tsor.BeginEdit();
								tsor["sav"] = sav;
								tsor.EndEdit();
							}
							// Detail rows get the same sav as their master file, but their own
							// UGYINT and TIPKOD are left as codes.
							trgTab.Merge(b_odbc_lastLoadedTable,false,MissingSchemaAction.Add);
						}

						sav++;

						#endregion
					}

					
					{
						#region Gyűjtők

						// Gyűjtő files follow the same naming pattern, for example GYUF9502.DBF
						// and GYAL9502.DBF.
						string srcS = dir+"\\GYUF"+ev.ToString().Substring(2,2)+"0"+i+".DBF";
						string trgS = dir+"\\GYAL"+ev.ToString().Substring(2,2)+"0"+i+".DBF";
						if(System.IO.File.Exists(srcS)
                            && System.IO.File.Exists(trgS))
						{
                            if (b_odbc_lastLoadedTable != null) { b_odbc_lastLoadedTable = null; }
							b_DBASE_ODBC_LoadTable(srcS, new System.IO.FileInfo(srcS).Name);
							if(b_odbc_lastLoadedTable != null)
							{
								b_odbc_lastLoadedTable.Columns.Add("sav",typeof(int));
								foreach(DataRow tsor in b_odbc_lastLoadedTable.Rows)
								{
									tsor.BeginEdit();
									tsor["sav"] = gyujtoSav;
									tsor.EndEdit();
								}
								srcTabGyujto.Merge(b_odbc_lastLoadedTable,false,MissingSchemaAction.Add);
							}

                            if (b_odbc_lastLoadedTable != null) { b_odbc_lastLoadedTable = null; }
							// The second argument is built from falsz rather than trgS.
							b_DBASE_ODBC_LoadTable(trgS, new System.IO.FileInfo(falsz).Name);
							if(b_odbc_lastLoadedTable != null)
							{
								b_odbc_lastLoadedTable.Columns.Add("sav",typeof(int));
								foreach(DataRow tsor in b_odbc_lastLoadedTable.Rows)
								{
									tsor.BeginEdit();
									tsor["sav"] = gyujtoSav;

									#region konvertalasok
									string kiolvasottNev = "";
									// In gyűjtő data the staff name replaces the code on the
									// detail rows, which is why DO_CONVERT_GYUJTO reads UGYINT
									// directly instead of an f_ column.
									dictUgyintezok.TryGetValue(tsor["UGYINT"].ToString(), out kiolvasottNev);
									tsor["UGYINT"] = kiolvasottNev;
									#endregion

									tsor.EndEdit();
								}
								trgTabGyujto.Merge(b_odbc_lastLoadedTable,false,MissingSchemaAction.Add);
							}

							gyujtoSav++;
						}

						#endregion
					}

				}
				
				C.convDosStringsInDataTableAndTrim(srcTab);
				C.convDosStringsInDataTableAndTrim(trgTab);
				// AcceptChanges leaves every row Unchanged, so the later r.Delete() only marks
				// rows and the foreach over trgTab.Rows is not broken by rows disappearing.
				srcTab.AcceptChanges();
				trgTab.AcceptChanges();
				C.convDosStringsInDataTableAndTrim(srcTabGyujto);
				C.convDosStringsInDataTableAndTrim(trgTabGyujto);
				srcTabGyujto.AcceptChanges();
				trgTabGyujto.AcceptChanges();

				#region Foszámos

				//Foszamos tábla törzsadatai hozzáolvasztása
				foreach(DataColumn oszlop in srcTab.Columns)
				{
					// Every master column, including sav, is added to the detail table as a string
					// column named with an "f_" prefix, so values are converted to text when
					// copied.
					trgTab.Columns.Add("f_"+oszlop.ColumnName,typeof(string));
				}
				foreach(DataRow r in trgTab.Rows)
				{
					// Example filter: sav=2 AND IKSZAM='17' finds the master row of főszám 17 from
					// the second file pair; only the first match is copied.
					DataRow[] rows = srcTab.Select("sav="+r["sav"]+" AND IKSZAM='"+r["IKSZAM"]+"'");
					if(rows.Length!=0)
					{
						r.BeginEdit();
						foreach(DataColumn tOsz in srcTab.Columns) r["f_"+tOsz.ColumnName]=rows[0][tOsz.ColumnName];
						r.EndEdit();
					}
					else r.Delete();
				}
				trgTab.AcceptChanges();

				trgTab.TableName = ev.ToString();

				// A year whose numbered files yielded no joined rows is left out, so
				// DO_CONVERT_FOSZAM never sees it.
				if(trgTab.Rows.Count!=0)
				{
					// The member dictionaries are cleared at the start of each run of Start, so a
					// year is added at most once.
					dictTabsFoszamosak.Add(ev,trgTab.Copy());
				}

				#endregion

				#region Gyűjtős

				//Foszamos tábla törzsadatai hozzáolvasztása
				foreach(DataColumn oszlop in srcTabGyujto.Columns)
				{
					trgTabGyujto.Columns.Add("f_"+oszlop.ColumnName,typeof(string));
				}
				foreach(DataRow r in trgTabGyujto.Rows)
				{
					DataRow[] rows = srcTabGyujto.Select("sav="+r["sav"]+" AND IKSZAM='"+r["IKSZAM"]+"'");
					if(rows.Length!=0)
					{
						r.BeginEdit();
						foreach(DataColumn tOsz in srcTabGyujto.Columns) r["f_"+tOsz.ColumnName]=rows[0][tOsz.ColumnName];
						r.EndEdit();
					}
					else r.Delete();
				}
				trgTabGyujto.AcceptChanges();

				// The "GY-" prefix keeps the gyűjtő table name apart from the numbered table of
				// the same year.
				trgTabGyujto.TableName = "GY-"+ev.ToString();

				// Unlike the numbered branch, the year is added even with zero rows;
				// DO_CONVERT_GYUJTO then only runs its end-of-year saves for it.
				dictTabsGyujtok.Add(ev,trgTabGyujto.Copy());

				#endregion
			}
			// ODBC access is released once, after all checked years are read.
			b_DBASE_ODBC_Dispose();
			baseWriteStatusz("DBF tár előfeldolgozása kész...");
		}

		private void DO_CONVERT()
		{
			// Numbered files are converted before gyűjtő files, and both write into the same
			// TabEiktat_iratok.
			DO_CONVERT_FOSZAM();
			DO_CONVERT_GYUJTO();
		}

		private void DO_CONVERT_FOSZAM()
		{
			// b_sz counts rows since the last batch save; it is reset only here, so the gyűjtő
			// pass continues from the count this pass leaves.
			b_sz=0;
			foreach(int actEv in dictTabsFoszamosak.Keys)
			{
				b_actEv = actEv;
				TabImp = dictTabsFoszamosak[actEv];
				b_rowNum = TabImp.Rows.Count;
				baseWriteStatusz(b_actEv+" év importálása...");
				b_ERRRowsNum = 0;
				// b_otezresSzorzo counts the batches saved for the current year and only feeds the
				// status message.
				b_otezresSzorzo = 1;			

				#region Iratpéldányok

				baseWriteStatusz(b_rowNum + " db. irat komplex importálása...");
				foreach(DataRow migSor in TabImp.Rows)
				{
					#region alap kiolvasasok

					try
					{
						// A row whose IKSZAM or ALSZAM does not convert to an int is counted in
						// b_ERRRowsNum and skipped before b_sz is raised.
						b_actFoszam = Convert.ToInt32(migSor["IKSZAM"]);
						b_actAlszam = Convert.ToInt32(migSor["ALSZAM"]);
						// The file counter sav is used as the egyedi azonosító, so each file pair
						// of a year gets its own iktatókönyv.
						b_egyedi_azon = migSor["sav"].ToString();
					}
					catch(Exception errALSZAMConvert)
					{
						b_ERRRowsNum++;
						continue;
					}
					b_sz++;
					b_actIrat_id = Guid.NewGuid();
					// iktatokonyv rekord letrehozása, vagy cash
					if (chkIsOkmanyiroda.Checked)
					{
						// Example: year 1995, sav 2 and the box ticked give "Iktatókönyv [O]
						// 1995-2"; the same name, sav and year are passed each time, so rows of
						// one file share one iktatókönyv id.
						b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon("Iktatókönyv [O] "+ b_actEv + "-" + b_egyedi_azon
								, b_egyedi_azon
								, b_actEv);
					}
					else
					{
						b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon("Iktatókönyv "+ b_actEv + "-" + b_egyedi_azon
							, b_egyedi_azon
							, b_actEv);
					}

					#endregion

					DataRow tmpSor = TabEiktat_iratok.NewRow();
					tmpSor["id"] = b_actIrat_id;
					tmpSor["city_id"] = b_city_id;
					tmpSor["iktatokonyv_id"] = b_actIktatokonyv_id;
					tmpSor["irat_iranya"] = 1;
					tmpSor["foszam"] = b_actFoszam;
					tmpSor["alszam"] = b_actAlszam;
					tmpSor["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon(b_actEv,b_actFoszam,b_actAlszam,b_egyedi_azon);
					tmpSor["lezarva"] = true;
					tmpSor["storno"] = false;
					tmpSor["is_gyujto_stilus"]=false;

					#region Erkezteto erkeztetesi_dokumentum_id,erkezteto_user_id,erkezteto_naplo_id,expedialas_modja,kuldo_iktatoszama,kuldo_id,kuldemeny_id,expedialo_user_id,expedialt_idopont,erkezteto_naplo_id

					#region erk,int ido kezelő
					object erkIDO = null;
					// Trailing dots are trimmed before conversion; when the result equals
					// DBNull.Value, the date columns are left unset.
					if((erkIDO = C.convertDateTimeForSqlRetObject(migSor["ERKIDO"].ToString().TrimEnd('.'))) != System.DBNull.Value)
					{
						tmpSor["iktatas_idopontja"] = erkIDO;
						tmpSor["beerkezes_idopontja"] = erkIDO;
					}
					object intIDO = null;
					if((intIDO = C.convertDateTimeForSqlRetObject(migSor["INTIDO"].ToString().TrimEnd('.'))) != System.DBNull.Value)
					{
						tmpSor["elintezes_idopontja"] = intIDO;
					}
					#endregion

					#endregion
					#region Ügyhelyek összevonása
					string ugyHelykod = migSor["UGYHEL"].ToString().Trim();
					// Codes 1, 2 and 3 get a place id, a blank code gets 4, and any other
					// non-blank code leaves the column unset.
					if(ugyHelykod!="")
					{
						if(ugyHelykod=="1") tmpSor["win_irat_helye_id"] = 5; // ONMB
						if(ugyHelykod=="2") tmpSor["win_irat_helye_id"] = 4; // IVF
						if(ugyHelykod=="3") tmpSor["win_irat_helye_id"] = 1; // IG
					}
					else
					{ // nincs megadva, default: IVF
						tmpSor["win_irat_helye_id"] = 4;
					}
					#endregion

					#region Irattári jelek
					{
						string irJel = "";

						#region Irattári jel

						irJel = "";
						b_tmpStr2 = "";
						if(irJel.Length==5) b_tmpStr2 = irJel.Substring(0,2);
						if(irJel.Length==6) b_tmpStr2 = irJel.Substring(0,3);
						b_irattari_id = b_getItattariGuidFromIrattariJel(b_tmpStr2);
						if(b_irattari_id!=Guid.Empty)
						{
							tmpSor["irattari_tetel_id"] = b_irattari_id;
							// The ágazati id is set only when the irattári id has an entry in
							// dictIrattarIDk_AgazaiIDje.
							if(dictIrattarIDk_AgazaiIDje.TryGetValue(b_irattari_id,out b_agazati_id))
							{
								tmpSor["agazati_besorolas_id"]= b_agazati_id;
							}
						}
						#endregion
						#region Irattári jel, másik

						// Trim('0') strips zeros at both ends and spaces are removed; example:
						// "123456" is 6 long, so "123" is looked up, and any other length than 5
						// or 6 looks up an empty string.
						irJel = migSor["f_IRAJEL"].ToString().Trim().Trim('0').Replace(" ","");
						if(irJel!="")
						{
							b_tmpStr2 = "";
							if(irJel.Length==5) b_tmpStr2 = irJel.Substring(0,2);
							if(irJel.Length==6) b_tmpStr2 = irJel.Substring(0,3);
							b_irattari_id = b_getItattariGuidFromIrattariJel(b_tmpStr2);
							if(b_irattari_id!=Guid.Empty)
							{
								tmpSor["irattari_tetel_id"] = b_irattari_id;
								if(dictIrattarIDk_AgazaiIDje.TryGetValue(b_irattari_id,out b_agazati_id))
								{
									tmpSor["agazati_besorolas_id"]= b_agazati_id;
								}
							}
						}
						#endregion
					}
					#endregion

					#region Felelős, iktató, ügyintéző, kezelő összevonása
					// f_UGYINT holds the staff name put on the master row during preprocessing; it
					// is used as ügyintéző, iktató and érkeztető alike.
					if((b_actUserNev = migSor["f_UGYINT"].ToString()) != "")
					{
						// megjegyzés : iktato csak iratpéldányhoz jár
						b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev,migSor["f_UGYINT"].ToString(),"");
						tmpSor["ugyintezo_user_id"] = b_actUserId;
						tmpSor["iktato"] = b_actUserId;
						tmpSor["erkezteto_user_id"] = b_actUserId;
					}
					#endregion
					#region Külső iktatószám
					if((b_tmpStr1 = migSor["f_BESZAM"].ToString())!="")
					{
						tmpSor["kuldo_iktatoszama"] = b_tmpStr1;
					}
					#endregion
					#region Elődlegesen iktatott irat

					// Spaces are removed before the length check, so at least nine characters must
					// remain for the three fixed slices below.
					if((b_tmpStr1=migSor["f_ELIRAT"].ToString().Replace(" ",""))!="" && b_tmpStr1.Length>=9)
					{
						int elevIkszam = 0;
						int elevEv = 0;
						int elevAlszam = 0;
						try
						{
							// Example: "123456795" gives ikszam 12, alszam 34567 and year 95,
							// which becomes 1995; "08" becomes 2008, and "50" becomes 2050 because
							// the test is strictly greater than 50.
							elevIkszam = Convert.ToInt32(b_tmpStr1.Substring(0,2));
							elevAlszam = Convert.ToInt32(b_tmpStr1.Substring(2,5));
							elevEv = Convert.ToInt32(b_tmpStr1.Substring(7,2));
							if(elevEv > 50) elevEv = 1900+elevEv; else elevEv=2000+elevEv;
						}
						catch(Exception eErr){}

						// A failed conversion leaves elevEv or elevAlszam at 0, because the year
						// is parsed last, so a partly read value never reaches the call.
						if(elevEv!=0 && elevEv!=0 && elevAlszam!=0)
						{
							// The five-digit part goes in the főszám position with alszám 1, and
							// the two leading digits go as the egyedi azonosító, in the same
							// argument order as the iktatoszam call above.
							tmpSor["eloirat_iktatoszam"] 
								= CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon
									(elevEv
									,elevAlszam
									,1
									,elevIkszam.ToString());
						}
					}
					#endregion
					#region Irat tárgya
					if((b_actUgyirat_targya
						= migSor["f_UGYNEV"].ToString() + " "
						+ migSor["f_UGYCIM"].ToString())!="")
					{
						// The ügyirat subject joins the master's UGYNEV, UGYCIM and trimmed FOMEGJ
						// with single spaces, while the irat subject comes from the detail row's
						// BEKNEV.
						tmpSor["ugyirat_targya"] = b_actUgyirat_targya + " " + migSor["f_FOMEGJ"].ToString().Trim();
					}
					if((b_actIrat_targya = migSor["BEKNEV"].ToString())!="")
					{
						tmpSor["irat_targya"] = b_actIrat_targya;
					}
					#endregion
					#region Tárgyszó
					// f_TIPKOD already holds the subject name from preprocessing, and it is stored
					// as a Tárgyszavak törzsadat whose id goes on the row.
					if((b_actTargyszo_nev=migSor["f_TIPKOD"].ToString())!="")
					{
						tmpSor["targyszavak_id"] = baseAddOrSelect_TORZSADAT_AND_BackGuid("Tárgyszavak",b_actTargyszo_nev);
					}
					#endregion

					TabEiktat_iratok.Rows.Add(tmpSor);

					// When the 5000th counted row is added, the related tables are saved and the
					// counter restarts at 0, so memory use is bounded by batch.
					if(b_sz>4999)
					{
						baseWriteStatusz("5000 irat mentése ("+b_rowNum+"/"+(5000*b_otezresSzorzo)+") hibás alszámok:"+b_ERRRowsNum);
						baseSaveOrUpdateEiktatTable("users");
						baseSaveOrUpdateEiktatTable("iktatokonyvek");
						baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
						baseSaveOrUpdateEiktatTable("torzsadatok");
						baseSaveOrUpdateEiktatTable("cimjegyzek");
						baseSaveOrUpdateEiktatTable("iratok");
						b_sz = 0;
						b_otezresSzorzo++;
						baseWriteStatusz("Importált irat szám jelenleg:"+TabEiktat_iratok.Rows.Count);
					}
				}

				// After each year the remaining rows are saved; the tables whose ids iratok rows
				// reference (users, iktatókönyvek, törzsadatok) are saved before iratok.
				baseSaveOrUpdateEiktatTable("users");
				baseSaveOrUpdateEiktatTable("iktatokonyvek");
				baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
				baseSaveOrUpdateEiktatTable("torzsadatok");
				baseSaveOrUpdateEiktatTable("cimjegyzek");
				baseSaveOrUpdateEiktatTable("iratok");
				#endregion

			}
		}

		/// <summary>
		/// Mirrors DO_CONVERT_FOSZAM for gyűjtő tables, with these differences: rows are marked
		/// is_gyujto_stilus, iktatókönyvek are named "Gyűjtő", and most fields are read from the
		/// detail columns.
		/// </summary>
		private void DO_CONVERT_GYUJTO()
		{
			foreach(int actEv in dictTabsGyujtok.Keys)
			{
				b_actEv = actEv;
				TabImp = dictTabsGyujtok[actEv];
				b_rowNum = TabImp.Rows.Count;
				baseWriteStatusz(b_actEv+" év gyüjtő importálása...");
				b_ERRRowsNum = 0;
				b_otezresSzorzo = 1;			

				#region Iratpéldányok

				baseWriteStatusz(b_rowNum + " db. gyüjtős irat komplex importálása...");
				foreach(DataRow migSor in TabImp.Rows)
				{
					#region alap kiolvasasok

					try
					{
						b_actFoszam = Convert.ToInt32(migSor["IKSZAM"]);
						b_actAlszam = Convert.ToInt32(migSor["ALSZAM"]);
						b_egyedi_azon = migSor["sav"].ToString();
					}
					catch(Exception errALSZAMConvert)
					{
						b_ERRRowsNum++;
						continue;
					}
					b_sz++;
					b_actIrat_id = Guid.NewGuid();
					// iktatokonyv rekord letrehozása, vagy cash
					if (chkIsOkmanyiroda.Checked)
					{
						// This name has no space after [O], so year 1995 and sav 2 give "Gyűjtő
						// [O]1995-2".
						b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon("Gyűjtő [O]" + b_actEv + "-" + b_egyedi_azon
							, b_egyedi_azon
							, b_actEv);
					}
					else
					{
						b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndEgyediAzon("Gyűjtő " + b_actEv + "-" + b_egyedi_azon
							, b_egyedi_azon
							, b_actEv);
					}

					#endregion

					DataRow tmpSor = TabEiktat_iratok.NewRow();
					tmpSor["id"] = b_actIrat_id;
					tmpSor["city_id"] = b_city_id;
					tmpSor["iktatokonyv_id"] = b_actIktatokonyv_id;
					tmpSor["irat_iranya"] = 1;
					tmpSor["foszam"] = b_actFoszam;
					tmpSor["alszam"] = b_actAlszam;
					tmpSor["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon(b_actEv,b_actFoszam,b_actAlszam,b_egyedi_azon);
					tmpSor["lezarva"] = true;
					tmpSor["storno"] = false;
					tmpSor["is_gyujto_stilus"]=true;
					// Place id 4 is the default here; BEKNEV values "1" and "2" below may override
					// it, and other values keep 4.
					tmpSor["win_irat_helye_id"] = 4;

					#region Erkezteto erkeztetesi_dokumentum_id,erkezteto_user_id,erkezteto_naplo_id,expedialas_modja,kuldo_iktatoszama,kuldo_id,kuldemeny_id,expedialo_user_id,expedialt_idopont,erkezteto_naplo_id

					#region erk,int ido kezelő
					object erkIDO = null;
					if((erkIDO = C.convertDateTimeForSqlRetObject(migSor["ERKIDO"].ToString().TrimEnd('.'))) != System.DBNull.Value)
					{
						tmpSor["iktatas_idopontja"] = erkIDO;
						tmpSor["beerkezes_idopontja"] = erkIDO;
					}
					object intIDO = null;
					if((intIDO = C.convertDateTimeForSqlRetObject(migSor["INTIDO"].ToString().TrimEnd('.'))) != System.DBNull.Value)
					{
						tmpSor["elintezes_idopontja"] = intIDO;
					}
					#endregion

					#endregion
					#region Ügyhelyek összevonása
					string ugyHelykod = migSor["BEKNEV"].ToString().Trim();
					if(ugyHelykod!="")
					{
						if(ugyHelykod=="1") tmpSor["win_irat_helye_id"] = 5; // ONMB
						if(ugyHelykod=="2") tmpSor["win_irat_helye_id"] = 4; // IVF
					}
					#endregion

					#region Irattári jelek
					{
						string irJel = "";

						#region Irattári jel

						// Only the master's irattári jel is used, with the same 5- or 6-character
						// slicing as the numbered pass.
						irJel = migSor["f_IRAJEL"].ToString().Trim().Trim('0').Replace(" ","");
						if(irJel!="")
						{
							b_tmpStr2 = "";
							if(irJel.Length==5) b_tmpStr2 = irJel.Substring(0,2);
							if(irJel.Length==6) b_tmpStr2 = irJel.Substring(0,3);
							b_irattari_id = b_getItattariGuidFromIrattariJel(b_tmpStr2);
							if(b_irattari_id!=Guid.Empty)
							{
								tmpSor["irattari_tetel_id"] = b_irattari_id;
								if(dictIrattarIDk_AgazaiIDje.TryGetValue(b_irattari_id,out b_agazati_id))
								{
									tmpSor["agazati_besorolas_id"]= b_agazati_id;
								}
							}
						}
						#endregion
					}
					#endregion

					#region Felelős, iktató, ügyintéző, kezelő összevonása
					// UGYINT was replaced by the staff name on gyűjtő detail rows during
					// preprocessing, so the name is passed both as full name and as the second
					// argument.
					if((b_actUserNev = migSor["UGYINT"].ToString()) != "")
					{
						// megjegyzés : iktato csak iratpéldányhoz jár
						b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev,b_actUserNev,"");
						tmpSor["ugyintezo_user_id"] = b_actUserId;
						tmpSor["iktato"] = b_actUserId;
						tmpSor["erkezteto_user_id"] = b_actUserId;
					}
					#endregion
					#region Külső iktatószám
					if((b_tmpStr1 = migSor["BESZAM"].ToString())!="")
					{
						tmpSor["kuldo_iktatoszama"] = b_tmpStr1;
					}
					#endregion
					#region Elődlegesen iktatott irat

					// The detail row's own ELIRAT is parsed with the same nine-character layout
					// and 50-year split as in the numbered pass.
					if((b_tmpStr1 = migSor["ELIRAT"].ToString().Replace(" ",""))!="" && b_tmpStr1.Length>=9)
					{
						int elevIkszam = 0;
						int elevEv = 0;
						int elevAlszam = 0;
						try
						{
							elevIkszam = Convert.ToInt32(b_tmpStr1.Substring(0,2));
							elevAlszam = Convert.ToInt32(b_tmpStr1.Substring(2,5));
							elevEv = Convert.ToInt32(b_tmpStr1.Substring(7,2));
							if(elevEv > 50) elevEv = 1900+elevEv; else elevEv=2000+elevEv;
						}
						catch(Exception eErr){}

						if(elevEv!=0 && elevEv!=0 && elevAlszam!=0)
						{
							tmpSor["eloirat_iktatoszam"] 
								= CEiktat.GENERATE_IratIktatoszamFromIktKonyvEv_Foszam_Alszam_EgyediAzon
									(elevEv
									,elevAlszam
									,1
									,elevIkszam.ToString());
						}
					}

					#endregion
					#region Irat tárgya
					// The gyűjtő name comes from the master row (f_GYUNEV) and is followed by the
					// detail's UGYNEV; UGYNEV alone becomes the irat subject.
					if((b_actUgyirat_targya
						= migSor["f_GYUNEV"].ToString())!="")
					{
						tmpSor["ugyirat_targya"] = b_actUgyirat_targya + " " + migSor["UGYNEV"].ToString().Trim();
						string ugycim = migSor["UGYCIM"].ToString().Trim();
					}
					if((b_actIrat_targya = migSor["UGYNEV"].ToString())!="")
					{
						tmpSor["irat_targya"] = b_actIrat_targya;
					}
					#endregion

					TabEiktat_iratok.Rows.Add(tmpSor);

					// Because b_sz carries over from the numbered pass, the first gyűjtő batch
					// save can come before 5000 gyűjtő rows have been added.
					if(b_sz>4999)
					{
						baseWriteStatusz("5000 irat mentése ("+b_rowNum+"/"+(5000*b_otezresSzorzo)+") hibás alszámok:"+b_ERRRowsNum);
						baseSaveOrUpdateEiktatTable("users");
						baseSaveOrUpdateEiktatTable("iktatokonyvek");
						baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
						baseSaveOrUpdateEiktatTable("torzsadatok");
						baseSaveOrUpdateEiktatTable("cimjegyzek");
						baseSaveOrUpdateEiktatTable("iratok");
						b_sz = 0;
						b_otezresSzorzo++;
						baseWriteStatusz("Importált irat szám jelenleg:"+TabEiktat_iratok.Rows.Count);
					}
				}
				baseSaveOrUpdateEiktatTable("users");
				baseSaveOrUpdateEiktatTable("iktatokonyvek");
				baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
				baseSaveOrUpdateEiktatTable("torzsadatok");
				baseSaveOrUpdateEiktatTable("cimjegyzek");
				baseSaveOrUpdateEiktatTable("iratok");
				#endregion

			}
		}
        #endregion
	}
}
