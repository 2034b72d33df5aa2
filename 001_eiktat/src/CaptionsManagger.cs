/*
 * Lets the user view, filter, add and edit rows of the "captions" table stored in data/etc.xml
 * under the application folder. On load the whole XML file is read into a DataSet, and the table's
 * default view is bound to the grid. Typing in the filter box narrows the view by DBName prefix.
 * The buttons save through saveEtc, which commits pending changes and rewrites the file with its
 * schema; the add button saves only after checking the first newly added row's DBName.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using System.Data;
using MySql.Data.MySqlClient;

namespace e_iktat
{
	/// <summary>
	/// Summary description for CaptionsManagger.
	/// </summary>
	public class CaptionsManagger : System.Windows.Forms.Form
	{
		DataSet mySet;
		DataView myView;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private CtrlTextValidatorWlabel txtSzur;
		private System.Windows.Forms.Button btnDel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CaptionsManagger()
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.txtSzur = new CtrlTextValidatorWlabel();
			this.btnDel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnUp
			// 
			this.btnUp.Location = new System.Drawing.Point(768, 711);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(75, 23);
			this.btnUp.TabIndex = 2;
			this.btnUp.Text = "módosít";
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(848, 711);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "Ad";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(976, 712);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(32, 23);
			this.button1.TabIndex = 4;
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(1, 2);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(1007, 674);
			this.dataGridView1.TabIndex = 5;
			// 
			// txtSzur
			// 
			this.txtSzur.BackColor = System.Drawing.Color.Transparent;
			this.txtSzur.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtSzur.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtSzur.LABELTEXT = "szűr";
			this.txtSzur.LBLMODE = e_iktat.CtrlTextValidatorWlabel.labelMode.folotte;
			this.txtSzur.Location = new System.Drawing.Point(650, 692);
			this.txtSzur.MAXLENGHT = 10;
			this.txtSzur.MODE = e_iktat.CtrlTextValidatorWlabel.modes.Other;
			this.txtSzur.MULTILINE = false;
			this.txtSzur.Name = "txtSzur";
			this.txtSzur.Size = new System.Drawing.Size(115, 42);
			this.txtSzur.TabIndex = 6;
			this.txtSzur.TEXT = "";
			this.txtSzur.TEXT_DATETIME = new System.DateTime(((long)(0)));
			this.txtSzur.TEXT_DOUBLE = 0;
			this.txtSzur.TEXT_INT = 0;
			this.txtSzur.TEXTROnly = false;
			this.txtSzur.VALIDCHARS = "";
			// 
			// btnDel
			// 
			this.btnDel.Location = new System.Drawing.Point(929, 711);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(38, 23);
			this.btnDel.TabIndex = 3;
			this.btnDel.Text = "del";
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// etcManagger
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1016, 741);
			this.Controls.Add(this.txtSzur);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnUp);
			this.Name = "etcManagger";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "formatDB";
			this.Closed += new System.EventHandler(this.DlgFormatDB_Closed);
			this.Load += new System.EventHandler(this.formatDB_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void formatDB_Load(object sender, System.EventArgs e)
		{
			mySet=new DataSet("etc");
			try
			{
				mySet.ReadXml(Application.StartupPath+"/data/etc.xml",XmlReadMode.Auto);
			}
			catch(System.Data.OleDb.OleDbException ex)
			{
				System.Windows.Forms.MessageBox.Show("adatbázis nem elérheto: \n"+ex.Message);
				return;
			}
			// Every column accepts null, so a row typed into the grid can be committed with cells
			// left empty; ID auto-increments, so new rows get a key without user input.
			foreach(DataColumn dcl in mySet.Tables["captions"].Columns)
			{
				dcl.AllowDBNull=true;
			}
			mySet.Tables["captions"].Columns["ID"].AutoIncrement=true;
			myView=mySet.Tables["captions"].DefaultView;
			dataGridView1.DataSource=myView;
			// The handler is hooked only after the view exists, so filtering never runs against a
			// null myView.
			txtSzur.textBox.TextChanged+=new EventHandler(szur_TextChanged);
		}
		private void DlgFormatDB_Closed(object sender, System.EventArgs e)
		{
			mySet.Dispose();
		}

		private void szur_TextChanged(object sender, System.EventArgs e)
		{
			if(txtSzur.TEXT=="")
			{
				myView.RowFilter="";
				return;
			}
			// Quotes are doubled and [, ], * and % are wrapped in brackets so they match
			// literally; for example, typing a*b gives the filter DBName LIKE 'a[*]b%'.
			myView.RowFilter="DBName LIKE '"+System.Text.RegularExpressions.Regex.Replace(txtSzur.TEXT.Replace("'","''"),@"[\[\]*%]","[$0]")+"%'";		
		}

		private void btnUp_Click(object sender, System.EventArgs e)
		{
		   saveEtc();
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// Only rows in the Added state are returned; after a save these are just the rows
			// created since, because saveEtc accepts all changes.
			DataRow[] prows=mySet.Tables["captions"].Select("","",DataViewRowState.Added);
			if(prows.Length == 0) return;
			string dbname=prows[0]["DBName"].ToString();
			DataRow[] rows=mySet.Tables["captions"].Select("DBName='"+dbname.Replace("'","''")+"'");
			// On a duplicate DBName, the grid is filtered to that name, the newly added row is
			// deleted, and nothing is written.
			if(rows.Length != 0 && (prows[0] != rows[0])) 
			{
				C.msg("már van ilyen!");
				txtSzur.TEXT=dbname;
				prows[0].Delete();
				return;
			}
			saveEtc();
		}

		private void btnDel_Click(object sender, System.EventArgs e)
		{
			saveEtc();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			saveEtc();
		}

		void saveEtc()
		{
			// Committing first removes deleted rows and clears Added states, so the next add check
			// sees only rows created after this save.
			mySet.AcceptChanges();
			mySet.WriteXml(Application.StartupPath+"/data/etc.xml",XmlWriteMode.WriteSchema);
		}
	}
}
