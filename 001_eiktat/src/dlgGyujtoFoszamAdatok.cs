/*
 * A modal dialog that edits the shared attributes of a case across every row of the "iratok" table
 * in the dataset handed in through MYDB. On load, setDlg takes the row with alszam=1 and fills the
 * subject box, the sector and archive selector, the department combo, the administrator selector
 * and the location control from it. OK writes the same editor values into every row of that table,
 * turning null editor values into DBNull, and then saves the table through mySetUpdateRow. MYDB
 * must be set before the form loads, because both setDlg and the save use it without a null check.
 */
using Infragistics.Win.UltraWinEditors;
using System;

using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace e_iktat
{
    public class dlgGyujtoFoszamAdatok : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only through MYDB; the form never creates it.
        /// </summary>
        private DynmyDB myDB;
        /// <summary>
        /// Row with alszam=1 that seeds the editors in setDlg; the save does not read it and covers
        /// all rows.
        /// </summary>
        private DataRow RowUgyirat;
        public DynmyDB MYDB { get { return myDB; } set { myDB = value; } }

        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor osztaly_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel lblFoszamIktatoszam;
        private ctrlAgazati_irattari_selector ctrlAgazatiIrattariSelector;
        private ctrlUsersSelector ugyintezo_user_id;
        private ctrlUgyiratJellemzok3Helye ctrlUgyiratJellemzok3Helye1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ugyirat_targya;
        private System.ComponentModel.IContainer components;
        

        public dlgGyujtoFoszamAdatok()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.e_iktatIcon;           
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The rows are written before DialogResult is set, because setting DialogResult closes
            // a modal form.
            saveUgyiratAndIratRows();

            DialogResult = System.Windows.Forms.DialogResult.OK;
            
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void dlgGyujtoFoszamAdatok_Load(object sender, System.EventArgs e)
        {
            setDlg();
        }

        private void setDlg()
        {

            // Select returns an array, so [0] throws when no row has alszam=1; when several match,
            // only the first seeds the editors.
            RowUgyirat = myDB.mySet.Tables["iratok"].Select("alszam=1")[0];

            ugyirat_targya.Text = RowUgyirat["ugyirat_targya"].ToString();    
            // The selector is given the database before its own setup calls run.
            ctrlAgazatiIrattariSelector.MYDB = myDB;
            ctrlAgazatiIrattariSelector.setCombos();
            ctrlAgazatiIrattariSelector.setValuesFromIratRow(RowUgyirat);

            //********* osztalyok **************
            osztaly_id.DataSource = myDB.mySet.Tables["osztalyok"];

            osztaly_id.DataSource = myDB.mySet.Tables["osztalyok"];
            // The combo shows the "name" column, and its Value yields the matching "id", which is
            // what the save stores.
            osztaly_id.DisplayMember = "name";
            osztaly_id.ValueMember = "id";


            // A null column leaves the combo with no selection, which the save then writes back as
            // DBNull.
            if (!RowUgyirat.IsNull("osztaly_id"))
            {
                osztaly_id.Value = RowUgyirat["osztaly_id"];
            }

            //********* Ügyintéző **************
            ugyintezo_user_id.MYDB = myDB;

            if (!RowUgyirat.IsNull("ugyintezo_user_id"))
            {                
                // The value is set on the inner combo of the user selector, the same property the
                // save reads.
                ugyintezo_user_id.combo.Value = RowUgyirat["ugyintezo_user_id"];
            }
            // MYDB and ACT_IRAT are assigned before setCtrl so the control has both when it fills
            // itself.
            ctrlUgyiratJellemzok3Helye1.MYDB = myDB;
            ctrlUgyiratJellemzok3Helye1.ACT_IRAT = RowUgyirat;
            ctrlUgyiratJellemzok3Helye1.setCtrl();

        }

       

        private void saveUgyiratAndIratRows()
        {
            // Every row gets the same values, so after OK all rows of the case agree on these
            // fields, whatever they held before.
            foreach (DataRow row in myDB.mySet.Tables["iratok"].Rows)
            {

                // BeginEdit holds back the row's change events and constraint checks until
                // EndEdit, so the fields below change as one edit.
                row.BeginEdit();

                row["ugyirat_targya"] = ugyirat_targya.Text; ;
        
                //******** agazati_besorolas_id ************
                if (ctrlAgazatiIrattariSelector.agazati_besorolas.Value != null)
                {
                    row["agazati_besorolas_id"] = ctrlAgazatiIrattariSelector.agazati_besorolas.Value;
                }
                else
                {
                    // A null editor value becomes DBNull.Value, the dataset's marker for an empty
                    // column; each field below follows the same pattern.
                    row["agazati_besorolas_id"] = System.DBNull.Value;
                }

                //******** irattari_tetelszam_id ************
                if (ctrlAgazatiIrattariSelector.irattari_tetelszam.Value != null)
                {
                    // The column name differs from the control name: irattari_tetelszam is stored
                    // in irattari_tetel_id.
                    row["irattari_tetel_id"] = ctrlAgazatiIrattariSelector.irattari_tetelszam.Value;
                }
                else
                {
                    row["irattari_tetel_id"] = System.DBNull.Value;
                }

                //********** osztaly_id *********
                if (osztaly_id.Value != null)
                {
                    row["osztaly_id"] = osztaly_id.Value;
                }
                else
                {
                    row["osztaly_id"] = System.DBNull.Value;
                }

                //******** ugyintezo_user_id *******

                if (ugyintezo_user_id.combo.Value != null)
                {
                    row["ugyintezo_user_id"] = ugyintezo_user_id.combo.Value;
                }
                else
                {
                    row["ugyintezo_user_id"] = System.DBNull.Value;
                }


                //************** win_irat_helye_id *
                if (ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value != null)
                {
                    // The explicit int cast throws InvalidCastException if the editor's Value is
                    // boxed as any type other than int.
                    row["win_irat_helye_id"] = (int)ctrlUgyiratJellemzok3Helye1.ctrlWinIratHelyeFunkcio1.win_irat_helye_id.Value;
                }
                else
                {
                    row["win_irat_helye_id"] = System.DBNull.Value;
                }

                //************** birtoklo_user_id **********
                if (ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value != null)
                {
                    row["birtoklo_user_id"] = ctrlUgyiratJellemzok3Helye1.birtoklo_user_id.combo.Value;
                }
                else
                {
                    row["birtoklo_user_id"] = System.DBNull.Value;
                }


                row.EndEdit();


            }

            // The description text is assigned just before the table is written.
            Analitka.Megjegyzes = "Gyüjtő főszám adatok módosítása";
            // Called once after the loop, so the whole "iratok" table is saved in one call rather
            // than row by row.
            myDB.mySetUpdateRow("iratok", false, true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, that is, on a call to Dispose
            // and not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ugyirat_targya = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ctrlUgyiratJellemzok3Helye1 = new ctrlUgyiratJellemzok3Helye();
            this.ctrlAgazatiIrattariSelector = new ctrlAgazati_irattari_selector();
            this.ugyintezo_user_id = new ctrlUsersSelector();
            this.lblFoszamIktatoszam = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.osztaly_id = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugyirat_targya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osztaly_id)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 337);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(430, 34);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ugyirat_targya);
            this.ultraGroupBox1.Controls.Add(this.ctrlUgyiratJellemzok3Helye1);
            this.ultraGroupBox1.Controls.Add(this.ctrlAgazatiIrattariSelector);
            this.ultraGroupBox1.Controls.Add(this.ugyintezo_user_id);
            this.ultraGroupBox1.Controls.Add(this.lblFoszamIktatoszam);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.osztaly_id);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(430, 337);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // ultraLabel6
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance8;
            this.ultraLabel6.Location = new System.Drawing.Point(6, 36);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(63, 17);
            this.ultraLabel6.TabIndex = 7;
            this.ultraLabel6.Text = "Tárgy:";
            // 
            // ugyirat_targya
            // 
            this.ugyirat_targya.Location = new System.Drawing.Point(86, 33);
            this.ugyirat_targya.Multiline = true;
            this.ugyirat_targya.Name = "ugyirat_targya";
            this.ugyirat_targya.Size = new System.Drawing.Size(336, 48);
            this.ugyirat_targya.TabIndex = 8;
            // 
            // ctrlUgyiratJellemzok3Helye1
            // 
            this.ctrlUgyiratJellemzok3Helye1.ACT_IRAT = null;
            this.ctrlUgyiratJellemzok3Helye1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyiratJellemzok3Helye1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyiratJellemzok3Helye1.Location = new System.Drawing.Point(9, 244);
            this.ctrlUgyiratJellemzok3Helye1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyiratJellemzok3Helye1.MYDB = null;
            this.ctrlUgyiratJellemzok3Helye1.Name = "ctrlUgyiratJellemzok3Helye1";
            this.ctrlUgyiratJellemzok3Helye1.Size = new System.Drawing.Size(260, 85);
            this.ctrlUgyiratJellemzok3Helye1.TabIndex = 6;
            // 
            // ctrlAgazatiIrattariSelector
            // 
            this.ctrlAgazatiIrattariSelector.ACT_OsztalyTempIrattari = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlAgazatiIrattariSelector.ACT_UgyintezoUserIrattariTemp = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlAgazatiIrattariSelector.BackColor = System.Drawing.Color.Transparent;
            this.ctrlAgazatiIrattariSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlAgazatiIrattariSelector.Location = new System.Drawing.Point(11, 99);
            this.ctrlAgazatiIrattariSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlAgazatiIrattariSelector.MYDB = null;
            this.ctrlAgazatiIrattariSelector.Name = "ctrlAgazatiIrattariSelector";
            this.ctrlAgazatiIrattariSelector.Size = new System.Drawing.Size(411, 67);
            this.ctrlAgazatiIrattariSelector.TabIndex = 1;
            // 
            // ugyintezo_user_id
            // 
            this.ugyintezo_user_id.ACT_MYVIEW = null;
            this.ugyintezo_user_id.BackColor = System.Drawing.Color.Transparent;
            this.ugyintezo_user_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugyintezo_user_id.Location = new System.Drawing.Point(86, 215);
            this.ugyintezo_user_id.Margin = new System.Windows.Forms.Padding(4);
            this.ugyintezo_user_id.MYDB = null;
            this.ugyintezo_user_id.Name = "ugyintezo_user_id";
            this.ugyintezo_user_id.Size = new System.Drawing.Size(336, 26);
            this.ugyintezo_user_id.TabIndex = 5;
            // 
            // lblFoszamIktatoszam
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Center";
            this.lblFoszamIktatoszam.Appearance = appearance1;
            this.lblFoszamIktatoszam.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFoszamIktatoszam.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFoszamIktatoszam.Location = new System.Drawing.Point(3, 0);
            this.lblFoszamIktatoszam.Name = "lblFoszamIktatoszam";
            this.lblFoszamIktatoszam.Size = new System.Drawing.Size(424, 27);
            this.lblFoszamIktatoszam.TabIndex = 0;
            this.lblFoszamIktatoszam.Text = "-";
            // 
            // ultraLabel7
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance2;
            this.ultraLabel7.Location = new System.Drawing.Point(11, 108);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(68, 35);
            this.ultraLabel7.TabIndex = 2;
            this.ultraLabel7.Text = "Szervezeti \r\negység:";
            // 
            // osztaly_id
            // 
            this.osztaly_id.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.osztaly_id.Location = new System.Drawing.Point(85, 184);
            this.osztaly_id.Name = "osztaly_id";
            this.osztaly_id.ShowOverflowIndicator = true;
            this.osztaly_id.Size = new System.Drawing.Size(337, 24);
            this.osztaly_id.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.osztaly_id.TabIndex = 3;
            // 
            // ultraLabel11
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance3;
            this.ultraLabel11.Location = new System.Drawing.Point(11, 149);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(68, 17);
            this.ultraLabel11.TabIndex = 4;
            this.ultraLabel11.Text = "Ügyintéző:";
            // 
            // dlgGyujtoFoszamAdatok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 371);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGyujtoFoszamAdatok";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gyüjtő főszám adatok módosítása";
            this.Load += new System.EventHandler(this.dlgGyujtoFoszamAdatok_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugyirat_targya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osztaly_id)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
