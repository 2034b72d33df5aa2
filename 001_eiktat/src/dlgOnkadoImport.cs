/*
 * Lets the user pick a comma-separated export file and reads it into TabImportalt. It reshapes
 * those rows into TabRendezett, a fixed table of subject, title, name, postal code, town and
 * street. It shows the result in gridEllenorzes, sorted by name, so the user can check it and
 * delete rows. The OK buttons then pass TabRendezett and ACT_TomIkt_id to CEiktat. TabRendezett is
 * filled only by the import step, so OK sends on whatever the latest import built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Data;

namespace e_iktat
{
    /// <summary>
    /// Summary description for dlgOnkadoImport.
    /// </summary>
    public class dlgOnkadoImport : System.Windows.Forms.Form
    {
        /* -- Designerrel létrehozott változók -- */
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraGroupBox gbEll;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid gridEllenorzes;
        private Infragistics.Win.Misc.UltraButton btnImportFile;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.TextBox txtTargy;
        private LinkLabel linkLabelHomepage;
        private Infragistics.Win.Misc.UltraButton btn_Del;
        private Infragistics.Win.Misc.UltraButton btn_Cancel;
        private Infragistics.Win.Misc.UltraButton btn_OK;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /* -- többiek -- */
        private DataTable TabImportalt = null;
        private DataTable TabRendezett = null;
        private DataView ViewRendezett = null;
        /// <summary>
        /// Set by the caller. It is never changed here and goes unchanged to CEiktat together with
        /// the reshaped table.
        /// </summary>
        public Guid ACT_TomIkt_id
        {
            get { return actTomIkt_id; }
            set { actTomIkt_id = value; }
        }
        private Guid actTomIkt_id;

        /* -- innentől a kód -- */
        string importStreamLine = "";

        public dlgOnkadoImport()
        {
           
            InitializeComponent();
            Icon = Properties.Resources.e_iktatIcon;
        }




        /// <summary>
        /// import-olt tételek + 
        /// </summary>

        private void doIMPORT_AND_MAKE_RENDEZETT()
        {
            if (TabImportalt != null)
            {
                TabImportalt.Dispose();
            }
            if (TabRendezett != null)
            {
                TabRendezett.Dispose();
            }
            

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "(ÖNKADO export fájlok WR_*.DOC)|WR_*.doc";
            dlg.InitialDirectory = Application.StartupPath;
            if (dlg.ShowDialog() != DialogResult.OK) return;

            string[] row = null;
            // Code page 852 is the DOS Latin-2 encoding, so accented characters in the export are
            // decoded correctly.
            System.IO.TextReader tr = new System.IO.StreamReader(dlg.FileName, System.Text.Encoding.GetEncoding(852));

            TabImportalt = new DataTable("imp");
            TabImportalt.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));

            int rowCount = 0;
            while ((importStreamLine = tr.ReadLine()) != null)
            {
                // Every double and single quote is removed before the line is split on commas.
                importStreamLine = importStreamLine.Replace("\"", "");
                importStreamLine = importStreamLine.Replace("'", "");
                row = importStreamLine.Split(',');
                // A line with no comma, an empty line included, ends reading, and any lines after
                // it are never loaded.
                if (row.Length == 1) break;
                // The first line gives the column names. Later lines fill data columns from index
                // 1, because column 0 is "id". Fields beyond the header's count are ignored.
                // Missing fields stay DBNull and read as "".
                if (rowCount == 0)
                {
                    for (int i = 0; i < row.Length; i++)
                    {
                        // Header names become column names. A repeated header, or one named "id",
                        // makes Columns.Add throw.
                        TabImportalt.Columns.Add(new DataColumn(row[i], System.Type.GetType("System.String")));
                    }
                }
                else
                {
                    DataRow NuRow = TabImportalt.NewRow();
                    // The id is the file line index with the header as 0, so the first data row
                    // gets 1. For example, the header "NEV,IR_SZAM" and the line "A,1234,x" give
                    // id=1, NEV=A and IR_SZAM=1234, and "x" is dropped.
                    NuRow["id"] = rowCount;
                    for (int i = 0; i < row.Length && i + 1 < TabImportalt.Columns.Count; i++)
                    {
                        NuRow[i + 1] = row[i];
                    }
                    TabImportalt.Rows.Add(NuRow);
                }
                rowCount++;
            }
            TabImportalt.AcceptChanges();
            tr.Close();
            // A file holding only a header, or stopping at its first comma-less line, gives no
            // rows and only a warning.
            if (TabImportalt.Rows.Count == 0)
            {
                C.warningMsg("Nincs importálandó adat!");
                return;
            }

            TabRendezett = new DataTable("rendezett");
            TabRendezett.Columns.Add(new DataColumn("tárgy", System.Type.GetType("System.String")));
            TabRendezett.Columns.Add(new DataColumn("titulus", System.Type.GetType("System.String")));
            TabRendezett.Columns.Add(new DataColumn("név", System.Type.GetType("System.String")));
            TabRendezett.Columns.Add(new DataColumn("irányítószám", System.Type.GetType("System.String")));
            TabRendezett.Columns.Add(new DataColumn("település", System.Type.GetType("System.String")));
            TabRendezett.Columns.Add(new DataColumn("utca hsz", System.Type.GetType("System.String")));
            foreach (DataRow inpRow in TabImportalt.Rows)
            {
                string t1 = "", t3 = "", t4 = "", t5 = "", tárgy="";
                if (TabImportalt.Columns.Contains("NEV")) t1 = inpRow["NEV"].ToString();
                if (TabImportalt.Columns.Contains("IR_SZAM")) t3 = inpRow["IR_SZAM"].ToString();
                if (TabImportalt.Columns.Contains("HELYSEG")) t4 = inpRow["HELYSEG"].ToString();
                if (TabImportalt.Columns.Contains("UT")) t5 = inpRow["UT"].ToString();
                // Each part is followed by a space. TARGYJELL replaces a RENDSZAM value rather
                // than adding to it, while THASZN_TIP is appended. With RENDSZAM "R" and
                // THASZN_TIP "T", tárgy becomes "R T ".
                if (TabImportalt.Columns.Contains("RENDSZAM")) tárgy = inpRow["RENDSZAM"].ToString() + " ";
                if (TabImportalt.Columns.Contains("TARGYJELL")) tárgy = inpRow["TARGYJELL"].ToString() + " ";
                if (TabImportalt.Columns.Contains("THASZN_TIP")) tárgy = tárgy + inpRow["THASZN_TIP"].ToString() + " ";
                // Ha van akár csak kaptiltalom akkor beletesszük
                if (t1 != "" || tárgy != "")
                {
                    DataRow nuRow = TabRendezett.NewRow();
                    // The text box value is read once, at import time. Editing it afterwards does
                    // not change rows that are already built.
                    nuRow["tárgy"] = txtTargy.Text + " " + tárgy;
                    nuRow["név"] = t1;
                    nuRow["irányítószám"] = t3;
                    nuRow["település"] = t4;
                    nuRow["utca hsz"] = t5;
                    TabRendezett.Rows.Add(nuRow);
                }
            }

            // HA nev > 0 és település == 0  akkor
            foreach (DataRow tmp_row in TabRendezett.Rows)
            {
                // A row with a name but no town has its name moved to the front of the subject.
                // Name "N" with tárgy "S R " becomes tárgy "N S R " and an empty name.
                if (tmp_row["név"].ToString() != "" && tmp_row["település"].ToString() == "")
                {
                    tmp_row.BeginEdit();
                    tmp_row["tárgy"] = tmp_row["név"].ToString() + " " + tmp_row["tárgy"].ToString();
                    tmp_row["név"] = "";
                    tmp_row.EndEdit();
                }
            }

            // AcceptChanges marks every row Unchanged before binding, so any later grid deletions
            // show up as Deleted rows in TabRendezett.
            TabRendezett.AcceptChanges();
            ViewRendezett = new DataView(TabRendezett);
            // Sorting by name puts rows whose name was emptied above at the top of the grid.
            ViewRendezett.Sort = "név";
            gridEllenorzes.DataSource = ViewRendezett;
        }

        /* -- EVENTEK -- */


        private void btnImportFile_Click(object sender, EventArgs e)
        {
            doIMPORT_AND_MAKE_RENDEZETT();

        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // Both OK buttons are wired to this handler. Setting DialogResult afterwards closes
            // the modal dialog with OK.
            CEiktat.doTomegesIktatasImportFromExcelOrONKADORendezettTabla(this.TabRendezett, this.actTomIkt_id);

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void linkLabelHomepage_Open(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the help page with the shell's default handler for the URL.
            System.Diagnostics.Process.Start("http://www.docs-vendor.example/Default.aspx?tabid=1911");
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            // Only whole-row selections count. CellClickAction is RowSelect, so clicking any cell
            // selects its row.
            if (gridEllenorzes.Selected.Rows.Count == 0)
            {
                C.warningMsg("Nincs kiválasztott irat! Előtte kattintson a táblázatban egy sor valamelyik mezőjébe!");
                return;
            }
            // The false argument deletes without a confirmation prompt. The rows are removed from
            // TabRendezett through the bound DataView.
            gridEllenorzes.DeleteSelectedRows(false);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here, and the data tables are left as they
            // are.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /* -- Designer által generált kód -- */
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.linkLabelHomepage = new System.Windows.Forms.LinkLabel();
            this.txtTargy = new System.Windows.Forms.TextBox();
            this.btnImportFile = new Infragistics.Win.Misc.UltraButton();
            this.gbEll = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridEllenorzes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.btn_Del = new Infragistics.Win.Misc.UltraButton();
            this.btn_OK = new Infragistics.Win.Misc.UltraButton();
            this.btn_Cancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbEll)).BeginInit();
            this.gbEll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEllenorzes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(132, 413);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(269, 34);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ADATOK ÁTTÖLTÉSE";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.btn_Cancel);
            this.ultraGroupBox1.Controls.Add(this.btn_OK);
            this.ultraGroupBox1.Controls.Add(this.btn_Del);
            this.ultraGroupBox1.Controls.Add(this.linkLabelHomepage);
            this.ultraGroupBox1.Controls.Add(this.txtTargy);
            this.ultraGroupBox1.Controls.Add(this.btnImportFile);
            this.ultraGroupBox1.Controls.Add(this.gbEll);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(784, 481);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // linkLabelHomepage
            // 
            this.linkLabelHomepage.AutoSize = true;
            this.linkLabelHomepage.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelHomepage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelHomepage.Location = new System.Drawing.Point(9, 31);
            this.linkLabelHomepage.Name = "linkLabelHomepage";
            this.linkLabelHomepage.Size = new System.Drawing.Size(72, 16);
            this.linkLabelHomepage.TabIndex = 11;
            this.linkLabelHomepage.TabStop = true;
            this.linkLabelHomepage.Text = "Ismertető";
            this.linkLabelHomepage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelHomepage_Open);
            // 
            // txtTargy
            // 
            this.txtTargy.Location = new System.Drawing.Point(479, 0);
            this.txtTargy.Name = "txtTargy";
            this.txtTargy.Size = new System.Drawing.Size(302, 22);
            this.txtTargy.TabIndex = 10;
            // 
            // btnImportFile
            // 
            this.btnImportFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnImportFile.Location = new System.Drawing.Point(3, 22);
            this.btnImportFile.Name = "btnImportFile";
            this.btnImportFile.Size = new System.Drawing.Size(778, 36);
            this.btnImportFile.TabIndex = 1;
            this.btnImportFile.TabStop = false;
            this.btnImportFile.Text = "Betöltendő állomány kiválasztása";
            this.btnImportFile.Click += new System.EventHandler(this.btnImportFile_Click);
            // 
            // gbEll
            // 
            this.gbEll.Controls.Add(this.gridEllenorzes);
            this.gbEll.Location = new System.Drawing.Point(6, 64);
            this.gbEll.Name = "gbEll";
            this.gbEll.Size = new System.Drawing.Size(766, 343);
            this.gbEll.TabIndex = 2;
            this.gbEll.Text = "A végrehajtás előtt ellenőrizze le, hogy megfelelő helyre kerültek az adatok ";
            // 
            // gridEllenorzes
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridEllenorzes.DisplayLayout.Appearance = appearance1;
            this.gridEllenorzes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridEllenorzes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridEllenorzes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridEllenorzes.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEllenorzes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridEllenorzes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEllenorzes.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridEllenorzes.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridEllenorzes.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridEllenorzes.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridEllenorzes.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridEllenorzes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True; // ez töröl DE csak a griden
            this.gridEllenorzes.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.gridEllenorzes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridEllenorzes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridEllenorzes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gridEllenorzes.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridEllenorzes.DisplayLayout.Override.CellAppearance = appearance9;
            this.gridEllenorzes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridEllenorzes.DisplayLayout.Override.CellPadding = 0;
            this.gridEllenorzes.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridEllenorzes.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridEllenorzes.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.gridEllenorzes.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gridEllenorzes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridEllenorzes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.gridEllenorzes.DisplayLayout.Override.RowAppearance = appearance12;
            this.gridEllenorzes.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridEllenorzes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridEllenorzes.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridEllenorzes.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridEllenorzes.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridEllenorzes.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gridEllenorzes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridEllenorzes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridEllenorzes.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridEllenorzes.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridEllenorzes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEllenorzes.Location = new System.Drawing.Point(3, 19);
            this.gridEllenorzes.Margin = new System.Windows.Forms.Padding(4);
            this.gridEllenorzes.Name = "gridEllenorzes";
            this.gridEllenorzes.Size = new System.Drawing.Size(760, 321);
            this.gridEllenorzes.TabIndex = 0;
            this.gridEllenorzes.TabStop = false;
            this.gridEllenorzes.Text = "ultraGrid1";
            // 
            // ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.ImageSize = new System.Drawing.Size(16, 21);
            this.ultraLabel3.Location = new System.Drawing.Point(3, 0);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(778, 22);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "\"ÖNKADO\" programból az iktatandó tételek átvétele.     Adja meg a \"Tárgy\"-at:";
            // 
            // btn_Del
            // 
            this.btn_Del.Location = new System.Drawing.Point(12, 408);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Size = new System.Drawing.Size(757, 39);
            this.btn_Del.TabIndex = 12;
            this.btn_Del.TabStop = false;
            this.btn_Del.Text = "A mintairat céljára már iktatot tételt jelölje ki, majd TÖRÖLJE (ezen gomb lenyom" +
    "ásával)";
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(12, 442);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(379, 39);
            this.btn_OK.TabIndex = 13;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "Tételek átvételének végrehajtása";
            this.btn_OK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(390, 442);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(379, 39);
            this.btn_Cancel.TabIndex = 14;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "Mégsem";
            this.btn_Cancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dlgOnkadoImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 481);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgOnkadoImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tömeges iktatás,ÖNKADO import";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbEll)).EndInit();
            this.gbEll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEllenorzes)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
