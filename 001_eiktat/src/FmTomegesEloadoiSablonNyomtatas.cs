/*
 * Lists the documents of one selected register whose subnumber is 1 and whose main number falls in
 * a given range, then prints them in bulk as multi-page RTF. On Load, the form opens the database,
 * loads the register table and wires it into the selector. doLista checks the filters, builds the
 * SQL, refills the "iratok_grid" table and binds it to the grid. The print button reruns doLista
 * and continues only if listaOk was set. It then hands that same table to RtfMakerTornetia.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace e_iktat
{
    public class FmTomegesEloadoiSablonNyomtatas : Form
    {
        DynmyDB myDB;
        DataView myView;
        /// <summary>
        /// Becomes true only at the very end of a doLista run that passed every check and filled
        /// the grid. The print handler reads it to stop after a failed check.
        /// </summary>
        bool listaOk;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optionTipus;
        private Infragistics.Win.Misc.UltraButton btnNyomtat;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraButton btnNezet;
        private ctrlIktatokonyvGyujtoSelector selectIktatokonyv;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtZaroFoszam;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtKezdoFoszam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridResult;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        
        public FmTomegesEloadoiSablonNyomtatas()
        {
            InitializeComponent();
        }

        private void FmTomegesEloadoiSablonNyomtatas_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, null);
            UI.UI_CritizerIKTATOKONYV_TO_LISTAZASRA_ForActUser(myDB.mySet.Tables["iktatokonyvek"]);
            
            selectIktatokonyv.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.all;
            selectIktatokonyv.MYDB = myDB;
            // The selector's year filter starts at the current settings year.
            selectIktatokonyv.comboEvSzuro.Value = Program.g_Settings.actEv;
        }

        private void btnNezet_Click(object sender, EventArgs e)
        {
            doLista();
        }

        private void doLista()
        {
            // Cleared first so that every early return below leaves it false.
            listaOk = false;
            if (selectIktatokonyv.combo.Value == null)
            {
                C.warningMsg("Az iktatókönyv megadása kötelező!");
                selectIktatokonyv.combo.Focus();
                return;
            }

            int min;
            // An empty masked edit reports DBNull. A missing start becomes 0 and a missing end
            // becomes 100000, so start 50 with an empty end gives the range 50..100000.
            if(txtKezdoFoszam.Value != DBNull.Value)
            {
                min = (Int32)txtKezdoFoszam.Value;
            }
            else
            {
                min = 0;
            }
            int max;
            if (txtZaroFoszam.Value != DBNull.Value)
            {
                max = (Int32)txtZaroFoszam.Value;
            }
            else
            {
                max = 100000;
            }

            // Start 200 with end 100 is rejected here, before the wait dialog opens, so no
            // DlgVarjonStop call is needed on this path.
            if (min > max)
            {
                C.msg("Nem megfelelő főszám értékek!");
                return;
            }

            Program.DlgVarjonStart("lekérdezés...");

            // Keeps only subnumber-1 rows of the current city or with no city. Text values go
            // through SqlLiteral, while the integer bounds are concatenated directly.
            string q = " select iratok.id,iratok.iktatokonyv_id,iratok.iktatoszam,iratok.foszam,iratok.alszam,iratok.ugyirat_targya,cimjegyzek.nev "
             + " from iratok Left outer join cimjegyzek on cimjegyzek.id= iratok.ugyfel_cimjegyzek_id "
             + "Where (iratok.city_id='" + SqlLiteral(Program.g_Settings.actCityID) + "' OR iratok.city_id is NULL) AND alszam=1"
             + " AND foszam>=" + min + " AND foszam<=" + max + " ";
             
            if (selectIktatokonyv.combo.Value != null)
            {
                q += "AND iktatokonyv_id='" + SqlLiteral(selectIktatokonyv.combo.Value) + "' ";
            }

            // The rows come back sorted by register, main number and subnumber, and the table is
            // handed to the printer in that order.
            q += " ORDER BY iktatokonyv_id,foszam,alszam";

            
            // The result is placed in mySet's "iratok_grid" table, which both the grid and the
            // print step read.
            myDB.mySetRefillTable(q, "iratok_grid");

            this.gridResult.DataSource = myDB.mySet.Tables["iratok_grid"];
           
            
            ///GRID frissítése
            C.ultraGridReadonly(this.gridResult);
            // Three parallel lists matched by position: column name, caption and width, so "nev"
            // is shown as "Ügyfél" at width 150.
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(
                this.gridResult,
                new ArrayList { "iktatoszam", "ugyirat_targya", "nev" },
                new ArrayList { "Iktatószám", "Ügyirat tárgya", "Ügyfél" },
                new ArrayList { 150, 300, 150 });

            ///Tárgy mező legyen olyan magas, amekkora 
            gridResult.DisplayLayout.Bands[0].Columns["ugyirat_targya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
          
                        

            listaOk = true;
            Program.DlgVarjonStop();
        }

        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b and stays inside the quoted SQL literal.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void btnNyomtat_Click(object sender, EventArgs e)
        {
            // Reruns the query so the printout follows the current filters even if the list was
            // never viewed.
            doLista();
            if (!listaOk)
            {
                return;
            }

            RtfMakerTornetia r = new e_iktat.RtfMakerTornetia();

            // "eloadoi" uses the file named by actEloadoiIvPrint under Nyomtatas\EloadoiIv next to
            // the executable. "sablon" passes an empty path. Any other value prints nothing.
            if (optionTipus.Value.ToString() == "eloadoi")
            {
                string sablon = Application.StartupPath + "\\Nyomtatas\\EloadoiIv\\" + Program.g_Settings.actEloadoiIvPrint;
                r.IRATOK_MakeMultiPageRtfFromIratIds(myDB.mySet.Tables["iratok_grid"], sablon);
            }
            if (optionTipus.Value.ToString() == "sablon")
            {
                r.IRATOK_MakeMultiPageRtfFromIratIds(myDB.mySet.Tables["iratok_grid"], "");
            }
            r.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// optionTipus starts at CheckedIndex 0, so "eloadoi" is preselected. Both main-number
        /// fields edit as integers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.optionTipus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.btnNyomtat = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnNezet = new Infragistics.Win.Misc.UltraButton();
            this.selectIktatokonyv = new ctrlIktatokonyvGyujtoSelector();
            this.txtZaroFoszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtKezdoFoszam = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionTipus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            this.ultraGroupBox1.Controls.Add(this.gridResult);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.optionTipus);
            this.ultraGroupBox1.Controls.Add(this.btnNyomtat);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCim);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(948, 605);
            this.ultraGroupBox1.TabIndex = 5;
            // 
            // gridResult
            // 
            this.gridResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridResult.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridResult.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridResult.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridResult.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.gridResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridResult.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridResult.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.gridResult.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridResult.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridResult.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridResult.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResult.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridResult.Location = new System.Drawing.Point(3, 156);
            this.gridResult.Name = "gridResult";
            this.gridResult.Size = new System.Drawing.Size(942, 446);
            this.gridResult.TabIndex = 15;
            this.gridResult.Text = "ultraGrid1";
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 11);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(123, 17);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Nyomtatás típusa:";
            // 
            // optionTipus
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.optionTipus.Appearance = appearance2;
            this.optionTipus.BackColor = System.Drawing.Color.Transparent;
            this.optionTipus.BackColorInternal = System.Drawing.Color.Transparent;
            this.optionTipus.CheckedIndex = 0;
            valueListItem1.DataValue = "eloadoi";
            valueListItem1.DisplayText = "Előadói iv (alapadatoknál beállított)";
            valueListItem2.DataValue = "sablon";
            valueListItem2.DisplayText = "Sablon (választható)";
            this.optionTipus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optionTipus.Location = new System.Drawing.Point(3, 34);
            this.optionTipus.Name = "optionTipus";
            this.optionTipus.Size = new System.Drawing.Size(233, 45);
            this.optionTipus.TabIndex = 6;
            this.optionTipus.Text = "Előadói iv (alapadatoknál beállított)";
            // 
            // btnNyomtat
            // 
            this.btnNyomtat.Location = new System.Drawing.Point(782, 34);
            this.btnNyomtat.Name = "btnNyomtat";
            this.btnNyomtat.Size = new System.Drawing.Size(160, 42);
            this.btnNyomtat.TabIndex = 8;
            this.btnNyomtat.Text = "NYOMTAT";
            this.btnNyomtat.Click += new System.EventHandler(this.btnNyomtat_Click);
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(782, 82);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(160, 55);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Figyelem! Sok irat esetén sokáig tart a dokumentum előállítása.";
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            this.ultraGroupBoxCim.Controls.Add(this.btnNezet);
            this.ultraGroupBoxCim.Controls.Add(this.selectIktatokonyv);
            this.ultraGroupBoxCim.Controls.Add(this.txtZaroFoszam);
            this.ultraGroupBoxCim.Controls.Add(this.txtKezdoFoszam);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxCim.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(245, 10);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(531, 127);
            this.ultraGroupBoxCim.TabIndex = 7;
            this.ultraGroupBoxCim.Text = "Szűrési feltételek:";
            // 
            // btnNezet
            // 
            this.btnNezet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnNezet.Location = new System.Drawing.Point(3, 97);
            this.btnNezet.Name = "btnNezet";
            this.btnNezet.Size = new System.Drawing.Size(525, 27);
            this.btnNezet.TabIndex = 5;
            this.btnNezet.Text = "Lista megtekint";
            this.btnNezet.Click += new System.EventHandler(this.btnNezet_Click);
            // 
            // selectIktatokonyv
            // 
            this.selectIktatokonyv.ACT_EvszuroEnabled1 = true;
            this.selectIktatokonyv.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.all;
            this.selectIktatokonyv.ACT_showINaktiv = true;
            this.selectIktatokonyv.BackColor = System.Drawing.Color.Transparent;
            this.selectIktatokonyv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectIktatokonyv.Location = new System.Drawing.Point(7, 28);
            this.selectIktatokonyv.Margin = new System.Windows.Forms.Padding(4);
            this.selectIktatokonyv.MYDB = null;
            this.selectIktatokonyv.Name = "selectIktatokonyv";
            this.selectIktatokonyv.Size = new System.Drawing.Size(517, 24);
            this.selectIktatokonyv.TabIndex = 0;
            // 
            // txtZaroFoszam
            // 
            this.txtZaroFoszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtZaroFoszam.Location = new System.Drawing.Point(333, 57);
            this.txtZaroFoszam.Name = "txtZaroFoszam";
            this.txtZaroFoszam.PromptChar = ' ';
            this.txtZaroFoszam.Size = new System.Drawing.Size(100, 22);
            this.txtZaroFoszam.TabIndex = 4;
            // 
            // txtKezdoFoszam
            // 
            this.txtKezdoFoszam.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.txtKezdoFoszam.Location = new System.Drawing.Point(111, 57);
            this.txtKezdoFoszam.Name = "txtKezdoFoszam";
            this.txtKezdoFoszam.PromptChar = ' ';
            this.txtKezdoFoszam.Size = new System.Drawing.Size(100, 22);
            this.txtKezdoFoszam.TabIndex = 2;
            // 
            // ultraLabel5
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.Location = new System.Drawing.Point(7, 62);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(93, 17);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Kezdő főszám:";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(229, 62);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(93, 17);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Záró főszám:";
            // 
            // FmTomegesEloadoiSablonNyomtatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(958, 615);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmTomegesEloadoiSablonNyomtatas";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tömeges nyomtatás";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmTomegesEloadoiSablonNyomtatas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionTipus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            this.ultraGroupBoxCim.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
