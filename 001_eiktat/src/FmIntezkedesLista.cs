/*
 * Lists measures from the intezkedes table, joined to their document and assigned user, limited to
 * the current city and filtered by an optional due-date cutoff and an optional user. Load opens
 * the database, loads active users for the selector, sets the cutoff to now and fills the list.
 * The refresh button and an OK from the edit dialog both reload through refreshLista. The grid is
 * bound to a DataView on the first refresh only; later refreshes just refill the table by name.
 * Double-clicking a row opens the edit dialog, and printing puts the active filters in the header.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;


namespace e_iktat
{
    public partial class FmIntezkedesLista : Form
    {
        DynmyDB myDB=null;
        DataView myView;
        /// <summary>
        /// Set after the first refresh, so the grid binding, captions, column order and widths are
        /// applied only once.
        /// </summary>
        bool isInited = false;

        public FmIntezkedesLista()
        {
            InitializeComponent();
        }


        private void FmIntezkedesLista_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();


            // Loads active users into myDB before the selector receives it.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly);
            ugyintezo_user_id.MYDB = myDB;

            // With the cutoff set to now, the first list shows measures due on or before this
            // moment.
            this.hatarido_datum.Value = DateTime.Now;

            refreshLista();

        }

        private void btnListaFrissit_Click(object sender, EventArgs e)
        {
            refreshLista();
        }


        private void refreshLista()
        {
            string ujsql = "";

            //intézkedés
            ujsql = " select intezkedes.*, iratok.iktatoszam,iratok.id AS irat_id, iratok.ugyirat_targya, iratok.foszam,iratok.alszam, users.teljes_nev as ugyintezo,users.id AS user_id from intezkedes left outer join iratok on intezkedes.irat_id=iratok.id left outer join users on intezkedes.ugyintezo_user_id= users.id where iratok.city_id='" + Convert.ToString(Program.g_Settings.actCityID).Replace("'", "''") + "'";


            // A null date drops the due-date filter.
            if (hatarido_datum.Value != null)
            {
                ujsql += " AND intezkedes.hatarido_datum<='" + C.convertDateTimeForSqlRetObject(hatarido_datum.Value) + "'";
            }

            // With no user selected, measures of every user are listed.
            if (ugyintezo_user_id.combo.Value != null)
            {
                ujsql += " AND intezkedes.ugyintezo_user_id='" + Convert.ToString(ugyintezo_user_id.combo.Value).Replace("'", "''") + "'";
            }


            myDB.mySetRefillTable(ujsql, "intezkedes");

            if (!isInited)
            {
                myView = new DataView(myDB.mySet.Tables["intezkedes"]);
                // Sorts by foszam, then by alszam: foszam 12 comes before 13, and within 12,
                // alszam 1 comes before 3.
                myView.Sort = "foszam,alszam";
                gridMain.DataSource = myView;

                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain,
                       new ArrayList() {"hatarido_datum", "iktatoszam","feladat","ugyirat_targya","ugyintezo","beerkezes_datuma","elintezes_datuma"},
                       new ArrayList() { "Határidő", "Iktatószám","Feladat","Ügyirat tárgya", "Ügyintéző", "Indítva", "Elintézve" },
                       new ArrayList() { 100, 100,200,200,150,100,100 });


                gridMain.DisplayLayout.Bands[0].Columns["feladat"].CellMultiLine =  Infragistics.Win.DefaultableBoolean.True;
                gridMain.DisplayLayout.Bands[0].Columns["ugyirat_targya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

                C.ultraGridReadonly(gridMain);

                isInited = true;
            }



        }


        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            string gridHeader = "Intézkedés lista " + Environment.NewLine;

            if (hatarido_datum.Value != null)
            {
                // The date appears in the header as year.month.day.
                gridHeader += " " + Convert.ToDateTime(hatarido_datum.Value).ToString("yyyy.MM.dd") + Environment.NewLine;
            }


            if (ugyintezo_user_id.combo.Value != null)
            {
                gridHeader += ugyintezo_user_id.combo.Text;
            }

            C.PrintUltraGridWithShowPrewiev(gridMain, gridHeader, true, true);

        }

        private void gridMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The rest of this handler reads the first selected row, so it stops here if no row is
            // selected.
            if (gridMain.Selected.Rows.Count == 0)
            {
                C.warningMsg("nincs intézkedés kijelőlve");
                return;
            }

            dlgIntezkedes frm = new dlgIntezkedes();
            frm.MYDB = myDB;

            frm.ACT_intezkedes_id = (Guid)((DataRowView)gridMain.Selected.Rows[0].ListObject)["id"];


            // Loads the row's document by irat_id into myDB before the dialog opens.
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iratok_egyIratByGuid, new Guid[] { (Guid)((DataRowView)gridMain.Selected.Rows[0].ListObject)["irat_id"]});

            // The list is reloaded only when the dialog returns OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refreshLista();
            }


        }



        }
        }
