/*
 * A modal dialog that changes the "storno" flag on rows of the "iratok" table in the caller's data
 * set, either on one chosen row or on every row. The caller sets MYDB and ACT_UGYIRAT before
 * showing it, because the Load handler reads both in setDlg. Choosing an operation in
 * comboSelMuvelet shows or hides the row picker and filters its view. OK runs doTeves, which edits
 * the rows, asks for confirmation and sends one update for the table. The dialog closes with OK
 * only once that write has run.
 */
namespace e_iktat
{
    using System;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using System.Data;
    using System.Windows.Forms;

    public class dlgTevesIktatasConfigurator : Form
    {
        private System.ComponentModel.IContainer components;
        private UltraButton btnCancel;
        private UltraButton btnOK;
        private UltraLabel ultraLabel17;
        /// <summary>
        /// Source of the "iratok" table that setDlg binds and doTeves updates; it must be assigned
        /// before Load.
        /// </summary>
        private DynmyDB myDB;
        /// <summary>
        /// Only its "iktatoszam" column is read, for the header label in setDlg.
        /// </summary>
        private DataRow actUgyirat;
        private m mode;

        /// <summary>
        /// The whole table, used by operations 2 and 4 so that rows hidden by the view's filter are
        /// changed too.
        /// </summary>
        private DataTable TabIratok;
        /// <summary>
        /// Filtered view of the same table; its rows feed the picker.
        /// </summary>
        private DataView viewIratok;

        private UltraComboEditor comboSelMuvelet;
        private UltraLabel lblUgyirat;
        private UltraLabel lblIratCimke;
        private UltraComboEditor comboIratSelector;
        /// <summary>
        /// Becomes true only after doTeves writes, so a declined confirmation or an empty picker
        /// keeps the dialog open.
        /// </summary>
        private bool saved;
        
        public dlgTevesIktatasConfigurator()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.doTeves();
            if (saved) this.DialogResult = DialogResult.OK;
        }

        private void comboSelMuvelet_ValueChanged(object sender, EventArgs e)
        {

            // Returns on any value that is not a boxed int, such as null.
            if (!(comboSelMuvelet.Value is int)) return;

            // Only the single-row operations, 1 and 3, need the row picker.
            if ((int)comboSelMuvelet.Value == 1 || (int)comboSelMuvelet.Value == 3)
            {
                comboIratSelector.Visible = lblIratCimke.Visible = true;
            }
            else
            {
                comboIratSelector.Visible = lblIratCimke.Visible = false;
            }

            if ((int)comboSelMuvelet.Value == 1)
            {
                // Lists rows not yet flagged and skips alszam 1. For example, with rows of alszam
                // 1, 2 and 3 where row 3 is flagged, only row 2 appears. Operations 2 and 4 leave
                // the previous filter in place.
                viewIratok.RowFilter = "(storno is NULL OR storno='false') AND alszam<>1";
                lblIratCimke.Text = "Törölhető alszámok:";
            }

            if ((int)comboSelMuvelet.Value == 3)
            {
                // The reverse of operation 1: only flagged rows, again leaving out alszam 1.
                viewIratok.RowFilter = "storno='true' AND alszam<>1";
                lblIratCimke.Text = "Törölt iratok:";
            }
            
        }

        private void dlgTevesIktatasConfigurator_Load(object sender, EventArgs e)
        {
            this.setDlg();
        }

