/*
 * Loads one incoming document's data row into this control's editors and writes the edits back
 * into the same row. setCtrl gives the shared database object and a category string to the two
 * selector controls, then passes the row and database object to the nested control, and fills the
 * fields only when a row is set. SaveCtrl writes the editor values into the row between BeginEdit
 * and EndEdit, storing DBNull for empty values, then has the nested control save into that same
 * row. MYDB and ACT_IRAT_ROW must be assigned before setCtrl, and SaveCtrl needs a non-null row.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace e_iktat
{
    public partial class ctrlGyujtoPropertiesBejovo : UserControl
    {
        // act_irat row
        private System.Data.DataRow actIratRow;
        public System.Data.DataRow ACT_IRAT_ROW
        {

           get { return actIratRow; }
           set { actIratRow = value; }

        }

        // MYDB
        private DynmyDB myDB;
        public DynmyDB MYDB
        {
            get { return this.myDB; }
            set { this.myDB = value; }
        }




         public ctrlGyujtoPropertiesBejovo()
        {
            InitializeComponent();
        }


        // belső set ctrl
        public void setCtrl()
        {
            // beerkezes_modja_id
            this.beerkezes_modja_id.MYDB = myDB;
            // The category string is set together with MYDB before the selector's own setCtrl
            // runs.
            this.beerkezes_modja_id.ACT_tipusStr = "Beérkezés módja";
            beerkezes_modja_id.setCtrl();


            // ctrlIratTipusa
            this.ctrlIratTipusa.MYDB = myDB;
            this.ctrlIratTipusa.ACT_tipusStr = "Irat típusa";
            ctrlIratTipusa.setCtrl();

            // The nested control gets the same row and database object, but its setCtrl is not
            // called here.
            ctrlErkeztetesRedukalt1.ACT_IRAT_ROW = actIratRow;
            ctrlErkeztetesRedukalt1.MYDB = myDB;
            // With no row, the fields keep their designer defaults, such as the "-" labels.
            if (actIratRow != null)
            {
                setAdatok();
            }
        }


        private void setAdatok()
        {
            // A DBNull column is skipped, so that editor keeps whatever value it already had.
            if (actIratRow["beerkezes_idopontja"] != System.DBNull.Value)
                this.beerkezes_idopontja.Value = actIratRow["beerkezes_idopontja"];

            if (actIratRow["iktatas_idopontja"] != System.DBNull.Value)
                lblIktatas_idopontja.Text = actIratRow["iktatas_idopontja"].ToString() ;

            if (actIratRow["beerkezes_modja_id"] != System.DBNull.Value)
            {
                 this.beerkezes_modja_id.combo.Value = actIratRow["beerkezes_modja_id"];
            }


            if (actIratRow["erkeztetesi_azonosito"] != System.DBNull.Value)
                this.erkeztetesi_azonosito.Text = actIratRow["erkeztetesi_azonosito"].ToString();


            if (actIratRow["irat_tipusa_id"] != System.DBNull.Value)
            {
                 ctrlIratTipusa.combo.Value = actIratRow["irat_tipusa_id"];
            }


            if (actIratRow["megjegyzes"] != System.DBNull.Value)
                this.megjegyzes.Value = actIratRow["megjegyzes"];
        }


        public void SaveCtrl()
        {
            actIratRow.BeginEdit();

            // The receipt time and receipt mode are written only while the date editor is enabled;
            // otherwise those two columns stay unchanged.
            if (beerkezes_idopontja.Enabled)
            {
                if (beerkezes_idopontja.Value != null)
                {
                    this.actIratRow["beerkezes_idopontja"] = this.beerkezes_idopontja.Value;
                }

                else
                {
                    this.actIratRow["beerkezes_idopontja"] = System.DBNull.Value;
                }


                if (this.beerkezes_modja_id.combo.Value != null)
                {
                    this.actIratRow["beerkezes_modja_id"] = this.beerkezes_modja_id.combo.Value;
                }
                else
                {
                    this.actIratRow["beerkezes_modja_id"] = System.DBNull.Value;
                }

            }




            if (this.ctrlIratTipusa.combo.Value != null)
            {
                this.actIratRow["irat_tipusa_id"] = this.ctrlIratTipusa.combo.Value;
            }
            else
            {
                this.actIratRow["irat_tipusa_id"] = System.DBNull.Value;
            }


            if (this.megjegyzes.Value != null)
                this.actIratRow["megjegyzes"] = this.megjegyzes.Value;
            else
                this.actIratRow["megjegyzes"] = System.DBNull.Value;



            actIratRow.EndEdit();

            // The row is reassigned so that the nested control saves into the row just edited.
            ctrlErkeztetesRedukalt1.ACT_IRAT_ROW = actIratRow;
            ctrlErkeztetesRedukalt1.saveCtrl();

      }
    }
}
