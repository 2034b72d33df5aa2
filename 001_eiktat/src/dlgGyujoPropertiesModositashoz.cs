/*
 * A dialog for editing an existing row in the "iratok" table. Before the form is shown, the caller
 * sets MYDB, ACT_IRAT_ROW and MODE_IRANY. On load, the form hides the group for the other
 * direction, attaches the combo handlers, and gives the row and the database to each child
 * control. Saving validates the fields, asks each child control to save, sets Analitka.Megjegyzes,
 * writes "iratok" through myDB, and then closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace e_iktat
{
    public class dlgGyujoPropertiesModositashoz : Form
    {
        /// <summary>
        /// The database object shared with every child control. It must be set through MYDB before
        /// Load, because initDialog passes it on and btnMent_Click uses it to write.
        /// </summary>
        private DynmyDB myDB;

        public enum mIrany {bejovo, kimeno};



        /// <summary>
        /// The row being edited. initDialog reads its "iktatoszam" column and, in kimeno mode, its
        /// "id" column as a Guid.
        /// </summary>
        private DataRow actIratRow;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox gbMain;
        private Infragistics.Win.Misc.UltraGroupBox gbCommon;
        private ctrGyujtoProperties1 ctrGyujtoProp1;
        private ctrlGyujtoProperties2Helye ctrlGyujtoProperties2Helye1;
        private Infragistics.Win.Misc.UltraGroupBox gbBejovo;
        private ctrlGyujtoPropertiesBejovo ctrlGyujtoPropertiesBejovo1;
        private Infragistics.Win.Misc.UltraGroupBox gbKimeno;
        private ctrlGyujtoPropertiesKimeno ctrlGyujtoPropertiesKimeno1;
        private Infragistics.Win.Misc.UltraButton btnMegse;
        private Infragistics.Win.Misc.UltraButton btnMent;

        public DynmyDB MYDB
        {
            get { return this.myDB; }
            set { this.myDB = value; }
        }



        public DataRow ACT_IRAT_ROW
        {
            get { return this.actIratRow; }
            set { this.actIratRow = value; }
        }



        /// <summary>
        /// Defaults to bejovo, the first enum value, if the caller never sets MODE_IRANY.
        /// </summary>
        private mIrany modeIrany;

        public mIrany MODE_IRANY
        {
            get { return this.modeIrany; }
            set { this.modeIrany = value; }
        }

        public dlgGyujoPropertiesModositashoz()
            : base()
        {
            InitializeComponent();
            // After the designer layout runs, the height is forced to 680 and the designed width
            // is kept.
            this.Size = new Size(this.Width, 680);
        }

        private void FmGyujoIktatasaAllType_Load(object sender, EventArgs e)
        {
            // Each mode hides the other direction's group, so only one of gbBejovo and gbKimeno
            // stays visible.
            if (modeIrany == mIrany.bejovo)
            {
                this.gbKimeno.Visible = false;
            }

            if (modeIrany == mIrany.kimeno)
            {
                this.gbBejovo.Visible = false;
            }

            // Both combos share one handler, so changing either the client or the keyword rebuilds
            // the subject text.
            ctrGyujtoProp1.ctrlUgyfel.combo.ValueChanged += new System.EventHandler(this.combo_UgyfelORTargyszoValueChanged);
            ctrGyujtoProp1.ctrlTargyszoSelect.combo.ValueChanged += new System.EventHandler(this.combo_UgyfelORTargyszoValueChanged);

            ctrGyujtoProp1.irat_targya.Enter += irat_targya_Enter;

            initDialog();
        }

        private void initDialog()
        {
            if (modeIrany == mIrany.bejovo)
            {
                this.gbMain.Text = "Bejövő, iktatószám(";
            }
            if (modeIrany == mIrany.kimeno)
            {
                this.gbMain.Text = "Kimenő, iktatószám(";

            }
            // Both branches leave an open parenthesis, which this line closes. For example, bejovo
            // with iktatoszam "X" gives "Bejövő, iktatószám(X)".
            this.gbMain.Text += actIratRow["iktatoszam"].ToString() + ")";


            ctrGyujtoProp1.CUR_IRAT = actIratRow;
            ctrGyujtoProp1.MYDB = myDB;

            ctrlGyujtoProperties2Helye1.CUR_IRAT = actIratRow;
            ctrlGyujtoProperties2Helye1.MYDB = myDB;


            // Each child control gets the row and the database before setCtrl is called.
            if (this.modeIrany == mIrany.bejovo)
            {
                this.ctrlGyujtoPropertiesBejovo1.ACT_IRAT_ROW = this.actIratRow;
                this.ctrlGyujtoPropertiesBejovo1.MYDB = this.myDB;
                this.ctrlGyujtoPropertiesBejovo1.setCtrl();
            }

            if (this.modeIrany == mIrany.kimeno)
            {
                this.ctrlGyujtoPropertiesKimeno1.ACT_IRAT_ROW = this.actIratRow;
                // This is an unboxing cast, so "id" must hold a Guid and not DBNull.
                this.ctrlGyujtoPropertiesKimeno1.ACT_IRAT_ID = (Guid)this.actIratRow["id"];
                this.ctrlGyujtoPropertiesKimeno1.MYDB = this.myDB;
                this.ctrlGyujtoPropertiesKimeno1.setCtrl();
            }

        }

        /// <summary>
        /// With no client selected, the text is left untouched. With client nev "A" and keyword
        /// text "B", the text becomes "A, B". With no keyword value, it becomes just "A".
        /// </summary>
        private void UgyfelOrTargyszoValueChanged()
        {
            if (ctrGyujtoProp1.ctrlUgyfel.combo.SelectedRow != null)
            {
                DataRowView r = (DataRowView)ctrGyujtoProp1.ctrlUgyfel.combo.SelectedRow.ListObject;

                ctrGyujtoProp1.irat_targya.Text = r["nev"].ToString();

                if (ctrGyujtoProp1.ctrlTargyszoSelect.combo.Value != null)
                {
                    ctrGyujtoProp1.irat_targya.Text += ", " + ctrGyujtoProp1.ctrlTargyszoSelect.combo.Text ;
                }
            }
        }


        /// <summary>
        /// Only bejovo mode checks a field, beerkezes_idopontja. Kimeno always passes.
        /// </summary>
        private bool chkKotelezoMezok()
        {
            bool hibaAz = false;

            if (modeIrany == mIrany.bejovo)
            {
                hibaAz = !C.chkTextsEmpty(new Control[] { this.ctrlGyujtoPropertiesBejovo1.beerkezes_idopontja });
                if (hibaAz)
                {
                    return false;
                }
            }

            return true;


        }


  


        private void combo_UgyfelORTargyszoValueChanged(object sender, System.EventArgs e)
        {

            UgyfelOrTargyszoValueChanged();

        }

        private void irat_targya_Enter(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// If validation fails, nothing is saved and the dialog stays open. Otherwise the shared
        /// controls save first, then the direction control, and then a single mySetUpdateRow call
        /// writes "iratok".
        /// </summary>
        private void btnMent_Click(object sender, EventArgs e)
        {
            if (!chkKotelezoMezok())
            {
                return;
            }

            ctrGyujtoProp1.saveCtrl();
            ctrlGyujtoProperties2Helye1.saveCtrl();

            if (this.modeIrany == mIrany.bejovo)
            {
                this.ctrlGyujtoPropertiesBejovo1.SaveCtrl();
                Analitka.Megjegyzes = "Bejövő gyűjtő módosítása";
            }

            if (this.modeIrany == mIrany.kimeno)
            {
                this.ctrlGyujtoPropertiesKimeno1.SaveCtrl();
                Analitka.Megjegyzes = "Kimenő gyűjtő módosítása";
            }

            this.myDB.mySetUpdateRow("iratok", false, true);
       

            this.DialogResult = DialogResult.OK;
        }

        private void btnMegse_Click(object sender, EventArgs e)
        {
            // Closes the dialog without running any of the save steps.
            this.DialogResult = DialogResult.Cancel;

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
        /// The sections are docked to the top, and later-added controls take the top first. That is
        /// why the Controls.Add calls run in reverse of the on-screen order: common, bejovo,
        /// kimeno, MENTÉS, MÉGSE.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbKimeno = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbBejovo = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbCommon = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnMent = new Infragistics.Win.Misc.UltraButton();
            this.btnMegse = new Infragistics.Win.Misc.UltraButton();
            this.ctrlGyujtoPropertiesKimeno1 = new ctrlGyujtoPropertiesKimeno();
            this.ctrlGyujtoPropertiesBejovo1 = new ctrlGyujtoPropertiesBejovo();
            this.ctrGyujtoProp1 = new ctrGyujtoProperties1();
            this.ctrlGyujtoProperties2Helye1 = new ctrlGyujtoProperties2Helye();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbKimeno)).BeginInit();
            this.gbKimeno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBejovo)).BeginInit();
            this.gbBejovo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbCommon)).BeginInit();
            this.gbCommon.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            this.gbMain.Controls.Add(this.btnMegse);
            this.gbMain.Controls.Add(this.btnMent);
            this.gbMain.Controls.Add(this.gbKimeno);
            this.gbMain.Controls.Add(this.gbBejovo);
            this.gbMain.Controls.Add(this.gbCommon);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.gbMain.Location = new System.Drawing.Point(5, 5);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(794, 955);
            this.gbMain.TabIndex = 0;
            this.gbMain.Text = "Gyűjtő adatainak módosítása";
            // 
            // gbKimeno
            // 
            this.gbKimeno.Controls.Add(this.ctrlGyujtoPropertiesKimeno1);
            this.gbKimeno.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbKimeno.Location = new System.Drawing.Point(3, 583);
            this.gbKimeno.Name = "gbKimeno";
            this.gbKimeno.Size = new System.Drawing.Size(788, 289);
            this.gbKimeno.TabIndex = 3;
            // 
            // gbBejovo
            // 
            this.gbBejovo.Controls.Add(this.ctrlGyujtoPropertiesBejovo1);
            this.gbBejovo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBejovo.Location = new System.Drawing.Point(3, 279);
            this.gbBejovo.Name = "gbBejovo";
            this.gbBejovo.Size = new System.Drawing.Size(788, 304);
            this.gbBejovo.TabIndex = 2;
            // 
            // gbCommon
            // 
            this.gbCommon.Controls.Add(this.ctrGyujtoProp1);
            this.gbCommon.Controls.Add(this.ctrlGyujtoProperties2Helye1);
            this.gbCommon.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCommon.Location = new System.Drawing.Point(3, 24);
            this.gbCommon.Name = "gbCommon";
            this.gbCommon.Size = new System.Drawing.Size(788, 255);
            this.gbCommon.TabIndex = 1;
            // 
            // btnMent
            // 
            this.btnMent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMent.Location = new System.Drawing.Point(3, 872);
            this.btnMent.Name = "btnMent";
            this.btnMent.Size = new System.Drawing.Size(788, 23);
            this.btnMent.TabIndex = 4;
            this.btnMent.Text = "MENTÉS";
            this.btnMent.Click += new System.EventHandler(this.btnMent_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMegse.Location = new System.Drawing.Point(3, 895);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(788, 23);
            this.btnMegse.TabIndex = 5;
            this.btnMegse.Text = "MÉGSE";
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // ctrlGyujtoPropertiesKimeno1
            // 
            this.ctrlGyujtoPropertiesKimeno1.ACT_IRAT_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ctrlGyujtoPropertiesKimeno1.ACT_IRAT_ROW = null;
            this.ctrlGyujtoPropertiesKimeno1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlGyujtoPropertiesKimeno1.Location = new System.Drawing.Point(11, 7);
            this.ctrlGyujtoPropertiesKimeno1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlGyujtoPropertiesKimeno1.MYDB = null;
            this.ctrlGyujtoPropertiesKimeno1.Name = "ctrlGyujtoPropertiesKimeno1";
            this.ctrlGyujtoPropertiesKimeno1.Size = new System.Drawing.Size(769, 280);
            this.ctrlGyujtoPropertiesKimeno1.TabIndex = 0;
            // 
            // ctrlGyujtoPropertiesBejovo1
            // 
            this.ctrlGyujtoPropertiesBejovo1.ACT_IRAT_ROW = null;
            this.ctrlGyujtoPropertiesBejovo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlGyujtoPropertiesBejovo1.Location = new System.Drawing.Point(11, 7);
            this.ctrlGyujtoPropertiesBejovo1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlGyujtoPropertiesBejovo1.MYDB = null;
            this.ctrlGyujtoPropertiesBejovo1.Name = "ctrlGyujtoPropertiesBejovo1";
            this.ctrlGyujtoPropertiesBejovo1.Size = new System.Drawing.Size(750, 289);
            this.ctrlGyujtoPropertiesBejovo1.TabIndex = 0;
            // 
            // ctrGyujtoProp1
            // 
            this.ctrGyujtoProp1.BackColor = System.Drawing.Color.Transparent;
            this.ctrGyujtoProp1.CUR_IRAT = null;
            this.ctrGyujtoProp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrGyujtoProp1.Location = new System.Drawing.Point(7, 7);
            this.ctrGyujtoProp1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrGyujtoProp1.MYDB = null;
            this.ctrGyujtoProp1.Name = "ctrGyujtoProp1";
            this.ctrGyujtoProp1.Size = new System.Drawing.Size(513, 240);
            this.ctrGyujtoProp1.TabIndex = 0;
            // 
            // ctrlGyujtoProperties2Helye1
            // 
            this.ctrlGyujtoProperties2Helye1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlGyujtoProperties2Helye1.CUR_IRAT = null;
            this.ctrlGyujtoProperties2Helye1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlGyujtoProperties2Helye1.Location = new System.Drawing.Point(528, 7);
            this.ctrlGyujtoProperties2Helye1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlGyujtoProperties2Helye1.MYDB = null;
            this.ctrlGyujtoProperties2Helye1.Name = "ctrlGyujtoProperties2Helye1";
            this.ctrlGyujtoProperties2Helye1.Size = new System.Drawing.Size(247, 104);
            this.ctrlGyujtoProperties2Helye1.TabIndex = 1;
            // 
            // dlgGyujoPropertiesModositashoz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(804, 965);
            this.Controls.Add(this.gbMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGyujoPropertiesModositashoz";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gyűjtő adatainak módosítása";
            this.Load += new System.EventHandler(this.FmGyujoIktatasaAllType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbKimeno)).EndInit();
            this.gbKimeno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBejovo)).EndInit();
            this.gbBejovo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbCommon)).EndInit();
            this.gbCommon.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
