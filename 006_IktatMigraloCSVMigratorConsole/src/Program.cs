/*
 * Exports the registry database to CSV files under the Migration folder and packs them into a zip.
 * After the key is checked, static Migrator settings are filled in from the config. The main
 * export runs in one Migrate call, or, when GetDbSize is above 900, year by year in 20000-row
 * chunks appended to the same file. A second file then takes rows from a cutoff date onward.
 * EvFoszamAlszamList is replaced with an empty list before each batch whose rows must share it.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using IktatMigralo.CSVMigrator.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IktatMigralo.CSVMigrator.Console
{
  class Program
  {
    private const string CSVPath = "eiktat";
    private const string CSVExtension = ".csv";
    private const string LogPath = "eiktat_log.txt";
    private const bool IsCsvDebug = false;

    private const string DebugConnectionString = "data source=db-server.example;initial catalog=EIktat_20190528;integrated security=True;MultipleActiveResultSets=True;App=EntityFramework";
    private const int DebugStartYear = 2000;

    static void Main(string[] args)
    {
      try
      {
        System.Console.WriteLine("Konfiguracios allomany betoltes....");
        MigrationConfig config = MigrationConfigManager.Instance.LoadConfig();

        // On a failed key check the whole Migration folder is deleted first, so no earlier export
        // survives a rejected run.
        if (!MigrationConfigManager.Instance.ValidateKey(config.Key, config.ConnectionString))
        {
          if (Directory.Exists("Migration"))
            Directory.Delete("Migration", true);
          throw new ApplicationException("Invalid key execption");
        }

        if (config != null)
        {
          Migrator.ConnectionString = config.ConnectionString;
          Migrator.StartYear = config.StartYear;
          // ToDictionary throws if two prefix entries share an Id.
          Migrator.IktatoKonyvElotagok = config.IktatokonyvElotagok.ToDictionary(x => x.Id, x => x.Elotag);
        }

        // Chooses between the single-pass and the chunked export.
        bool NeedToSplitExport = GetDbSize() > 900;

        #region E-Iktat migracio tomorített CSV-re

        System.Console.WriteLine("Migracios allomany osszeallitasa....");
        Migrator eiktatMigrator = new Migrator();

        if (!Directory.Exists("Migration"))
          Directory.CreateDirectory("Migration");


        IMigrationSource ms = new EIktatMigrationSource();

        string fileName = @"Migration\eiktat" + CSVExtension;
        // Path.Combine: DotNetZip saves through a temporary file beside the target, which a
        // backslash path does not name under Mono.
        string zipName = Path.Combine("Migration", "eiktat.zip");

        CsvHelper.Configuration.Configuration csvConfig = new CsvHelper.Configuration.Configuration();
        // Nullable DateTime values are written with this format string.
        csvConfig.TypeConverterOptionsCache.GetOptions<DateTime?>().Formats = new[] { "yyy-MM-dd" };
        csvConfig.RegisterClassMap(new CSVRowMap());
        csvConfig.Encoding = System.Text.Encoding.UTF8;
        // Every field is quoted and separated by ';', in UTF-8.
        csvConfig.QuoteAllFields = true;
        csvConfig.Delimiter = ";";



        // The old export is removed because the chunked branch opens the file in append mode and
        // would otherwise add to the previous run's rows.
        if (File.Exists(fileName))
        {
          File.Delete(fileName);
        }

        if (!NeedToSplitExport)
        {
          Migrator.EvFoszamAlszamList = new List<string>();
          // Passing -1 for year, skip and take with a null date asks Migrate for the whole export
          // in one pass.
          CSVMigrationResult migrationResult = eiktatMigrator.Migrate(ms, -1, -1, -1, null);
          System.Console.WriteLine("Migracios allomany mentese....");
          using (var sw = new System.IO.StreamWriter(@"Migration\eiktat" + CSVExtension, false, Encoding.UTF8))
          using (var csvWriter = new CsvWriter(sw, csvConfig))
          {
            
            var records = migrationResult.CSVRowList;
            csvWriter.WriteRecords(records);
          }
        }
        else
        {
          var yearsExport = eiktatMigrator.GetYearRange(ms);
          // The header is written only by the first chunk of the first year, so the appended file
          // has a single header line.
          bool isFirst = true;
          
          foreach (var expYear in yearsExport)
          {
            int skip = 0;
            int rowCountOfYear = ms.GetCSVRowListCount(expYear);

            int take = 20000;
            // Example: 45000 rows give Ceiling(2.25) = 3 chunks; a year with 0 rows gives 0, and
            // the loop does not run.
            double numOfFractionDivided = Math.Ceiling(rowCountOfYear / (double)take);
            // The list is shared by every chunk of one year and starts empty for each year.
            Migrator.EvFoszamAlszamList = new List<string>();
            for (int i = 0; i < numOfFractionDivided; i++)
            {
              // The last chunk takes only what remains: for 45000 rows, i = 2 gives 45000 - 2 *
              // 20000 = 5000. Changing take here is harmless because no chunk follows it.
              take = (i == numOfFractionDivided - 1) ? rowCountOfYear - (i * take) : take;
              CSVMigrationResult migrationResult = eiktatMigrator.Migrate(ms, expYear, skip, take, null);
              // skip counts the rows already read, so the progress line shows e.g. 40,000/45,000
              // after the second chunk.
              skip += take;
              System.Console.WriteLine(String.Format("Migracios allomany mentese....(<{0}> -- {1}/{2}) ", expYear, skip.ToString("N0"), rowCountOfYear.ToString("N0")));
              using (var sw = new System.IO.StreamWriter(fileName, true, Encoding.UTF8))
              using (var csvWriter = new CsvWriter(sw, csvConfig))
              {
                csvWriter.Configuration.HasHeaderRecord = isFirst;
                var records = migrationResult.CSVRowList;
                csvWriter.WriteRecords(records);
                isFirst = false;
              }
            }
          }
        }


        // Cutoff date for the second file, which also goes into its name, e.g.
        // eiktat_2018_12_20_utani.csv, or 2018_12_21 when MigrationHour is below 9.
        DateTime migrationDate = new DateTime(2018, 12, 20);
        if (config.MigrationHour.HasValue && config.MigrationHour.Value < 9)
          migrationDate = migrationDate.AddDays(1);

        string fileNameUtani = @"Migration\eiktat_" + migrationDate.ToString("yyyy_MM_dd") + "_utani.csv";
        eiktatMigrator = new Migrator();
        Migrator.EvFoszamAlszamList = new List<string>();
        // A fresh Migrator and an empty list keep this batch apart from the main export;
        // migrationDate is passed as the last argument.
        CSVMigrationResult migrationResultUtani = eiktatMigrator.Migrate(ms, -1, -1, -1, migrationDate);
        System.Console.WriteLine("Migracios allomany mentese....");
        using (var sw = new System.IO.StreamWriter(fileNameUtani, false, Encoding.UTF8))
        using (var csvWriter = new CsvWriter(sw, csvConfig))
        {
          // The header is set on explicitly because this writer shares csvConfig with the chunked
          // export.
          csvWriter.Configuration.HasHeaderRecord = true;
          var records = migrationResultUtani.CSVRowList;
          csvWriter.WriteRecords(records);
        }

        System.Console.WriteLine("Migracios allomany csomagolasa....");
        // Both CSV files go into Migration/eiktat.zip, which Save overwrites.
        using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
        {
          zip.AddFile(@"Migration\eiktat" + CSVExtension);
          zip.AddFile(fileNameUtani);
          zip.Save(zipName);
        }
        #endregion
      }
      catch(Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Runs sp_spaceused and reads the second column of the first row of its first result set. The
    /// text before the first '.' is parsed, so "1234.56 MB" gives 1234, and a failed parse returns
    /// 0. The value is expected to contain a '.'.
    /// </summary>
    private static int GetDbSize()
    {
      var dbContext = new EIktatEntities();
      var conn = dbContext.Database.Connection as System.Data.SqlClient.SqlConnection;
      var detailsCmd = new System.Data.SqlClient.SqlCommand(@"sp_spaceused") { CommandType = System.Data.CommandType.StoredProcedure, Connection = conn };
      var dataAdapter = new System.Data.SqlClient.SqlDataAdapter(detailsCmd);
      var dataSet = new System.Data.DataSet();
      conn.Open();
      dataAdapter.Fill(dataSet);
      conn.Close();
      var sizeReservedInKb = 0;
      var sizeInString = dataSet.Tables[0].Rows[0][1].ToString();
      sizeInString = sizeInString.Substring(0, sizeInString.IndexOf('.'));
      int.TryParse(sizeInString, out sizeReservedInKb);      
          return sizeReservedInKb;
    }
  }
}
