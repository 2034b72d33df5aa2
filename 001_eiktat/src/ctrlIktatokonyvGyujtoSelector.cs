/*
 * A user control that lets the user pick a row from the "iktatokonyvek" table of a DynmyDB through
 * a grid combo, narrowed by category, activity and year. Assigning MYDB wires the data through
 * setCtrl, which builds a DataView, loads a distinct-year table "IktEv" if the DataSet lacks it,
 * and then applies setFilter. setFilter rebuilds the RowFilter from scratch on each call and runs
 * again when ACT_KATEGORIA is set or the year combo changes. ACT_showINaktiv only stores the flag,
 * so it takes effect at the next setFilter call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace e_iktat
{
    public class ctrlIktatokonyvGyujtoSelector : UserControl
    {
        public enum igy { gyujtok, iktatokonyvek , all }
        
        public DataView myView;
        private DynmyDB myDB;
        private bool showINaktiv = true;
        private igy kategoria = igy.all;
        private bool EvszuroEnabled = false;

        private IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel lblMegnevez;
        protected internal Infragistics.Win.UltraWinGrid.UltraCombo combo;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor comboEvSzuro;

        /// <summary>
        /// setCtrl runs only for a non-null value, and assigning null leaves the previous view
        /// bound.
        /// </summary>
        public DynmyDB MYDB                 { get { return myDB; } set { myDB = value; if(myDB!=null) { setCtrl();} } }
        public bool ACT_showINaktiv         { get { return showINaktiv; } set { showINaktiv = value; } }
        /// <summary>
        /// Before MYDB is set, setFilter returns at once, so the category is only stored until
        /// setCtrl applies it.
        /// </summary>
        public igy ACT_KATEGORIA            { get { return kategoria; } set { kategoria = value;  setFilter(); } }
        /// <summary>
        /// Only visibility changes here; the year condition is added or dropped at the next
        /// setFilter call.
        /// </summary>
        public bool ACT_EvszuroEnabled1     { get { return EvszuroEnabled; } set { EvszuroEnabled = value;  comboEvSzuro.Visible = value; } }

        public ctrlIktatokonyvGyujtoSelector()
        {
            InitializeComponent();
        }
        protected internal void setCtrl()
        {
            // A fresh view is built each time MYDB is set, so the filter and sort of any earlier
            // view are not carried over.
            myView = new DataView(myDB.mySet.Tables["iktatokonyvek"]);
            combo.DataSource = myView;
            combo.ValueMember = "id";
            // "IktEv" is cached in the shared DataSet, so once it exists it is not reloaded here.
            if (!myDB.mySet.Tables.Contains("IktEv")) { myDB.mySetRefillTable("Select DISTINCT ev from iktatokonyvek Order By ev", "IktEv");}
            comboEvSzuro.DataSource = myDB.mySet.Tables["IktEv"];
            comboEvSzuro.DisplayMember = "ev";
            comboEvSzuro.ValueMember = "ev";
            setFilter();
        }

        protected internal void setFilter()
        {
            if (DesignMode|| myDB==null) { return; }
            // Clearing first makes each call rebuild the filter instead of appending to the
            // previous one.
            myView.RowFilter = "";

            if (kategoria == igy.iktatokonyvek) 
            {
                lblMegnevez.Text = "Iktatókönyvek:"; 
                combo.DisplayMember ="Inezet";
                myView.RowFilter = "gyuito<> 'True'";
                myView.Sort = "Inezet";
                C.ultraComboShowHiddenColAndSetCaptionsAndsetSorrendSetSzelessegek(combo, new System.Collections.ArrayList() { "Inezet", "ev", "aktiv" },
                                                                                        new System.Collections.ArrayList() { "Teljes azonosító", "Év", "Aktiv" }, 
                                                                                        new System.Collections.ArrayList() { 200, 50, 40});
            }
            
            if (kategoria == igy.gyujtok)
            { 
                lblMegnevez.Text = "Gyűjtőkönyvek:"; 
                combo.DisplayMember = "Gynezet";
                myView.RowFilter = "gyuito= 'True'";
                myView.Sort = "Gynezet";
                C.ultraComboShowHiddenColAndSetCaptionsAndsetSorrendSetSzelessegek(combo, new System.Collections.ArrayList() { "Gynezet", "ev", "aktiv" }, 
                                                                                        new System.Collections.ArrayList() { "Teljes azonosító", "Év", "Aktiv" }, 
                                                                                        new System.Collections.ArrayList() { 200, 50, 40 });
            }
            
            // The all category sets no gyuito condition, so books of both kinds stay in the view.
            if (kategoria == igy.all)
            { 
                lblMegnevez.Text = "Gyűjtők/Iktatók:"; 
                combo.DisplayMember = "all_nezet";
                myView.Sort = "all_nezet";
                C.ultraComboShowHiddenColAndSetCaptionsAndsetSorrendSetSzelessegek(combo, new System.Collections.ArrayList() { "all_nezet", "ev", "aktiv" },
                                                                                       new System.Collections.ArrayList() { "Teljes azonosító", "Év", "Aktiv" },
                                                                                       new System.Collections.ArrayList() { 200, 50, 40 });
            }
            
            // The inactive and year conditions are joined with AND only when a filter already
            // exists. For example, gyujtok with inactive rows hidden and year 2020 gives "gyuito=
            // 'True' AND aktiv='True' AND (ev=2020 OR ev is null)".
            if (!showINaktiv)
            {
                if (myView.RowFilter == "") { myView.RowFilter += "aktiv='True'"; }
                else { myView.RowFilter += " AND aktiv='True'"; }
            }
            
            if (EvszuroEnabled && comboEvSzuro.Value != null)
            {
                // The year value is pasted into the filter text, and rows with a null ev stay
                // visible for every year chosen.
                if (myView.RowFilter == "") { myView.RowFilter += "(ev=" + comboEvSzuro.Value + " OR ev is null)";}
                else { myView.RowFilter += " AND (ev=" + comboEvSzuro.Value + " OR ev is null)";}
                // The combo text is emptied whenever a year condition is applied.
                combo.Text = "";
            }
            C.combosLeaveEvent(combo);
        }

        private void combo_Leave(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        private void comboEvSzuro_ValueChanged(object sender, EventArgs e)
        {
            // Each year change reruns the whole filter build, not just the year part.
            setFilter();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblMegnevez = new Infragistics.Win.Misc.UltraLabel();
            this.combo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.comboEvSzuro = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.combo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEvSzuro)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMegnevez
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.lblMegnevez.Appearance = appearance1;
            this.lblMegnevez.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMegnevez.Location = new System.Drawing.Point(0, 0);
            this.lblMegnevez.Name = "lblMegnevez";
            this.lblMegnevez.Size = new System.Drawing.Size(104, 24);
            this.lblMegnevez.TabIndex = 2;
            this.lblMegnevez.Text = "Iktatókönyvek";
            // 
            // combo
            // 
            this.combo.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.combo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.combo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.combo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.combo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.combo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.combo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.combo.Location = new System.Drawing.Point(169, 0);
            this.combo.Name = "combo";
            this.combo.NullText = "-";
            this.combo.Size = new System.Drawing.Size(109, 25);
            this.combo.TabIndex = 3;
            this.combo.Leave += new System.EventHandler(this.combo_Leave);
            // 
            // comboEvSzuro
            // 
            this.comboEvSzuro.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboEvSzuro.Location = new System.Drawing.Point(104, 0);
            this.comboEvSzuro.Name = "comboEvSzuro";
            this.comboEvSzuro.NullText = "év";
            this.comboEvSzuro.Size = new System.Drawing.Size(65, 24);
            this.comboEvSzuro.TabIndex = 4;
            this.comboEvSzuro.Visible = false;
            this.comboEvSzuro.ValueChanged += new System.EventHandler(this.comboEvSzuro_ValueChanged);
            // 
            // ctrlIktatokonyvGyujtoSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.combo);
            this.Controls.Add(this.comboEvSzuro);
            this.Controls.Add(this.lblMegnevez);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlIktatokonyvGyujtoSelector";
            this.Size = new System.Drawing.Size(278, 24);
            ((System.ComponentModel.ISupportInitialize)(this.combo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEvSzuro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
