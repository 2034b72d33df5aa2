/*
 * A modal dialog with an empty group box and an OK button; clicking OK sets the dialog result to
 * OK, which closes the form when it is shown modally. MYDB only stores and returns a DynmyDB, and
 * no other code in this class reads it.
 */
namespace e_iktat
{

    using Infragistics.Win.Misc;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class dlgTmp : Form
    {
        private DynmyDB myDB;
        private IContainer components;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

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

        public dlgTmp()
        {
            this.InitializeComponent();
            base.Icon = Properties.Resources.e_iktatIcon;
        }

        /// <summary>
        /// Setting DialogResult to Cancel closes a form that is shown modally, in the same way OK
        /// does.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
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
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Dock = DockStyle.Bottom;
            this.btnOK.Location = new Point(0, 158);
            this.btnOK.Margin = new Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(415, 34);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Location = new Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(415, 158);
            this.ultraGroupBox1.TabIndex = 10;
            // 
            // dlgTmp
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(415, 192);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.btnOK);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgTmp";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "cim";
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
