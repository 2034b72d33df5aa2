/*
 * Lets the user start a new bulk registration, continue one that is not yet generated, or copy the
 * items of a generated one under a new name, and then hands off to FmTomegesIktatas2. On load, the
 * tomeges_iktatas table is read through myDB and two filtered views of it are bound to the combos.
 * Each button handler first sets actTomegesIktatas_id, then calls goTomeges2, which passes that id
 * to the next form and closes this one. The paths that create rows save them through
 * myDB.mySetAddRow before the hand-off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using iTextSharp.text; 
using iTextSharp.text.pdf; 






namespace e_iktat
{
    public partial class FmTomegesIktatas1 : Form
    {
        #region Form alaphelyzet

        DynmyDB myDB;
        DataTable TabTomegesIktat;
        Guid actTomegesIktatas_id;

        public FmTomegesIktatas1()
        {
            InitializeComponent();
        }
        private void setForm()
        { 

             myDB = new DynmyDB(Program.g_ConnectionString,false);
             myDB.mySetCreate();


             
             DataBaseEngine.TableLoader(myDB,DataBaseEngine.t.tomeges_iktatas_full,null);
             TabTomegesIktat = myDB.mySet.Tables["tomeges_iktatas"];

             DataView generalvaView  = new DataView(TabTomegesIktat);
             DataView ujView = new DataView(TabTomegesIktat);

             // Rows not marked as generated feed comboMode2 so they can be continued; generated
             // rows feed comboMode3 so they can be copied or printed; both views are sorted by
             // nev.
             generalvaView.RowFilter = "is_generalva<>'true'";
             generalvaView.Sort = "nev";

             ujView.RowFilter = "is_generalva='true'";
             ujView.Sort = "nev";



             // Because ValueMember is id, each combo's Value is that row's Guid, which the click
             // handlers cast directly.
             this.comboMode2.DataSource = generalvaView;
             this.comboMode2.DisplayMember="nev";
             this.comboMode2.ValueMember="id";

             this.comboMode3.DataSource = ujView;
             this.comboMode3.DisplayMember = "nev";
             this.comboMode3.ValueMember = "id";



        }
        /// <summary>
        /// Only actTomegesIktatas_id reaches the next form, so callers must set it first; the next
        /// form takes this form's MDI parent so it opens in the same container.
        /// </summary>
        private void goTomeges2(int mode)
        {
            FmTomegesIktatas2 f = new FmTomegesIktatas2();
            f.ACT_TomegesIktatas_id = this.actTomegesIktatas_id;
            f.MdiParent = this.MdiParent;
            f.Show();

            this.Close();
        }
       
        #endregion

        #region Események
        private void FmTomegesIktatas1_Load(object sender, EventArgs e)
        {
            setForm();
           
        }
        private void btnMode1_Click(object sender, EventArgs e)
        {
            if (!C.chkTextsEmpty(this.txtMode1)) return;

            actTomegesIktatas_id = Guid.NewGuid();


            // The new run starts ungenerated and is stamped with the current city, user and time,
            // so a later load lists it in comboMode2.
            DataRow r = TabTomegesIktat.NewRow();
            r["id"] = actTomegesIktatas_id;
            r["city_id"] = Program.g_Settings.actCityID;
            r["nev"] = this.txtMode1.Value;
            r["is_generalva"] = false;
            r["gen_datum"] = DateTime.Now;
            r["generalo_user_id"] = Program.g_Settings.actUser_id;

            TabTomegesIktat.Rows.Add(r);
            myDB.mySetAddRow("tomeges_iktatas",false,false);

            goTomeges2(1);

            
        }
        private void btnMode2_Click(object sender, EventArgs e)
        {
            if (!C.chkTextsEmpty(this.comboMode2)) return;

            // Continuing adds no row; the existing run's id is passed on as is.
            actTomegesIktatas_id = (Guid)this.comboMode2.Value;


            
            
            goTomeges2(2);

            
        }
        private void btnMode3_Click(object sender, EventArgs e)
        {
         

            if (!C.chkTextsEmpty(this.comboMode3,txtMode3)) return;


            

            // The selected item's ListObject is a DataRowView from ujView, which gives access to
            // the full source row.
            DataRowView ar = (DataRowView)this.comboMode3.SelectedItem.ListObject;
            


            actTomegesIktatas_id = Guid.NewGuid();


            DataRow r = TabTomegesIktat.NewRow();
            // All columns are copied first, then id, name, flag and gen_datum are overwritten, so
            // the copy becomes a fresh ungenerated run that keeps the other settings.
            C.copyAllFieldForOtherDataRow(ar.Row, r);
            r["id"] = actTomegesIktatas_id;
            r["nev"] = this.txtMode3.Text;
            r["is_generalva"] = false;
            r["gen_datum"] = DBNull.Value;
            TabTomegesIktat.Rows.Add(r);
            myDB.mySetAddRow("tomeges_iktatas",false,false);

            //ennek másolnom kell a tételeket

            DataBaseEngine.TableLoader(myDB,DataBaseEngine.t.tomeges_iktatas_adatokByTomeges_iktatas_id,(Guid)ar["id"]);
            DataTable TabIn = myDB.mySet.Tables["tomeges_iktatas_adatok"];

            // The loop walks a copy because it adds rows to TabIn, which would otherwise change
            // the collection being enumerated; each loaded item gets a twin pointing to the new
            // run.
            foreach(DataRow sr in TabIn.Copy().Rows)
            {
                DataRow dr = TabIn.NewRow();
                C.copyAllFieldForOtherDataRow(sr, dr);
                dr["tomeges_iktatas_id"] = this.actTomegesIktatas_id;
                TabIn.Rows.Add(dr);
            }

            // Saved after the parent row at 493, so the new items refer to a run that is already
            // written.
            myDB.mySetAddRow("tomeges_iktatas_adatok", false, false);

            

           

            goTomeges2(3);

            

        }

        #endregion

        private void comos_Leave(object sender, EventArgs e)//Kis szépítgetés a combo boxokon
        {
            C.combosLeaveEvent(sender);
        }

        private void btnPrintMultiSablon_Click(object sender, EventArgs e)
        {

            if (!C.chkTextsEmpty(this.comboMode3)) return;


            RtfMakerTornetia r = new RtfMakerTornetia();

            // The RTF is built from the id of the selected generated run.
            r.IRATOK_MakeMultiPageRtfFromTomegesIktatas((Guid)comboMode3.Value);

         

        }

        

    }
}
