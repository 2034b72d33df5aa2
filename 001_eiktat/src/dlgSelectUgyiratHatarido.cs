/*
 * Modal dialog that offers three ways to treat the handling deadline: unchanged, suspended or
 * restarted. The first choice is selected by default. OK closes the dialog with DialogResult.OK,
 * and the choice is exposed as the protected internal ultraOptionSetTip.
 */
namespace e_iktat
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class dlgSelectUgyiratHatarido : Form
    {
        private IContainer components;
        private UltraButton btnOK;
        protected internal UltraOptionSet ultraOptionSetTip;

        public dlgSelectUgyiratHatarido()
        {
            this.InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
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
            ValueListItem item = new ValueListItem();
            ValueListItem item2 = new ValueListItem();
            ValueListItem item3 = new ValueListItem();
            this.btnOK = new UltraButton();
            this.ultraOptionSetTip = new UltraOptionSet();
            this.ultraOptionSetTip.BeginInit();
            base.SuspendLayout();
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Dock = DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 0x7c);
            this.btnOK.Margin = new Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x116, 0x1c);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ultraOptionSetTip.CheckedIndex = 0;
            this.ultraOptionSetTip.Dock = DockStyle.Fill;
            item.DataValue = 0;
            item.DisplayText = "Intézési határidő változatlan";
            item2.DataValue = 1;
            item2.DisplayText = "Intézési határidő felfüggesztése";
            item3.DataValue = 0;
            item3.DisplayText = "Intézési határidő újraindítása";
            this.ultraOptionSetTip.Items.AddRange(new ValueListItem[] { item, item2, item3 });
            this.ultraOptionSetTip.Location = new System.Drawing.Point(0, 0);
            this.ultraOptionSetTip.Margin = new Padding(4);
            this.ultraOptionSetTip.Name = "ultraOptionSetTip";
            this.ultraOptionSetTip.Size = new Size(0x116, 0x7c);
            this.ultraOptionSetTip.TabIndex = 0;
            this.ultraOptionSetTip.Text = "Intézési határidő változatlan";
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x116, 0x98);
            base.Controls.Add(this.ultraOptionSetTip);
            base.Controls.Add(this.btnOK);
            base.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Margin = new Padding(4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "dlgSelectUgyiratHatarido";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ügyirat határidő beállítása:";
            this.ultraOptionSetTip.EndInit();
            base.ResumeLayout(false);
        }
    }
}
