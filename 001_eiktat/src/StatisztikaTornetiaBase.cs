/*
 * Generates statistical Excel reports from database records, in one of six modes chosen at
 * construction. DO_STATISZTIKA drives a run: it makes sure the kimeno output folder exists, then
 * picks a path by mode. In the Allamigazgatasi and Onkormanyzati modes (and their Gyors variants)
 * it rebuilds a statTemp table of per-record 0/1 flags and amounts, groups it by kod into a
 * DataTable and lets writeXLS put each group on a template row, while the Szocialis and
 * Ugyforgalmi modes run their own aggregate queries and fill fixed cells. Each writer copies a
 * template .xls from the Statisztika folder to a timestamped file, edits that copy with Spire.Xls
 * and saves it in place. The query builders share the statEvad, statNegyed, statIktatokonyv_id and
 * city_id fields, the two path fields are extended as the run goes on, and the run ends with
 * dialogs offering to open or copy the produced file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;


using System.Data;

using Spire.Xls;
using Spire.Xls.Core.Spreadsheet;

namespace e_iktat
{
    /// <summary>
    /// Holds the state of one report run: the mode, the filters and the two paths that the writer
    /// methods extend in place. Build it with one of the constructors, then call DO_STATISZTIKA;
    /// the private methods depend on the fields the constructor set and on the order in which
    /// DO_STATISZTIKA calls them. The path fields are not reset after a run.
    /// </summary>
    class StatisztikaTornetiaBase
    {

        #region ---- protected internal ----


        /// <summary>
        /// Database helper opened by both constructors; its mySet DataSet collects every result
        /// table (result, result2, result3) that the report methods add, and the Szocialis and
        /// Ugyforgalmi writers dispose it once their workbook is saved.
        /// </summary>
        protected internal DynmyDB myDB;
        /// <summary>
        /// Latest query result that the current writer walks through; each step reassigns it, so
        /// its contents match only the mySetAddTable call made just before.
        /// </summary>
        protected internal DataTable TabResult;

        #endregion

        #region ---- private ----

        /// <summary>
        /// Report mode. Allamigazgatasi and Onkormanyzati, with their Gyors variants, share the
        /// statTemp and writeXLS path, while Szocialis and Ugyforgalmi each have a writer of their
        /// own. The Gyors variants read vStatGyors and skip the ev filter.
        /// </summary>
        public enum m { Allamigazgatasi = 0, AllamigazgatasiGyors = 1, Onkormanyzati=2, OnkormanyzatiGyors=3,Szocialis=4,Ugyforgalmi=5 }
        private m modeStat;
        /// <summary>
        /// Changing the mode after construction changes which branches DO_STATISZTIKA, writeXLS,
        /// the temp builders and FedlapAdatokKitolt take.
        /// </summary>
        public m ACT_ModeStat { get { return modeStat; } set { modeStat = value; } }

        /// <summary>
        /// Read from the global settings when the object is built; only getUgyforgalmiSql1Table and
        /// getSzocialisSql2Table filter on it.
        /// </summary>
        private Guid city_id = Program.g_Settings.actCityID;

        // ez tartalmazza a statisztikai sablon elérési útját
        private string xmlSemafilePath = Application.StartupPath + @"\Statisztika\";
        // ez tartalmazza a kimeneti fájl elérési útját
        private string xmlOutFilePath = Application.StartupPath + @"\Statisztika\kimeno\";

        // a lekérdezésekben szűrt év és negyedév
        private int statEvad;
        /// <summary>
        /// Quarter selector for the month filters: 1, 2 and 3 keep records up to the end of March,
        /// June and September, 5 keeps July to December, and 0 or any other value adds no month
        /// filter.
        /// </summary>
        private int statNegyed;
        /// <summary>
        /// Guid.Empty means no book filter; the second constructor sets it, and then every query
        /// builder adds an iktatokonyv_id condition for that single value.
        /// </summary>
        private Guid statIktatokonyv_id = Guid.Empty;


        #endregion

        #region ---- konstruktor ----


        /// <summary>
        /// Builds a report over all books, since statIktatokonyv_id stays Guid.Empty; statEve is
        /// stored in statEvad and statNegyedPar in statNegyed.
        /// </summary>
        public StatisztikaTornetiaBase(m statMode, int statNegyedPar, int statEve)
        {
            this.modeStat = statMode;
            this.statEvad = statEve;
            this.statNegyed = statNegyedPar;
            // mySetCreate runs here, before any report method adds result tables to myDB.mySet and
            // reads them back.
            this.myDB = new DynmyDB(Program.g_ConnectionString, false);
            this.myDB.mySetCreate();

        }
        //ez a konstruktor a normál esettől úgy különbözik, hogy itt a vezérlőktől megkapott
        //iktatókönyv id alapján szűr a program
        public StatisztikaTornetiaBase(m statMode, int statNegyedPar, int statEve, Guid statIktatokonyv_id_in)
        {
            this.modeStat = statMode;
            this.statEvad = statEve;
            this.statNegyed = statNegyedPar;
            // Apart from this assignment the construction is the same as in the first constructor.
            this.statIktatokonyv_id = statIktatokonyv_id_in;
            this.myDB = new DynmyDB(Program.g_ConnectionString, false);
            this.myDB.mySetCreate();

        }

        #endregion

        #region ---- public ----

        /// <summary>
        /// Runs the whole report under a wait dialog. The dialog is stopped before each of the
        /// early returns (folder error, failed temp table) and at the normal end. A writer that
        /// returns early after a failed template copy still comes back here, so the final dialogs
        /// run in that case too.
        /// </summary>
        public void DO_STATISZTIKA()
        {

            // várakozó ablak indítása
            Program.DlgVarjonStart("Statisztika elkészítése...");
            //megpróbáljuk létrehozni, ha nem sikerült hibaüzenet és kilépünk
            if (!System.IO.Directory.Exists(xmlOutFilePath))
            {
                // Only a missing kimeno folder is created; if creating it fails the user sees the
                // IO error and no query or file work follows.
                try
                {
                    System.IO.Directory.CreateDirectory(xmlOutFilePath);
                }
                catch (System.Exception ex)
                {
                    //le kell állítani a várakozó ablakot
                    Program.DlgVarjonStop();
                    //hibaablakot feldobni
                    C.msgIOError(ex);
                    //visszatérünk ha nem sikerült létrehozni
                    return;
                }
            }




            // ha államigazgatási statisztika módban dolgozunk
            if (this.modeStat == m.Allamigazgatasi || modeStat==m.AllamigazgatasiGyors)
            {
                // ha sikerült létrehozni a temp táblát hibamentesen
                if (setAllamigazgatasiTemp() == 1)
                {
                    // A2 and A3 share one sheet row, so they are summed under one code
                    myDB.doSQLNoErr("UPDATE statTemp SET kod='A2' WHERE UPPER(kod)='A3'");
                    // a temp tábla adatait kódonként csoportosító lekérdezés
                    this.myDB.mySetAddTable(getAllamigazgatasiSql(), "result");
                }
                else
                {
                    // The temp builder returned 0, meaning its SELECT INTO did not report success,
                    // so no result table exists and no file is written or offered.
                    Program.DlgVarjonStop();
                    return;
                }


                // The template name is appended to the Statisztika folder path in place; writeXLS
                // then copies from the combined path.
                this.xmlSemafilePath += "all_hat_2019_2.xls";


                // ez már a lekérdezett eredmény tabla
                this.TabResult = this.myDB.mySet.Tables["result"];


                // és jöhet az xls kiírás
                writeXLS();

            }


            // ha önkormányzatit is kell gyártani akkor bejön
            if (this.modeStat == m.Onkormanyzati || modeStat == m.OnkormanyzatiGyors)
            {
                // ha sikerült létrehozni a temp táblát hibamentesen
                if (setOnkormanyzataiTemp() == 1)
                {
                    // A2 and A3 share one sheet row, so they are summed under one code
                    myDB.doSQLNoErr("UPDATE statTemp SET kod='A2' WHERE UPPER(kod)='A3'");
                    // a temp tábla adatait kódonként csoportosító lekérdezés
                    this.myDB.mySetAddTable(getOnkormanyzataiSql(), "result");
                }
                else
                {
                    // Same early exit as in the Allamigazgatasi branch when setOnkormanyzataiTemp
                    // returns 0.
                    Program.DlgVarjonStop();
                    return;
                }
                //itt egy sima stringben összeragasztom a sablon helyét és nevét
                this.xmlSemafilePath += "onk_hat_2019_2.xls";


                // ez már a lekérdezett eredmény tabla
                this.TabResult = this.myDB.mySet.Tables["result"];


                // és jöhet az xls kiírás
                writeXLS();

            }

            // Szocialis needs no temp table: writeSzocialisXls runs its own three aggregate
            // queries.
            if (this.modeStat == m.Szocialis)
            {
                // és jöhet az xls kiírás
                writeSzocialisXls();

            }
            // Ugyforgalmi likewise queries the database directly inside writeUgyforgalmiXls.
            if (this.modeStat == m.Ugyforgalmi)
            {
                // és jöhet az xls kiírás
                writeUgyforgalmiXls();

            }


            //le kell állítani a várakozó ablakot
            Program.DlgVarjonStop();
            // The main form is brought back to the front before the result dialogs appear over it.
            Program.MainForm.Activate();
            // Runs after every mode, including when a writer returned after a failed copy; the
            // dialogs use whatever path xmlOutFilePath holds at this point.
            doFinishFileIODialogs();
        }

        #endregion

        /// <summary>
        /// Writes TabResult into a copy of the Allamigazgatasi or Onkormanyzati template. Each
        /// result row goes to the sheet row chosen by its kod, and each column alias of the
        /// grouping query is used directly as the Excel column letter, so renaming an alias moves
        /// the value to another column. Afterwards three amount columns become per-record averages
        /// and the cover sheet is filled.
        /// </summary>
        private void writeXLS()
        {
            // kimeneti fájl nevének képzése

            if (this.modeStat == m.Allamigazgatasi || modeStat == m.AllamigazgatasiGyors)
            {
                // The prefix is appended to the kimeno folder path; the date and time part
                // follows.
                this.xmlOutFilePath += "allamigazgatasi_";
            }
            if (this.modeStat == m.Onkormanyzati || modeStat == m.OnkormanyzatiGyors)
            {
                this.xmlOutFilePath += "onkormanyzati_";
            }
            
            // Dots and slashes in the short date become hyphens, spaces are dropped and a trailing
            // hyphen is trimmed; the short time is treated the same way, with colons turned into
            // hyphens. The name has minute resolution, so two runs within the same minute target
            // the same file.
            this.xmlOutFilePath +=
            System.DateTime.Now.ToShortDateString().Replace(".", "-").Replace(" ", "").Replace("/", "-").TrimEnd('-') +
            "-" +
            System.DateTime.Now.ToShortTimeString().Replace(":", "-").Replace(" ", "").Replace("/", "-").TrimEnd('-') +
            ".xls";


            // a sablon átmásolása a kimeneti fájlba

            try
            {
                // overwrite is true, so a same-named output is replaced; any failure of the copy,
                // such as a missing template, goes to the catch below.
                System.IO.File.Copy(this.xmlSemafilePath, this.xmlOutFilePath, true);

            }
            catch (Exception ex)
            {
                //le kell állítani a várakozó ablakot
                Program.DlgVarjonStop();
                // The message covers both a missing template and an output file still open; if a
                // file already exists under the output name it is opened with its associated
                // program before returning.
                C.warningMsg("Nincs meg a " + this.xmlSemafilePath + " vagy zárja be az előzőleg megnyitott statisztika excel állományt!");
                if (System.IO.File.Exists(this.xmlOutFilePath))
                {
                    System.Diagnostics.Process.Start(this.xmlOutFilePath);
                }
                return;
            }

            // The copy, not the template, is loaded, so bo.Save() at the end writes back to
            // xmlOutFilePath.
            Workbook bo = new Workbook();
            bo.LoadFromFile(this.xmlOutFilePath);
            // Index 1 is the data sheet; index 0 is the cover sheet passed to FedlapAdatokKitolt
            // at the end.
            Worksheet sheet = bo.Worksheets[1];
            //kell egy változó amiben az excelben található sorszám lesz
            int excelSheetNum = 0;
            //aztán végigpörgetem a beolvasott adatokat
            foreach (DataRow row in TabResult.Rows)
            {
                // lekért ágazati kód esetén beolvasom, h milyen sorszámú az excelben
                excelSheetNum = getExcelRowNumFromAgazatiKodAllamig_Onkormanyzati_Excel(row["kod"].ToString());
                // ha a sorszám matchelt akkor kitöltöm az oszlopokat
                if (excelSheetNum != 0)
                {
                    // most végigpörgetem az olvasási eredmény oszlopait
                    // amibe belekerül pl.:E11,F11,G11,stb...
                    foreach (DataColumn col in TabResult.Columns)
                    {

                        // az ev és kod oszlopot nem írjuk ki
                        if (col.ColumnName != "ev" && col.ColumnName!="kod")
                        {
                            // Columns BC, BD and BE (Allamigazgatasi) or AX, AY and AZ
                            // (Onkormanyzati) carry summed amounts and are written as doubles so
                            // the division below keeps fractions; every other column is a count
                            // written as Int32.
                            if (modeStat == m.Allamigazgatasi || modeStat == m.AllamigazgatasiGyors)
                            {
                                if (col.ColumnName == "BC" || col.ColumnName == "BD" || col.ColumnName == "BE")
                                {
                                    sheet[col.ColumnName + excelSheetNum.ToString()].Value2 = Convert.ToDouble(row[col.ColumnName]);
                                }
                                else
                                {
                                    sheet[col.ColumnName + excelSheetNum.ToString()].Value2 = Convert.ToInt32(row[col.ColumnName]);
                                }
                            }
                            else
                            {
                                if (col.ColumnName == "AX" || col.ColumnName == "AY" || col.ColumnName == "AZ")
                                {
                                    sheet[col.ColumnName + excelSheetNum.ToString()].Value2 = Convert.ToDouble(row[col.ColumnName]);
                                }
                                else
                                {
                                    sheet[col.ColumnName + excelSheetNum.ToString()].Value2 = Convert.ToInt32(row[col.ColumnName]);
                                }
                            }
                        }

                    }
                    // BC, BD and BE become averages over the records counted in Q and R, the a5 =
                    // 1 and a5 = 2 columns of the temp query. Example: BC = 45, Q = 3, R = 2 gives
                    // 45 / 5 = 9. When Q plus R is 0 the three cells are set to 0 instead of
                    // dividing.
                    if (modeStat == m.Allamigazgatasi || modeStat == m.AllamigazgatasiGyors)
                    {
                        int sum = Convert.ToInt32(sheet["Q" + excelSheetNum.ToString()].Value2) + Convert.ToInt32(sheet["R" + excelSheetNum.ToString()].Value2);
                        if (sum > 0)
                        {
                            sheet["BC" + excelSheetNum.ToString()].Value2 = Convert.ToDouble(sheet["BC" + excelSheetNum.ToString()].Value2) / sum;
                            sheet["BD" + excelSheetNum.ToString()].Value2 = Convert.ToDouble(sheet["BD" + excelSheetNum.ToString()].Value2) / sum;
                            sheet["BE" + excelSheetNum.ToString()].Value2 = Convert.ToDouble(sheet["BE" + excelSheetNum.ToString()].Value2) / sum;
                        }
                        else
                        {
                            sheet["BC" + excelSheetNum.ToString()].Value2 = 0;
                            sheet["BD" + excelSheetNum.ToString()].Value2 = 0;
                            sheet["BE" + excelSheetNum.ToString()].Value2 = 0;

                        }

                    }
                    // The Onkormanyzati sheet averages AX, AY and AZ over T plus U, which count a5
                    // = 1 and a5 = 2 in that query, with the same zero guard.
                    if (modeStat == m.Onkormanyzati || modeStat == m.OnkormanyzatiGyors)
                    {
                        int sum = Convert.ToInt32(sheet["T" + excelSheetNum.ToString()].Value2) + Convert.ToInt32(sheet["U" + excelSheetNum.ToString()].Value2);
                        if (sum > 0)
                        {
                            sheet["AX" + excelSheetNum.ToString()].Value2 = Convert.ToDouble(sheet["AX" + excelSheetNum.ToString()].Value2) / sum;
                            sheet["AY" + excelSheetNum.ToString()].Value2 = Convert.ToDouble(sheet["AY" + excelSheetNum.ToString()].Value2) / sum;
                            sheet["AZ" + excelSheetNum.ToString()].Value2 = Convert.ToDouble(sheet["AZ" + excelSheetNum.ToString()].Value2) / sum;
                        }
                        else
                        {
                            sheet["AX" + excelSheetNum.ToString()].Value2 = 0;
                            sheet["AY" + excelSheetNum.ToString()].Value2 = 0;
                            sheet["AZ" + excelSheetNum.ToString()].Value2 = 0;
                        }
                    }


                }
            }
            // végül kitöltöm a fedőlap adatait is
            FedlapAdatokKitolt(bo.Worksheets[0]);
            // Saves over xmlOutFilePath, the file loaded above.
            bo.Save();
        }

        /// <summary>
        /// Rebuilds statTemp with one row per view record that has a2 = 1 and a non-null kod, after
        /// dropping the old table, because SELECT ... INTO creates a new table and fails if one of
        /// that name exists. Each CASE column is 1 when the record meets its condition and 0
        /// otherwise, and each ISNULL column carries an amount with NULL read as 0, so grouping by
        /// kod later yields counts and totals. Returns 1 on reported success, otherwise 0.
        /// </summary>
        private int setAllamigazgatasiTemp()
        {

            // Allamigazgatasi reads vStatNormal and AllamigazgatasiGyors reads vStatGyors;
            // DO_STATISZTIKA calls this method only in those two modes.
            string viewElementName = "";
            if (this.modeStat == m.Allamigazgatasi)
            {
                viewElementName = "vStatNormal";
            }
            if (this.modeStat == m.AllamigazgatasiGyors)
            {
                viewElementName = "vStatGyors";
            }
            // eldobjuk az előző temp táblát
            myDB.doSQLNoErr("DROP TABLE [dbo].[statTemp]");
           
            // létrehozzuk azt a temp táblát amiből egyben ki lehet olvasni
            // az egyes oszlopokba tartozó értékeket

            string statSql = @"SELECT     kod, 
(CASE WHEN a3 = 4 THEN 1 ELSE 0 END) AS E,
(CASE WHEN a3 = 5 THEN 1 ELSE 0 END) AS F, 
(CASE WHEN a3 = 6 THEN 1 ELSE 0 END) AS G,

(CASE WHEN a4 = 1 THEN 1 ELSE 0 END) AS H,
(CASE WHEN a4 = 2 THEN 1 ELSE 0 END) AS I,
(CASE WHEN a4 = 3 THEN 1 ELSE 0 END) AS J,
(CASE WHEN a4 = 4 THEN 1 ELSE 0 END) AS K,
(CASE WHEN a4 = 5 THEN 1 ELSE 0 END) AS L,
(CASE WHEN a4 = 6 THEN 1 ELSE 0 END) AS M,
(CASE WHEN a4 = 9 THEN 1 ELSE 0 END) AS N, 

(CASE WHEN a4 = 7 THEN 1 ELSE 0 END) AS O,
(CASE WHEN a4 = 8 THEN 1 ELSE 0 END) AS P,

(CASE WHEN a5 = 1 THEN 1 ELSE 0 END) AS Q,
(CASE WHEN a5 = 2 THEN 1 ELSE 0 END) AS R,
(CASE WHEN a9 = 1 THEN 1 ELSE 0 END) AS T,

(CASE WHEN(a6 = 1 AND  a8=1) THEN 1 ELSE 0 END) AS U, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=5 AND a9=5) THEN 1 ELSE 0 END) AS V, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=5 AND a9=6) THEN 1 ELSE 0 END) AS W, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=5 AND a9=7) THEN 1 ELSE 0 END) AS X, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=5 AND a9=8) THEN 1 ELSE 0 END) AS Y, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=6 AND a9=5) THEN 1 ELSE 0 END) AS Z, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=6 AND a9=6) THEN 1 ELSE 0 END) AS AA, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=6 AND a9=7) THEN 1 ELSE 0 END) AS AB, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=6 AND a9=8) THEN 1 ELSE 0 END) AS AC, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=7 AND a9=5) THEN 1 ELSE 0 END) AS AD, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=7 AND a9=6) THEN 1 ELSE 0 END) AS AE, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=7 AND a9=7) THEN 1 ELSE 0 END) AS AF, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=7 AND a9=8) THEN 1 ELSE 0 END) AS AG,  

(CASE WHEN(a6 = 1 AND  a7=2 AND a8=2 AND a9=5) THEN 1 ELSE 0 END) AS AH,  
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=2 AND a9=2) THEN 1 ELSE 0 END) AS AI, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=2 AND a9=3) THEN 1 ELSE 0 END) AS AJ, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=2 AND a9=4) THEN 1 ELSE 0 END) AS AK, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=4 AND a9=5) THEN 1 ELSE 0 END) AS AL, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=4 AND a9=6) THEN 1 ELSE 0 END) AS AM, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=4 AND a9=7) THEN 1 ELSE 0 END) AS AN, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=4 AND a9=8) THEN 1 ELSE 0 END) AS AO, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=5 AND a9=5) THEN 1 ELSE 0 END) AS AP, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=5 AND a9=6) THEN 1 ELSE 0 END) AS AQ, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=5 AND a9=7) THEN 1 ELSE 0 END) AS AR, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=5 AND a9=8) THEN 1 ELSE 0 END) AS [AS], 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=6 AND a9=5) THEN 1 ELSE 0 END) AS [AT], 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=6 AND a9=6) THEN 1 ELSE 0 END) AS AU, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=6 AND a9=7) THEN 1 ELSE 0 END) AS AV, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=6 AND a9=8) THEN 1 ELSE 0 END) AS AW, 

(CASE WHEN(a6 = 2 AND a8<>7) THEN 1 ELSE 0 END) AS AX,
(CASE WHEN(a6 = 2 AND a8=7 AND a9<7 AND a9<>5) THEN 1 ELSE 0 END) AS AY,
(CASE WHEN(a6 = 2 AND a8=7 AND a9=7) THEN 1 ELSE 0 END) AS AZ,
(CASE WHEN(a6 = 2 AND a8=7 AND a9=8) THEN 1 ELSE 0 END) AS BA,
 ISNULL(A11,0) AS BB,
 ISNULL(A12,0) AS BC, 
 ISNULL(A13,0) AS BD, 
 ISNULL(A14,0) AS BE,
(CASE WHEN a15=1 THEN 1 ELSE 0 END) AS [BF],
(CASE WHEN a15=2 THEN 1 ELSE 0 END) AS [BK],
(CASE WHEN a15=3 THEN 1 ELSE 0 END) AS [BL],
(CASE WHEN a15=4 THEN 1 ELSE 0 END) AS [BM],
(CASE WHEN a15=5 THEN 1 ELSE 0 END) AS [BN],
(CASE WHEN a15=6 THEN 1 ELSE 0 END) AS [BO],
(CASE WHEN a16=1 THEN 1 ELSE 0 END) AS [BP],
(CASE WHEN a16=2 THEN 1 ELSE 0 END) AS [BQ],
(CASE WHEN(a17=1 OR a17=2) THEN 1 ELSE 0 END) AS [BR],
(CASE WHEN(a17=3 OR a17=4) THEN 1 ELSE 0 END) AS [BS],
(CASE WHEN a17=1 THEN 1 ELSE 0 END) AS [BT],
(CASE WHEN a17=2 THEN 1 ELSE 0 END) AS [BU],
(CASE WHEN a17=3 THEN 1 ELSE 0 END) AS [BV],
(CASE WHEN a17=4 THEN 1 ELSE 0 END) AS [BW],
ISNULL(A18,0) AS BX,
ISNULL(A19,0) AS [BY] 
 INTO StatTemp FROM " + viewElementName +
        " WHERE     (a2 = 1) AND kod is not null ";
            // Only the non-Gyors mode filters on ev; the Gyors variant counts every year the view
            // returns.
            if (this.modeStat == m.Allamigazgatasi)
            {
                // a megadott évre szűrünk
                statSql += "AND ev=" + statEvad + " ";
            }

            // The Guid is embedded in the SQL as a quoted string literal.
            if (statIktatokonyv_id!= Guid.Empty)
            {
                // a megadott iktatókönyvre szűrünk
                statSql += "AND iktatokonyv_id='" + statIktatokonyv_id + "' ";
            }

            // Quarters are cumulative from January: quarter 2, for example, appends month(datum)<7
            // and so covers January to June. Value 5 selects the second half year, and 4 or any
            // unlisted value falls to default and adds no month condition.
            if (this.statNegyed!=0)
            {
                switch (this.statNegyed)
                {
                    case 1:
                        statSql += " AND month(datum)<4 ";
                        break;
                    case 2:
                        statSql += " AND month(datum)<7 ";
                        break;
                    case 3:
                        statSql += " AND month(datum)<10 ";
                        break;
                    case 5:
                        statSql += " AND month(datum)>6 ";
                        break;
                    default:
                        break;
                }
            }






            // doSQLBackErr returns a text; a text beginning with sikeres counts as success and
            // makes this method return 1.
            if (myDB.doSQLBackErr(statSql).Substring(0, 7) == "sikeres")
            {
                return 1;
            }

            // Any other returned text yields 0, which makes DO_STATISZTIKA stop without writing a
            // file.
            return 0;
        }
        /// <summary>
        /// Same pattern as setAllamigazgatasiTemp for records with a2 = 2, with its own column
        /// layout matching the Onkormanyzati template: S is present, W is a constant 0 and the
        /// amounts sit in AW to AZ. Rows with a null kod are kept here; their group reaches
        /// writeXLS with a DBNull kod whose ToString is empty, so it maps to row 0 and is not
        /// written.
        /// </summary>
        private int setOnkormanyzataiTemp()
        {
            // The view is chosen by mode exactly as in the Allamigazgatasi builder.
            string viewElementName = "";
            if (this.modeStat == m.Onkormanyzati)
            {
                viewElementName = "vStatNormal";
            }
            if (this.modeStat == m.OnkormanyzatiGyors)
            {
                viewElementName = "vStatGyors";
            }
            // eldobjuk az előző temp táblát
            myDB.doSQLNoErr("DROP TABLE [dbo].[statTemp]");

            // létrehozzuk azt a temp táblát amiből egyben ki lehet olvasni
            // az egyes oszlopokba tartozó értékeket

            string statSql = @"SELECT     kod, 
 (CASE WHEN a3 = 1 THEN 1 ELSE 0 END) AS E,
(CASE WHEN a3 = 2 THEN 1 ELSE 0 END) AS F, 
 (CASE WHEN a3 = 4 THEN 1 ELSE 0 END) AS G,
(CASE WHEN a3 = 3 THEN 1 ELSE 0 END) AS H,
(CASE WHEN a3 = 5 THEN 1 ELSE 0 END) AS I,
(CASE WHEN a3 = 7 THEN 1 ELSE 0 END) AS J,

(CASE WHEN a4 = 1 THEN 1 ELSE 0 END) AS K,
(CASE WHEN a4 = 2 THEN 1 ELSE 0 END) AS L,
(CASE WHEN a4 = 3 THEN 1 ELSE 0 END) AS M,
(CASE WHEN a4 = 4 THEN 1 ELSE 0 END) AS N, 
(CASE WHEN a4 = 5 THEN 1 ELSE 0 END) AS O,
(CASE WHEN a4 = 10 THEN 1 ELSE 0 END) AS P,
(CASE WHEN a4 = 9 THEN 1 ELSE 0 END) AS Q, 

(CASE WHEN a4 = 7 THEN 1 ELSE 0 END) AS R,
(CASE WHEN a4 = 8 THEN 1 ELSE 0 END) AS S,
(CASE WHEN a5 = 1 THEN 1 ELSE 0 END) AS T,
(CASE WHEN a5 = 2 THEN 1 ELSE 0 END) AS U,

(CASE WHEN(a9=1) THEN 1 ELSE 0 END) AS V, 
0 AS W,
(CASE WHEN(a6 = 1 AND  a8=1) THEN 1 ELSE 0 END) AS X, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=3 AND a9=5) THEN 1 ELSE 0 END) AS Y, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=3 AND a9=6) THEN 1 ELSE 0 END) AS Z, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=3 AND a9=7) THEN 1 ELSE 0 END) AS AA, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=3 AND a9=8) THEN 1 ELSE 0 END) AS AB, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=6 AND a9=5) THEN 1 ELSE 0 END) AS AC, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=6 AND a9=6) THEN 1 ELSE 0 END) AS AD, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=6 AND a9=7) THEN 1 ELSE 0 END) AS AE, 
(CASE WHEN(a6 = 1 AND  a7=1 AND a8=6 AND a9=8) THEN 1 ELSE 0 END) AS AF, 


(CASE WHEN(a6 = 1 AND  a7=2 AND a8=2 AND a9=5) THEN 1 ELSE 0 END) AS AG,  
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=2 AND a9=2) THEN 1 ELSE 0 END) AS AH, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=2 AND a9=3) THEN 1 ELSE 0 END) AS AI, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=2 AND a9=4) THEN 1 ELSE 0 END) AS AJ, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=3 AND a9=5) THEN 1 ELSE 0 END) AS AK, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=3 AND a9=6) THEN 1 ELSE 0 END) AS AL, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=3 AND a9=7) THEN 1 ELSE 0 END) AS AM, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=3 AND a9=8) THEN 1 ELSE 0 END) AS AN, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=6 AND a9=5) THEN 1 ELSE 0 END) AS AO, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=6 AND a9=6) THEN 1 ELSE 0 END) AS AP, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=6 AND a9=7) THEN 1 ELSE 0 END) AS AQ, 
(CASE WHEN(a6 = 1 AND  a7=2 AND a8=6 AND a9=8) THEN 1 ELSE 0 END) AS [AR],

(CASE WHEN(a6 = 2 AND  a8=3 AND (a9=2 OR a9=3)) THEN 1 ELSE 0 END) AS [AS], 

(CASE WHEN(a6 = 2 AND  a8=7 AND a9=6) THEN 1 ELSE 0 END) AS [AT], 
(CASE WHEN(a6 = 2 AND  a8=7 AND a9=7) THEN 1 ELSE 0 END) AS [AU], 
(CASE WHEN(a6 = 2 AND  a8=7 AND a9=8) THEN 1 ELSE 0 END) AS [AV], 
 ISNULL(A11,0) AS AW,
 ISNULL(A12,0) AS AX,
 ISNULL(A13,0) AS AY, 
 ISNULL(A14,0) AS AZ,
(CASE WHEN a15=1 THEN 1 ELSE 0 END)AS [BE],
(CASE WHEN a15=2 THEN 1 ELSE 0 END)AS [BF],
(CASE WHEN a15=3 THEN 1 ELSE 0 END)AS [BG],
(CASE WHEN a15=4 THEN 1 ELSE 0 END)AS [BH],
(CASE WHEN a15=5 THEN 1 ELSE 0 END)AS [BI],
(CASE WHEN a15=6 THEN 1 ELSE 0 END)AS [BJ],
(CASE WHEN a16=1 THEN 1 ELSE 0 END)AS [BK],
(CASE WHEN a16=2 THEN 1 ELSE 0 END)AS [BL],
(CASE WHEN(a17=1 OR a17=2) THEN 1 ELSE 0 END)AS [BM],
(CASE WHEN(a17=3 OR a17=4) THEN 1 ELSE 0 END) AS [BN],
(CASE WHEN a17=1 THEN 1 ELSE 0 END) AS [BO],
(CASE WHEN a17=2 THEN 1 ELSE 0 END) AS [BP],
(CASE WHEN a17=3 THEN 1 ELSE 0 END) AS [BQ],
(CASE WHEN a17=4 THEN 1 ELSE 0 END) AS [BR],
ISNULL(A18,0) AS BS,
ISNULL(A19,0) AS BT 
 INTO StatTemp FROM " + viewElementName +
    " WHERE      a2 = 2 ";
            // As in the Allamigazgatasi builder, only the non-Gyors mode adds the ev filter.
            if (this.modeStat == m.Onkormanyzati)
            {
                // a megadott évre szűrünk
                statSql += "AND ev=" + statEvad + " ";
            }

            // Restricts to the chosen book when the second constructor was used.
            if (statIktatokonyv_id != Guid.Empty)
            {
                // a megadott iktatókönyvre szűrünk
                statSql += "AND iktatokonyv_id='" + statIktatokonyv_id + "' ";
            }

            // Same cumulative quarter filter on datum as in setAllamigazgatasiTemp.
            if (this.statNegyed != 0)
            {
                switch (this.statNegyed)
                {
                    case 1:
                        statSql += " AND month(datum)<4 ";
                        break;
                    case 2:
                        statSql += " AND month(datum)<7 ";
                        break;
                    case 3:
                        statSql += " AND month(datum)<10 ";
                        break;
                    case 5:
                        statSql += " AND month(datum)>6 ";
                        break;
                    default:
                        break;
                }
            }

            // Same success test as setAllamigazgatasiTemp: 1 for a result starting with sikeres,
            // otherwise 0.
            if (myDB.doSQLBackErr(statSql).Substring(0, 7) == "sikeres")
            {
                return 1;
            }

            return 0;
        }

        // allamigazgatási statisztika a feldolgozható választ visszaadó metódus
        // az sql-t szövegként visszaadja, egyszerű wrapper
        private string getAllamigazgatasiSql()
        {

            // a temp tábla adatainak összesítése ágazati kódonként
            return @"SELECT     kod, SUM(E) AS E,SUM(F) AS F, SUM(G) AS G,SUM(H) AS H, SUM(I) AS I,SUM(J) AS J, SUM(K) AS K,SUM(L) AS L, SUM(M) AS M,SUM(N) AS N, SUM(O) AS O,SUM(P) AS P, SUM(Q) AS Q,SUM(R) AS R, SUM(T) AS T, SUM(U) AS U, SUM(V) AS V, SUM(W) AS W, SUM(X) AS X, SUM(Y) AS Y, SUM(Z) AS Z, SUM(AA) AS AA, SUM(AB) AS AB, SUM(AC) AS AC, SUM(AD) AS AD, SUM(AE) AS AE, SUM(AF) AS AF, SUM(AG) AS AG, SUM(AH) AS AH, SUM(AI) AS AI, SUM(AJ) AS AJ, SUM(AK) AS AK, SUM(AL) AS AL, SUM(AM) AS AM, SUM(AN) AS AN, SUM(AO) AS AO, SUM(AP) AS AP, SUM(AQ) AS AQ, SUM(AR) AS AR, SUM([AS]) AS [AS], SUM(AT) AS AT, SUM(AU) AS AU, SUM(AV) AS AV, SUM(AW) AS AW, SUM(AX) AS AX, SUM(AY) AS AY, SUM(AZ) AS AZ, SUM(BA) AS BA, SUM(BB) AS BB, SUM(BC) AS BC, SUM(BD) AS BD, SUM(BE) AS BE, 
 SUM(BF) AS BF,
SUM(BK) AS BK,
SUM(BL) AS BL,
SUM(BM) AS BM,
SUM(BN) AS BN,
SUM(BO) AS BO,
SUM(BP) AS BP,
SUM(BQ) AS BQ,
SUM(BR) AS BR, 
SUM(BS) AS BS,
SUM(BT) AS BT,
SUM(BU) AS BU,
SUM(BV) AS BV,
SUM(BW) AS BW,
SUM(BX) AS BX,
SUM([BY]) AS [BY] 
 FROM statTemp " +
            "GROUP BY kod ";


        }
        // önkormányzati
        private string getOnkormanyzataiSql()
        {
           
            // a temp tábla adatainak összesítése ágazati kódonként
            return  @"SELECT     kod,  SUM(E) AS E,SUM(F) AS F, SUM(G) AS G,SUM(H) AS H, SUM(I) AS I,SUM(J) AS J, SUM(K) AS K,SUM(L) AS L, SUM(M) AS M,SUM(N) AS N, SUM(O) AS O,SUM(P) AS P, SUM(Q) AS Q,SUM(R) AS R, SUM(S) AS S, SUM(T) AS T, SUM(U) AS U, SUM(V) AS V, SUM(W) AS W, SUM(X) AS X, SUM(Y) AS Y, SUM(Z) AS Z, SUM(AA) AS AA, SUM(AB) AS AB, SUM(AC) AS AC, SUM(AD) AS AD, SUM(AE) AS AE, SUM(AF) AS AF, SUM(AG) AS AG, SUM(AH) AS AH, SUM(AI) AS AI, SUM(AJ) AS AJ, SUM(AK) AS AK, SUM(AL) AS AL, SUM(AM) AS AM, SUM(AN) AS AN, SUM(AO) AS AO, SUM(AP) AS AP, SUM(AQ) AS AQ, SUM(AR) AS AR, SUM([AS]) AS [AS], SUM(AT) AS [AT], SUM(AU) AS AU, SUM(AV) AS AV, SUM(AW) AS AW, SUM(AX) AS AX, SUM(AY) AS AY, SUM(AZ) AS AZ,
SUM(BE) AS BE,SUM(BF) AS BF,
SUM(BG) AS BG,
SUM(BH) AS BH,
SUM(BI) AS BI,
SUM(BJ) AS BJ,
SUM(BK) AS BK,
SUM(BL) AS BL,
SUM(BM) AS BM,
SUM(BN) AS BN,
SUM(BO) AS BO,
SUM(BP) AS BP,
SUM(BQ) AS BQ,
SUM(BR) AS BR,
SUM(BS) AS BS,
SUM(BT) AS BT

FROM statTemp "+
        "GROUP BY kod";

        }
        #region ---- statisztikák kiírása ----
        /// <summary>
        /// Produces the Ugyforgalmi report: copies ugyforgalmi.xls to a timestamped ugyforgalmi_
        /// file, fills its first sheet from getUgyforgalmiSql1Table and saves it. No cover sheet is
        /// filled in this mode.
        /// </summary>
        private void writeUgyforgalmiXls()
        {
            // létrehozom a kimeneti fájl nevét

            this.xmlSemafilePath += "ugyforgalmi.xls";
            // Same date and time naming as in writeXLS, with the ugyforgalmi_ prefix.
            this.xmlOutFilePath +=

            "ugyforgalmi_" +
            System.DateTime.Now.ToShortDateString().Replace(".", "-").Replace(" ", "").Replace("/", "-").TrimEnd('-') +
            "-" +
            System.DateTime.Now.ToShortTimeString().Replace(":", "-").Replace(" ", "").Replace("/", "-").TrimEnd('-') +
            ".xls";

            // a sablon átmásolása a kimeneti fájlba

            try
            {
                // Overwrites a same-named output; a failed copy goes to the catch.
                System.IO.File.Copy(this.xmlSemafilePath, this.xmlOutFilePath, true);

            }
            catch (Exception ex)
            {
                //le kell állítani a várakozó ablakot
                Program.DlgVarjonStop();
                C.warningMsg("Nincs meg a " + this.xmlSemafilePath + " vagy zárja be az előzőleg megnyitott statisztika excel állományt!");
                // Here the output path is passed to Process.Start straight after the warning, and
                // the method returns before any workbook is loaded.
                System.Diagnostics.Process.Start(this.xmlOutFilePath);
                return;
            }

            Workbook bo = new Workbook();
            bo.LoadFromFile(this.xmlOutFilePath, true);
            // The Ugyforgalmi template keeps its data on sheet 0.
            Worksheet sheet = bo.Worksheets[0];
            do1ugyforgalmiTabla(sheet);
            // Saves over xmlOutFilePath; myDB is disposed right after, as its last use in this
            // mode.
            bo.Save();
            myDB.Dispose();

        }
        /// <summary>
        /// Lists one sheet row per group from getUgyforgalmiSql1Table, starting at row 4: A gets
        /// the agazat name, B the irattar name, C the foszam count and D the alszam count. An empty
        /// result leaves the template as it was. Any exception inside the loop is caught and
        /// ignored, so rows written before it stay in the sheet.
        /// </summary>
        private void do1ugyforgalmiTabla(Worksheet sheet)
        {
            this.myDB.mySetAddTable(getUgyforgalmiSql1Table(), "result3");

            this.TabResult = this.myDB.mySet.Tables["result3"];
            // végigmegyek a lekérdezés tábla minden során
            try
            {
                if (TabResult.Rows.Count == 0)
                {
                    return;
                }
                // a kiírás a 4. sortól indul
                int cRow = 4;
                foreach (DataRow row in TabResult.Rows)
                {
                    // C and D are unboxed to int; SUM over the 0/1 CASE values yields integer
                    // columns.
                    sheet["A" + cRow.ToString()].Value2 = row["agazat"];
                    sheet["B" + cRow.ToString()].Value2 = row["irattar"];
                    sheet["C" + cRow.ToString()].Value2 = ((int)row["foszam"]);
                    sheet["D" + cRow.ToString()].Value2 = ((int)row["alszam"]);
                    cRow++;
                }
            }
            catch { }
        }
        /// <summary>
        /// Counts records per agazati name and irattari_tetelek entry. A record qualifies when it
        /// has an irattari_tetel_id, is not storno, sits in a book with hatosagi_statba = 1,
        /// belongs to the current city_id and has a kod starting with C, or starting with B
        /// together with ugykorszam 241. Example: alszam values 1, 1, 2 and 3 in one group give
        /// foszam 2, alszam 2 and ossz 4.
        /// </summary>
        private string getUgyforgalmiSql1Table()
        {
            string sql = @" select agazati.nev as agazat,Convert(nvarchar(60),irattari_tetelek.nev) as irattar, SUM(CASE WHEN alszam=1 THEN 1 ELSE 0 END) AS foszam, SUM(CASE WHEN alszam>1 THEN 1 ELSE 0 END) AS alszam, SUM(1) AS ossz from iratok INNER JOIN iktatokonyvek on iratok.iktatokonyv_id=Iktatokonyvek.id INNER JOIN irattari_tetelek on iratok.irattari_tetel_id=irattari_tetelek.id INNER JOIN torzsadatok agazati on iratok.agazati_besorolas_id=agazati.id where iratok.irattari_tetel_id is Not null AND isNull(iratok.storno,0)=0 AND isNull(iktatokonyvek.hatosagi_statba,0)=1 AND (agazati.kod like 'C%' OR (agazati.kod like 'B%' AND irattari_tetelek.ugykorszam=241)) AND iratok.city_id='" + this.city_id + "'";
            // Here a statEvad of 0 drops the year filter, whatever the mode.
            if (this.statEvad != 0)
            {
                sql += " AND iktatokonyvek.ev=" + statEvad + " ";
            }
            if (statIktatokonyv_id != Guid.Empty)
            {
                sql += " AND iratok.iktatokonyv_id='" + statIktatokonyv_id + "' ";
            }

            // Same cumulative quarter filter as the temp builders, applied to iktatas_idopontja.
            if (this.statNegyed != 0)
            {
                switch (this.statNegyed)
                {
                    case 1:
                        sql += " AND month(iratok.iktatas_idopontja)<4 ";
                        break;
                    case 2:
                        sql += " AND month(iratok.iktatas_idopontja)<7 ";
                        break;
                    case 3:
                        sql += " AND month(iratok.iktatas_idopontja)<10 ";
                        break;
                    case 5:
                        sql += " AND month(iratok.iktatas_idopontja)>6 ";
                        break;
                    default:
                        break;
                }
            }
            // The Convert to nvarchar(60), which cuts the name to 60 characters, is repeated
            // exactly as in the select list, because SQL Server accepts only selected expressions
            // that are grouped or aggregated. Grouping also by kod and irattari_jel means one
            // agazat name can fill several sheet rows.
            sql += " Group by agazati.kod,agazati.nev,irattari_tetelek.irattari_jel,Convert(nvarchar(60),irattari_tetelek.nev)";
            return sql;
        }
        private string getUgyforgalmiSql2Table()
        {
            string sql = @" select isNull(a2,0) AS a2,isNull(a3,0) AS a3,isNull(a4,0) AS a4,isNull(a5,0) AS a5,isNull(a6,0) AS a6,isNull(a7,0) AS a7,isNull(a8,0) AS a8,isNull(a9,0) AS a9 from a_adatlapok_win inner join iratok on a_adatlapok_win.irat_id= iratok.id INNER JOIN iktatokonyvek on iratok.iktatokonyv_id=Iktatokonyvek.id INNER JOIN irattari_tetelek on iratok.irattari_tetel_id=irattari_tetelek.id INNER JOIN torzsadatok agazati on iratok.agazati_besorolas_id=agazati.id where iratok.irattari_tetel_id is Not null  AND isNull(iratok.storno,0)=0  AND isNull(iktatokonyvek.hatosagi_statba,0)=1  AND (agazati.kod like 'C%' OR (agazati.kod like 'B%' AND irattari_tetelek.ugykorszam=241))";
            if (this.statEvad != 0)
            {
                sql += " AND iktatokonyvek.ev=" + statEvad + " ";
            }
            if (statIktatokonyv_id != Guid.Empty)
            {
                sql += " AND iratok.iktatokonyv_id='" + statIktatokonyv_id + "' ";
            }
            return sql;
        }
        /// <summary>
        /// Produces the Szocialis report from szocialis.xls: sheet 1 gets the totals of do2esTabla,
        /// sheet 2 the grid of do3asTabla and the duration bands of do4esTabla, and sheet 0 the
        /// cover data. Each fill step loads its own result into TabResult and reads it at once, so
        /// the steps run strictly one after another.
        /// </summary>
        private void writeSzocialisXls()
        {

            // létrehozom a kimeneti fájl nevét

            this.xmlSemafilePath += "szocialis.xls";
            // Same timestamped naming as the other writers, prefixed with szocialis_.
            this.xmlOutFilePath +=

            "szocialis_" +
            System.DateTime.Now.ToShortDateString().Replace(".", "-").Replace(" ", "").Replace("/", "-").TrimEnd('-') +
            "-" +
            System.DateTime.Now.ToShortTimeString().Replace(":", "-").Replace(" ", "").Replace("/", "-").TrimEnd('-') +
            ".xls";

            // a sablon átmásolása a kimeneti fájlba

            try
            {
                // As in the other writers, the copy overwrites a same-named output and a failure
                // goes to the catch.
                System.IO.File.Copy(this.xmlSemafilePath, this.xmlOutFilePath, true);

            }
            catch (Exception ex)
            {
                //le kell állítani a várakozó ablakot
                Program.DlgVarjonStop();
                C.warningMsg("Nincs meg a " + this.xmlSemafilePath + " vagy zárja be az előzőleg megnyitott statisztika excel állományt!");
                // After the warning the output path is opened and the method returns before any
                // sheet is touched.
                System.Diagnostics.Process.Start(this.xmlOutFilePath); return;
            }

            Workbook bo = new Workbook();
            bo.LoadFromFile(this.xmlOutFilePath, true);
            // do3asTabla and do4esTabla both write to sheet 2, in separate cells: E11 to H26 for
            // the grid and H36 to H39 for the bands.
            Worksheet sheet = bo.Worksheets[1];
            Worksheet sheet2 = bo.Worksheets[2];
            do2esTabla(sheet);
            do3asTabla(sheet2);
            do4esTabla(sheet2);

            // végül kitöltöm a fedőlap adatait is
            FedlapAdatokKitolt(bo.Worksheets[0]);
            bo.Save();
            // myDB is released after saving; nothing later in this mode queries it.
            myDB.Dispose();
        }
        /// <summary>
        /// Folds the getSzocialisSql2Table groups into five totals written to column E of sheet 1.
        /// foszam and alszam are summed over every group into E33 and E34; ossz is split by
        /// ugykorszam into the listed set (E36), 281 (E37) and everything else (E38). Example:
        /// groups 241 with ossz 5, 281 with ossz 2 and 300 with ossz 3 give E36 = 5, E37 = 2 and
        /// E38 = 3.
        /// </summary>
        private void do2esTabla(Worksheet sheet)
        {
            this.myDB.mySetAddTable(getSzocialisSql2Table(), "result");

            this.TabResult = this.myDB.mySet.Tables["result"];
            int foszam = 0;
            int alszam = 0;
            int ugykorCucc = 0;
            int ugykorJotej = 0;
            int ugykorEgyebentolto = 0;
            // isDefined records whether the current ugykorszam matched one of the two lists; the
            // lists share no value, so each group's ossz is added to exactly one total.
            bool isDefined = false;
            // végigmegyek a lekérdezés tábla minden során
            foreach (DataRow row in TabResult.Rows)
            {
                isDefined = false;
                foszam += ((int)row["foszam"]);
                alszam += ((int)row["alszam"]);
                // ugykorszam is unboxed directly to int, so the column must arrive as a non-null
                // int value for this cast to succeed.
                int akt_ugykcod = (int)row["ugykorszam"];
                if (akt_ugykcod == 241 ||
                    akt_ugykcod == 262 ||
                    akt_ugykcod == 266 ||
                    akt_ugykcod == 267 ||
                    akt_ugykcod == 269 ||
                    akt_ugykcod == 272 ||
                    akt_ugykcod == 277 ||
                    akt_ugykcod == 279 ||
                    akt_ugykcod == 286
                    )
                {
                    ugykorCucc += ((int)row["ossz"]);
                    isDefined = true;
                }
                if (akt_ugykcod == 281
                    )
                {
                    ugykorJotej += ((int)row["ossz"]);
                    isDefined = true;
                }
                // ami egyik csoportba sem tartozik, az az egyéb
                if (!isDefined)
                {
                    ugykorEgyebentolto += ((int)row["ossz"]);
                }
            }
            // és most beleírjuk az xls-be ezeket

            sheet["E33"].Value2 = foszam;
            sheet["E34"].Value2 = alszam;
            sheet["E36"].Value2 = ugykorCucc;
            sheet["E37"].Value2 = ugykorJotej;
            sheet["E38"].Value2 = ugykorEgyebentolto;
        }
        /// <summary>
        /// Builds a 4 by 16 counting grid from one row per a_adatlapok_win record. Each record
        /// first picks a grid column o (b to e) from its a2, a3 and a8 values, then increments row
        /// 1 and every further row its a2, a8 and a9 values match. The grid is copied to sheet
        /// columns E to H, rows 11 to 26, and only non-zero counts are written.
        /// </summary>
        private void do3asTabla(Worksheet sheet)
        {

            this.myDB.mySetAddTable(getSzocialisSql3Table(), "result2");

            this.TabResult = this.myDB.mySet.Tables["result2"];
            // végigmegyek a lekérdezés tábla minden során
            if (TabResult.Rows.Count == 0)
            {
                return;
            }

            // o holds the chosen grid column letter for the current record.
            string o,a1;

            //inicializálom a dictionaryt: oszlopbetű (b-e) és sorszám (1-16)
            Dictionary<string, int> dictCells = new Dictionary<string, int>();
            // Keys are a letter plus a row number, such as b1 or e16; all 64 start at 0, and every
            // increment below uses o with a row from 1 to 15, so no lookup meets a missing key.
            for (int i = 1; i < 17; i++)
            {
                for (char j = 'b'; j < 'f'; j++)
                {
                    dictCells.Add(j.ToString() + i.ToString(), 0);
                }
            }

            o = "";

            foreach (DataRow row in TabResult.Rows)
            {

                // The locals are named one step off from the columns: a1 holds a2, actA2 holds a3,
                // actA7 holds a8 and actA8 holds a9, all compared as strings.
                a1 = ((int)row["a2"]).ToString();
                string actA2 = ((int)row["a3"]).ToString();
                string actA3 = ((int)row["a4"]).ToString(); //f
                string actA4 = ((int)row["a5"]).ToString(); //g
                string actA5 = ((int)row["a6"]).ToString(); //h
                string actA6 = ((int)row["a7"]).ToString(); //i
                string actA7 = ((int)row["a8"]).ToString(); //j
                string actA8 = ((int)row["a9"]).ToString(); //k


                // Column choice: with a8 = 7, a3 = 2 gives d, a3 of 1 or 3 gives e and anything
                // else c. With any other a8, a2 = 1 gives b first, then a3 = 2 gives d; a zero a8
                // can still reach e through a3 of 1 or 3, a non-zero one falls to c instead.
                if (actA7 == "7")
                {
                    if (actA2 == "2")
                    {
                        o = "d";
                    }
                    else if (actA2 == "1" || actA2 == "3")
                    {
                        o = "e";
                    }
                    else
                    {
                        o = "c";
                    }
                }
                else if (actA7 != "0")
                {
                    if (a1 == "1")
                    {
                        o = "b";
                    }
                    else if (actA2 == "2")
                    {
                        o = "d";
                    }
                    else
                    {
                        o = "c";
                    }
                }
                else if (actA7 == "0")
                {
                    if (a1 == "1")
                    {
                        o = "b";
                    }
                    else if (actA2 == "2")
                    {
                        o = "d";
                    }
                    else if (actA2 == "1" || actA2 == "3")
                    {
                        o = "e";
                    }
                    else
                    {
                        o = "c";
                    }


                }

                // a fenti eset mindenképpen hozzáad
                dictCells[o + "1"]++;

                // A record with a8 = 0 is counted in row 1 only and skips every later row.
                // Otherwise row 2 counts a2 = 1 when a8 is not 7. Example: a2 = 1, a3 = 0, a8 = 3,
                // a9 = 5 picks b and increments b1, b2 and b7, which end up in E11, E12 and E17.
                switch (actA7)
                {
                    case "0":
                        continue;
                    // ha 7es
                    case "7":


                        break;
                    default:
                        if (a1 == "1")
                        {
                            dictCells[o + "2"]++;
                        }
                        break;
                }
                // Row 4 counts a2 = 2 with a8 other than 7, and row 5 every a8 = 7 record; no step
                // increments row 3 or row 16, so those sheet rows keep their template values.
                if (actA7 != "7" && a1 == "2")
                {
                    dictCells[o + "4"]++;
                }
                if (actA7 == "7")
                {
                    dictCells[o + "5"]++;
                }

                // Row 6 takes a9 values 2 to 4 whatever a2 and a8 are; Convert.ToInt16 turns the
                // string back into a number for the range test.
                if ((Convert.ToInt16(actA8) >1)&&(Convert.ToInt16(actA8) <= 4))
                {
                    dictCells[o + "6"]++;
                }


                // Rows 7 to 9 split a9 = 5 into a2 = 1 and a2 = 2 (both with a8 other than 7) and
                // a8 = 7; rows 10 to 12 do the same for a9 = 6, and rows 13 to 15 for a9 of 7 or
                // 8.
                if (actA8 == "5" && actA7 != "7" && a1 == "1")
                {
                    dictCells[o + "7"]++;
                }
                if (actA8 == "5" && actA7 != "7" && a1 == "2")
                {
                    dictCells[o + "8"]++;
                }

                if (actA8 == "5" && actA7 == "7")
                {
                    dictCells[o + "9"]++;
                }
                if (actA8 == "6" && actA7 != "7" && a1 == "1")
                {
                    dictCells[o + "10"]++;
                }

                if (actA8 == "6" && actA7 != "7" && a1 == "2")
                {
                    dictCells[o + "11"]++;
                }
                // The else-if pairs only with this a9 = 6 test; a9 cannot be 6 and also 7 or 8, so
                // it acts like a separate if.
                if (actA8 == "6" && actA7 == "7")
                {
                    dictCells[o + "12"]++;
                }
                else if (actA8 == "7" || actA8 == "8")
                {
                    if (actA7 != "7" && a1 == "1")
                    {
                        dictCells[o + "13"]++;
                    }

                }
                if (actA8 == "7" || actA8 == "8")
                {
                    if (actA7 != "7" && a1 == "2")
                    {
                        dictCells[o + "14"]++;
                    }

                }
                if (actA8 == "7" || actA8 == "8")
                {
                    if (actA7 == "7")
                    {
                        dictCells[o + "15"]++;
                    }
                }
                
            }


            // colorColLetter turns the grid letter into the sheet column: b to E, c to F, d to G
            // and e to H.
            string colorColLetter;

            // a kulcs betűjéből az excel oszlop, a számából a sor adódik
            colorColLetter = "";

            int actualRow = 0;
            for (int i = 1; i < 17; i++)
            {
                for (char j = 'b'; j < 'f'; j++)
                {
                    int k = dictCells[j.ToString() + i.ToString()];
                    
                    if (j == 'b') { colorColLetter = "E"; }
                    if (j == 'c') { colorColLetter = "F"; }
                    if (j == 'd') { colorColLetter = "G"; }
                    if (j == 'e') { colorColLetter = "H"; }

                    // Grid row i lands on sheet row i + 10, so row 1 is sheet row 11 and row 16 is
                    // sheet row 26.
                    actualRow = i + (11-1);
                    // Zero counts are skipped, leaving the template's own content in those cells.
                    if (dictCells[j.ToString() + i.ToString()] != 0)
                    {
                        sheet[colorColLetter + actualRow.ToString()].Value2 = dictCells[j.ToString() + i.ToString()];
                    }


                }
            }
        }
        /// <summary>
        /// Copies the four duration-band counts from the single aggregate row of
        /// getSzocialisSql4Table into H36 to H39 of sheet 2. In SQL a SUM over no matching rows is
        /// NULL, so each band is checked with IsNull and written as 0 in that case.
        /// </summary>
        private void do4esTabla(Worksheet sheet)
        {
            this.myDB.mySetAddTable(getSzocialisSql4Table(), "result3");

            this.TabResult = this.myDB.mySet.Tables["result3"];
            // végigmegyek a lekérdezés tábla minden során
            if (TabResult.Rows.Count == 0)
            {
                return;
            }

            if (TabResult.Rows[0].IsNull("I36"))
            {
                sheet["H36"].Value2 = 0;
            }
            else
            {
                sheet["H36"].Value2 = ((int)TabResult.Rows[0]["I36"]);
            }
            if (TabResult.Rows[0].IsNull("I37"))
            {
                sheet["H37"].Value2 = 0;
            }
            else
            {
                sheet["H37"].Value2 = ((int)TabResult.Rows[0]["I37"]);
            }
            if (TabResult.Rows[0].IsNull("I38"))
            {
                sheet["H38"].Value2 = 0;
            }
            else
            {
                sheet["H38"].Value2 = ((int)TabResult.Rows[0]["I38"]);
            }
            if (TabResult.Rows[0].IsNull("I39"))
            {
                sheet["H39"].Value2 = 0;
            }
            else
            {
                sheet["H39"].Value2 = ((int)TabResult.Rows[0]["I39"]);
            }
        }



        /// <summary>
        /// Groups qualifying records by kod and ugykorszam with the same foszam, alszam and ossz
        /// counts and the same record filter as getUgyforgalmiSql1Table, city_id included. Only ev
        /// and statIktatokonyv_id are added as optional filters; statNegyed is not applied here.
        /// </summary>
        private string getSzocialisSql2Table()
        {
            string sql = @" select agazati.kod,irattari_tetelek.ugykorszam, SUM(CASE WHEN alszam=1 THEN 1 ELSE 0 END) AS foszam, SUM(CASE WHEN alszam>1 THEN 1 ELSE 0 END) AS alszam, SUM(1) AS ossz from iratok INNER JOIN iktatokonyvek on iratok.iktatokonyv_id=Iktatokonyvek.id INNER JOIN irattari_tetelek on iratok.irattari_tetel_id=irattari_tetelek.id INNER JOIN torzsadatok agazati on iratok.agazati_besorolas_id=agazati.id where iratok.irattari_tetel_id is Not null AND isNull(iratok.storno,0)=0 AND isNull(iktatokonyvek.hatosagi_statba,0)=1 AND (agazati.kod like 'C%' OR (agazati.kod like 'B%' AND irattari_tetelek.ugykorszam=241)) AND iratok.city_id='" + this.city_id + "'";
            if (this.statEvad != 0)
            {
                sql += " AND iktatokonyvek.ev=" + statEvad + " ";
            }
            if (statIktatokonyv_id != Guid.Empty)
            {
                sql += " AND iratok.iktatokonyv_id='" + statIktatokonyv_id + "' ";
            }
            // Grouping by kod as well as ugykorszam can give several groups with one ugykorszam;
            // do2esTabla adds them up, so the split does not change its totals.
            sql += " Group by agazati.kod ,irattari_tetelek.ugykorszam";
            return sql;
        }
        /// <summary>
        /// Returns one row per a_adatlapok_win record linked to a qualifying irat, with a2 to a9
        /// set to 0 when NULL, so do3asTabla can unbox them to int and treat 0 as a value of its
        /// own. The record filter matches the other Szocialis queries except for the city_id
        /// condition.
        /// </summary>
        private string getSzocialisSql3Table()
        {
            string sql = @" select isNull(a2,0) AS a2,isNull(a3,0) AS a3,isNull(a4,0) AS a4,isNull(a5,0) AS a5,isNull(a6,0) AS a6,isNull(a7,0) AS a7,isNull(a8,0) AS a8,isNull(a9,0) AS a9 from a_adatlapok_win inner join iratok on a_adatlapok_win.irat_id= iratok.id INNER JOIN iktatokonyvek on iratok.iktatokonyv_id=Iktatokonyvek.id INNER JOIN irattari_tetelek on iratok.irattari_tetel_id=irattari_tetelek.id INNER JOIN torzsadatok agazati on iratok.agazati_besorolas_id=agazati.id where iratok.irattari_tetel_id is Not null  AND isNull(iratok.storno,0)=0  AND isNull(iktatokonyvek.hatosagi_statba,0)=1  AND (agazati.kod like 'C%' OR (agazati.kod like 'B%' AND irattari_tetelek.ugykorszam=241))";
            if (this.statEvad != 0)
            {
                sql += " AND iktatokonyvek.ev=" + statEvad + " ";
            }
            if (statIktatokonyv_id != Guid.Empty)
            {
                sql += " AND iratok.iktatokonyv_id='" + statIktatokonyv_id + "' ";
            }
            return sql;
        }
        /// <summary>
        /// Measures in days from the start of each case to its end and counts records into four
        /// bands: I36 below 16, I37 16 to 30, I38 31 to 60 and I39 above 60. The start comes from
        /// i2, the irat with the same foszam and book whose alszam is 1, using beerkezes_idopontja
        /// or else iktatas_idopontja; the end is i1.elintezes_idopontja or else the record's datum.
        /// Example: 20 days apart counts in I37.
        /// </summary>
        private string getSzocialisSql4Table()
        { 
        string sql = @" select  sum(CASE WHEN (DateDiff(day,isNull(i2.beerkezes_idopontja,i2.iktatas_idopontja),isNull(i1.elintezes_idopontja,a_adatlapok_win.datum)))<16 THEN 1 ELSE 0 END)  AS I36, sum(CASE WHEN (DateDiff(day,isNull(i2.beerkezes_idopontja,i2.iktatas_idopontja),isNull(i1.elintezes_idopontja,a_adatlapok_win.datum)))<31  and (DateDiff(day,isNull(i2.beerkezes_idopontja,i2.iktatas_idopontja),isNull(i1.elintezes_idopontja,a_adatlapok_win.datum)))>15 THEN 1 ELSE 0 END) AS I37,  sum(CASE WHEN (DateDiff(day,isNull(i2.beerkezes_idopontja,i2.iktatas_idopontja),isNull(i1.elintezes_idopontja,a_adatlapok_win.datum)))<61  and (DateDiff(day,isNull(i2.beerkezes_idopontja,i2.iktatas_idopontja),isNull(i1.elintezes_idopontja,a_adatlapok_win.datum)))>30 THEN 1 ELSE 0 END) AS I38,  sum(CASE WHEN (DateDiff(day,isNull(i2.beerkezes_idopontja,i2.iktatas_idopontja),isNull(i1.elintezes_idopontja,a_adatlapok_win.datum)))>60 THEN 1 ELSE 0 END) AS I39  from a_adatlapok_win  inner join iratok i1 on a_adatlapok_win.irat_id= i1.id  inner join iratok i2 on i1.foszam=i2.foszam INNER JOIN iktatokonyvek on i1.iktatokonyv_id=Iktatokonyvek.id  INNER JOIN irattari_tetelek on i1.irattari_tetel_id=irattari_tetelek.id  INNER JOIN torzsadatok agazati on i1.agazati_besorolas_id=agazati.id  where  i1.iktatokonyv_id=i2.iktatokonyv_id AND i2.alszam=1 AND i1.foszam is not null AND i2.foszam is not null AND i1.irattari_tetel_id is Not null AND  isNull(i1.storno,0)=0 AND  isNull(iktatokonyvek.hatosagi_statba,0)=1 AND  (agazati.kod like 'C%' OR (agazati.kod like 'B%' AND irattari_tetelek.ugykorszam=241))";
            // The optional ev and book filters apply to i1, the irat the record belongs to.
            if (this.statEvad != 0)
            {
                sql += " AND iktatokonyvek.ev=" + statEvad + " ";
            }
            if (statIktatokonyv_id != Guid.Empty)
            {
                sql += " AND i1.iktatokonyv_id='" + statIktatokonyv_id + "' ";
            }
            return sql;
        }
        /// <summary>
        /// Copies organisation details from CEiktat.getCitiRowDatas into the cover sheet. The
        /// Allamigazgatasi and Onkormanyzati branches write the same four keys into the same cells
        /// (D9, D12, D18, D21); Szocialis uses its own keys and cells; any other mode writes
        /// nothing. Each key is read with TryGetValue before its cell is set.
        /// </summary>
        private void FedlapAdatokKitolt(Worksheet sheet)
        {
            Dictionary<string, string> dictCitiAdat = new Dictionary<string, string>();
            dictCitiAdat = CEiktat.getCitiRowDatas();
            string value = "";
            //allamigazgatási
            if (this.modeStat == m.Allamigazgatasi || modeStat == m.AllamigazgatasiGyors)
            {
                // value is reused for every lookup; TryGetValue overwrites it each time and sets
                // it to null when the key is missing.
                dictCitiAdat.TryGetValue("o_kitolto_nev", out value);
                if (value != "") { ((XlsRange)sheet["D21"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_jovahagyo_vezeto_nev", out value);
                if (value != "") { ((XlsRange)sheet["D18"]).Value2 = value; }

                dictCitiAdat.TryGetValue("szervezet_neve", out value);
                if (value != "") { ((XlsRange)sheet["D9"]).Value2 = value; }

                dictCitiAdat.TryGetValue("address", out value);
                if (value != "") { ((XlsRange)sheet["D12"]).Value2 = value; }

            }

            //önkormányzati
            else if (this.modeStat == m.Onkormanyzati || modeStat == m.OnkormanyzatiGyors)
            {
                dictCitiAdat.TryGetValue("o_kitolto_nev", out value);
                if (value != "") { ((XlsRange)sheet["D21"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_jovahagyo_vezeto_nev", out value);
                if (value != "") { ((XlsRange)sheet["D18"]).Value2 = value; }

                dictCitiAdat.TryGetValue("szervezet_neve", out value);
                if (value != "") { ((XlsRange)sheet["D9"]).Value2 = value; }

                dictCitiAdat.TryGetValue("address", out value);
                if (value != "") { ((XlsRange)sheet["D12"]).Value2 = value; }
            }
            else if (this.modeStat == m.Szocialis)
            {


                // The Szocialis cover sheet spreads the data over rows 18 to 69, with the
                // approver's details on row 61 and the filler's details on row 65.
                dictCitiAdat.TryGetValue("o_torzsszam", out value);
                if (value != "") { ((XlsRange)sheet["F18"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_stat_fotevekenyseg", out value);
                if (value != "") { ((XlsRange)sheet["X18"]).Value2 = value; }

                dictCitiAdat.TryGetValue("szervezet_neve", out value);
                if (value != "") { ((XlsRange)sheet["F22"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_varos", out value);
                if (value != "") { ((XlsRange)sheet["G26"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_utca", out value);
                if (value != "") { ((XlsRange)sheet["W26"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_hsz", out value);
                if (value != "") { ((XlsRange)sheet["AN26"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_jovahagyo_vezeto_nev", out value);
                if (value != "") { ((XlsRange)sheet["A61"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_jovahagyo_vezeto_beosztas", out value);
                if (value != "") { ((XlsRange)sheet["N61"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_jovahagyo_vezeto_fax", out value);
                if (value != "") { ((XlsRange)sheet["U61"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_jovahagyo_vezeto_tel", out value);
                if (value != "") { ((XlsRange)sheet["AA61"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_jovahagyo_vezeto_mail", out value);
                if (value != "") { ((XlsRange)sheet["AH61"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_kitolto_nev", out value);
                if (value != "") { ((XlsRange)sheet["A65"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_kitolto_fax", out value);
                if (value != "") { ((XlsRange)sheet["N65"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_kitolto_tel", out value);
                if (value != "") { ((XlsRange)sheet["W65"]).Value2 = value; }

                dictCitiAdat.TryGetValue("o_kitolto_mail", out value);
                if (value != "") { ((XlsRange)sheet["AF65"]).Value2 = value; }


                dictCitiAdat.TryGetValue("o_megjegyzes", out value);
                if (value != "") { ((XlsRange)sheet["S69"]).Value2 = value; }



            }

        }
        /// <summary>
        /// Offers two follow-ups in order: open the report with its associated program, or, if that
        /// is declined, copy it elsewhere through a save dialog. Declining both leaves the file
        /// only in kimeno. Any exception from starting the file, showing the dialog or copying is
        /// shown with C.msgIOError instead of propagating.
        /// </summary>
        private void doFinishFileIODialogs()
        {
            // a kiírt excel állomány megnyitása vagy átmásolása
            try
            {
                if (C.yesnoMsgDefYes("A statisztika az alábbi fájlban található:\n\n" + this.xmlOutFilePath + "\n\nMegnyissam?"))
                {
                    System.Diagnostics.Process.Start(this.xmlOutFilePath);
                }
                else if (C.yesnoMsgDefYes("Átmásoljam a statisztikát máshova is? (hajlékony lemez, PENFRIVE, ...)"))
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                   
                    saveFileDialog1.Filter = "Excel fájlok (*.xls)|*.xls|Minden fájl (*.*)|*.*";
                    // FilterIndex is 1-based, so 2 preselects the all-files filter.
                    saveFileDialog1.FilterIndex = 2;
                    // The dialog asks before replacing an existing file, so the copy below passes
                    // overwrite true.
                    saveFileDialog1.OverwritePrompt = true;

                    saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    System.IO.FileInfo fi = new System.IO.FileInfo(this.xmlOutFilePath);
                    // Suggests the same file name as in kimeno, with the .xls extension.
                    saveFileDialog1.FileName = System.IO.Path.GetFileNameWithoutExtension(fi.Name) + ".xls";



                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        System.IO.File.Copy(this.xmlOutFilePath, saveFileDialog1.FileName, true);
                    }
                }
            }
            catch (Exception ex)
            {
                C.msgIOError(ex);
            }

        }
        /// <summary>
        /// Maps a kod, compared after ToUpper so case does not matter, to its row on the data sheet
        /// of the Allamigazgatasi and Onkormanyzati templates. Rows 18, 25 and 42 are never
        /// returned. A3 still maps to 15, so it matches even without the renaming done before
        /// grouping. Any kod not listed returns 0, which writeXLS treats as a group to leave out.
        /// </summary>
        private int getExcelRowNumFromAgazatiKodAllamig_Onkormanyzati_Excel(string kod)
        {
            switch (kod.ToUpper())
            {
                case "A1":
                    return 14;
                case "A2":
                    return 15;
                case "A3":
                    return 15;
                case "B":
                    return 16;
                case "C":
                    return 17;
                case "E1":
                    return 19;
                case "E2":
                    return 20;
                case "E3":
                    return 21;
                case "E4":
                    return 22;
                case "F":
                    return 23;
                case "G":
                    return 24;
                case "H1":
                    return 26;
                case "H2":
                    return 27;
                case "H3":
                    return 28;
                case "H4":
                    return 29;
                case "H5":
                    return 30;
                case "H6":
                    return 31;
                case "H7":
                    return 32;
                case "H8":
                    return 33;
                case "I":
                    return 34;
                case "J":
                    return 35;
                case "K":
                    return 36;
                case "L":
                    return 37;
                case "M":
                    return 38;
                case "N":
                    return 39;
                case "P":
                    return 40;
                case "R":
                    return 41;
                case "X1":
                    return 43;
                case "X2":
                    return 44;
                case "X3":
                    return 45;
                default:
                    return 0;
            }
        }
        #endregion
    }
}
