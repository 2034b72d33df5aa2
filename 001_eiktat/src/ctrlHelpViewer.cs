/*
 * A WinForms control that shows a rich-text help file in a read-only box, optionally cut down to
 * the text between two marker strings. The caller sets the path and both markers through the ACT_
 * properties and then calls SET_HELP. Nothing is loaded before that call. Links clicked in the
 * text are passed to Process.Start.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace e_iktat
{
    public class ctrlHelpViewer : UserControl
    {
        private string helpfilePath = "";
        private string startLabel = "";
        private string endLabel = "";

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel lblPara;
        protected internal System.Windows.Forms.RichTextBox rtfMain;

        public string ACT_HelpfilePath
        {
            get { return helpfilePath; }
            set { helpfilePath = value; }
        }

        public string ACT_StartLabel
        {
            get { return startLabel; }
            set { startLabel = value; }
        }

        public string ACT_EndLabel
        {
            get { return endLabel; }
            set { endLabel = value; }
        }

        public ctrlHelpViewer()
        {
            InitializeComponent();
        }

        public void SET_HELP()
        {
            // A missing file is reported inside the text box itself instead of throwing, and
            // nothing else is done.
            if (!System.IO.File.Exists(this.helpfilePath))
            {
                this.rtfMain.Text = "Help file nem található:" + Environment.NewLine + this.helpfilePath;
                return;
            }

            try
            {
                this.rtfMain.LoadFile(this.helpfilePath, RichTextBoxStreamType.RichText);
            }
            catch (Exception ex)
            {
                // After a load failure the method still goes on to the marker search over whatever
                // text the box already holds.
                C.warningMsg(ex.Message);
            }

            // Trimming needs both markers; if either is empty, the whole file stays shown.
            if ((this.startLabel == "") || (this.endLabel == ""))
            {
                return;
            }

            int start = 0;
            int end = 0;

            start = this.rtfMain.Find(this.startLabel);
            if (start < 0)
            {
                return;
            }
            // Example: start marker "[A]" found at 10 gives start 13; end marker at 40 selects 27
            // characters, so neither marker is kept.
            start = start + this.startLabel.Length;
            end = this.rtfMain.Find(this.endLabel);

            // The end marker is searched from the top of the text, so a missing marker (-1) or one
            // before the start marker leaves the full text in place.
            if(start >= end)
            {
                return;
            }

            this.rtfMain.Select(start, end - start);
            // Replacing the content with the selected RTF keeps its formatting.
            this.rtfMain.Rtf = this.rtfMain.SelectedRtf;
            lblPara.Text = "P: " + this.startLabel;
        }

        private void rtfMain_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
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
            this.rtfMain = new System.Windows.Forms.RichTextBox();
            this.lblPara = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // rtfMain
            // 
            this.rtfMain.BackColor = System.Drawing.Color.White;
            this.rtfMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfMain.Location = new System.Drawing.Point(0, 0);
            this.rtfMain.Name = "rtfMain";
            this.rtfMain.ReadOnly = true;
            this.rtfMain.Size = new System.Drawing.Size(773, 421);
            this.rtfMain.TabIndex = 0;
            this.rtfMain.Text = "";
            this.rtfMain.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtfMain_LinkClicked);
            // 
            // lblPara
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblPara.Appearance = appearance1;
            this.lblPara.AutoSize = true;
            this.lblPara.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Inset;
            this.lblPara.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPara.Location = new System.Drawing.Point(3, 3);
            this.lblPara.Name = "lblPara";
            this.lblPara.Size = new System.Drawing.Size(12, 18);
            this.lblPara.TabIndex = 1;
            this.lblPara.Text = "-";
            this.lblPara.Visible = false;
            // 
            // ctrlHelpViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblPara);
            this.Controls.Add(this.rtfMain);
            this.Name = "ctrlHelpViewer";
            this.Size = new System.Drawing.Size(773, 421);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
