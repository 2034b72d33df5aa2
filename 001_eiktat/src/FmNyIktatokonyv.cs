/*
 * Lets the user choose a register, an optional range of main numbers (főszám), a range of
 * registration dates, a case officer and a filing item, then loads the matching documents into a
 * grid and prints that grid with a header built from the chosen filters. The form's Load builds
 * one DynmyDB data set with the lookup tables, and all selector controls share it. The view button
 * must run before printing or applying a content preset, because both work on the grid and on
 * ViewResult, which only the first view creates. Font size, visible columns and column widths can
 * be saved to a settings file and loaded back, either from that file or from a separate base file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class FmNyIktatokonyv : Form
    {
        // GUI-elemek label-ként kezelése
        public string CIM
        {
            get
            {
                // The caption is the window title, so setting CIM replaces the designer's
                // placeholder text.
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }
        

        // Az űrlap saját változói
        private DynmyDB myDB;
        /// <summary>
        /// Created only on the first view, over the iratok table; loadSettings and loadSettingsAlap
        /// check saved field names against this view's table columns.
        /// </summary>
        private DataView ViewResult;

        //---------------------------------------------
        //   PUBLIKUS FÜGGVÉNYEK
        //---------------------------------------------

        public FmNyIktatokonyv()
        {
            InitializeComponent();
        }

        
        

        //---------------------------------------------
        //   ESEMÉNY-, ÉS CALLBACK METÓDUSOK
        //---------------------------------------------

        // Iktatókönyv nyomtató ürlap loadja ------------
        private void FmNyIktatokonyv_Load(object sender, EventArgs e)
        {
            //settings ---------------------------
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            // The data set is created before any of the table loaders below add their tables to
            // it.
            myDB.mySetCreate();

            // Iktatókönyv, irattári tétel, torzsadatok, felhasználók selectbox -ok
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, null);
            // Rows with no city_id are loaded along with the current city's rows, and only active
            // lookup values are kept.
            myDB.mySetAddTable("Select * From torzsadatok where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null) AND aktiv='true'", "torzsadatok");
            // Filing items use the same city rule as torzsadatok but without the active filter.
            myDB.mySetAddTable("Select * From irattari_tetelek where (city_id='" + Program.g_Settings.actCityID + "' OR city_id is null)", "irattari_tetelek");
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.users_AllRow_But_id_teljes_nevAktivOnly);
            // The officer selector gets the shared data set only after the users table has been
            // loaded into it.
            ugyintezo_user_id.MYDB = myDB;

            // The iktatokonyvek table goes through this user-specific step before the register
            // selector is bound to the data set.
            UI.UI_CritizerIKTATOKONYV_TO_LISTAZASRA_ForActUser(myDB.mySet.Tables["iktatokonyvek"]);
            selectIktatokonyv.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.all;
            selectIktatokonyv.MYDB = myDB;

            // The filing-item selector needs its data set before setCombos and the reload are
            // called.
            _irattari_tetel_id.MYDB=myDB;
            _irattari_tetel_id.setCombos();
            // The selector starts with the year before the configured current year;
            // comboEvSzuro_ValueChanged reloads it when the user picks another year.
            _irattari_tetel_id.ReloadIrattariByActEv(Program.g_Settings.actEv-1);

            //Fontméret combo-----------------
            for (int i = 3; i < 24; i++)
            {
                // Offers font sizes 3 to 23, each stored as an int with its string as the display
                // text.
                comboBetumeret.Items.Add(i,i.ToString());
            }
            // The default size is 7; until a size is applied, the grid uses the 20.25-point font
            // set in the designer.
            comboBetumeret.Value = 7;
            // Hooked here, after the selector is set up, so year changes in the selector also
            // reload the filing items.
            selectIktatokonyv.comboEvSzuro.ValueChanged += new EventHandler(comboEvSzuro_ValueChanged);
            Program.debugForm.propertyGrid1.SelectedObject = gridColumnChoser;
        }

        /// <summary>
        /// Keeps the filing-item list in step with the year chosen in the register selector.
        /// </summary>
        void comboEvSzuro_ValueChanged(object sender, EventArgs e)
        {
            if (selectIktatokonyv.comboEvSzuro.SelectedItem == null) return;
            // Only years above 2000 trigger a reload; for example, choosing 2015 reloads the
            // filing items for 2015, while a value of 0 leaves the list as it is.
            if ((int)selectIktatokonyv.comboEvSzuro.Value > 2000) _irattari_tetel_id.ReloadIrattariByActEv((int)selectIktatokonyv.comboEvSzuro.Value);
        }

        private void btnNezet_Click(object sender, EventArgs e)
        {
            // A register is required, so the query below always filters on iktatokonyv_id.
            if (selectIktatokonyv.combo.Value == null)
            {
                C.warningMsg("Az iktatókönyv megadása kötelező!");
                selectIktatokonyv.combo.Focus();
                return;
            }

            int kezdoF;
            // An empty masked edit gives DBNull, and the start then falls back to 0.
            if (txtKezdoFoszam.Value != DBNull.Value)
            {
                kezdoF = (int)txtKezdoFoszam.Value;
            }
            else
            {
                kezdoF = 0;
            }

            int zaroF;
            if (txtZaroFoszam.Value != DBNull.Value)
            {
                zaroF = (int)txtZaroFoszam.Value;
            }
            else
            {
                // An empty end falls back to 100000; for example, an empty start with an end of
                // 250 queries main numbers 0 to 250.
                zaroF = 100000;
            }

            // A start above the end is rejected before the wait dialog opens, so no dialog is left
            // open; for example, a start of 50 with an end of 20 stops here.
            if (kezdoF > zaroF)
            {
                C.msg("Nem megfelelő főszám értékek!");
                return;
            }

            
            // The wait dialog stays open until DlgVarjonStop at the end of this method.
            Program.DlgVarjonStart("lekérdezés...");

            string sql = "";
            // The id, main number, sub number and location columns are fetched for the work done
            // after the query, and the aliased columns become the grid headers. Direction 1 picks
            // the arrival time and method, and any other direction picks the dispatch time and
            // method. Sub number 1 shows the case subject, other sub numbers show the document
            // subject. The archive date falls back to the completion date.
            sql = "SELECT iratok.foszam,iratok.alszam,iratok.id,iratok.irattari_tetel_id,iratok.win_irat_helye_id,iratok.iktatoszam AS [Iktatószám],osztalyok.name AS [Szervezeti egység],u1.teljes_nev AS [Ügyintéző neve],iratok.Ido AS [Iktatás időpontja],CASE WHEN iratok.irat_iranya=1 THEN 'BE' ELSE 'KI' END AS [Irat iránya],t1.nev AS [Irat típusa],CASE WHEN iratok.irat_iranya=1 THEN iratok.beerkezes_idopontja ELSE iratok.expedialas_idopontja END AS [Érk./Küld. ideje],CASE WHEN iratok.irat_iranya=1 THEN t2.nev ELSE t4.nev END AS [Érk./Küld. módja],iratok.kuldo_adatai_nev AS [Küldő/címzett],iratok.erkeztetesi_azonosito AS [Érk. azon],iratok.mellekletek_szama AS [Mellékletek száma],case when iratok.irat_jellege='false' then 'Papir' else 'Elektronikus' end AS [Adathordozó],iratok.kuldo_iktatoszama AS [érkeztetett irat iktatószáma],case alszam when 1 then iratok.ugyirat_targya else iratok.irat_targya end as [Irat tárgya],iratok.elintezes_idopontja AS [Elintézés időpontja],iratok.ugyintezesi_hatarido AS [Intézési határidő],iratok.eloirat_iktatoszam AS [Előirat iktató-száma],iratok.utoirat AS [Utóirat], iratok.kezelesi_feljegyzesek AS [Kezelési feljegyzések],isnull(iratok.irattarba_vetel_idopontja,iratok.elintezes_idopontja) AS [Irattárba_adás/ helyezés] from iratok LEFT OUTER JOIN osztalyok ON iratok.osztaly_id=osztalyok.id LEFT OUTER JOIN users u1 ON iratok.ugyintezo_user_id=u1.id LEFT OUTER JOIN irattari_tetelek ON iratok.irattari_tetel_id=irattari_tetelek.id LEFT OUTER JOIN torzsadatok t1 ON iratok.irat_tipusa_id=t1.id LEFT OUTER JOIN torzsadatok t2 ON iratok.beerkezes_modja_id=t2.id LEFT OUTER JOIN torzsadatok t4 ON iratok.expedialas_modja_id=t4.id Where (iratok.city_id='" + Program.g_Settings.actCityID + "' OR iratok.city_id is NULL) AND foszam>=" + kezdoF + " AND foszam<=" + zaroF + " ";


            if (selectIktatokonyv.combo.Value != null)
            {
                sql += "AND iktatokonyv_id='" + selectIktatokonyv.combo.Value + "' ";
            }

            if (keltMin.Value != null)
            {
                sql += "AND iratok.Ido>='" + C.convertDateTimeForSql(keltMin.Value) + "' ";
            }
            if (keltMax.Value != null)
            {
                // The upper bound is moved one day later, so documents registered at any time on
                // the chosen last day are included.
                sql += "AND iratok.Ido<='" + C.convertDateTimeForSql(((DateTime)keltMax.Value).AddDays(1)) + "'";
            }

            if (ugyintezo_user_id.combo.Value != null)
            {
                sql += "AND iratok.ugyintezo_user_id='" + ugyintezo_user_id.combo.Value + "' ";
            }

            // Filing item and sector classification, when chosen in the filing-item control,
            // narrow the result further.
            if (_irattari_tetel_id.irattari_tetelszam.Value != null)
            {
                sql += "AND iratok.irattari_tetel_id='" + _irattari_tetel_id.irattari_tetelszam.Value + "' ";
            }
            if (_irattari_tetel_id.agazati_besorolas.Value != null)
            {
                sql += "AND iratok.agazati_besorolas_id='" + _irattari_tetel_id.agazati_besorolas.Value + "' ";
            }

            // Orders rows by main number, then by sub number.
            sql += " ORDER BY foszam,alszam";

            
            myDB.mySetRefillTable(sql, "iratok");
            DataTable Table_iratok = myDB.mySet.Tables["iratok"];

            // The setup below runs only on the first view, while the grid has no data source yet.
            if (gridResult.DataSource == null)
            {
                // This column is not returned by the query; the loop below fills it in locally.
                Table_iratok.Columns.Add("Irattári tétel-szám", System.Type.GetType("System.String"));

                ViewResult = new DataView(Table_iratok);
                gridResult.DataSource = ViewResult;


                // Three header lines let the captions below wrap once their spaces become line
                // breaks.
                gridResult.DisplayLayout.Bands[0].ColHeaderLines = 3;
                gridColumnChoser.DisplayLayout.Bands[0].ColHeaderLines = 1;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gridResult.DisplayLayout.Bands[0].Columns)
                {
                    col.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                    string s = col.Header.Caption;
                    // For example, "Szervezeti egység" is shown on two lines.
                    col.Header.Caption = s.Replace(" ", "\n");
                }
                // These helper columns are hidden because they are needed in the table but not in
                // the list.
                gridResult.DisplayLayout.Bands[0].Columns["id"].Hidden = true;
                gridResult.DisplayLayout.Bands[0].Columns["alszam"].Hidden = true;
                gridResult.DisplayLayout.Bands[0].Columns["foszam"].Hidden = true;
                gridResult.DisplayLayout.Bands[0].Columns["win_irat_helye_id"].Hidden = true;
                gridResult.DisplayLayout.Bands[0].Columns["irattari_tetel_id"].Hidden = true;

                
                // Places the computed filing-number column fourth among the visible columns.
                gridResult.DisplayLayout.Bands[0].Columns["Irattári tétel-szám"].Header.VisiblePosition = 3; 
                gridResult.DisplayLayout.Bands[0].Columns["Irat tárgya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

            }

            // feltöltjuk a virtuális oszlopot:
            foreach (DataRow iratokRow in Table_iratok.Rows)
            {
                // The filing identifier is built from each document row together with the shared
                // data set.
                iratokRow["Irattári tétel-szám"] = CEiktat.getIrattarAzonStringFromIrat(iratokRow, myDB);
                if (iratokRow["Küldő/címzett"] == DBNull.Value)
                {
                    // An empty sender or recipient is filled with the first recipient looked up by
                    // the document's id.
                    iratokRow["Küldő/címzett"] = CEiktat.getKimenoIratElsoCimzett((Guid)iratokRow["id"]);
                }
            }

            // Marks the filled-in values as unchanged, so they are not left as pending edits in
            // the table.
            Table_iratok.AcceptChanges();

            // The helper columns are removed only after the loop, which still reads id from each
            // row.
            Table_iratok.Columns.Remove("id");
            Table_iratok.Columns.Remove("win_irat_helye_id");
            Table_iratok.Columns.Remove("irattari_tetel_id");
            Table_iratok.Columns.Remove("alszam");
            Table_iratok.Columns.Remove("foszam");

            // Saving becomes possible only once a view exists to take widths from.
            btnSaveSettings.Visible = true;

            // Applies the saved layout if a settings file exists; otherwise the layout is left as
            // it is.
            loadSettings();

            Program.DlgVarjonStop();
                        
         }

        private void btnNyomtat_Click(object sender, EventArgs e)
        {
            PrintActIktatokonyv();
        }

        /// <summary>
        /// Selects each row of the register combo in turn, runs the view for it through the button,
        /// and prints the result, so the user gets one warning and one print preview per register
        /// that has documents.
        /// </summary>
        private void btnNyomtatAllEvi_Click(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in selectIktatokonyv.combo.Rows)
            {
                selectIktatokonyv.combo.SelectedRow = row;
                btnNezet.PerformClick();
                PrintActIktatokonyv();
            }
        }

        private void PrintActIktatokonyv()
        {
            // An empty result prints nothing, so registers with no documents are skipped during
            // the print-all loop.
            if (gridResult.Rows.Count == 0) return;
            C.warningMsg("A nyomtatás beállításainál állítsa fekvőre a lapot!");
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gridResult.DisplayLayout.Bands[0].Columns)
            {
                col.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            }
            DataRowView actRow = null;
            if (selectIktatokonyv.combo.Value != null)
            {
                // The selected register's row supplies the year printed in the header.
                actRow = (DataRowView)selectIktatokonyv.combo.SelectedRow.ListObject;
            }


            // Despite its name, addSql holds the header text printed above the grid; each part is
            // added only when its filter or setting is set.
            string addSql = "";
            if (Program.g_Settings.actSzervezetNev != "")
            {
                addSql += Program.g_Settings.actSzervezetNev + "    ";
            }
            if (Program.g_Settings.actAddress != "")
            {
                addSql += Program.g_Settings.actAddress + "    ";
            }
            if (selectIktatokonyv.combo.Value != null)
            {
                addSql += "Iktatókönyv:" + selectIktatokonyv.combo.Text + "   ";
            }
            if (actRow != null)
            {
                addSql += "Iktatás éve:" + actRow["ev"].ToString() + "    ";
            }

            if (txtKezdoFoszam.Text != "")
            {
                addSql += "Kezdő főszám:" + txtKezdoFoszam.Text + "    ";
            }
            if (txtZaroFoszam.Text != "")
            {
                addSql += "Záró főszám:" + txtZaroFoszam.Text + "     ";
            }
            if (keltMin.Value != null)
            {
                // The date range is shown only when a start date is set, and the end is printed as
                // it is, even when empty.
                addSql += "Iktatás időpontja:" + keltMin.Value + "-" + keltMax.Value;
            }

            C.PrintUltraGridWithShowPrewiev(gridResult, addSql, false, true);
        }


        // összes iktatókönyv esemény kezelése -----------
        private void iktatokonyv_Leave(object sender, EventArgs e)
        {
            C.combosLeaveEvent(sender);//ComboBox bejegyzés vizsgálata
        }

        
        /// <summary>
        /// Changes the grid's font size; the grid is used both for the view and for printing.
        /// </summary>
        private void comboBetumeret_ValueChanged(object sender, EventArgs e)
        {
            int meret;
            // A typed size is text, not an int; text that is no whole number above 0 is ignored.
            if (comboBetumeret.Value == null || !int.TryParse(comboBetumeret.Value.ToString(), out meret) || meret <= 0) return;
            // Only the size changes and the font family is kept.
            Font actFont = new Font(gridResult.Font.FontFamily, meret);
            gridResult.Font = actFont;
        }

        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            SaveDatasToXml mySave = new SaveDatasToXml();
            if (comboBetumeret.Value != null)
            {
                mySave.addItem("betumeret", comboBetumeret.Value.ToString());
            }
            else
            {
                // Stores 9 when no size is chosen, so the first saved row is always betumeret,
                // which the load methods read from row 0.
                mySave.addItem("betumeret", "9");
            }
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gridResult.DisplayLayout.Bands[0].Columns)
            {
                if (!col.Hidden)
                {
                    // Only visible columns are saved, so loading shows exactly these columns; the
                    // load methods look the names up as table column names.
                    mySave.addItem(col.ToString(), col.Width.ToString());
                }
            }
            // The same file name is read back by loadSettings.
            mySave.saveDatas("iktkonyvBeallitasok.eiktat");
            C.msg("A lista formai beállítsai(betűméret,oszlop-láthatóságok,oszlop-szélességek)\n mentésre kerültek!\nLegközelebb automatikusan ezen a beállításokkal jelenik meg!");

        }
        private void loadSettings()
        {
            SaveDatasToXml mySave = new SaveDatasToXml();
            // Without a saved file, the size, visibility and widths stay unchanged.
            if (!mySave.loadDatas("iktkonyvBeallitasok.eiktat")) return;
            comboBetumeret.Value = Convert.ToInt32(mySave.datas.Rows[0]["value"]);

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gridResult.DisplayLayout.Bands[0].Columns)
            {
                // All columns are hidden first, so any column missing from the file, or not in the
                // table, stays hidden.
                col.Hidden = true;
            }
            foreach (DataRow row in mySave.datas.Rows)
            {
                if (row["field"].ToString() == "betumeret") continue;
                if (ViewResult.Table.Columns.Contains(row["field"].ToString()))
                {
                    gridResult.DisplayLayout.Bands[0].Columns[row["field"].ToString()].Hidden = false;
                    gridResult.DisplayLayout.Bands[0].Columns[row["field"].ToString()].Width = Convert.ToInt32(row["value"]);
                }
            }
            lblBetoltInfo.Text = "Előzőleg elmentett beállítások betöltve!";
        }

        private void loadSettingsAlap()
        {
            SaveDatasToXml mySave = new SaveDatasToXml();
            // Works like loadSettings but reads a base file that this form never writes.
            if (!mySave.loadDatas("iktkonyvBeallitasok_alap.eiktat")) return;
            comboBetumeret.Value = Convert.ToInt32(mySave.datas.Rows[0]["value"]);

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gridResult.DisplayLayout.Bands[0].Columns)
            {
                col.Hidden = true;
            }
            foreach (DataRow row in mySave.datas.Rows)
            {
                if (row["field"].ToString() == "betumeret") continue;
                if (ViewResult.Table.Columns.Contains(row["field"].ToString()))
                {
                    gridResult.DisplayLayout.Bands[0].Columns[row["field"].ToString()].Hidden = false;
                    gridResult.DisplayLayout.Bands[0].Columns[row["field"].ToString()].Width = Convert.ToInt32(row["value"]);
                }
            }
            lblBetoltInfo.Text = "Előzőleg elmentett beállítások betöltve!";
        }

        // összes iktatókönyv esemény kezelése vége -----------

        // uc.: selectIktatokonyv esemény kezelése ---------------
        private void chkOsszesIktatokonyv_CheckedChanged(object sender, EventArgs e)
        {
        }
       
        /// <summary>
        /// Applies a column-content preset: 1 loads the base layout, 2 shows every column, and 3
        /// loads the user's saved layout.
        /// </summary>
        private void comboAdattartalom_ValueChanged(object sender, EventArgs e)
        {
            if (comboAdattartalom.SelectedItem == null) return;
            if (gridResult.DataSource == null) { 
                C.msg("Először kérjen nézet-et!");
                // Before any view has run, there is no grid to change, so the choice is reset to
                // -1, a value that matches none of the three items.
                comboAdattartalom.Value = -1;
                return;
            }
            if ((int)comboAdattartalom.Value == 1)
            {
                loadSettingsAlap();
            }
            if ((int)comboAdattartalom.Value == 2)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gridResult.DisplayLayout.Bands[0].Columns)
                {
                    col.Hidden = false;
                }

            }
            if ((int)comboAdattartalom.Value == 3)
            {
                loadSettings();
            }
        }

        private void selectIktatokonyv_Load(object sender, EventArgs e)
        {

        }

        // uc.: selectIktatokonyv esemény kezelése vége---------------
                                  

    }

}
