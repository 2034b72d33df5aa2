/*
 * Modal dialog that picks one record from the iratok table in one of three modes: a főszám in the
 * chosen iktatókönyv, a főszám plus alszám, or an alszám alone in a gyűjtő. The option set
 * controls which input fields are shown and which list the embedded selector offers. OK runs a
 * database lookup into a temporary "iratTmp" table of myDB.mySet. On success it stores the found
 * id and the mode flag for the caller to read once DialogResult is OK. MYDB must be set before the
 * dialog is shown, because Load hands it to the selector and validation queries through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace e_iktat
{
    public partial class dlgSimpleIratSelector : Form
    {
        /// <summary>
        /// Shared with the embedded selector in Load; validation reads and replaces tables in its
        /// mySet.
        /// </summary>
        DynmyDB myDB;
        /// <summary>
        /// Written only after a lookup succeeds, so it stays Guid.Empty if the dialog is cancelled
        /// before any success.
        /// </summary>
        Guid actSelectedIrat_id;
        /// <summary>
        /// Although a caller may set it, each successful validation overwrites it from the selected
        /// mode.
        /// </summary>
        bool actIsGyujtoStilusuAlszam;
        public DynmyDB MYDB
        {
            get { return myDB; }
            set { myDB = value; }
        }
        public Guid ACT_SelectedIrat_id
        {
            get { return actSelectedIrat_id; }
        }
        public bool ACT_IsGyujtoStilusuAlszam
        {
            get { return actIsGyujtoStilusuAlszam; }
            set { actIsGyujtoStilusuAlszam = value; }
        }

        public dlgSimpleIratSelector()
        {
            InitializeComponent();
            this.Icon = e_iktat.Properties.Resources.e_iktatIcon;
        }

        private void dlgSimpleIratSelector_Load(object sender, EventArgs e)
        {
            // The selector receives the database before the mode is set, because setting the mode
            // changes the selector's category.
            ctrlIktatokonyvGyujtoSelector1.MYDB = myDB;
            setContolsIktatokonyvOrGyujto();
            // Places the dialog at the mouse pointer, which overrides the CenterParent start
            // position set in the designer.
            this.Location = new System.Drawing.Point(Control.MousePosition.X, Control.MousePosition.Y);
            // Assigning "foszam" raises ValueChanged, which configures the controls for főszám
            // mode.
            selectorIratFajta.Value = "foszam";
        }

        /// <summary>
        /// Runs on every mode change: it clears both number fields and the error text, then hides
        /// the second number field. With no mode selected it stops after this reset. Only
        /// "gyujtos_alszam" shows the second field again.
        /// </summary>
        private void setContolsIktatokonyvOrGyujto()
        {

            txtFoszamGyujtoAlszam.Value = txtGyujtoStilusuAlszam.Value = null;
            lblErrorInfo.Text = "";
            lblAlszam.Visible = this.txtGyujtoStilusuAlszam.Visible = false;
            if (selectorIratFajta.Value == null) return;
            if (selectorIratFajta.Value.ToString() == "foszam")
            {
                ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;              
                lblAlszamFoszam.Text = "Főszám:";
            }

            if (selectorIratFajta.Value.ToString() == "gyujtos_alszam")
            {
                ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.iktatokonyvek;              
                lblAlszamFoszam.Text = "Főszám:";
                lblAlszam.Visible = this.txtGyujtoStilusuAlszam.Visible = true;
            }

            if (selectorIratFajta.Value.ToString() == "gyujto")
            {
                ctrlIktatokonyvGyujtoSelector1.ACT_KATEGORIA = ctrlIktatokonyvGyujtoSelector.igy.gyujtok;
                lblAlszamFoszam.Text = "Alszám:";
            }

        }

        /// <summary>
        /// Returns false, leaving the dialog open, when a required field is empty or no matching
        /// row exists; for missing rows the reason is shown in lblErrorInfo.
        /// </summary>
        private bool validateSettingsAndSetSelectedIrat()
        {
            string strSQL;
            if (!C.chkTextsEmpty(new Control[] { ctrlIktatokonyvGyujtoSelector1.combo })) return false;

            // Drops the table left by an earlier attempt, so each query fills "iratTmp" afresh.
            if (myDB.mySet.Tables.Contains("iratTmp")) myDB.mySet.Tables.Remove("iratTmp");

            // Doubles single quotes so the id can sit inside the quoted SQL literal, e.g. O'B
            // becomes O''B. The numeric values are appended unquoted from the integer-only edit
            // fields.
            string iktatokonyvId = Convert.ToString(ctrlIktatokonyvGyujtoSelector1.combo.Value).Replace("'", "''");

            if (selectorIratFajta.Value.ToString() == "foszam")
            {
                if (!C.chkTextsEmpty(new Control[] { txtFoszamGyujtoAlszam })) return false;
                strSQL = "Select id,iktatoszam from iratok where iktatokonyv_id='" + iktatokonyvId + "' AND foszam=" + txtFoszamGyujtoAlszam.Value;
                myDB.mySetAddTable(strSQL, "iratTmp");
                if (myDB.mySet.Tables["iratTmp"].Rows.Count == 0)
                {
                    lblErrorInfo.Text = "Nincs ilyen főszám az iktatókönyvben!";
                    return false;
                }
            }

            if (selectorIratFajta.Value.ToString() == "gyujtos_alszam")
            {
                if (!C.chkTextsEmpty(new Control[] { txtFoszamGyujtoAlszam, txtGyujtoStilusuAlszam })) return false;
                if (Program.g_Settings.actAlszamkepzes == 0)
                {
                    int alszamErtek = (int)txtGyujtoStilusuAlszam.Value;
                }

                strSQL = "Select id,iktatokonyv_id,foszam,iktatoszam from iratok where iktatokonyv_id='" + iktatokonyvId + "' AND foszam="
                    + txtFoszamGyujtoAlszam.Value + " AND alszam=" + txtGyujtoStilusuAlszam.Value;

                myDB.mySetAddTable(strSQL, "iratTmp");
                if (myDB.mySet.Tables["iratTmp"].Rows.Count == 0)
                {
                    lblErrorInfo.Text = "Nincs ilyen főszám és alszám az iktatókönyvben!";
                    return false;
                }

                // The first matching row supplies the iktatokonyv_id and foszam, and the lookup
                // fails unless that ügyirat is of gyűjtő style.
                DataRow iratRow = myDB.mySet.Tables["iratTmp"].Rows[0];
                if (!CEiktat.Irat_IS_GyujtoChkIsGyujtoStilusUgyiratRow((Guid)iratRow["iktatokonyv_id"], (int)iratRow["foszam"]))
                {
                    lblErrorInfo.Text = "Az irat létezik, de az ügyirata nem gyűjtő stílusú\n" +
                                        " Csak gyűjtő stílusú főszámra iktathat tömeges alszámot";
                    return false;
                }
            }

            if (selectorIratFajta.Value.ToString() == "gyujto")
            {
                if (!C.chkTextsEmpty(new Control[] { txtFoszamGyujtoAlszam })) return false;
                if (Program.g_Settings.actAlszamkepzes == 0)
                {
                    int alszamErtek = (int)txtFoszamGyujtoAlszam.Value;
                }
                // Gyűjtő mode matches on alszam alone within the selected book.
                strSQL = "Select id,iktatoszam from iratok where iktatokonyv_id='" + iktatokonyvId + "' AND alszam=" + txtFoszamGyujtoAlszam.Value;
                myDB.mySetAddTable(strSQL, "iratTmp");
                if (myDB.mySet.Tables["iratTmp"].Rows.Count == 0)
                {
                    lblErrorInfo.Text = "Nincs ilyen alszám a gyűjtőkönyvben!";
                    return false;
                }
            }

            // If several rows match, the first returned row is taken.
            actSelectedIrat_id = (Guid)myDB.mySet.Tables["iratTmp"].Rows[0]["id"];

            if (selectorIratFajta.Value.ToString() == "gyujtos_alszam") actIsGyujtoStilusuAlszam = true;
            else actIsGyujtoStilusuAlszam = false;

            return true;
        }

        private void selectorIratFajta_ValueChanged(object sender, EventArgs e)
        {
            setContolsIktatokonyvOrGyujto();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On failure DialogResult is not set, so the form stays open for correction.
            if (validateSettingsAndSetSelectedIrat()) DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
