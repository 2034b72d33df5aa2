namespace EIUpdate
{
    partial class FormDBconnect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtKapcsolat = new System.Windows.Forms.TextBox();
            this.btnKapcsolodas = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(460, 34);
            this.label1.TabIndex = 0;
            this.label1.Text = "A beállításokkal nem érhető el az adatbázis. Adja meg az adatbázis kapcsolódási adatait:";
            // 
            // txtKapcsolat
            // 
            this.txtKapcsolat.Location = new System.Drawing.Point(12, 46);
            this.txtKapcsolat.Name = "txtKapcsolat";
            this.txtKapcsolat.Size = new System.Drawing.Size(460, 20);
            this.txtKapcsolat.TabIndex = 1;
            // 
            // btnKapcsolodas
            // 
            this.btnKapcsolodas.Location = new System.Drawing.Point(286, 80);
            this.btnKapcsolodas.Name = "btnKapcsolodas";
            this.btnKapcsolodas.Size = new System.Drawing.Size(90, 25);
            this.btnKapcsolodas.TabIndex = 2;
            this.btnKapcsolodas.Text = "Kapcsolódás";
            this.btnKapcsolodas.UseVisualStyleBackColor = true;
            this.btnKapcsolodas.Click += new System.EventHandler(this.btnKapcsolodas_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(382, 80);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(90, 25);
            this.btnMegse.TabIndex = 3;
            this.btnMegse.Text = "Mégse";
            this.btnMegse.UseVisualStyleBackColor = true;
            // 
            // FormDBconnect
            // 
            this.AcceptButton = this.btnKapcsolodas;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(484, 117);
            this.Controls.Add(this.btnMegse);
            this.Controls.Add(this.btnKapcsolodas);
            this.Controls.Add(this.txtKapcsolat);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDBconnect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adatbázis kapcsolat";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKapcsolat;
        private System.Windows.Forms.Button btnKapcsolodas;
        private System.Windows.Forms.Button btnMegse;
    }
}
