/*
 * Imports a folder of RTF exports into the e-iktat document tables. Browsing for a folder fills
 * TabConfig with one row per .rtf file, taking the year from the first four characters of the file
 * name and the book name from the rest. Start then handles each file in turn: RtfConvertToText
 * writes a plain-text copy and opens WinIktatStream on it, convetTexToDataTable parses that stream
 * into the 30-column TabImpIratok, and doALL maps each parsed record to a new row of the inherited
 * TabEiktat_iratok table. Records are saved every 5000 and at the end of each file, and inherited
 * post-processing passes run after all files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Permissions;
using Itenso.Rtf;
using Itenso.Rtf.Support;
using Itenso.Rtf.Converter.Text;

namespace e_iktat
{
    public class ctrInterfaceWinIktatRtfMigrator24 : ctrlBaseMigrator
    {

   
        /// <summary>
        /// One row per accepted RTF file: running number, full path, book name and year. Its column
        /// order must match the positional row arrays added in doRtfFilesForConfigTable.
        /// </summary>
        DataTable TabConfig;
        DataView ViewConfig;
        /// <summary>
        /// Parsed records of the current file only, with string columns named "1" to "30". It is
        /// disposed and rebuilt for each file.
        /// </summary>
        DataTable TabImpIratok;        
        string rootDir;
        string rtfFilePath;
        string txtFilePath;
        /// <summary>
        /// Opened by RtfConvertToText and read to the end and closed by convetTexToDataTable, so
        /// those two calls must run in that order for each file.
        /// </summary>
        StreamReader WinIktatStream;
        String sor = "";
        /// <summary>
        /// Collects the fields of one record across its text lines. It is cleared only after a row
        /// has been emitted.
        /// </summary>
        ArrayList fieldList = new ArrayList();
        String[] SOR_VALUES_TMP;
        /// <summary>
        /// Code page 1250 is used to read the RTF, write the temporary copy, write the text file
        /// and read it back, so the accented letters survive each step.
        /// </summary>
        Encoding enc = Encoding.GetEncoding(1250);
        Encoding enc2 = Encoding.Default;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMain;
        private Infragistics.Win.Misc.UltraGroupBox gbSet;
        private Infragistics.Win.Misc.UltraButton btnTallozRtf;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRtfDir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox chkTransfer;
  

        public ctrInterfaceWinIktatRtfMigrator24()
        {
            InitializeComponent();
        }

        /// <summary>
        /// TabConfig is created here. The folder-browse handler clears it, so it must exist before
        /// that handler runs.
        /// </summary>
        private void ctrInterfaceWinIktatRtfMigrator_Load(object sender, EventArgs e)
        {
            ctrlHelpViewer1.ACT_StartLabel = "#27b";
            ctrlHelpViewer1.ACT_EndLabel = "#-27b";
            ctrlHelpViewer1.SET_HELP();

            initConfigTable();      
        }
        /// <summary>
        /// Cancelling the dialog leaves the config table and the Start button unchanged. Otherwise
        /// the table is rebuilt, and Start is enabled only if at least one file was accepted.
        /// </summary>
        private void btnTallozRtf_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            TabConfig.Clear();
            // rootDir is also the folder where RtfConvertToText writes its temporary text files.
            rootDir= txtBackupFile.Text = folderBrowserDialog1.SelectedPath;
            doRtfFilesForConfigTable();
            if (TabConfig.Rows.Count == 0)
            {
                btnStart.Enabled = false;
                C.warningMsg("Nincs egyetlen feldolgozható állomány sem!");
                return;
            }
            btnStart.Enabled = true;
        }

        public override void baseBtnStart_Click(object sender, System.EventArgs e)
        {
            DO_CONVERT();
        }


        /// <summary>
        /// Only top-level files whose extension is .RTF in any letter case are taken. The first
        /// four name characters must parse as an integer year, so names shorter than four
        /// characters or with a non-numeric prefix are warned about and skipped. For example,
        /// "2010-A-B.rtf" gives year 2010 and book "AB", because every hyphen in the rest of the
        /// name is removed.
        /// </summary>
        private void doRtfFilesForConfigTable() {
            String[] FilesPath=Directory.GetFiles(rootDir);
            
            // A 1-based counter, used as the sort key of the grid view, so rows keep the
            // directory-listing order.
            int ssz=1;
            foreach (String s in FilesPath) {
                FileInfo f = new FileInfo(s);
                if (f.Extension.ToUpper() == ".RTF")
                {
                   int confSzin = 0;
       
                   try {
                       confSzin = Convert.ToInt32(f.Name.Substring(0, 4));
                   }
                   catch (Exception)
                   {
                       C.warningMsg("Nem megfelelő fájl megnevezés!\n"+f.Name);
                       continue;
                   }
                

                   TabConfig.Rows.Add(new Object[] {ssz,f.FullName,f.Name.Remove(0,4).Replace("-","").Replace(f.Extension,""),confSzin});
                   ssz++;
                }
            }
            TabConfig.AcceptChanges();


         
        }
        //******
        void initConfigTable() {
            TabConfig = new DataTable();
            TabConfig.Columns.Add("ssz",Type.GetType("System.Int32"));
            TabConfig.Columns.Add("rtf",Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_konyv",Type.GetType("System.String"));
            TabConfig.Columns.Add("ikt_ev",Type.GetType("System.Int32"));
            TabConfig.AcceptChanges();

            ViewConfig = new DataView(TabConfig);
            ViewConfig.Sort = "ssz";
            this.gridMain.DataSource = ViewConfig;


            C.ultraGridShowHiddenColAndSetCaptionsAndsetSorrendAndSetSzelessegek(gridMain
            , new ArrayList { "ssz", "rtf", "ikt_konyv", "ikt_ev" }
            , new ArrayList { "ssz", "rtf", "Ikt. könyv neve", "Iktatás éve" }
            , new ArrayList { 40, 500, 200, 50 });
            C.ultraGridReadonly(gridMain);
        
        }        
  //**************************
        void DO_CONVERT()
       {
            Program.MSG_Start();            

            ctrlHelpViewer1.rtfMain.Text = "";
            baseINIT_and_load_eiktat();                    
            doALL();
            b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();
            b_ErkeztetesiSazmlaloKitolteseCitiesben();
            b_GyujtoStilusMezoBeallitasaUtolag();
            baseWriteStatusz("A KONVERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");

        }
        /// <summary>
        /// Handles one config row at a time: it converts and parses the file, sets the current book
        /// name and year, and looks up or creates the book. It then turns each parsed record into a
        /// new iratok row.
        /// </summary>
        void doALL() {
            baseWriteStatusz("Iratok komplex importálása...");
            foreach (DataRow Row in TabConfig.Rows)
            {
                baseWriteStatusz(new FileInfo(Row["rtf"].ToString()).Name+" Rtf előfeldolgozása...");
                rtfFilePath = Row["rtf"].ToString();                
                RtfConvertToText(rtfFilePath);
                convetTexToDataTable();
                b_actIktatokonyv_nev =Row["ikt_konyv"].ToString();
                b_actEv=(int)Row ["ikt_ev"];
                b_actIktatokonyv_id = b_AddOrSelectIktatokonyv_BackGuidByEvAndNev(b_actIktatokonyv_nev, b_actEv);
                
                // b_rowNum now holds the parsed record count rather than the text-line count set
                // by the parser. It is shown in the status messages.
                b_rowNum = TabImpIratok.Rows.Count;
                b_sz = 0;
                b_otezresSzorzo = 1;
                baseWriteStatusz(b_rowNum.ToString() + " db. irat importálása...");
                foreach (DataRow R in TabImpIratok.Rows) {
                    b_actFoszam = Convert.ToInt32(R["3"]);
                    b_actAlszam = Convert.ToInt32(R["4"]);
                    // A record whose main or sub number is zero is counted in b_ERRRowsNum and
                    // skipped. It does not advance the batch counter.
                    if (b_actFoszam == 0 || b_actAlszam == 0) {
                        b_ERRRowsNum++;
                        continue;
                    }
                    b_sz++;                  
                    // Each accepted record gets a new id and is stored as incoming, in the archive
                    // and closed.
                    b_actIrat_id = Guid.NewGuid();

                    DataRow tmpIratRow = TabEiktat_iratok.NewRow();
                    tmpIratRow["id"] = b_actIrat_id;
                    tmpIratRow["city_id"] = b_city_id;
                    tmpIratRow["iktatokonyv_id"] = b_actIktatokonyv_id;
                    tmpIratRow["irat_iranya"] = (int)CEnumok.DllEnum.irat_iranya.bejovo;
                    tmpIratRow["foszam"] = b_actFoszam;
                    tmpIratRow["alszam"] = b_actAlszam;                    
                    tmpIratRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromEvszam_Foszam_Alszam( b_actEv, b_actFoszam, b_actAlszam);
                    tmpIratRow["win_irat_helye_id"] = (int)CEnumok.DllEnum.win_irat_helye.irattar;
                    tmpIratRow["lezarva"] = true;
                    tmpIratRow["is_gyujto_stilus"] = 0;

                    // Column 5 fills both the registration and the arrival date. If it does not
                    // convert, both get 31 December of the book's year as text, e.g. "2010/12/31".
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(R["5"])) != System.DBNull.Value)
                    {
                        tmpIratRow["iktatas_idopontja"] = b_tmpObj1;
                        tmpIratRow["beerkezes_idopontja"] = b_tmpObj1;
                    }
                    else {
                        tmpIratRow["iktatas_idopontja"] = b_actEv.ToString() + "/12/31";
                        tmpIratRow["beerkezes_idopontja"] = b_actEv.ToString() + "/12/31";
                    }

                    // Column 6 is the settlement date, with the same year-end fallback.
                    if ((b_tmpObj2 = C.convertDateTimeForSqlRetObject(R["6"])) != System.DBNull.Value)
                    {
                        tmpIratRow["elintezes_idopontja"] = b_tmpObj2;                     
                    }
                    else {
                        tmpIratRow["elintezes_idopontja"] = b_actEv.ToString() + "/12/31";  
                    }

                    // Column 7 fills both deadline fields. It has no fallback, so an unconvertible
                    // value leaves them unset.
                    if ((b_tmpObj1 = C.convertDateTimeForSqlRetObject(R["7"])) != System.DBNull.Value)
                    {
                        tmpIratRow["hatarido"] = b_tmpObj1;
                        tmpIratRow["ugyintezesi_hatarido"] = b_tmpObj1;                       
                    }

                    // Column 8 is an archival code mapped to an id. When the code is not found
                    // (Guid.Empty), the field stays unset.
                    if ((b_irattari_ugykorszam = R["8"].ToString().Trim()) != "")
                    {                        
                        b_irattari_id = b_getItattariGuidFromIrattariJel(b_irattari_ugykorszam);
                        if (b_irattari_id != Guid.Empty)
                        {
                            tmpIratRow["irattari_tetel_id"] = b_irattari_id;
                        }
                    }

                    // Columns 9 and 10 are trimmed and joined before the lookup, e.g. "A" and "12"
                    // give "A12". Both empty skips the lookup.
                    if ((b_agazati_jel = R["9"].ToString().Trim() + R["10"].ToString().Trim()) != "")
                    {                        
                        b_agazati_id = b_getAgazatiGuidFromAgazatiJel(b_agazati_jel);
                        if (b_agazati_id != Guid.Empty)
                        {
                            tmpIratRow["agazati_besorolas_id"] = b_agazati_id;
                        }
                    }


                    // The assignment in the condition resets b_actUgyfelNev for every record, so
                    // no client name carries over to the next record. The address from column 13
                    // is stored only when it is not empty, but it is always passed to the
                    // address-book lookup.
                    if ((b_actUgyfelNev = R["12"].ToString()) != "")
                    {//van ügyfél a sorban
                        b_actUgyfelCim = R["13"].ToString();
                        tmpIratRow["ugyfel_nev"] = b_actUgyfelNev;
                        if (b_actUgyfelCim != "")
                        {
                            tmpIratRow["ugyfel_utca_hsz"] = b_actUgyfelCim;
                        }
                        tmpIratRow["ugyfel_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all
                                                        , b_actUgyfelNev, "", "", b_actUgyfelCim, "", "", "", "", "", "", "", "", "");
                    }//ha van ügyfél nev

                    // Subject format: "(client) " when there is a client, then columns 14 and 15
                    // joined by a space. For example, client "X" with "A" and "B" gives "(X) A B".
                    b_actUgyirat_targya = "";
                    if (b_actUgyfelNev != "") b_actUgyirat_targya = '(' + b_actUgyfelNev + ") ";

                    b_actUgyirat_targya = b_actUgyirat_targya + R["14"].ToString().Trim() + ' ' + R["15"].ToString().Trim();
                    tmpIratRow["irat_targya"] = b_actUgyirat_targya;
                    tmpIratRow["ugyirat_targya"] = b_actUgyirat_targya;
                    // Column 19 holds one user name, and the same user id fills all four user
                    // roles.
                    if ((b_actUserNev = R["19"].ToString()) != "")
                    {
                        b_actUserId = b_AddOrSelectUser_BackGuidByTeljesNev(b_actUserNev, b_actUserNev, "");

                        tmpIratRow["erkezteto_user_id"] = b_actUserId;
                        tmpIratRow["iktato"] = b_actUserId;
                        tmpIratRow["birtoklo_user_id"] = b_actUserId;
                        tmpIratRow["ugyintezo_user_id"] = b_actUserId;
                    }

                    // Column 20 holds the sender name and column 21 the sender address, handled
                    // like the client fields.
                    if ((b_actKuldoNev = R["20"].ToString()) != "")
                    {//van kuldő a sorban
                        b_actKuldoCim = R["21"].ToString();
                        tmpIratRow["kuldo_adatai_nev"] = b_actKuldoNev;
                        if (b_actKuldoCim != "")
                        {
                            tmpIratRow["kuldo_adatai_utca_hsz"] = b_actKuldoCim;
                        }
                        tmpIratRow["kuldo_adatai_cimjegyzek_id"] = baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(cimjegyzekTipus.all
                                                        , b_actKuldoNev, "", "", b_actKuldoCim, "", "", "", "", "", "", "", "", "");
                    }//van kuldő a sorban

                    if ((b_tmpStr1 = R["22"].ToString()) != "")
                    {
                        tmpIratRow["kuldo_iktatoszama"] = b_tmpStr1;                       
                    }

                    // Column 25 gets the book year appended, e.g. "123/4" in 2010 becomes
                    // "123/4/2010".
                    if ((b_tmpStr1 = R["25"].ToString().Trim()) != "")
                    {
                        tmpIratRow["eloirat_iktatoszam"] = b_tmpStr1 + "/" + b_actEv;                        
                    }
                    TabEiktat_iratok.Rows.Add(tmpIratRow);
                    // The check fires when b_sz reaches 5000. The status shows the record count
                    // against 5000 times the batch number, e.g. "(12000/10000)" on the second
                    // save. Tables are saved in the same order as at the end of the file.
                    if (b_sz > 4999)
                    {
                        baseWriteStatusz("5000 irat mentése (" + b_rowNum + "/" + 5000 * b_otezresSzorzo + ")");

                        baseSaveOrUpdateEiktatTable("torzsadatok");
                        baseSaveOrUpdateEiktatTable("cimjegyzek");
                        baseSaveOrUpdateEiktatTable("users");
                        baseSaveOrUpdateEiktatTable("iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                        baseSaveOrUpdateEiktatTable("iratok");
                        b_sz = 0;
                        b_otezresSzorzo++;
                        baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());

                    }
                }//fő ciklus
                // Saves the rows left over after the last full batch of this file before the next
                // config row is read.
                baseSaveOrUpdateEiktatTable("torzsadatok");
                baseSaveOrUpdateEiktatTable("cimjegyzek");
                baseSaveOrUpdateEiktatTable("users");
                baseSaveOrUpdateEiktatTable("iktatokonyvek");
                baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
                baseSaveOrUpdateEiktatTable("iratok");
            }//fájlok
        }//doALL
        /// <summary>
        /// Shows each field of the last split line with its index in a message box.
        /// </summary>
        void showValues()
        {
            int szamlalo = 0;
            string a = "";
            foreach (string i in SOR_VALUES_TMP)
            {
                a = a + szamlalo + ". |" + i + "|\n";
                szamlalo++;
            }
            C.msg(a);
        }
        /// <summary>
        /// The temporary path is built from the field rtfFilePath, which doALL sets to the same
        /// path just before this call.
        /// </summary>
        void RtfConvertToText(string rtfPath)
        {
            /*A konvertálásból kimarad Ő és Ű betűt,ezért elötte 2 automata vissza csrénálás lesz
                kell csinálni egy temp rtf fájlt,vissza irni
                az eredeti rtf ből a megfelelő ékezeteseket a temp ft be beilleszteni
                 és a konverziós eljárásban már ebből a fájlból kivitelezni a sorokat*/

            string rtfTMPPath = rtfFilePath+".rtf2";
            StreamReader SR1 = new StreamReader(rtfPath, enc);
            string rtfTMPFile = SR1.ReadToEnd();
            SR1.Close();

            rtfTMPFile = rtfTMPFile.Replace("Ő", "#1#");
            rtfTMPFile = rtfTMPFile.Replace("Ű", "#2#");
            // The placeholder copy is written next to the source file with the extra extension
            // ".rtf2". It is deleted after conversion.
            File.WriteAllText(rtfTMPPath, rtfTMPFile,enc);

            StreamReader SR2 = new StreamReader(rtfTMPPath, enc);
            RtfTextConvertSettings cSettings = new RtfTextConvertSettings();
            // List bullets become "-" in the plain text.
            cSettings.BulletText = "-";
            RtfTextConverter converter = new RtfTextConverter(cSettings);
            RtfInterpreterTool.Interpret(SR2, converter);
            SR2.Close();

            FileInfo FI = new FileInfo(rtfPath);
            // The text file is named after the RTF file with ".txt" appended, inside rootDir.
            // convetTexToDataTable deletes it after parsing.
            txtFilePath = rootDir+"\\"+FI.Name+".txt";
            if (File.Exists(txtFilePath))
            {
                File.Delete(txtFilePath);
            }
            if (File.Exists(rtfTMPPath))
            {
                File.Delete(rtfTMPPath);
            }
            // The placeholders are turned back into Ő and Ű in the plain text before it is
            // written.
            File.WriteAllText(txtFilePath, converter.PlainText.Replace("#1#", "Ő").Replace("#2#", "Ű"),enc);


            WinIktatStream = new StreamReader(txtFilePath, enc);
     
        }
        /// <summary>
        /// A line with exactly 15 tab-separated fields starts a record. When no record is pending,
        /// fields 2 and 3 of that line must parse as integers, otherwise the line is skipped as a
        /// header. The next line with a different field count is appended to the record, and the
        /// record is then stored positionally from column "1". So field 2 lands in column "3" and
        /// field 3 in column "4", the main and sub numbers that doALL reads. fieldList may hold at
        /// most 30 fields, the column count.
        /// </summary>
        void convetTexToDataTable() {
            if (TabImpIratok != null)
                TabImpIratok.Dispose();

            TabImpIratok = new DataTable("imp");
            for (int i = 1; i <= 30; i++)
            {
                TabImpIratok.Columns.Add(i.ToString(), Type.GetType("System.String"));
            }

            



            bool start=false,end=false,dataTabHasvalue=false;
            FileInfo F;
            #region importálás
            // Here b_rowNum counts text lines for the status message.
            b_rowNum = 0;
            b_ERRRowsNum = 0;
            while ((sor = this.WinIktatStream.ReadLine()) != null)
            {
                b_rowNum++;
                SOR_VALUES_TMP = sor.Split('\t');
                // A second 15-field line while a record is pending skips the integer check and is
                // appended to the same record.
                if (SOR_VALUES_TMP.Length == 15)
                {                    
                    if (!dataTabHasvalue)
                    {
                        try
                        {
                            b_tmpInt1 = Convert.ToInt32(SOR_VALUES_TMP[2]);
                            b_tmpInt2 = Convert.ToInt32(SOR_VALUES_TMP[3]);

                        }
                        catch (System.Exception) //hibára futunk
                        {
                            dataTabHasvalue = false;
                            continue;
                        }
                    }
                    dataTabHasvalue = true;//van adattartomány


                    foreach (string i in SOR_VALUES_TMP)
                    {
                        fieldList.Add(i);
                    }

                    start = true;                    
                }
                else {
                    if(dataTabHasvalue)
                    {
                        foreach (string i in SOR_VALUES_TMP)
                        {
                            fieldList.Add(i);
                        }
                        end = true;
                        dataTabHasvalue = false;
                    }
                    // A non-15-field line with no record pending sets neither flag, so it is
                    // ignored.
                    if (start && end)
                    {
                        DataRow R = TabImpIratok.NewRow();
                        int i = 0;
                        foreach (object o in fieldList)
                        {							
                            R[i] = o.ToString();
                            i++;
                        }
                        TabImpIratok.Rows.Add(R);
                        start = end = false;
                        dataTabHasvalue = false;
                        fieldList.Clear();
                    }
                }
            }          
            TabImpIratok.AcceptChanges();
#endregion
            WinIktatStream.Close();
	    F = new FileInfo(this.rtfFilePath);
	    baseWriteStatusz(F.Name + " rtf sorok.:" + b_rowNum + " irat sorok:" + TabImpIratok.Rows.Count);
            // In debug mode the parsed table is shown and the user is asked whether to shift the
            // columns. Otherwise the checkbox decides.
            if (Program.debugMode)
            {
                    C.msg(TabImpIratok);
                 if ( C.yesnoMsgDefNo("Kell transfer? \n 19. mezobe az ügyintézőnek kel lennie,nézd meg!"))
                      Transfer18To19();
                
               C.msg(TabImpIratok);
            }
            else
            {
                if(this.chkTransfer.Checked)
                    Transfer18To19();
            }
               
            if (File.Exists(txtFilePath))
            {
                File.Delete(txtFilePath);
            }
        }//text converter

        /// <summary>
        /// Shifts the names of columns 18 to 26 up by one. Renaming goes through an "m" suffix
        /// because renaming "18" straight to "19" would clash with the existing "19". Afterwards
        /// old column 18 is read as "19", old 24 as "25" and old 26 as "27". No column is named
        /// "18", and old 27 keeps the name "27m".
        /// </summary>
        void Transfer18To19()
        {
            for (int i = 18; i <= 27; i++)
            {
                TabImpIratok.Columns[((int)(i)).ToString()].ColumnName = ((int)(i)).ToString() + "m";
            }

            for (int i = 18; i <= 26; i++)
            {
                TabImpIratok.Columns[((int)(i)).ToString() + "m"].ColumnName = ((int)(i + 1)).ToString();
            }

            TabImpIratok.AcceptChanges();
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, then lets the base
        /// control release its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves, sizes and disables inherited base controls, and builds the grid and the folder
        /// settings group. It also wires the Load and folder-browse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.gridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gbSet = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnTallozRtf = new Infragistics.Win.Misc.UltraButton();
            this.txtRtfDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.chkTransfer = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSet)).BeginInit();
            this.gbSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRtfDir)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTallozBackup
            // 
            this.btnTallozBackup.Enabled = false;
            this.btnTallozBackup.Location = new System.Drawing.Point(114, 43);
            this.btnTallozBackup.Size = new System.Drawing.Size(38, 28);
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Enabled = false;
            this.txtBackupFile.Location = new System.Drawing.Point(47, 43);
            this.txtBackupFile.Size = new System.Drawing.Size(19, 24);
            this.txtBackupFile.TabIndex = 1;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(4, 281);
            this.btnStart.Size = new System.Drawing.Size(902, 30);
            this.btnStart.TabIndex = 3;
            // 
            // listboxStatus
            // 
            this.listboxStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.listboxStatus.Enabled = false;
            this.listboxStatus.Size = new System.Drawing.Size(38, 20);
            // 
            // lblFejlec
            // 
            this.lblFejlec.Size = new System.Drawing.Size(913, 43);
            this.lblFejlec.Text = "Adatok átvétele Interface - Win Iktat programból(24 TAB számú rtf)";
            // 
            // ProgressBarStatus
            // 
            this.ProgressBarStatus.Enabled = false;
            this.ProgressBarStatus.Location = new System.Drawing.Point(73, 43);
            this.ProgressBarStatus.Size = new System.Drawing.Size(34, 23);
            this.ProgressBarStatus.TabIndex = 2;
            // 
            // ctrlHelpViewer1
            // 
            this.ctrlHelpViewer1.ACT_EndLabel = "";
            this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help.rtf";
            this.ctrlHelpViewer1.ACT_StartLabel = "#20";
            this.ctrlHelpViewer1.Location = new System.Drawing.Point(10, 314);
            this.ctrlHelpViewer1.Size = new System.Drawing.Size(892, 296);
            // 
            // gridMain
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMain.DisplayLayout.Appearance = appearance1;
            this.gridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMain.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMain.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMain.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridMain.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gridMain.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridMain.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridMain.Location = new System.Drawing.Point(0, 43);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(913, 162);
            this.gridMain.TabIndex = 1;
            this.gridMain.Text = "ultraGrid1";
            // 
            // gbSet
            // 
            this.gbSet.Controls.Add(this.chkTransfer);
            this.gbSet.Controls.Add(this.btnTallozRtf);
            this.gbSet.Controls.Add(this.txtRtfDir);
            this.gbSet.Controls.Add(this.ultraLabel2);
            this.gbSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSet.Location = new System.Drawing.Point(0, 205);
            this.gbSet.Name = "gbSet";
            this.gbSet.Size = new System.Drawing.Size(913, 69);
            this.gbSet.TabIndex = 2;
            this.gbSet.Text = "Iktatókönyv konfiguráció összeállítása";
            // 
            // btnTallozRtf
            // 
            this.btnTallozRtf.Location = new System.Drawing.Point(799, 17);
            this.btnTallozRtf.Name = "btnTallozRtf";
            this.btnTallozRtf.Size = new System.Drawing.Size(103, 24);
            this.btnTallozRtf.TabIndex = 2;
            this.btnTallozRtf.Text = "Tallóz";
            this.btnTallozRtf.Click += new System.EventHandler(this.btnTallozRtf_Click);
            // 
            // txtRtfDir
            // 
            this.txtRtfDir.Location = new System.Drawing.Point(255, 17);
            this.txtRtfDir.Name = "txtRtfDir";
            this.txtRtfDir.Size = new System.Drawing.Size(530, 24);
            this.txtRtfDir.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(243, 41);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Adja meg azt a könyvtárat, ahol az összes iktatókönyv található:";
            // 
            // chkTransfer
            // 
            this.chkTransfer.AutoSize = true;
            this.chkTransfer.Location = new System.Drawing.Point(255, 43);
            this.chkTransfer.Name = "chkTransfer";
            this.chkTransfer.Size = new System.Drawing.Size(119, 20);
            this.chkTransfer.TabIndex = 3;
            this.chkTransfer.Text = "Transfer 18->19";
            this.chkTransfer.UseVisualStyleBackColor = true;
            // 
            // ctrInterfaceWinIktatRtfMigrator24
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.gridMain);
            this.Name = "ctrInterfaceWinIktatRtfMigrator24";
            this.Size = new System.Drawing.Size(913, 685);
            this.Load += new System.EventHandler(this.ctrInterfaceWinIktatRtfMigrator_Load);
            this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
            this.Controls.SetChildIndex(this.lblFejlec, 0);
            this.Controls.SetChildIndex(this.listboxStatus, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnTallozBackup, 0);
            this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            this.Controls.SetChildIndex(this.gbSet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSet)).EndInit();
            this.gbSet.ResumeLayout(false);
            this.gbSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRtfDir)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
