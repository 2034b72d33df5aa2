/*
 * Binds a combo to the users table of a DynmyDB the caller supplies, sorted by teljes_nev and
 * filtered to rows whose aktiv is not 'False'. Setting MYDB to a non-null value runs setCtrl at
 * once. When the value changes and combo.Text converts to a Guid, the filter is widened with an OR
 * clause for that id, so a user outside the filter can still be shown. The initing flag stops the
 * writes made by setCtrl and the handler from running the handler again.
 */
namespace e_iktat
{

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class ctrlUsersSelector : UserControl
    {
        private DataView myView;
        private DynmyDB myDB;
        /// <summary>
        /// True while setCtrl or combo_ValueChanged is writing to the combo, so combo_ValueChanged
        /// ignores the change events those writes cause.
        /// </summary>
        private bool initing;
        private IContainer components;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor combo;
        private Infragistics.Win.Misc.UltraPopupControlContainer popupAdd;

        public DataView ACT_MYVIEW
        {
            get
            {
                return this.myView;
            }
            set
            {
                this.myView = value;
            }
        }

        /// <summary>
        /// Assigning a DynmyDB rebuilds the view and the binding at once; assigning null keeps the
        /// old binding.
        /// </summary>
        public DynmyDB MYDB
        {
            get
            {
                return this.myDB;
            }
            set
            {
                this.myDB = value;
                if (this.myDB != null)
                {
                    this.setCtrl();
                }
            }
        }

        public ctrlUsersSelector()
        {
            this.InitializeComponent();
        }

        protected internal void setCtrl()
        {
            this.initing = true;
            this.ACT_MYVIEW = new DataView(this.myDB.mySet.Tables["users"]);
            this.ACT_MYVIEW.Sort ="teljes_nev";
            this.ACT_MYVIEW.RowFilter = "aktiv<>'False'";
            this.combo.DataSource = this.ACT_MYVIEW;
            this.combo.DisplayMember = "teljes_nev";
            this.combo.ValueMember = "id";
            this.initing = false;
        }

        private void combosLeaveEvent(object sender, System.EventArgs e)
        {
            C.combosLeaveEvent(sender);
        }

        private void combo_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initing)
            {
                try
                {
                    Guid id = C.ConvertStringToGuid(this.combo.Text);
                    DataView myView = this.myView;
                    // For example, after setCtrl the filter is "aktiv<>'False'", and one pass
                    // makes it "aktiv<>'False' OR id='<id>'"; every later pass appends one more OR
                    // clause.
                    myView.RowFilter = myView.RowFilter + " OR id='" + id + "'";
                    this.initing = true;
                    this.combo.Value = id;
                    this.initing = false;
                }
                catch (Exception)
                {
                }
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
            this.components = new Container();
            this.combo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.popupAdd = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            ((ISupportInitialize)(this.combo)).BeginInit();
            this.SuspendLayout();
            // 
            // combo
            // 
            this.combo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.combo.Dock = DockStyle.Fill;
            this.combo.Location = new Point(0, 0);
            this.combo.Margin = new Padding(4);
            this.combo.Name = "combo";
            this.combo.ShowOverflowIndicator = true;
            this.combo.Size = new Size(217, 24);
            this.combo.TabIndex = 0;
            this.combo.ValueChanged += new System.EventHandler(this.combo_ValueChanged);
            this.combo.Leave += new System.EventHandler(this.combosLeaveEvent);
            // 
            // ctrlUsersSelector
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.combo);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.Name = "ctrlUsersSelector";
            this.Size = new Size(217, 26);
            ((ISupportInitialize)(this.combo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
