/*
 * A topmost debug window with four tabs: a numbered message list, a property grid, a data grid and
 * a free text box. Callers fill the controls directly through the protected internal fields, and
 * they append messages through Add. The copy button joins every list entry into one string, puts
 * it on the clipboard and then empties the list, so numbering starts again at 1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace e_iktat
{
    public class Fmdebug : Form
    {
        private IContainer components = null;
        private TabPage tabPage1;
        private Button btnVagolapra;
        private TabPage tabPage2;
        protected internal PropertyGrid propertyGrid1;
        protected internal TabControl tabControl1;
        protected internal ListBox listBoxDebug;
        private TabPage tabPage3;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid grid1;
        private TabPage tabPage4;
        protected internal TextBox txtTab4;
        private Infragistics.Win.Misc.UltraButton ultraButton1;

        public Fmdebug()
        {
            InitializeComponent();
        }

        private void Fmdebug_Load(object sender, EventArgs e)
        {
            // Load replaces the designer location of (500, 500) with (300, 750).
            Location = new Point(300, 750);

        }
        
        public void Add(string msg)
        {
            // The number comes from the current item count, so the third message reads "3. msg",
            // and after del the next one reads "1. msg".
            listBoxDebug.Items.Add((listBoxDebug.Items.Count + 1) + ". " + msg);
        }
        public void del()
        {
            listBoxDebug.Items.Clear();
        }
        public void AddTimeNow()
        {
            Add(DateTime.Now.ToString());
        }

        private void btnVagolapra_Click(object sender, EventArgs e)
        {
            string msg = " ";
            foreach (object s in listBoxDebug.Items)
            {
                // The text starts with one space and each entry ends in a newline, so with no
                // entries the clipboard gets the single space and never an empty string.
                msg = msg + s.ToString() + System.Environment.NewLine ;
            }
            System.Windows.Forms.Clipboard.SetText(msg);
            // The list is cleared after copying, so each entry is copied only once.
            del();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            txtTab4.Text = "";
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnVagolapra = new System.Windows.Forms.Button();
            this.listBoxDebug = new System.Windows.Forms.ListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtTab4 = new System.Windows.Forms.TextBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(641, 441);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnVagolapra);
            this.tabPage1.Controls.Add(this.listBoxDebug);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(633, 415);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnVagolapra
            // 
            this.btnVagolapra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnVagolapra.Location = new System.Drawing.Point(3, 389);
            this.btnVagolapra.Name = "btnVagolapra";
            this.btnVagolapra.Size = new System.Drawing.Size(627, 23);
            this.btnVagolapra.TabIndex = 2;
            this.btnVagolapra.Text = "vágolapra";
            this.btnVagolapra.UseVisualStyleBackColor = true;
            this.btnVagolapra.Click += new System.EventHandler(this.btnVagolapra_Click);
            // 
            // listBoxDebug
            // 
            this.listBoxDebug.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxDebug.FormattingEnabled = true;
            this.listBoxDebug.Location = new System.Drawing.Point(3, 3);
            this.listBoxDebug.Name = "listBoxDebug";
            this.listBoxDebug.Size = new System.Drawing.Size(627, 368);
            this.listBoxDebug.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.propertyGrid1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(633, 415);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(3, 3);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(627, 409);
            this.propertyGrid1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grid1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(633, 415);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grid1
            // 
            this.grid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.grid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.grid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid1.DisplayLayout.UseFixedHeaders = true;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(633, 415);
            this.grid1.TabIndex = 0;
            this.grid1.Text = "ultraGrid1";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.ultraButton1);
            this.tabPage4.Controls.Add(this.txtTab4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(633, 415);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "TEXT";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txtTab4
            // 
            this.txtTab4.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTab4.Location = new System.Drawing.Point(3, 3);
            this.txtTab4.Multiline = true;
            this.txtTab4.Name = "txtTab4";
            this.txtTab4.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTab4.Size = new System.Drawing.Size(627, 382);
            this.txtTab4.TabIndex = 0;
            this.txtTab4.Text = "--";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraButton1.Location = new System.Drawing.Point(3, 389);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(627, 23);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "DEL";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // Fmdebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 441);
            this.Controls.Add(this.tabControl1);
            this.Location = new System.Drawing.Point(500, 500);
            this.Name = "Fmdebug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Debug Adatok";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Fmdebug_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
