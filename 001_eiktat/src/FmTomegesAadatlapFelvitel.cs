/*
 * Lets a user filter registered outgoing documents (iratok) into a grid and attach "A adatlap"
 * records, either one document at a time by double-clicking a row or to many checked documents at
 * once by copying one filled-in record onto all of them. On load, the form opens a DynmyDB, loads
 * the lookup tables and hands that same database object to the three filter selectors. The Lista
 * button builds the filter query into the "irat_grid" table, and the first click also binds that
 * table to the grid and adds a "sel" checkbox column. Both the double-click and the bulk button
 * open the dlgAAdatlapBekerese dialog on the same myDB, then write the resulting summary text back
 * into the grid rows.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Data;
using Infragistics.Win;



namespace e_iktat
{
    public partial class FmTomegesAadatlapFelvitel : Form
    {
        /// <summary>
        /// Shared by the selectors, the grid query and both dialogs, so the tables each step loads
        /// are what the next step reads.
        /// </summary>
        DynmyDB myDB;
        /// <summary>
        /// Stays null until the first Lista click, which is what the bulk button checks before
        /// doing anything.
        /// </summary>
        DataTable TabIratok = null;
        /// <summary>
        /// The grid row that was double-clicked, and its full iratok row, are kept between the
        /// dialog call and the summary update at the end of that handler.
        /// </summary>
        DataRowView RowClickedIratOnGrid = null;
        DataRow RowClickedIratReal = null;

        public FmTomegesAadatlapFelvitel()
        {
            InitializeComponent();
        }

        private void FmTomegesAadatlapFelvitel_Load(object sender, EventArgs e)
        {
            // Every control below gets this same object, so it must exist and have its tables
            // loaded before any selector is set up.
            this.myDB = new DynmyDB(Program.g_ConnectionString, false);
            this.myDB.mySetCreate();
            DataBaseEngine.TableLoader(this.myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, null);
            DataBaseEngine.TableLoader(this.myDB, DataBaseEngine.t.users_full_ByCaptions, null);
            DataBaseEngine.TableLoader(this.myDB, DataBaseEngine.t.torzsadatok_full);
            DataBaseEngine.TableLoader(this.myDB, DataBaseEngine.t.irattari_tetelek_full);
            this.ctrlUgyintezo.MYDB = this.myDB;
            this.ctrlIratTipusa.MYDB = this.myDB;
            this.ctrlIratTipusa.ACT_tipusStr = "Irat típusa";

            this.ctrlIratTipusa.setCtrl();
            this.ctrlAgazati_irattari_selector1.MYDB = this.myDB;
            this.ctrlAgazati_irattari_selector1.setCombos();
        }

        private void btnDoLista_Click(object sender, EventArgs e)
        {
            this.initGridView();
        }

        private void refreshResult()
        {
            // The wait dialog is opened here and closed after the table is refilled.
            Program.DlgVarjonStart("adatok lekérdezése");

            string SqlSzures = " select iratok.id,iratok.ugyirat_targya,iratok.irat_targya, Convert(nvarchar,irattari_tetelek.ugykorszam)+ Left(agazati.kod,1)+irattari_tetelek.selejtezhetosegi_kod AS irattari_jel, CASE when iratok.irat_iranya=2 THEN 'Kimenő' ELSE 'Bejövő' END AS irany, iratok.ido, iktatoszam";
            // Joins fields a2 to a9 into one text, with "-" for each missing one; for example
            // a2=1, a3 null and a4=3 start the text as "1-3".
            SqlSzures += ", ISNULL(CONVERT(nvarchar,a_adatlapok_win.a2),'-')+ ";
            SqlSzures += "ISNULL(CONVERT(nvarchar,a_adatlapok_win.a3),'-')+ ";
            SqlSzures += "ISNULL(CONVERT(nvarchar,a_adatlapok_win.a4),'-')+ ";
            SqlSzures += "ISNULL(CONVERT(nvarchar,a_adatlapok_win.a5),'-')+ ";
            SqlSzures += "ISNULL(CONVERT(nvarchar,a_adatlapok_win.a6),'-')+ ";
            SqlSzures += "ISNULL(CONVERT(nvarchar,a_adatlapok_win.a7),'-')+ ";
            SqlSzures += "ISNULL(CONVERT(nvarchar,a_adatlapok_win.a8),'-')+ ";
            SqlSzures += "ISNULL(CONVERT(nvarchar,a_adatlapok_win.a9),'-') AS a_adatlap from iratok";
            SqlSzures += " left outer join irattari_tetelek on iratok.irattari_tetel_id=irattari_tetelek.id";
            SqlSzures += " left outer join torzsadatok agazati on irattari_tetelek.agazati_jel_id=agazati.id";
            SqlSzures += " left outer join a_adatlapok_win on a_adatlapok_win.irat_id= iratok.id";
            // Only numbered, non-cancelled documents with irat_iranya 2 are listed, from the
            // current city or with no city; single quotes are doubled so the value stays inside
            // the SQL literal.
            SqlSzures += " where iktatoszam is not null AND isNull(iratok.storno,0)=0 AND isNull(iratok.irat_iranya,0)=2 AND (iratok.city_id='" + Convert.ToString(Program.g_Settings.actCityID).Replace("'", "''") + "' OR iratok.city_id is NULL)";

            // Each selector adds its condition only when it has a value, so an empty selector
            // means no filtering on that field.
            if (ctrlUgyintezo.combo.Value != null)
            {
                SqlSzures = SqlSzures + " AND ugyintezo_user_id='" + Convert.ToString(ctrlUgyintezo.combo.Value).Replace("'", "''") + "'";
            }
            if (ctrlIratTipusa.combo.Value != null)
            {
                SqlSzures = SqlSzures + " AND irat_tipusa_id='" + Convert.ToString(ctrlIratTipusa.combo.Value).Replace("'", "''") + "'";
            }

            if (ctrlAgazati_irattari_selector1.irattari_tetelszam.Value != null)
            {
                SqlSzures = SqlSzures + " AND irattari_tetel_id='" + Convert.ToString(ctrlAgazati_irattari_selector1.irattari_tetelszam.Value).Replace("'", "''") + "'";
            }
            
            if (ctrlAgazati_irattari_selector1.agazati_besorolas.Value != null)
            {
                SqlSzures = SqlSzures + " AND agazati_besorolas_id='" + Convert.ToString(ctrlAgazati_irattari_selector1.agazati_besorolas.Value).Replace("'", "''") + "'";
            }
            // Option values come from the designer: 2 "Van" keeps documents that have a record, 1
            // "Nincs" keeps those without one, and 0 "Mindegy" adds no condition.
            if ((int)this.isHaveAdatlap.Value == 1)
            {
                SqlSzures += " AND a_adatlapok_win.id is null";
            }
            if ((int)this.isHaveAdatlap.Value == 2)
            {
                SqlSzures += " AND a_adatlapok_win.id is not null";
            }


            SqlSzures += " Order by iktatokonyv_id,foszam,alszam";
            myDB.mySetRefillTable(SqlSzures, "irat_grid");

            Program.DlgVarjonStop();
        }

        /// <summary>
        /// After the first call, a later Lista click only reruns the query; binding, the extra
        /// column and the layout are done once.
        /// </summary>
        bool hadInit = false;
        private void initGridView()
        {
            this.refreshResult();
            if (this.hadInit) return;

            this.TabIratok = this.myDB.mySet.Tables["irat_grid"];
            this.gridMain.DataSource = this.TabIratok;

            // A column added to a table that already has rows does not take a DefaultValue set
            // afterwards, so the loop below puts false in every existing row; Select("sel=1") and
            // the checkbox then see a boolean rather than DBNull.
            this.TabIratok.Columns.Add("sel", System.Type.GetType("System.Boolean"));
            this.TabIratok.Columns["sel"].DefaultValue = false;

            foreach (DataRow r in this.TabIratok.Rows)
            {
                r.BeginEdit();
                r["sel"] = false;
                r.EndEdit();
            }

            // The three lists are matched by position, so a new column needs an entry at the same
            // index in each list.
            System.Collections.ArrayList fields = new System.Collections.ArrayList()
            {
                "sel",
                "iktatoszam",
                "a_adatlap",
                "irattari_jel",
                "irany",
                "ugyirat_targya",
                "irat_targya",
                "ido"
            };
            System.Collections.ArrayList captions = new System.Collections.ArrayList()
            {
                "V",
                "Iktatószám",
                "A adatlap",
                "irattari tételszám",
                "Iránya",
                "Ügyirat tárgy",
                "Irat tárgy",
                "Idő"
            };
            System.Collections.ArrayList sorrendek = new System.Collections.ArrayList() {
                    0,
                    0,
                    0,
                    0,
                    0,
                    200,
                    200,
                    0
            };
            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(this.gridMain, fields, captions, sorrendek);
            this.gridMain.DisplayLayout.Bands[0].Columns["ugyirat_targya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.gridMain.DisplayLayout.Bands[0].Columns["irat_targya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            // Everything is made read-only first, then only the "sel" column is reopened for
            // editing; swapping these two steps would lock the checkbox again.
            C.ultraGridReadonly(this.gridMain);
            this.gridMain.DisplayLayout.Bands[0].Columns["sel"].CellActivation = Activation.AllowEdit;
            this.gridMain.DisplayLayout.Bands[0].Columns["sel"].CellAppearance.BackColor = System.Drawing.Color.Pink;
   

            this.hadInit = true;
        }

        private void gridMain_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Leaves only the clicked row selected, so it is the one that is highlighted while its
            // dialog is open.
            gridMain.Selected.Rows.Clear();
            gridMain.Selected.Rows.Add(e.Row);
            this.RowClickedIratOnGrid = e.Row.ListObject as System.Data.DataRowView;

            // The grid holds only display columns, so the full iratok row is loaded by id to get
            // fields such as alszam.
            this.myDB.mySetRefillTable("select * from iratok where id='" + this.RowClickedIratOnGrid["id"] + "'", "iratok");
            this.RowClickedIratReal = this.myDB.mySet.Tables["iratok"].Rows[0];
            DataBaseEngine.TableLoader(this.myDB, DataBaseEngine.t.a_adatlapokWinAll_ByIrat_id, new Guid[] { (Guid)this.RowClickedIratReal["id"] });

            // This flag is static and the bulk button sets it to false, so it is reset to true on
            // every double-click.
            dlgAAdatlapBekerese.ACT_hatarido_enabled = true;

            // If the document has no record yet, the dialog opens in add mode; otherwise a dialog
            // instance is opened in upFromEloszto mode on the same myDB.
            if (this.myDB.mySet.Tables["a_adatlapok_win"].Rows.Count == 0)
            {
                dlgAAdatlapBekerese.myShowDialog(this.myDB, dlgAAdatlapBekerese.modes.add_HaveAlszam, (int)this.RowClickedIratReal["alszam"]);
            }
            else
            {
                dlgAAdatlapBekerese dlg = new dlgAAdatlapBekerese();
                dlg.MODE = dlgAAdatlapBekerese.modes.upFromEloszto;
                dlg.ACT_ALSZAM = (int)this.RowClickedIratReal["alszam"];
                dlg.MYDB = this.myDB;
                dlg.ShowDialog();
            }

            // Reads back the record id after the dialog closes, whatever the user chose there.
            this.myDB.doSQL("select id from a_adatlapok_win where irat_id='" + this.RowClickedIratOnGrid["id"] + "'", 2);
            // A null result means the document still has no record, and the grid row is left
            // unchanged.
            if (this.myDB.eredmeny == null) return;
            this.RowClickedIratOnGrid.BeginEdit();
            this.RowClickedIratOnGrid["a_adatlap"] = CEiktat.getAAdatlapRpresentationString((Guid)this.myDB.eredmeny);
            this.RowClickedIratOnGrid.EndEdit();
        }

        private void btnCsoportosAdatlap_Click(object sender, EventArgs e)
        {
            // Before the first Lista click there are no rows to pick from, so nothing happens.
            if (this.TabIratok == null) return;
            DataRow[] rows = this.TabIratok.Select("sel=1");
            if(rows.Length == 0)
            {
                C.warningMsg("Nincs egyetlen irat sem kiválasztva");
                return;
            }


            // Defaults to "no"; the text warns that existing records will be overwritten.
            if (!C.yesnoMsgDefNo(" A adatlapot tölt ki a" + rows.Length + " db. iratnak!\nha igent választ és van már adatlap az felűliródik a most kitöltöttel!\nA művelet nem vonható vissza,folytatja?")) return;

            // Builds a quoted, comma-separated id list for the IN clause, for example 'a','b','c'.
            string Irat_ids = "";
            foreach (DataRow r in rows)
            {
                if (Irat_ids != "")
                {
                    Irat_ids = Irat_ids + ",'" + r["id"] + "'";
                }
                else
                {
                    Irat_ids = Irat_ids + "'" + r["id"] + "'";
                }
            }

            // The local TabIratok declared below hides the field from here on: it holds the
            // freshly loaded iratok rows, not the grid table.
            this.myDB.mySetRefillTable("select * from iratok WHERE id in(" + Irat_ids + ")", "iratok");
            DataTable TabIratok = this.myDB.mySet.Tables["iratok"];
            // The first loaded document is the template: the user fills in its record once, and
            // that record is copied to the others.
            DataRow iratRow = TabIratok.Rows[0];
            DataBaseEngine.TableLoader(this.myDB, DataBaseEngine.t.a_adatlapokWinAll_ByIrat_id, new Guid[] { (Guid)iratRow["id"] });

            // The flag is set when the dialog does not end with success, so cancelling stops the
            // action before any record is copied.
            bool fail = false;
            if (this.myDB.mySet.Tables["a_adatlapok_win"].Rows.Count == 0)
            {
                dlgAAdatlapBekerese.ACT_hatarido_enabled = false;
                fail = !dlgAAdatlapBekerese.myShowDialog(this.myDB, dlgAAdatlapBekerese.modes.add_HaveAlszam, (int)iratRow["alszam"]);
            }
            else
            {
                dlgAAdatlapBekerese dlg = new dlgAAdatlapBekerese();
                dlg.MODE = dlgAAdatlapBekerese.modes.upFromEloszto;
                dlgAAdatlapBekerese.ACT_hatarido_enabled = false;
                dlg.ACT_ALSZAM = (int)iratRow["alszam"];
                dlg.MYDB = this.myDB;
                if (dlg.ShowDialog() != DialogResult.OK) fail = true;
            }
            if (fail) return;

            // Reloads all records so that the template's saved record and any existing records of
            // the other documents can be found by irat_id.
            DataBaseEngine.TableLoader(this.myDB, DataBaseEngine.t.a_adatlapokWinAllFull);
            DataTable TabAadatlapok = this.myDB.mySet.Tables["a_adatlapok_win"];
            // Picks the first record that belongs to the template document.
            DataRow RowMintaAadatlapRow=TabAadatlapok.Select("irat_id='" + iratRow["id"] + "'")[0];
            string aadatlapKifejtve = CEiktat.getAAdatlapRpresentationString((Guid)RowMintaAadatlapRow["id"]);
            DataRow[] selectA = null;
            DataRow aAdatlapRow = null;
            // Walks every loaded document, the template included; an existing record is edited in
            // place, otherwise a new row is made.
            foreach (DataRow iratrow in TabIratok.Rows)
            {
                selectA = null;
                selectA = TabAadatlapok.Select("irat_id='" + iratrow["id"] + "'");
                if (selectA.Length == 0)
                {
                    aAdatlapRow = TabAadatlapok.NewRow();
                }
                if (selectA.Length > 0)
                {
                    aAdatlapRow = selectA[0];
                    aAdatlapRow.BeginEdit();
                }

                // All fields come from the template, then id and irat_id are overwritten, so each
                // row, the template's own included, ends up with a fresh id.
                C.copyAllFieldForOtherDataRow(RowMintaAadatlapRow, aAdatlapRow);
                aAdatlapRow["id"] = Guid.NewGuid();
                aAdatlapRow["irat_id"] = iratrow["id"];

                if (selectA.Length == 0)
                {
                    TabAadatlapok.Rows.Add(aAdatlapRow);
                }
                if (selectA.Length > 0)
                {
                    aAdatlapRow.EndEdit();
                }
            }


            Analitka.Megjegyzes = "A adatlap hozzáadva/módosítva";
            // New and edited rows are saved by separate calls, each only if that kind of change
            // exists.
            if (TabAadatlapok.GetChanges(DataRowState.Added) != null)
            {
                this.myDB.mySetAddRow("a_adatlapok_win", false, true);
            }

            if (TabAadatlapok.GetChanges(DataRowState.Modified) != null)
            {
                this.myDB.mySetUpdateRow("a_adatlapok_win", false, true);
            }
            // The checked grid rows are cleared and all given the same summary text, since every
            // one of them now carries a copy of the template record.
            foreach (DataRow r in rows)
            {
                r.BeginEdit();
                r["sel"] = false;
                r["a_adatlap"] = aadatlapKifejtve;
                r.EndEdit();
            }
        }
    }
}
