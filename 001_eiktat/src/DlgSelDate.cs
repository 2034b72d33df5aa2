/*
 * A modal calendar without a control box that closes with OK as soon as a date is picked, or with
 * Cancel from the bottom button. It reports the first selected day as a short date string in the
 * current culture.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace e_iktat
{
	/// <summary>
	/// Summary description for DlgSelDate.
	/// </summary>
	public class DlgSelDate : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MonthCalendar monthCalendar1;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public string SDATE
		{
			get{ return monthCalendar1.SelectionStart.ToShortDateString();}
			set{}
		}

		public DlgSelDate()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location = new System.Drawing.Point(10, 0);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 0;
			this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(0, 169);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(184, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "mégse";
			// 
			// DlgSelDate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.ClientSize = new System.Drawing.Size(184, 192);
			this.ControlBox = false;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.monthCalendar1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "DlgSelDate";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.DlgSelDate_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			this.DialogResult=DialogResult.OK;
		}

		private void DlgSelDate_Load(object sender, System.EventArgs e)
		{
			Point p=new Point();
			p=Control.MousePosition;
			// The dialog opens left of the mouse pointer, with X at least 10 and Y at most 450; a
			// pointer at (100, 600) gives (10, 450).
			p.X-=192;
			if(p.X < 10) p.X=10;
			if(p.Y >450) p.Y=450;
			this.Location=p;
		}
	}
}
