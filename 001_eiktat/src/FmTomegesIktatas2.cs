/*
 * Loads one tomeges_iktatas row, picked by ACT_TomegesIktatas_id, and shows its
 * tomeges_iktatas_adatok rows in a grid sorted by sorszam, where the user can add, edit, delete
 * and import rows and choose a sample document. ACT_TomegesIktatas_id must be set before the form
 * loads, because setForm looks the row up by it. All handlers share myDB's DataSet. Each change is
 * written through myDB, and the items are then reloaded with DataBaseEngine.TableLoader. Execution
 * hands the id to dlgDOTomegesIktatas only when there is at least one item and a sample id.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Windows.Forms;
using e_iktat;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Spire.Xls;
using System.Data;

namespace e_iktat
{
    public partial class FmTomegesIktatas2 : Form
    {
        /// <summary>
        /// Holds the form's DataSet for its whole life; btnKilep_Click disposes it before closing.
        /// </summary>
        DynmyDB myDB;
        Guid actTomegesIktatas_id;
        /// <summary>
        /// Must be assigned before Load; setForm takes element [0] of the rows matching this id, so
        /// an id with no tomeges_iktatas row throws IndexOutOfRangeException.
        /// </summary>
        public Guid ACT_TomegesIktatas_id { get { return actTomegesIktatas_id; } set { actTomegesIktatas_id = value; } }
        
        /// <summary>
        /// Guid.Empty means no sample is chosen yet, and btnDOiktatas_Click refuses to run in that
        /// state.
        /// </summary>
        Guid actMintaIrat_id = Guid.Empty;
        DataRow actTomegesIktatas;
        DataTable TabTomIktAdatok;
        DataView ViewTomIktAdatok;
        /// <summary>
        /// The grid row being deleted or edited; btnTomIktAdatDel_Click and doUpTomIkAdat set it
        /// before doDelTomIkAdat or the edit uses it.
        /// </summary>
        DataRowView actTomegesIktatasAdat;

        public FmTomegesIktatas2()
        {
            InitializeComponent();
        }

        void setForm()
        {
            
            Program.debugForm.propertyGrid1.SelectedObject = gridTomegesIktAdatok;

            myDB = new DynmyDB(Program.g_ConnectionString,false);
            myDB.mySetCreate();
            //Tömeges iktatás alap adatai
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_full);
            // Select returns every matching row and index 0 takes the first; an empty result
            // throws here.
            actTomegesIktatas = myDB.mySet.Tables["tomeges_iktatas"].Select("id='" + actTomegesIktatas_id + "'")[0];
            lblTomIktAzon.Text = actTomegesIktatas["nev"].ToString();

            // A DBNull minta_irat_id leaves actMintaIrat_id at Guid.Empty and the sample box
            // empty.
            if (actTomegesIktatas["minta_irat_id"] != DBNull.Value)
            {
                actMintaIrat_id = (Guid)actTomegesIktatas["minta_irat_id"];
                minta_irat_iktatoszam.Value = CEiktat.getIktatoszamFromAnyIratHaNincsDSben(actMintaIrat_id, myDB);
            }

            //ÜGYFELEK
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full);
            
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo);
            UI.UI_CriziterIKTATOKONYV_TO_IKTATASRSA_ForActUser(myDB.mySet.Tables["iktatokonyvek"]);
            ctrlUgyfelek.SET_Ctrl();

			DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id,new Guid[]{actTomegesIktatas_id});
            TabTomIktAdatok = myDB.mySet.Tables["tomeges_iktatas_adatok"];
            ViewTomIktAdatok = new DataView(TabTomIktAdatok);
            // Sorting by sorszam shows items in the numbering order that doAddTomIktAdat assigns.
            ViewTomIktAdatok.Sort = "sorszam ASC";
            gridTomegesIktAdatok.DataSource = ViewTomIktAdatok;

            // The three lists run in parallel: column name, caption and width share an index, so
            // they must keep the same length and order.
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(this.gridTomegesIktAdatok, new System.Collections.ArrayList { "sorszam", "ugyfel", "targy" }, new System.Collections.ArrayList { "Ssz", "Ügyfél", "Tárgy" }, new System.Collections.ArrayList { 40, 300, 500 });
            gridTomegesIktAdatok.DisplayLayout.Bands[0].Columns["targy"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

            // Enter in the client combo adds an item the same way Enter does in the subject box.
            ctrlUgyfelek.combo.KeyDown += Ugyfelekcombo_KeyDown;
        }

        private void FmTomegesIktatas2_Load(object sender, EventArgs e)
        {
            setForm();
        }

        /// <summary>
        /// On OK, the chosen id and the dialog's alszam flag are stored in the tomeges_iktatas row
        /// and written back at once; any other result changes nothing.
        /// </summary>
        private void btnSetMintaIrat_Click(object sender, EventArgs e)
        {
            dlgSimpleIratSelector dlg = new dlgSimpleIratSelector();
            dlg.MYDB = myDB;
            dlg.ShowDialog();
            if (dlg.DialogResult != DialogResult.OK)
                return;
            actMintaIrat_id = dlg.ACT_SelectedIrat_id;
            minta_irat_iktatoszam.Text = CEiktat.getIktatoszamFromAnyIratHaNincsDSben(actMintaIrat_id, myDB);
            actTomegesIktatas.BeginEdit();
            actTomegesIktatas["minta_irat_id"] = actMintaIrat_id;
            actTomegesIktatas["is_alszamos"] = dlg.ACT_IsGyujtoStilusuAlszam;
            actTomegesIktatas.EndEdit();
            myDB.mySetUpdateRow("tomeges_iktatas");
            // lblAlszamos is set only here, so after setForm it keeps its designer text until a
            // sample is chosen.
            if(dlg.ACT_IsGyujtoStilusuAlszam)
                lblAlszamos.Text = "Gyűjtő st. alszámos tömeges iktatás";
            else
                lblAlszamos.Text = "";
        }
        /// <summary>
        /// After adding, the combo is cleared and refocused so the next client can be entered
        /// straight away.
        /// </summary>
        private void Ugyfelekcombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                doAddTomIktAdat();
                ctrlUgyfelek.combo.Value = null;
                ctrlUgyfelek.combo.Focus();
            }
        }
        /// <summary>
        /// Refuses when both inputs are null, and refuses duplicates.
        /// </summary>
        void doAddTomIktAdat()
        {
            if (ctrlUgyfelek.combo.Value == null && txtTomIktAdatTargy.Value == null)
                return;
            // With an empty subject, any existing row for the same client blocks the add. If
            // client X already has a row with subject A, adding X with no subject is refused.
            if (txtTomIktAdatTargy.Text == "" && TabTomIktAdatok.Select("ugyfel_id='"+ctrlUgyfelek.combo.Value+"'").Length!=0)
            {
                C.warningMsg("Van már ilyen ügyfél + tárgy nélküli kombináció!");
                return;
            }
            // Apostrophes are doubled so that a subject such as O'Neil stays a literal inside the
            // filter expression.
            if (TabTomIktAdatok.Select("ugyfel_id='" + ctrlUgyfelek.combo.Value + "' AND targy='"+txtTomIktAdatTargy.Text.Replace("'", "''")+"'").Length != 0)
            {
                C.warningMsg("Van már ilyen ügyfél + tárgy kombináció!");
                return;
            }
            DataRow row = TabTomIktAdatok.NewRow();
            row["tomeges_iktatas_id"] = actTomegesIktatas["id"];
            if (ctrlUgyfelek.combo.Value != null)
                row["ugyfel_id"] = ctrlUgyfelek.combo.Value;
            if (txtTomIktAdatTargy.Value != null)
                row["targy"] = txtTomIktAdatTargy.Value;
            row["kepzett_irat_id"] = Guid.Empty;
            // The next number comes from the database maximum for this record. If the maximum is 7
            // the new row gets 8. If eredmenyInt is 0, no positive maximum exists and the row gets
            // 1.
            myDB.doSQL("Select max(sorszam) from tomeges_iktatas_adatok where tomeges_iktatas_id='" + actTomegesIktatas_id + "'", 2);
            int sorszam = 1;
            if (myDB.eredmenyInt > 0)
                sorszam = myDB.eredmenyInt + 1;
            row["sorszam"] = sorszam;
            // The row is added to the table first, then mySetAddRow writes it, and the items are
            // reloaded.
            TabTomIktAdatok.Rows.Add(row);
            myDB.mySetAddRow("tomeges_iktatas_adatok");

            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id, new Guid[] { (Guid)actTomegesIktatas["id"] });
            gridTomegesIktAdatok.Focus();
            // The keystrokes go to the grid, which was just focused, and move it toward the end of
            // the list, where the new highest sorszam sorts.
            SendKeys.SendWait("{END}");
            SendKeys.SendWait("{END}");
        }

        /// <summary>
        /// Only the client is cleared; the subject text stays for the next entry.
        /// </summary>
        private void btnTomIktAdatAdd_Click(object sender, EventArgs e)
        {
            doAddTomIktAdat();
            ctrlUgyfelek.combo.Value = null;
        }
        void doDelTomIkAdat()
        {
            if (actTomegesIktatasAdat == null)
                return;
            // Delete marks the row in the view, and mySetDeleteRow writes the deletion.
            actTomegesIktatasAdat.Delete();
            myDB.mySetDeleteRow("tomeges_iktatas_adatok");
            // Selects the first remaining row; btnTomIktAdatDel_Click then clears this selection.
            if(gridTomegesIktAdatok.Rows.Count!=0)
                gridTomegesIktAdatok.Rows[0].Selected = true;

        }

        void doUpTomIkAdat()
        {
            if (gridTomegesIktAdatok.Selected.Rows.Count == 0)
            {
                C.warningMsg("Nincs eleme kiválasztva!");
                return;
            }
            // With extended selection, only the first selected row is edited.
            actTomegesIktatasAdat = (DataRowView)gridTomegesIktAdatok.Selected.Rows[0].ListObject;
            dlgUpTomIktAdat dlg = new dlgUpTomIktAdat();
            dlg.MYDB = myDB;
            dlg.ACT_Row_id = (Guid)actTomegesIktatasAdat.Row["id"];
            dlg.ShowDialog();
            if (dlg.DialogResult != DialogResult.OK)
                return;
            // The row being edited is left out of the search, so any match is another row. The
            // table still holds its old values at this point.
            if (TabTomIktAdatok.Select("ugyfel_id='" + dlg.ctrlUgyfelek.combo.Value + "' AND targy='" + dlg.txtTomIktAdatTargy.Text.Replace("'", "''") + "' AND id<>'" + actTomegesIktatasAdat.Row["id"] + "'").Length != 0)
            {
                C.warningMsg("Van már ilyen ügyfél + tárgy kombináció!");
                return;
            }
            actTomegesIktatasAdat.BeginEdit();
            // A null value from the dialog keeps the row's current value for that field.
            if (dlg.ctrlUgyfelek.combo.Value != null)
                actTomegesIktatasAdat["ugyfel_id"] = dlg.ctrlUgyfelek.combo.Value;
            if (dlg.txtTomIktAdatTargy.Value != null)
                actTomegesIktatasAdat["targy"] = dlg.txtTomIktAdatTargy.Value;
            
            actTomegesIktatasAdat.EndEdit();
            myDB.mySetUpdateRow("tomeges_iktatas_adatok");
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id, new Guid[] { (Guid)actTomegesIktatas["id"] });
        }
        private void btnModosit_Click(object sender, EventArgs e)
        {
            doUpTomIkAdat();
        }

        private void btnTomIktAdatDel_Click(object sender, EventArgs e)
        {
            // Only the first selected row is deleted, even when several are selected.
            if (gridTomegesIktAdatok.Selected.Rows.Count == 0)
            {
                C.warningMsg("Nincs elem kiválasztva!");
                return;
            }
            actTomegesIktatasAdat = (DataRowView)gridTomegesIktAdatok.Selected.Rows[0].ListObject;
            doDelTomIkAdat();
            if (gridTomegesIktAdatok.Rows.Count != 0)
                gridTomegesIktAdatok.Selected.Rows[0].Selected = false;
        }

        private void btnDelAllTomIktAdat_Click(object sender, EventArgs e)
        {
            // The rows are deleted straight in the database rather than through the DataSet, so
            // the reload is what empties the grid.
            myDB.doSQL("Delete from tomeges_iktatas_adatok where tomeges_iktatas_id='"+actTomegesIktatas_id+"'", 1);
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id, new Guid[] { actTomegesIktatas_id });
        }

        private void btnExcelImport_Click(object sender, EventArgs e)
        {
            dlgExcelImport dlg = new dlgExcelImport();
            dlg.ACT_TomIkt_id = actTomegesIktatas_id;
            dlg.ShowDialog();
            if (dlg.DialogResult != DialogResult.OK)
                return;
            // The dialog imports for this record by id; on OK the clients and items are reloaded.
            refressALLWhenImport();
        }

        private void btnImportOnkAdo_Click(object sender, EventArgs e)
        {
            dlgOnkadoImport dlg = new dlgOnkadoImport();
            dlg.ACT_TomIkt_id = actTomegesIktatas_id;
            dlg.ShowDialog();
            if (dlg.DialogResult != DialogResult.OK)
                return;
            refressALLWhenImport();
        }
        private void refressALLWhenImport()
        {
            // The relation is removed before the tables, because a DataSet will not remove a table
            // that still takes part in a relation.
            if (myDB.mySet.Relations.Contains("relacio"))
                myDB.mySet.Relations.Remove("relacio");
            if (myDB.mySet.Tables.Contains("torzsadatok"))
                myDB.mySet.Tables.Remove("torzsadatok");
            if (myDB.mySet.Tables.Contains("cimjegyzek"))
                myDB.mySet.Tables.Remove("cimjegyzek");

            //ÜGYFELEK
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.torzsadatok_full);
            // Reloading the client tables lets clients added by the import appear in the combo.
            ctrlUgyfelek.SET_Ctrl();
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id, new Guid[] { actTomegesIktatas_id });
        }

        private void btnKilep_Click(object sender, EventArgs e)
        {
            // Every change was already written when it was made, so closing needs no separate
            // save.
            myDB.Dispose();
            this.Close();
        }

        private void btnNyomtatas_Click(object sender, EventArgs e)
        {
            // lblTomIktAzon holds the record's nev, as set in setForm, and serves as the print
            // title.
            C.PrintUltraGridWithShowPrewiev(gridTomegesIktAdatok, lblTomIktAzon.Text.ToString()+ " azonosítójú tömeges iktatás paramáterei\n", true, true);
        }

        private void btnDOiktatas_Click(object sender, EventArgs e)
        {
            if (this.TabTomIktAdatok.Rows.Count == 0)
            {
                C.warningMsg("Nincsenek változó adatok!");
                return;
            }
            if (this.actMintaIrat_id == Guid.Empty)
            {
                C.warningMsg("Nem adott meg mintairatot!");
                minta_irat_iktatoszam.Focus();
                return;
            }
            dlgDOTomegesIktatas dlg = new dlgDOTomegesIktatas();
            dlg.ACT_TomegesIktatas_id = actTomegesIktatas_id;
            dlg.ShowDialog();
            // The form closes after the execution dialog whatever result it returns.
            this.Close();
        }

        private void gridTomegesIktAdatok_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // A double-click takes the same path as the edit button.
            btnModosit.PerformClick();
        }
    }
}