        /// <summary>
        /// Each branch returns before any write if the user declines its confirmation, so nothing
        /// is saved in that case.
        /// </summary>
        private void doTeves()
        {
            bool write = false;

            // The casts assume Value holds an int, which setDlg seeds with 1.
            if (((int)comboSelMuvelet.Value == 1) || ((int)comboSelMuvelet.Value == 3))
            {
                if (comboIratSelector.SelectedItem == null)
                {
                    C.warningMsg("Ez esetben meg kell adnia az alszámot!");
                    comboIratSelector.Focus();
                    return;
                }
            }
            

            if ((int)comboSelMuvelet.Value == 1)
            {
                // ListObject is the DataRowView behind the chosen item, so the edit lands on the
                // shared table row.
                DataRowView iratrow = (DataRowView)comboIratSelector.SelectedItem.ListObject;

                if (!C.yesnoMsgDefNo("Biztosan törli a " + iratrow["iktatoszam"] + " iktatószámot?")) return;

                iratrow.BeginEdit();
                iratrow["storno"] = true;
                iratrow.EndEdit();
                write = true;
                Analitka.Megjegyzes = "Alszám törlése";
            }


            if ((int)comboSelMuvelet.Value == 2)
            {
                if (!C.yesnoMsgDefNo("Biztosan törli a teljes ügyiratot minden alszámmal?")) return;

                // Every row is changed, including alszam 1 and rows that the current filter hides.
                foreach (DataRow irow in TabIratok.Rows)
                {
                    irow.BeginEdit();
                    irow["storno"] = true;
                    irow.EndEdit();
                }
                write = true;
                Analitka.Megjegyzes = "Ügyirat törlése";


            }

            if ((int)comboSelMuvelet.Value == 3)
            {
                DataRowView iratrow = (DataRowView)comboIratSelector.SelectedItem.ListObject;

                if (!C.yesnoMsgDefNo("Biztosan aktiválja, azaz megszűnteti a " + iratrow["iktatoszam"] + " törlését?")) return;

                iratrow.BeginEdit();
                iratrow["storno"] = false;
                iratrow.EndEdit();
                write = true;
                Analitka.Megjegyzes = "Alszám törlésének megszűntetése";
            }

            if ((int)comboSelMuvelet.Value == 4)
            {
                if (!C.yesnoMsgDefNo("Biztosan aktiválja, azaz megszünteti a téves (törölt) jelzést?")) return;

                foreach (DataRow irow in TabIratok.Rows)
                {
                    irow.BeginEdit();
                    irow["storno"] = false;
                    irow.EndEdit();
                }
                Analitka.Megjegyzes = "Ügyirat törlésének megszűntetése";
                write = true;


            }



            // All edits from this run are sent in a single update call on "iratok".
            if (write)
            {
                myDB.mySetUpdateRow("iratok", false, true);
                saved = true;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTevesIktatasConfigurator));
            this.btnCancel = new UltraButton();
            this.btnOK = new UltraButton();
            this.ultraLabel17 = new UltraLabel();
            this.comboSelMuvelet = new UltraComboEditor();
            this.lblUgyirat = new UltraLabel();
            this.lblIratCimke = new UltraLabel();
            this.comboIratSelector = new UltraComboEditor();

            ((System.ComponentModel.ISupportInitialize)(this.comboSelMuvelet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIratSelector)).BeginInit();

            this.SuspendLayout();


            this.btnCancel.Dock = DockStyle.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(0, 144);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(382, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "MÉGSE";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.btnOK.Dock = DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 116);
            this.btnOK.Margin = new Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(382, 28);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "VÉGREHAJT";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
          
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance = appearance3;
            this.ultraLabel17.Location = new System.Drawing.Point(7, 35);
            this.ultraLabel17.Margin = new Padding(4);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel17.TabIndex = 1;
            this.ultraLabel17.Text = "Művelet:";

            this.comboSelMuvelet.AutoComplete = true;
            this.comboSelMuvelet.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            ValueListItem valueListItem = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            ValueListItem valueListItem4 = new ValueListItem();
            valueListItem.DataValue = 1;
            valueListItem.DisplayText = "1.Egy alszám törlése";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "2.Teljes ügyirat törlése";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "3.Egy alszám törlésének megszüntetése";
            valueListItem4.DataValue = 4;
            valueListItem4.DisplayText = "4.Ügyirat törlésének megszüntetése";

            this.comboSelMuvelet.Items.AddRange(new ValueListItem[] { valueListItem, valueListItem2, valueListItem3,valueListItem4 });
            this.comboSelMuvelet.Location = new System.Drawing.Point(74, 32);
            this.comboSelMuvelet.Name = "comboSelMuvelet";
            this.comboSelMuvelet.ShowOverflowIndicator = true;
            this.comboSelMuvelet.Size = new System.Drawing.Size(296, 24);
            this.comboSelMuvelet.TabIndex = 2;
            this.comboSelMuvelet.ValueChanged += new EventHandler(this.comboSelMuvelet_ValueChanged);
            
            appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblUgyirat.Appearance = appearance;
            this.lblUgyirat.Dock = DockStyle.Top;
            this.lblUgyirat.Location = new System.Drawing.Point(0, 0);
            this.lblUgyirat.Margin = new Padding(4);
            this.lblUgyirat.Name = "lblUgyirat";
            this.lblUgyirat.Size = new System.Drawing.Size(382, 21);
            this.lblUgyirat.TabIndex = 0;
            this.lblUgyirat.Text = "Ügyirat:";

            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lblIratCimke.Appearance = appearance2;
            this.lblIratCimke.Location = new System.Drawing.Point(7, 64);
            this.lblIratCimke.Margin = new Padding(4);
            this.lblIratCimke.Name = "lblIratCimke";
            this.lblIratCimke.Size = new System.Drawing.Size(158, 21);
            this.lblIratCimke.TabIndex = 3;
            this.lblIratCimke.Text = "Irat kiválasztása:";

            this.comboIratSelector.AutoComplete = true;
            this.comboIratSelector.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            ValueListItem ug1 = new ValueListItem();
            ValueListItem ug2 = new ValueListItem();
            ValueListItem ug3 = new ValueListItem();
            ValueListItem ug4 = new ValueListItem();
            ug1.DataValue = 1;
            ug1.DisplayText = "1.Egy alszám törlése";
            ug2.DataValue = 2;
            ug2.DisplayText = "2.Teljes ügyirat törlése";
            ug3.DataValue = 3;
            ug3.DisplayText = "3.Egy alszám törlésének megszüntetése";
            ug4.DataValue = 4;
            ug4.DisplayText = "4.Ügyirat törlésének megszüntetése";

            this.comboIratSelector.Items.AddRange(new ValueListItem[] { ug1, ug2, ug3,ug4 });
            this.comboIratSelector.Location = new System.Drawing.Point(172, 61);
            this.comboIratSelector.Name = "comboIratSelector";
            this.comboIratSelector.ShowOverflowIndicator = true;
            this.comboIratSelector.Size = new System.Drawing.Size(198, 24);
            this.comboIratSelector.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.comboIratSelector.TabIndex = 4;

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 172);
            this.Controls.Add(this.comboIratSelector);
            this.Controls.Add(this.comboSelMuvelet);
            this.Controls.Add(this.lblUgyirat);
            this.Controls.Add(this.lblIratCimke);
            this.Controls.Add(this.ultraLabel17);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4);
            this.Name = "dlgTevesIktatasConfigurator";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Téves iktatás beállítása:";
            this.Load += new EventHandler(this.dlgTevesIktatasConfigurator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboSelMuvelet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIratSelector)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Order matters here. viewIratok must exist before Value is set, because setting Value
        /// raises ValueChanged, and that handler writes viewIratok.RowFilter.
        /// </summary>
        private void setDlg()
        {
            this.lblUgyirat.Text = "Ügyirat: " + actUgyirat["iktatoszam"];
            viewIratok = new DataView(myDB.mySet.Tables["iratok"]);
            // The view and TabIratok wrap one table, so edits made through the picker's row views
            // show up in TabIratok.
            TabIratok = myDB.mySet.Tables["iratok"];
            comboIratSelector.DataSource = viewIratok;
            comboIratSelector.DisplayMember = "iktatoszam";
            comboIratSelector.ValueMember = "id";
            comboSelMuvelet.Value = 1;//Alapvető művelet
        }


        public enum m
        {
            ugyirat,
            gyujto
        }




        /// <summary>
        /// Must be set before the form loads, because setDlg reads mySet from it.
        /// </summary>
        public DynmyDB MYDB
        {
            get
            {
                return myDB;
            }
            set
            {
                myDB = value;
            }
        }

        public DataRow ACT_UGYIRAT
        {
            get
            {
                return actUgyirat;
            }
            set
            {
                actUgyirat = value;
            }
        }

        public dlgTevesIktatasConfigurator.m ACT_MODE
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }
    }
}
