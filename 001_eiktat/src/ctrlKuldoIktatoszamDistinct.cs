/*
 * Fills a combo with the distinct kuldo_iktatoszama values of iratok rows for the current city.
 * The rows are loaded into the DataSet of a DynmyDB that the caller supplies through MYDB. MYDB
 * must therefore be set before setCtrl is called.
 */
namespace e_iktat
{

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ctrlKuldoIktatoszamDistinct : UserControl
    {
        private DynmyDB myDB;
        private IContainer components;
        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor combo;

        public DynmyDB MYDB
        {
            get
            {
                return this.myDB;
            }
            set
            {
                this.myDB = value;
            }
        }

        public ctrlKuldoIktatoszamDistinct()
        {
            this.InitializeComponent();
        }

        public void setCtrl()
        {
            // The query runs only the first time for a given DataSet; each control sharing it
            // binds its combo to the table already there.
            if (!this.myDB.mySet.Tables.Contains("kuldo_iktszam_dist"))
            {
                // Single quotes in the city id are doubled before the value is placed inside the
                // quoted SQL literal.
                string sql = "select distinct kuldo_iktatoszama from iratok where city_id='" + Convert.ToString(Program.g_Settings.actCityID).Replace("'", "''") + "'";
                this.myDB.mySetAddTable(sql, "kuldo_iktszam_dist");
            }
            this.combo.DataSource = this.myDB.mySet.Tables["kuldo_iktszam_dist"];
            // The display and value members are the same column, so the combo's Value is the text
            // shown for that row.
            this.combo.DisplayMember = "kuldo_iktatoszama";
            this.combo.ValueMember = "kuldo_iktatoszama";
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
            this.combo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((ISupportInitialize)(this.combo)).BeginInit();
            this.SuspendLayout();
            // 
            // combo
            // 
            this.combo.AutoComplete = true;
            this.combo.Dock = DockStyle.Fill;
            this.combo.Location = new Point(0, 0);
            this.combo.Name = "combo";
            this.combo.ShowOverflowIndicator = true;
            this.combo.Size = new Size(200, 24);
            this.combo.SyncWithCurrencyManager = false;
            this.combo.TabIndex = 0;
            // 
            // ctrlKuldoIktatoszamDistinct
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.combo);
            this.Font = new Font("Microsoft Sans Serif", 10F);
            this.Name = "ctrlKuldoIktatoszamDistinct";
            this.Size = new Size(200, 24);
            ((ISupportInitialize)(this.combo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
