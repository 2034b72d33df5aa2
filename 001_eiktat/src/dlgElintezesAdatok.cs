/*
 * Closes every row of the "iratok" table in myDB.mySet by setting "lezarva" to true, and writes
 * the chosen filing item, sector classification, settlement date, location and deadline into each
 * row before one save. Load fills the selector control from the current document row and hooks the
 * location combo's change handler. That handler turns the deadline editor on and fills it only for
 * location 5. OK checks the inputs, runs UPDATE_these, then sets DialogResult. Cancel only sets
 * DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinEditors;

namespace e_iktat
{
    public partial class dlgElintezesAdatok : Form
    {
        DynmyDB myDB;

        Guid curIrat_id;

        /// <summary>
        /// Used only on Load, to prefill the selector control.
        /// </summary>
        DataRow RowCurIrat;

        public dlgElintezesAdatok(DynmyDB DB, DataRow RowCurIrat_in)
        {
            InitializeComponent();

            myDB = DB;
            RowCurIrat = RowCurIrat_in;
            // The unboxing cast throws if "id" is DBNull or not a Guid.
            curIrat_id = (Guid)RowCurIrat_in["id"];
        }

        private void dlgElintezesAdatok_Load(object sender, EventArgs e)
        {
            // The designer leaves MYDB null, so it is set here before setCombos is called.
            ctrlAgazati_irattari_selector1.MYDB = myDB;
            ctrlAgazati_irattari_selector1.setCombos();
 
            ctrlAgazati_irattari_selector1.setValuesFromIratRow(RowCurIrat);
 
            // For integer ids, this keeps only locations 1, 4 and 5.
            win_irat_helye_id.FILTERSTR = "(id>3 and id<6) OR id=1"; // csak kimozgathato helyek listája
            win_irat_helye_id.win_irat_helye_id.SelectedIndex = 0;
            win_irat_helye_id.win_irat_helye_id.ValueChanged += new EventHandler(win_irat_helye_id_ValueChanged);
            // Called directly so the deadline editor's Enabled state matches the preselected first
            // item.
            win_irat_helye_id_ValueChanged(null, null);      
            
            // Set after the handler call, so the deadline always starts empty, even if the handler
            // filled it for location 5.
            hatarido.Value = null;
        }


        #region metodusok - UPDATE
        /// <summary>
        /// ALL IRAT
        /// </summary>
        private void UPDATE_these()
        {
            foreach (DataRow row in myDB.mySet.Tables["iratok"].Rows)
            {                
                row.BeginEdit();

                // The handover date is stamped when the row has no location or a different one. A
                // row already at the chosen location keeps its old date.
                if (!row.IsNull("win_irat_helye_id"))
                {
                    if ((int)row["win_irat_helye_id"] != (int)win_irat_helye_id.win_irat_helye_id.Value)
                    {
                        row["ugyirat_atadva_datum"] = DateTime.Now;

                    }
                }
                else
                {
                    row["ugyirat_atadva_datum"] = DateTime.Now;
                }


                if (ctrlAgazati_irattari_selector1.irattari_tetelszam.Value != null)
                {
                    row["irattari_tetel_id"] = ctrlAgazati_irattari_selector1.irattari_tetelszam.Value;
                }
                if (ctrlAgazati_irattari_selector1.agazati_besorolas.Value != null)
                {
                    row["agazati_besorolas_id"] = ctrlAgazati_irattari_selector1.agazati_besorolas.Value;
                }


                // Only rows without a settlement date get one. Existing dates are kept.
                if (row["elintezes_idopontja"] == DBNull.Value && elintezes_idopontja.Value != null)
                {
                    row["elintezes_idopontja"] = elintezes_idopontja.Value;
                }

                if (win_irat_helye_id.win_irat_helye_id.Value != null)
                {
                    row["win_irat_helye_id"] = win_irat_helye_id.win_irat_helye_id.Value;

                    // Location 1 hands possession back to the row's case officer. Any other
                    // location gives it to the current user and sets the archiving time only once.
                    if ((int)win_irat_helye_id.win_irat_helye_id.Value == 1)
                    {
                        row["birtoklo_user_id"] = row["ugyintezo_user_id"];
                    }
                    else
                    {
                        row["birtoklo_user_id"] = Program.g_Settings.actUser_id;
                        if (row.IsNull("irattarba_vetel_idopontja"))
                        {
                            row["irattarba_vetel_idopontja"] = DateTime.Now;
                        }
                    }
                }

                // Overwrites every row, so an empty editor clears existing deadlines.
                if (hatarido.Value != null)
                {
                    row["hatarido"] = hatarido.Value;
                }
                else
                {
                    row["hatarido"] = System.DBNull.Value;
                }


                row["lezarva"] = true;


                row.EndEdit();
            }

            Analitka.Megjegyzes = "Ügyirat módosítás - elintézve";

            // One save call after all rows are edited.
            myDB.mySetUpdateRow("iratok", false, true);
        }

        #endregion metodusok - UPDATE

        private void win_irat_helye_id_ValueChanged(object sender, EventArgs e)
        {
            // Cleared on every change, so a date from location 5 does not stay after switching
            // away.
            hatarido.Value = System.DBNull.Value;

            if (win_irat_helye_id.win_irat_helye_id.SelectedItem == null)
                return;

            //elintezett vagy iktatoban
            if ((int)win_irat_helye_id.win_irat_helye_id.Value == 4 || (int)win_irat_helye_id.win_irat_helye_id.Value == 1)
            {
                hatarido.Enabled = false;
            }

            // Other ids leave Enabled as it was.
            if ((int)win_irat_helye_id.win_irat_helye_id.Value == 5)
            {
                hatarido.Enabled = true;

                hatarido.Value = System.DateTime.Now;
            }

        }
        
        private void btnOK_Click(object sender, EventArgs e)
        {
            // If the editor is enabled but empty, C.chkTextsEmpty is called on it and nothing is
            // saved.
            if (hatarido.Enabled & hatarido.Value == null)
            {
                C.chkTextsEmpty(hatarido);
                return;
            }

            // A false result stops the method before anything is written.
            if (!C.chkTextsEmpty(ctrlAgazati_irattari_selector1.irattari_tetelszam)) return;

            UPDATE_these();

            this.DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


    }
}
