/*
 * Searches the records assigned to one case handler and lets the user pick one. doKeres runs
 * doRefreshOnly, which builds a SQL query from the filter controls and refills the
 * "ugyintezo_iratok" table in MYDB. On the first search it also binds that table to gridResult and
 * sets up the columns. Selecting or double-clicking a row writes the chosen record's ids and
 * numbers into Program.KERESO_DLG.SELECTEDS and then notifies that dialog. MYDB must be set before
 * setCombos or a search is used.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace e_iktat
{
    public partial class ctrlKeresUgyintezoIrataiDLG : System.Windows.Forms.UserControl
    {

        //----------------------------------------------------------------
        private DynmyDB myDB = null;

        /// <summary>
        /// The same database object is handed to the user selector by setCombos. doRefreshOnly does
        /// nothing while it is null.
        /// </summary>
        public DynmyDB MYDB
        {
            set { myDB = value; }
            get { return myDB; }
        }
        //----------------------------------------------------------------


        private bool isAlreadyCreatedResult = false;
        /////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////
        public ctrlKeresUgyintezoIrataiDLG()
        {
            InitializeComponent();
        }
        /////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////
        protected internal void setCombos()
        {
            if (myDB == null) return;
            // A database the selector already has is kept and is not replaced.
            if (ctrlUser.MYDB == null)
            {
                ctrlUser.MYDB = myDB;
            }
        }
        protected internal void doPrint()
        {
            // The print header lists the active filters, each on its own line. The user name
            // appears only when one is chosen.
            string header = "Ügyintéző iratai" + "\n";
            if (ctrlUser.combo.Text != "")
            {
                header += ctrlUser.combo.Text + "\n";
            }
            header += optionElintezetlenekMind.Text + "\n";

            // An empty date editor adds nothing to the text, so with no dates the line ends in a
            // bare "-".
            header += "Iktatás időpontja:" + iktatas_idopontja_low.Value + "-" + iktatas_idopontja_high.Value + "\n";
            C.PrintUltraGridWithShowPrewiev(gridResult, header, true, true);
        }


        /////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////
        protected internal void doKeres()
        {

            doRefreshOnly();

            // The grid is bound and laid out only on the first search. Later calls just rerun the
            // query, so this column setup stays in place.
            if (!isAlreadyCreatedResult)
            {
                gridResult.DataSource = myDB.mySet.Tables["ugyintezo_iratok"];
                // The three lists are parallel, with seven entries each. Item n gives the column
                // name, its caption and its width in that order.
                C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridResult
            , new ArrayList() { "ugyintezesi_hatarido", "iktatas_idopontja", 
                "iktatoszam", "eloirat_iktatoszam", "ugyirat_targya", 
                "irattari_jel", "ugyirat_atadva_datum" },
            new ArrayList() { "Ügyintézési határidõ", "Iktatás időpontja", 
                "Ügyirat iktatószám", "Elõiratszám", "Ügyirat tárgy", 
                "Irattári tételszám", "Irattárba helyezés ideje" },
            new ArrayList() { 100,100,100,100,200,200,100 }

            );
                // Long subjects wrap inside the cell instead of being cut off.
                gridResult.DisplayLayout.Bands[0].Columns["ugyirat_targya"].CellMultiLine = DefaultableBoolean.True;

                C.ultraGridReadonly(gridResult);
                isAlreadyCreatedResult = true;

            }

        }
        /////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////
        protected internal void delFilterFields()
        {
            C.clearCtrlValues(new Control[] { gbFilters });

            // Value 2 is the "Mind" item, so after clearing, doRefreshOnly adds no open-only
            // condition.
            optionElintezetlenekMind.Value = 2;

            // A null user value means doRefreshOnly adds no handler condition.
            ctrlUser.combo.Value = null;
        }


        //----------------------------------------------------------------
        //----------------------------------------------------------------
        //----------------------------------------------------------------
        private void doRefreshOnly()
        {
            if (myDB == null) return;

            Program.DlgVarjonStart("");

            // TOP 201 fetches one row more than the 200 limit, so the count check below can tell
            // that results were cut off. User text is put into the query with single quotes
            // doubled.
            string Cmd = " select TOP 201 iratok.ugyintezesi_hatarido,iratok.iktatas_idopontja, " +
                "iratok.iktatoszam,iratok.eloirat_iktatoszam, iratok.ugyirat_targya, it.irattari_jel, " +
                "iratok.ugyirat_atadva_datum, iratok.iktatokonyv_id,iratok.id from iratok " +
                "left outer join irattari_tetelek it on iratok.irattari_tetel_id = it.id " +
                "left outer join torzsadatok agazati on it.agazati_jel_id=agazati.id " +
                "where alszam=1 " +
                "AND iratok.city_id='" + Convert.ToString(Program.g_Settings.actCityID).Replace("'", "''") + "'";


            if (ctrlUser.combo.Value != null)
                Cmd += " AND iratok.ugyintezo_user_id='" + Convert.ToString(ctrlUser.combo.Value).Replace("'", "''") + "'";


            if (ugyirat_targya.Text != "")
                Cmd += " AND iratok.ugyirat_targya like '%" + ugyirat_targya.Text.Replace("'", "''") + "%'";


            // Only value 1 ("Elintézetlenek") narrows the search, to rows where lezarva is null or
            // 0.
            if ((int)optionElintezetlenekMind.Value == 1)
            {
                Cmd += " AND isNull(iratok.lezarva,0)=0";
            }

            if (iktatas_idopontja_low.Value != null)
            {
                Cmd += " AND iratok.iktatas_idopontja>='" + Convert.ToString(C.convertDateTimeForSqlRetObject(iktatas_idopontja_low.Value)).Replace("'", "''") + "'";
            }

            if (iktatas_idopontja_high.Value != null)
            {
                // One day is added to the upper date so that the chosen day itself is included.
                // Picking 5 May gives a bound of 6 May, so a record from the afternoon of 5 May
                // still matches.
                Cmd += " AND iratok.iktatas_idopontja<='" + Convert.ToString(C.convertDateTimeForSqlRetObject(Convert.ToDateTime(iktatas_idopontja_high.Value).AddDays(1))).Replace("'", "''") + "'";
            }

            Cmd += " order by iratok.iktatokonyv_id,iratok.foszam";

            myDB.mySetRefillTable(Cmd, "ugyintezo_iratok");


            // A 201st row can only come back when more than 200 rows matched, so this text warns
            // that the list is incomplete.
            if (myDB.mySet.Tables["ugyintezo_iratok"].Rows.Count > 200)
                lblRowCountInfo.Text = "Találatok száma nagyobb mint 200, szűkítse a feltételeket!";
            else
                lblRowCountInfo.Text = "-";

            Program.DlgVarjonStop();

        }
        //----------------------------------------------------------------
        private void btnDoKeres_Click(object sender, System.EventArgs e)
        {
            doKeres();

            
        }

        //----------------------------------------------------------------
        private void clickResult()
        {

            // With no selected row, SELECTEDS is left unchanged and no notification is sent.
            if (gridResult.Selected.Rows.Count == 0)
                return;

            DataRowView row = (DataRowView)gridResult.Selected.Rows[0].ListObject;

            Program.KERESO_DLG.SELECTEDS.selected_irat_id = (Guid)row["id"];

            // The case file id is worked out from the record id set just above. The next line
            // needs it, so these steps must stay in this order.
            Program.KERESO_DLG.SELECTEDS.seleceted_ugyirat_id = CEiktat.getIratUgyirataID((Guid)row["id"]);

            Program.KERESO_DLG.SELECTEDS.selected_ugyirat_iktatoszam = CEiktat.getIktatoszam_Or_ErkeztetAzon_FromIratGuid(Program.KERESO_DLG.SELECTEDS.seleceted_ugyirat_id);
            Program.KERESO_DLG.SELECTEDS.selected_irat_iktatoszam = CEiktat.getIktatoszam_Or_ErkeztetAzon_FromIratGuid(Program.KERESO_DLG.SELECTEDS.selected_irat_id);


            // The notification is sent only after all four SELECTEDS values are set.
            Program.KERESO_DLG.DO_AfterKersoSelected();
        }

        //----------------------------------------------------------------
        private void ultraGridResult_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            clickResult();
        }
        //----------------------------------------------------------------

        private void gridResult_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // The double-clicked row is made the only selection, so clickResult reads that row as
            // Selected.Rows[0].
            gridResult.Selected.Rows.Clear();
            gridResult.Selected.Rows.Add(e.Row);
            clickResult();
        }

        //----------------------------------------------------------------
        private void combosLeaveEvent(object sender, System.EventArgs e)
        {

            // The combo-leave handling is passed to the shared helper in C, along with the control
            // that raised the event.
            C.combosLeaveEvent(sender);
        }
    }
}
