/*
 * A Windows Forms user control that edits a reduced set of columns of one document row: the sender
 * from a directory selector, an internal addressee, the medium type, the number of attachments,
 * the sender's file number, the barcode and an opening note. The host should assign ACT_IRAT_ROW
 * before MYDB. A non-null MYDB prepares the child selectors for the current running mode and then
 * fills the editors from the row. saveCtrl writes the editor values back into that same row,
 * storing DBNull wherever an editor is empty.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


namespace e_iktat
{
    public class ctrlErkeztetesRedukalt : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Database handle that setCtrl passes on to the addressee selector (in mkb mode) and to
        /// the file-number selector.
        /// </summary>
        private DynmyDB myDB;

        // teljes iratadat
        System.Data.DataRow actIrat;

        /// <summary>
        /// Each non-null assignment reruns setCtrl, which loads the editors from the row only if
        /// one is already set; assigning null just stores it and prepares nothing.
        /// </summary>
        public DynmyDB MYDB
        {
            get { return myDB; }
            set
            {
                myDB = value;
                if (myDB != null)
                {
                    setCtrl();
                }
            }
        }

        /// <summary>
        /// The setter only stores the row and does not refresh the editors, so a row assigned after
        /// MYDB is not shown until MYDB is set again.
        /// </summary>
        public System.Data.DataRow ACT_IRAT_ROW
        {
            get { return actIrat; }
            set
            {
                actIrat = value;
            }
        }


        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ctrlErkeztetesRedukalt()
        {
            InitializeComponent();
        }

        private void setCtrl()
        {
            // combo
            ctrlKuldo.SET_Ctrl();

            // In mkb mode the addressee selector gets the database and builds its list; any
            // exception is only shown in a message box, and the rest of the setup still runs.
            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.mkb)
            {
                try
                {
                    hivatalon_beluli_cimzett.MYDB = myDB;                    
                    hivatalon_beluli_cimzett.setCtrl();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);                    
                }
            }

            // In korhaz mode the selector is handed to RunningModeKorhaz instead, and this method
            // gives it no database.
            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.korhaz)
            {
                RunningModeKorhaz.ModyfyUserSelectorAddOsztalyok(hivatalon_beluli_cimzett);
            }

            kuldo_iktatoszama.MYDB = myDB;
            kuldo_iktatoszama.setCtrl();
                        
            if (actIrat != null)
            {
                setAdatok();
            }
        }

        /// <summary>
        /// Columns holding DBNull are skipped, so their editors keep whatever they showed before;
        /// for example irat_jellege stays at its default first item (false).
        /// </summary>
        private void setAdatok()
        {
            if (actIrat["kuldo_adatai_cimjegyzek_id"] != System.DBNull.Value)
                ctrlKuldo.combo.Value = actIrat["kuldo_adatai_cimjegyzek_id"];

            // The addressee is restored through the combo's Text, which matches saveCtrl storing
            // the Text rather than the Value.
            if (actIrat["hivatalon_beluli_cimzett"] != System.DBNull.Value)
                hivatalon_beluli_cimzett.combo.Text = actIrat["hivatalon_beluli_cimzett"].ToString();


            if (actIrat["irat_jellege"] != System.DBNull.Value)
                irat_jellege.Value = actIrat["irat_jellege"];

            if (actIrat["mellekletek_szama"] != System.DBNull.Value)
                mellekletek_szama.Value = actIrat["mellekletek_szama"];

            if (actIrat["kuldo_iktatoszama"] != System.DBNull.Value)
                kuldo_iktatoszama.combo.Value = actIrat["kuldo_iktatoszama"];

            if (actIrat["vonalkod"] != System.DBNull.Value)
                vonalkod.Value = actIrat["vonalkod"];

            if (actIrat["bontassal_kapcsolatos_megjegyzes"] != System.DBNull.Value)
                bontassal_kapcsolatos_megjegyzes.Value = actIrat["bontassal_kapcsolatos_megjegyzes"];
        }

        /// <summary>
        /// Requires ACT_IRAT_ROW to be set, otherwise the first RowState access throws. Rows in the
        /// Added state are written directly; other rows are wrapped in BeginEdit/EndEdit, so the
        /// changes are held as a proposed version until EndEdit commits them together.
        /// </summary>
        protected internal void saveCtrl()
        {
            if (actIrat.RowState != DataRowState.Added)
                actIrat.BeginEdit();

            // elsnek a kuldo_adatai-t
            if (ctrlKuldo.combo.SelectedRow != null)
            {
                // Copies four sender columns from the selected list item. This cast requires the
                // item to be a DataRowView and throws InvalidCastException otherwise.
                System.Data.DataRowView row = (System.Data.DataRowView)ctrlKuldo.combo.SelectedRow.ListObject;
                actIrat["kuldo_adatai_cimjegyzek_id"] = row["id"];
                actIrat["kuldo_adatai_nev"] = row["nev"];
                actIrat["kuldo_adatai_iranyitoszam"] = row["iranyitoszam"];
                actIrat["kuldo_adatai_utca_hsz"] = row["utca_hsz"];
            }
            else
            {
                // With no sender selected, all four sender columns are cleared together, so a
                // stale name or address never stays behind a null id.
                actIrat["kuldo_adatai_cimjegyzek_id"] = System.DBNull.Value;
                actIrat["kuldo_adatai_nev"] = System.DBNull.Value;
                actIrat["kuldo_adatai_iranyitoszam"] = System.DBNull.Value;
                actIrat["kuldo_adatai_utca_hsz"] = System.DBNull.Value;
            }

            // The test is on the combo's Value, but the stored text is its Text, so typed text
            // with no matching Value is saved as DBNull.
            if (hivatalon_beluli_cimzett.combo.Value != null)
                actIrat["hivatalon_beluli_cimzett"] = hivatalon_beluli_cimzett.combo.Text;
            else
                actIrat["hivatalon_beluli_cimzett"] = System.DBNull.Value;

            if (irat_jellege.Value != null)
                actIrat["irat_jellege"] = irat_jellege.Value;
            else
                actIrat["irat_jellege"] = System.DBNull.Value;

            // The editor accepts only non-negative integers, so a stored value is never below
            // zero.
            if (mellekletek_szama.Value != null)
                actIrat["mellekletek_szama"] = mellekletek_szama.Value;
            else
                actIrat["mellekletek_szama"] = System.DBNull.Value;

            if (kuldo_iktatoszama.combo.Value != null)
                actIrat["kuldo_iktatoszama"] = kuldo_iktatoszama.combo.Value;
            else
                actIrat["kuldo_iktatoszama"] = System.DBNull.Value;

            if (vonalkod.Value != null)
                actIrat["vonalkod"] = vonalkod.Value;
            else
                actIrat["vonalkod"] = System.DBNull.Value;

            if (bontassal_kapcsolatos_megjegyzes.Value != null)
                actIrat["bontassal_kapcsolatos_megjegyzes"] = bontassal_kapcsolatos_megjegyzes.Value;
            else
                actIrat["bontassal_kapcsolatos_megjegyzes"] = System.DBNull.Value;


            if (actIrat.RowState != DataRowState.Added)
                actIrat.EndEdit();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.GroupBoxMain = new Infragistics.Win.Misc.UltraGroupBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxMain)).BeginInit();
            this.GroupBoxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.irat_jellege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vonalkod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bontassal_kapcsolatos_megjegyzes)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBoxMain
            // 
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
            this.GroupBoxMain.Size = new System.Drawing.Size(342, 277);
            this.GroupBoxMain.TabIndex = 0;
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
            this.kuldo_iktatoszama.Location = new System.Drawing.Point(163, 137);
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
            this.hivatalon_beluli_cimzett.Location = new System.Drawing.Point(163, 50);
            this.hivatalon_beluli_cimzett.Margin = new System.Windows.Forms.Padding(4);
            this.hivatalon_beluli_cimzett.MYDB = null;
            this.hivatalon_beluli_cimzett.Name = "hivatalon_beluli_cimzett";
            this.hivatalon_beluli_cimzett.Size = new System.Drawing.Size(172, 26);
            this.hivatalon_beluli_cimzett.TabIndex = 2;
            // 
            // ultraLabel5
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.Location = new System.Drawing.Point(7, 55);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Hivatalon belüli címzett:";
            // 
            // ultraLabel3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Location = new System.Drawing.Point(7, 82);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Adathordozó típusa:";
            // 
            // irat_jellege
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.irat_jellege.Appearance = appearance3;
            this.irat_jellege.BackColor = System.Drawing.Color.Transparent;
            this.irat_jellege.BackColorInternal = System.Drawing.Color.Transparent;
            this.irat_jellege.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.irat_jellege.CheckedIndex = 0;
            valueListItem1.DataValue = false;
            valueListItem1.DisplayText = "Papíralapú";
            valueListItem2.DataValue = true;
            valueListItem2.DisplayText = "Elektronikus";
            this.irat_jellege.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.irat_jellege.Location = new System.Drawing.Point(163, 79);
            this.irat_jellege.Margin = new System.Windows.Forms.Padding(4);
            this.irat_jellege.Name = "irat_jellege";
            this.irat_jellege.Size = new System.Drawing.Size(182, 25);
            this.irat_jellege.TabIndex = 4;
            this.irat_jellege.Text = "Papíralapú";
            // 
            // ultraLabel8
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.Location = new System.Drawing.Point(7, 111);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel8.TabIndex = 5;
            this.ultraLabel8.Text = "Mellékletek száma:";
            // 
            // mellekletek_szama
            // 
            this.mellekletek_szama.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.mellekletek_szama.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.NonNegativeInt;
            this.mellekletek_szama.Location = new System.Drawing.Point(163, 109);
            this.mellekletek_szama.Margin = new System.Windows.Forms.Padding(4);
            this.mellekletek_szama.Name = "mellekletek_szama";
            this.mellekletek_szama.PromptChar = ' ';
            this.mellekletek_szama.Size = new System.Drawing.Size(60, 22);
            this.mellekletek_szama.TabIndex = 6;
            // 
            // ultraLabel9
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.Location = new System.Drawing.Point(7, 140);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel9.TabIndex = 7;
            this.ultraLabel9.Text = "Küldő iktatószáma:";
            // 
            // ultraLabel10
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance6;
            this.ultraLabel10.Location = new System.Drawing.Point(7, 176);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(149, 21);
            this.ultraLabel10.TabIndex = 9;
            this.ultraLabel10.Text = "Ragszám:";
            // 
            // vonalkod
            // 
            this.vonalkod.Location = new System.Drawing.Point(163, 173);
            this.vonalkod.Margin = new System.Windows.Forms.Padding(4);
            this.vonalkod.Name = "vonalkod";
            this.vonalkod.Size = new System.Drawing.Size(173, 24);
            this.vonalkod.TabIndex = 10;
            // 
            // ultraLabel11
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance7;
            this.ultraLabel11.Location = new System.Drawing.Point(7, 213);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(149, 49);
            this.ultraLabel11.TabIndex = 11;
            this.ultraLabel11.Text = "Bontással kapcsolatos\r\nmegjegyzés:";
            // 
            // bontassal_kapcsolatos_megjegyzes
            // 
            this.bontassal_kapcsolatos_megjegyzes.Location = new System.Drawing.Point(163, 209);
            this.bontassal_kapcsolatos_megjegyzes.Margin = new System.Windows.Forms.Padding(4);
            this.bontassal_kapcsolatos_megjegyzes.Multiline = true;
            this.bontassal_kapcsolatos_megjegyzes.Name = "bontassal_kapcsolatos_megjegyzes";
            this.bontassal_kapcsolatos_megjegyzes.Size = new System.Drawing.Size(173, 59);
            this.bontassal_kapcsolatos_megjegyzes.TabIndex = 12;
            // 
            // ctrlErkeztetesRedukalt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBoxMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlErkeztetesRedukalt";
            this.Size = new System.Drawing.Size(342, 276);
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

        private Infragistics.Win.Misc.UltraLabel ultraLabel5; // Hivatalon belüli címzett

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;

        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor vonalkod; // ragszam

        private Infragistics.Win.Misc.UltraLabel ultraLabel11; // bontassal kapcsolatos megjegyzes
        private Infragistics.Win.UltraWinEditors.UltraTextEditor bontassal_kapcsolatos_megjegyzes; // bontassal kapcsolatos megjegyzes

        /// <summary>
        /// Offers two items whose data values are false and true, with the first checked by
        /// default; that boolean is what lands in the irat_jellege column.
        /// </summary>
        protected internal Infragistics.Win.UltraWinEditors.UltraOptionSet irat_jellege;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mellekletek_szama;

        private ctrlUsersSelector hivatalon_beluli_cimzett;
        private ctrlKuldoIktatoszamDistinct kuldo_iktatoszama;
        /// <summary>
        /// Sender selector fixed to the kuldo category in the designer; its SET_Ctrl call runs
        /// first in setCtrl.
        /// </summary>
        protected internal ctrlCimjegyzekSelectorOptData ctrlKuldo;
    }
}
