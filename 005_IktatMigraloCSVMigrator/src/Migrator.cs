/*
 * Turns registry records from an IMigrationSource into cleaned CSVRow objects, plus a log of the
 * rows that failed validation. Migrate chooses one of two GetRowList paths: a paged fetch of one
 * year, or a loop over every registry-book year from StartYear on. Both paths load the lookup
 * lists (books, address book, master data, users, filing items, departments) into instance fields
 * and hand each year's rows to ProccessYear. ProccessYear resolves ids against those lists,
 * derives retention and archive dates, fills defaults, truncates fields, records errors and finds
 * repeated keys through the static EvFoszamAlszamList. Migrate then drops the repeated rows, logs
 * every row with errors, and uses reflection to replace tabs and line breaks and fix capital
 * letters on the rows it keeps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IktatMigralo.CSVMigrator.Model;
using System.IO;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Threading.Tasks;
using IktatMigralo.Cimadatjavito;

namespace IktatMigralo.CSVMigrator
{
    /// <summary>
    /// Keeps the lookup lists for a run in instance fields. The start year, the prefix map and the
    /// duplicate keys are static properties, so every Migrator instance in the process sees the
    /// same values.
    /// </summary>
    public class Migrator
    {
        /// <summary>
        /// Used only when dates are written into the log lines built by Migrate; the date
        /// properties of the rows themselves stay DateTime values.
        /// </summary>
        private const string DateFormat = "yyyy-MM-dd";

        public static String ConnectionString { get; set; }

        #region Cached elements

        /// <summary>
        /// Lookup caches filled by the GetRowList overloads and read without locking from the
        /// parallel body of ProccessYear. The single-year overload loads each list only while it is
        /// null, so one instance reuses them across paged calls. The all-years overload reloads all
        /// six lists on every call.
        /// </summary>
        private List<iktatokonyvek> iktatokonyvList;
        private List<cimjegyzek> cimjegyzekList;
        private List<torzsadatok> torzsadatList;
        private List<users> userList;
        private List<irattari_tetelek> irattariTetelList;
        private List<osztalyok> osztalyList;

        /// <summary>
        /// Obtained in the constructor and passed into every CimDarabolas call, so the street-type
        /// words read from jellegek.txt take part in splitting street strings.
        /// </summary>
        private AddressParser addressParser;

        #endregion

        #region public properties

        /// <summary>
        /// First year to migrate. GetYearRange and the all-years GetRowList set it to the smallest
        /// book year only while it is still null, so the first value found carries over to later
        /// calls and other instances. The one exception is an iktatasTol date on the all-years
        /// path, which overwrites it with that date's year.
        /// </summary>
        public static int? StartYear { get; set; }

        /// <summary>
        /// Optional map from registry-book id to prefix. An entry replaces the row's own
        /// IktatokonyvElotag, and it is also placed in front of the preceding-document reference
        /// built in the Eloirat step.
        /// </summary>
        public static Dictionary<Guid, String> IktatoKonyvElotagok { get; set; }

        /// <summary>
        /// Keys of rows already seen, in the form year-főszám-alszám-prefix, used to find repeats
        /// inside the parallel loop. The single-year GetRowList replaces it with a new list when
        /// the year changes; the all-years path never replaces it. It must therefore already hold a
        /// list before ProccessYear runs, because ProccessYear locks on it.
        /// </summary>
        public static List<String> EvFoszamAlszamList { get; set; }

        #endregion

        /// <summary>
        /// One helper instance of each kind serves all rows, and ProccessYear calls them from
        /// several threads at once through Parallel.ForEach.
        /// </summary>
        private CimDarabolo cimDarabolo = new CimDarabolo();
        private CimadatJavito cimadatJavito = new CimadatJavito();

        /// <summary>
        /// Registers every line of jellegek.txt, read relative to the current working directory, as
        /// a street-type word on the address parser. File.ReadAllLines throws when the file is
        /// missing, so construction fails before any migration starts.
        /// </summary>
        public Migrator()
        {
            addressParser = AddressParser.getInstance();
            foreach (var jellegek in File.ReadAllLines("jellegek.txt"))
            {
                addressParser.addKozteruletJellege(jellegek);
            }
        }

        /// <summary>
        /// Year whose rows last went through GetRowList; it is -1 until the first call. The
        /// single-year path compares the requested year with it to decide whether duplicate
        /// detection starts afresh.
        /// </summary>
        private int lastYear = -1;

        /// <summary>
        /// Runs one migration pass and returns the kept rows together with the log. When skip and
        /// take are both -1, the year argument is ignored and all years from StartYear are walked.
        /// When either is set, year, skip, take and iktatasTol go to GetCSVRowList for one page of
        /// that year; for example, Migrate(src, 2015, 0, 500) fetches with 2015, 0 and 500.
        /// </summary>
        public CSVMigrationResult Migrate(IMigrationSource migrationSource
                                     , int year = -1
                                     , int skip = -1
                                     , int take = -1
                                     , DateTime? iktatasTol = null)
        {
            // Printed at the start of each log line. It counts every fetched row, including
            // error-free and repeated ones, so the number gives the row's position in the fetched
            // list.
            var rownum = 1;
            // ProccessYear fills this with rows whose key was already seen. They stay in rowList
            // so they can be logged, but they are taken out of the result.
            var omittedRowList = new List<CSVRow>();
            var rowList = skip > -1 || take > -1 ? GetRowList(migrationSource, omittedRowList, year, skip, take, iktatasTol) : GetRowList(migrationSource, omittedRowList, iktatasTol);
            var result = new CSVMigrationResult();
            
            // The result gets its own list holding the same rows. Removing repeats below therefore
            // does not shrink rowList, which the log loop still walks.
            result.CSVRowList = new List<CSVRow>();
            result.CSVRowList.AddRange(rowList);

            // List.Remove drops the first entry equal to each omitted row. Each repeated
            // occurrence was added to omittedRowList separately, so each one gets its own Remove
            // call.
            foreach (var row in omittedRowList)
            {
                result.CSVRowList.Remove(row);
            }
            
            result.LogRowList = new List<String>();
            // Property names that the reflection pass below matches by exact name. EFCegNev is in
            // both lists, and both calls start from the same valueStr, so the row keeps the
            // UpperFirstLetter(true) result from the second list.
            var capitals = "BCTelepules,EFCegNev,EFTelepules".Split(',');
            var toUpperFirstNameFields = "MigraciosSzervezetiEgyseg,BCCegnev,EFCegNev,BCVezetekNev,BCKeresztnev,EFKozteruletNeve,BCKozteruletNeve,EFVezetekNev,EFKeresztNev,Ugyintezo,FeladatVegzo,IktatoTeljesNev".Split(',');
            // Builds a semicolon-separated image of each row in CSV column order. Only rows with
            // errors are written: first the row line, then one entry per error, then a blank
            // entry. These strings are built before the tab and line-break cleanup below, so they
            // show values as ProccessYear left them.
            foreach (var row in rowList)
            {
                var rowStr = $"{rownum}. ";
                rownum++;
                rowStr += $"{row.IktatasEve};";
                rowStr += row.IktatokonyvElotag + ";";
                rowStr += row.IktatokonyvNeve + ";";
                rowStr += $"{row.Foszam};";
                rowStr += $"{row.Alszam};";
                // A null date leaves its column empty, but the separator is still appended so that
                // later columns keep their positions.
                if (row.BeerkezesDatuma != null)
                    rowStr += row.BeerkezesDatuma.Value.ToString(DateFormat);
                rowStr += ";";
                if (row.IktatasDatuma != null)
                    rowStr += row.IktatasDatuma.Value.ToString(DateFormat);
                rowStr += ";";

                rowStr += row.BCKapcsoltRendszerKod + ";";
                rowStr += row.BCIdegenKod + ";";
                rowStr += row.BCCegnev + ";";
                rowStr += row.BCVezetekNev + ";";
                rowStr += row.BCKeresztnev + ";";
                rowStr += row.BCIranyitoSzam + ";";
                rowStr += row.BCTelepules + ";";
                rowStr += row.BCKozteruletNeve + ";";
                rowStr += row.BCKozteruletTipusa + ";";
                rowStr += row.BCHazszam + ";";
                rowStr += row.BCEmeletAjto + ";";

                rowStr += row.EFKapcsoltRendszerKod + ";";
                rowStr += row.EFIdegenKod + ";";
                rowStr += row.EFCegNev + ";";
                rowStr += row.EFVezetekNev + ";";
                rowStr += row.EFKeresztNev + ";";
                rowStr += row.EFIranyitoszam + ";";
                rowStr += row.EFTelepules + ";";
                rowStr += row.EFKozteruletNeve + ";";
                rowStr += row.EFKozteruletTipusa + ";";
                rowStr += row.EFHazszam + ";";
                rowStr += row.EFEmeletAjto + ";";
                

                rowStr += row.HivatkozasiSzam + ";";
                rowStr += row.FoszamTargya + ";";
                rowStr += row.AlszamTargya + ";";
                rowStr += row.Ugyintezo + ";";
                rowStr += row.FeladatVegzo + ";";
                rowStr += row.Melleklet + ";";
                if (row.Hatarido != null)
                    rowStr += row.Hatarido.Value.ToString(DateFormat);
                rowStr += ";";
                if (row.ElintezesDatuma != null)
                    rowStr += row.ElintezesDatuma.Value.ToString(DateFormat);
                rowStr += ";";
                if (row.IrattarbaHelyezes != null)
                    rowStr += row.IrattarbaHelyezes.Value.ToString(DateFormat);
                rowStr += ";";
                rowStr += row.UgykorSzam + ";";
                rowStr += row.Irattar + ";";
                rowStr += row.IrattariTetel + ";";
                rowStr += row.IrattariTetelKod + ";";
                rowStr += row.AgazatKod + ";";
                rowStr += row.SelejtezesiKod + ";";
                rowStr += row.LeveltarazasiKod + ";";
                rowStr += $"{row.SelejtezhetoDatum};";
                if (row.SelejtezhetoDatum != null)
                    rowStr += row.SelejtezhetoDatum.Value.ToString(DateFormat);
                rowStr += ";";
                if (row.LeveltarbaAdhatoDatum != null)
                    rowStr += row.LeveltarbaAdhatoDatum.Value.ToString(DateFormat);
                rowStr += ";";
                if (row.HataridobeHelyezesDatuma != null)
                    rowStr += row.HataridobeHelyezesDatuma.Value.ToString(DateFormat);
                rowStr += ";";
                if (row.HataridoLejaratiDatuma != null)
                    rowStr += row.HataridoLejaratiDatuma.Value.ToString(DateFormat);
                rowStr += ";";
                rowStr += row.HataridobeHelyezesIndoklasa + ";";
                rowStr += row.AlszamMegjegyzes + ";";
                rowStr += row.Irany + ";";
                rowStr += row.Eloirat + ";";
                rowStr += row.AdathordozoNeve + ";";
                rowStr += row.IratTipus + ";";
                rowStr += row.Vonalkod + ";";
                rowStr += row.AlszamKezelesiFeljegyzesek + ";";
                rowStr += row.FoszamTargyszavak + ";";
                rowStr += row.FoszamEgyebAdat1 + ";";
                rowStr += row.FoszamEgyebAdat2 + ";";
                rowStr += row.CsatolmanyEleresiUtFajlnevvel + ";";
                rowStr += row.IktatoTeljesNev + ";";
                rowStr += $"{row.FoszamSztornoDatum};";
                rowStr += $"{row.AlszamSztornoDatum}";
                rowStr += row.ErkeztetoSzam;
                
                // Repeated rows also reach this point, because ProccessYear put the duplicate
                // message into their ErrorList. They therefore appear in the log even though the
                // result no longer contains them.
                if (row.ErrorList.Count > 0)
                {
                    result.LogRowList.Add(rowStr);
                    row.ErrorList.ForEach(error => result.LogRowList.Add(error));
                    result.LogRowList.Add(Environment.NewLine);
                }
            }

            // Walks every public property of each kept row after all of ProccessYear's steps,
            // including the final BC/EF swap, so the name lists apply to the fields in their final
            // positions. A tab, line feed or carriage return in any value becomes a space, so two
            // words split by a tab end up split by a space. The capital-letter rules then work on
            // that cleaned text.
            var props = typeof(CSVRow).GetProperties();
            foreach (var row in result.CSVRowList)
            {
                foreach (var prop in props)
                {
                    try
                    {
                        // ToString is applied to the property value, so non-string properties are
                        // tested too. A value is written back only when it contains one of the
                        // three characters, or when its name is in one of the two lists.
                        var valueStr = prop.GetValue(row, null)?.ToString();
                        if (!string.IsNullOrWhiteSpace(valueStr) && Regex.IsMatch(valueStr, @"\t|\n|\r"))
                        {
                            valueStr = Regex.Replace(valueStr, @"\t|\n|\r", " ");
                            prop.SetValue(row, valueStr, null);
                        }

                        if (capitals.Contains(prop.Name) && !string.IsNullOrWhiteSpace(valueStr))
                        {
                            prop.SetValue(row, valueStr.UpperFirstLetter(), null);
                        }

                        if (toUpperFirstNameFields.Contains(prop.Name) && !string.IsNullOrWhiteSpace(valueStr))
                        {
                            prop.SetValue(row, valueStr.UpperFirstLetter(true), null);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the distinct book years from StartYear upward, in ascending order. If StartYear
        /// is not set, it becomes the smallest book year as a side effect. Books without a year are
        /// skipped. If no book has a year, StartYear stays null, every comparison with null is
        /// false and the list is empty. Example: book years 2013, 2015, 2015 and null, with no
        /// StartYear, give 2013 and 2015.
        /// </summary>
        public IList<int> GetYearRange(IMigrationSource migrationSource)
        {
            var iktatokonyvek = migrationSource.GetIktatokonyvList();
            if (!StartYear.HasValue)
            {
                StartYear = iktatokonyvek.Min(ik => ik.ev);
            }

            var maxYear = iktatokonyvek.Max(ik => ik.ev);

            return iktatokonyvek
                .Where(x => x.ev.HasValue && x.ev >= StartYear)
                .Select(x => x.ev.Value)
                .Distinct()
                .OrderBy(x => x)
                .ToList();
        }

        /// <summary>
        /// Paged path, used by Migrate when skip or take is set. It loads each lookup list only if
        /// it is not yet cached, fetches one page of one year and processes it. Repeated calls for
        /// the same year keep the duplicate keys, so a row repeated across two pages of 2015 is
        /// still caught. Asking for a different year starts a new key list.
        /// </summary>
        private List<CSVRow> GetRowList(IMigrationSource migrationSource
                                       , List<CSVRow> omittedRowList
                                       , int year = -1
                                       , int skip = -1
                                       , int take = -1
                                       , DateTime? iktatasTol = null)
        {
            #region Init
            if (iktatokonyvList == null)
                iktatokonyvList = migrationSource.GetIktatokonyvList();
            if (cimjegyzekList == null)
                cimjegyzekList = migrationSource.GetCimjegyzekList();
            if (torzsadatList == null)
                torzsadatList = migrationSource.GetTorzsadatList();
            if (userList == null)
                userList = migrationSource.GetUserList();
            if (irattariTetelList == null)
                irattariTetelList = migrationSource.GetIrattariTetelList();
            if (osztalyList == null)
                osztalyList = migrationSource.GetOsztalyList();

            var rowList = new List<CSVRow>();

            // The list is reset only when the year changes. Because lastYear starts at -1, a first
            // call with year -1 keeps whatever the static list already holds.
            if (year != lastYear)
            {
                EvFoszamAlszamList = new List<string>();
                lastYear = year;
            }

            #endregion

            // The source gets year, skip, take and the lower bound on registration date exactly as
            // Migrate passed them, so the source does the paging.
            var evRowList = migrationSource.GetCSVRowList(year, skip, take, iktatasTol);


            ProccessYear(year, evRowList, migrationSource, omittedRowList);

            rowList.AddRange(evRowList);
            
             

            return rowList;
        }


        /// <summary>
        /// Path used when neither skip nor take is set. It reloads every lookup list and then
        /// processes the years one after another. An iktatasTol date moves the static StartYear to
        /// that date's year before the year list is built; for example, 2018-06-01 skips books from
        /// before 2018. The same date is also passed to GetCSVRowList for each year.
        /// </summary>
        private List<CSVRow> GetRowList(IMigrationSource migrationSource
                                       , List<CSVRow> omittedRowList
                                       , DateTime? iktastol = null)
        {
            #region Init
            iktatokonyvList = migrationSource.GetIktatokonyvList();
            cimjegyzekList = migrationSource.GetCimjegyzekList();
            torzsadatList = migrationSource.GetTorzsadatList();
            userList = migrationSource.GetUserList();
            irattariTetelList = migrationSource.GetIrattariTetelList();
            osztalyList = migrationSource.GetOsztalyList();
            if (iktastol.HasValue)
                StartYear = iktastol.Value.Year;
            if (!StartYear.HasValue)
                StartYear = iktatokonyvList.Min(ik => ik.ev);

            var maxYear = iktatokonyvList.Max(ik => ik.ev);
            // Same rule as GetYearRange: the distinct non-null book years not below StartYear, in
            // ascending order.
            var years = iktatokonyvList.Where(x => x.ev.HasValue && x.ev >= StartYear).Select(x => x.ev.Value).Distinct().OrderBy(x => x).ToList();

            var rowList = new List<CSVRow>();
            #endregion

            // Years are processed one at a time; only the rows within a year run in parallel.
            // lastYear follows the loop, but EvFoszamAlszamList is not replaced here, so the keys
            // of every year in the run collect in one list.
            foreach (var iktatoKonyvEv in years)
            {
                Console.WriteLine($"{iktatoKonyvEv} feldolgozasa....");
                var yearRows = migrationSource.GetCSVRowList(iktatoKonyvEv, iktastol);                

                lastYear = iktatoKonyvEv;

                ProccessYear(iktatoKonyvEv, yearRows, migrationSource, omittedRowList);

                 

                rowList.AddRange(yearRows);
            }
            
            return rowList;
        }

        /// <summary>
        /// Enriches, validates and normalises each row of one batch, in a fixed order of steps
        /// inside each row. The order is: lookups and derived values, then required-field checks
        /// and truncation, then defaults, duplicate detection, book-name formatting, address
        /// repair, and finally the swap of sender and client data. Problems go into each row's
        /// ErrorList instead of stopping the run.
        /// </summary>
        private List<CSVRow> ProccessYear(
            int year, List<CSVRow> rowList
          , IMigrationSource migrationSource
          , List<CSVRow> omittedRowList)
        {
            // Preceding documents are fetched in one call for the whole batch instead of one call
            // per row. Only rows with a registration date supply ids, so a row that has an
            // EloiratId but no IktatasDatuma finds no match below and keeps its incoming Eloirat.
            var eloiratIds = rowList.Where(r => r.IktatasDatuma.HasValue && r.EloiratId.HasValue).Select(r => r.EloiratId).Distinct().ToArray();
            var eloiratList = migrationSource.GetEloiratList(eloiratIds);
            // Rows are processed concurrently. The cached lists and the prefix map are only read;
            // the duplicate check is the only step guarded by a lock. Thread timing decides which
            // of two rows with the same key reaches the lock first, so which row is kept and which
            // is omitted can differ between runs.
            Parallel.ForEach(rowList, (row) =>
            {
                #region Elotag
                // A prefix from the map for the row's book replaces the prefix that came from the
                // source. Whichever prefix the row ends up with is then cut to 20 characters.
                if (IktatoKonyvElotagok != null && IktatoKonyvElotagok.ContainsKey(row.IktatokonyvId))
                {
                    row.IktatokonyvElotag = IktatoKonyvElotagok[row.IktatokonyvId];
                }

                if (!string.IsNullOrWhiteSpace(row.IktatokonyvElotag) && row.IktatokonyvElotag.Length > 20)
                {
                    row.IktatokonyvElotag = row.IktatokonyvElotag.Substring(0, 20);
                }
                #endregion

                #region FoszamTargya
                // Placeholder subject text. When it occurs anywhere in the trimmed subject, the
                // first deleteString.Length - 1 characters are cut from the start of the text,
                // wherever the phrase was found, and the rest is trimmed again.
                var deleteString = "ügyfélnév (ügyfél cím)";
                if (!string.IsNullOrWhiteSpace(row.FoszamTargya))
                {
                    row.FoszamTargya = row.FoszamTargya.Trim();
                    if (row.FoszamTargya.Contains(deleteString))
                    {
                        row.FoszamTargya = row.FoszamTargya.Substring(deleteString.Length - 1).Trim();
                    }
                }
                #endregion

                #region SelejtezhetoDatum

                // Base date for the retention and archive calculations: 1 January of the year
                // after registration. Example: year 2015 gives 2016-01-01. Without IktatasEve the
                // date stays empty, and the required check below logs the missing year.
                row.SelejtezhetoDatum = row.IktatasEve.HasValue ? new DateTime(row.IktatasEve.Value, 1, 1).AddYears(1) : (DateTime?)null;

                #endregion

                #region LeveltarbaAdhatoDatum

                // Starts from the same base date as SelejtezhetoDatum but is a separate value, so
                // the retention and archive periods added in the filing-item step move the two
                // dates independently. Without IktatasEve both stay null, and the null-conditional
                // additions below keep them null.
                row.LeveltarbaAdhatoDatum = row.IktatasEve.HasValue ? new DateTime(row.IktatasEve.Value, 1, 1).AddYears(1) : (DateTime?)null;

                #endregion

                #region Eloirat

                // Builds the reference as főszám/year of the preceding document's book. It puts in
                // front the map prefix for that book or, when the map has none, the book's
                // egyedi_azon. Example: főszám 12 in a 2014 book with prefix ABC gives
                // ABC/12/2014. If the document or its book is not found, Eloirat keeps its
                // incoming value.
                if (row.EloiratId != null)
                {
                    var eloirat = eloiratList.FirstOrDefault(e => e.id == row.EloiratId.Value);
                    if (eloirat != null)
                    {
                        var eloiratIktatokonyv = iktatokonyvList.FirstOrDefault(ik => ik.id == eloirat.iktatokonyv_id);
                        if (eloiratIktatokonyv != null)
                        {
                            row.Eloirat = $"{eloirat.foszam}/{eloiratIktatokonyv.ev}";
                            if (IktatoKonyvElotagok != null && IktatoKonyvElotagok.ContainsKey(eloiratIktatokonyv.id))
                            {
                                row.Eloirat = IktatoKonyvElotagok[eloiratIktatokonyv.id] + "/" + row.Eloirat;
                            }
                            else
                            {
                                if (!string.IsNullOrWhiteSpace(eloiratIktatokonyv.egyedi_azon))
                                {
                                    row.Eloirat = eloiratIktatokonyv.egyedi_azon + "/" + row.Eloirat;
                                }
                            }
                        }
                    }
                }

                // A leading slash appears when the part before it is empty; for example, an empty
                // map value gives /12/2014. TrimStart removes every leading slash, which leaves
                // 12/2014.
                if (!string.IsNullOrEmpty(row.Eloirat) && row.Eloirat.StartsWith("/"))
                {					
					row.Eloirat = row.Eloirat.TrimStart('/');
                }
                #endregion

                #region BeerkezesModja
                // Takes the medium name from master data. When the id matches no entry the name
                // becomes null, and the length rules later replace it with Levél.
                if (row.BeerkezesModjaId != null)
                {
                    row.AdathordozoNeve = torzsadatList.FirstOrDefault(ta => ta.id == row.BeerkezesModjaId.Value)?.nev.Trim();
                }
                #endregion

                #region IratTipusa
                // The document type is taken only from an entry with a non-blank name; otherwise
                // the incoming IratTipus stays.
                if (row.IratTipusaId != null)
                {
                    var tip = torzsadatList.FirstOrDefault(t => t.id == row.IratTipusaId.Value);

                    if (tip != null && !string.IsNullOrWhiteSpace(tip.nev))
                    {
                        row.IratTipus = tip.nev.Trim();
                    }
                }
                #endregion

                #region Vonalkod
                // Moves the barcode into the handling notes with a space in front and empties the
                // barcode column. If there were no notes yet, the result starts with that space,
                // which the trim in the required rules removes. The notes are then cut to 100
                // characters, so a long existing note can push the barcode out.
                if (!string.IsNullOrWhiteSpace(row.Vonalkod))
                {
                    row.Vonalkod = row.Vonalkod.Trim();
                    row.AlszamKezelesiFeljegyzesek += " " + row.Vonalkod;
                    row.Vonalkod = string.Empty;
                }
                #endregion

                #region UgyfelCimjegyzek
                // Fills the client (EF) address and name from the address-book entry. The zip code
                // and settlement are looked up, and CimDarabolas splits the free-text street
                // string into street name, street type and house number through ref arguments. The
                // null-conditional trims mean that a null written back into any slot gives a null
                // field rather than an exception.
                if (row.UgyfelCimjegyzekId != null)
                {
                    var cimjegyzek = cimjegyzekList.FirstOrDefault(cj => cj.id == row.UgyfelCimjegyzekId.Value);
                    if (cimjegyzek != null)
                    {
                        row.EFIranyitoszam = cimjegyzek.iranyitoszam?.ToString().Trim();
                        if (cimjegyzek.telepules_id != null)
                        {
                            var telepules = torzsadatList.FirstOrDefault(ta => ta.id == cimjegyzek.telepules_id.Value);
                            if (telepules != null && !String.IsNullOrEmpty(telepules.nev))
                                row.EFTelepules = telepules.nev.Trim();
                        }

                        var kozteruletNeve = string.Empty;
                        var kozteruletTipusa = string.Empty;
                        var hazszam = string.Empty;
                        cimDarabolo.CimDarabolas(cimjegyzek.utca_hsz, ref kozteruletNeve, ref kozteruletTipusa, ref hazszam, addressParser);
                        row.EFKozteruletNeve = kozteruletNeve?.Trim();
                        row.EFKozteruletTipusa = kozteruletTipusa?.Trim();
                        row.EFHazszam = hazszam?.Trim();

                        // The entry counts as a company when its is_ceg flag is true or IsCeg
                        // accepts the name, and then only the company name is kept. Otherwise, a
                        // successful parse whose first name ends the original name gives a surname
                        // and a given name. A successful parse whose first name is not at the end
                        // puts the whole name into EFVezetekNev and leaves EFKeresztNev as it was.
                        // A failed parse treats the name as a company.
                        if ((cimjegyzek.is_ceg != null && cimjegyzek.is_ceg.Value) || NameParser.instance.IsCeg(cimjegyzek.nev))
                        {
                            row.EFCegNev = cimjegyzek.nev.Trim();
                            row.EFVezetekNev = String.Empty;
                            row.EFKeresztNev = String.Empty;
                        }
                        else
                        {
                            var parse = NameParser.Instance.Parse(cimjegyzek.nev);
                            if (parse.IsSucces)
                            {
                                if (cimjegyzek.nev.EndsWith(parse.FirstName))
                                {
                                    row.EFVezetekNev = parse.LastName;
                                    row.EFKeresztNev = parse.FirstName;
                                    row.EFCegNev = string.Empty;
                                }
                                else
                                {
                                    row.EFVezetekNev = cimjegyzek.nev;
                                    row.EFCegNev = string.Empty;
                                }
                            }
                            else
                            {
                                row.EFCegNev = cimjegyzek.nev;
                                row.EFVezetekNev = String.Empty;
                                row.EFKeresztNev = String.Empty;
                            }
                        }
                    }
                }
                #endregion

                #region KuldoAdataiCimjegyzek
                // Fills the sender or addressee (BC) side. An address-book id is used first. If it
                // finds nothing but the row came with a BC company name, a temporary entry is
                // built from BCCegnev and BCHazszam. The stored house-number text is then split
                // again as a full street string, and the name goes through the same
                // company-or-person test. That entry has no zip code or settlement id, so
                // BCIranyitoSzam becomes null and BCTelepules keeps its incoming value.
                if (row.KuldoAdataiCimjegyzekId != null || !String.IsNullOrWhiteSpace(row.BCCegnev))
                {
                    cimjegyzek cimjegyzek = null;
                    if (row.KuldoAdataiCimjegyzekId != null)
                        cimjegyzek = cimjegyzekList.FirstOrDefault(cj => cj.id == row.KuldoAdataiCimjegyzekId.Value);
                    if (cimjegyzek == null && !String.IsNullOrWhiteSpace(row.BCCegnev))
                    {
                        cimjegyzek = new cimjegyzek()
                        {
                            nev = row.BCCegnev,
                            utca_hsz = row.BCHazszam
                        };
                    }

                    if (cimjegyzek != null)
                    {
                        row.BCIranyitoSzam = cimjegyzek.iranyitoszam?.ToString().Trim();
                        if (cimjegyzek.telepules_id != null)
                        {
                            var telepules = torzsadatList.FirstOrDefault(ta => ta.id == cimjegyzek.telepules_id.Value);
                            if (telepules != null && !String.IsNullOrEmpty(telepules.nev))
                                row.BCTelepules = telepules.nev.Trim();
                        }


                        var kozteruletNeve = string.Empty;
                        var kozteruletTipusa = string.Empty;
                        var hazszam = string.Empty;
                        cimDarabolo.CimDarabolas(cimjegyzek.utca_hsz, ref kozteruletNeve, ref kozteruletTipusa, ref hazszam, addressParser);
                        row.BCKozteruletNeve = kozteruletNeve?.Trim();
                        row.BCKozteruletTipusa = kozteruletTipusa?.Trim();
                        row.BCHazszam = hazszam?.Trim();

                        if ((cimjegyzek.is_ceg != null && cimjegyzek.is_ceg.Value) || NameParser.instance.IsCeg(cimjegyzek.nev))
                        {
                            row.BCCegnev = cimjegyzek.nev.Trim();
                            row.BCVezetekNev = String.Empty;
                            row.BCKeresztnev = String.Empty;
                        }
                        else
                        {
                            var parse = NameParser.Instance.Parse(cimjegyzek.nev);
                            if (parse.IsSucces)
                            {
                                // Unlike the client branch, this branch trims the name before the
                                // EndsWith test, so trailing spaces do not force the whole-name
                                // fallback.
                                if (cimjegyzek.nev.Trim().EndsWith(parse.FirstName))
                                {
                                    row.BCVezetekNev = parse.LastName;
                                    row.BCKeresztnev = parse.FirstName;
                                    row.BCCegnev = String.Empty;
                                }
                                else
                                {
                                    row.BCVezetekNev = cimjegyzek.nev;
                                    row.BCCegnev = String.Empty;
                                }
                            }
                            else
                            {
                                row.BCCegnev = cimjegyzek.nev;
                                row.BCVezetekNev = String.Empty;
                                row.BCKeresztnev = String.Empty;
                            }
                        }

                        // ÜGYFÉL as the sender name copies every address and name field from the
                        // EF side. This depends on the client step above having already filled
                        // that side.
                        if (row.BCCegnev == "ÜGYFÉL")
                        {
                            row.BCIranyitoSzam = row.EFIranyitoszam;
                            row.BCTelepules = row.EFTelepules;
                            row.BCKozteruletNeve = row.EFKozteruletNeve;
                            row.BCKozteruletTipusa = row.EFKozteruletTipusa;
                            row.BCHazszam = row.EFHazszam;
                            row.BCCegnev = row.EFCegNev;
                            row.BCVezetekNev = row.EFVezetekNev;
                            row.BCKeresztnev = row.EFKeresztNev;
                        }
                    }
                }
                else
                {
                    // With neither an address-book id nor a company name, the sender side becomes
                    // a copy of the client side.
                    row.BCIranyitoSzam = row.EFIranyitoszam;
                    row.BCTelepules = row.EFTelepules;
                    row.BCKozteruletNeve = row.EFKozteruletNeve;
                    row.BCKozteruletTipusa = row.EFKozteruletTipusa;
                    row.BCHazszam = row.EFHazszam;
                    row.BCCegnev = row.EFCegNev;
                    row.BCVezetekNev = row.EFVezetekNev;
                    row.BCKeresztnev = row.EFKeresztNev;
                }
                #endregion

                #region Irany
                // Ids 1, 2 and 3 map to incoming, outgoing and internal. Any other id, or no id,
                // falls through to the incoming default below.
                if (row.IranyId != null)
                {
                    if (row.IranyId == 1)
                        row.Irany = "bejövő";
                    else if (row.IranyId == 2)
                    {
                        row.Irany = "kimenő";
                        // For outgoing documents, the addressee's address-book entry replaces
                        // everything the sender step put on the BC side. All eight fields are
                        // cleared first, so a value from the sender entry cannot survive where the
                        // addressee entry has none. If the addressee or its entry is not found,
                        // the sender step's values stay.
                        var cimzett = row.Cimzett;
                        if (cimzett != null)
                        {
                            var cimjegyzek = cimjegyzekList.FirstOrDefault(c => c.id == cimzett.cimjegyzek_id);
                            if (cimjegyzek != null)
                            {
                                row.BCIranyitoSzam = string.Empty;
                                row.BCTelepules = string.Empty;
                                row.BCKozteruletNeve = string.Empty;
                                row.BCKozteruletTipusa = string.Empty;
                                row.BCHazszam = string.Empty;
                                row.BCCegnev = string.Empty;
                                row.BCVezetekNev = string.Empty;
                                row.BCKeresztnev = string.Empty;

                                row.BCIranyitoSzam = cimjegyzek.iranyitoszam?.ToString().Trim();
                                if (cimjegyzek.telepules_id != null)
                                {
                                    var telepules = torzsadatList.FirstOrDefault(ta => ta.id == cimjegyzek.telepules_id.Value);
                                    if (telepules != null && !String.IsNullOrEmpty(telepules.nev))
                                        row.BCTelepules = telepules.nev.Trim();
                                }

                                var kozteruletNeve = string.Empty;
                                var kozteruletTipusa = string.Empty;
                                var hazszam = string.Empty;
                                cimDarabolo.CimDarabolas(cimjegyzek.utca_hsz, ref kozteruletNeve, ref kozteruletTipusa, ref hazszam, addressParser);
                                row.BCKozteruletNeve = kozteruletNeve?.Trim();
                                row.BCKozteruletTipusa = kozteruletTipusa?.Trim();
                                row.BCHazszam = hazszam?.Trim();

                                // Here the company case sets only BCCegnev and the person case
                                // only the name parts, because the clearing above has already
                                // emptied the others.
                                if ((cimjegyzek.is_ceg != null && cimjegyzek.is_ceg.Value) || NameParser.instance.IsCeg(cimjegyzek.nev))
                                {
                                    row.BCCegnev = cimjegyzek.nev.Trim();
                                }
                                else
                                {
                                    var parse = NameParser.Instance.Parse(cimjegyzek.nev);
                                    if (parse.IsSucces)
                                    {
                                        if (cimjegyzek.nev.EndsWith(parse.FirstName))
                                        {
                                            row.BCVezetekNev = parse.LastName;
                                            row.BCKeresztnev = parse.FirstName;
                                        }
                                        else
                                        {
                                            row.BCVezetekNev = cimjegyzek.nev;
                                        }
                                    }
                                    else
                                    {
                                        row.BCCegnev = cimjegyzek.nev;
                                    }
                                }
                            }
                        }

                    }
                    else if (row.IranyId == 3)
                        row.Irany = "belső";
                }

                if (string.IsNullOrWhiteSpace(row.Irany))
                {
                    row.Irany = "bejövő";
                }
                #endregion

                #region FeladatVegzo
                // Uses the responsible user's full name, but only when that user exists and has a
                // non-empty name.
                if (row.FelelosUserId != null)
                {
                    var u = userList.FirstOrDefault(u1 => u1.id == row.FelelosUserId.Value);
                    if (u != null && !string.IsNullOrEmpty(u.teljes_nev))
                        row.FeladatVegzo = u.teljes_nev.Trim();
                }
                #endregion

                #region Ugyintezo
                // The case officer also fills FeladatVegzo when no responsible user supplied one,
                // and the officer's department fills the organisational unit.
                if (row.UgyintezoUserId != null)
                {
                    var ugyintezoUser = userList.FirstOrDefault(u => u.id == row.UgyintezoUserId.Value);
                    if (ugyintezoUser != null && !string.IsNullOrEmpty(ugyintezoUser.teljes_nev))
                    {
                        row.Ugyintezo = ugyintezoUser.teljes_nev.Trim();
                        if (string.IsNullOrEmpty(row.FeladatVegzo))
                        {
                            row.FeladatVegzo = ugyintezoUser.teljes_nev.Trim();
                        }
                        if (ugyintezoUser.szervezet_id != null)
                        {
                            row.MigraciosSzervezetiEgyseg = osztalyList.FirstOrDefault(o => o.id == ugyintezoUser.szervezet_id.Value)?.name;
                        }
                    }
                }
                // An explicit OsztalyId takes precedence over the officer's department. When it
                // matches no department, the unit becomes null even if the officer's department
                // had filled it.
                if (row.OsztalyId != null)
                {
                    row.MigraciosSzervezetiEgyseg = osztalyList.FirstOrDefault(o => o.id == row.OsztalyId.Value)?.name;
                }
                #endregion

                #region egyebada1
                // A person's surname takes precedence on both parties: a party with both a surname
                // and a company name keeps only the surname side.
                if (!String.IsNullOrEmpty(row.BCVezetekNev))
                    row.BCCegnev = String.Empty;
                if (!String.IsNullOrEmpty(row.EFVezetekNev))
                    row.EFCegNev = String.Empty;
                #endregion

                #region MellekletekSzama
                // Turns the attachment count into text; for example, 3 gives Mellékletek száma 3
                // db.
                if (row.MellekletekSzama != null)
                {
                    row.Melleklet = $"Mellékletek száma {row.MellekletekSzama} db";
                }
                #endregion

                #region IrattariTetel

                // All retention and archive data comes from the filing item. The sector code is
                // the first character of the master-data kod, and UgykorSzam is the item's
                // ügykörszám followed by that character; for example, 12 with sector kod A1 gives
                // 12A.
                if (row.IrattariTetelId != null)
                {
                    var irattariTetel = irattariTetelList.FirstOrDefault(it => it.id == row.IrattariTetelId.Value);

                    if (irattariTetel != null)
                    {
                        var irattariTetelAgazat = torzsadatList.FirstOrDefault(ta => ta.id == irattariTetel.agazati_jel_id);
                        if (irattariTetelAgazat != null)
                        {
                            row.AgazatKod = irattariTetelAgazat.kod.Substring(0, 1);
                        }
                        row.UgykorSzam = $"{irattariTetel.ugykorszam}{row.AgazatKod}".Trim();
                        row.IrattariTetel = irattariTetel.nev.Trim();

                        // When the item has no retention code, the code that came with the row is
                        // kept and goes through the same mapping below.
                        if (irattariTetel.selejtezhetosegi_kod != null)
                        {
                            row.SelejtezesiKod = irattariTetel.selejtezhetosegi_kod.Trim();
                        }

                        // Maps the retention code to the number of years written out and adds that
                        // many years to the base date. Example: registration year 2015 and code 3
                        // give SelejtezesiKod 10 and the date 2026-01-01, which is 2016-01-01 plus
                        // 10 years. Code 0 gives NS and no date. Other codes that parse as
                        // integers are used directly as years; anything else stays unchanged with
                        // the base date.
                        int selejtezesIdo = 0;
                        if (row.SelejtezesiKod == "0")
                        {
                            row.SelejtezesiKod = "NS";
                            row.SelejtezhetoDatum = null;
                        }
                        else if (row.SelejtezesiKod == "1")
                        {
                            row.SelejtezesiKod = "2";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(2);
                        }
                        else if (row.SelejtezesiKod == "2")
                        {
                            row.SelejtezesiKod = "5";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(5);
                        }
                        else if (row.SelejtezesiKod == "3")
                        {
                            row.SelejtezesiKod = "10";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(10);
                        }
                        else if (row.SelejtezesiKod == "4")
                        {
                            row.SelejtezesiKod = "15";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(15);
                        }
                        else if (row.SelejtezesiKod == "5")
                        {
                            row.SelejtezesiKod = "30";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(30);
                        }
                        else if (row.SelejtezesiKod == "6")
                        {
                            row.SelejtezesiKod = "75";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(75);
                        }
                        else if (row.SelejtezesiKod == "8")
                        {
                            row.SelejtezesiKod = "8";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(8);
                        }
                        else if (row.SelejtezesiKod == "10")
                        {
                            row.SelejtezesiKod = "1";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(1);
                        }
                        else if (row.SelejtezesiKod == "11")
                        {
                            row.SelejtezesiKod = "3";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(3);
                        }
                        else if (row.SelejtezesiKod == "12")
                        {
                            row.SelejtezesiKod = "75";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(75);
                        }
                        else if (row.SelejtezesiKod == "25")
                        {
                            row.SelejtezesiKod = "25";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(25);
                        }
                        else if (row.SelejtezesiKod == "50")
                        {
                            row.SelejtezesiKod = "50";
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(50);
                        }
                        else if (int.TryParse(row.SelejtezesiKod, out selejtezesIdo))
                        {
                            row.SelejtezhetoDatum = row.SelejtezhetoDatum?.AddYears(selejtezesIdo);
                        }

                        // Applies the same idea to the archive setting. Blank or 0 gives HN and no
                        // date. 1 and 3 give 15 years, so year 2015 gives 2031-01-01. 5 and 30
                        // keep their value and add that many years. 2 gives 90n and a date 90 days
                        // after arrival, but only when the arrival date exists; otherwise 2 is
                        // parsed as two years and stays 2. Other integers are used as years.
                        row.LeveltarazasiKod = $"{irattariTetel.leveltarba_adhatasi_beallitas}".Trim();
                        int leveltarazasievek = 0;
                        if (String.IsNullOrWhiteSpace(row.LeveltarazasiKod) || row.LeveltarazasiKod == "0")
                        {
                            row.LeveltarazasiKod = "HN";
                            row.LeveltarbaAdhatoDatum = null;
                        }
                        else if (row.LeveltarazasiKod == "1")
                        {
                            row.LeveltarazasiKod = "15";
                            row.LeveltarbaAdhatoDatum = row.LeveltarbaAdhatoDatum?.AddYears(15);
                        }
                        else if (row.LeveltarazasiKod == "2" && row.BeerkezesDatuma != null)
                        {
                            row.LeveltarazasiKod = "90n";
                            row.LeveltarbaAdhatoDatum = row.BeerkezesDatuma.Value.AddDays(90);
                        }
                        else if (row.LeveltarazasiKod == "3")
                        {
                            row.LeveltarazasiKod = "15";
                            row.LeveltarbaAdhatoDatum = row.LeveltarbaAdhatoDatum?.AddYears(15);
                        }
                        else if (row.LeveltarazasiKod == "5")
                        {
                            row.LeveltarazasiKod = "5";
                            row.LeveltarbaAdhatoDatum = row.LeveltarbaAdhatoDatum?.AddYears(5);
                        }
                        else if (row.LeveltarazasiKod == "30")
                        {
                            row.LeveltarazasiKod = "30";
                            row.LeveltarbaAdhatoDatum = row.LeveltarbaAdhatoDatum?.AddYears(30);
                        }
                        else if (int.TryParse(row.LeveltarazasiKod, out leveltarazasievek))
                        {
                            row.LeveltarbaAdhatoDatum = row.LeveltarbaAdhatoDatum?.AddYears(leveltarazasievek);
                        }

                        // The combined code records both periods before the archive code is
                        // cleared, for example 2015_12A_10_15, and it is cut to 20 characters
                        // later. Only rows whose retention code is NS keep LeveltarazasiKod in its
                        // own column. LeveltarbaAdhatoDatum stays as computed in both cases.
                        row.IrattariTetelKod = $"{row.IktatasEve}_{row.UgykorSzam}_{row.SelejtezesiKod}_{row.LeveltarazasiKod}";

                        if (row.SelejtezesiKod != "NS")
                        {
                            row.LeveltarazasiKod = String.Empty;
                        }
                    }
                } 
                #endregion

                #region IktatoTeljesNev
                // When no user matches the id, the registering user's name becomes null, and the
                // length check later skips it.
                if (row.IktatoId != null)
                {
                    var user = userList.FirstOrDefault(u => u.id == row.IktatoId.Value);
                    row.IktatoTeljesNev = user?.teljes_nev.Trim();
                }
                #endregion

                #region FoszamTargyszavak
                if (row.TargyszavakId != null)
                {
                    var tsz = torzsadatList.FirstOrDefault(tsz1 => tsz1.id == row.TargyszavakId.Value);
                    if (tsz != null)
                    {
                        row.FoszamTargyszavak = tsz.nev?.Trim();
                    }
                }
                #endregion

                // Cancelled rows get the registration date as both cancellation dates, plus a note
                // in FoszamEgyebAdat1. The WinIratHelye step runs after this and overwrites that
                // note when its value is 13, so its text wins on rows that meet both conditions.
                if (row.Storno != null && row.Storno.Value)
                {
                    row.FoszamSztornoDatum = row.IktatasDatuma;
                    row.AlszamSztornoDatum = row.IktatasDatuma;
                    row.FoszamEgyebAdat1 = "Sztornózva";
                }

                #region HataridoLejaratiDatuma, HataridobeHelyezesDatuma
                // HataridobeHelyezesDatuma is set only on rows that have an expiry date, and it
                // takes whatever UgyiratAtadva holds, null included.
                if (row.HataridoLejaratiDatuma != null)
                {
                    row.HataridobeHelyezesDatuma = row.UgyiratAtadva;
                }

                #endregion

                #region WinIratHelye

                if (row.WinIratHelye != null)
                {
                    switch (row.WinIratHelye)
                    {
                        case 13:
                            {
                                row.FoszamEgyebAdat1 = $"Selejtezve";
                            }
                            break;
                        default:
                            break;
                    }
                }

                #endregion

                #region Required rules

                // Each check adds a message to ErrorList instead of throwing. Text fields are
                // trimmed and cut to their column lengths here. The defaults set afterwards do not
                // remove these errors, so a row can export Nincs megadva and still be logged.
                if (row.IktatasEve == null)
                {
                    row.ErrorList.Add("Iktatás éve kötelező");
                }
                else
                {
                    if (row.IktatasEve < 0)
                    {
                        row.ErrorList.Add("Iktatás éve nem lehet kisebb, mint 0");
                    }
                }

                if (string.IsNullOrWhiteSpace(row.IktatokonyvNeve))
                {
                    row.ErrorList.Add("Iktatókönyv neve kötelező");
                }
                else
                {
                    row.IktatokonyvNeve = row.IktatokonyvNeve.Trim();
                    if (row.IktatokonyvNeve.Length > 60)
                    {
                        row.IktatokonyvNeve = row.IktatokonyvNeve.Substring(0, 60);
                    }
                }

                if (row.Foszam == null)
                {
                    row.ErrorList.Add("Főszám kötelező");
                }
                else
                {
                    if (row.Foszam.Value < 0)
                    {
                        row.ErrorList.Add("Főszám nem lehet kisebb, mint 0");
                    }
                }

                if (row.Alszam == null)
                {
                    row.ErrorList.Add("Alszám kötelező");
                }
                else
                {
                    if (row.Alszam.Value < 0)
                    {
                        row.ErrorList.Add("Alszám nem lehet kisebb, mint 0");
                    }
                }

                if (row.BeerkezesDatuma == null)
                {
                    row.ErrorList.Add("Beérkezés dátuma kötelező");
                }
                // A missing deadline is derived rather than reported: arrival date plus 22 days,
                // otherwise the registration date, otherwise the completion date. Only when all
                // three are missing is it an error. Example: arrival 2015-03-10 gives 2015-04-01.
                if (row.Hatarido == null)
                {
                    if (row.BeerkezesDatuma != null)
                    {
                        row.Hatarido = row.BeerkezesDatuma.Value.AddDays(22);
                    }
                    else if (row.IktatasDatuma != null)
                    {
                        row.Hatarido = row.IktatasDatuma;
                    }
                    else if (row.ElintezesDatuma != null)
                    {
                        row.Hatarido = row.ElintezesDatuma;
                    }
                    else
                    {
                        row.ErrorList.Add("Határidő kötelező");
                    }
                }
                if (row.IktatasDatuma == null)
                {
                    row.ErrorList.Add("Iktatás dátuma kötelező");
                }

                // Optional text fields like this one are trimmed where the code says so and cut to
                // their column length. An empty optional field is not logged.
                if (!string.IsNullOrWhiteSpace(row.HivatkozasiSzam))
                {
                    row.HivatkozasiSzam = row.HivatkozasiSzam.Trim();
                    if (row.HivatkozasiSzam.Length > 255)
                    {
                        row.HivatkozasiSzam = row.HivatkozasiSzam.Substring(0, 255);
                    }
                }

                if (string.IsNullOrWhiteSpace(row.FoszamTargya))
                {
                    row.ErrorList.Add("Főszám tárgya kötelező");
                }
                else
                {
                    row.FoszamTargya = row.FoszamTargya.Trim();
                    if (row.FoszamTargya.Length > 500)
                    {
                        row.FoszamTargya = row.FoszamTargya.Substring(0, 500);
                    }
                }
                if (string.IsNullOrWhiteSpace(row.AlszamTargya))
                {
                    row.ErrorList.Add("Alszám tárgya kötelező");
                }
                else
                {
                    row.AlszamTargya = row.AlszamTargya.Trim();
                    if (row.AlszamTargya.Length > 500)
                    {
                        row.AlszamTargya = row.AlszamTargya.Substring(0, 500);
                    }
                }

                if (!string.IsNullOrWhiteSpace(row.AlszamMegjegyzes))
                {
                    row.AlszamMegjegyzes = row.AlszamMegjegyzes.Trim();
                    if (row.AlszamMegjegyzes.Length > 1000)
                    {
                        row.AlszamMegjegyzes = row.AlszamMegjegyzes.Substring(0, 1000);
                    }
                }

                if (!string.IsNullOrWhiteSpace(row.Eloirat) && row.Eloirat.Length > 40)
                {
                    row.Eloirat = row.Eloirat.Substring(0, 40);
                }

                // A blank medium name, including one nulled by a failed master-data lookup,
                // defaults to Levél; otherwise the name is cut to 60 characters.
                if (String.IsNullOrWhiteSpace(row.AdathordozoNeve))
                {
                    row.AdathordozoNeve = "Levél";
                }
                else if (row.AdathordozoNeve.Length > 60)
                {
                    row.AdathordozoNeve = row.AdathordozoNeve.Substring(0, 60);
                }

                if (!String.IsNullOrEmpty(row.IratTipus) && row.IratTipus.Length > 60)
                {
                    row.IratTipus = row.IratTipus.Substring(0, 60);
                }

                if (!string.IsNullOrWhiteSpace(row.AlszamKezelesiFeljegyzesek))
                {
                    row.AlszamKezelesiFeljegyzesek = row.AlszamKezelesiFeljegyzesek.Trim();
                    if (row.AlszamKezelesiFeljegyzesek.Length > 100)
                    {
                        row.AlszamKezelesiFeljegyzesek = row.AlszamKezelesiFeljegyzesek.Substring(0, 100);
                    }
                }
                if (!string.IsNullOrWhiteSpace(row.EFIranyitoszam) && row.EFIranyitoszam.Length > 100)
                {
                    row.EFIranyitoszam = row.EFIranyitoszam.Substring(0, 100);
                }

                if (!string.IsNullOrWhiteSpace(row.EFKozteruletNeve) && row.EFKozteruletNeve.Length > 128)
                {
                    row.EFKozteruletNeve = row.EFKozteruletNeve.Substring(0, 128);
                }

                if (!string.IsNullOrWhiteSpace(row.EFKozteruletTipusa) && row.EFKozteruletTipusa.Length > 100)
                {
                    row.EFKozteruletTipusa = row.EFKozteruletTipusa.Substring(0, 100);
                }

                if (!string.IsNullOrWhiteSpace(row.EFHazszam) && row.EFHazszam.Length > 200)
                {
                    row.EFHazszam = row.EFHazszam.Substring(0, 200);
                }

                if (!string.IsNullOrWhiteSpace(row.EFCegNev) && row.EFCegNev.Length > 255)
                {
                    row.EFCegNev = row.EFCegNev.Substring(0, 255);
                }

                if (!string.IsNullOrWhiteSpace(row.EFVezetekNev) && row.EFVezetekNev.Length > 75)
                {
                    row.EFVezetekNev = row.EFVezetekNev.Substring(0, 75);
                }

                if (!string.IsNullOrWhiteSpace(row.EFKeresztNev) && row.EFKeresztNev.Length > 75)
                {
                    row.EFKeresztNev = row.EFKeresztNev.Substring(0, 75);
                }

                if (!string.IsNullOrWhiteSpace(row.BCIranyitoSzam) && row.BCIranyitoSzam.Length > 100)
                {
                    row.BCIranyitoSzam = row.BCIranyitoSzam.Substring(0, 100);
                }

                // The settlement is the only address part whose absence is an error. The check
                // runs on the BC side before the BC/EF swap at the end, so it tests the sender as
                // it was before the swap.
                if (String.IsNullOrWhiteSpace(row.BCTelepules))
                {
                    row.ErrorList.Add("Beküldő/címzett település kötelező");
                }
                else if (row.BCTelepules.Length > 100)
                {
                    row.BCTelepules = row.BCTelepules.Substring(0, 100);
                }

                if (!string.IsNullOrWhiteSpace(row.BCKozteruletNeve) && row.BCKozteruletNeve.Length > 128)
                {
                    row.BCKozteruletNeve = row.BCKozteruletNeve.Substring(0, 128);
                }

                if (!string.IsNullOrWhiteSpace(row.BCKozteruletTipusa) && row.BCKozteruletTipusa.Length > 100)
                {
                    row.BCKozteruletTipusa = row.BCKozteruletTipusa.Substring(0, 100);
                }

                if (!string.IsNullOrWhiteSpace(row.BCHazszam) && row.BCHazszam.Length > 200)
                {
                    row.BCHazszam = row.BCHazszam.Substring(0, 200);
                }

                if (!string.IsNullOrWhiteSpace(row.BCCegnev) && row.BCCegnev.Length > 255)
                {
                    row.BCCegnev = row.BCCegnev.Substring(0, 255);
                }

                if (!string.IsNullOrWhiteSpace(row.BCVezetekNev) && row.BCVezetekNev.Length > 75)
                {
                    row.BCVezetekNev = row.BCVezetekNev.Substring(0, 75);
                }

                if (!string.IsNullOrWhiteSpace(row.BCKeresztnev) && row.BCKeresztnev.Length > 75)
                {
                    row.BCKeresztnev = row.BCKeresztnev.Substring(0, 70);
                }

                if (string.IsNullOrWhiteSpace(row.Ugyintezo))
                {
                    row.ErrorList.Add("Ügyintéző kötelező");
                }
                else if (row.Ugyintezo.Length > 60)
                {
                    row.Ugyintezo = row.Ugyintezo.Substring(0, 60);
                }

                if (string.IsNullOrWhiteSpace(row.FeladatVegzo))
                {
                    row.ErrorList.Add("Feladat végző kötelező");
                }
                else if (row.FeladatVegzo.Length > 60)
                {
                    row.FeladatVegzo = row.FeladatVegzo.Substring(0, 60);
                }

                if (!string.IsNullOrWhiteSpace(row.MigraciosSzervezetiEgyseg) && row.MigraciosSzervezetiEgyseg.Length > 90)
                {
                    row.MigraciosSzervezetiEgyseg = row.MigraciosSzervezetiEgyseg.Substring(0, 90);
                }

                if (!String.IsNullOrWhiteSpace(row.UgykorSzam) && row.UgykorSzam.Length > 20)
                {
                    row.UgykorSzam = row.UgykorSzam.Substring(0, 20);
                }

                if (!string.IsNullOrWhiteSpace(row.IrattariTetel) && row.IrattariTetel.Length > 1000)
                {
                    row.IrattariTetel = row.IrattariTetel.Substring(0, 1000);
                }

                if (!string.IsNullOrWhiteSpace(row.IrattariTetelKod) && row.IrattariTetelKod.Length > 20)
                {
                    row.IrattariTetelKod = row.IrattariTetelKod.Substring(0, 20);
                }

                if (!String.IsNullOrWhiteSpace(row.SelejtezesiKod) && row.SelejtezesiKod.Length > 3)
                {
                    row.SelejtezesiKod = row.SelejtezesiKod.Substring(0, 3);
                }

                if (!string.IsNullOrWhiteSpace(row.LeveltarazasiKod) && row.LeveltarazasiKod.Length > 3)
                {
                    row.LeveltarazasiKod = row.LeveltarazasiKod.Substring(0, 3);
                }

                if (!string.IsNullOrWhiteSpace(row.IktatoTeljesNev) && row.IktatoTeljesNev.Length > 60)
                {
                    row.IktatoTeljesNev = row.IktatoTeljesNev.Substring(0, 60);
                }

                if (!String.IsNullOrWhiteSpace(row.FoszamTargyszavak) && row.FoszamTargyszavak.Length > 200)
                {
                    row.FoszamTargyszavak = row.FoszamTargyszavak.Substring(0, 200);
                }

                // Keeps only the first four digits of a year that is too long; for example, 20151
                // becomes 2015. This happens before the duplicate key is built, so such rows share
                // keys with ordinary 2015 rows.
                if (row.IktatasEve.ToString().Length > 4)
                    row.IktatasEve = int.Parse(row.IktatasEve.ToString().Substring(0, 4));

                #endregion
                #region Default values
                // Fills columns that are still blank after the checks above, even when the row was
                // flagged. The swap at the end can still move these values to the EF side.
                var nincsMegadva = "Nincs megadva";
                if (string.IsNullOrWhiteSpace(row.Ugyintezo))
                    row.Ugyintezo = nincsMegadva;
                if (string.IsNullOrWhiteSpace(row.FeladatVegzo))
                    row.FeladatVegzo = nincsMegadva;
                if (string.IsNullOrWhiteSpace(row.BCTelepules))
                    row.BCTelepules = nincsMegadva;
                // A sender with neither a company name nor a surname gets the placeholder as its
                // company name.
                if (string.IsNullOrWhiteSpace(row.BCCegnev) && string.IsNullOrWhiteSpace(row.BCVezetekNev))
                    row.BCCegnev = nincsMegadva;
                if (string.IsNullOrWhiteSpace(row.AlszamTargya))
                    row.AlszamTargya = nincsMegadva;
                #endregion
                #region Doublikaties ellenorzese
                // The key joins year, főszám, alszám and prefix, for example 2015-12-1-ABC; a null
                // part leaves an empty slot. The first row with a key keeps it. Each later row
                // with that key goes into omittedRowList with a message, and Migrate removes it
                // from the result but still logs it.
                var rowKey = $"{row.IktatasEve}-{row.Foszam}-{row.Alszam}-{row.IktatokonyvElotag}";

                // Contains and Add must happen together under the lock, or two threads could both
                // see a key as new. Contains scans the whole list, so each check takes longer as
                // keys collect over the run.
                lock (EvFoszamAlszamList)
                {
                    if (EvFoszamAlszamList.Contains(rowKey))
                    {
                        omittedRowList.Add(row);
                        row.ErrorList.Add($"Duplikált adat. Év: {row.IktatasEve}, Főszám: {row.Foszam}, Alszám: {row.Alszam}, Előtag: {row.IktatokonyvElotag}");
                    }
                    else
                    {
                        EvFoszamAlszamList.Add(rowKey);
                    }
                }

                #endregion
                #region Adjust fields
                // Appends the prefix to the book name in the form name - prefix, shortening the
                // name when name and prefix together are longer than 60 characters. Example: a
                // 50-character name and a 15-character prefix sum to 65, so the name is cut to 50
                // - (15 + 4) = 31 characters and the result is 31 + 3 + 15 = 49 characters.
                if (!String.IsNullOrWhiteSpace(row.IktatokonyvElotag) && !String.IsNullOrEmpty(row.IktatokonyvNeve))
                {
                    row.IktatokonyvNeve = row.IktatokonyvNeve.Trim();
                    if (row.IktatokonyvNeve.Length > 60)
                    {
                        row.IktatokonyvNeve = row.IktatokonyvNeve.Substring(0, 60);
                    }
                    var iktatokonyvNeveLength = row.IktatokonyvNeve?.Length ?? 0;
                    var ikatoKonyvElotagLength = row.IktatokonyvElotag.Length;
                    if (ikatoKonyvElotagLength + iktatokonyvNeveLength > 60)
                    {
                        row.IktatokonyvNeve = row.IktatokonyvNeve.Substring(0, iktatokonyvNeveLength - (ikatoKonyvElotagLength + 4)) + " - " + row.IktatokonyvElotag;
                    }
                    else
                    {
                        row.IktatokonyvNeve = row.IktatokonyvNeve + " - " + row.IktatokonyvElotag;
                    }
                }
                // A single dot stands in for a main subject that is still blank; that blank
                // subject was already logged as an error above.
                if (String.IsNullOrWhiteSpace(row.FoszamTargya))
                {
                    row.FoszamTargya = ".";
                }
                if (String.IsNullOrWhiteSpace(row.AlszamTargya))
                {
                    row.AlszamTargya = ".";
                }

                #endregion
                #region Cimadatjavitas

                // Both address blocks go through Javitas, and all five address parts are replaced
                // by whatever it returns. Names, floor/door data and external codes are not passed
                // in and stay as they are.
                var javCim = cimadatJavito.Javitas(new Cimadat()
                {
                    Iranyitoszam = row.BCIranyitoSzam,
                    Telepules = row.BCTelepules,
                    KozteruletNev = row.BCKozteruletNeve,
                    KozteruletJelleg = row.BCKozteruletTipusa,
                    KozteruletHazszam = row.BCHazszam
                });
                row.BCIranyitoSzam = javCim.Iranyitoszam;
                row.BCTelepules = javCim.Telepules;
                row.BCKozteruletNeve = javCim.KozteruletNev;
                row.BCKozteruletTipusa = javCim.KozteruletJelleg;
                row.BCHazszam = javCim.KozteruletHazszam;

                javCim = cimadatJavito.Javitas(new Cimadat()
                {
                    Iranyitoszam = row.EFIranyitoszam,
                    Telepules = row.EFTelepules,
                    KozteruletNev = row.EFKozteruletNeve,
                    KozteruletJelleg = row.EFKozteruletTipusa,
                    KozteruletHazszam = row.EFHazszam
                });
                row.EFIranyitoszam = javCim.Iranyitoszam;
                row.EFTelepules = javCim.Telepules;
                row.EFKozteruletNeve = javCim.KozteruletNev;
                row.EFKozteruletTipusa = javCim.KozteruletJelleg;
                row.EFHazszam = javCim.KozteruletHazszam;

                #endregion
                #region BC - EF csere
                // Swaps every BC field with its EF counterpart when the alszám is missing, or when
                // it is below 2 and the client side has either a company name or both a surname
                // and a given name. Example: alszám 1 with EFCegNev filled swaps; alszám 1 with
                // only EFVezetekNev and no company does not; alszám 2 does not swap. As the last
                // step, it moves fields that truncation, defaults and address repair have already
                // handled in their earlier positions.
                if (row.Alszam == null || (row.Alszam < 2 && !((String.IsNullOrEmpty(row.EFVezetekNev) || String.IsNullOrEmpty(row.EFKeresztNev)) && String.IsNullOrEmpty(row.EFCegNev))))
                {
                    var tmpString = row.EFCegNev;
                    var tmpString1 = row.EFVezetekNev;
                    var tmpString2 = row.EFKeresztNev;
                    var tmpString3 = row.EFIranyitoszam;
                    var tmpString4 = row.EFTelepules;
                    var tmpString5 = row.EFKozteruletNeve;
                    var tmpString6 = row.EFKozteruletTipusa;
                    var tmpString7 = row.EFHazszam;
                    var tmpString8 = row.EFEmeletAjto;
                    var tmpString9 = row.EFIdegenKod;
                    var tmpString10 = row.EFKapcsoltRendszerKod;


                    row.EFCegNev = row.BCCegnev;
                    row.EFVezetekNev = row.BCVezetekNev;
                    row.EFKeresztNev = row.BCKeresztnev;
                    row.EFIranyitoszam = row.BCIranyitoSzam;
                    row.EFTelepules = row.BCTelepules;
                    row.EFKozteruletNeve = row.BCKozteruletNeve;
                    row.EFKozteruletTipusa = row.BCKozteruletTipusa;
                    row.EFHazszam = row.BCHazszam;
                    row.EFEmeletAjto = row.BCEmeletAjto;
                    row.EFIdegenKod = row.BCIdegenKod;
                    row.EFKapcsoltRendszerKod = row.BCKapcsoltRendszerKod;

                    row.BCCegnev = tmpString;
                    row.BCVezetekNev = tmpString1;
                    row.BCKeresztnev = tmpString2;
                    row.BCIranyitoSzam = tmpString3;
                    row.BCTelepules = tmpString4;
                    row.BCKozteruletNeve = tmpString5;
                    row.BCKozteruletTipusa = tmpString6;
                    row.BCHazszam = tmpString7;
                    row.BCEmeletAjto = tmpString8;
                    row.BCIdegenKod = tmpString9;
                    row.BCKapcsoltRendszerKod = tmpString10;
                }
                #endregion

            });

            return rowList;
        }
    }
}
