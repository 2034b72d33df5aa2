/*
 * Edits one document row's registration details in a set of editors and selector controls. Setting
 * MYDB to a non-null handle prepares every child selector, then, if a row was already assigned
 * through ACT_IRAT_ROW, copies that row's non-null columns into the editors. saveCtrl writes the
 * editors back into the same row, copying the sender's and client's name and address from the
 * chosen list entries, and stores DBNull for each editor left empty. The row must therefore be
 * assigned before MYDB is set if the editors are to be filled, and it must be set before saveCtrl
 * is called.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class ctrlErkeztetesModositas : UserControl
    {
        /// <summary>
        /// Database handle passed on to the child selectors in setCtrl; it stays null until MYDB is
        /// set.
        /// </summary>
        private DynmyDB myDB = default(DynmyDB);
        /// <summary>
        /// The row that is both read by setAdatok and written by saveCtrl; saveCtrl uses it without
        /// a null check.
        /// </summary>
        private DataRow actIrat = default(DataRow);

        public DynmyDB MYDB
        {
            get { return myDB; }
            // Only a non-null value triggers setCtrl; assigning null clears the field but leaves
            // the editors unchanged.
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
        /// Only stores the reference: assigning a row after MYDB has been set does not refill the
        /// editors, because setAdatok runs only from setCtrl.
        /// </summary>
        public DataRow ACT_IRAT_ROW
        {
            set { actIrat = value; }
            get { return actIrat; }
        }

        public ctrlErkeztetesModositas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The selectors are prepared first and the row's values are loaded last, so each combo is
        /// set up before setAdatok assigns it a value.
        /// </summary>
        private void setCtrl()
        {
            ctrlKuldo.SET_Ctrl();
            ctrlKuldo.KATEGORIA = ctrlCimjegyzekSelectorOptData.k.kuldo;

            ctrlUgyfel.SET_Ctrl();
            ctrlUgyfel.KATEGORIA = ctrlCimjegyzekSelectorOptData.k.ugyfel;

            // In control mode the recipient selector gets the database and is initialised; any
            // exception is shown in a message box and the rest of the setup still runs. In korhaz
            // mode a separate helper adjusts the selector instead.
            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.control)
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
            if (Program.g_Settings.running_mode == Program.IKTATO_SETTINGS.r_m.korhaz)
            {
                RunningModeKorhaz.ModyfyUserSelectorAddOsztalyok(hivatalon_beluli_cimzett);
            }
            irat_tipusa_id.MYDB = myDB;
            irat_tipusa_id.ACT_tipusStr = "Irat típusa";
            irat_tipusa_id.setCtrl();

            kuldo_iktatoszama.MYDB = myDB;
            kuldo_iktatoszama.setCtrl();

            if (actIrat != null)
            {
                setAdatok();
            }
        }
        /// <summary>
        /// Columns holding DBNull are skipped, so the matching editor keeps its current value
        /// rather than being cleared. The internal recipient is restored by display text; the other
        /// combos are restored by value.
        /// </summary>
        private void setAdatok()
        {
            if (actIrat["kuldo_adatai_cimjegyzek_id"] != DBNull.Value)
            {
                ctrlKuldo.combo.Value= actIrat["kuldo_adatai_cimjegyzek_id"];
            }
            if (actIrat["ugyfel_cimjegyzek_id"] != DBNull.Value)
            {
                ctrlUgyfel.combo.Value = actIrat["ugyfel_cimjegyzek_id"];
            }
            if (actIrat["hivatalon_beluli_cimzett"] != DBNull.Value)
            {
                hivatalon_beluli_cimzett.combo.Text = actIrat["hivatalon_beluli_cimzett"].ToString();
            }
            if (actIrat["irat_tipusa_id"] != DBNull.Value)
            {
                irat_tipusa_id.combo.Value = actIrat["irat_tipusa_id"];
            }
            if (actIrat["irat_jellege"] != DBNull.Value)
            {
                irat_jellege.Value = actIrat["irat_jellege"];
            }
            if (actIrat["mellekletek_szama"] != DBNull.Value)
            {
                mellekletek_szama.Value = actIrat["mellekletek_szama"];
            }
            if (actIrat["kuldo_iktatoszama"] != DBNull.Value)
            {
                kuldo_iktatoszama.combo.Value = actIrat["kuldo_iktatoszama"];
            }
            if (actIrat["vonalkod"] != DBNull.Value)
            {
                vonalkod.Value = actIrat["vonalkod"];
            }
            if (actIrat["bontassal_kapcsolatos_megjegyzes"] != DBNull.Value)
            {
                bontassal_kapcsolatos_megjegyzes.Value = actIrat["bontassal_kapcsolatos_megjegyzes"];
            }
        }

        protected internal void saveCtrl()
        {
            // Rows in the Added state are written directly; for any other row the writes are
            // bracketed by BeginEdit and EndEdit so they are committed together at the end.
            if (actIrat.RowState != DataRowState.Added)
            {
                actIrat.BeginEdit();
            }
            // The selected entry's id, name, postal code and street are copied into the row's own
            // columns. With nothing selected, all four columns are cleared.
            if (ctrlKuldo.combo.SelectedRow != null)
            {
                DataRowView kuldorow = (DataRowView)ctrlKuldo.combo.SelectedRow.ListObject;
                actIrat["kuldo_adatai_cimjegyzek_id"] = kuldorow["id"];
                actIrat["kuldo_adatai_nev"] = kuldorow["nev"];
                actIrat["kuldo_adatai_iranyitoszam"] = kuldorow["iranyitoszam"];
                actIrat["kuldo_adatai_utca_hsz"] = kuldorow["utca_hsz"];
            }
            else
            {
                actIrat["kuldo_adatai_cimjegyzek_id"] = DBNull.Value;
                actIrat["kuldo_adatai_nev"] = DBNull.Value;
                actIrat["kuldo_adatai_iranyitoszam"] = DBNull.Value;
                actIrat["kuldo_adatai_utca_hsz"] = DBNull.Value;
            }
            // Same as the sender block, with the settlement id added; e.g. no client selected
            // clears all five columns.
            if (ctrlUgyfel.combo.SelectedRow != null)
            {
                DataRowView ugyfelRow = (DataRowView)ctrlUgyfel.combo.SelectedRow.ListObject;
                actIrat["ugyfel_cimjegyzek_id"] = ugyfelRow["id"];
                actIrat["ugyfel_nev"] = ugyfelRow["nev"];
                actIrat["ugyfel_irsz"] = ugyfelRow["iranyitoszam"];
                actIrat["ugyfel_utca_hsz"] = ugyfelRow["utca_hsz"];
                actIrat["ugyfel_telepules_id"] = ugyfelRow["telepules_id"];
            }
            else
            {
                actIrat["ugyfel_cimjegyzek_id"] = DBNull.Value;
                actIrat["ugyfel_nev"] = DBNull.Value;
                actIrat["ugyfel_irsz"] = DBNull.Value;
                actIrat["ugyfel_utca_hsz"] = DBNull.Value;
                actIrat["ugyfel_telepules_id"] = DBNull.Value;
            }
            // Presence is tested on Value, but Text is what gets stored, matching how setAdatok
            // restores this field by Text.
            if (hivatalon_beluli_cimzett.combo.Value != null)
            {
                actIrat["hivatalon_beluli_cimzett"] = hivatalon_beluli_cimzett.combo.Text;
            }
            else
            {
                actIrat["hivatalon_beluli_cimzett"] = DBNull.Value;
            }
            // The designer's option items give false for paper-based and true for electronic, so
            // this column receives a boolean.
            if (irat_jellege.Value != null)
            {
                actIrat["irat_jellege"] = irat_jellege.Value;
            }
            else
            {
                actIrat["irat_jellege"] = DBNull.Value;
            }
            if (mellekletek_szama.Value != null)
            {
                actIrat["mellekletek_szama"] = mellekletek_szama.Value;
            }
            else
            {
                actIrat["mellekletek_szama"] = DBNull.Value;
            }
            if (kuldo_iktatoszama.combo.Value != null)
            {
                actIrat["kuldo_iktatoszama"] = kuldo_iktatoszama.combo.Value;
            }
            else
            {
                actIrat["kuldo_iktatoszama"] = DBNull.Value;
            }
            if (irat_tipusa_id.combo.Value != null)
            {
                actIrat["irat_tipusa_id"] = irat_tipusa_id.combo.Value;
            }
            else
            {
                actIrat["irat_tipusa_id"] = DBNull.Value;
            }
            if (vonalkod.Value != null)
            {
                actIrat["vonalkod"] = vonalkod.Value;
            }
            else
            {
                actIrat["vonalkod"] = DBNull.Value;
            }
            if (bontassal_kapcsolatos_megjegyzes.Value != null)
            {
                actIrat["bontassal_kapcsolatos_megjegyzes"] = bontassal_kapcsolatos_megjegyzes.Value;
            }
            else
            {
                actIrat["bontassal_kapcsolatos_megjegyzes"] = DBNull.Value;
            }
            if (actIrat.RowState != DataRowState.Added)
            {
                actIrat.EndEdit();
            }
        }
    }
}
