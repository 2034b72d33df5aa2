using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace e_iktat
{
    partial class ctrlErkeztetesModositas
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.GroupBoxMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrlUgyfel = new e_iktat.ctrlCimjegyzekSelectorOptData();
            this.ctrlKuldo = new e_iktat.ctrlCimjegyzekSelectorOptData();
            this.kuldo_iktatoszama = new e_iktat.ctrlKuldoIktatoszamDistinct();
            this.hivatalon_beluli_cimzett = new e_iktat.ctrlUsersSelector();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.irat_jellege = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mellekletek_szama = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.vonalkod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.bontassal_kapcsolatos_megjegyzes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.irat_tipusa_id = new e_iktat.ctrlTorzsadatSelectorAndAdd();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxMain)).BeginInit();
            this.GroupBoxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irat_jellege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vonalkod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bontassal_kapcsolatos_megjegyzes)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBoxMain
            // 
            this.GroupBoxMain.Controls.Add(this.irat_tipusa_id);
            this.GroupBoxMain.Controls.Add(this.ultraLabel6);
            this.GroupBoxMain.Controls.Add(this.ctrlUgyfel);
            this.GroupBoxMain.Controls.Add(this.ctrlKuldo);
            this.GroupBoxMain.Controls.Add(this.kuldo_iktatoszama);
            this.GroupBoxMain.Controls.Add(this.hivatalon_beluli_cimzett);
            this.GroupBoxMain.Controls.Add(this.ultraLabel5);
            this.GroupBoxMain.Controls.Add(this.ultraLabel3);
            this.GroupBoxMain.Controls.Add(this.irat_jellege);
            this.GroupBoxMain.Controls.Add(this.ultraLabel8);
            this.GroupBoxMain.Controls.Add(this.mellekletek_szama);
            this.GroupBoxMain.Controls.Add(this.ultraLabel9);
            this.GroupBoxMain.Controls.Add(this.ultraLabel10);
            this.GroupBoxMain.Controls.Add(this.vonalkod);
            this.GroupBoxMain.Controls.Add(this.ultraLabel11);
            this.GroupBoxMain.Controls.Add(this.bontassal_kapcsolatos_megjegyzes);
            this.GroupBoxMain.Location = new System.Drawing.Point(0, 0);
            this.GroupBoxMain.Margin = new System.Windows.Forms.Padding(4);
            this.GroupBoxMain.Name = "GroupBoxMain";
            this.GroupBoxMain.Size = new System.Drawing.Size(405, 468);
            this.GroupBoxMain.TabIndex = 0;
            // 
            // ctrlUgyfel
            // 
            this.ctrlUgyfel.BackColor = System.Drawing.Color.Transparent;
            this.ctrlUgyfel.ENABLE_AKTIV_INAKTIV = false;
            this.ctrlUgyfel.ENABLE_DEL = false;
            this.ctrlUgyfel.ENABLE_UP = true;
            this.ctrlUgyfel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlUgyfel.KATEGORIA = e_iktat.ctrlCimjegyzekSelectorOptData.k.ugyfel;
            this.ctrlUgyfel.Location = new System.Drawing.Point(7, 57);
            this.ctrlUgyfel.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlUgyfel.Name = "ctrlUgyfel";
            this.ctrlUgyfel.Size = new System.Drawing.Size(329, 49);
            this.ctrlUgyfel.TabIndex = 13;
            // 
            // ctrlKuldo
            // 
            this.ctrlKuldo.BackColor = System.Drawing.Color.Transparent;
            this.ctrlKuldo.ENABLE_AKTIV_INAKTIV = false;
            this.ctrlKuldo.ENABLE_DEL = false;
            this.ctrlKuldo.ENABLE_UP = true;
            this.ctrlKuldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlKuldo.KATEGORIA = e_iktat.ctrlCimjegyzekSelectorOptData.k.kuldo;
            this.ctrlKuldo.Location = new System.Drawing.Point(7, 4);
            this.ctrlKuldo.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlKuldo.Name = "ctrlKuldo";
            this.ctrlKuldo.Size = new System.Drawing.Size(328, 39);
            this.ctrlKuldo.TabIndex = 0;
            // 
            // kuldo_iktatoszama
            // 
            this.kuldo_iktatoszama.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.kuldo_iktatoszama.Location = new System.Drawing.Point(163, 235);
            this.kuldo_iktatoszama.MYDB = null;
            this.kuldo_iktatoszama.Name = "kuldo_iktatoszama";
            this.kuldo_iktatoszama.Size = new System.Drawing.Size(172, 24);
            this.kuldo_iktatoszama.TabIndex = 8;
            // 
            // hivatalon_beluli_cimzett
            // 
            this.hivatalon_beluli_cimzett.ACT_MYVIEW = null;
            this.hivatalon_beluli_cimzett.BackColor = System.Drawing.Color.Transparent;
            this.hivatalon_beluli_cimzett.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hivatalon_beluli_cimzett.Location = new System.Drawing.Point(163, 114);
            this.hivatalon_beluli_cimzett.Margin = new System.Windows.Forms.Padding(4);
            this.hivatalon_beluli_cimzett.MYDB = null;
            this.hivatalon_beluli_cimzett.Name = "hivatalon_beluli_cimzett";
            this.hivatalon_beluli_cimzett.Size = new System.Drawing.Size(172, 26);
            this.hivatalon_beluli_cimzett.TabIndex = 2;
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(7, 119);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Hivatalon belüli címzett:";
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(7, 146);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Adathordozó típusa:";
            // 
            // irat_jellege
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.irat_jellege.Appearance = appearance17;
            this.irat_jellege.BackColor = System.Drawing.Color.Transparent;
            this.irat_jellege.BackColorInternal = System.Drawing.Color.Transparent;
            this.irat_jellege.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.irat_jellege.CheckedIndex = 0;
            valueListItem1.DataValue = false;
            valueListItem1.DisplayText = "Papíralapú";
            valueListItem2.DataValue = true;
            valueListItem2.DisplayText = "Elektronikus";
            this.irat_jellege.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.irat_jellege.Location = new System.Drawing.Point(163, 143);
            this.irat_jellege.Margin = new System.Windows.Forms.Padding(4);
            this.irat_jellege.Name = "irat_jellege";
            this.irat_jellege.Size = new System.Drawing.Size(182, 25);
            this.irat_jellege.TabIndex = 4;
            this.irat_jellege.Text = "Papíralapú";
            // 
            // ultraLabel8
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance13;
            this.ultraLabel8.Location = new System.Drawing.Point(7, 209);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel8.TabIndex = 5;
            this.ultraLabel8.Text = "Mellékletek száma:";
            // 
            // mellekletek_szama
            // 
            this.mellekletek_szama.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.mellekletek_szama.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.mellekletek_szama.Location = new System.Drawing.Point(163, 207);
            this.mellekletek_szama.Margin = new System.Windows.Forms.Padding(4);
            this.mellekletek_szama.Name = "mellekletek_szama";
            this.mellekletek_szama.PromptChar = ' ';
            this.mellekletek_szama.Size = new System.Drawing.Size(60, 22);
            this.mellekletek_szama.TabIndex = 6;
            // 
            // ultraLabel9
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance4;
            this.ultraLabel9.Location = new System.Drawing.Point(7, 238);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel9.TabIndex = 7;
            this.ultraLabel9.Text = "Küldő iktatószáma:";
            // 
            // ultraLabel10
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance16;
            this.ultraLabel10.Location = new System.Drawing.Point(7, 274);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel10.TabIndex = 9;
            this.ultraLabel10.Text = "Ragszám:";
            // 
            // vonalkod
            // 
            this.vonalkod.Location = new System.Drawing.Point(163, 271);
            this.vonalkod.Margin = new System.Windows.Forms.Padding(4);
            this.vonalkod.Name = "vonalkod";
            this.vonalkod.Size = new System.Drawing.Size(173, 24);
            this.vonalkod.TabIndex = 10;
            // 
            // ultraLabel11
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance9;
            this.ultraLabel11.Location = new System.Drawing.Point(7, 310);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(149, 49);
            this.ultraLabel11.TabIndex = 11;
            this.ultraLabel11.Text = "Bontással kapcsolatos\r\nmegjegyzés:";
            // 
            // bontassal_kapcsolatos_megjegyzes
            // 
            this.bontassal_kapcsolatos_megjegyzes.Location = new System.Drawing.Point(163, 307);
            this.bontassal_kapcsolatos_megjegyzes.Margin = new System.Windows.Forms.Padding(4);
            this.bontassal_kapcsolatos_megjegyzes.Multiline = true;
            this.bontassal_kapcsolatos_megjegyzes.Name = "bontassal_kapcsolatos_megjegyzes";
            this.bontassal_kapcsolatos_megjegyzes.Size = new System.Drawing.Size(173, 59);
            this.bontassal_kapcsolatos_megjegyzes.TabIndex = 12;
            // 
            // irat_tipusa_id
            // 
            this.irat_tipusa_id.ACT_tipusStr = null;
            this.irat_tipusa_id.ENABLE_ADD = true;
            this.irat_tipusa_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.irat_tipusa_id.Location = new System.Drawing.Point(163, 173);
            this.irat_tipusa_id.Margin = new System.Windows.Forms.Padding(4);
            this.irat_tipusa_id.MYDB = null;
            this.irat_tipusa_id.Name = "irat_tipusa_id";
            this.irat_tipusa_id.Size = new System.Drawing.Size(173, 26);
            this.irat_tipusa_id.TabIndex = 15;
            // 
            // ultraLabel6
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(7, 174);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(59, 17);
            this.ultraLabel6.TabIndex = 14;
            this.ultraLabel6.Text = "Irat típusa:";
            // 
            // ctrlErkeztetesModositas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBoxMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlErkeztetesModositas";
            this.Size = new System.Drawing.Size(409, 360);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxMain)).EndInit();
            this.GroupBoxMain.ResumeLayout(false);
            this.GroupBoxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irat_jellege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vonalkod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bontassal_kapcsolatos_megjegyzes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox GroupBoxMain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor vonalkod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor bontassal_kapcsolatos_megjegyzes;
        protected internal Infragistics.Win.UltraWinEditors.UltraOptionSet irat_jellege;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mellekletek_szama;
        private ctrlUsersSelector hivatalon_beluli_cimzett;
        private ctrlKuldoIktatoszamDistinct kuldo_iktatoszama;
        protected internal ctrlCimjegyzekSelectorOptData ctrlKuldo;
        private ctrlCimjegyzekSelectorOptData ctrlUgyfel;
        private ctrlTorzsadatSelectorAndAdd irat_tipusa_id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;

    }
}
