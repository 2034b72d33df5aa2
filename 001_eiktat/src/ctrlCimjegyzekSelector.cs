/*
 * Lets the user pick an address-book entry from a multi-column combo bound to a sorted view of the
 * "cimjegyzek" table, and add, edit, delete or toggle the enabled flag of entries through the
 * combo's editor buttons. Assigning a non-null MYDB hands the data source, popup container and
 * combo to the embedded add/edit control and then binds the combo. Add and edit go through that
 * embedded control shown in a popup, while delete and the enabled toggle write through the DynmyDB
 * helpers. The initing flag stops the handlers from reacting while the code itself sets the combo
 * value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Collections;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace e_iktat
{
    public partial class ctrlCimjegyzekSelector : UserControl
    {
        DynmyDB myDB;

        private bool enableUP;
        private bool enableDel;
        private bool enableAktiv;

        private DataView myView;

        public DynmyDB MYDB
        {
            get { return myDB; }
            // setCtrl runs only for a non-null value, so assigning null leaves the earlier binding
            // in place.
            set { myDB = value;  if (myDB != null) { setCtrl(); } }
        }

        public bool ENABLE_UP
        {
            get { return enableUP; }
            // The setter drives the keyed editor button directly; the designer starts up, del and
            // aktiv hidden and add visible.
            set { enableUP = value;  combo.ButtonsRight["up"].Visible = enableUP; }
        }
        public bool ENABLE_DEL
        {
            get { return enableDel; }
            set { enableDel = value; combo.ButtonsRight["del"].Visible = enableDel; }
        }
        public bool ENABLE_AKTIV
        {
            get { return enableAktiv; }
            set { enableAktiv = value; combo.ButtonsRight["aktiv"].Visible = enableAktiv; }
        }

        public ctrlCimjegyzekSelector()
        {
            InitializeComponent();
        }


        private void setCtrl()
        {
            if (myDB == null) return;

            // The embedded control receives the data source, popup and combo before its setCombo
            // call.
            ctrlCimjegyzekAddExtended1.MYDB = myDB;
            ctrlCimjegyzekAddExtended1.POPUP_CONTAINER = popupUgyfelAddUp;
            ctrlCimjegyzekAddExtended1.COMBO_GRID = combo;
            ctrlCimjegyzekAddExtended1.setCombo();


            // The view is sorted by "nev", the same column the combo displays, while the row id is
            // the combo's value.
            myView = new DataView(myDB.mySet.Tables["cimjegyzek"]);
            myView.Sort = "nev";
            combo.DataSource = myView;
            combo.DisplayMember = "nev";
            combo.ValueMember = "id";

            // The three lists line up by position: column, caption, width, e.g. "nev" is shown as
            // "Név" at width 300.
            C.ultraComboShowHiddenColAndSetCaptionsAndsetSorrendSetSzelessegek(combo,
                new ArrayList() { "nev", "iranyitoszam", "telepules", "utca_hsz", "Azonosító"},
                new ArrayList() { "Név", "Irányítószám", "Település", "Utca,házszám", "Azonosító"},
                new ArrayList() { 300,80,80,180,80}
                );
        }

        private void ugyfel_cimjegyzek_id_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "add")
            {
                ctrlCimjegyzekAddExtended1.MODE = ctrlCimjegyzekAddUpExtended.m.add;
                ctrlCimjegyzekAddExtended1.setForAdd();
                popupUgyfelAddUp.Show();
            }

            if (e.Button.Key == "up" || e.Button.Key == "del")
            {
                // Edit and delete both need a selected entry, so a null Value warns and stops.
                if (combo.Value == null)
                {
                    C.warningMsg("Nincs elem kiválasztva!");
                    return;
                }

                if (e.Button.Key == "up")
                {
                    ctrlCimjegyzekAddExtended1.MODE = ctrlCimjegyzekAddUpExtended.m.up;
                    ctrlCimjegyzekAddExtended1.setBindsForUp();
                    ctrlCimjegyzekAddExtended1.nev.ReadOnly = false;
                    ctrlCimjegyzekAddExtended1.nev.Enabled = true;
                    popupUgyfelAddUp.Show();
                    return;
                }

                if (e.Button.Key == "del")
                {
                    DataRowView rv = (System.Data.DataRowView)combo.SelectedRow.ListObject;
                    if (C.yesnoMsgDefNo("Valóban törölni akarja a kiválasztott elemet?"))
                    {
                        // Counts documents that reference this id as sender or client; any count
                        // above zero blocks the delete.
                        myDB.doSQL("select Count(id) from iratok where iratok.kuldo_adatai_cimjegyzek_id='" + rv["id"] + "' OR iratok.ugyfel_cimjegyzek_id='" + rv["id"]+"'",2);
                        if (myDB.eredmenyInt > 0)
                        {
                            C.warningMsg("Nem törölhető az elem mert van rá hívatkozás!");
                            return;
                        }
                        // The row is marked deleted in the view first, then mySetDeleteRow writes
                        // the deletion for the table.
                        rv.BeginEdit();
                        rv.Delete();
                        rv.EndEdit();
                        Analitka.Megjegyzes = "Ügyfél, Partner törölve";
                        myDB.mySetDeleteRow("cimjegyzek", false, true);
                        // Moves the selection to the first remaining row, if any, so the combo
                        // does not stay on the deleted entry.
                        if (combo.Rows.Count != 0) combo.SelectedRow = combo.Rows[0];
                    }
                }
            }

            if (e.Button.Key == "aktiv")
            {
                if (combo.Value == null) return;
                DataRowView rv = (System.Data.DataRowView)combo.SelectedRow.ListObject;
                StateEditorButton button = (StateEditorButton)combo.ButtonsRight["aktiv"];
                rv.BeginEdit();
                // The toggle button's checked state is copied into the "enabled" column and saved
                // with mySetUpdateRow.
                rv["enabled"] = button.Checked;
                rv.EndEdit();
                myDB.mySetUpdateRow("cimjegyzek",false,false);
            }
        }

        private void combo_ValueChanged(object sender, EventArgs e)
        {
            if (initing) return;
            if (!enableAktiv)
            {
                try
                {
                    // If the typed text converts to a Guid, an active RowFilter is widened with
                    // that id so the row stays reachable; setting the value under initing keeps
                    // this handler from re-entering. Failed conversions are ignored and the text
                    // stays as typed.
                    Guid guid = C.ConvertStringToGuid (combo.Text);
                    if (!string.IsNullOrEmpty(myView.RowFilter)) myView.RowFilter = myView.RowFilter + " OR id='" + guid + "'";
                    initing = true;
                    combo.Value = guid;
                    initing = false;
                }
                catch (Exception)
                {
                }
            }



            if (combo.SelectedRow == null) return;
            if(!combo.ButtonsRight["aktiv"].Visible)return;

            DataRowView rv = (System.Data.DataRowView)combo.SelectedRow.ListObject;
            StateEditorButton button = (StateEditorButton)combo.ButtonsRight["aktiv"];
            // A null "enabled" value leaves the toggle button as it was.
            if (rv["enabled"] != DBNull.Value)
            {
               button.Checked = (bool)rv["enabled"];
            }

        }

        private bool initing = false;
        private void combo_Leave(object sender, EventArgs e)
        {
            if (initing) return;
            doAutoFelvitelWhenLeaveOrEnterCombo();
        }

        private void combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (initing) return;
            if (e.KeyCode != Keys.Return) return;
            doAutoFelvitelWhenLeaveOrEnterCombo();
        }

        private void doAutoFelvitelWhenLeaveOrEnterCombo()
        {
            // Runs only when text was typed but no list row is selected; the popup is placed just
            // right of the combo and its name field gets the typed text after the form is prepared
            // for adding.
            if (combo.Text == "") return;
            if (combo.SelectedRow != null) return;
            popupUgyfelAddUp.PopupControl.Location = new Point(combo.Location.X + combo.Width, combo.Location.Y);
            ctrlCimjegyzekAddExtended1.MODE = ctrlCimjegyzekAddUpExtended.m.add;
            ctrlCimjegyzekAddExtended1.setForAdd();
            popupUgyfelAddUp.Show();
            ctrlCimjegyzekAddExtended1.nev.Text = combo.Text;
        }


    }
}
