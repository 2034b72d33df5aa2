/*
 * Shows every column of a single database row as a caption label plus a read-only text box inside
 * a group box with flow layout. The host sets ACT_TABLE_NAME and ACT_ID, optionally CIM for the
 * group caption, then calls doIt. doIt loads the row into its own temporary DynmyDB, builds the
 * controls and resizes the control to fit them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.Layout;
using Infragistics.Win;

namespace e_iktat
{
    public class ctrlRowDetails : System.Windows.Forms.UserControl
    {
        DynmyDB myDB;
        DataRow actRow;
        Guid act_id;

        string act_TableName;

        private System.ComponentModel.IContainer components;
        private UltraFlowLayoutManager ultraFlowLayoutManager1;
        private UltraGroupBox gbMain;

        /// <summary>
        /// a control-on megjelenítedő elem guid id-je
        /// </summary>
        public Guid ACT_ID
        {
            get { return act_id; }
            set { act_id = value; }
        }
        /// <summary>
        /// a control-on megjelenítedő elem tábla neve
        /// </summary>
        public string ACT_TABLE_NAME
        {
            get { return act_TableName; }
            set { act_TableName = value; }
        }

        public string CIM
        {
            get
            {
                return gbMain.Text;
            }
            set
            {
                gbMain.Text = value;
            }
        }


        public ctrlRowDetails()
        {
            InitializeComponent();
        }

        private void ctrlratDetails_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
        }
        /// <summary>
        /// The query text is built from act_TableName and act_id. If no row has that id, the method
        /// returns and adds no controls.
        /// </summary>
        protected internal void doIt()
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            myDB.mySetAddTable("Select * From " + act_TableName + " Where id='" + act_id + "'", act_TableName);
            if (myDB.mySet.Tables[act_TableName].Rows.Count == 0) return;
            // Fills the column captions that are then used as label texts below.
            DataBaseEngine.setCaptions(myDB.mySet);
            actRow = myDB.mySet.Tables[act_TableName].Rows[0];
            // All labels share this single appearance object, so they are all right-aligned.
            Infragistics.Win.Appearance appLabel = new Infragistics.Win.Appearance();
            appLabel.TextHAlignAsString = "Right";
            int cnt = 0;
            foreach (DataColumn col in myDB.mySet.Tables[act_TableName].Columns)
            {
                UltraLabel ul = new UltraLabel();
                ul.Appearance = appLabel;
                ul.Name = col.ColumnName;
                ul.Size = new Size(250, 23);
                ul.Text = col.Caption;
                this.gbMain.Controls.Add(ul);
                UltraTextEditor ute = new UltraTextEditor();
                ute.Name = col.ColumnName + "_value";
                ute.Size = new Size(250, 23);
                ute.ReadOnly = true;
                ute.ShowOverflowIndicator = true;
                // ToString turns DBNull into an empty string, so null fields show as blank boxes.
                ute.Value = actRow[col.ColumnName].ToString();
                this.gbMain.Controls.Add(ute);
                // Each column adds 30 pixels of height: a table with 8 columns sets the control
                // height to 240.
                cnt += 30;
            }
            myDB.Dispose();
            this.Size = new Size(this.Size.Width, cnt);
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
            this.components = new System.ComponentModel.Container();
            this.ultraFlowLayoutManager1 = new UltraFlowLayoutManager(this.components);
            this.gbMain = new UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.ContainerControl = this.gbMain;
            this.ultraFlowLayoutManager1.HorizontalAlignment = DefaultableFlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager1.VerticalAlignment = DefaultableFlowLayoutAlignment.Center;
            // 
            // gbMain
            // 
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(530, 600);
            this.gbMain.TabIndex = 0;
            // 
            // ctrlRowDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlRowDetails";
            this.Size = new System.Drawing.Size(530, 600);
            this.Load += new System.EventHandler(this.ctrlratDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
