/*
 * A topmost stopwatch log window. Start shows it in the top-left corner, records the start time
 * and writes a first entry. Each setBejegyzes call appends a line with the current time, the time
 * elapsed since Start and the message in upper case. Stop closes the form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace e_iktat
{
    public class fmStopper : Form
    {
        private IContainer components = null;
        private TextBox txtInfo;
        private DateTime startedTime;
        private TimeSpan tms = new TimeSpan(0);

        public fmStopper()
        {
            InitializeComponent();
        }

        public void Start()
        {
            this.Location = new Point(1, 1);
            Show();
            startedTime = DateTime.Now;
            setBejegyzes("Stopper elinditva!");
        }
        public void Stop()
        {
            Close();
        }
        public void setBejegyzes(string mess)
        {
            // Only the minute, second and millisecond parts are printed, so 1 h 2 min 3 s shows as
            // "2 m 3 s".
            tms = DateTime.Now - startedTime;
            txtInfo.Text += DateTime.Now.ToLocalTime() + "  (" + tms.Minutes + " m " + tms.Seconds + " s " + tms.Milliseconds + " ms ):  " + mess.ToUpper() + " kész..." + Environment.NewLine;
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
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtInfo
            // 
            this.txtInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtInfo.Location = new System.Drawing.Point(0, 0);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(893, 306);
            this.txtInfo.TabIndex = 1;
            // 
            // fmStopper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 327);
            this.Controls.Add(this.txtInfo);
            this.Name = "fmTimer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "fmTimer";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
