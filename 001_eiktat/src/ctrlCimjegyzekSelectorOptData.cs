/*
 * A user control for picking one row of the cimjegyzek table from an Infragistics drop-down, with
 * the chosen row's address and identifiers shown in the label under it. SET_Ctrl must run before
 * anything else: it creates the private DynmyDB, loads a first small result, binds a DataView of
 * the "cimjegyzek" table to the combo and builds the one add/edit dialog. While the full list is
 * not loaded, typing narrows it by name prefix, first with a count query and then with a reload
 * capped at 100 rows. The editor buttons add, edit, delete, toggle enabled or load every row, all
 * through the same DynmyDB dataset the combo is bound to.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace e_iktat
{
    public partial class ctrlCimjegyzekSelectorOptData : UserControl
    {
        public ctrlCimjegyzekSelectorOptData()
        {
            InitializeComponent();
        }
        private DynmyDB myDBinternal;
        public DynmyDB MYDB_intrnal
        {
            get { return myDBinternal; }
        }
        private System.Data.DataView myView;
        public enum k { kuldo,ugyfel,cimzett}
        private k kategoria;
        /// <summary>
        /// The setter changes only the caption of lblTipus; none of the queries in this class read
        /// the category.
        /// </summary>
        public k KATEGORIA
        {
            set 
            {
                kategoria = value;
                if (kategoria == k.kuldo) lblTipus.Text = "Küldő:";
                if (kategoria == k.ugyfel) lblTipus.Text = "Ügyfél:";
                if (kategoria == k.cimzett) lblTipus.Text = "Címzett:";
            }
            get {return kategoria;}
        }
        private bool enableUP;
        private bool enableDel;
        private bool enableAktiv;
        /// <summary>
        /// Each ENABLE_ setter stores the flag and shows or hides the matching button, which the
        /// designer creates hidden.
        /// </summary>
        public bool ENABLE_UP
        {
            set 
            {
                enableUP = value;
                
                combo.ButtonsRight["up"].Visible = enableUP;
            }
            get { return enableUP; }
        }
        public bool ENABLE_DEL
        {
            set
            {
                enableDel = value;
                combo.ButtonsRight["del"].Visible = enableDel;
            }
            get { return enableDel; }
        }
        /// <summary>
        /// When false, both queries add "enabled=1", so inactive rows never reach the list.
        /// </summary>
        public bool ENABLE_AKTIV_INAKTIV
        {
            set
            {
                enableAktiv = value;
                combo.ButtonsRight["aktiv"].Visible = enableAktiv;
            }
            get { return enableAktiv; }
        }

        /// <summary>
        /// Set by the reload button; once true, typing no longer re-queries the list.
        /// </summary>
        private bool allItemsLoaded;
        /// <summary>
        /// True only inside SET_Ctrl, so that ValueChanged and KeyUp ignore events raised while the
        /// combo is being bound.
        /// </summary>
        private bool initing;
        
        private dlgCimjegyzekAddExtended dlgAddUp;
        /// <summary>
        /// reloadCimjegyzekTable(1,"") asks for TOP 2 rows named 'ÜGYFÉL'; if both come back, the
        /// table is replaced by the single placeholder row. mySetCreate must run first because the
        /// DataView wraps the table it creates.
        /// </summary>
        public void SET_Ctrl()
        {
            initing = true;
            myDBinternal = new DynmyDB(Program.g_ConnectionString,false);
            myDBinternal.mySetCreate();
            reloadCimjegyzekTable(1,"");
            myView = new DataView(myDBinternal.mySet.Tables["cimjegyzek"]);
            combo.DataSource = myView;
            combo.DisplayMember = "nev";
            combo.ValueMember = "id";

            // The three lists have five entries each, one per column, in the same order.
            C.ultraComboShowHiddenColAndSetCaptionsAndsetSorrendSetSzelessegek(combo,
                                           new ArrayList() { "nev", "iranyitoszam", "telepules", "utca_hsz", "Azonosító" },
                                           new ArrayList() { "Név", "Irányítószám", "Település", "Utca,házszám", "Azonosító" },
                                           new ArrayList() {300,80,80,180,80 });

            // A single dialog serves both add and edit, sharing this control's DynmyDB and combo.
            dlgAddUp = new dlgCimjegyzekAddExtended();
            dlgAddUp.MYDB = myDBinternal;
            dlgAddUp.COMBO_GRID = combo;
            dlgAddUp.KATEGORIA = 0;
            dlgAddUp.setCombo();
            dlgAddUp.Location = new System.Drawing.Point(combo.Location.X - 10 + this.Width, combo.Location.Y - 5);
            initing = false;
        }
        /// <summary>
        /// Refills the table with only the row of the given id and selects it, so afterwards the
        /// list holds just that one entry.
        /// </summary>
        public void SET_LoadAnItem(Guid cimjegyzek_id)
        {
            string strSQL = "Select *,ISNULL(cimjegyzek.adoszam+' ',' ')+ISNULL(cimjegyzek.szemelyi_szam+' ',' ')+ISNULL(cimjegyzek.egyeb_azonosito,' ') AS[Azonosító], torzsadatok.nev AS telepules From cimjegyzek LEFT OUTER JOIN torzsadatok ON cimjegyzek.telepules_id=torzsadatok.id where cimjegyzek.id='" + cimjegyzek_id + "'";
            myDBinternal.mySetRefillTable(strSQL, "cimjegyzek");
            combo.Value = cimjegyzek_id;
        }
        private static string sqlEscape(string s)
        {
            // Doubles single quotes so a name such as O'Neil becomes O''Neil and stays inside the
            // LIKE literal; null is returned as null.
            return s == null ? s : s.Replace("'", "''");
        }
        /// <summary>
        /// Counts rows under the same city, name-prefix and enabled filters as the reload, without
        /// the 'ÜGYFÉL' alternative. With topNum 100 and 150 matches, the table is replaced by one
        /// placeholder row whose id is Guid.Empty, and 0 tells the caller to skip the reload;
        /// otherwise it returns 1.
        /// </summary>
        private int nemsokCimjegyzekTable(int topNum, string likeStr)
        {
            string strSQL = "";
            strSQL = "Select count(1) From cimjegyzek where (cimjegyzek.city_id='" + Program.g_Settings.actCityID + "' OR cimjegyzek.city_id is null) ";
            if (likeStr != "") strSQL += "AND cimjegyzek.nev like '"+sqlEscape(likeStr)+"%' ";
            if (enableAktiv == false) { strSQL += " AND cimjegyzek.enabled=1 "; }

            myDBinternal.doSQL(strSQL, 2);
            if (myDBinternal.eredmenyInt > topNum)
            {
                myDBinternal.mySet.Tables["cimjegyzek"].Rows.Clear();
                myDBinternal.mySet.Tables["cimjegyzek"].Rows.Add(new object[] { Guid.Empty, "Túl sok találat szűkítsen!" });
                myDBinternal.mySet.Tables["cimjegyzek"].AcceptChanges();
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// topNum -1 loads every row of the current city with no name filter. Otherwise one extra
        /// row is fetched to detect overflow: topNum 100 gives TOP 101, and rows named 'ÜGYFÉL'
        /// match alongside the prefix matches.
        /// </summary>
        private void reloadCimjegyzekTable(int topNum, string likeStr)
        {
            string strSQL = "";
            strSQL = "Select ";
            if (topNum != -1) strSQL += "TOP " + (topNum + 1) + " ";
            strSQL += "*,ISNULL(cimjegyzek.adoszam+' ',' ')+ISNULL(cimjegyzek.szemelyi_szam+' ',' ')+ISNULL(cimjegyzek.egyeb_azonosito,' ') AS[Azonosító], torzsadatok.nev AS telepules From cimjegyzek LEFT OUTER JOIN torzsadatok ON cimjegyzek.telepules_id=torzsadatok.id where (cimjegyzek.city_id='" + Program.g_Settings.actCityID + "' OR cimjegyzek.city_id is null) ";
            if (topNum != -1)
            {
                if (likeStr != "") { strSQL += "AND (cimjegyzek.nev like'" + sqlEscape(likeStr) + "%' "; strSQL += "OR cimjegyzek.nev='ÜGYFÉL') "; }  else { strSQL += "AND (cimjegyzek.nev='ÜGYFÉL') "; }
            }
            if (enableAktiv == false) { strSQL += " AND cimjegyzek.enabled=1 "; }
            strSQL += "Order By cimjegyzek.nev ";
            myDBinternal.mySetRefillTable(strSQL, "cimjegyzek");

            // Overflow is replaced by the placeholder only when nothing is selected, so an
            // existing selection keeps its list.
            if ((myDBinternal.mySet.Tables["cimjegyzek"].Rows.Count > topNum) && (topNum != -1) && (combo.SelectedRow == null))
            {
                myDBinternal.mySet.Tables["cimjegyzek"].Rows.Clear();
                myDBinternal.mySet.Tables["cimjegyzek"].Rows.Add(new object[] { Guid.Empty, "Túl sok találat szűkítsen!" });
                myDBinternal.mySet.Tables["cimjegyzek"].AcceptChanges();
            }
        }

        /// <summary>
        /// Choosing the placeholder clears the selection. Non-empty text is tried as a Guid; when
        /// that works the row is loaded and selected, and any exception from the conversion or load
        /// is swallowed so typed names fall through.
        /// </summary>
        private void combo_ValueChanged(object sender, EventArgs e)
        {
            if (initing) return;
            if (combo.Text == "Túl sok találat szűkítsen!") { combo.SelectedRow=null; return; }
            if (combo.Text != ""){try{SET_LoadAnItem(C.ConvertStringToGuid(combo.Text));combo.Value = C.ConvertStringToGuid(combo.Text);}catch (Exception){}}
            if (combo.Text == "") { combo.SelectedRow = null; }
            // Opens a closed list; with empty text an open list is closed.
            if (combo.Text=="" || combo.IsDroppedDown==false)combo.ToggleDropdown();
            if (combo.Value == null) { lblAdatok.Text = ""; return; }
            if (combo.SelectedRow == null) { return; }
            
            // The label text is built from the id of the selected DataRowView.
            System.Data.DataRowView rv = (System.Data.DataRowView)combo.SelectedRow.ListObject;
            
            lblAdatok.Text = CEiktat.getUgyfelCimAndAzonosito(((Guid)rv["id"]),myDBinternal);
        }

        private void ugyfel_cimjegyzek_id_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "add")
            {
                dlgAddUp.MODE = dlgCimjegyzekAddExtended.m.add;
                dlgAddUp.Location = Cursor.Position;
                dlgAddUp.setForAdd();
                // If the typed text matches no row, it is carried into the dialog as the name.
                if ((combo.SelectedRow == null) & (combo.Text!="")) dlgAddUp.nev.Text = combo.Text;
                dlgAddUp.ShowDialog();

            }
            if ((e.Button.Key == "up") || (e.Button.Key == "del"))
            {
                // Edit and delete both need a selected value; the warning stops the handler.
                if (combo.Value == null) { C.warningMsg("Nincs elem kiválasztva!"); return; }
                if (e.Button.Key == "up")
                {
                    dlgAddUp.MODE = dlgCimjegyzekAddExtended.m.up;
                    dlgAddUp.Location = Cursor.Position;
                    dlgAddUp.setBindsForUp();
                    dlgAddUp.ShowDialog();
                }
                else if (e.Button.Key == "del")
                {
                    DataRowView rv = (DataRowView)combo.SelectedRow.ListObject;
                    if (C.yesnoMsgDefNo("Valóban törölni akarja a kiválasztott elemet?"))
                    {
                        // Any iratok row that references this id as sender or as client blocks the
                        // delete.
                        myDBinternal.doSQL("select Count(id) from iratok where iratok.kuldo_adatai_cimjegyzek_id='" + rv["id"] + "' OR iratok.ugyfel_cimjegyzek_id='" + rv["id"] + "'", 2);
                        if (myDBinternal.eredmenyInt > 0) { C.warningMsg("Nem törölhető az elem mert van rá hívatkozás!"); return; }
                        
                        // The row is deleted in the bound dataset first; mySetDeleteRow then
                        // writes the deletion, after which the first remaining row is selected.
                        rv.BeginEdit();
                        rv.Delete();
                        rv.EndEdit();
                        Analitka.Megjegyzes = "Ügyfél, Partner törölve";
                        myDBinternal.mySetDeleteRow("cimjegyzek",false,true);
                        if (combo.Rows.Count != 0) { combo.SelectedRow = combo.Rows[0]; }
                    }
                }
            }
            // Copies the checked state of the state button into the row's enabled column and
            // writes the row.
            if (e.Button.Key == "aktiv")
            {
                if (combo.Value == null) { return; }
                DataRowView rv = (DataRowView)combo.SelectedRow.ListObject;
                StateEditorButton b = (StateEditorButton)combo.ButtonsRight["aktiv"];
                rv.BeginEdit();
                rv["enabled"] = b.Checked;
                rv.EndEdit();
                myDBinternal.mySetUpdateRow("cimjegyzek", false, false);
            }
            // Loads all rows behind the wait dialog, then stops prefix narrowing by setting
            // allItemsLoaded.
            if (e.Button.Key == "reload")
            {
                Program.DlgVarjonStart("");
                reloadCimjegyzekTable(-1, "");
                Program.DlgVarjonStop();
                allItemsLoaded = true;
                combo.AutoEdit = true;
            }
        }
        /// <summary>
        /// Navigation keys return early so moving through the list does not re-query. Otherwise the
        /// count runs first, and only when it is within 100 is the list reloaded with layout
        /// suspended.
        /// </summary>
        private void combo_KeyUp(object sender, KeyEventArgs e)
        {
            if (initing) return;
           if (allItemsLoaded || initing || combo.Text == "") return;
           if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Right) || (e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.PageDown) || (e.KeyCode == Keys.PageUp) || (e.KeyCode == Keys.End) || (e.KeyCode == Keys.Home)) return;

           if (nemsokCimjegyzekTable(100, combo.Text) != 0) 
           { 
               combo.SuspendLayout(); 
               reloadCimjegyzekTable(100, combo.Text);
               combo.ResumeLayout();
           }
        }
        /// <summary>
        /// Opens the list on entry while nothing is selected.
        /// </summary>
        private void combo_Enter(object sender, EventArgs e)
        {
            if (!combo.IsDroppedDown && combo.SelectedRow == null) combo.ToggleDropdown();
        }
        /// <summary>
        /// Text that matches no row when focus leaves closes the list and opens the add dialog with
        /// that text as the name.
        /// </summary>
        private void combo_Leave(object sender, EventArgs e)
        {
            
            if (combo.Text != "" && combo.SelectedRow == null)
            {
                if (combo.IsDroppedDown) combo.ToggleDropdown();
                doAutoFelvitelWhenLeaveOrEnterCombo();
            }
        }
        private void doAutoFelvitelWhenLeaveOrEnterCombo()
        {
            // Skips the dialog while the parent form is being disposed, for example when focus
            // leaves during closing.
            if (this.ParentForm.Disposing) return;

            dlgAddUp.MODE = dlgCimjegyzekAddExtended.m.add;
            dlgAddUp.setForAdd();
            dlgAddUp.nev.Text = combo.Text;
            
            // The dialog is placed 10 by 20 pixels inside the combo's top-left corner, in screen
            // coordinates.
            dlgAddUp.Location = combo.PointToScreen(new Point(10, 20));
            dlgAddUp.ShowDialog();
        }

        /// <summary>
        /// Shows a message box each time a child control is removed.
        /// </summary>
        private void ctrlCimjegyzekSelectorOptData_ControlRemoved(object sender, ControlEventArgs e)
        {
            C.msg("removed");
        }
        
    }
}
