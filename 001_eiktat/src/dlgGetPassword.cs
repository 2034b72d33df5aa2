/*
 * A modal prompt for a password that the caller passes to the constructor. OK compares the typed
 * text with that string using ordinary string equality, which is case-sensitive. On a match the
 * dialog result becomes OK, which closes a modal form; otherwise a warning is shown and the dialog
 * stays open. ACT_INFO sets the red text shown above the field, and ACT_PASS reads or fills the
 * field.
 */
namespace e_iktat
{

    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using log4net;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class dlgGetPassword : Form
    {
        /// <summary>
        /// The expected password, fixed in the constructor and compared on each OK click.
        /// </summary>
        private string passw;
        private IContainer components;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel lblInfo;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;

        public string ACT_INFO
        {
            get
            {
                return this.lblInfo.Text;
            }
            set
            {
                this.lblInfo.Text = value;
            }
        }

        public string ACT_PASS
        {
            get
            {
                return this.txtPassword.Text;
            }
            set
            {
                this.txtPassword.Text = value;
            }
        }

        public dlgGetPassword(string in_pass)
        {
            this.InitializeComponent();
            base.Icon = Properties.Resources.e_iktatIcon;
            this.passw = in_pass;
        }

        /// <summary>
        /// A wrong entry leaves DialogResult unset, so the user can try again as often as needed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtPassword.Text == this.passw)
            {
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                C.warningMsg("Nem megfelelő jelszó!");
            }
        }

        private void dlgGetPassword_Load(object sender, EventArgs e)
        {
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblInfo = new Infragistics.Win.Misc.UltraLabel();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.txtPassword)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Dock = DockStyle.Bottom;
            this.btnOK.Location = new Point(0, 120);
            this.btnOK.Margin = new Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(323, 34);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.txtPassword);
            this.ultraGroupBox1.Controls.Add(this.lblInfo);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Location = new Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(323, 120);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Dock = DockStyle.Top;
            this.txtPassword.Location = new Point(3, 90);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(317, 24);
            this.txtPassword.TabIndex = 0;
            // 
            // lblInfo
            // 
            appearance1.BackColor = Color.Transparent;
            appearance1.ForeColor = Color.Red;
            this.lblInfo.Appearance = appearance1;
            this.lblInfo.Dock = DockStyle.Top;
            this.lblInfo.Location = new Point(3, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(317, 90);
            this.lblInfo.TabIndex = 1;
            // 
            // dlgGetPassword
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(323, 154);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.btnOK);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGetPassword";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Külön jelszóval védett terület";
            this.Load += new EventHandler(this.dlgGetPassword_Load);
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((ISupportInitialize)(this.txtPassword)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
