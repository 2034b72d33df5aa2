namespace EIUpdate
{
    partial class FormMain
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
            this.pictureBoxNevjegy = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblEIktatMappa = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblProgramVerzio = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblProgramDbVerzio = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblFrissitesVerzio = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblFrissitesDbVerzio = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblAdatbazisVerzio = new System.Windows.Forms.Label();
            this.txtUzenetek = new System.Windows.Forms.TextBox();
            this.btnFrissites = new System.Windows.Forms.Button();
            this.btnKilepes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNevjegy)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxNevjegy
            // 
            this.pictureBoxNevjegy.Image = global::EIUpdate.Properties.Resources.e_iktat_nevjegy;
            this.pictureBoxNevjegy.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxNevjegy.Name = "pictureBoxNevjegy";
            this.pictureBoxNevjegy.Size = new System.Drawing.Size(120, 90);
            this.pictureBoxNevjegy.TabIndex = 0;
            this.pictureBoxNevjegy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxNevjegy.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(145, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "E-Iktat mappa:";
            // 
            // lblEIktatMappa
            // 
            this.lblEIktatMappa.AutoSize = true;
            this.lblEIktatMappa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEIktatMappa.Location = new System.Drawing.Point(255, 12);
            this.lblEIktatMappa.Name = "lblEIktatMappa";
            this.lblEIktatMappa.Size = new System.Drawing.Size(340, 13);
            this.lblEIktatMappa.TabIndex = 2;
            this.lblEIktatMappa.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Telepített program:";
            // 
            // lblProgramVerzio
            // 
            this.lblProgramVerzio.AutoSize = true;
            this.lblProgramVerzio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProgramVerzio.Location = new System.Drawing.Point(255, 36);
            this.lblProgramVerzio.Name = "lblProgramVerzio";
            this.lblProgramVerzio.Size = new System.Drawing.Size(90, 13);
            this.lblProgramVerzio.TabIndex = 4;
            this.lblProgramVerzio.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(360, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "adatbázis:";
            // 
            // lblProgramDbVerzio
            // 
            this.lblProgramDbVerzio.AutoSize = true;
            this.lblProgramDbVerzio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProgramDbVerzio.Location = new System.Drawing.Point(430, 36);
            this.lblProgramDbVerzio.Name = "lblProgramDbVerzio";
            this.lblProgramDbVerzio.Size = new System.Drawing.Size(90, 13);
            this.lblProgramDbVerzio.TabIndex = 6;
            this.lblProgramDbVerzio.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(145, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Frissítés:";
            // 
            // lblFrissitesVerzio
            // 
            this.lblFrissitesVerzio.AutoSize = true;
            this.lblFrissitesVerzio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFrissitesVerzio.Location = new System.Drawing.Point(255, 60);
            this.lblFrissitesVerzio.Name = "lblFrissitesVerzio";
            this.lblFrissitesVerzio.Size = new System.Drawing.Size(90, 13);
            this.lblFrissitesVerzio.TabIndex = 8;
            this.lblFrissitesVerzio.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(360, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "adatbázis:";
            // 
            // lblFrissitesDbVerzio
            // 
            this.lblFrissitesDbVerzio.AutoSize = true;
            this.lblFrissitesDbVerzio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFrissitesDbVerzio.Location = new System.Drawing.Point(430, 60);
            this.lblFrissitesDbVerzio.Name = "lblFrissitesDbVerzio";
            this.lblFrissitesDbVerzio.Size = new System.Drawing.Size(90, 13);
            this.lblFrissitesDbVerzio.TabIndex = 10;
            this.lblFrissitesDbVerzio.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(145, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Adatbázis:";
            // 
            // lblAdatbazisVerzio
            // 
            this.lblAdatbazisVerzio.AutoSize = true;
            this.lblAdatbazisVerzio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAdatbazisVerzio.Location = new System.Drawing.Point(255, 84);
            this.lblAdatbazisVerzio.Name = "lblAdatbazisVerzio";
            this.lblAdatbazisVerzio.Size = new System.Drawing.Size(90, 13);
            this.lblAdatbazisVerzio.TabIndex = 12;
            this.lblAdatbazisVerzio.Text = "-";
            // 
            // txtUzenetek
            // 
            this.txtUzenetek.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUzenetek.Location = new System.Drawing.Point(12, 112);
            this.txtUzenetek.Name = "txtUzenetek";
            this.txtUzenetek.Size = new System.Drawing.Size(560, 290);
            this.txtUzenetek.TabIndex = 13;
            this.txtUzenetek.Multiline = true;
            this.txtUzenetek.ReadOnly = true;
            this.txtUzenetek.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btnFrissites
            // 
            this.btnFrissites.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFrissites.Enabled = false;
            this.btnFrissites.Location = new System.Drawing.Point(376, 412);
            this.btnFrissites.Name = "btnFrissites";
            this.btnFrissites.Size = new System.Drawing.Size(90, 25);
            this.btnFrissites.TabIndex = 14;
            this.btnFrissites.Text = "Frissítés";
            this.btnFrissites.UseVisualStyleBackColor = true;
            this.btnFrissites.Click += new System.EventHandler(this.btnFrissites_Click);
            // 
            // btnKilepes
            // 
            this.btnKilepes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKilepes.Location = new System.Drawing.Point(482, 412);
            this.btnKilepes.Name = "btnKilepes";
            this.btnKilepes.Size = new System.Drawing.Size(90, 25);
            this.btnKilepes.TabIndex = 15;
            this.btnKilepes.Text = "Kilépés";
            this.btnKilepes.UseVisualStyleBackColor = true;
            this.btnKilepes.Click += new System.EventHandler(this.btnKilepes_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 449);
            this.Controls.Add(this.btnKilepes);
            this.Controls.Add(this.btnFrissites);
            this.Controls.Add(this.txtUzenetek);
            this.Controls.Add(this.lblAdatbazisVerzio);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblFrissitesDbVerzio);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblFrissitesVerzio);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblProgramDbVerzio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblProgramVerzio);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblEIktatMappa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBoxNevjegy);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Iktat frissítés";
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNevjegy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxNevjegy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblEIktatMappa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblProgramVerzio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblProgramDbVerzio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblFrissitesVerzio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblFrissitesDbVerzio;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblAdatbazisVerzio;
        private System.Windows.Forms.TextBox txtUzenetek;
        private System.Windows.Forms.Button btnFrissites;
        private System.Windows.Forms.Button btnKilepes;
    }
}
