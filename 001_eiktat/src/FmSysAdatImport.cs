/*
 * Lets a user pick one of the import converters listed in optionForras and replaces the form's
 * content with that converter's control. It also offers three deletion actions for clearing stored
 * data before an import. Every action is gated by the pass field: btnSelect_Click checks it
 * through isPassOK against txtPass, while each delete handler first shows a dlgGetPassword built
 * from the same value. On selection, the three designer group boxes are removed from gbMain and
 * one new converter control, chosen by the integer DataValue of the selected item, is added in
 * their place. Each delete handler runs one CEiktat deletion call followed by C.DB_Tomorit,
 * between Program.DlgVarjonStart and Program.DlgVarjonStop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace e_iktat
{
    public partial class FmSysAdatImport : Form
    {
        /// <summary>
        /// Shared by both kinds of gate: isPassOK compares txtPass against it directly, and every
        /// delete handler passes it to dlgGetPassword, so changing it here changes the value all of
        /// those checks are built from.
        /// </summary>
        private string pass = "CHANGE_ME_PASSWORD";

        /// <summary>
        /// Builds the designer controls and subscribes FmSysAdatImport_Load and the four button
        /// Click handlers declared in this class.
        /// </summary>
        public FmSysAdatImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when txtPass.Text equals pass exactly; string == in C# is an ordinal,
        /// case-sensitive comparison. On a mismatch it warns and empties txtPass, so the next
        /// attempt starts from a blank box rather than editing the wrong text.
        /// </summary>
        private bool isPassOK()
        {
            if (txtPass.Text == pass)
                return true;
            else
            {
                C.warningMsg("hibás jelszó!");
                txtPass.Text = "";
                return false;
            }

        }

        private void FmSysAdatImport_Load(object sender, EventArgs e)
        {
            // In debug mode the box is prefilled with pass, so isPassOK succeeds as soon as the
            // user presses the select button.
            if (Program.debugMode)
                txtPass.Text = pass;



            // The designer leaves ACT_HelpfilePath empty, so it is set here from the folder the
            // executable started in, with Data\help_konverter.rtf appended. The path is assigned
            // before SET_HELP is called.
            ctrlHelpViewerMain.ACT_HelpfilePath = Application.StartupPath + "\\Data\\help_konverter.rtf";
            ctrlHelpViewerMain.SET_HELP();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The password gate runs first, so on a wrong password the group boxes stay in place
            // and nothing else on the form changes.
            if(!isPassOK())
                return;

            // optionForras.Value stays null until an item is picked. This check must come before
            // the int cast below, because unboxing null to int throws.
            if (optionForras.Value == null)
            {
                C.warningMsg("Nem választott ki konvertert!");
                return;
            }

            // The same position is given to whichever converter control is created below, placing
            // it at 20,20 inside gbMain.
            Point actLocation = new Point(20, 20);
            // Removing all three group boxes leaves gbMain free for the converter control that the
            // switch adds as its only content.
            gbMain.Controls.Remove(gbSelector);
            gbMain.Controls.Remove(gbBelepes);
            gbMain.Controls.Remove(gbElokeszultek);

            // Each optionForras item carries an int DataValue set in the designer, so this cast
            // unboxes it. The values run from 1 to 31 and from 50 to 64, and they do not follow
            // display order: the item listed right after value 4 carries 21.
            int act = (int)optionForras.Value;

            // Each case creates one converter control for its DataValue and adds it to gbMain. For
            // example, the item with DataValue 16 yields ctrInterfaceWinIktatRtfMigrator24, while
            // 7 yields the 18 variant. An item added in the designer needs a matching case here,
            // or it falls through to default.
            switch (act)
            {

                // Only cases 1 and 2 dock their control to fill gbMain. Every other case keeps the
                // control's own size at actLocation.
                case 1:
                    ctrlKontroller1Migrator ctrlKontroller1 = new ctrlKontroller1Migrator();
                    ctrlKontroller1.Location = actLocation;
                    ctrlKontroller1.Dock = DockStyle.Fill;

                    gbMain.Controls.Add(ctrlKontroller1);
                    break;

                case 2:
                    ctrlKontroller2Migrator ctrlKontroller2 = new ctrlKontroller2Migrator();
                    ctrlKontroller2.Location = actLocation;
                    ctrlKontroller2.Dock = DockStyle.Fill;

                    gbMain.Controls.Add(ctrlKontroller2);
                    break;


                case 3:
                    ctrlKontroller3Migrator ctrlKontroller3 = new ctrlKontroller3Migrator();
                    ctrlKontroller3.Location = actLocation;

                    gbMain.Controls.Add(ctrlKontroller3);
                    break;

                // Value 4 creates no control and only shows a warning. The warning text sends the
                // user to the V2 item, which carries value 21.
                case 4:
                    C.warningMsg("Használja a V2 változatot!");
                    break;

                case 5:
                    ctrlPelvedexMigrator ctrlPelveDex = new ctrlPelvedexMigrator();
                    ctrlPelveDex.Location = actLocation;

                    gbMain.Controls.Add(ctrlPelveDex);
                    break;

                case 6:
                    ctrlKIMERAfaluMigrator ctrlKIMERAfalu = new ctrlKIMERAfaluMigrator();
                    ctrlKIMERAfalu.Location = actLocation;

                    gbMain.Controls.Add(ctrlKIMERAfalu);
                    break;
                case 7:
                    ctrInterfaceWinIktatRtfMigrator18 ctrlInterfaceMa = new ctrInterfaceWinIktatRtfMigrator18();
                    ctrlInterfaceMa.Location = actLocation;

                    gbMain.Controls.Add(ctrlInterfaceMa);
                    break;



                case 16:
                    ctrInterfaceWinIktatRtfMigrator24 ctrlInterfaceMa24 = new ctrInterfaceWinIktatRtfMigrator24();
                    ctrlInterfaceMa24.Location = actLocation;

                    gbMain.Controls.Add(ctrlInterfaceMa24);
                    break;



                case 8:
                    ctrlIQtato2000Migrator ctrlIQtato2000 = new ctrlIQtato2000Migrator();
                    ctrlIQtato2000.Location = actLocation;

                    gbMain.Controls.Add(ctrlIQtato2000);
                    break;


                case 9:
                    ctrlOpticompMigrator ctrlOPC = new ctrlOpticompMigrator();
                    ctrlOPC.Location = actLocation;

                    gbMain.Controls.Add(ctrlOPC);
                    break;




                case 28:
                    ctrlOpticompMigratorV2 ctrlOPCV2 = new ctrlOpticompMigratorV2();
                    ctrlOPCV2.Location = actLocation;

                    gbMain.Controls.Add(ctrlOPCV2);
                    break;




                case 10:
                    ctrlWinIopMigrator ctrlWINIOP = new ctrlWinIopMigrator();
                    ctrlWINIOP.Location = actLocation;

                    gbMain.Controls.Add(ctrlWINIOP);
                    break;

                case 20:
                    ctrlWikt10DorterixMsAccesMigrator ctrlWikt10Dorterix = new ctrlWikt10DorterixMsAccesMigrator();
                    ctrlWikt10Dorterix.Location = actLocation;

                    gbMain.Controls.Add(ctrlWikt10Dorterix);
                    break;



                case 11:
                    ctrlWikt15DorterixMsSqlMigrator ctrlWikt15Dorterix = new ctrlWikt15DorterixMsSqlMigrator();
                    ctrlWikt15Dorterix.Location = actLocation;

                    gbMain.Controls.Add(ctrlWikt15Dorterix);
                    break;


                case 60:
                    ctrlWikt7DorterixMsSqlMigrator ctrlWikt7DorterixMsSqlMigrator = new ctrlWikt7DorterixMsSqlMigrator();
                    ctrlWikt7DorterixMsSqlMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlWikt7DorterixMsSqlMigrator);
                    break;


                case 61:
                     ctrleWebiktatMigrator ctrleWebiktatMigrator = new ctrleWebiktatMigrator();
                     ctrleWebiktatMigrator.Location = actLocation;

                     gbMain.Controls.Add(ctrleWebiktatMigrator);
                    break;


                case 12:
                    ctrlPHUIRMigrator ctrlPHUIR = new ctrlPHUIRMigrator();
                    ctrlPHUIR.Location = actLocation;

                    gbMain.Controls.Add(ctrlPHUIR);
                    break;

                case 13:
                    ctrlColibriForteMigrator ctrlColibriForte = new ctrlColibriForteMigrator();
                    ctrlColibriForte.Location = actLocation;

                    gbMain.Controls.Add(ctrlColibriForte);
                    break;

                case 14:
                    ctrlSellalinKonverter ctrlBalassag = new ctrlSellalinKonverter();
                    ctrlBalassag.Location = actLocation;

                    gbMain.Controls.Add(ctrlBalassag);
                    break;


                case 15:
                    ctrlWsIktatoMigrator ctrlWs = new ctrlWsIktatoMigrator();
                    ctrlWs.Location = actLocation;

                    gbMain.Controls.Add(ctrlWs);
                    break;


                case 17:
                    ctrlSZIRMigrator ctrlSzir = new ctrlSZIRMigrator();
                    ctrlSzir.Location = actLocation;

                    gbMain.Controls.Add(ctrlSzir);
                    break;




                case 18:
                    ctrlBelleviaIktatoMigrator ctrlBellevia = new ctrlBelleviaIktatoMigrator();
                    ctrlBellevia.Location = actLocation;

                    gbMain.Controls.Add(ctrlBellevia);
                    break;



                case 19:
                    ctrlMagicMiktato ctrlMagic = new ctrlMagicMiktato();
                    ctrlMagic.Location = actLocation;

                    gbMain.Controls.Add(ctrlMagic);
                    break;



                case 21:
                    ctrlIktatas2000_V2_Migrator ctrlIktatas2000_V2_Migrator = new ctrlIktatas2000_V2_Migrator();
                    ctrlIktatas2000_V2_Migrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlIktatas2000_V2_Migrator);
                    break;


                case 22:
                    ctrlKimeraIktatas3FoxProMigrator ctrlKimeraIktatas3FoxProMigrator = new ctrlKimeraIktatas3FoxProMigrator();
                    ctrlKimeraIktatas3FoxProMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlKimeraIktatas3FoxProMigrator);
                    break;


                case 23:
                    ctrlKozikt51DorterixMigrator ctrlKozikt51DorterixMigrator = new ctrlKozikt51DorterixMigrator();
                    ctrlKozikt51DorterixMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlKozikt51DorterixMigrator);
                    break;


                case 24:
                    ctrlIktatas2001LatonMigrator ctrlIktatas2001LatonMigrator = new ctrlIktatas2001LatonMigrator();
                    ctrlIktatas2001LatonMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlIktatas2001LatonMigrator);
                    break;


                case 25:
                    ctrlIktatasCyneRixMigrator ctrlIktatasCyneRixMigrator = new ctrlIktatasCyneRixMigrator();
                    ctrlIktatasCyneRixMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlIktatasCyneRixMigrator);
                    break;


                case 26:
                    ctrlIktatoDosValbenixMigrator ctrlIktatoDosValbenixMigrator = new ctrlIktatoDosValbenixMigrator();
                    ctrlIktatoDosValbenixMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlIktatoDosValbenixMigrator);
                    break;


                case 27:
                    ctrlWbIktat2008Migrator ctrlWbIktat2008Migrator = new ctrlWbIktat2008Migrator();
                    ctrlWbIktat2008Migrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlWbIktat2008Migrator);
                    break;



                case 29:
                    ctrlIkta91Migrator ctrlIkta91Migrator = new ctrlIkta91Migrator();
                    ctrlIkta91Migrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlIkta91Migrator);
                    break;



                case 30:
                    ctrlWinIKSZMigrator ctrlWinIKSZMigrator = new ctrlWinIKSZMigrator();
                    ctrlWinIKSZMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlWinIKSZMigrator);
                    break;



                case 31:
                    ctrlTriGovDocMigrator ctrlTriGovDocMigrator = new ctrlTriGovDocMigrator();
                    ctrlTriGovDocMigrator.Location = actLocation;
                    gbMain.Controls.Add(ctrlTriGovDocMigrator);
                    break;






                case 50:
                    ctrlEiktatToEiktat ctrlEiktatToEiktat = new ctrlEiktatToEiktat();
                    ctrlEiktatToEiktat.Location = actLocation;

                    gbMain.Controls.Add(ctrlEiktatToEiktat);
                    break;

                case 51:
                    ctrlEiktatUgyfeltorzs ctrlEiktatUgyfeltorzs = new ctrlEiktatUgyfeltorzs();
                    ctrlEiktatUgyfeltorzs.Location = actLocation;

                    gbMain.Controls.Add(ctrlEiktatUgyfeltorzs);
                    break;

                case 52:
                    ctrlEiktatWebToEiktatWinMigrator ctrlEiktatWebToEiktatWinMigrator = new ctrlEiktatWebToEiktatWinMigrator();
                    ctrlEiktatWebToEiktatWinMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlEiktatWebToEiktatWinMigrator);
                    break;

                case 53:
                    ctrlIkta95Migrator ctrlIkta95Migrator = new ctrlIkta95Migrator();
                    ctrlIkta95Migrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlIkta95Migrator);
                    break;

                case 54:
                    ctrlIDOKiktato ctrlIDOKiktato = new ctrlIDOKiktato();
                    ctrlIDOKiktato.Location = actLocation;

                    gbMain.Controls.Add(ctrlIDOKiktato);
                    break;

                case 55:
                    ctrlHumanSoftMigrator ctrlHumanSoftMigrator = new ctrlHumanSoftMigrator();
                    ctrlHumanSoftMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlHumanSoftMigrator);
                    break;

                case 56:
                    ctrlLorvirioMigrator ctrlLorvirioMigrator = new ctrlLorvirioMigrator();
                    ctrlLorvirioMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlLorvirioMigrator);
                    break;

                case 57:
                    ctrlDradezoExcel ctrlDradezoExcel = new ctrlDradezoExcel();
                    ctrlDradezoExcel.Location = actLocation;

                    gbMain.Controls.Add(ctrlDradezoExcel);
                    break;

                case 58:
                    ctrlDravolioMigrator ctrlDravolioMigrator = new ctrlDravolioMigrator();
                    ctrlDravolioMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlDravolioMigrator);
                    break;

                case 59:
                    ctrlIrmaMigrator ctrlIrmaMigrator = new ctrlIrmaMigrator();
                    ctrlIrmaMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlIrmaMigrator);
                    break;

                case 62:
                    ctrlSydatoExcel ctrlSydatoExcel = new ctrlSydatoExcel();
                    ctrlSydatoExcel.Location = actLocation;

                    gbMain.Controls.Add(ctrlSydatoExcel);
                    break;
                case 63:
                    ctrlGovsysMigrator ctrlGovsysMigrator = new ctrlGovsysMigrator();
                    ctrlGovsysMigrator.Location = actLocation;

                    gbMain.Controls.Add(ctrlGovsysMigrator);
                    break;
                case 64:
                    ctrlIrkaMigrator ctrlIrkaMigrator  = new ctrlIrkaMigrator ();
                    ctrlIrkaMigrator .Location = actLocation;

                    gbMain.Controls.Add(ctrlIrkaMigrator );
                    break;

                // Reached by any DataValue that has no case above. It shows the same warning as
                // the null check.
                default:
                    C.warningMsg("Nem választott ki konvertert!");
                    break;
            }
            


        }

        /// <summary>
        /// Deletes through CEiktat.DELETE_IRATOK. Per the button caption, case handlers and
        /// registry books are kept. The password dialog built from pass must return OK; any other
        /// result returns at once without touching data.
        /// </summary>
        private void btnDelIratok_Click(object sender, EventArgs e)
        {
            dlgGetPassword dlgPass = new dlgGetPassword(pass);

            if (dlgPass.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            else
            {
                // The wait dialog and its thread message are set up before the long-running calls
                // and closed after them. Deletion runs first and C.DB_Tomorit second, the same
                // order the wait text lists.
                Program.DlgVarjonStart("Adatok törlése,tömörítése...");
                Program.ActThreadMessage = "KÉREM VÁRJON!";
                
                CEiktat.DELETE_IRATOK();
                C.DB_Tomorit();

                Program.DlgVarjonStop();
                
                return;
            }
        }


        /// <summary>
        /// Follows the same sequence as btnDelIratok_Click but calls
        /// CEiktat.DELETE_ALL_IKTKONYV_AND_IRAT. Per the caption, documents and registry books are
        /// removed and case handlers stay.
        /// </summary>
        private void btnDelIratokIktatokonyvek_Click(object sender, EventArgs e)
        {
            dlgGetPassword dlgPass = new dlgGetPassword(pass);

            if (dlgPass.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            else
            {
                Program.DlgVarjonStart("Adatok törlése,tömörítése...");
                Program.ActThreadMessage = "KÉREM VÁRJON!";
                
                // The deletion finishes before C.DB_Tomorit runs, and both run while the wait
                // dialog is open.
                CEiktat.DELETE_ALL_IKTKONYV_AND_IRAT();
                C.DB_Tomorit();
                
                Program.DlgVarjonStop();
                
                return;
            }
        }

        /// <summary>
        /// The widest of the three deletions, calling
        /// CEiktat.DELETE_ALL_IKTKONYV_AND_IRAT_ANd_CIMJEGYZEK. Its caption says all three kinds of
        /// data are deleted. It is the only delete handler that prefills its dialog in debug mode.
        /// </summary>
        private void btnDelTeljesAdatbazis_Click(object sender, EventArgs e)
        {
            dlgGetPassword dlgPass = new dlgGetPassword(pass);

            // Writes dlgPass.txtPassword before ShowDialog, so the text is already in the box when
            // the dialog opens. It assigns a literal of its own here rather than the pass field.
            if (Program.debugMode)
                dlgPass.txtPassword.Text = "CHANGE_ME_PASSWORD";

            if (dlgPass.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            else
            {
                Program.DlgVarjonStart("Adatok törlése,tömörítése...");
                Program.ActThreadMessage = "KÉREM VÁRJON!";
                
                // The deletion runs before C.DB_Tomorit, matching the order in the other two
                // handlers, and both calls run inside the wait dialog.
                CEiktat.DELETE_ALL_IKTKONYV_AND_IRAT_ANd_CIMJEGYZEK();
                C.DB_Tomorit();

                Program.DlgVarjonStop();
                

                return;
            }
        }
    }
}
