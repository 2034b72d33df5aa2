/*
 * A user control that shows one incoming record held in a DataRow, lets the user edit some of its
 * fields, and writes those edits back into the same row. The caller must set ACT_IRAT and MYDB
 * first, then call setCtrl, which fills the labels and editors and hands the row and database
 * object to the two child controls. UPDATECtrl copies the editor values back, runs the child
 * control's save, and then sends the "iratok" table to the database through mySetUpdateRow.
 * saveCtrl copies the same values but sends nothing to the database, and for rows still in the
 * Added state it skips BeginEdit and the child save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    public class ctrlDetailsBejovoIrat : UserControl
    {
        /// <summary>
        /// The row that every method reads and writes; setCtrl returns after a warning when it is
        /// null.
        /// </summary>
        private DataRow actIrat;
        /// <summary>
        /// Used for the "torzsadatok" name lookup and the save in UPDATECtrl, and passed on to both
        /// child controls.
        /// </summary>
        private DynmyDB myDB;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAlszamAdatok1;
        private ctrlTorzsadatSelectorAndAdd ctrlTorzsadatSelectorAndAddIratTipusa;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel iktatoszam;
        private Infragistics.Win.Misc.UltraLabel irat_iranya;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel beerkezes_modja_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel erkeztetesi_azonosito;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor megjegyzes;
        private ctrlErkeztetesRedukalt ctrlErkeztetesRedukalt1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor irat_targya;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor elintezes_idopontja;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblIktatas_idopontja;
        protected internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor beerkezes_idopontja;

        public DataRow ACT_IRAT
        {
            get { return this.actIrat; }
            set { this.actIrat = value; }
        }


        public DynmyDB MYDB
        {
            get { return this.myDB; }
            set { this.myDB = value; }
        }

        public ctrlDetailsBejovoIrat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A column is written to the screen only when it is not DBNull, so a null column leaves
        /// the control as it was: the designer's "-" on a fresh control, or the previous record's
        /// value on a reused one.
        /// </summary>
        public void setCtrl()
        {
            if (this.actIrat == null)
            {
                C.warningMsg("Sys: nincs act irat ojjektum: ctrlBejovoDetails");
                return;
            }
            if (this.actIrat["iktatoszam"] != DBNull.Value)
            {
                this.iktatoszam.Text = this.actIrat["iktatoszam"].ToString();
            }
            if (this.actIrat["beerkezes_idopontja"] != DBNull.Value)
            {
                this.beerkezes_idopontja.Value = this.actIrat["beerkezes_idopontja"];
            }
            if (this.actIrat["iktatas_idopontja"] != DBNull.Value)
            {
                this.lblIktatas_idopontja.Text = this.actIrat["iktatas_idopontja"].ToString();
            }
            try
            {
                // Builds a filter from the id, e.g. beerkezes_modja_id 5 gives "id='5'", and shows
                // the "nev" of the first matching row. If no row matches, [0] throws, the
                // exception goes to C.writeHibanaplo, and the label keeps its earlier text.
                this.beerkezes_modja_id.Text = this.myDB.mySet.Tables["torzsadatok"].Select("id='" + this.actIrat["beerkezes_modja_id"] + "'")[0]["nev"].ToString();
            }
            catch (Exception ex)
            {
                C.writeHibanaplo(ex);
            }
            if (this.actIrat["erkeztetesi_azonosito"] != DBNull.Value)
            {
                this.erkeztetesi_azonosito.Text = this.actIrat["erkeztetesi_azonosito"].ToString();
            }
            // The selector gets MYDB and its type string before its own setCtrl runs, and its
            // combo value is set only after that.
            this.ctrlTorzsadatSelectorAndAddIratTipusa.MYDB = myDB;
            this.ctrlTorzsadatSelectorAndAddIratTipusa.ACT_tipusStr = "Irat típusa";
            this.ctrlTorzsadatSelectorAndAddIratTipusa.setCtrl();
            // Assigned without a DBNull check, so a null type id reaches the combo as
            // DBNull.Value.
            this.ctrlTorzsadatSelectorAndAddIratTipusa.combo.Value = this.actIrat["irat_tipusa_id"];
            if (this.actIrat["irat_targya"] != DBNull.Value)
            {
                this.irat_targya.Value = this.actIrat["irat_targya"];
            }
            if (this.actIrat["megjegyzes"] != DBNull.Value)
            {
                this.megjegyzes.Value = this.actIrat["megjegyzes"];
            }
            if (this.actIrat["megjegyzes"] != DBNull.Value)
            {
                this.megjegyzes.Value = this.actIrat["megjegyzes"];
            }
            if (this.actIrat["elintezes_idopontja"] != DBNull.Value)
            {
                this.elintezes_idopontja.Value = this.actIrat["elintezes_idopontja"];
            }
            // The child control shares this same row and database object, so its changes land on
            // the row that UPDATECtrl and saveCtrl commit.
            ctrlErkeztetesRedukalt1.ACT_IRAT_ROW = this.actIrat;
            ctrlErkeztetesRedukalt1.MYDB = this.myDB;
        }

        /// <summary>
        /// This method does not check for a null actIrat or myDB, so setCtrl must have run first.
        /// All writes happen between BeginEdit and EndEdit, so the row's proposed values are
        /// committed together.
        /// </summary>
        public void UPDATECtrl()
        {
            this.actIrat.BeginEdit();
            // An empty receipt date leaves the column unchanged. Every other cleared editor below
            // writes DBNull instead.
            if (this.beerkezes_idopontja.Value != null)
            {
                this.actIrat["beerkezes_idopontja"] = this.beerkezes_idopontja.Value;
            }
            if (this.ctrlTorzsadatSelectorAndAddIratTipusa.combo.Value != null)
            {
                this.actIrat["irat_tipusa_id"] = this.ctrlTorzsadatSelectorAndAddIratTipusa.combo.Value;
            }
            else
            {
                this.actIrat["irat_tipusa_id"] = DBNull.Value;
            }
            if (this.irat_targya.Value != null)
            {
                this.actIrat["irat_targya"] = this.irat_targya.Value;
            }
            else
            {
                this.actIrat["irat_targya"] = DBNull.Value;
            }
            if (this.megjegyzes.Value != null)
            {
                this.actIrat["megjegyzes"] = this.megjegyzes.Value;
            }
            else
            {
                this.actIrat["megjegyzes"] = DBNull.Value;
            }
            // lezarva follows the settlement date: a date sets it to true, and an empty editor
            // stores DBNull and sets it to false.
            if (this.elintezes_idopontja.Value != null)
            {
                this.actIrat["elintezes_idopontja"] = this.elintezes_idopontja.Value;
                this.actIrat["lezarva"] = true;
            }
            else
            {
                this.actIrat["elintezes_idopontja"] = DBNull.Value;
                this.actIrat["lezarva"] = false;
            }
            // Runs while the row is still being edited, before EndEdit commits it.
            this.ctrlErkeztetesRedukalt1.saveCtrl();
            this.actIrat.EndEdit();
            // Set right before mySetUpdateRow, so it holds this text when the "iratok" update
            // runs.
            Analitka.Megjegyzes = "Bejövő irat módosítása";
            this.myDB.mySetUpdateRow("iratok", false, true);
        }

        /// <summary>
        /// Copies the same fields as UPDATECtrl but leaves saving to the database to the caller.
        /// </summary>
        public void saveCtrl()
        {
            // A row in the Added state is not yet part of the table's original data, so BeginEdit
            // is skipped for it.
            if (this.actIrat.RowState != DataRowState.Added)
            {
                this.actIrat.BeginEdit();
            }
            if (this.beerkezes_idopontja.Value != null)
            {
                this.actIrat["beerkezes_idopontja"] = this.beerkezes_idopontja.Value;
            }
            if (this.ctrlTorzsadatSelectorAndAddIratTipusa.combo.Value != null)
            {
                this.actIrat["irat_tipusa_id"] = this.ctrlTorzsadatSelectorAndAddIratTipusa.combo.Value;
            }
            else
            {
                this.actIrat["irat_tipusa_id"] = DBNull.Value;
            }
            if (this.irat_targya.Value != null)
            {
                this.actIrat["irat_targya"] = this.irat_targya.Value;
            }
            else
            {
                this.actIrat["irat_targya"] = DBNull.Value;
            }
            if (this.megjegyzes.Value != null)
            {
                this.actIrat["megjegyzes"] = this.megjegyzes.Value;
            }
            else
            {
                this.actIrat["megjegyzes"] = DBNull.Value;
            }
            if (this.elintezes_idopontja.Value != null)
            {
                this.actIrat["elintezes_idopontja"] = this.elintezes_idopontja.Value;
                this.actIrat["lezarva"] = true;
            }
            else
            {
                this.actIrat["elintezes_idopontja"] = DBNull.Value;
                this.actIrat["lezarva"] = false;
            }
            this.actIrat.EndEdit();
            // EndEdit does not change an Added row's state, so this test matches the one at the
            // start and the child save runs only for existing rows.
            if (this.actIrat.RowState != DataRowState.Added)
            {
                this.ctrlErkeztetesRedukalt1.saveCtrl();
            }
        }

        /// <summary>
        /// Frees the designer's component container before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The settlement date and its label sit outside the group box at the
        /// lower right. Both date editors format with hu-HU, but only the receipt editor's mask
        /// includes the time, and the settlement editor starts with a null value.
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxAlszamAdatok1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.iktatoszam = new Infragistics.Win.Misc.UltraLabel();
            this.irat_iranya = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIktatas_idopontja = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.beerkezes_modja_id = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.erkeztetesi_azonosito = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.irat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.elintezes_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.beerkezes_idopontja = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ctrlErkeztetesRedukalt1 = new ctrlErkeztetesRedukalt();
            this.ctrlTorzsadatSelectorAndAddIratTipusa = new ctrlTorzsadatSelectorAndAdd();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAlszamAdatok1)).BeginInit();
            this.ultraGroupBoxAlszamAdatok1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irat_targya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elintezes_idopontja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beerkezes_idopontja)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxAlszamAdatok1
            // 
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.beerkezes_idopontja);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ctrlTorzsadatSelectorAndAddIratTipusa);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel32);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.iktatoszam);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.irat_iranya);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.lblIktatas_idopontja);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel17);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel15);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.beerkezes_modja_id);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.erkeztetesi_azonosito);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel18);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel20);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.irat_targya);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.ultraLabel19);
            this.ultraGroupBoxAlszamAdatok1.Controls.Add(this.megjegyzes);
            this.ultraGroupBoxAlszamAdatok1.Location = new System.Drawing.Point(4, 4);
            this.ultraGroupBoxAlszamAdatok1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraGroupBoxAlszamAdatok1.Name = "ultraGroupBoxAlszamAdatok1";
            this.ultraGroupBoxAlszamAdatok1.Size = new System.Drawing.Size(395, 313);
            this.ultraGroupBoxAlszamAdatok1.TabIndex = 0;
            // 
            // ultraLabel32
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel32.Appearance = appearance1;
            this.ultraLabel32.Location = new System.Drawing.Point(11, 4);
            this.ultraLabel32.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(75, 21);
            this.ultraLabel32.TabIndex = 0;
            this.ultraLabel32.Text = "Iktatószám:";
            // 
            // iktatoszam
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.iktatoszam.Appearance = appearance2;
            this.iktatoszam.Location = new System.Drawing.Point(94, 4);
            this.iktatoszam.Margin = new System.Windows.Forms.Padding(4);
            this.iktatoszam.Name = "iktatoszam";
            this.iktatoszam.Size = new System.Drawing.Size(238, 21);
            this.iktatoszam.TabIndex = 1;
            // 
            // irat_iranya
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.irat_iranya.Appearance = appearance3;
            this.irat_iranya.Location = new System.Drawing.Point(340, 6);
            this.irat_iranya.Margin = new System.Windows.Forms.Padding(4);
            this.irat_iranya.Name = "irat_iranya";
            this.irat_iranya.Size = new System.Drawing.Size(48, 21);
            this.irat_iranya.TabIndex = 3;
            this.irat_iranya.Text = "Bejövő";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 56);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(188, 21);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Iktatás időpontja:";
            // 
            // lblIktatas_idopontja
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.lblIktatas_idopontja.Appearance = appearance5;
            this.lblIktatas_idopontja.Location = new System.Drawing.Point(205, 56);
            this.lblIktatas_idopontja.Margin = new System.Windows.Forms.Padding(4);
            this.lblIktatas_idopontja.Name = "lblIktatas_idopontja";
            this.lblIktatas_idopontja.Size = new System.Drawing.Size(160, 21);
            this.lblIktatas_idopontja.TabIndex = 5;
            this.lblIktatas_idopontja.Text = "-";
            // 
            // ultraLabel17
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance = appearance6;
            this.ultraLabel17.Location = new System.Drawing.Point(11, 33);
            this.ultraLabel17.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(188, 21);
            this.ultraLabel17.TabIndex = 4;
            this.ultraLabel17.Text = "Beérkezés időpontja:";
            // 
            // ultraLabel15
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance7;
            this.ultraLabel15.Location = new System.Drawing.Point(11, 83);
            this.ultraLabel15.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(188, 21);
            this.ultraLabel15.TabIndex = 6;
            this.ultraLabel15.Text = "Beérkezés módja:";
            // 
            // beerkezes_modja_id
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.beerkezes_modja_id.Appearance = appearance8;
            this.beerkezes_modja_id.Location = new System.Drawing.Point(205, 83);
            this.beerkezes_modja_id.Margin = new System.Windows.Forms.Padding(4);
            this.beerkezes_modja_id.Name = "beerkezes_modja_id";
            this.beerkezes_modja_id.Size = new System.Drawing.Size(160, 21);
            this.beerkezes_modja_id.TabIndex = 7;
            this.beerkezes_modja_id.Text = "-";
            // 
            // ultraLabel13
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance9;
            this.ultraLabel13.Location = new System.Drawing.Point(11, 110);
            this.ultraLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(188, 21);
            this.ultraLabel13.TabIndex = 8;
            this.ultraLabel13.Text = "Érkeztetési azonosító:";
            // 
            // erkeztetesi_azonosito
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.erkeztetesi_azonosito.Appearance = appearance10;
            this.erkeztetesi_azonosito.Location = new System.Drawing.Point(205, 110);
            this.erkeztetesi_azonosito.Margin = new System.Windows.Forms.Padding(4);
            this.erkeztetesi_azonosito.Name = "erkeztetesi_azonosito";
            this.erkeztetesi_azonosito.Size = new System.Drawing.Size(160, 21);
            this.erkeztetesi_azonosito.TabIndex = 9;
            this.erkeztetesi_azonosito.Text = "-";
            // 
            // ultraLabel18
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance11;
            this.ultraLabel18.Location = new System.Drawing.Point(11, 141);
            this.ultraLabel18.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(109, 21);
            this.ultraLabel18.TabIndex = 10;
            this.ultraLabel18.Text = "Irat típusa:";
            // 
            // ultraLabel20
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Appearance = appearance12;
            this.ultraLabel20.Location = new System.Drawing.Point(11, 192);
            this.ultraLabel20.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(109, 21);
            this.ultraLabel20.TabIndex = 12;
            this.ultraLabel20.Text = "Irat tárgya:";
            // 
            // irat_targya
            // 
            this.irat_targya.Location = new System.Drawing.Point(127, 173);
            this.irat_targya.Margin = new System.Windows.Forms.Padding(4);
            this.irat_targya.Multiline = true;
            this.irat_targya.Name = "irat_targya";
            this.irat_targya.Size = new System.Drawing.Size(247, 59);
            this.irat_targya.TabIndex = 13;
            // 
            // ultraLabel19
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance13;
            this.ultraLabel19.Location = new System.Drawing.Point(11, 257);
            this.ultraLabel19.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(109, 21);
            this.ultraLabel19.TabIndex = 14;
            this.ultraLabel19.Text = "Megjegyzés:";
            // 
            // megjegyzes
            // 
            this.megjegyzes.Location = new System.Drawing.Point(127, 238);
            this.megjegyzes.Margin = new System.Windows.Forms.Padding(4);
            this.megjegyzes.Multiline = true;
            this.megjegyzes.Name = "megjegyzes";
            this.megjegyzes.Size = new System.Drawing.Size(247, 59);
            this.megjegyzes.TabIndex = 15;
            // 
            // ultraLabel10
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance14;
            this.ultraLabel10.Location = new System.Drawing.Point(407, 297);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(67, 17);
            this.ultraLabel10.TabIndex = 16;
            this.ultraLabel10.Text = "Elintézve:";
            // 
            // elintezes_idopontja
            // 
            this.elintezes_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.elintezes_idopontja.Location = new System.Drawing.Point(523, 293);
            this.elintezes_idopontja.MaskInput = "{date}";
            this.elintezes_idopontja.Name = "elintezes_idopontja";
            this.elintezes_idopontja.Size = new System.Drawing.Size(101, 24);
            this.elintezes_idopontja.TabIndex = 17;
            this.elintezes_idopontja.Value = null;
            // 
            // beerkezes_idopontja
            // 
            this.beerkezes_idopontja.FormatProvider = new System.Globalization.CultureInfo("hu-HU");
            this.beerkezes_idopontja.Location = new System.Drawing.Point(205, 29);
            this.beerkezes_idopontja.MaskInput = "{date}    {time}";
            this.beerkezes_idopontja.Name = "beerkezes_idopontja";
            this.beerkezes_idopontja.Size = new System.Drawing.Size(144, 24);
            this.beerkezes_idopontja.TabIndex = 16;
            // 
            // ctrlErkeztetesRedukalt1
            // 
            this.ctrlErkeztetesRedukalt1.ACT_IRAT_ROW = null;
            this.ctrlErkeztetesRedukalt1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlErkeztetesRedukalt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlErkeztetesRedukalt1.Location = new System.Drawing.Point(407, 10);
            this.ctrlErkeztetesRedukalt1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlErkeztetesRedukalt1.MYDB = null;
            this.ctrlErkeztetesRedukalt1.Name = "ctrlErkeztetesRedukalt1";
            this.ctrlErkeztetesRedukalt1.Size = new System.Drawing.Size(342, 276);
            this.ctrlErkeztetesRedukalt1.TabIndex = 1;
            // 
            // ctrlTorzsadatSelectorAndAddIratTipusa
            // 
            this.ctrlTorzsadatSelectorAndAddIratTipusa.ENABLE_ADD = true;
            this.ctrlTorzsadatSelectorAndAddIratTipusa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlTorzsadatSelectorAndAddIratTipusa.Location = new System.Drawing.Point(127, 136);
            this.ctrlTorzsadatSelectorAndAddIratTipusa.Margin = new System.Windows.Forms.Padding(5);
            this.ctrlTorzsadatSelectorAndAddIratTipusa.MYDB = null;
            this.ctrlTorzsadatSelectorAndAddIratTipusa.Name = "ctrlTorzsadatSelectorAndAddIratTipusa";
            this.ctrlTorzsadatSelectorAndAddIratTipusa.Size = new System.Drawing.Size(247, 32);
            this.ctrlTorzsadatSelectorAndAddIratTipusa.TabIndex = 11;
            this.ctrlTorzsadatSelectorAndAddIratTipusa.ACT_tipusStr = null;
            // 
            // ctrlDetailsBejovoIrat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.ctrlErkeztetesRedukalt1);
            this.Controls.Add(this.ultraGroupBoxAlszamAdatok1);
            this.Controls.Add(this.elintezes_idopontja);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlDetailsBejovoIrat";
            this.Size = new System.Drawing.Size(750, 325);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAlszamAdatok1)).EndInit();
            this.ultraGroupBoxAlszamAdatok1.ResumeLayout(false);
            this.ultraGroupBoxAlszamAdatok1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irat_targya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.megjegyzes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elintezes_idopontja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beerkezes_idopontja)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
