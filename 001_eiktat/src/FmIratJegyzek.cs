/*
 * Loads the registry books the current user may list, fetches the documents of one chosen book and
 * main number, shows them in the grid and prints them under an editable header. The Load handler
 * must run first, because it creates myDB, which the selector, doSql, setGrid and setFejlec all
 * use. doSql fills the "iratok" table in myDB. setGrid then wraps that table in myView and binds
 * the grid, but only on the first listing; later listings reuse that view. Printing needs a
 * non-empty myView.
 */
using System;
using System.Data;
using System.Windows.Forms;






namespace e_iktat
{
    public partial class FmIratJegyzek : Form
    {
        private DynmyDB myDB;
        DataView myView;
        /// <summary>
        /// Set by setGrid, so the grid is bound and its columns are set up only on the first
        /// listing.
        /// </summary>
        bool inited;
        public FmIratJegyzek()
        {
            InitializeComponent();
        }
        

        private void FmIratJegyzek_Load(object sender, EventArgs e)
        {
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            myDB.mySetCreate();
            DataBaseEngine.TableLoader(myDB, DataBaseEngine.t.iktatokonyv_full_And_Gynezet_Inezet_Osztott_Mezo, null);
            UI.UI_CritizerIKTATOKONYV_TO_LISTAZASRA_ForActUser(myDB.mySet.Tables["iktatokonyvek"]);
            this.selectIktatokonyv.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.all;
            this.selectIktatokonyv.MYDB = myDB;
            this.selectIktatokonyv.comboEvSzuro.Value = Program.g_Settings.actEv;
        }

   

        private void btnLista_Click(object sender, EventArgs e)
        {
            // Both inputs are required, and doSql calls combo.Value.ToString(), which would throw
            // on null.
            if (this.selectIktatokonyv.combo.Value == null || this.txtKezdoFoszam.Text == "")
            {
                C.warningMsg("Iktatókönyv és főszám megadása kötelező!");
                return;
            }
            doSql();
            if (!inited)
                setGrid();
            setFejlec();
        }

        private void btnNyomtat_Click(object sender, EventArgs e)
        {
            // myView stays null until the first successful listing.
            if (myView == null || myView.Count ==0)
            {
                C.warningMsg("Nincs nyomtatandó adat!");
                return;
            }
            C.PrintUltraGridWithShowPrewiev(this.gridResult, this.txtCim.Text, false, true);
        }

        private void doSql()
        {
            // Doubling single quotes keeps the id inside the SQL string literal. The main number
            // is appended unquoted from the integer masked editor.
            string iktatokonyvId = selectIktatokonyv.combo.Value.ToString().Replace("'", "''");
            // When irat_iranya is 1, the row takes the arrival time and the sender's name. Any
            // other value takes the dispatch time and the recipient's name. The left join to
            // cimzettek gives one row per recipient, so an outgoing document with two recipients
            // is listed twice. setFejlec reads ugyirat_targya.
            string sql = @" select CASE irat_iranya WHEN 1 THEN 'bejövő' ELSE 'kimenő' END AS [irat iránya] , iktatoszam AS [Iktatószám], CASE irat_iranya WHEN 1 THEN beerkezes_idopontja ELSE expedialas_idopontja END AS [Beérkezés/expediálás időpontja], CASE irat_iranya WHEN 1 THEN kuldo.nev ELSE cimzettek.nev END AS [Küldő/címzett], irat_targya AS [Irat tárgya], ugyirat_targya, alszam, megjegyzes AS [Megjegyzés] from iratok left outer join cimzettek on iratok.id= cimzettek.irat_id left outer join cimjegyzek kuldo on kuldo.id=iratok.kuldo_adatai_cimjegyzek_id where iktatokonyv_id='" + iktatokonyvId + "' AND foszam=" + txtKezdoFoszam.Value + " order by alszam";
            myDB.mySetRefillTable(sql, "iratok");
        }

        private void setGrid()
        {
            myView = new DataView(myDB.mySet.Tables["iratok"]);
            this.gridResult.DataSource= myView;
            C.ultraGridReadonly(this.gridResult);

            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(this.gridResult, new System.Collections.ArrayList { "irat iránya", "Iktatószám", "Beérkezés/expediálás időpontja", "Küldő/címzett", "Irat tárgya", "Megjegyzés" }, new System.Collections.ArrayList { "irat iránya", "Iktatószám", "Beérkezés/expediálás időpontja", "Küldő/címzett", "Irat tárgya", "Megjegyzés" },
            new System.Collections.ArrayList { 70, 100, 80, 150, 300, 200 });

            // These three long-text columns wrap, and with the grid's RowSizing.AutoFree the rows
            // grow to fit them.
            this.gridResult.DisplayLayout.Bands[0].Columns["Küldő/címzett"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.gridResult.DisplayLayout.Bands[0].Columns["Irat tárgya"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.gridResult.DisplayLayout.Bands[0].Columns["Megjegyzés"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

            inited = true;
        }

        

        private void setFejlec()
        {
            this.txtCim.Text = "";
            string br = Environment.NewLine;
           string cim = Program.g_Settings.actSzervezetNev + " Község" + br +
                        "Cím: " + Program.g_Settings.actAddress + br +
                        "Telefon: " + Program.g_Settings.actTelefon + br +
                        "________________________________________________________________"+br+
                        "IRATJEGYZÉK"+br+br;
            // Only the sub-number 1 row adds the case line. If several rows match, for example
            // several recipients, the first is used. If none match, the header ends after
            // "IRATJEGYZÉK".
            DataRow[] rows = myDB.mySet.Tables["iratok"].Select("alszam=1");
            if (rows.Length!=0)
            {
                cim += rows[0]["Iktatószám"].ToString() +" " +rows[0]["Küldő/címzett"].ToString() + " " + rows[0]["ugyirat_targya"].ToString() + br;
            }
            this.txtCim.Text = cim;
        }
    }
}
