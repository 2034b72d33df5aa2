/*
 * A modal dialog that asks for one integer. Before showing it, the caller sets ACT_Cim to use as
 * the window caption. After the dialog returns OK, the caller reads the typed number from ACT_Val.
 */
namespace e_iktat
{

    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinMaskedEdit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class dlgImputInteger : Form
    {
        private string cim;
        /// <summary>
        /// A value written through ACT_Val before showing is not copied into the editor; this field
        /// changes only when OK accepts a typed number.
        /// </summary>
        private int val;
        private IContainer components;
        private UltraButton btnOK;
        private UltraGroupBox ultraGroupBox1;
        private UltraMaskedEdit txtValue;

        public string ACT_Cim
        {
            get
            {
                return this.cim;
            }
            set
            {
                this.cim = value;
            }
        }

        public int ACT_Val
        {
            get
            {
                return this.val;
            }
            set
            {
                this.val = value;
            }
        }

        public dlgImputInteger()
        {
            this.InitializeComponent();
            base.Icon = Properties.Resources.e_iktatIcon;
        }

        /// <summary>
        /// An empty editor makes OK do nothing, so the dialog stays open until a number is typed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtValue.Text == "")
            {
                return;
            }
            // The editor works as an integer editor, so its Value is cast straight to int.
            this.val = (int) this.txtValue.Value;
            base.DialogResult = DialogResult.OK;
        }

        private void dlgImputInteger_Load(object sender, EventArgs e)
        {
            // The caption is what the caller set in ACT_Cim.
            if (this.cim != null) this.Text = this.cim;
            // Focus goes to the number field, so the user can type as soon as the dialog opens.
            this.txtValue.Focus();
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
            this.btnOK = new UltraButton();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.txtValue = new UltraMaskedEdit();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Dock = DockStyle.Bottom;
            this.btnOK.Location = new Point(0, 66);
            this.btnOK.Margin = new Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(176, 26);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.txtValue);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Location = new Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(176, 66);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // txtValue
            // 
            this.txtValue.EditAs = EditAsType.Integer;
            this.txtValue.Location = new Point(38, 22);
            this.txtValue.Name = "txtValue";
            this.txtValue.PromptChar = ' ';
            this.txtValue.Size = new Size(100, 22);
            this.txtValue.TabIndex = 0;
            // 
            // dlgImputInteger
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(176, 92);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.btnOK);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgImputInteger";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "cim";
            this.Load += new EventHandler(this.dlgImputInteger_Load);
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
