/*
 * Provides a popup form for adding one master-data (torzsadatok) record of type TIPUS_ID and
 * selecting it in a combo. The host must set TIPUS_ID, POPUP_CONTAINER, COMBO and MYDB first. OK,
 * or Enter in the name box, checks the name against the combo's items, adds the row to the shared
 * data set, selects it in the combo, clears the box and closes the popup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace e_iktat
{
    public class ctrlTorzsadatAdd : System.Windows.Forms.UserControl
    {
        private Guid tipus_id;
        /// <summary>
        /// milyan torzsadattipushoz viszi fel a rekordot
        /// </summary>
        public Guid TIPUS_ID
        {
            get { return tipus_id; }
            set { tipus_id = value; }
        }

        private UltraPopupControlContainer popup_container;

        public UltraPopupControlContainer POPUP_CONTAINER
        {
            set { popup_container = value; }
        }

        private UltraComboEditor combo;
        public UltraComboEditor COMBO
        {
            set { combo = value; }
        }

        /// <summary>
        /// myDb
        /// </summary>
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }

        private System.ComponentModel.IContainer components;
        private UltraLabel ultraLabel1;
        private UltraButton btnOK;
        private UltraButton btnMegse;
        protected internal UltraTextEditor nev;

        public ctrlTorzsadatAdd()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (nev.Text == "") return;
            DataTable dt = myDB.mySet.Tables["torzsadatok"];

            //duplikálódás vizsgálat
            if (C.ChkDupicateField(((DataView)combo.DataSource).ToTable(), "nev", nev.Text))
            {
                C.warningMsg("Van már ilyen: '" + nev.Text + "' nem veheti fel!");
                nev.Focus();
                return;
            }


            DataRow dr = dt.NewRow();
            dr["tipus_id"] = TIPUS_ID;
            dr["nev"] = nev.Value;
            dr["city_id"] = Program.g_Settings.actCityID;
            dr["aktiv"] = true;
            myDB.mySet.Tables["torzsadatok"].Rows.Add(dr);
            myDB.mySetAddRow("torzsadatok", false, true);
            // Exact text match selects the new item in the combo, which must reflect the added row
            // by this point.
            combo.SelectedIndex = combo.FindStringExact(this.nev.Text);
            this.nev.Text = "";
            popup_container.Close();
        }

        DynmyDB myDB;

        private void btnMegse_Click(object sender, EventArgs e)
        {
            popup_container.Close();
        }

        /// <summary>
        /// Puts the cursor in the name box each time the popup is shown.
        /// </summary>
        private void ctrlTorzsadatAdd_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                nev.Focus();
            }
        }

        /// <summary>
        /// The name box is multiline, so the Enter key is suppressed to keep it from inserting a
        /// line break, and it triggers OK instead.
        /// </summary>
        private void nev_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; e.SuppressKeyPress = true; btnOK.PerformClick(); }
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
            this.ultraLabel1 = new UltraLabel();
            this.btnOK = new UltraButton();
            this.nev = new UltraTextEditor();
            this.btnMegse = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.nev)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Név:";
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOK.Location = new System.Drawing.Point(0, 38);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(176, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // nev
            // 
            this.nev.Dock = System.Windows.Forms.DockStyle.Top;
            this.nev.Location = new System.Drawing.Point(0, 17);
            this.nev.Multiline = true;
            this.nev.Name = "nev";
            this.nev.ShowOverflowIndicator = true;
            this.nev.Size = new System.Drawing.Size(176, 21);
            this.nev.TabIndex = 1;
            this.nev.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nev_KeyDown);
            // 
            // btnMegse
            // 
            this.btnMegse.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMegse.Location = new System.Drawing.Point(0, 61);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(176, 23);
            this.btnMegse.TabIndex = 3;
            this.btnMegse.Text = "MÉGSE";
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // ctrlTorzsadatAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnMegse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.nev);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "ctrlTorzsadatAdd";
            this.Size = new System.Drawing.Size(176, 88);
            this.VisibleChanged += new System.EventHandler(this.ctrlTorzsadatAdd_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.nev)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
