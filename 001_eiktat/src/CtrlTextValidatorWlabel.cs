/*
 * A text input whose caption sits either above it in a group box header or before it in a label;
 * it restricts typed characters by mode and sizes itself from a maximum length. Setting MODE or
 * TEXTROnly recomputes the allowed characters, and setting the caption, label mode, length or
 * multiline flag reruns resizeCtrl. Each text change strips characters outside the allowed set,
 * and entering a Date-mode box opens DlgSelDate. A red marker shows while the editor has data
 * bindings, and the initing flag, set only during Load, makes the editor handlers do nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;
using System.Data.SqlClient;

namespace e_iktat
{
	/// <summary>
	/// Summary description for CtrlTextValidatorWlabel.
	/// </summary>
	public class CtrlTextValidatorWlabel : System.Windows.Forms.UserControl
	{
		public Infragistics.Win.UltraWinEditors.UltraTextEditor textBox;
		public Infragistics.Win.Misc.UltraGroupBox groupBox1;
		/// <summary>
		/// Defaults to 10 and drives both the editor's MaxLength and its pixel width in resizeCtrl.
		/// </summary>
		int maxlenght=10;
		private CtrlTextValidatorWlabel.modes mode;
		private CtrlTextValidatorWlabel.labelMode lblMode;
		private string validChars;
		private bool initing;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label lblJel;
		private Infragistics.Win.Misc.UltraLabel lblElotteCimke;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public enum modes
		{
			Int,
			IntPoz,
			Double,
			DoublePoz,
			StringsForBarcode,
			Date,
			Other
		} 
		public enum labelMode
		{
			folotte, elotte
		}

		public CtrlTextValidatorWlabel.modes MODE
		{
			get{ return mode;}
			// Unless the editor is read-only, the mode's character set replaces validChars, so
			// whichever of MODE and VALIDCHARS is set last wins; Date mode keeps the previous set.
			set{ mode=value; setValidChars();}
		}
		public CtrlTextValidatorWlabel.labelMode LBLMODE
		{
			get{ return lblMode;}
			set
			{ 
				lblMode=value;
				resizeCtrl();
			}
		}
		public string VALIDCHARS
		{
			get{ return validChars;}
			set{ validChars=value;}
		}
		public int MAXLENGHT
		{
			get{ return maxlenght;}
			set{ maxlenght=value;resizeCtrl();}
		}
		public bool MULTILINE
		{
			get{ return textBox.Multiline;}
			set{ textBox.Multiline=value;resizeCtrl();}
		}
		public string TEXT
		{
			get{ return textBox.Text;}
			set{ textBox.Text=value;}
		}
		public int TEXT_INT
		{
			// Unparseable text reads as 0, and the setter writes only in Int mode, so in IntPoz
			// mode an assigned value is ignored.
			get{ try{ return Convert.ToInt32(textBox.Text); }catch(Exception){ return 0; }}
			set{ if(mode == modes.Int) textBox.Text=value.ToString(); }
		}
		public double TEXT_DOUBLE
		{
			get{ try{ return Convert.ToDouble(textBox.Text); }catch(Exception){ return 0; }}
			set{ if(mode==modes.Double) textBox.Text=value.ToString(); }
		}
		public DateTime TEXT_DATETIME
		{
			get{ try{ return Convert.ToDateTime(textBox.Text); }catch(Exception){ return DateTime.MinValue; }}
			set{ if(mode==modes.Date) textBox.Text=value.ToString(); }
		}
		public string LABELTEXT
		{
			get{ return groupBox1.Text;}
			// Assigning the group box text also fires groupBox1_TextChanged, which resizes again,
			// so the control is laid out twice.
			set{ groupBox1.Text=lblElotteCimke.Text=value; resizeCtrl();}
		}
		public bool TEXTROnly
		{
			get{ return textBox.ReadOnly;}
			set{textBox.ReadOnly=value; setValidChars();setRonly();}
		}
		public Infragistics.Win.UltraWinEditors.UltraTextEditor TEXTBOX
		{
			get{return textBox;}
			set{}
		}

		public CtrlTextValidatorWlabel()
		{
			InitializeComponent();
			mode=CtrlTextValidatorWlabel.modes.Other;
			// Other mode with an empty set leaves typing unrestricted until MODE or VALIDCHARS is
			// set.
			validChars="";
			this.BringToFront();			
			textBox.TextChanged+=new EventHandler(textBox_TextChanged);
			textBox.DataBindings.CollectionChanged+=new CollectionChangeEventHandler(DataBindings_CollectionChanged);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.textBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblJel = new System.Windows.Forms.Label();
			this.lblElotteCimke = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.textBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBox
			// 
			appearance1.ForeColor = System.Drawing.Color.Crimson;
			this.textBox.Appearance = appearance1;
			this.textBox.ForeColor = System.Drawing.Color.Crimson;
			this.textBox.Location = new System.Drawing.Point(0, 18);
			this.textBox.Name = "textBox";
			this.textBox.Size = new System.Drawing.Size(100, 21);
			this.textBox.TabIndex = 0;
			this.textBox.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// toolTip
			// 
			this.toolTip.AutomaticDelay = 200;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColorInternal = System.Drawing.Color.Transparent;
			this.groupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2007Ribbon;
            appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.BackColor2 = System.Drawing.Color.Transparent;
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Container;
			this.groupBox1.ContentAreaAppearance = appearance2;
			this.groupBox1.Controls.Add(this.lblJel);
			this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			appearance4.BackColor = System.Drawing.Color.Transparent;
			appearance4.BackColor2 = System.Drawing.Color.Transparent;
            this.groupBox1.HeaderAppearance = appearance4;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(35, 32);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.Text = "-";
			this.groupBox1.TextChanged += new System.EventHandler(this.groupBox1_TextChanged);
			// 
			// lblJel
			// 
			this.lblJel.AutoSize = true;
			this.lblJel.ForeColor = System.Drawing.Color.Red;
			this.lblJel.Location = new System.Drawing.Point(1, 22);
			this.lblJel.Name = "lblJel";
			this.lblJel.Size = new System.Drawing.Size(11, 14);
			this.lblJel.TabIndex = 0;
			this.lblJel.Text = "*";
			this.lblJel.Visible = false;
			// 
			// lblElotteCimke
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.TextHAlignAsString = "Right";
			appearance3.TextVAlignAsString = "Middle";
			this.lblElotteCimke.Appearance = appearance3;
			this.lblElotteCimke.AutoSize = true;
			this.lblElotteCimke.Location = new System.Drawing.Point(0, 5);
			this.lblElotteCimke.Name = "lblElotteCimke";
			this.lblElotteCimke.Size = new System.Drawing.Size(8, 14);
			this.lblElotteCimke.TabIndex = 2;
			this.lblElotteCimke.Text = "-";
			// 
			// CtrlTextValidatorWlabel
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.lblElotteCimke);
            this.Controls.Add(this.textBox);			
			this.Controls.Add(this.groupBox1);			
			this.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Name = "CtrlTextValidatorWlabel";
			this.Size = new System.Drawing.Size(109, 45);
			this.Load += new System.EventHandler(this.CtrlTextValidatorWlabel_Load);
			((System.ComponentModel.ISupportInitialize)(this.textBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		void setValidChars()
		{
			// A read-only editor keeps its current validChars and only gets a tooltip saying it
			// cannot be typed into.
			if(this.textBox.ReadOnly)
			{
				toolTip.SetToolTip(this.textBox,"ebbe a mezőbe nem tud írni közvetlenűl!");
				return;
			}
			if(mode == modes.Int)
				validChars="0123456789-";
			if(mode == modes.IntPoz)
				validChars="1234567890";
			if(mode == modes.Double)
				validChars=",0123456789-";
			if(mode == modes.DoublePoz)
				validChars=",1234567890";
			if(mode == modes.StringsForBarcode)
			{
				validChars="0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";
				// Lowercase copies are appended so barcode text is accepted in either case.
				validChars+=validChars.ToLower();
			}
			if(mode == modes.Other)
				validChars="";
			toolTip.SetToolTip(textBox,"elfogadott: "+validChars);
			// With no restriction the tooltip falls back to the caption text.
			if(validChars.Length<1) toolTip.SetToolTip(textBox,groupBox1.Text);
		}

		void resizeCtrl()
		{
			lblElotteCimke.Text=groupBox1.Text;
			// The method always ends with Show, so any setter that triggers a resize makes a
			// hidden control visible again.
			this.Hide();
			this.lblElotteCimke.Visible=this.groupBox1.Visible=false;
			if(lblMode==CtrlTextValidatorWlabel.labelMode.folotte)
			{
				groupBox1.Visible=true;
				textBox.MaxLength=maxlenght;
				int width=0;
				int height=0;
				if(textBox.Multiline)
				{
					// This uses integer division: a maxlenght of 11 gives 11/2*10+5 = 55 pixels.
					width=maxlenght/2*10+5;
					height=22;
					this.textBox.Size=new System.Drawing.Size(width,height);
				}
				if(!textBox.Multiline)
				{
					width=maxlenght*10+5;
					height=22;
					this.textBox.Size=new System.Drawing.Size(width,textBox.Height);
				}
				this.textBox.Location=new System.Drawing.Point(0,18);
				// For the filter box in CaptionsManagger, the 4-character caption gives 28+24 = 52
				// and the editor width is 10*10+5 = 105, so the control becomes 115 wide and
				// 21+32/2+5 = 42 high with a 21-pixel editor.
				int groupwdt=28+this.groupBox1.Text.Length*6;
				groupBox1.Size=new System.Drawing.Size(groupwdt,groupBox1.Size.Height);
				int hgt=0;
				hgt=textBox.Height+groupBox1.Height/2+5;
				// When width+10 equals groupwdt, neither branch runs and the control keeps its
				// previous size.
				if(width+10>groupwdt)
					this.Size=new System.Drawing.Size(width+10,hgt);
				if(groupwdt>width+10)
					this.Size=new System.Drawing.Size(groupwdt,hgt);
			}
			if(lblMode==CtrlTextValidatorWlabel.labelMode.elotte)
			{
				lblElotteCimke.Visible=true;
				textBox.MaxLength=maxlenght;
				int width=0;
				int height=0;
				if(textBox.Multiline)
				{
					width=maxlenght/2*10+5;
					height=22;
					this.textBox.Size=new System.Drawing.Size(width,height);
				}
				if(!textBox.Multiline)
				{
					width=maxlenght*10+5;
					height=22;
					this.textBox.Size=new System.Drawing.Size(width,textBox.Height);
				}
				// The editor starts 5 pixels right of the label, and the control is 5 pixels wider
				// than label plus editor, with a fixed height of 22.
				int wdt=lblElotteCimke.Size.Width+5;
				this.textBox.Location=new System.Drawing.Point(wdt,0);
				this.Size=new System.Drawing.Size(wdt+5+textBox.Size.Width,22);
			}
			this.Show();
			this.Refresh();
		}

		void setCalendar()
		{
			if(TEXTROnly) return;
			DlgSelDate dtd=new DlgSelDate();
			dtd.Text="Igény Dátuma:";
			dtd.ShowDialog();
			// Only a date picked in the calendar is written, as the dialog's short date string;
			// cancelling leaves the text unchanged.
			if(dtd.DialogResult==DialogResult.OK)
				textBox.Text=dtd.SDATE;
			dtd.Dispose();
		}

		void setRonly()
		{
			if(this.textBox.ReadOnly)
			{
				this.textBox.TabStop=false;
				return;
			}
			if(!this.textBox.ReadOnly)
			{
				this.textBox.TabStop=true;
			}
		}


		private void groupBox1_TextChanged(object sender, System.EventArgs e)
		{
			lblElotteCimke.Text=groupBox1.Text;
			resizeCtrl();
		}

		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
			if(initing) return;
			if(mode == modes.Date) return;
			if(validChars.Length == 0) return;
			bool visa = true;

			string text=textBox.Text;
			// Every occurrence of a character missing from validChars is removed and the text is
			// written back, which raises this handler again on the shorter text; in Int mode,
			// "12a3" becomes "123".
			for(int a=0;a<text.Length;a++)
			{
				visa=true;
				char[] strs = validChars.ToCharArray();
				foreach(char ch in strs)
				{
					if(text[a]==ch) visa=false;
				}
				if(visa)
				{
					text=text.Replace(text[a].ToString(),"");
					textBox.Text=text;
					textBox.AppendText("");
				}
			}
			// Positive modes turn a lone 0 into 1.
			if(mode==modes.DoublePoz & textBox.Text=="0") textBox.Text="1";
			if(mode==modes.IntPoz & textBox.Text=="0") textBox.Text="1";
		}

		private void textBox_Enter(object sender, System.EventArgs e)
		{
			if(initing) return;
			if(mode == modes.Date)
				setCalendar();
		}

		private void textBox_Leave(object sender, System.EventArgs e)
		{
			if(initing) return;
			// A lone comma in Double mode becomes 0 when the editor loses focus.
			if(textBox.Text=="," & mode==modes.Double) textBox.Text="0";
		}

		private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
		{
			// The red star appears while the editor has at least one data binding.
			if(textBox.DataBindings.Count!=0)
				lblJel.Visible=true;
			else
				lblJel.Visible=false;
		}

		private void CtrlTextValidatorWlabel_Load(object sender, System.EventArgs e)
		{
			// Sizing runs once with the flag set, so the editor handlers ignore events raised
			// during layout.
			initing=true;
			resizeCtrl();
			initing=false;
		}

	}
}
